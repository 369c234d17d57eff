/*
 * Recognizes the XMLType clause of a view and a parenthesized list of inline or out-of-line
 * constraints, as methods of the generated ANTLR parser class. xmltype_view_clause drives the XML
 * part: it calls xmlschema_spec and schema_allow_disallow only when lookahead shows their leading
 * words, and xmlschema_spec reads each quoted reference through xmlschema_url. Words such as
 * ELEMENT, ALLOW or OID arrive as REGULAR_ID tokens and are told apart by case-insensitive
 * comparison of the current token's text. All methods share the parser's input stream and state.
 * While backtracking, a mismatch sets state.failed and returns instead of throwing, so every
 * caller checks state.failed after each sub-rule call.
 */
#pragma warning disable 168, 169, 219, 612, 618
#pragma warning disable 162
#pragma warning disable 219

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using IList 		= System.Collections.IList;
    using ArrayList 	= System.Collections.ArrayList;
    
    using IDictionary	= System.Collections.IDictionary;
    using Hashtable 	= System.Collections.Hashtable;
    
    using Talmerex.VisualExpert.ParserManagerV2;
    
    using System.Text.RegularExpressions;

	public partial class PLSQLALLV1Parser : BaseParser
    {

    /// <summary>
    /// Parses OF XMLTYPE [xmlschema_spec] [schema_allow_disallow] WITH OBJECT (IDENTIFIER | ID |
    /// OID) followed by either DEFAULT or a parenthesized, comma-separated expression list, in that
    /// fixed order.
    /// </summary>
    [GrammarRule("xmltype_view_clause")]
    private void xmltype_view_clause()
    {   

        // LeaveRule in the finally block pairs with this call on every exit path, including the
        // early returns on state.failed and the path through error recovery.
        EnterRule("xmltype_view_clause", 444);
        try 
    	{
            {
            	// Each sub-rule call is bracketed by PushFollow and PopFollow, so recovery inside
            	// the callee knows which tokens may follow it here. The state.failed check then
            	// abandons this rule as soon as a speculative match has failed.
            	PushFollow(Follow._of_key_in_xmltype_view_clause18320);
            	of_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._xmltype_key_in_xmltype_view_clause18322);
            	xmltype_key();
            	PopFollow();
            	if (state.failed) return;
            	// The optional schema spec is chosen only when the first token is one of the
            	// listed words and the second is a DELIMITED_ID. For ELEMENT "emp", alt443 becomes
            	// 1. For ALLOW ANYSCHEMA, the second token is not a DELIMITED_ID, so alt443 stays
            	// 2 and the spec is skipped.
            	int alt443 = 2;
            	int LA443_0 = input.LA( 1 );
            	
            	if ( (LA443_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlschema") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow")) ) {
            	    int LA443_1 = input.LA( 2 );
            	    
            	    // The extra text test narrows the four words of the outer test to ELEMENT or
            	    // XMLSCHEMA, because ALLOW and DISALLOW open schema_allow_disallow, not the
            	    // spec.
            	    if ( (LA443_1 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlschema")) ) 
            	    {
            	        alt443 = 1;
            	    }
            	}
            	switch ( alt443 ) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(Follow._xmlschema_spec_in_xmltype_view_clause18324);
            	        	xmlschema_spec();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        }
            	        break;
            	
            	}
            	
            	// The allow/disallow option is optional and is entered only when the current
            	// token's text is ALLOW or DISALLOW. That guarantees schema_allow_disallow's own
            	// first decision succeeds when it is called from here.
            	int alt444 = 2;
            	int LA444_0 = input.LA( 1 );
            	
            	if ( (LA444_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow")) ) {
            	    alt444 = 1;
            	}
            	switch ( alt444 ) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(Follow._schema_allow_disallow_in_xmltype_view_clause18327);
            	        	schema_allow_disallow();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        }
            	        break;
            	
            	}
            	
            	// WITH OBJECT is required. If either keyword is missing, a RecognitionException
            	// leads to the catch block, or state.failed is set while backtracking.
            	PushFollow(Follow._with_key_in_xmltype_view_clause18330);
            	with_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._object_key_in_xmltype_view_clause18332);
            	object_key();
            	PopFollow();
            	if (state.failed) return;
            	// This choice is required, not optional. Each of IDENTIFIER, ID and OID maps to
            	// its own alternative, and any other current token raises NoViableAltException 946
            	// instead of falling through with the initial value.
            	int alt445 = 3;
            	int LA445_0 = input.LA( 1 );
            	
            	if ( (LA445_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "identifier") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "oid")) ) {
            	    int LA445_1 = input.LA( 2 );
            	    
            	    // Only the current token's text decides the alternative here. The outer test
            	    // has already limited that text to the three words, so the final else branch
            	    // is reached only if those two tests disagree.
            	    if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "identifier") ) {
            	        alt445 = 1;
            	    }
            	    else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") ) 
            	    {
            	        alt445 = 2;
            	    }
            	    else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "oid") ) 
            	    {
            	        alt445 = 3;
            	    }
            	    else 
            	    {
            	        // While backtracking, a dead end is reported through state.failed and a
            	        // plain return, so the enclosing speculative attempt can try something
            	        // else without an exception being built.
            	        if ( state.backtracking > 0 ) 
            	        {
            	        	state.failed = true;
            	        	return ;
            	        }
            	        NoViableAltException nvae_d946s1 =
            	            new NoViableAltException("", 946, 1, input);
            	
            	        throw nvae_d946s1;
            	    }
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) 
            	    {
            	    	state.failed = true;
            	    	return ;
            	    }
            	    NoViableAltException nvae_d946s0 =
            	        new NoViableAltException("", 946, 0, input);
            	
            	    throw nvae_d946s0;
            	}
            	switch ( alt445 ) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(Follow._identifier_key_in_xmltype_view_clause18335);
            	        	identifier_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(Follow._id_key_in_xmltype_view_clause18339);
            	        	id_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        }
            	        break;
            	    case 3 :
            	        {
            	        	PushFollow(Follow._oid_key_in_xmltype_view_clause18343);
            	        	oid_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        }
            	        break;
            	
            	}
            	
            	// The object identifier is either the DEFAULT token or an opening parenthesis. Any
            	// other token type raises NoViableAltException 948, or sets state.failed while
            	// backtracking.
            	int alt447 = 2;
            	int LA447_0 = input.LA( 1 );
            	
            	if ( (LA447_0 == SQL92_RESERVED_DEFAULT) ) {
            	    alt447 = 1;
            	}
            	else if ( (LA447_0 == LEFT_PAREN) ) {
            	    alt447 = 2;
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) 
            	    {
            	    	state.failed = true;
            	    	return ;
            	    }
            	    NoViableAltException nvae_d948s0 =
            	        new NoViableAltException("", 948, 0, input);
            	
            	    throw nvae_d948s0;
            	}
            	switch ( alt447 ) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(Follow._default_key_in_xmltype_view_clause18347);
            	        	default_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	// Parses ( expr [, expr]... ). At least one expression is required,
            	        	// and the loop reads the rest.
            	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_xmltype_view_clause18351); if (state.failed) return ;
            	        	PushFollow(Follow._expression_in_xmltype_view_clause18353);
            	        	expression();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	// The loop runs while the next token is a COMMA. For (a, b) it reads
            	        	// a, then b after the comma, then breaks on the closing parenthesis. A
            	        	// trailing comma makes expression() fail on the ')'.
            	        	do 
            	        	{
            	        	    int alt446 = 2;
            	        	    int LA446_0 = input.LA( 1 );
            	        	    
            	        	    if ( (LA446_0 == COMMA) ) 
            	        	    {
            	        	        alt446 = 1;
            	        	    }
            	        	    
            	        	    if (alt446 != 1) break;
            	        	
            	        	    Match(input,COMMA,Follow._COMMA_in_xmltype_view_clause18356); if (state.failed) return ;
            	        	    PushFollow(Follow._expression_in_xmltype_view_clause18358);
            	        	    expression();
            	        	    PopFollow();
            	        	    if (state.failed) return ;
            	            } while (true);
            	            
            	            // The list must close with RIGHT_PAREN. Any other token after the last
            	            // expression raises a mismatch here.
            	            Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_xmltype_view_clause18362); if (state.failed) return ;
            	            
            	        }
            	        break;
            	
            	}
            	
            	
            }
            
        }
        catch (RecognitionException re)
    	{
            // Recognition errors outside backtracking are reported and then recovered from. The
            // method returns normally, so the caller continues parsing after the recovered tokens.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("xmltype_view_clause", 444);
        }
        
        return ;
    }

    /// <summary>
    /// Parses [XMLSCHEMA url] ELEMENT url. The schema part is optional, and the ELEMENT reference
    /// is always required.
    /// </summary>
    [GrammarRule("xmlschema_spec")]
    private void xmlschema_spec()
    {   

        EnterRule("xmlschema_spec", 445);
        try 
    	{
            // The optional XMLSCHEMA part is predicted from the token types of the next four
            // tokens: REGULAR_ID, DELIMITED_ID, REGULAR_ID, DELIMITED_ID. It is also predicted
            // only when the first token's text is XMLSCHEMA.
            int alt448 = 2;
            int LA448_0 = input.LA( 1 );
            
            if ( (LA448_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlschema")) ) {
                int LA448_2 = input.LA( 2 );
                
                // Each nested text test re-examines the first token, not the one at the deeper
                // position. So positions two to four are checked only by token type.
                if ( (LA448_2 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlschema")) ) {
                    int LA448_4 = input.LA( 3 );
                    
                    if ( (LA448_4 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlschema")) ) {
                        int LA448_5 = input.LA( 4 );
                        
                        if ( (LA448_5 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlschema")) ) {
                            int LA448_6 = input.LA( 5 );
                            
                            // For XMLSCHEMA "s" ELEMENT "e", all four type tests pass and the text
                            // is XMLSCHEMA, so alt448 becomes 1. For ELEMENT "e" alone, the text
                            // is ELEMENT, so alt448 stays 2 and parsing goes straight to the
                            // required ELEMENT reference.
                            if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlschema") ) {
                                alt448 = 1;
                            }
                        }
                    }
                }
            }
            switch (alt448) 
            {
            	case 1 :
            	    {
            	    	PushFollow(Follow._xmlschema_key_in_xmlschema_spec18373);
            	    	xmlschema_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	PushFollow(Follow._xmlschema_url_in_xmlschema_spec18375);
            	    	xmlschema_url();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    
            	    }
            	    break;
            	
            }
            
            // ELEMENT and its reference are required whether or not the XMLSCHEMA part was read. A
            // missing ELEMENT is therefore a recognition error.
            PushFollow(Follow._element_key_in_xmlschema_spec18379);
            element_key();
            PopFollow();
            if (state.failed) return ;
            PushFollow(Follow._xmlschema_url_in_xmlschema_spec18381);
            xmlschema_url();
            PopFollow();
            if (state.failed) return ;
            
        }
        catch (RecognitionException re)
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("xmlschema_spec", 445);
        }
        
        return ;
    }

    /// <summary>
    /// Parses (ALLOW | DISALLOW) followed by either ANYSCHEMA, or NONSCHEMA with an optional second
    /// (ALLOW | DISALLOW) ANYSCHEMA. An example of the longest form is ALLOW NONSCHEMA DISALLOW
    /// ANYSCHEMA.
    /// </summary>
    [GrammarRule("schema_allow_disallow")]
    private void schema_allow_disallow()
    {   

        EnterRule("schema_allow_disallow", 446);
        try 
    	{
            // The leading word is required. If the current token is not REGULAR_ID with text ALLOW
            // or DISALLOW, NoViableAltException 950 is raised, or state.failed is set while
            // backtracking.
            int alt449 = 2;
            int LA449_0 = input.LA( 1 );
            
            if ( (LA449_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow")) ) {
                int LA449_1 = input.LA( 2 );
                
                if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") ) {
                    alt449 = 1;
                }
                else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") ) {
                    alt449 = 2;
                }
                else 
                {
                    if ( state.backtracking > 0 ) 
                    {
                    	state.failed = true;
                    	return ;
                    }
                    NoViableAltException nvae_d950s1 =
                        new NoViableAltException("", 950, 1, input);
                
                    throw nvae_d950s1;
                }
            }
            else 
            {
                if ( state.backtracking > 0 ) 
                {
                	state.failed = true;
                	return ;
                }
                NoViableAltException nvae_d950s0 =
                    new NoViableAltException("", 950, 0, input);
            
                throw nvae_d950s0;
            }
            switch (alt449) 
            {
                case 1 :
                    {
                    	PushFollow(Follow._allow_key_in_schema_allow_disallow18395);
                    	allow_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._disallow_key_in_schema_allow_disallow18399);
                    	disallow_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
            
            }
            
            // After the leading word, exactly one of NONSCHEMA or ANYSCHEMA must follow. Any other
            // token raises NoViableAltException 953.
            int alt450 = 2;
            int LA450_0 = input.LA( 1 );
            
            if ( (LA450_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nonschema") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "anyschema")) ) {
                int LA450_1 = input.LA( 2 );
                
                if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nonschema") ) {
                    alt450 = 1;
                }
                else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "anyschema") ) {
                    alt450 = 2;
                }
                else 
                {
                    if ( state.backtracking > 0 ) 
                    {
                    	state.failed = true;
                    	return ;
                    }
                    NoViableAltException nvae_d953s1 =
                        new NoViableAltException("", 953, 1, input);
                
                    throw nvae_d953s1;
                }
            }
            else 
            {
                if ( state.backtracking > 0 ) 
                {
                	state.failed = true;
                	return ;
                }
                NoViableAltException nvae_d953s0 =
                    new NoViableAltException("", 953, 0, input);
            
                throw nvae_d953s0;
            }
            switch (alt450) 
            {
            	case 1 :
            	    {
            	    	PushFollow(Follow._nonschema_key_in_schema_allow_disallow18404);
            	    	nonschema_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	// The optional tail after NONSCHEMA is taken only when the next two tokens
            	    	// are both REGULAR_ID and the first of them reads ALLOW or DISALLOW. The
            	    	// ANYSCHEMA word itself is not checked until anyschema_key() runs.
            	    	int alt451 = 2;
            	    	int LA451_0 = input.LA( 1 );
            	    	
            	    	if ( (LA451_0 == REGULAR_ID) ) {
            	    	    int LA451_1 = input.LA( 2 );
            	    	    
            	    	    if ( (LA451_1 == REGULAR_ID) ) {
            	    	        int LA451_2 = input.LA( 3 );
            	    	        
            	    	        if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") ) {
            	    	            alt451 = 1;
            	    	        }
            	    	    }
            	    	}
            	    	switch (alt451) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	// This decision reuses the variable name alt448 inside this
            	    	        	// block. Like the outer choice, it picks ALLOW or DISALLOW
            	    	        	// from the current token's text and raises
            	    	        	// NoViableAltException 951 otherwise.
            	    	        	int alt448 = 2;
            	    	        	int LA448_0 = input.LA( 1 );
            	    	        	
            	    	        	if ( (LA448_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow")) ) {
            	    	        	    int LA448_1 = input.LA( 2 );
            	    	        	    
            	    	        	    if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") ) {
            	    	        	        alt448 = 1;
            	    	        	    }
            	    	        	    else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") ) {
            	    	        	        alt448 = 2;
            	    	        	    }
            	    	        	    else 
            	    	        	    {
            	    	        	        if ( state.backtracking > 0 ) 
            	    	        	        {
            	    	        	        	state.failed = true;
            	    	        	        	return ;
            	    	        	        }
            	    	        	        NoViableAltException nvae_d951s1 =
            	    	        	            new NoViableAltException("", 951, 1, input);
            	    	        	    
            	    	        	        throw nvae_d951s1;
            	    	        	    }
            	    	        	}
            	    	        	else 
            	    	        	{
            	    	        	    if ( state.backtracking > 0 ) 
            	    	        	    {
            	    	        	    	state.failed = true;
            	    	        	    	return ;
            	    	        	    }
            	    	        	    NoViableAltException nvae_d951s0 =
            	    	        	        new NoViableAltException("", 951, 0, input);
            	    	        	
            	    	        	    throw nvae_d951s0;
            	    	        	}
            	    	        	switch (alt448) 
            	    	        	{
            	    	        	    case 1 :
            	    	        	        {
            	    	        	        	PushFollow(Follow._allow_key_in_schema_allow_disallow18408);
            	    	        	        	allow_key();
            	    	        	        	PopFollow();
            	    	        	        	if (state.failed) return ;
            	    	        	        
            	    	        	        }
            	    	        	        break;
            	    	        	    case 2 :
            	    	        	        {
            	    	        	        	PushFollow(Follow._disallow_key_in_schema_allow_disallow18412);
            	    	        	        	disallow_key();
            	    	        	        	PopFollow();
            	    	        	        	if (state.failed) return ;
            	    	        	        
            	    	        	        }
            	    	        	        break;
            	    	        	
            	    	        	}
            	    	        	
            	    	        	// ANYSCHEMA must close the optional tail. For ALLOW NONSCHEMA
            	    	        	// DISALLOW FOO, the tail is entered and the mismatch is raised
            	    	        	// here, at FOO.
            	    	        	PushFollow(Follow._anyschema_key_in_schema_allow_disallow18415);
            	    	        	anyschema_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;
            	    	        
            	    	        }
            	    	        break;
            	    	
            	    	}
            	    	
            	    
            	    }
            	    break;
            	case 2 :
            	    {
            	    	// A bare ANYSCHEMA after the leading word ends the clause, with nothing
            	    	// optional after it.
            	    	PushFollow(Follow._anyschema_key_in_schema_allow_disallow18420);
            	    	anyschema_key();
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
            LeaveRule("schema_allow_disallow", 446);
        }
        
        return ;
    }

    /// <summary>
    /// Reads one schema or element reference. It accepts exactly one DELIMITED_ID token and no
    /// other token form.
    /// </summary>
    [GrammarRule("xmlschema_url")]
    private void xmlschema_url()
    {   

        EnterRule("xmlschema_url", 447);
        try 
    	{
            {
            	// A token of any other type fails the Match. Outside backtracking that error is
            	// reported and recovered from in the catch block below.
            	Match(input,DELIMITED_ID,Follow._DELIMITED_ID_in_xmlschema_url18430); if (state.failed) return ;
            	
            }
            
        }
        catch (RecognitionException re)
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("xmlschema_url", 447);
        }
        
        return ;
    }

    /// <summary>
    /// Parses ( constraint [, constraint]... ) and returns a result whose inOutLineColumns
    /// collects, in source order, the column reported by each inline_outline_constraints call.
    /// </summary>
    [GrammarRule("in_out_line_constraints")]
    private PLSQLALLV1Parser.in_out_line_constraints_return in_out_line_constraints()
    {   
        // The Start token is recorded before anything is matched, so it is the opening parenthesis
        // on a successful parse.
        PLSQLALLV1Parser.in_out_line_constraints_return retval = new PLSQLALLV1Parser.in_out_line_constraints_return(this);
        retval.Start = input.LT(1);

        EnterRule("in_out_line_constraints", 448);
        	PLSQLALLV1Parser.inline_outline_constraints_return l1 = default(PLSQLALLV1Parser.inline_outline_constraints_return);

        	PLSQLALLV1Parser.inline_outline_constraints_return l2 = default(PLSQLALLV1Parser.inline_outline_constraints_return);

        // The column collection is created before the try block. The caller therefore always gets
        // a non-null QueryOutput, even when parsing fails early or is recovered from.
        retval.inOutLineColumns = new Talmerex.VisualExpert.ParserManagerV2.QueryOutput();
        try 
    	{
            {
            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_in_out_line_constraints18455); if (state.failed) return retval;
            	PushFollow(Follow._inline_outline_constraints_in_in_out_line_constraints18463);
            	l1 = inline_outline_constraints();
            	PopFollow();
            	if (state.failed) return retval;
            	// Columns are added only outside backtracking. That way a speculative pass that is
            	// later repeated for real does not add the same columns twice.
            	if ( state.backtracking == 0 )
            	{
            	  // When the sub-rule returns null, the default QueryOutputColumn is passed to
            	  // AddToColumns instead of dereferencing l1.
            	  retval.inOutLineColumns.AddToColumns((l1 != null ? l1.inOutLineColumn : default));
            	}
            	// The loop repeats while the next token is a COMMA. For (c1, c2, c3) it adds the
            	// first column before the loop and then two more inside it, leaving three entries.
            	do 
            	{
            	    int alt452 = 2;
            	    int LA452_0 = input.LA( 1 );
            	    
            	    if ( (LA452_0 == COMMA) ) 
            	    {
            	        alt452 = 1;
            	    }
            	    
            	    if (alt452 != 1) break;
            	
            	    Match(input,COMMA,Follow._COMMA_in_in_out_line_constraints18470); if (state.failed) return retval;
            	    PushFollow(Follow._inline_outline_constraints_in_in_out_line_constraints18475);
            	    l2 = inline_outline_constraints();
            	    PopFollow();
            	    if (state.failed) return retval;
            	    // This guard works the same way as the one for the first element. Each
            	    // additional constraint's column is appended only on a non-speculative parse.
            	    if ( state.backtracking == 0 )
            	    {
            	      retval.inOutLineColumns.AddToColumns((l2 != null ? l2.inOutLineColumn : default));
            	    }
            	} while (true);
            	
            	// The list must end with RIGHT_PAREN. If it does not, the columns gathered so far
            	// remain in retval, and the catch block recovers.
            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_in_out_line_constraints18481); if (state.failed) return retval;
            	// Stop is set to the last consumed token, the closing parenthesis, only on full
            	// success. Early returns and recovered errors leave Stop unset.
            	retval.Stop = input.LT(-1);
            	
            }
            
        }
        catch (RecognitionException re)
    	{
            // After reporting and recovering, the partially filled retval is still returned below,
            // so callers receive whatever columns were collected before the error.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("in_out_line_constraints", 448);
        }
        
        return retval;
    }
    }    
}
