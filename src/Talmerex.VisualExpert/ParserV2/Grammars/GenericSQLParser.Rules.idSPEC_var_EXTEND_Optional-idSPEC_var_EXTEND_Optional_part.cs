/*
 * Parses a variable or object reference that starts with a name and may be followed by any number
 * of suffixes: a dot or minus separator with another name, a square-bracket index list, or a
 * parenthesised argument list, then an optional FROM name FOR name tail. Each name becomes a link
 * in a chain held in All_links, and every later name is attached to the link before it. Call
 * arguments are tied to the current link as parameters. A shared list of lists is passed to every
 * nested expression and is processed together with the chain into the returned expression details.
 * All link-building actions run only when the parser is not backtracking, and a second rule
 * consumes exactly one dot, left parenthesis or left square bracket token.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class GenericSQLParser : BaseParser
{
    /// <summary>
    /// Token type numbers that the input.LA results below are compared against. Several tests use
    /// ranges and depend on these values staying adjacent. For example, LPAREN 112 and LSQUARE 113
    /// let a single range check accept exactly those two tokens, while the range from TIME 188 to
    /// TRIM 192 also admits the three token types numbered between them.
    /// </summary>
    public const int COMMA = 28;
    public const int DATE = 42;
    public const int DECODE = 43;
    public const int DOT = 50;
    public const int EXCEPT = 62;
    public const int EXEC = 63;
    public const int EXTRACT = 65;
    public const int FETCH = 71;
    public const int FIRST = 72;
    public const int FOR = 74;
    public const int FROM = 75;
    public const int KEEP = 100;
    public const int KEEPDEFAULTS = 101;
    public const int LPAREN = 112;
    public const int LSQUARE = 113;
    public const int MINUS = 116;
    public const int NOMBRE = 127;
    public const int ONLY = 138;
    public const int OPTION = 139;
    public const int RPAREN = 167;
    public const int RSQUARE = 168;
    public const int TIME = 188;
    public const int TRIM = 192;
    public const int YES = 236;


    /// <summary>
    /// Decides on each pass of the suffix loop whether another suffix follows. Predict is called on
    /// it with no null check, so it must be assigned before the rule first runs.
    /// </summary>
    private DFA425 dfa425;
    // $ANTLR start "idSPEC_var_EXTEND_Optional"
    // GenericSQL.g:4419:1: idSPEC_var_EXTEND_Optional returns [ExpressionDetails expLinks] : idKEY_no_NOMBRE ( ( ( DOT | MINUS ) ( ( DOT | MINUS ) )? idKEY_no_NOMBRE ) | ( LSQUARE var_EXTEND_EXP ( COMMA var_EXTEND_EXP )* ( COMMA )? RSQUARE ) | ( LPAREN (var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)? )? RPAREN ) )* ( FROM NOMBRE FOR NOMBRE )? ;
    [GrammarRule("idSPEC_var_EXTEND_Optional")]
    private idSPEC_var_EXTEND_Optional_return idSPEC_var_EXTEND_Optional()
    {   EnterRule("idSPEC_var_EXTEND_Optional", 100);
    	// Entry tracing is paired with TraceOut and LeaveRule in the outer finally. They therefore
    	// run on every exit path, including the early returns taken when state.failed is set.
    	TraceIn("idSPEC_var_EXTEND_Optional", 100);
    	// Start records the first token of the reference. Stop is filled in only after the whole
    	// reference has been read, suffixes and tail included.
    	idSPEC_var_EXTEND_Optional_return retval = new idSPEC_var_EXTEND_Optional_return(this) { Start = input.LT(1) };
    	// A fresh details object is created on every call, so a caller gets a non-null result even
    	// when the rule stops early after a failure or an error.
    	retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails();
    	// The most recent link in the chain. Each new name, dummy link and argument list attaches
    	// to whatever this holds at that moment.
    	Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink link = null;
    	// Ordered chain of every name link and dummy link in this reference, handed to the result
    	// in one call at the end.
    	List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink> All_links = new List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>();
    	// Shared by every nested index or argument expression: each var_EXTEND_EXP call receives
    	// this same list, and once the reference is complete ProcessOtherLinks reads it together
    	// with the result.
    	List<List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>> All_spec_pb_lists = new List<List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>>();
        try
    	{
        	DebugEnterRule(GrammarFileName, "idSPEC_var_EXTEND_Optional");
        	DebugLocation(4419, 1);
        	try
        	{
            	// GenericSQL.g:4420:2: ( idKEY_no_NOMBRE ( ( ( DOT | MINUS ) ( ( DOT | MINUS ) )? idKEY_no_NOMBRE ) | ( LSQUARE var_EXTEND_EXP ( COMMA var_EXTEND_EXP )* ( COMMA )? RSQUARE ) | ( LPAREN (var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)? )? RPAREN ) )* ( FROM NOMBRE FOR NOMBRE )? )
            	DebugEnterAlt(1);
            	// GenericSQL.g:4420:4: idKEY_no_NOMBRE ( ( ( DOT | MINUS ) ( ( DOT | MINUS ) )? idKEY_no_NOMBRE ) | ( LSQUARE var_EXTEND_EXP ( COMMA var_EXTEND_EXP )* ( COMMA )? RSQUARE ) | ( LPAREN (var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)? )? RPAREN ) )* ( FROM NOMBRE FOR NOMBRE )?
            	{
            	DebugLocation(4420, 4);
            	PushFollow(Follow._idKEY_no_NOMBRE_in_idSPEC_var_EXTEND_Optional12687);
            	idKEY_no_NOMBRE_return idKEY_no_NOMBRE24 = idKEY_no_NOMBRE();
            	PopFollow();
            	// While backtracking, a failed sub-rule sets state.failed instead of throwing.
            	// Each call is therefore followed by this check, which abandons the speculative
            	// attempt at once.
            	if (state.failed) return retval;
            	DebugLocation(4420, 19);
            	// Actions are skipped while backtracking, so a speculative parse that is later
            	// discarded leaves no links or statements behind and the same tokens can be parsed
            	// again for real.
            	if ( state.backtracking == 0 ) 
            	{
            	 		   // The first name starts the chain: its link is taken from its own
            	 		   // expression details, and its statements are copied into the result as
            	 		   // well. For a.b(x) this is the link for a.
            	 		   link = GetLinkFromExpressionDetails((idKEY_no_NOMBRE24!=null?idKEY_no_NOMBRE24.expLinks:null)); 
            	 		   AddToList(All_links, link);
            	 		   SetExpressionDetailsStatements(retval.expLinks, (idKEY_no_NOMBRE24!=null?idKEY_no_NOMBRE24.expLinks:null));
            		
            	}
            	DebugLocation(4424, 4);
            	// Suffixes may repeat in any order and number, so a.b[1](x).c is read as a name, a
            	// dot-name, an index list, an argument list and another dot-name.
            	do 
            	{
            	    // alt425 set to 1 means one more suffix follows, and 2 ends the loop. The
            	    // choice comes entirely from dfa425's prediction over the upcoming tokens.
            	    int alt425 = 2;
            	    try 
            	    {
            	    	alt425 = dfa425.Predict(input);
            	    }
            	    catch (NoViableAltException nvae) 
            	    {
            	    	throw;
            	    }

            		switch (alt425) 
            		{
            			case 1 :
            			    DebugEnterAlt(1);
            			    // GenericSQL.g:4421:3: ( ( ( DOT | MINUS ) ( ( DOT | MINUS ) )? idKEY_no_NOMBRE ) | ( LSQUARE var_EXTEND_EXP ( COMMA var_EXTEND_EXP )* ( COMMA )? RSQUARE ) | ( LPAREN (var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)? )? RPAREN ) )
            			    {
            			    DebugLocation(4421, 3);
            			    // GenericSQL.g:4421:3: ( ( ( DOT | MINUS ) ( ( DOT | MINUS ) )? idKEY_no_NOMBRE ) | ( LSQUARE var_EXTEND_EXP ( COMMA var_EXTEND_EXP )* ( COMMA )? RSQUARE ) | ( LPAREN (var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)? )? RPAREN ) )
            			    int alt424 = 3;
            			    try { DebugEnterSubRule(424);
            			    try 
            			    {
            			    	// A single token picks the suffix kind: DOT or MINUS starts a name
            			    	// part, LSQUARE an index list, LPAREN an argument list.
            			    	switch (input.LA(1))
            			    	{
            			    	case DOT:
            			    	case MINUS:
            			    		alt424 = 1;
            			    		break;
            			    	case LSQUARE:
            			    		alt424 = 2;
            			    		break;
            			    	case LPAREN:
            			    		alt424 = 3;
            			    		break;
            			    	default:
            			    		{
            			    			// While backtracking, an unexpected token only marks
            			    			// failure and returns. Otherwise a NoViableAltException is
            			    			// raised and handled by the catch at the end of the rule.
            			    			if (state.backtracking > 0) {state.failed = true; return retval;}
            			    			NoViableAltException nvae = new NoViableAltException("", 424, 0, input);
            			    			DebugRecognitionException(nvae);
            			    			throw nvae;
            			    		}
            			    	}
            			    }
            			    finally { }

            			    		switch (alt424) 
            			    		{
            			    			case 1 :
            			    			    DebugEnterAlt(1);
            			    			    // GenericSQL.g:4423:4: ( ( DOT | MINUS ) ( ( DOT | MINUS ) )? idKEY_no_NOMBRE )
            			    			    {
            			    			    DebugLocation(4423, 4);
            			    			    // GenericSQL.g:4423:4: ( ( DOT | MINUS ) ( ( DOT | MINUS ) )? idKEY_no_NOMBRE )
            			    			    DebugEnterAlt(1);
            			    			    // GenericSQL.g:4423:5: ( DOT | MINUS ) ( ( DOT | MINUS ) )? idKEY_no_NOMBRE
            			    			    {
            			    			    DebugLocation(4423, 5);
            			    			    // DOT and MINUS are accepted interchangeably as the
            			    			    // separator before a name. Consuming a matched token
            			    			    // clears errorRecovery and failed.
            			    			    if ( input.LA(1) == DOT || input.LA(1) == MINUS ) 
            			    			    {
            			    			        input.Consume();
            			    			        state.errorRecovery = false;
            			    			        state.failed = false;
            			    			    }
            			    			    else 
            			    			    {
            			    			        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            			    			        MismatchedSetException mse = new MismatchedSetException(null,input);
            			    			        DebugRecognitionException(mse);
            			    			        throw mse;
            			    			    }

            			    			    // GenericSQL.g:4423:21: ( ( DOT | MINUS ) )?
            			    			    int alt421 = 2;
            			    			    try { DebugEnterSubRule(421);
            			    			    try 
            			    			    {
            			    			    	int LA421_0 = input.LA(1);

            			    			    	// A second separator directly after the first, as in
            			    			    	// a..b, marks an empty part between two names.
            			    			    	if ( (LA421_0 == DOT || LA421_0 == MINUS) )
            			    			    	{
            			    			    	    alt421 = 1;
            			    			    	}
            			    			    }
            			    			    finally { }

            			    			    switch (alt421) 
            			    			    {
            			    			        case 1 :
            			    			            DebugEnterAlt(1);
            			    			            // GenericSQL.g:4423:22: ( DOT | MINUS )
            			    			            {
            			    			            DebugLocation(4423, 22);
            			    			            if ( input.LA(1) == DOT || input.LA(1) == MINUS ) 
            			    			            {
            			    			                input.Consume();
            			    			                state.errorRecovery = false;
            			    			                state.failed = false;
            			    			            }
            			    			            else 
            			    			            {
            			    			                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            			    			                MismatchedSetException mse = new MismatchedSetException(null,input);
            			    			                DebugRecognitionException(mse);
            			    			                throw mse;
            			    			            }

            			    			            if ( state.backtracking == 0 ) 
            			    			            {
            			    			              		 // For a doubled separator, a dummy link for the
            			    			              		 // default schema is added and becomes the current
            			    			              		 // link, so the following name attaches to it.
            			    			              		 // Tracing a..b, All_links becomes a, dummy, b, and b
            			    			              		 // is built with the dummy as its previous link.
            			    			              		 Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink dummyLink = CreateDefaultSchemaDummyLink(link);
            			    			              		 AddToList(All_links, dummyLink); 
            			    			              		 link = dummyLink;
            			    			             		
            			    			            }

            			    			            }
            			    			            break;

            			    			    }
            			    			    } finally { DebugExitSubRule(421); }

            			    			    DebugLocation(4429, 3);
            			    			    PushFollow(Follow._idKEY_no_NOMBRE_in_idSPEC_var_EXTEND_Optional12737);
            			    			    idKEY_no_NOMBRE_return idKEY_no_NOMBRE25 = idKEY_no_NOMBRE();
            			    			    PopFollow();
            			    			    if (state.failed) return retval;
            			    			    DebugLocation(4429, 23);
            			    			    if ( state.backtracking == 0 ) 
            			    			    {
            			    			      		 // GetIDKeyLink receives the previous link, so each
            			    			      		 // name is attached to the one before it. For a.b.c
            			    			      		 // the calls are (b, a) and then (c, b), and
            			    			      		 // All_links ends as a, b, c.
            			    			      		 link = GetIDKeyLink((idKEY_no_NOMBRE25!=null?idKEY_no_NOMBRE25.expLinks:null), link); 
            			    			      		 AddToList(All_links, link); 
            			    			      		 SetExpressionDetailsStatements(retval.expLinks, (idKEY_no_NOMBRE25!=null?idKEY_no_NOMBRE25.expLinks:null));
            			    			     		
            			    			    }

            			    			    }


            			    			    }
            			    			    break;
            			    			case 2 :
            			    			    DebugEnterAlt(2);
            			    			    // GenericSQL.g:4435:4: ( LSQUARE var_EXTEND_EXP ( COMMA var_EXTEND_EXP )* ( COMMA )? RSQUARE )
            			    			    {
            			    			    DebugLocation(4435, 4);
            			    			    // GenericSQL.g:4435:4: ( LSQUARE var_EXTEND_EXP ( COMMA var_EXTEND_EXP )* ( COMMA )? RSQUARE )
            			    			    DebugEnterAlt(1);
            			    			    // GenericSQL.g:4436:5: LSQUARE var_EXTEND_EXP ( COMMA var_EXTEND_EXP )* ( COMMA )? RSQUARE
            			    			    {
            			    			    DebugLocation(4436, 5);
            			    			    // An index list needs at least one expression before
            			    			    // RSQUARE, whereas an argument list may be empty.
            			    			    Match(input,LSQUARE,Follow._LSQUARE_in_idSPEC_var_EXTEND_Optional12753); if (state.failed) return retval;
            			    			    DebugLocation(4437, 5);
            			    			    PushFollow(Follow._var_EXTEND_EXP_in_idSPEC_var_EXTEND_Optional12764);
            			    			    // Index expressions receive only the shared list.
            			    			    // Unlike call arguments, they are not set as
            			    			    // parameters of the current link.
            			    			    var_EXTEND_EXP_return var_EXTEND_EXP26 = var_EXTEND_EXP(All_spec_pb_lists);
            			    			    PopFollow();
            			    			    if (state.failed) return retval;
            			    			    DebugLocation(4441, 5);
            			    			    do 
            			    			    {
            			    			        int alt422 = 2;
            			    			        try
            			    			        {
            			    			            int LA422_0 = input.LA(1);

            			    			            // A comma continues the list only when the token
            			    			            // after it can begin an expression. Any other comma
            			    			            // is left for the optional trailing comma. For [i,
            			    			            // j,], i is read, then comma plus j, and the loop
            			    			            // stops at the comma followed by RSQUARE.
            			    			            if ( (LA422_0 == COMMA) )
            			    			            {
            			    			                int LA422_1 = input.LA(2);

            			    			                // Start set for an expression. It includes 112,
            			    			                // which is LPAREN, so an index or an argument can
            			    			                // itself open with a parenthesis.
            			    			                if ( ((LA422_1 >= DATE && LA422_1 <= DECODE) || (LA422_1 >= EXCEPT && LA422_1 <= EXEC) || LA422_1 == EXTRACT || (LA422_1 >= FETCH && LA422_1 <= FIRST) || LA422_1 == NOMBRE || LA422_1 == ONLY || (LA422_1 >= OPTION && LA422_1 <= OPTION) || (LA422_1 >= TIME && LA422_1 <= TRIM) || LA422_1 == YES || LA422_1 == 9 || LA422_1 == 12 || LA422_1 == 21 || LA422_1 == 24 || LA422_1 == 27 || LA422_1 == 32 || LA422_1 == 35 || LA422_1 == 45 || LA422_1 == 52 || LA422_1 == 79 || LA422_1 == 103 || LA422_1 == 105 || LA422_1 == 108 || LA422_1 == 112 || LA422_1 == 121 || LA422_1 == 124 || LA422_1 == 132 || LA422_1 == 136 || LA422_1 == 141 || LA422_1 == 156 || LA422_1 == 164 || LA422_1 == 178 || LA422_1 == 204 || LA422_1 == 207 || LA422_1 == 214) )
            			    			                {
            			    			                    alt422 = 1;
            			    			                }


            			    			            }

            			    			        }
            			    			        finally { }
            			    			        switch (alt422) 
            			    			    	{
            			    			    		case 1 :
            			    			    		    DebugEnterAlt(1);
            			    			    		    // GenericSQL.g:4443:6: COMMA var_EXTEND_EXP
            			    			    		    {
            			    			    		    DebugLocation(4443, 6);
            			    			    		    Match(input,COMMA,Follow._COMMA_in_idSPEC_var_EXTEND_Optional12774); if (state.failed) return retval;
            			    			    		    DebugLocation(4444, 6);
            			    			    		    PushFollow(Follow._var_EXTEND_EXP_in_idSPEC_var_EXTEND_Optional12780);
            			    			    		    var_EXTEND_EXP_return var_EXTEND_EXP27 = var_EXTEND_EXP(All_spec_pb_lists);
            			    			    		    PopFollow();
            			    			    		    if (state.failed) return retval;

            			    			    		    }
            			    			    		    break;

            			    			    		default:
            			    			    		    goto loop422;
            			    			        }
            			    			    } while (true);

            			    			    loop422:
            			    			    	;	// Stops C# compiler whining that label 'loop422' has no statements

            			    			    DebugLocation(4450, 5);
            			    			    // GenericSQL.g:4450:6: ( COMMA )?
            			    			    int alt423 = 2;
            			    			    try
            			    			    {
            			    			        int LA423_0 = input.LA(1);

            			    			        // A single trailing comma is consumed and has no
            			    			        // effect on links.
            			    			        if ( (LA423_0 == COMMA) )
            			    			        {
            			    			            alt423 = 1;
            			    			        }
            			    			    }
            			    			    finally { }
            			    			    switch (alt423) 
            			    			    {
            			    			        case 1 :
            			    			            DebugEnterAlt(1);
            			    			            // GenericSQL.g:4450:6: COMMA
            			    			            {
            			    			            DebugLocation(4450, 6);
            			    			            Match(input,COMMA,Follow._COMMA_in_idSPEC_var_EXTEND_Optional12787); if (state.failed) return retval;

            			    			            }
            			    			            break;

            			    			    }

            			    			    DebugLocation(4453, 5);
            			    			    // Match sets state.failed on a mismatch while
            			    			    // backtracking, and the check after it turns that into
            			    			    // an early return.
            			    			    Match(input,RSQUARE,Follow._RSQUARE_in_idSPEC_var_EXTEND_Optional12796); if (state.failed) return retval;

            			    			    }


            			    			    }
            			    			    break;
            			    			case 3 :
            			    			    DebugEnterAlt(3);
            			    			    // GenericSQL.g:4457:4: ( LPAREN (var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)? )? RPAREN )
            			    			    {
            			    			    DebugLocation(4457, 4);
            			    			    // GenericSQL.g:4457:4: ( LPAREN (var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)? )? RPAREN )
            			    			    DebugEnterAlt(1);
            			    			    // GenericSQL.g:4458:5: LPAREN (var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)? )? RPAREN
            			    			    {
            			    			    DebugLocation(4458, 5);
            			    			    Match(input,LPAREN,Follow._LPAREN_in_idSPEC_var_EXTEND_Optional12803); if (state.failed) return retval;
            			    			    DebugLocation(4459, 5);
            			    			    if ( state.backtracking == 0 ) 
            			    			    {  
            			    			    	// The current link is marked as a function link as
            			    			    	// soon as the opening parenthesis is read, before
            			    			    	// any argument, so an empty list such as f() still
            			    			    	// marks f. In f(a)(b) both lists use the same link,
            			    			    	// because only a name part moves link on.
            			    			    	SetLastLinkToFunctionLink(link);
            			    			    }
            			    			    DebugLocation(4460, 5);
            			    			    // GenericSQL.g:4460:8: (var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)? )?
            			    			    int alt426 = 2;
            			    			    try { DebugEnterSubRule(426);
            			    			    try
            			    			    {
            			    			        int LA426_0 = input.LA(1);

            			    			        // The first argument is read only if the token after
            			    			        // LPAREN can begin an expression. Otherwise RPAREN
            			    			        // must follow directly.
            			    			        if ( ((LA426_0 >= DATE && LA426_0 <= DECODE) || (LA426_0 >= EXCEPT && LA426_0 <= EXEC) || LA426_0 == EXTRACT || (LA426_0 >= FETCH && LA426_0 <= FIRST) || LA426_0 == NOMBRE || LA426_0 == ONLY || (LA426_0 >= OPTION && LA426_0 <= OPTION) || (LA426_0 >= TIME && LA426_0 <= TRIM) || LA426_0 == YES || LA426_0 == 9 || LA426_0 == 12 || LA426_0 == 21 || LA426_0 == 24 || LA426_0 == 27 || LA426_0 == 32 || LA426_0 == 35 || LA426_0 == 45 || LA426_0 == 52 || LA426_0 == 79 || LA426_0 == 103 || LA426_0 == 105 || LA426_0 == 108 || LA426_0 == 112 || LA426_0 == 121 || LA426_0 == 124 || LA426_0 == 132 || LA426_0 == 136 || LA426_0 == 141 || LA426_0 == 156 || LA426_0 == 164 || LA426_0 == 178 || LA426_0 == 204 || LA426_0 == 207 || LA426_0 == 214) )
            			    			        {
            			    			            alt426 = 1;
            			    			        }
            			    			    }
            			    			    finally { }
            			    			    switch (alt426) 
            			    			    {
            			    			        case 1 :
            			    			            DebugEnterAlt(1);
            			    			            // GenericSQL.g:4461:6: var_EXTEND_EXP (COMMA var_EXTEND_EXP)* (COMMA)?
            			    			            {
            			    			            DebugLocation(4461, 6);
            			    			            PushFollow(Follow._var_EXTEND_EXP_in_idSPEC_var_EXTEND_Optional12818);
            			    			            var_EXTEND_EXP_return var_EXTEND_EXP28 = var_EXTEND_EXP(All_spec_pb_lists);
            			    			            PopFollow();
            			    			            if (state.failed) return retval;
            			    			            DebugLocation(4462, 6);
            			    			            if ( state.backtracking == 0 ) 
            			    			            {
            			    			              	 	// Each argument is set as a parameter of the current
            			    			              	 	// link. Its own link is also passed, together with
            			    			              	 	// the shared list, to AddPBParameterToOtherLinks,
            			    			              	 	// and null is passed when the argument result is
            			    			              	 	// null.
            			    			              	 	SetParameterLinks(link, var_EXTEND_EXP28);
            			    			              	 	AddPBParameterToOtherLinks(All_spec_pb_lists, (var_EXTEND_EXP28!=null?var_EXTEND_EXP28.retLink:null));
            			    			              	  

            			    			            }
            			    			            DebugLocation(4471, 6);
            			    			            do 
            			    			            {
            			    			                int alt428 = 2;
            			    			                try
            			    			                {
            			    			                    int LA428_0 = input.LA(1);

            			    			                    if ( (LA428_0 == COMMA) )
            			    			                    {
            			    			                        // This uses the same two-token check as the index
            			    			                        // list. For f(x, y,), x is read, then comma plus y;
            			    			                        // the comma followed by RPAREN stops the loop, the
            			    			                        // trailing comma is consumed and RPAREN closes the
            			    			                        // list.
            			    			                        int LA428_1 = input.LA(2);

            			    			                        if ( ((LA428_1 >= DATE && LA428_1 <= DECODE) || (LA428_1 >= EXCEPT && LA428_1 <= EXEC) || LA428_1 == EXTRACT || (LA428_1 >= FETCH && LA428_1 <= FIRST) || LA428_1 == NOMBRE || LA428_1 == ONLY || (LA428_1 >= OPTION && LA428_1 <= OPTION) || (LA428_1 >= TIME && LA428_1 <= TRIM) || LA428_1 == YES || LA428_1 == 9 || LA428_1 == 12 || LA428_1 == 21 || LA428_1 == 24 || LA428_1 == 27 || LA428_1 == 32 || LA428_1 == 35 || LA428_1 == 45 || LA428_1 == 52 || LA428_1 == 79 || LA428_1 == 103 || LA428_1 == 105 || LA428_1 == 108 || LA428_1 == 112 || LA428_1 == 121 || LA428_1 == 124 || LA428_1 == 132 || LA428_1 == 136 || LA428_1 == 141 || LA428_1 == 156 || LA428_1 == 164 || LA428_1 == 178 || LA428_1 == 204 || LA428_1 == 207 || LA428_1 == 214) )
            			    			                        {
            			    			                            alt428 = 1;
            			    			                        }


            			    			                    }

            			    			                }
            			    			                finally { }
            			    			                switch (alt428) 
            			    			            	{
            			    			            		case 1 :
            			    			            		    DebugEnterAlt(1);
            			    			            		    // GenericSQL.g:4473:7: COMMA var_EXTEND_EXP
            			    			            		    {
            			    			            		    DebugLocation(4473, 7);
            			    			            		    Match(input,COMMA,Follow._COMMA_in_idSPEC_var_EXTEND_Optional12830); if (state.failed) return retval;
            			    			            		    DebugLocation(4474, 7);
            			    			            		    PushFollow(Follow._var_EXTEND_EXP_in_idSPEC_var_EXTEND_Optional12836);
            			    			            		    var_EXTEND_EXP_return var_EXTEND_EXP29 = var_EXTEND_EXP(All_spec_pb_lists);
            			    			            		    PopFollow();
            			    			            		    if (state.failed) return retval;
            			    			            		    DebugLocation(4474, 29);
            			    			            		    if ( state.backtracking == 0 ) 
            			    			            		    {
            			    			            		       	 	// Later arguments get the same two calls as the
            			    			            		       	 	// first, in source order, so parameters are attached
            			    			            		       	 	// to the link in the order they appear.
            			    			            		       	 	SetParameterLinks(link, var_EXTEND_EXP29);
            			    			            		       	 	AddPBParameterToOtherLinks(All_spec_pb_lists, (var_EXTEND_EXP29!=null?var_EXTEND_EXP29.retLink:null));
            			    			            		      		
            			    			            		    }

            			    			            		    }
            			    			            		    break;

            			    			            		default:
            			    			            		    goto loop428;
            			    			                }
            			    			            } while (true);

            			    			            loop428:
            			    			            	;	// Stops C# compiler whining that label 'loop428' has no statements

            			    			            DebugLocation(4479, 6);
            			    			            // GenericSQL.g:4479:7: ( COMMA )?
            			    			            int alt429 = 2;
            			    			            try { DebugEnterSubRule(429);
            			    			            try
            			    			            {
            			    			                int LA429_0 = input.LA(1);

            			    			                if ( (LA429_0 == COMMA) )
            			    			                {
            			    			                    alt429 = 1;
            			    			                }
            			    			            }
            			    			            finally { }
            			    			            switch (alt429) 
            			    			            {
            			    			                case 1 :
            			    			                    DebugEnterAlt(1);
            			    			                    // GenericSQL.g:4479:7: COMMA
            			    			                    {
            			    			                    DebugLocation(4479, 7);
            			    			                    Match(input,COMMA,Follow._COMMA_in_idSPEC_var_EXTEND_Optional12850); if (state.failed) return retval;

            			    			                    }
            			    			                    break;

            			    			            }
            			    			            } finally { DebugExitSubRule(429); }


            			    			            }
            			    			            break;

            			    			    }
            			    			    } finally { DebugExitSubRule(426); }

            			    			    DebugLocation(4490, 5);
            			    			    // RPAREN is required even after a trailing comma.
            			    			    Match(input,RPAREN,Follow._RPAREN_in_idSPEC_var_EXTEND_Optional12867); if (state.failed) return retval;

            			    			    }


            			    			    }
            			    			    break;

            			    		}
            			    } finally { DebugExitSubRule(424); }

            			    }
            			    break;

            			default:
            			    goto loop425;
            	    }
            	} while (true);

            	loop425:
            		;	// Stops C# compiler whining that label 'loop425' has no statements

            	DebugLocation(4495, 4);
            	// GenericSQL.g:4495:4: ( FROM NOMBRE FOR NOMBRE )?
            	int alt427 = 2;
            	try { DebugEnterSubRule(427);
            	try
            	{
            	    // The optional FROM NOMBRE FOR NOMBRE tail is taken only when the next four
            	    // tokens are exactly those four types and the synpred82_GenericSQL_fragment
            	    // predicate also succeeds. Otherwise the tokens are left for the caller.
            	    int LA427_0 = input.LA(1);

            	    if ( (LA427_0 == FROM) )
            	    {
            	        int LA427_1 = input.LA(2);

            	        if ( (LA427_1 == NOMBRE) )
            	        {
            	            int LA427_3 = input.LA(3);

            	            if ( (LA427_3 == FOR) )
            	            {
            	                int LA427_4 = input.LA(4);

            	                if ( (LA427_4 == NOMBRE) )
            	                {
            	                    int LA427_5 = input.LA(5);

            	                    // EvaluatePredicate tries the fragment speculatively and
            	                    // rewinds the input, so this test consumes nothing, whichever
            	                    // way it goes.
            	                    if ( (EvaluatePredicate(synpred82_GenericSQL_fragment)) )
            	                    {
            	                        alt427 = 1;
            	                    }
            	                }
            	            }
            	        }
            	    }
            	}
            	finally { }
            	switch (alt427) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // GenericSQL.g:4496:6: FROM NOMBRE FOR NOMBRE
            	        {
            	        DebugLocation(4496, 6);
            	        // The tail is matched token by token and records no links or statements.
            	        Match(input,FROM,Follow._FROM_in_idSPEC_var_EXTEND_Optional12892); if (state.failed) return retval;
            	        DebugLocation(4497, 6);
            	        Match(input,NOMBRE,Follow._NOMBRE_in_idSPEC_var_EXTEND_Optional12894); if (state.failed) return retval;
            	        DebugLocation(4498, 6);
            	        Match(input,FOR,Follow._FOR_in_idSPEC_var_EXTEND_Optional12896); if (state.failed) return retval;
            	        DebugLocation(4499, 6);
            	        Match(input,NOMBRE,Follow._NOMBRE_in_idSPEC_var_EXTEND_Optional12898); if (state.failed) return retval;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(427); }

            	}

            	// Stop is the last token consumed, which LT(-1) returns after every suffix and the
            	// optional tail.
            	retval.Stop = input.LT(-1);

            	DebugLocation(4503, 3);
            	if ( state.backtracking == 0 ) 
            	{
            	 		// The chain and the shared list are handed over only after every suffix
            	 		// has been read, so the result sees the full chain in order. This happens
            	 		// only outside backtracking, and it is skipped when a RecognitionException
            	 		// ended the rule earlier.
            	 		SetExpressionDetailsLinks(retval.expLinks, All_links);
            	 		ProcessOtherLinks(retval.expLinks, All_spec_pb_lists);
            		
            	}
        	}
        	catch (RecognitionException re)
        	{
            	// A recognition error is reported, and the parser resynchronises instead of
            	// propagating the error. retval is still returned, holding the statements copied
            	// before the error but without the final SetExpressionDetailsLinks and
            	// ProcessOtherLinks calls.
            	ReportError(re);
            	DebugRecognitionException(re);

            	Recover(input,re);
        	}
        	finally
        	{
            	TraceOut("idSPEC_var_EXTEND_Optional", 100);
            	LeaveRule("idSPEC_var_EXTEND_Optional", 100);
        	}
        	DebugLocation(4504, 1);
        }
        finally { DebugExitRule(GrammarFileName, "idSPEC_var_EXTEND_Optional"); }
        // retval is returned on every path, and state.failed is what tells a caller that a
        // speculative attempt failed.
        return retval;

    }
    // $ANTLR end "idSPEC_var_EXTEND_Optional"

    // $ANTLR start "idSPEC_var_EXTEND_Optional_part"
    // GenericSQL.g: idSPEC_var_EXTEND_Optional_part : ( DOT | LPAREN | LSQUARE ) ;
    [GrammarRule("idSPEC_var_EXTEND_Optional_part")]
    private void idSPEC_var_EXTEND_Optional_part()
    {   EnterRule("idSPEC_var_EXTEND_Optional_part", 101);
    	TraceIn("idSPEC_var_EXTEND_Optional_part", 101);
        try
    	{
        	DebugEnterRule(GrammarFileName, "idSPEC_var_EXTEND_Optional_part");
        	try
        	{
            	DebugEnterAlt(1);
            	// ( DOT | LPAREN | LSQUARE )
            	{
            	// LPAREN and LSQUARE are 112 and 113, so this range accepts exactly those two
            	// besides DOT. MINUS, which the main rule accepts as a separator, is not accepted
            	// here.
            	if ( input.LA(1) == DOT || (input.LA(1) >= LPAREN && input.LA(1) <= LSQUARE) ) 
            	{
            	    input.Consume();
            	    state.errorRecovery = false;
            	    state.failed = false;
            	}
            	else 
            	{
            	    // A mismatch fails quietly while backtracking. Otherwise it throws, and the
            	    // catch below reports it and recovers, so the mismatch never leaves the rule.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    DebugRecognitionException(mse);
            	    throw mse;
            	}

            	}

            }
            catch (RecognitionException e)
            {
            	ReportError(e);
            	Recover(input, e);
            }
            finally
            {
            	TraceOut("idSPEC_var_EXTEND_Optional_part", 101);
            	LeaveRule("idSPEC_var_EXTEND_Optional_part", 101);
            }
        } finally { DebugExitRule(GrammarFileName, "idSPEC_var_EXTEND_Optional_part"); }
        return ;
    }
    // $ANTLR end "idSPEC_var_EXTEND_Optional_part"

} // End class GenericSQLParser
} // End namespace Talmerex.VisualExpert.ParserV2.Grammars
