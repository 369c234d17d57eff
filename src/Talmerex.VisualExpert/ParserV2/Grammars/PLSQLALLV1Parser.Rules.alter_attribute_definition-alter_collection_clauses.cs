/*
 * Three recursive-descent rules recognise ALTER TYPE clauses. alter_attribute_definition reads
 * ADD, MODIFY or DROP, then the ATTRIBUTE keyword, then either one attribute_definition or a
 * bracketed comma list of them. attribute_definition reads a name and an optional type.
 * alter_collection_clauses reads MODIFY and then either LIMIT with an expression or ELEMENT TYPE
 * with a type. Each rule chooses its branch by peeking at token types and, for keywords that
 * arrive as REGULAR_ID, at their text compared without regard to case. All three share the
 * parser's input and state, so the same failure flag and error recovery govern them.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : BaseParser
{
		// $ANTLR start "alter_attribute_definition"
	    [GrammarRule("alter_attribute_definition")]
    	private void alter_attribute_definition()
    {
        // EnterRule and TraceIn open the rule. The finally block at its end always calls TraceOut
        // and LeaveRule, so both pairs stay balanced whether the rule matches, returns early on
        // state.failed, or recovers from an exception.
        EnterRule("alter_attribute_definition", 595);
        TraceIn("alter_attribute_definition", 595);
        try 
    	{
    	    // Grammars\\PLSQLALLV1Parser.g:5148:5: ( ( add_key | modify_key | drop_key ) attribute_key ( attribute_definition | LEFT_PAREN attribute_definition ( COMMA attribute_definition )* RIGHT_PAREN ) )
            // Grammars\\PLSQLALLV1Parser.g:5149:9: ( add_key | modify_key | drop_key ) attribute_key ( attribute_definition | LEFT_PAREN attribute_definition ( COMMA attribute_definition )* RIGHT_PAREN )
            {
            	// Records which keyword starts the clause: 1 for ADD, 2 for MODIFY, 3 for DROP.
            	// Every path below either assigns it or leaves the method, so the starting value
            	// of 3 is never relied on.
            	int alt596 = 3;
            	try 
            	{
            	    // The decision debug hooks are paired through try/finally, so
            	    // DebugExitDecision runs even when the lookahead raises NoViableAltException.
            	    DebugEnterDecision(596, decisionCanBacktrack[596]);
            	    // LA(1) gives the type of the next token without consuming it. LT(1), used in
            	    // the tests below, gives the token itself, whose text is needed for keywords
            	    // the lexer delivers as REGULAR_ID.
            	    int LA596_0 = input.LA(1);

            	    // ADD and MODIFY are not separate token types, so they arrive as REGULAR_ID
            	    // and are told apart by their text; add, Add and ADD all match. DROP has its
            	    // own token type, SQL92_RESERVED_DROP, so it is checked by type alone.
            	    if ( (LA596_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add"))) )
            	    {
            	        int LA596_2 = input.LA(2);

            	        // The outer test has already proved the text is one of the two words, so
            	        // this test only picks between them. For MODIFY ATTRIBUTE the ADD test
            	        // fails and the MODIFY test gives 2.
            	        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add"))
            	        {
            	            alt596 = 1;
            	        }
            	        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify"))
            	        {
            	            alt596 = 2;
            	        }
            	        else 
            	        {
            	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	            NoViableAltException nvae_d596s1 =
            	                new NoViableAltException("", 1295, 1, input);

            	            DebugRecognitionException(nvae_d596s1);
            	            throw nvae_d596s1;
            	        }
            	    }
            	    else if ( (LA596_0 == SQL92_RESERVED_DROP) )
            	    {
            	        // No text test is needed here, because the token type alone identifies
            	        // DROP.
            	        alt596 = 3;
            	    }
            	    else 
            	    {
            	        // No alternative fits the first token. While backtracking, the rule only
            	        // sets state.failed and returns, so the enclosing attempt can try another
            	        // path without any error being reported. Otherwise the exception thrown
            	        // here is caught at the end of this rule, where it is reported and
            	        // recovered from.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d596s0 =
            	            new NoViableAltException("", 1295, 0, input);

            	        DebugRecognitionException(nvae_d596s0);
            	        throw nvae_d596s0;
            	    }
            	}
            	finally 
            	{
            	    DebugExitDecision(596);
            	}

            	// Runs the rule for the chosen keyword. Each call is wrapped in PushFollow and
            	// PopFollow so that, during error recovery inside the called rule, the parser
            	// knows which tokens may legally come next in this rule and can resynchronise on
            	// them.
            	switch (alt596) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // Grammars\\PLSQLALLV1Parser.g:5150:13: add_key
            	        {
            	        	DebugLocation(5150, 13);
            	        	PushFollow(Follow._add_key_in_alter_attribute_definition26518);
            	        	add_key();
            	        	PopFollow();
            	        	// The flag is checked after every sub-rule call and every Match in
            	        	// these rules. Returning at once passes a backtracking failure up to
            	        	// the caller unchanged, instead of matching later parts of the clause
            	        	// against the wrong input position.
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // Grammars\\PLSQLALLV1Parser.g:5151:13: modify_key
            	        {
            	        	DebugLocation(5151, 13);
            	        	PushFollow(Follow._modify_key_in_alter_attribute_definition26520);
            	        	modify_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 3 :
            	        DebugEnterAlt(3);
            	        // Grammars\\PLSQLALLV1Parser.g:5152:13: drop_key
            	        {
            	        	DebugLocation(5152, 13);
            	        	PushFollow(Follow._drop_key_in_alter_attribute_definition26522);
            	        	drop_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// Whichever keyword was read, the ATTRIBUTE keyword must follow. Its rule is the
            	// same for all three branches, so it is called once after the switch rather than
            	// in each case.
            	DebugLocation(5153, 9);
            	PushFollow(Follow._attribute_key_in_alter_attribute_definition26525);
            	attribute_key();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(5154, 9);
            	// Chooses between a single attribute_definition (1) and a bracketed list (2) by
            	// looking only at the next token. Any of the listed token types selects 1,
            	// LEFT_PAREN selects 2, and anything else is a syntax error. For ADD ATTRIBUTE (a
            	// NUMBER) the token after ATTRIBUTE is LEFT_PAREN, which gives 2.
            	int alt597 = 2;
            	try 
            	{
            	    DebugEnterDecision(597, decisionCanBacktrack[597]);
            	    int LA597_0 = input.LA(1);

            	    if ( (LA597_0 == 24 || LA597_0 == 45 || (LA597_0 >= PLSQL_NON_RESERVED_PIVOT && LA597_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA597_0 == 81 || LA597_0 == 117 || (LA597_0 >= SQL92_RESERVED_CURRENT && LA597_0 <= SQL92_RESERVED_CURSOR) || LA597_0 == SQL92_RESERVED_DELETE || (LA597_0 >= SQL92_RESERVED_EXCEPTION && LA597_0 <= SQL92_RESERVED_FETCH) || LA597_0 == SQL92_RESERVED_PRIOR || LA597_0 == SQL92_RESERVED_TRUE) )
            	    {
            	        alt597 = 1;
            	    }
            	    else if ( (LA597_0 == LEFT_PAREN) )
            	    {
            	        alt597 = 2;
            	    }
            	    else 
            	    {
            	        // Same failure handling as for the leading keyword: while backtracking
            	        // only the flag is set, otherwise the exception goes to this rule's catch.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d597s0 =
            	            new NoViableAltException("", 1297, 0, input);

            	        DebugRecognitionException(nvae_d597s0);
            	        throw nvae_d597s0;
            	    }
            	}
            	finally 
            	{
            	    DebugExitDecision(597);
            	}

            	// In the single form exactly one attribute with its optional type is read, with no
            	// brackets.
            	switch (alt597) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // Grammars\\PLSQLALLV1Parser.g:5155:13: attribute_definition
            	        {
            	        	DebugLocation(5155, 13);
            	        	PushFollow(Follow._attribute_definition_in_alter_attribute_definition26540);
            	        	attribute_definition();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // Grammars\\PLSQLALLV1Parser.g:5156:13: LEFT_PAREN attribute_definition ( COMMA attribute_definition )* RIGHT_PAREN
            	        {
            	        	DebugLocation(5156, 13);
            	        	// In the list form the opening bracket is matched explicitly, and one
            	        	// attribute_definition is required before the loop. The list therefore
            	        	// has no zero-item form.
            	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_alter_attribute_definition26555); if (state.failed) return ;
            	        	DebugLocation(5157, 13);
            	        	PushFollow(Follow._attribute_definition_in_alter_attribute_definition26557);
            	        	attribute_definition();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(5158, 13);
            	        	// Grammars\\PLSQLALLV1Parser.g:5158:13: ( COMMA attribute_definition )*
            	        	try 
            	        	{
            	        	    // DebugEnterSubRule and DebugExitSubRule bracket the whole loop,
            	        	    // with the exit in finally so it is reported even if an item
            	        	    // throws.
            	        	    DebugEnterSubRule(128);
            	        	    // Reads further list items for as long as the next token is a
            	        	    // COMMA. alt128 starts at 2, which means exit, and only a COMMA
            	        	    // sets it to 1. For (a NUMBER, b DATE) the loop runs once: it
            	        	    // consumes the comma and b DATE, then sees RIGHT_PAREN and stops.
            	        	    while (true)
            	        	    {
            	        	        int alt128 = 2;
            	        	        try 
            	        	        {
            	        	            DebugEnterDecision(128, decisionCanBacktrack[128]);
            	        	            int LA128_0 = input.LA(1);

            	        	            if ( (LA128_0 == COMMA) )
            	        	            {
            	        	                alt128 = 1;
            	        	            }


            	        	        }
            	        	        finally 
            	        	        {
            	        	            DebugExitDecision(128);
            	        	        }

            	        	        // Any token other than COMMA ends the loop, including end of
            	        	        // input. Zero iterations are allowed, so a one-item list such
            	        	        // as (a NUMBER) is valid.
            	        	        if ( alt128 != 1 )
            	        	            break;

            	        	        DebugEnterAlt(1);
            	        	        // Grammars\\PLSQLALLV1Parser.g:5159:17: COMMA attribute_definition
            	        	        {
            	        	        	DebugLocation(5159, 17);
            	        	        	// The loop test has already seen a COMMA here, so this
            	        	        	// Match always succeeds. The real work of each iteration
            	        	        	// is the attribute_definition call that follows.
            	        	        	Match(input,COMMA,Follow._COMMA_in_alter_attribute_definition26560); if (state.failed) return ;
            	        	        	DebugLocation(5160, 17);
            	        	        	PushFollow(Follow._attribute_definition_in_alter_attribute_definition26562);
            	        	        	attribute_definition();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;

            	        	        }
            	        	    }

            	        	}
            	        	finally 
            	        	{
            	        	    DebugExitSubRule(128);
            	        	}

            	        	DebugLocation(5162, 13);
            	        	// After the loop exits on a token that is not a comma, that token must
            	        	// be the closing bracket. For (a NUMBER at the end of input, the loop
            	        	// sees end of input, exits, and this Match reports the mismatch.
            	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_alter_attribute_definition26566); if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re) 
    	{
            // Any recognition error not handled inside a sub-rule ends up here. ReportError
            // records it and Recover skips input so the parse can go on; the rule then returns
            // normally, and its caller continues as if the clause had matched. Every
            // NoViableAltException in this rule is preceded by a return when state.backtracking is
            // positive, so those errors reach this point only outside backtracking.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit path, including the early returns on state.failed, so tracing and
            // rule bookkeeping are always closed.
            DebugLocation(5163, 5);
            TraceOut("alter_attribute_definition", 595);
            LeaveRule("alter_attribute_definition", 595);

        }
        return ;
    }
    // $ANTLR end "alter_attribute_definition"
	// $ANTLR start "attribute_definition"
	[GrammarRule("attribute_definition")]
	private void attribute_definition()
	
	    {
        // The rule is bracketed by EnterRule/LeaveRule and TraceIn/TraceOut in the same way as
        // alter_attribute_definition.
        EnterRule("attribute_definition", 596);
        TraceIn("attribute_definition", 596);
        try 
    	{
    	    // Grammars\\PLSQLALLV1Parser.g:5173:5: ( attribute_name ( type_spec )? )
            // Grammars\\PLSQLALLV1Parser.g:5174:9: attribute_name ( type_spec )?
            {
            	// The attribute name is mandatory and the type after it is optional. A DROP
            	// clause, which is read by this same rule, can therefore give the name alone, as
            	// in DROP ATTRIBUTE a.
            	DebugLocation(5174, 9);
            	PushFollow(Follow._attribute_name_in_attribute_definition26596);
            	attribute_name();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(5175, 9);
            	// alt598 stays 2, meaning no type, unless a lookahead test below sets it to 1.
            	// Unlike the other decisions here, this one has no error branch, because leaving
            	// out the optional type is always a valid choice.
            	int alt598 = 2;
            	try 
            	{
            	    DebugEnterDecision(598, decisionCanBacktrack[598]);
            	    int LA598_0 = input.LA(1);

            	    // A next token of any of these types is taken at once as the start of a
            	    // type_spec.
            	    if ( (LA598_0 == DELIMITED_ID || (LA598_0 >= PLSQL_NON_RESERVED_PIVOT && LA598_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA598_0 == PLSQL_RESERVED_LOCK || (LA598_0 >= SQL92_RESERVED_CURRENT && LA598_0 <= SQL92_RESERVED_DATE) || LA598_0 == SQL92_RESERVED_DELETE || (LA598_0 >= SQL92_RESERVED_EXCEPTION && LA598_0 <= SQL92_RESERVED_FETCH) || LA598_0 == 183 || LA598_0 == 196 || LA598_0 == TRIPPLE_PERIOD) )
            	    {
            	        alt598 = 1;
            	    }
            	    else if ( (LA598_0 == REGULAR_ID) )
            	    {
            	        int LA598_2 = input.LA(2);

            	        // A REGULAR_ID could be a type name or a word that begins whatever follows
            	        // the definition. CASCADE and INVALIDATE, in any letter case, are
            	        // excluded, so in DROP ATTRIBUTE a CASCADE the definition ends after a and
            	        // CASCADE is not read as its type. Any other REGULAR_ID, such as mytype in
            	        // ADD ATTRIBUTE a mytype, is read as the type.
            	        if ( (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate"))) )
            	        {
            	            alt598 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	    DebugExitDecision(598);
            	}

            	// Only case 1 exists. When alt598 is 2, nothing is consumed and the token that
            	// stopped the decision, such as CASCADE, is left for the caller.
            	switch (alt598) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // Grammars\\PLSQLALLV1Parser.g:5176:13: type_spec
            	        {
            	        	DebugLocation(5176, 13);
            	        	PushFollow(Follow._type_spec_in_attribute_definition26598);
            	        	type_spec();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re) 
    	{
            // Errors inside this rule are reported and recovered here, so a broken attribute does
            // not abort the caller's list loop; the caller sees a normal return.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            DebugLocation(5177, 5);
            TraceOut("attribute_definition", 596);
            LeaveRule("attribute_definition", 596);

        }
        return ;
    }
    // $ANTLR end "attribute_definition"
	// $ANTLR start "alter_collection_clauses"
	[GrammarRule("alter_collection_clauses")]
	private void alter_collection_clauses()
	
	    {
        // Same rule bookkeeping as the two rules above, closed in the finally block.
        EnterRule("alter_collection_clauses", 597);
        TraceIn("alter_collection_clauses", 597);
        try 
    	{
    	    // Grammars\\PLSQLALLV1Parser.g:5189:5: ( modify_key ( limit_key expression | element_key type_key type_spec ) )
            // Grammars\\PLSQLALLV1Parser.g:5190:9: modify_key ( limit_key expression | element_key type_key type_spec )
            {
            	// The clause always starts with MODIFY, read by the same modify_key rule that
            	// alter_attribute_definition uses.
            	DebugLocation(5190, 9);
            	PushFollow(Follow._modify_key_in_alter_collection_clauses26619);
            	modify_key();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(5191, 9);
            	// alt599 is 1 for LIMIT followed by an expression and 2 for ELEMENT TYPE followed
            	// by a type. Both words are REGULAR_ID tokens, and a limit expression can itself
            	// start with an identifier, so the choice may need up to four tokens of lookahead.
            	// Every path below either assigns alt599 or leaves the method.
            	int alt599 = 2;
            	try 
            	{
            	    DebugEnterDecision(599, decisionCanBacktrack[599]);
            	    int LA599_0 = input.LA(1);

            	    // The first token after MODIFY must be the word ELEMENT or LIMIT in any letter
            	    // case. Any other token goes to the final else and raises NoViableAltException
            	    // with state 0.
            	    if ( (LA599_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	    {
            	        int LA599_1 = input.LA(2);

            	        // When the first word is LIMIT and the second token has one of these
            	        // types, that token opens the limit expression, so 1 is chosen from two
            	        // tokens. MODIFY LIMIT 100 takes this path, since 100 is an
            	        // UNSIGNED_INTEGER. ELEMENT is never chosen by this test.
            	        if ( (LA599_1 == 6 || LA599_1 == 12 || LA599_1 == 16 || LA599_1 == 18 || LA599_1 == 20 || LA599_1 == 24 || LA599_1 == 33 || LA599_1 == 45 || LA599_1 == 51 || LA599_1 == 55 || LA599_1 == 59 || LA599_1 == 67 || (LA599_1 >= PLSQL_NON_RESERVED_PIVOT && LA599_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA599_1 == 79 || LA599_1 == 81 || LA599_1 == 93 || LA599_1 == 104 || LA599_1 == 135 || LA599_1 == 138 || LA599_1 == 144 || (LA599_1 >= SQL92_RESERVED_CURRENT && LA599_1 <= SQL92_RESERVED_DATE) || (LA599_1 >= SQL92_RESERVED_DEFAULT && LA599_1 <= SQL92_RESERVED_DELETE) || LA599_1 == SQL92_RESERVED_DISTINCT || (LA599_1 >= SQL92_RESERVED_END && LA599_1 <= SQL92_RESERVED_FETCH) || (LA599_1 >= SQL92_RESERVED_NOT && LA599_1 <= SQL92_RESERVED_NULL) || (LA599_1 >= SQL92_RESERVED_PRIOR && LA599_1 <= SQL92_RESERVED_PROCEDURE) || LA599_1 == 191 || LA599_1 == 196 || LA599_1 == 198 || LA599_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	        {
            	            alt599 = 1;
            	        }
            	        else if ( (LA599_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	        {
            	            int LA599_3 = input.LA(3);

            	            // Here the second token is a REGULAR_ID: after LIMIT it is an
            	            // identifier in the expression, and after ELEMENT it is the TYPE word.
            	            // When the first word is LIMIT and the third token has one of these
            	            // types, 1 is chosen. The types include -1, the end of input, so
            	            // MODIFY LIMIT n at the end of the text gives 1.
            	            if ( (LA599_3 == -1 || LA599_3 == 6 || (LA599_3 >= 8 && LA599_3 <= 9) || LA599_3 == BINDVAR_QUESTION_MARK || (LA599_3 >= CARRET_OPERATOR_PART && LA599_3 <= CHAR_STRING) || LA599_3 == 18 || LA599_3 == 20 || LA599_3 == 27 || (LA599_3 >= EQUALS_OP && LA599_3 <= EXACT_NUM_LIT) || LA599_3 == EXCLAMATION_OPERATOR_PART || (LA599_3 >= GREATER_THAN_OP && LA599_3 <= GREATER_THAN_OR_EQUALS_OP) || LA599_3 == INTRODUCER || (LA599_3 >= LEFT_BRACKET && LA599_3 <= LESS_THAN_OR_EQUALS_OP) || LA599_3 == 55 || LA599_3 == 59 || LA599_3 == 62 || (LA599_3 >= PERCENT && LA599_3 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT) || LA599_3 == 72 || LA599_3 == 79 || LA599_3 == 93 || LA599_3 == 104 || LA599_3 == 125 || LA599_3 == 133 || LA599_3 == 135 || (LA599_3 >= SQL92_RESERVED_AND && LA599_3 <= SQL92_RESERVED_ANY) || LA599_3 == 142 || LA599_3 == 144 || LA599_3 == 152 || LA599_3 == 155 || LA599_3 == 158 || LA599_3 == 169 || (LA599_3 >= SQL92_RESERVED_IS && LA599_3 <= SQL92_RESERVED_NULL) || LA599_3 == 180 || LA599_3 == 182 || LA599_3 == 184 || LA599_3 == 191 || LA599_3 == 198 || LA599_3 == 213 || LA599_3 == VERTICAL_BAR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	            {
            	                alt599 = 1;
            	            }
            	            else if ( (LA599_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_4 = input.LA(4);

            	                // The third token is an identifier-like token that can follow
            	                // either form, so only the text of the first word decides: LIMIT
            	                // gives 1 and ELEMENT gives 2. The same test is repeated unchanged
            	                // for each keyword-like token type in the branches that follow.
            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s4 =
            	                        new NoViableAltException("", 1299, 4, input);

            	                    DebugRecognitionException(nvae_d599s4);
            	                    throw nvae_d599s4;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_5 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s5 =
            	                        new NoViableAltException("", 1299, 5, input);

            	                    DebugRecognitionException(nvae_d599s5);
            	                    throw nvae_d599s5;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_6 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s6 =
            	                        new NoViableAltException("", 1299, 6, input);

            	                    DebugRecognitionException(nvae_d599s6);
            	                    throw nvae_d599s6;
            	                }
            	            }
            	            else if ( (LA599_3 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_7 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s7 =
            	                        new NoViableAltException("", 1299, 7, input);

            	                    DebugRecognitionException(nvae_d599s7);
            	                    throw nvae_d599s7;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_8 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s8 =
            	                        new NoViableAltException("", 1299, 8, input);

            	                    DebugRecognitionException(nvae_d599s8);
            	                    throw nvae_d599s8;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_9 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s9 =
            	                        new NoViableAltException("", 1299, 9, input);

            	                    DebugRecognitionException(nvae_d599s9);
            	                    throw nvae_d599s9;
            	                }
            	            }
            	            else if ( (LA599_3 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_10 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s10 =
            	                        new NoViableAltException("", 1299, 10, input);

            	                    DebugRecognitionException(nvae_d599s10);
            	                    throw nvae_d599s10;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_11 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s11 =
            	                        new NoViableAltException("", 1299, 11, input);

            	                    DebugRecognitionException(nvae_d599s11);
            	                    throw nvae_d599s11;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_12 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s12 =
            	                        new NoViableAltException("", 1299, 12, input);

            	                    DebugRecognitionException(nvae_d599s12);
            	                    throw nvae_d599s12;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_13 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s13 =
            	                        new NoViableAltException("", 1299, 13, input);

            	                    DebugRecognitionException(nvae_d599s13);
            	                    throw nvae_d599s13;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_14 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s14 =
            	                        new NoViableAltException("", 1299, 14, input);

            	                    DebugRecognitionException(nvae_d599s14);
            	                    throw nvae_d599s14;
            	                }
            	            }
            	            else if ( (LA599_3 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_15 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s15 =
            	                        new NoViableAltException("", 1299, 15, input);

            	                    DebugRecognitionException(nvae_d599s15);
            	                    throw nvae_d599s15;
            	                }
            	            }
            	            else if ( (LA599_3 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_16 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s16 =
            	                        new NoViableAltException("", 1299, 16, input);

            	                    DebugRecognitionException(nvae_d599s16);
            	                    throw nvae_d599s16;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_17 = input.LA(4);

            	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s17 =
            	                        new NoViableAltException("", 1299, 17, input);

            	                    DebugRecognitionException(nvae_d599s17);
            	                    throw nvae_d599s17;
            	                }
            	            }
            	            else if ( (LA599_3 == SQL92_RESERVED_DATE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit"))) )
            	            {
            	                int LA599_18 = input.LA(4);

            	                // A DATE third token does not settle the choice, so the fourth
            	                // token decides. With LIMIT, one of three listed types gives 1.
            	                // With ELEMENT, end of input, LEFT_PAREN, REGULAR_ID, SEMICOLON,
            	                // SOLIDUS or WITH gives 2, so ELEMENT TYPE DATE; is accepted.
            	                // ELEMENT TYPE DATE followed by a NATIONAL_CHAR_STRING_LIT matches
            	                // neither test and raises state 18.
            	                if ( (LA599_18 == 16 || LA599_18 == 18 || LA599_18 == NATIONAL_CHAR_STRING_LIT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "limit")) )
            	                {
            	                    alt599 = 1;
            	                }
            	                else if ( (LA599_18 == -1 || LA599_18 == LEFT_PAREN || LA599_18 == REGULAR_ID || LA599_18 == SEMICOLON || LA599_18 == SOLIDUS || LA599_18 == SQL92_RESERVED_WITH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	                {
            	                    alt599 = 2;
            	                }
            	                else 
            	                {
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d599s18 =
            	                        new NoViableAltException("", 1299, 18, input);

            	                    DebugRecognitionException(nvae_d599s18);
            	                    throw nvae_d599s18;
            	                }
            	            }
            	            else if ( (LA599_3 == TRIPPLE_PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
            	            {
            	                // A TRIPPLE_PERIOD third token is accepted only after ELEMENT.
            	                // After LIMIT it falls through to the error below.
            	                alt599 = 2;
            	            }
            	            else 
            	            {
            	                // The third token fits neither form. Outside backtracking this
            	                // raises NoViableAltException with state 3; while backtracking
            	                // only the failure flag is set.
            	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                NoViableAltException nvae_d599s3 =
            	                    new NoViableAltException("", 1299, 3, input);

            	                DebugRecognitionException(nvae_d599s3);
            	                throw nvae_d599s3;
            	            }
            	        }
            	        else 
            	        {
            	            // The second token is neither one of the expression starts listed for
            	            // LIMIT nor a REGULAR_ID. ELEMENT followed by any token other than a
            	            // REGULAR_ID always ends here, with state 1.
            	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	            NoViableAltException nvae_d599s1 =
            	                new NoViableAltException("", 1299, 1, input);

            	            DebugRecognitionException(nvae_d599s1);
            	            throw nvae_d599s1;
            	        }
            	    }
            	    else 
            	    {
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d599s0 =
            	            new NoViableAltException("", 1299, 0, input);

            	        DebugRecognitionException(nvae_d599s0);
            	        throw nvae_d599s0;
            	    }
            	}
            	finally 
            	{
            	    DebugExitDecision(599);
            	}

            	// Each form reads a fixed sequence of parts. A state.failed check follows every
            	// sub-call, so a backtracking failure stops the rule before the next part is read.
            	switch (alt599) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // Grammars\\PLSQLALLV1Parser.g:5192:13: limit_key expression
            	        {
            	        	DebugLocation(5192, 13);
            	        	PushFollow(Follow._limit_key_in_alter_collection_clauses26630);
            	        	// limit_key consumes the LIMIT word that the lookahead inspected by
            	        	// its text.
            	        	limit_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(5193, 13);
            	        	PushFollow(Follow._expression_in_alter_collection_clauses26632);
            	        	// The limit is read as a general expression rather than a literal; the
            	        	// lookahead above already lets an identifier stand in this position.
            	        	expression();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // Grammars\\PLSQLALLV1Parser.g:5194:13: element_key type_key type_spec
            	        {
            	        	DebugLocation(5194, 13);
            	        	PushFollow(Follow._element_key_in_alter_collection_clauses26643);
            	        	// ELEMENT and TYPE are two keywords read by separate rules. The new
            	        	// element type is then read by the same type_spec rule that
            	        	// attribute_definition uses for attribute types.
            	        	element_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(5195, 13);
            	        	PushFollow(Follow._type_key_in_alter_collection_clauses26645);
            	        	type_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(5196, 13);
            	        	PushFollow(Follow._type_spec_in_alter_collection_clauses26647);
            	        	type_spec();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re) 
    	{
            // As in the other rules, the error is reported and recovered here and the method
            // returns normally. alt599 is local and the method returns nothing, so the chosen form
            // is not passed back to the caller.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Closes tracing and rule bookkeeping on every exit, including the lookahead errors
            // caught above and the early returns on state.failed.
            DebugLocation(5197, 5);
            TraceOut("alter_collection_clauses", 597);
            LeaveRule("alter_collection_clauses", 597);

        }
        return ;
    }
    // $ANTLR end "alter_collection_clauses"
}
}
