/*
 * Parses variable references and select lists in SQL, and records how the parts link to each
 * other. An operand is a name, which may have a colon prefix, or a NOMBRE token. A name may be
 * followed by any chain of member access, bracketed indexes and parenthesised argument lists. An
 * operand may also be followed by an arithmetic operator and another operand. var_EXTEND_EXP
 * parses one operand and builds its link; when a suffix follows, it hands that link to var_EXTEND,
 * which walks the suffixes and calls var_EXTEND_EXP again for every index and argument, so the two
 * rules recurse into each other while sharing the caller's otherLinks list of lists. All
 * link-building and column collection runs only when state.backtracking is zero, and each rule
 * reports and recovers from its own recognition errors before returning its scope. select_columns
 * collects one ExpressionDetails per selCol and uses up to four tokens of lookahead to tell a
 * separating comma from a trailing one.
 */
#nullable disable
#pragma warning disable
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.ParserV2.Model;
	using Hashtable 	        = System.Collections.Hashtable;
	using System.CodeDom.Compiler;

	/// <summary>
	/// The GenericSQL parser.
	/// </summary>
	public partial class GenericSQLParser : BaseParser 
	{
		/// <summary>
		/// $ANTLR start "var_EXTEND"
		/// var_EXTEND[VESqlServerLink prevRuleLink, List<List<VESqlServerLink>> otherLinks, bool isScriptVariable] returns [VESqlServerLink retLink] :
		/// ( DOT sqlIDEx | LSQUARE var_EXTEND_EXP[otherLinks] (COMMA var_EXTEND_EXP[otherLinks] )* RSQUARE | LPAREN (var_EXTEND_EXP[otherLinks] (COMMA var_EXTEND_EXP[otherLinks] )* )? RPAREN )+ ;
		/// </summary>
		[GrammarRule("var_EXTEND")]
		private GenericSQLParser.var_EXTEND_return var_EXTEND(VESqlServerLink prevRuleLink, List<List<VESqlServerLink>> otherLinks, bool isScriptVariable)
		{
			// EnterRule here and LeaveRule in the finally block bracket the whole rule, so the
			// pair stays balanced on every exit path, including the early returns on state.failed
			// and any thrown recognition exception, since all of them sit inside the try.
			EnterRule("var_EXTEND", COLON); 
			// retval carries Start, Stop and retLink back to var_EXTEND_EXP; Start is the first
			// suffix token, read before anything is consumed.
			GenericSQLParser.var_EXTEND_return retval = new GenericSQLParser.var_EXTEND_return(this);
			retval.Start = input.LT(1);
			// One holder per call site: sqlIDEx2 feeds member links, and var_EXTEND_EXP5 and
			// var_EXTEND_EXP6 feed argument links, while index expressions contribute only through
			// the otherLinks entries that their own rule adds.
			Antlr.Runtime.ParserRuleReturnScope<IToken> sqlIDEx2 = default(ParserRuleReturnScope<IToken> );
			GenericSQLParser.var_EXTEND_EXP_return var_EXTEND_EXP3 = default(GenericSQLParser.var_EXTEND_EXP_return);
			GenericSQLParser.var_EXTEND_EXP_return var_EXTEND_EXP4 = default(GenericSQLParser.var_EXTEND_EXP_return);
			GenericSQLParser.var_EXTEND_EXP_return var_EXTEND_EXP5 = default(GenericSQLParser.var_EXTEND_EXP_return);
			GenericSQLParser.var_EXTEND_EXP_return var_EXTEND_EXP6 = default(GenericSQLParser.var_EXTEND_EXP_return);
	
	
			    	// currentLink starts at the link of the name that precedes the suffix chain
			    	// and moves only on a DOT member, so it always holds the deepest member
			    	// reached so far; indexes and calls never move it.
			    	VESqlServerLink currentLink = prevRuleLink;
			    	VESqlServerLink link = null;
			    	VESqlServerLink newLink = null;
			    	// extendedLinks collects every member link of this chain in source order
			    	// through AddToList; it lives only for this call.
			    	List<VESqlServerLink> extendedLinks = new List<VESqlServerLink>();
	
			try 
			{
			    // ( DOT sqlIDEx | LSQUARE var_EXTEND_EXP[otherLinks] (COMMA var_EXTEND_EXP[otherLinks] )* RSQUARE | LPAREN (var_EXTEND_EXP[otherLinks] (COMMA var_EXTEND_EXP[otherLinks] )* )? RPAREN )+
			    {
			    	// cnt7 counts completed suffixes; the rule needs at least one, and the default
			    	// branch uses this count to tell a normal end of the chain from an empty
			    	// chain.
			    	int cnt7 = 0;
			    	do
			    	{
			    	    // alt7 defaults to 4, the exit choice, and becomes 1, 2 or 3 only when the
			    	    // next token is DOT, LSQUARE or LPAREN; one token of lookahead is enough
			    	    // because each kind of suffix starts with its own token.
			    	    int alt7 = 4;
			    	    try 
			    	    {
			    	        switch ( input.LA(1) ) 
			    	        {
			    	        case DOT:
			    	        	{
			    	            alt7 = 1;
			    	            }
			    	            break;
			    	        case LSQUARE:
			    	        	{
			    	            alt7 = 2;
			    	            }
			    	            break;
			    	        case LPAREN:
			    	        	{
			    	            alt7 = 3;
			    	            }
			    	            break;
			    	        
			    	        }
			    	    }
			    	    finally {DebugExitDecision(7);}
			    	    switch (alt7) 
			    	    {
			    	    case 1 :
			    	        // DOT sqlIDEx
			    	        {
			    	        	// While backtracking, a failed Match or sub-rule sets state.failed
			    	        	// instead of throwing, which is why every match and sub-rule call
			    	        	// is followed by an immediate return on state.failed.
			    	        	Match(input,DOT,Follow._DOT_in_var_EXTEND1602);if (state.failed) return retval;
			    	        	// PushFollow and PopFollow keep the follow-set stack used by error
			    	        	// recovery inside sqlIDEx in step with this call site.
			    	        	PushFollow(Follow._sqlIDEx_in_var_EXTEND1620);
			    	        	sqlIDEx2 = sqlIDEx();
			    	        	PopFollow();
			    	        	if (state.failed) return retval;
			    	        	// Links are built only when not backtracking, so speculative
			    	        	// parses leave otherLinks and the link graph untouched and the
			    	        	// same input is never recorded twice.
			    	        	if ( (state.backtracking == 0) )
			    	        	{
			    	        	   
			    	        	    // The member name is resolved relative to currentLink; for
			    	        	    // a.b.c, b is resolved under a's link and c under b's, because
			    	        	    // each new link becomes the parent for the next suffix.
			    	        	    link = GetVariableLink(sqlIDEx2, currentLink);
			    	        	    currentLink = link;
			    	        	    // The member link goes into both the local chain and the
			    	        	    // caller's otherLinks, carrying the isScriptVariable flag
			    	        	    // handed in by var_EXTEND_EXP, so every member of :a.b.c
			    	        	    // carries the colon marking of a.
			    	        	    AddToList(extendedLinks, currentLink);
			    	        	    AddToOtherLinks(otherLinks, currentLink, isScriptVariable);
			    	        	    
			    	        	}
			    	        
			    	        }
			    	        break;
			    	    case 2 :
			    	        // LSQUARE var_EXTEND_EXP[otherLinks] (COMMA var_EXTEND_EXP[otherLinks] )* RSQUARE
			    	        {
			    	        	// Index suffix: each comma-separated index is parsed as a full
			    	        	// expression with the same otherLinks, so names inside the
			    	        	// brackets are recorded, but currentLink stays on the indexed
			    	        	// member; in a.b[i].c, c is still resolved under b's link.
			    	        	Match(input,LSQUARE,Follow._LSQUARE_in_var_EXTEND1654);if (state.failed) return retval;
			    	        	PushFollow(Follow._var_EXTEND_EXP_in_var_EXTEND1660);
			    	        	var_EXTEND_EXP3 = var_EXTEND_EXP(otherLinks);
			    	        	PopFollow();
			    	        	if (state.failed) return retval;
			    	        	// (COMMA var_EXTEND_EXP[otherLinks] )*
			    	        	do 
			    	        	{
			    	        	    int alt1 = 2;
			    	        	    try 
			    	        	    {
			    	        	    	int LA1_0 = input.LA(1);
			    	        	    	
			    	        	    	// A COMMA after an index means that another index follows;
			    	        	    	// any other token ends the list, and RSQUARE must come
			    	        	    	// next.
			    	        	    	if ( (LA1_0 == COMMA) )
			    	        	    	{
			    	        	    	    alt1 = 1;
			    	        	    	}
			    	        	    
			    	        	    }
			    	        	    finally {DebugExitDecision(1);}
			    	        		switch (alt1) 
			    	        		{
			    	        			case 1 :
			    	        			    // COMMA var_EXTEND_EXP[otherLinks]
			    	        			    {
			    	        			    	Match(input,COMMA,Follow._COMMA_in_var_EXTEND1670);if (state.failed) return retval;
			    	        			    	PushFollow(Follow._var_EXTEND_EXP_in_var_EXTEND1676);
			    	        			    	var_EXTEND_EXP4 = var_EXTEND_EXP(otherLinks);
			    	        			    	PopFollow();
			    	        			    	if (state.failed) return retval;
			    	        			    
			    	        			    }
			    	        			    break;
			    	        	
			    	        			default:
			    	        			    goto loop1;
			    	        	    }
			    	        	} while (true);
			    	        	
			    	        	loop1:
			    	        		;	// Stops C# compiler whinging that label 'loop1' has no statements
			    	        	
			    	        	Match(input,RSQUARE,Follow._RSQUARE_in_var_EXTEND1688);if (state.failed) return retval;
			    	        
			    	        }
			    	        break;
			    	    case 3 :
			    	        // LPAREN (var_EXTEND_EXP[otherLinks] (COMMA var_EXTEND_EXP[otherLinks] )* )? RPAREN
			    	        {
			    	        	// Call suffix: LPAREN is matched before the function link is set,
			    	        	// and the argument list below may be empty, as in f().
			    	        	Match(input,LPAREN,Follow._LPAREN_in_var_EXTEND1702);if (state.failed) return retval;
			    	        	if ( (state.backtracking == 0) )
			    	        	{
			    	        	   // SetLastLinkToFunctionLink is applied to currentLink before
			    	        	   // any argument is read, so the link is also marked for an empty
			    	        	   // call; the arguments that follow are then attached to this
			    	        	   // same link.
			    	        	   SetLastLinkToFunctionLink(currentLink); 
			    	        	}
			    	        	// (var_EXTEND_EXP[otherLinks] (COMMA var_EXTEND_EXP[otherLinks] )* )?
			    	        	int alt5 = 2;
			    	        	try 
			    	        	{
			    	        	    int LA5_0 = input.LA(1);
			    	        	    
			    	        	    // The argument list is entered only on tokens that can begin
			    	        	    // var_EXTEND_EXP, which is the same set its own first decision
			    	        	    // accepts, LPAREN included; any other token means RPAREN is
			    	        	    // expected at once.
			    	        	    if ( (LA5_0 == 9 || LA5_0 == 12 || LA5_0 == 21 || LA5_0 == 24 || LA5_0 == 27 || LA5_0 == 32 || LA5_0 == 35 || (LA5_0 >= DATE && LA5_0 <= DECODE) || LA5_0 == 45 || LA5_0 == 52 || (LA5_0 >= EXCEPT && LA5_0 <= EXEC) || LA5_0 == EXTRACT || (LA5_0 >= FETCH && LA5_0 <= FIRST) || LA5_0 == 79 || LA5_0 == 103 || LA5_0 == 105 || LA5_0 == 108 || LA5_0 == LPAREN || LA5_0 == 121 || LA5_0 == 124 || LA5_0 == 127 || LA5_0 == 132 || LA5_0 == 136 || (LA5_0 >= ONLY && LA5_0 <= OPTION) || LA5_0 == 141 || LA5_0 == 156 || LA5_0 == 164 || (LA5_0 >= TIME && LA5_0 <= TRIM) || LA5_0 == 178 || LA5_0 == 204 || LA5_0 == 207 || LA5_0 == 214 || LA5_0 == YES) )
			    	        	    {
			    	        	        alt5 = 1;
			    	        	    }
			    	        	}
			    	        	finally {DebugExitDecision(5);}
			    	        	switch (alt5) 
			    	        	{
			    	        	    case 1 :
			    	        	        // var_EXTEND_EXP[otherLinks] (COMMA var_EXTEND_EXP[otherLinks] )*
			    	        	        {
			    	        	        	PushFollow(Follow._var_EXTEND_EXP_in_var_EXTEND1718);
			    	        	        	var_EXTEND_EXP5 = var_EXTEND_EXP(otherLinks);
			    	        	        	PopFollow();
			    	        	        	if (state.failed) return retval;
			    	        	        	if ( (state.backtracking == 0) )
			    	        	        	{
			    	        	        	    
			    	        	        	    // Each argument's return scope is attached to the
			    	        	        	    // called link as a parameter, and its retLink, or
			    	        	        	    // null when the scope is missing, is passed to
			    	        	        	    // AddPBParameterToOtherLinks; for f(x, y) this runs
			    	        	        	    // for x here and for y in the loop below, in
			    	        	        	    // argument order.
			    	        	        	    SetParameterLinks(currentLink, var_EXTEND_EXP5);
			    	        	        	    AddPBParameterToOtherLinks(otherLinks, (var_EXTEND_EXP5 != null) ? var_EXTEND_EXP5.retLink : null);
			    	        	        	    
			    	        	        	}
			    	        	        	// (COMMA var_EXTEND_EXP[otherLinks] )*
			    	        	        	do 
			    	        	        	{
			    	        	        	    int alt2 = 2;
			    	        	        	    try 
			    	        	        	    {
			    	        	        	    	int LA2_0 = input.LA(1);
			    	        	        	    	
			    	        	        	    	// Only a COMMA continues the argument list; anything
			    	        	        	    	// else leaves the loop and falls through to the
			    	        	        	    	// RPAREN match.
			    	        	        	    	if ( (LA2_0 == COMMA) )
			    	        	        	    	{
			    	        	        	    	    alt2 = 1;
			    	        	        	    	}
			    	        	        	    
			    	        	        	    }
			    	        	        	    finally {DebugExitDecision(2);}
			    	        	        		switch (alt2) 
			    	        	        		{
			    	        	        			case 1 :
			    	        	        			    // COMMA var_EXTEND_EXP[otherLinks]
			    	        	        			    {
			    	        	        			    	Match(input,COMMA,Follow._COMMA_in_var_EXTEND1729);if (state.failed) return retval;
			    	        	        			    	PushFollow(Follow._var_EXTEND_EXP_in_var_EXTEND1735);
			    	        	        			    	var_EXTEND_EXP6 = var_EXTEND_EXP(otherLinks);
			    	        	        			    	PopFollow();
			    	        	        			    	if (state.failed) return retval;
			    	        	        			    	if ( (state.backtracking == 0) )
			    	        	        			    	{
			    	        	        			    	   
			    	        	        			    	    // Later arguments go through the same pair of calls
			    	        	        			    	    // against the same currentLink, so all arguments of
			    	        	        			    	    // one call hang off one function link.
			    	        	        			    	    SetParameterLinks(currentLink, var_EXTEND_EXP6);
			    	        	        			    	    AddPBParameterToOtherLinks(otherLinks, (var_EXTEND_EXP6 != null) ? var_EXTEND_EXP6.retLink : null);
			    	        	        			    	    
			    	        	        			    	}
			    	        	        			    
			    	        	        			    }
			    	        	        			    break;
			    	        	        	
			    	        	        			default:
			    	        	        			    goto loop2;
			    	        	        	    }
			    	        	        	} while (true);
			    	        	        	
			    	        	        	loop2:
			    	        	        		;	// Stops C# compiler whinging that label 'loop2' has no statements
			    	        	        
			    	        	        
			    	        	        }
			    	        	        break;
			    	        	
			    	        	} 
			    	        	
			    	        	// The same RPAREN match closes both empty and non-empty argument
			    	        	// lists.
			    	        	Match(input,RPAREN,Follow._RPAREN_in_var_EXTEND1752);if (state.failed) return retval;
			    	        
			    	        }
			    	        break;
			    	
			    	    default:
			    	    	    // When no suffix matches after at least one has been parsed, the
			    	    	    // chain simply ends; with none, backtracking marks the rule as
			    	    	    // failed, and otherwise an EarlyExitException is thrown and
			    	    	    // handled by the catch below.
			    	    	    if (cnt7 >= 1) goto loop7;
			    	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			    	            EarlyExitException eee7 =
			    	                new EarlyExitException(E, input);
			    	            DebugRecognitionException(eee7);
			    	            throw eee7;
			    	    }
			    	    // The count goes up only after a whole suffix is parsed, so a chain such
			    	    // as a.b[i](x) leaves the loop with cnt7 at 3.
			    	    cnt7++;
			    	} while (true);
			    	
			    	loop7:
			    		;	// Stops C# compiler whinging that label 'loop7' has no statements
			    	
			    
			    }
			
			    // Stop is the last token consumed, LT(-1), which is the closing token or name of
			    // the final suffix.
			    retval.Stop = input.LT(-1);
	
			    if ( (state.backtracking == 0) )
			    {
			        
			        // newLink is the last member link reached, or prevRuleLink itself when the
			        // chain holds only indexes and calls; for a(x) the result is still based on
			        // a's link, while for a.b(x) it is based on b's.
			        newLink = currentLink;
			        // SetReturnLinkForVarExtend fills retval.retLink by reference from that link;
			        // while backtracking this is skipped and retLink keeps its default.
			        SetReturnLinkForVarExtend(ref retval.retLink, newLink);
			        
			    }
			
			}
			catch (RecognitionException re) 
			{
				// Because the assignment above sits after the loop inside the try, a recognition
				// error leaves retLink unset; the error is reported, the input is resynchronised,
				// and retval is still returned.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("var_EXTEND", COLON); 
			}
			return retval;
		}

		/// <summary>
		/// $ANTLR start "var_EXTEND_EXP"
		/// var_EXTEND_EXP[List<List<VESqlServerLink>> otherLinks] returns [VESqlServerLink retLink] : ( COLON )? ( sqlIDEx (var_EXTEND[link, otherLinks, isScriptVariable])? |NOMBRE ) ( ( DIV |MINUS |MUL |PLUS ) var_EXTEND_EXP[otherLinks] )? |LPAREN var_EXTEND_EXP[otherLinks] RPAREN ;
		/// </summary>
		[GrammarRule("var_EXTEND_EXP")]
		private GenericSQLParser.var_EXTEND_EXP_return var_EXTEND_EXP(List<List<VESqlServerLink>> otherLinks)
		{
			// The rule reads one operand: either a name with an optional colon prefix and
			// suffixes, or a NOMBRE token, in both cases with an optional operator and a following
			// operand, or else a parenthesised operand.
			EnterRule("var_EXTEND_EXP", COMMA); 
			GenericSQLParser.var_EXTEND_EXP_return retval = new GenericSQLParser.var_EXTEND_EXP_return(this);
			retval.Start = input.LT(1);
			Antlr.Runtime.IToken NOMBRE7 = default(IToken);
			Antlr.Runtime.ParserRuleReturnScope<IToken> sqlIDEx8 = default(ParserRuleReturnScope<IToken> );
			GenericSQLParser.var_EXTEND_return var_EXTEND10 = default(GenericSQLParser.var_EXTEND_return);
			GenericSQLParser.var_EXTEND_EXP_return var_EXTEND_EXP12 = default(GenericSQLParser.var_EXTEND_EXP_return);
			GenericSQLParser.var_EXTEND_EXP_return var_EXTEND_EXP13 = default(GenericSQLParser.var_EXTEND_EXP_return);
	
	
			    	// currentLink becomes the link that this operand reports upward; it stays null
			    	// when nothing builds a link, for example while backtracking.
			    	VESqlServerLink currentLink = null;
			    	VESqlServerLink link = null;
			    	// isScriptVariable is local to each call and is set only by a leading COLON,
			    	// so in :a + b the flag covers a and its suffixes, while b is parsed by a
			    	// nested call that starts with it false.
			    	bool isScriptVariable = false;
			    	
			    	// Every call, including the nested ones for operands, indexes and arguments,
			    	// first asks CreateOtherLinkCollectionForExpression to prepare otherLinks for
			    	// a new expression; for the operand f(x, y) this runs once for the outer call
			    	// and once each for x and y.
			    	CreateOtherLinkCollectionForExpression(otherLinks);
	
			try 
			{
			    // ( COLON )? ( sqlIDEx (var_EXTEND[link, otherLinks, isScriptVariable])? |NOMBRE ) ( ( DIV |MINUS |MUL |PLUS ) var_EXTEND_EXP[otherLinks] )? |LPAREN var_EXTEND_EXP[otherLinks] RPAREN
			    int alt13 = 2;
			    try 
			    {
			    	int LA13_0 = input.LA(1);
			    	
			    	// Alternative 1 is taken on any token that can begin a name or NOMBRE operand,
			    	// alternative 2 on LPAREN, and any other token gives a NoViableAltException,
			    	// or just state.failed while backtracking.
			    	if ( (LA13_0 == 9 || LA13_0 == 12 || LA13_0 == 21 || LA13_0 == 24 || LA13_0 == 27 || LA13_0 == 32 || LA13_0 == 35 || (LA13_0 >= DATE && LA13_0 <= DECODE) || LA13_0 == 45 || LA13_0 == 52 || (LA13_0 >= EXCEPT && LA13_0 <= EXEC) || LA13_0 == EXTRACT || (LA13_0 >= FETCH && LA13_0 <= FIRST) || LA13_0 == 79 || LA13_0 == 103 || LA13_0 == 105 || LA13_0 == 108 || LA13_0 == 121 || LA13_0 == 124 || LA13_0 == 127 || LA13_0 == 132 || LA13_0 == 136 || (LA13_0 >= ONLY && LA13_0 <= OPTION) || LA13_0 == 141 || LA13_0 == 156 || LA13_0 == 164 || (LA13_0 >= TIME && LA13_0 <= TRIM) || LA13_0 == 178 || LA13_0 == 204 || LA13_0 == 207 || LA13_0 == 214 || LA13_0 == YES) )
			    	{
			    	    alt13 = 1;
			    	}
			    	else if ( (LA13_0 == LPAREN) )
			    	{
			    	    alt13 = 2;
			    	}
			    	else 
			    	{
			    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			    	    NoViableAltException nvae_d13s0 =
			    	        new NoViableAltException("", EQUAL, 0, input);
			    	
			    	    DebugRecognitionException(nvae_d13s0);
			    	    throw nvae_d13s0;
			    	}
			    }
			    finally {DebugExitDecision(13);}
			    switch (alt13) 
			    {
			        case 1 :
			            // ( COLON )? ( sqlIDEx (var_EXTEND[link, otherLinks, isScriptVariable])? |NOMBRE ) ( ( DIV |MINUS |MUL |PLUS ) var_EXTEND_EXP[otherLinks] )?
			            {
			            	// ( COLON )?
			            	int alt8 = 2;
			            	try 
			            	{
			            	    int LA8_0 = input.LA(1);
			            	    
			            	    // An optional leading COLON marks the operand and its whole suffix
			            	    // chain as a script variable.
			            	    if ( (LA8_0 == COLON) )
			            	    {
			            	        alt8 = 1;
			            	    }
			            	}
			            	finally {DebugExitDecision(8);}
			            	switch (alt8) 
			            	{
			            	    case 1 :
			            	        // COLON
			            	        {
			            	        	Match(input,COLON,Follow._COLON_in_var_EXTEND_EXP1792);if (state.failed) return retval;
			            	        	if ( (state.backtracking == 0) )
			            	        	{
			            	        	   isScriptVariable = true; 
			            	        	}
			            	        
			            	        }
			            	        break;
			            	
			            	}
			            	
			            	// ( sqlIDEx (var_EXTEND[link, otherLinks, isScriptVariable])? |NOMBRE )
			            	int alt11 = 2;
			            	try 
			            	{
			            	    int LA11_0 = input.LA(1);
			            	    
			            	    // After the optional colon the operand must be a name token or
			            	    // NOMBRE; any other token throws NoViableAltException, which the
			            	    // rule's own handler catches.
			            	    if ( (LA11_0 == 9 || LA11_0 == 12 || LA11_0 == 21 || LA11_0 == 24 || LA11_0 == 32 || LA11_0 == 35 || (LA11_0 >= DATE && LA11_0 <= DECODE) || LA11_0 == 45 || LA11_0 == 52 || (LA11_0 >= EXCEPT && LA11_0 <= EXEC) || LA11_0 == EXTRACT || (LA11_0 >= FETCH && LA11_0 <= FIRST) || LA11_0 == 79 || LA11_0 == 103 || LA11_0 == 105 || LA11_0 == 108 || LA11_0 == 121 || LA11_0 == 124 || LA11_0 == 132 || LA11_0 == 136 || (LA11_0 >= ONLY && LA11_0 <= OPTION) || LA11_0 == 141 || LA11_0 == 156 || LA11_0 == 164 || (LA11_0 >= TIME && LA11_0 <= TRIM) || LA11_0 == 178 || LA11_0 == 204 || LA11_0 == 207 || LA11_0 == 214 || LA11_0 == YES) )
			            	    {
			            	        alt11 = 1;
			            	    }
			            	    else if ( (LA11_0 == NOMBRE) )
			            	    {
			            	        alt11 = 2;
			            	    }
			            	    else 
			            	    {
			            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			            	        NoViableAltException nvae_d11s0 =
			            	            new NoViableAltException("", END, 0, input);
			            	    
			            	        DebugRecognitionException(nvae_d11s0);
			            	        throw nvae_d11s0;
			            	    }
			            	}
			            	finally {DebugExitDecision(11);}
			            	switch (alt11) 
			            	{
			            	    case 1 :
			            	        // sqlIDEx (var_EXTEND[link, otherLinks, isScriptVariable])?
			            	        {
			            	        	PushFollow(Follow._sqlIDEx_in_var_EXTEND_EXP1812);
			            	        	sqlIDEx8 = sqlIDEx();
			            	        	PopFollow();
			            	        	if (state.failed) return retval;
			            	        	if ( (state.backtracking == 0) )
			            	        	{
			            	        	   
			            	        	    // A bare name is resolved without a parent link and
			            	        	    // recorded in otherLinks before any suffix, so for a.b
			            	        	    // the entry for a comes ahead of the entry for b.
			            	        	    link = GetVariableLink(sqlIDEx8);     
			            	        	    AddToOtherLinks(otherLinks, link, isScriptVariable);     
			            	        	    currentLink = link;	  
			            	        	    
			            	        	}
			            	        	// (var_EXTEND[link, otherLinks, isScriptVariable])?
			            	        	int alt9 = 2;
			            	        	try 
			            	        	{
			            	        	    int LA9_0 = input.LA(1);
			            	        	    
			            	        	    // A suffix chain is entered only when the next token
			            	        	    // is DOT or falls in the LPAREN..LSQUARE token range,
			            	        	    // so var_EXTEND starts on a token from which its
			            	        	    // required first suffix can begin.
			            	        	    if ( (LA9_0 == DOT || LA9_0 >= LPAREN && LA9_0 <= LSQUARE) )
			            	        	    {
			            	        	        alt9 = 1;
			            	        	    }
			            	        	}
			            	        	finally {DebugExitDecision(9);}
			            	        	switch (alt9) 
			            	        	{
			            	        	    case 1 :
			            	        	        // var_EXTEND[link, otherLinks, isScriptVariable]
			            	        	        {
			            	        	        	PushFollow(Follow._var_EXTEND_in_var_EXTEND_EXP1827);
			            	        	        	// The name's link becomes var_EXTEND's parent, and
			            	        	        	// the flag is passed on so that member links inherit
			            	        	        	// the colon marking.
			            	        	        	var_EXTEND10 = var_EXTEND(link, otherLinks, isScriptVariable);
			            	        	        	PopFollow();
			            	        	        	if (state.failed) return retval;
			            	        	        	if ( (state.backtracking == 0) )
			            	        	        	{
			            	        	        	   // With suffixes, the operand reports the end of the
			            	        	        	   // chain instead of the bare name, for example b's
			            	        	        	   // link for a.b; a missing return scope gives null.
			            	        	        	   currentLink = (var_EXTEND10 != null) ? var_EXTEND10.retLink : null; 
			            	        	        	}
			            	        	        
			            	        	        }
			            	        	        break;
			            	        	
			            	        	}
			            	        
			            	        }
			            	        break;
			            	    case 2 :
			            	        // NOMBRE
			            	        {
			            	        	NOMBRE7=(IToken)Match(input,NOMBRE,Follow._NOMBRE_in_var_EXTEND_EXP1848);if (state.failed) return retval;
			            	        	if ( (state.backtracking == 0) )
			            	        	{
			            	        	   // A NOMBRE token gets its link from GetNumericLink and
			            	        	   // is recorded like a name, with the same colon flag,
			            	        	   // but takes no suffix chain.
			            	        	   link = GetNumericLink(NOMBRE7);
			            	        	   AddToOtherLinks(otherLinks, link, isScriptVariable); 
			            	        	   currentLink = link;
			            	        	   
			            	        	}
			            	        
			            	        }
			            	        break;
			            	
			            	}
			            	
			            	// ( ( DIV |MINUS |MUL |PLUS ) var_EXTEND_EXP[otherLinks] )?
			            	int alt12 = 2;
			            	try 
			            	{
			            	    int LA12_0 = input.LA(1);
			            	    
			            	    // An operator after the operand continues the expression, and the
			            	    // right side is parsed by a recursive call, so operators nest to
			            	    // the right with no precedence: a * b + c is read as a * (b + c).
			            	    if ( (LA12_0 == DIV || LA12_0 == MINUS || LA12_0 == MUL || LA12_0 == PLUS) )
			            	    {
			            	        alt12 = 1;
			            	    }
			            	}
			            	finally {DebugExitDecision(12);}
			            	switch (alt12) 
			            	{
			            	    case 1 :
			            	        // ( DIV |MINUS |MUL |PLUS ) var_EXTEND_EXP[otherLinks]
			            	        {
			            	        	// The operator is checked again and consumed directly;
			            	        	// resetting errorRecovery and failed at that point lets
			            	        	// later mismatches be reported normally again.
			            	        	if ( input.LA(1) == DIV || input.LA(1) == MINUS || input.LA(1) == MUL || input.LA(1) == PLUS ) 
			            	        	{
			            	        	    input.Consume();
			            	        	    state.errorRecovery = false;state.failed = false;
			            	        	}
			            	        	else 
			            	        	{
			            	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
			            	        	    MismatchedSetException mse = new MismatchedSetException(null, input);
			            	        	    DebugRecognitionException(mse);
			            	        	    throw mse;
			            	        	}
			            	        	
			            	        	PushFollow(Follow._var_EXTEND_EXP_in_var_EXTEND_EXP1897);
			            	        	// The right operand's return scope is not read, so
			            	        	// currentLink stays the left operand's link: for a + b the
			            	        	// rule returns a's link, and b is recorded only through
			            	        	// the otherLinks entries that its own call adds.
			            	        	var_EXTEND_EXP12 = var_EXTEND_EXP(otherLinks);
			            	        	PopFollow();
			            	        	if (state.failed) return retval;
			            	        
			            	        }
			            	        break;
			            	
			            	}
			            	
			            
			            }
			            break;
			        case 2 :
			            // LPAREN var_EXTEND_EXP[otherLinks] RPAREN
			            {
			            	// Parenthesised operand: the inner expression is parsed with the same
			            	// otherLinks, and after RPAREN the rule ends with no operator part of
			            	// its own.
			            	Match(input,LPAREN,Follow._LPAREN_in_var_EXTEND_EXP1915);if (state.failed) return retval;
			            	PushFollow(Follow._var_EXTEND_EXP_in_var_EXTEND_EXP1925);
			            	var_EXTEND_EXP13 = var_EXTEND_EXP(otherLinks);
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( (state.backtracking == 0) )
			            	{
			            	   // The inner expression's retLink becomes this operand's link, so
			            	   // (a.b) reports the same link as a.b, and null when the inner scope
			            	   // is missing.
			            	   currentLink = (var_EXTEND_EXP13 != null) ? var_EXTEND_EXP13.retLink : null; 
			            	}
			            	Match(input,RPAREN,Follow._RPAREN_in_var_EXTEND_EXP1934);if (state.failed) return retval;
			            
			            }
			            break;
			    
			    }
			    // Stop is the last consumed token, which is the last operand token or RPAREN.
			    retval.Stop = input.LT(-1);
	
			    if ( (state.backtracking == 0) )
			    {
			        
			        // SetReturnLinkForVarExtendExp fills retval.retLink by reference from
			        // currentLink and the colon flag; while backtracking this is skipped and
			        // retLink keeps its default.
			        SetReturnLinkForVarExtendExp(ref retval.retLink, currentLink, isScriptVariable);
			        
			    }
			
			}
			catch (RecognitionException re) 
			{
				// After a recognition error the input is resynchronised, and the caller receives a
				// scope whose retLink was never set, because the assignment above was skipped.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("var_EXTEND_EXP", COMMA); 
			}
			return retval;
		}

		// $ANTLR start "select_columns"
		// select_columns returns [List<ExpressionDetails> columns] : selCol ( COMMA selCol )* ( COMMA )? ;
		[GrammarRule("select_columns")]
		private GenericSQLParser.select_columns_return select_columns()
		{
			// Reads a select list as one selCol, then any number of comma-separated selCols, then
			// an optional trailing comma, collecting each column's ExpressionDetails in source
			// order.
			EnterRule("select_columns", COMMENT); 
			GenericSQLParser.select_columns_return retval = new GenericSQLParser.select_columns_return(this);
			retval.Start = input.LT(1);
			ExpressionDetails selCol14 = default(ExpressionDetails);
			ExpressionDetails selCol15 = default(ExpressionDetails);
	
	
			    	// The list is created before parsing starts, so even when an error cuts the
			    	// rule short the caller gets a list, either empty or holding the columns
			    	// parsed so far.
			    	retval.columns = new List<ExpressionDetails>();
	
			try 
			{
			    // selCol ( COMMA selCol )* ( COMMA )?
			    {
			    	PushFollow(Follow._selCol_in_select_columns1961);
			    	selCol14 = selCol();
			    	PopFollow();
			    	if (state.failed) return retval;
			    	if ( (state.backtracking == 0) )
			    	{
			    	   // Columns are added only when not backtracking, so a speculative parse
			    	   // returns an empty list.
			    	   retval.columns.Add(selCol14); 
			    	}
			    	// ( COMMA selCol )*
			    	do 
			    	{
			    	    int alt17 = 2;
			    	    try 
			    	    {
			    	    	int LA17_0 = input.LA(1);
			    	    	
			    	    	// A comma alone does not continue the list: the token after it, and
			    	    	// for some tokens the third or fourth token too, must be able to start
			    	    	// a selCol; otherwise the loop ends and the comma is left for the
			    	    	// optional trailing COMMA below.
			    	    	if ( (LA17_0 == COMMA) )
			    	    	{
			    	    	    switch ( input.LA(2) ) 
			    	    	    {
			    	    	    case 191:
			    	    	    	{
			    	    	    	// For this token after the comma, the decision looks one token
			    	    	    	// further, at LA(3), before it commits to another column.
			    	    	    	int LA17_3 = input.LA(3);
			    	    	    	
			    	    	    	if ( (LA17_3 == -1 || (LA17_3 >= 6 && LA17_3 <= 7) || (LA17_3 >= 9 && LA17_3 <= AS) || LA17_3 == 12 || LA17_3 == 15 || LA17_3 == 17 || (LA17_3 >= CARET && LA17_3 <= CASE) || (LA17_3 >= CHAINE && LA17_3 <= COLLECT) || LA17_3 == 28 || LA17_3 == 30 || (LA17_3 >= CONCAT && LA17_3 <= CONNECT) || LA17_3 == CONTENT || (LA17_3 >= DATE && LA17_3 <= DECODE) || LA17_3 == DESC || (LA17_3 >= DIV && LA17_3 <= DOT) || LA17_3 == DynamicIdentifier || (LA17_3 >= EQUAL && LA17_3 <= ESCAPE) || (LA17_3 >= EXCEPT && LA17_3 <= EXEC) || LA17_3 == 65 || LA17_3 == 71 || (LA17_3 >= FOR && LA17_3 <= FROM) || (LA17_3 >= GREATER && LA17_3 <= GROUP) || LA17_3 == 81 || LA17_3 == 90 || (LA17_3 >= INSERT && LA17_3 <= IS) || LA17_3 == KEY || (LA17_3 >= LEFT && LA17_3 <= LIKE) || (LA17_3 >= LPAREN && LA17_3 <= LSQUARE) || (LA17_3 >= MINUS && LA17_3 <= MULEQUAL) || LA17_3 == 121 || LA17_3 == 124 || (LA17_3 >= NOT && LA17_3 <= NOTEQUAL) || LA17_3 == 132 || LA17_3 == 136 || (LA17_3 >= OPTION && LA17_3 <= ORDER) || (LA17_3 >= PERCENT && LA17_3 <= PIPE) || LA17_3 == 149 || LA17_3 == 156 || (LA17_3 >= RIGHT && LA17_3 <= ROW) || LA17_3 == RPAREN || (LA17_3 >= SELECT && LA17_3 <= SEMI) || LA17_3 == 174 || LA17_3 == 178 || (LA17_3 >= TIME && LA17_3 <= TRIM) || LA17_3 == UNION || (LA17_3 >= USER && LA17_3 <= USING) || LA17_3 == VALUE || (LA17_3 >= WHERE && LA17_3 <= WITH) || LA17_3 == YES) )
			    	    	    	{
			    	    	    	    alt17 = 1;
			    	    	    	}
			    	    	    	}
			    	    	    	break;
			    	    	    case 74:
			    	    	    	{
			    	    	    	int LA17_4 = input.LA(3);
			    	    	    	
			    	    	    	if ( (LA17_4 == CURRENT) )
			    	    	    	{
			    	    	    	    alt17 = 1;
			    	    	    	}
			    	    	    	}
			    	    	    	break;
			    	    	    case 214:
			    	    	    	{
			    	    	    	// Here the decision may look as far as LA(4), the fourth token
			    	    	    	// counted from the comma, before it accepts another column.
			    	    	    	switch ( input.LA(3) ) 
			    	    	    	{
			    	    	    	case 191:
			    	    	    		{
			    	    	    		int LA17_5 = input.LA(4);
			    	    	    		
			    	    	    		if ( ((LA17_5 >= 9 && LA17_5 <= AS) || LA17_5 == 12 || LA17_5 == 21 || (LA17_5 >= CHAINE && LA17_5 <= CHECK) || LA17_5 == 32 || LA17_5 == 35 || (LA17_5 >= DATE && LA17_5 <= DECODE) || LA17_5 == 45 || LA17_5 == 50 || LA17_5 == 52 || LA17_5 == 63 || LA17_5 == 65 || LA17_5 == 103 || (LA17_5 >= LPAREN && LA17_5 <= LSQUARE) || LA17_5 == 121 || LA17_5 == 124 || LA17_5 == 132 || LA17_5 == 156 || (LA17_5 >= TIME && LA17_5 <= TRIM) || LA17_5 == 178 || LA17_5 == 204 || LA17_5 == 207 || LA17_5 == 214 || LA17_5 == YES) )
			    	    	    		{
			    	    	    		    alt17 = 1;
			    	    	    		}
			    	    	    		}
			    	    	    		break;
			    	    	    	case 24:
			    	    	    		{
			    	    	    		int LA17_6 = input.LA(4);
			    	    	    		
			    	    	    		if ( ((LA17_6 >= 9 && LA17_6 <= AS) || LA17_6 == 12 || LA17_6 == 21 || (LA17_6 >= CHAINE && LA17_6 <= CHECK) || LA17_6 == 32 || LA17_6 == 35 || (LA17_6 >= DATE && LA17_6 <= DECODE) || LA17_6 == 45 || LA17_6 == 50 || LA17_6 == 52 || LA17_6 == 63 || LA17_6 == 65 || LA17_6 == 103 || (LA17_6 >= LPAREN && LA17_6 <= LSQUARE) || LA17_6 == 121 || LA17_6 == 124 || LA17_6 == 132 || LA17_6 == 156 || (LA17_6 >= TIME && LA17_6 <= TRIM) || LA17_6 == 178 || LA17_6 == 204 || LA17_6 == 207 || LA17_6 == 214 || LA17_6 == YES) )
			    	    	    		{
			    	    	    		    alt17 = 1;
			    	    	    		}
			    	    	    		}
			    	    	    		break;
			    	    	    	case 21:
			    	    	    	case 23:
			    	    	    	case 52:
			    	    	    	case 113:
			    	    	    	case 153:
			    	    	    	case 160:
			    	    	    	case 184:
			    	    	    	case 208:
			    	    	    		{
			    	    	    		// These third tokens settle the choice without looking
			    	    	    		// further.
			    	    	    		alt17 = 1;
			    	    	    		}
			    	    	    		break;
			    	    	    	
			    	    	    	}
			    	    	    	}
			    	    	    	break;
			    	    	    case 5:
			    	    	    case 9:
			    	    	    case 10:
			    	    	    case 12:
			    	    	    case 21:
			    	    	    case 22:
			    	    	    case 23:
			    	    	    case 24:
			    	    	    case 27:
			    	    	    case 32:
			    	    	    case 34:
			    	    	    case 35:
			    	    	    case 36:
			    	    	    case 39:
			    	    	    case 40:
			    	    	    case 42:
			    	    	    case 43:
			    	    	    case 45:
			    	    	    case 47:
			    	    	    case 48:
			    	    	    case 52:
			    	    	    case 63:
			    	    	    case 64:
			    	    	    case 65:
			    	    	    case 70:
			    	    	    case 72:
			    	    	    case 87:
			    	    	    case 103:
			    	    	    case 105:
			    	    	    case 107:
			    	    	    case 108:
			    	    	    case 112:
			    	    	    case 113:
			    	    	    case 116:
			    	    	    case 118:
			    	    	    case 121:
			    	    	    case 124:
			    	    	    case 125:
			    	    	    case 127:
			    	    	    case 128:
			    	    	    case 131:
			    	    	    case 132:
			    	    	    case 149:
			    	    	    case 151:
			    	    	    case 153:
			    	    	    case 156:
			    	    	    case 164:
			    	    	    case 165:
			    	    	    case 178:
			    	    	    case 188:
			    	    	    case 189:
			    	    	    case 190:
			    	    	    case 192:
			    	    	    case 193:
			    	    	    case 194:
			    	    	    case 200:
			    	    	    case 204:
			    	    	    case 207:
			    	    	    case 218:
			    	    	    case 219:
			    	    	    case 220:
			    	    	    case 221:
			    	    	    case 222:
			    	    	    case 223:
			    	    	    case 224:
			    	    	    case 225:
			    	    	    case 226:
			    	    	    case 227:
			    	    	    case 228:
			    	    	    case 229:
			    	    	    case 230:
			    	    	    case 231:
			    	    	    case 232:
			    	    	    case 233:
			    	    	    case 234:
			    	    	    case 236:
			    	    	    	{
			    	    	    	// Tokens in this group start another column on their own, with
			    	    	    	// no further lookahead.
			    	    	    	alt17 = 1;
			    	    	    	}
			    	    	    	break;
			    	    	    
			    	    	    }
			    	    	}
			    	    }
			    	    finally {DebugExitDecision(17);}
			    		// alt17 is 1 only when one of the checks above accepted the tokens after
			    		// the comma; in every other case it stays 2 and the loop ends.
			    		switch (alt17) 
			    		{
			    			case 1 :
			    			    // COMMA selCol
			    			    {
			    			    	Match(input,COMMA,Follow._COMMA_in_select_columns1972);if (state.failed) return retval;
			    			    	PushFollow(Follow._selCol_in_select_columns1976);
			    			    	selCol15 = selCol();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( (state.backtracking == 0) )
			    			    	{
			    			    	   retval.columns.Add(selCol15); 
			    			    	}
			    			
			    			    }
			    			    break;
			    	
			    			default:
			    			    goto loop17;
			    	    }
			    	} while (true);
			    	
			    	loop17:
			    		;	// Stops C# compiler whinging that label 'loop17' has no statements
			    	
			    	// ( COMMA )?
			    	int alt18 = 2;
			    	try 
			    	{
			    	    int LA18_0 = input.LA(1);
			    	    
			    	    // A comma that the loop declined is consumed here as a trailing comma, so
			    	    // a, b, followed by a token that cannot start a column ends the list with
			    	    // two columns.
			    	    if ( (LA18_0 == COMMA) )
			    	    {
			    	        alt18 = 1;
			    	    }
			    	}
			    	finally {DebugExitDecision(18);}
			    	switch (alt18) 
			    	{
			    	    case 1 :
			    	        // COMMA
			    	        {
			    	        	Match(input,COMMA,Follow._COMMA_in_select_columns1988);if (state.failed) return retval;
			    	        
			    	        }
			    	        break;
			    	
			    	}
			    	
			    
			    }
	
			    // Stop is the last token consumed, which is either the trailing comma or the end
			    // of the last column.
			    retval.Stop = input.LT(-1);
	
			}
			catch (RecognitionException re) 
			{
				// On an error the columns gathered so far stay in retval.columns, and the rule
				// returns after recovery.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("select_columns", COMMENT); 
			}
			return retval;
		}
		// $ANTLR end "select_columns"

	}
}
#pragma warning restore
#nullable restore
