/*
 * Recognizes three kinds of PL/SQL declaration and turns the matched text into model items.
 * record_type_dec reads TYPE name IS and then either a parenthesized RECORD field list or REF
 * CURSOR with an optional RETURN type. It calls field_spec once per field and collects the
 * returned field items. record_var_dec reads a name, a type name and %ROWTYPE or %TYPE, while
 * table_declaration only picks between table_type_dec and table_var_dec and requires the closing
 * semicolon. Every semantic action runs only when state.backtracking is zero, including token
 * capture and opening and closing the link scope, so speculative passes build nothing and signal
 * failure through state.failed instead of exceptions.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

#region Generate Code

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;

public partial class PLSQLALLV1Parser : BaseParser 
{
    /// <summary>
    /// Matches TYPE name IS, then RECORD ( field, field ... ) or REF CURSOR [RETURN type_spec],
    /// then a semicolon. For example, TYPE emp_t IS RECORD (id NUMBER, name VARCHAR2(30)); gives
    /// one record type item built from two field items.
    /// </summary>
    [GrammarRule("record_type_dec")]
    private void record_type_dec()
    {   
        EnterRule("record_type_dec", 663); 
        TraceIn("record_type_dec", 663);
        // Sub-rule results are kept so the final action can read them. Each stays at its default
        // when its branch is not taken: type_spec168 is null after a RECORD body or after a REF
        // CURSOR without RETURN.
        ParserRuleReturnScope<IToken> type_name163 = default(ParserRuleReturnScope<IToken>);
        VESqlServerItem field_spec164 = default(VESqlServerItem);
        VESqlServerItem field_spec165 = default(VESqlServerItem);
        ParserRuleReturnScope<IToken> ref_key166 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> cursor_key167 = default(ParserRuleReturnScope<IToken>);
        type_spec_return type_spec168 = default(type_spec_return);
     
    	// recordFields collects one item per field in source order. typeNameLinks receives the REF
    	// CURSOR link and serves as the fallback ancestor links when no RETURN type supplies
    	// links.
    	VESqlServerItem item = null;
    	List<VESqlServerItem> recordFields = new List<VESqlServerItem>();
    	List<VEPlSqlServerLink> typeNameLinks = new List<VEPlSqlServerLink>();
    	IToken firstToken = null;
    	IToken lastToken = null;
    		// The link scope is opened and the first token recorded only on a real parse. While
    		// backtracking, firstToken stays null and no scope is opened, matching the closing
    		// action, which is also skipped then.
    		if ( state.backtracking == 0 )
    		{
    	                
    	    	OpenLinkScope();
    	    	
    	    	firstToken = input.LT(1);
    		}
    	
        try 
    	{
            DebugEnterRule(GrammarFileName, "record_type_dec");
            DebugLocation(8243, 1);
            try 
            {
                DebugEnterAlt(1);
                {
                DebugLocation(49, 7);
                // PushFollow and PopFollow bracket each sub-rule call so the follow-set stack used
                // for error recovery stays balanced. The failed check after each call leaves the
                // rule at once when a speculative parse has already failed.
                PushFollow(Follow._type_key_in_record_type_dec31953);
                type_key();

                PopFollow();
                if (state.failed) return ;
                DebugLocation(49, 16);
                PushFollow(Follow._type_name_in_record_type_dec31959);
                type_name163 = type_name();

                PopFollow();
                if (state.failed) return ;
                DebugLocation(50, 7);
                PushFollow(Follow._is_key_in_record_type_dec31961);
                is_key();

                PopFollow();
                if (state.failed) return ;
                DebugLocation(50, 15);
                // Chooses the body form from two tokens. The first must be an identifier spelled
                // record or ref in any case, and the second must agree with it: RECORD ( gives
                // alternative 1 and REF CURSOR gives alternative 2. A mismatch such as RECORD
                // CURSOR or REF ( has no viable alternative.
                int alt1463 = 2;
                int LA1463_0 = input.LA(1);

                if ( (LA1463_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"record") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"ref"))) )
                {
                	int LA1463_1 = input.LA(2);

                	if ( (LA1463_1 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"record"))) )
                	{
                	    alt1463 = 1;
                	}
                	else if ( (LA1463_1 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"ref"))) )
                	{
                	    alt1463 = 2;
                	}
                	else 
                	{
                	    // While backtracking, a mismatch only sets state.failed and returns so the
                	    // enclosing speculation can try something else. On a real parse the
                	    // exception is thrown and handled by the catch at the end of the rule.
                	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	    NoViableAltException nvae1463 =
                	        new NoViableAltException("", 1463, 1, input);

                	    throw nvae1463;
                	}
                }
                else 
                {
                    // The token after IS is not an identifier spelled record or ref, so neither
                    // body form can start here.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae14630 =
                        new NoViableAltException("", 1463, 0, input);

                    throw nvae14630;
                }

                switch (alt1463) 
                {
                    case 1 :
                        DebugEnterAlt(1);
                        {
                        DebugLocation(51, 11);
                        PushFollow(Follow._record_key_in_record_type_dec31973);
                        record_key();

                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(52, 11);
                        Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_record_type_dec31982); if (state.failed) return ;
                        DebugLocation(53, 11);
                        PushFollow(Follow._field_spec_in_record_type_dec31996);
                        field_spec164 = field_spec();

                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(54, 11);
                        // Fields are collected only on a real parse, because field_spec returns
                        // null while backtracking.
                        if ( state.backtracking == 0 )
                        {
                           recordFields.Add(field_spec164); 
                        }
                        DebugLocation(55, 11);
                        try { DebugEnterSubRule(1461);
                        // Reads zero or more further fields, each a comma followed by a
                        // field_spec. The loop stops at the first token that is not a comma, and
                        // that token must then be the closing parenthesis. For (a NUMBER, b DATE,
                        // c VARCHAR2(5)) the loop runs twice after the first field, leaving three
                        // entries in recordFields.
                        while (true)
                        {
                            int alt1461 = 2;
                            try 
                            {
                                DebugEnterDecision(1461, decisionCanBacktrack[1461]);
                                int LA1461_0 = input.LA(1);

                                if ( (LA1461_0 == COMMA) )
                                {
                                    alt1461 = 1;
                                }


                            }
                            finally 
                            {
                                DebugExitDecision(1461);
                            }

                            switch ( alt1461 ) 
                    	    {
                    	    case 1 :
                    	        DebugEnterAlt(1);
                    	        {
                    	        DebugLocation(56, 17);
                    	        Match(input,COMMA,Follow._COMMA_in_record_type_dec32010); if (state.failed) return ;
                    	        DebugLocation(57, 17);
                    	        PushFollow(Follow._field_spec_in_record_type_dec32016);
                    	        field_spec165 = field_spec();

                    	        PopFollow();
                    	        if (state.failed) return ;
                    	        DebugLocation(58, 17);
                    	        if ( state.backtracking == 0 )
                    	        {
                    	           recordFields.Add(field_spec165); 
                    	        }

                    	        }
                    	        continue;
                            }

                            break;
                        }

                        }
                        finally { DebugExitSubRule(1461); }

                        DebugLocation(60, 11);
                        Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_record_type_dec32030); if (state.failed) return ;

                        }
                        break;
                    case 2 :
                        DebugEnterAlt(2);
                        {
                        DebugLocation(63, 11);
                        PushFollow(Follow._ref_key_in_record_type_dec32045);
                        ref_key166 = ref_key();

                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(64, 11);
                        PushFollow(Follow._cursor_key_in_record_type_dec32051);
                        cursor_key167 = cursor_key();

                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(65, 11);
                        if ( state.backtracking == 0 )
                        {
                           // The REF and CURSOR tokens become a link in typeNameLinks. It becomes
                           // the ancestor link unless a RETURN type with its own links follows.
                           typeNameLinks.Add(GetRefCursorLink(ref_key166, cursor_key167)); 
                        }
                        DebugLocation(66, 11);
                        // The optional RETURN clause is entered whenever the next token is any
                        // identifier. return_key then decides whether that token is accepted, so
                        // the clause is never silently skipped once an identifier follows.
                        int alt1462 = 2;
                        try 
                        {
                            DebugEnterSubRule(1462);
                            try 
                            {
                                DebugEnterDecision(1462, decisionCanBacktrack[1462]);
                                int LA1462_0 = input.LA(1);

                                if ( (LA1462_0 == REGULAR_ID) )
                                {
                                    alt1462 = 1;
                                }
                            }
                            finally 
                            {
                                DebugExitDecision(1462);
                            }

                            switch (alt1462) 
                            {
                                case 1 :
                                    DebugEnterAlt(1);
                                    {
                                    DebugLocation(67, 15);
                                    PushFollow(Follow._return_key_in_record_type_dec32062);
                                    return_key();

                                    PopFollow();
                                    if (state.failed) return ;
                                    DebugLocation(67, 26);
                                    PushFollow(Follow._type_spec_in_record_type_dec32068);
                                    type_spec168 = type_spec();

                                    PopFollow();
                                    if (state.failed) return ;

                                    }
                                    break;

                            }
                        }
                        finally 
                        {
                            DebugExitSubRule(1462);
                        }


                        }
                        break;

                }

                DebugLocation(70, 11);
                // Both body forms end at the same semicolon, so it is matched once after the
                // switch.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_record_type_dec32081); if (state.failed) return ;
                DebugLocation(71, 11);
                if ( state.backtracking == 0 )
                {
                    // LT(-1) is the token just consumed, the semicolon, so the item's span runs
                    // from the first token of the declaration to the semicolon inclusive.
                    lastToken = input.LT(-1);
                    					// The item gets the name, the field items and the RETURN
                    					// type. The field list is empty for REF CURSOR, and the
                    					// RETURN type is null for RECORD bodies and for REF CURSOR
                    					// without RETURN.
                    					item = CreateRecordTypeItem(type_name163, recordFields, type_spec168);
                    					// Index and hash are both computed from the same first and
                    					// last tokens, so they describe the same text.
                    					SetItemIndex(item, firstToken, lastToken);
                    					CreateItemHash(item, firstToken, lastToken);
                    					// Ancestor links come from the RETURN type when one was
                    					// parsed and carries links. Otherwise typeNameLinks is
                    					// used, holding the REF CURSOR link, or empty for a RECORD
                    					// body. For REF CURSOR RETURN emp%ROWTYPE, the return
                    					// type's links replace the cursor link rather than joining
                    					// it.
                    					StoreAncestorLink(((type_spec168 != null) ? type_spec168.typeNameLinks : null) ?? typeNameLinks, item);
                    					// The finished item is handed to CloseLinkScope, pairing
                    					// it with the OpenLinkScope call made at entry. This point
                    					// is reached only when the whole declaration matched on a
                    					// real parse.
                    					CloseLinkScope(item);
                    				
                }

                }

            }
            catch (RecognitionException re) 
            {
                // A recognition error is reported and the input resynchronized. The item-building
                // action is never reached then, so the declaration yields no item.
                ReportError(re);
                Recover(input,re);
            }
    	    finally 
    	    {
                // TraceOut and LeaveRule run on every exit path, including the early returns after
                // a failed sub-rule, so entry and exit calls stay balanced.
                TraceOut("record_type_dec", 663); 
                LeaveRule("record_type_dec", 663);
            }
        
            DebugLocation(79, 5);
        }
        finally { DebugExitRule(GrammarFileName, "record_type_dec"); }
    }

    /// <summary>
    /// Parses one record field in a fixed order: column name, optional type, optional COLLATE
    /// clause, optional [NOT] NULL and optional default. It returns the field item, and for salary
    /// NUMBER(8,2) NOT NULL DEFAULT 0 every part except COLLATE is filled.
    /// </summary>
    [GrammarRule("field_spec")]
    private VESqlServerItem field_spec()
    {   
        EnterRule("field_spec", 664); 
        TraceIn("field_spec", 664);
    	VESqlServerItem item = null;


        ParserRuleReturnScope<IToken> column_name169 = default(ParserRuleReturnScope<IToken>);
        type_spec_return type_spec170 = default(type_spec_return);
        ParserRuleReturnScope<IToken> not_key171 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> null_key172 = default(ParserRuleReturnScope<IToken>);
        default_value_part_return default_value_part173 = default(default_value_part_return);
     
    	// startIndex and stopIndex hold tokens, not positions. They bound the field text passed to
    	// the hash, from the column name to the last token of the field.
    	IToken startIndex = null;
     	IToken stopIndex = null;
    		if ( state.backtracking == 0 )
    		{
    	    	startIndex = input.LT(1);
    		}
    	
        try 
    	{
            DebugEnterRule(GrammarFileName, "field_spec");
            DebugLocation(81, 91);
            try 
            {
                DebugEnterAlt(1);
                {
                DebugLocation(84, 2);
                PushFollow(Follow._column_name_in_field_spec32123);
                column_name169 = column_name();

                PopFollow();
                if (state.failed) return item;
                DebugLocation(84, 16);
                // Decides whether a type follows the column name; alt1464 stays 2, meaning no
                // type, unless one of the checks below sets it to 1.
                int alt1464 = 2;
                try 
                {
                    DebugEnterSubRule(1464);
                    try 
                    {
                        DebugEnterDecision(1464, decisionCanBacktrack[1464]);
                        int LA1464_0 = input.LA(1);

                        // Any token in this first set always begins a type, whatever follows it.
                        if ( (LA1464_0 == DELIMITED_ID || (LA1464_0 >= PLSQL_NON_RESERVED_PIVOT && LA1464_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1464_0 == PLSQL_RESERVED_LOCK || (LA1464_0 >= SQL92_RESERVED_CURRENT && LA1464_0 <= SQL92_RESERVED_DATE) || LA1464_0 == SQL92_RESERVED_DELETE || (LA1464_0 >= SQL92_RESERVED_EXCEPTION && LA1464_0 <= SQL92_RESERVED_FETCH) || LA1464_0 == 183 || LA1464_0 == 196 || LA1464_0 == TRIPPLE_PERIOD) )
                        {
                            alt1464 = 1;
                        }
                        else if ( (LA1464_0 == REGULAR_ID) )
                        {
                            switch ( input.LA(2) ) 
                            {
                            // Two identifiers in a row start a type unless the first is collate,
                            // so a COLLATE clause written right after the name is not taken for a
                            // type.
                            case REGULAR_ID:
                                {
                                int LA1464_3 = input.LA(3);

                                if ( (!Extensions.equalsIgnoreCase(input.LT(1).getText(),"collate")) )
                                {
                                    alt1464 = 1;
                                }
                                }
                                break;
                            // An identifier followed by one of these tokens is a type name on its
                            // own. For example, id NUMBER(10) reaches here with a left
                            // parenthesis, and code t%TYPE with a percent sign.
                            case 7:
                            case 9:
                            case COMMA:
                            case LEFT_PAREN:
                            case PERCENT:
                            case 66:
                            case RIGHT_PAREN:
                            case SQL92_RESERVED_DEFAULT:
                            case SQL92_RESERVED_NOT:
                            case SQL92_RESERVED_NULL:
                            case 204:
                                {
                                alt1464 = 1;
                                }
                                break;
                            case DELIMITED_ID:
                            case 160:
                            case SQL92_RESERVED_DELETE:
                            case SQL92_RESERVED_CURSOR:
                            case 183:
                            case PLSQL_RESERVED_LOCK:
                            case SQL92_RESERVED_CURRENT:
                            case 196:
                            case 161:
                            case SQL92_RESERVED_EXCEPTION:
                            case PLSQL_NON_RESERVED_PIVOT:
                            case PLSQL_NON_RESERVED_UNPIVOT:
                            case SQL92_RESERVED_FETCH:
                                {
                                int LA1464_4 = input.LA(3);

                                // Before these tokens only an identifier spelled ref starts a
                                // type, as in a field declared REF CURSOR.
                                if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(),"ref")) )
                                {
                                    alt1464 = 1;
                                }
                                }
                                break;
                            }
                        }
                    }
                    finally 
                    {
                        DebugExitDecision(1464);
                    }

                    switch (alt1464) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                            PushFollow(Follow._type_spec_in_field_spec32128);
                            type_spec170 = type_spec();

                            PopFollow();
                            if (state.failed) return item;

                            }
                            break;

                    }
                }
                finally 
                {
                    DebugExitSubRule(1464);
                }

                DebugLocation(85, 2);
                // Any identifier left after the optional type is taken as the start of a COLLATE
                // clause and handed to collate_clause.
                int alt1465 = 2;
                try 
                {
                    DebugEnterSubRule(1465);
                    try 
                    {
                        DebugEnterDecision(1465, decisionCanBacktrack[1465]);
                        int LA1465_0 = input.LA(1);

                        if ( (LA1465_0 == REGULAR_ID) )
                        {
                            alt1465 = 1;
                        }
                    }
                    finally 
                    {
                        DebugExitDecision(1465);
                    }

                    switch (alt1465) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                            DebugLocation(85, 3);
                            PushFollow(Follow._collate_clause_in_field_spec32131);
                            collate_clause();

                            PopFollow();
                            if (state.failed) return item;

                            }
                            break;

                    }
                }
                finally 
                {
                    DebugExitSubRule(1465);
                }

                DebugLocation(86, 2);
                // A null constraint is entered when the next token falls in the
                // SQL92_RESERVED_NOT..SQL92_RESERVED_NULL range. Inside it NOT is optional, so
                // both NULL and NOT NULL are accepted, and not_key171 stays null for a bare NULL.
                int alt1467 = 2;
                try 
                {
                    DebugEnterSubRule(1467);
                    try 
                    {
                        DebugEnterDecision(1467, decisionCanBacktrack[1467]);
                        int LA1467_0 = input.LA(1);

                        if ( ((LA1467_0 >= SQL92_RESERVED_NOT && LA1467_0 <= SQL92_RESERVED_NULL)) )
                        {
                            alt1467 = 1;
                        }
                    }
                    finally 
                    {
                        DebugExitDecision(1467);
                    }

                    switch (alt1467) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                            int alt1466 = 2;
                            try 
                            {
                                DebugEnterSubRule(1466);
                                try 
                                {
                                    DebugEnterDecision(1466, decisionCanBacktrack[1466]);
                                    int LA1466_0 = input.LA(1);

                                    if ( (LA1466_0 == SQL92_RESERVED_NOT) )
                                    {
                                        alt1466 = 1;
                                    }
                                }
                                finally 
                                {
                                    DebugExitDecision(1466);
                                }

                                switch (alt1466) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                        DebugLocation(86, 3);
                                        PushFollow(Follow._not_key_in_field_spec32147);
                                        not_key171 = not_key();

                                        PopFollow();
                                        if (state.failed) return item;

                                        }
                                        break;

                                }
                            }
                            finally 
                            {
                                DebugExitSubRule(1466);
                            }

                            DebugLocation(87, 2);
                            PushFollow(Follow._null_key_in_field_spec32155);
                            null_key172 = null_key();

                            PopFollow();
                            if (state.failed) return item;

                            }
                            break;

                    }
                }
                finally 
                {
                    DebugExitSubRule(1467);
                }

                DebugLocation(88, 2);
                // A default value is parsed when the next token is DEFAULT or token type 7. Its
                // defaultValue is passed on, and null is passed when there is no default.
                int alt1468 = 2;
                try 
                {
                    DebugEnterSubRule(1468);
                    try 
                    {
                        DebugEnterDecision(1468, decisionCanBacktrack[1468]);
                        int LA1468_0 = input.LA(1);

                        if ( (LA1468_0 == SQL92_RESERVED_DEFAULT || LA1468_0 == 7) )
                        {
                            alt1468 = 1;
                        }
                    }
                    finally 
                    {
                        DebugExitDecision(1468);
                    }

                    switch (alt1468) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                            DebugLocation(88, 3);
                            PushFollow(Follow._default_value_part_in_field_spec32171);
                            default_value_part173 = default_value_part();

                            PopFollow();
                            if (state.failed) return item;

                            }
                            break;

                    }
                }
                finally 
                {
                    DebugExitSubRule(1468);
                }

                DebugLocation(90, 2);
                if ( state.backtracking == 0 )
                {
                    // LT(-1) is the last token of the field, whichever optional part ended it, so
                    // the hash excludes the following comma or closing parenthesis.
                    stopIndex = input.LT(-1);
                    		// The item is built from whichever parts were present, with null for
                    		// each missing one. The field's own type links, or null when it has no
                    		// type, are stored as its ancestor links.
                    		item = CreateRecordTypeColumnItem(column_name169, type_spec170, not_key171, null_key172, (default_value_part173 != null) ? default_value_part173.defaultValue : null);
                    		CreateItemHash(item, startIndex, stopIndex);
                    		StoreAncestorLink((type_spec170 != null) ? type_spec170.typeNameLinks : null, item);
                    	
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
                TraceOut("field_spec", 664); 
                LeaveRule("field_spec", 664);
            }
            DebugLocation(94, 2);
        }
        finally { DebugExitRule(GrammarFileName, "field_spec"); }
        // item is still null if the action did not run, so callers get null while backtracking and
        // after a recovered error.
        return item;
    }

    /// <summary>
    /// Parses name type_name%ROWTYPE; or name type_name%TYPE; and builds one variable item. Exactly
    /// one of the two suffix results is non-null, so emp_rec employees%ROWTYPE; leaves
    /// percent_type_key177 null.
    /// </summary>
    [GrammarRule("record_var_dec")]
    private void record_var_dec()
    {   
        EnterRule("record_var_dec", 665); 
        TraceIn("record_var_dec", 665);
        record_name_return record_name174 = default(record_name_return);
        ParserRuleReturnScope<IToken> type_name175 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> percent_rowtype_key176 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> percent_type_key177 = default(ParserRuleReturnScope<IToken>);
     
    	VESqlServerItem item = null;
        IToken firstToken = null;
    	IToken lastToken = null;
    	
    	// The first token is captured before the scope is opened, and both happen only on a real
    	// parse, matching the closing action, which is skipped while backtracking.
    	if ( state.backtracking == 0 )
    		{
    		    firstToken = input.LT(1);
    	    	OpenLinkScope();
    		}
    	
        try 
    	{
            DebugEnterRule(GrammarFileName, "record_var_dec");
            DebugLocation(101, 5);
            try 
            {
                DebugEnterAlt(1);
                {
                DebugLocation(101, 5);
                PushFollow(Follow._record_name_in_record_var_dec32200);
                record_name174 = record_name();

                PopFollow();
                if (state.failed) return ;
                DebugLocation(102, 5);
                PushFollow(Follow._type_name_in_record_var_dec32206);
                type_name175 = type_name();

                PopFollow();
                if (state.failed) return ;
                DebugLocation(103, 5);
                // Chooses the suffix from the text of the token after the percent sign, in any
                // case. rowtype gives alternative 1 and type gives alternative 2, so t%ROWTYPE
                // gives 1 and t%Type gives 2. t%SIZE, or no percent sign at all, has no viable
                // alternative.
                int alt1469 = 2;
                int LA1469_0 = input.LA(1);

                if ( (LA1469_0 == PERCENT) && ((Extensions.equalsIgnoreCase(input.LT(2).getText(),"type") || Extensions.equalsIgnoreCase(input.LT(2).getText(),"rowtype"))) )
                {
                	int LA1469_1 = input.LA(2);

                	if ( (LA1469_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(2).getText(),"type") || Extensions.equalsIgnoreCase(input.LT(2).getText(),"rowtype"))) )
                	{
                		int LA1469_2 = input.LA(3);

                		if ( (Extensions.equalsIgnoreCase(input.LT(2).getText(),"rowtype")) )
                		{
                		    alt1469 = 1;
                		}
                		else if ( (Extensions.equalsIgnoreCase(input.LT(2).getText(),"type")) )
                		{
                		    alt1469 = 2;
                		}
                		else 
                		{
                		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                		    NoViableAltException nvae1469 =
                		        new NoViableAltException("", 1469, 2, input);

                		    throw nvae1469;
                		}
                	}
                	else 
                	{
                	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	    NoViableAltException nvae1469_1 =
                	        new NoViableAltException("", 1469, 1, input);

                	    throw nvae1469_1;
                	}
                }
                else 
                {
                    // Without a percent sign followed by type or rowtype, the declaration cannot
                    // be a record variable here.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae1469_0 =
                        new NoViableAltException("", 1469, 0, input);

                    throw nvae1469_0;
                }

                switch (alt1469) 
                {
                    case 1 :
                        DebugEnterAlt(1);
                        {
                        DebugLocation(104, 9);
                        PushFollow(Follow._percent_rowtype_key_in_record_var_dec32213);
                        percent_rowtype_key176 = percent_rowtype_key();

                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 2 :
                        DebugEnterAlt(2);
                        {
                        DebugLocation(105, 9);
                        PushFollow(Follow._percent_type_key_in_record_var_dec32220);
                        percent_type_key177 = percent_type_key();

                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;

                }

                DebugLocation(106, 5);
                // The semicolon is part of this rule, so the item's span includes it.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_record_var_dec32223); if (state.failed) return ;
                DebugLocation(107, 5);
                if ( state.backtracking == 0 )
                {
                  	// The span runs from the record name to the semicolon inclusive and is handed
                  	// to CreateItemHash.
                  	lastToken = input.LT(-1);
                  	item = CreateRecordVariableItem(record_name174, type_name175, percent_rowtype_key176, percent_type_key177);
                  	CreateItemHash(item, firstToken, lastToken);
                  	// Links are built from the type name token alone. Whether %ROWTYPE or %TYPE
                  	// was used reaches the model through CreateRecordVariableItem, not through
                  	// these links.
                  	List<VEPlSqlServerLink> links = CreateLinksForTypeNameAndSetDestinationType(type_name175);
                  	StoreAncestorLink(links, item);
                  	CloseLinkScope(item); 
                  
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
                TraceOut("record_var_dec", 665); 
                LeaveRule("record_var_dec", 665);
            }
        
            DebugLocation(119, 5);
        }
        finally { DebugExitRule(GrammarFileName, "record_var_dec"); }
    }

    /// <summary>
    /// Chooses between a table type declaration and a table variable declaration, then requires the
    /// semicolon that ends either one. This rule builds no item of its own.
    /// </summary>
    [GrammarRule("table_declaration")]
    private void table_declaration()
    {   
        EnterRule("table_declaration", 666); 
        TraceIn("table_declaration", 666);
        try 
    	{
            DebugEnterRule(GrammarFileName, "table_declaration");
            DebugLocation(130, 7);
            try 
            {
                DebugEnterAlt(1);
                {
                DebugLocation(130, 7);
                int alt1470 = 2;
                try 
                {
                    // A precomputed DFA predicts the alternative by looking ahead as far as it
                    // needs before anything is consumed. When no alternative fits, it throws
                    // NoViableAltException.
                    alt1470 = dfa1470.Predict(input);
                }
                catch (NoViableAltException) 
                {
                	// Rethrowing hands a failed prediction to the outer catch, which handles every
                	// RecognitionException.
                	throw;
                }
                switch (alt1470) 
                {
                    case 1 :
                        DebugEnterAlt(1);
                        {
                        DebugLocation(131, 9);
                        PushFollow(Follow._table_type_dec_in_table_declaration32254);
                        table_type_dec();

                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 2 :
                        DebugEnterAlt(2);
                        {
                        DebugLocation(132, 9);
                        PushFollow(Follow._table_var_dec_in_table_declaration32258);
                        table_var_dec();

                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;

                }

                DebugLocation(134, 7);
                // The semicolon is matched here, after either alternative, so both sub-rules must
                // end just before it.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_table_declaration32261); if (state.failed) return ;

                }

            }
            catch (RecognitionException re) 
            {
                // On a recognition error, including a failed prediction, the error is reported and
                // the parser resynchronizes.
                ReportError(re);
                Recover(input,re);
            }
    	    finally 
    	    {
                TraceOut("table_declaration", 666); 
                LeaveRule("table_declaration", 666);
            }
        
            DebugLocation(135, 5);
        }
        finally { DebugExitRule(GrammarFileName, "table_declaration"); }
    }

}
}

#endregion
