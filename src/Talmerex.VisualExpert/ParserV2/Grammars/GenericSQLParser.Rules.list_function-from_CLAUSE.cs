// $ANTLR 3.4 GenericSQL.g
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
using Antlr.Runtime;

	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.ParserV2.Model;


public partial class GenericSQLParser : BaseParser
{
    // $ANTLR start "list_function"
    // File: SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:2509:1: list_function[] returns [ExpressionDetails expLinks] : list_key LPAREN exp ( COMMA exp )? ( order )? RPAREN ;
    [Antlr.Runtime.GrammarRuleAttribute("list_function")]
	private GenericSQLParser.list_function_return list_function()
	{   
		// EnterRule is matched by LeaveRule in the finally block at the end, so the rule tracking
		// stays balanced on every exit. That includes the early returns taken when state.failed is
		// set.
		EnterRule("list_function",CURRENT);
		// The return scope is created before any token is consumed, so a caller always gets a
		// non-null result, even if the rule gives up on the first token.
		GenericSQLParser.list_function_return retval = new GenericSQLParser.list_function_return(this);
		// Start records the first lookahead token of the rule. Stop is only filled in after the
		// closing parenthesis matches, so an early return leaves Stop unset.
		retval.Start = input.LT(1);

		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> list_key109 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);

		GenericSQLParser.exp_return exp110 = default(GenericSQLParser.exp_return);

		GenericSQLParser.exp_return exp111 = default(GenericSQLParser.exp_return);

		System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> order112 = default(System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails>);


		// expLinks is created before parsing begins, so every early return hands back a non-null
		// ExpressionDetails. It holds whatever argument links were merged up to the point of
		// failure.
		retval.expLinks = new ExpressionDetails();
		// This stays null while backtracking, because CreateListFunctionLink only runs when
		// state.backtracking is 0. Every later helper that takes functionLink sits behind the same
		// guard, so none of them sees a link from a speculative pass.
		VESqlServerLink functionLink = null;
		// This flag becomes true only when the optional second expression is parsed for real. It
		// is read once, after the optional block, so the delimiter helper runs in both cases and
		// learns which case applies.
		bool delimiterPresent = false;

		try 
    	{
    	    // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:2520:5: ( list_key LPAREN exp ( COMMA exp )? ( order )? RPAREN )
    	    // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:2521:4: list_key LPAREN exp ( COMMA exp )? ( order )? RPAREN
    	    {
    	    	PushFollow(Follow._list_key_in_list_function3404);
    	    	list_key109 = list_key();
    	    	PopFollow();
    	    	// While backtracking, a mismatch sets state.failed instead of throwing, so the
    	    	// rule must stop at once. Carrying on would consume tokens for an alternative that
    	    	// has already been ruled out.
    	    	if (state.failed) return retval;
    	    	// Actions run only outside backtracking. A syntactic predicate may parse this text
    	    	// speculatively, and without this guard links would be recorded for alternatives
    	    	// that are later rejected, or recorded twice.
    	    	if (state.backtracking == 0)
    	    	{
    	    		// The function link is built from the list_key result before any argument is
    	    		// read, so each argument below can be attached to it in source order.
    	    		functionLink = CreateListFunctionLink(list_key109);
    	    	}
    	    	Match(input,LPAREN,Follow._LPAREN_in_list_function3408); if (state.failed) return retval;
    	    	PushFollow(Follow._exp_in_list_function3416);
    	    	exp110 = exp();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0)
    	    	{
    	    		// The first argument's links are merged into the rule's result. If exp
    	    		// returned no scope, the default value is passed on instead.
    	    		retval.expLinks.AddExpressionLinks((exp110 != null) ? exp110.expLinks : default(ExpressionDetails));
    	    		// The first argument is registered as a parameter of the function link.
    	    		// Because this runs before the optional second expression, the parameter order
    	    		// matches the written order.
    	    		AddParameterToFunctionLink(functionLink, exp110);
    	    	}
    	    	// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:2530:4: ( COMMA exp )?
    	    	int alt36 = 2;
    	    	try 
    			{
    				DebugEnterSubRule(36);
    				try 
    				{
    					DebugEnterDecision(36, decisionCanBacktrack[36]);
    					// One token of lookahead decides the branch. A COMMA right after the first
    					// expression selects the delimiter branch, and any other token leaves
    					// alt36 at 2 so the branch is skipped. For example, "(name, sep ORDER
    					// ...)" sees COMMA and takes it, while "(name ORDER ...)" sees ORDER and
    					// does not.
    					int LA36_0 = input.LA(1);
    					
    					if ((LA36_0 == COMMA))
    					{
    					    alt36 = 1;
    					}
    				}
    				finally 
    				{
    					DebugExitDecision(36);
    				}
    				switch (alt36) 
    				{
    				    case 1 :
    				        DebugEnterAlt(1);
    				        // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:0:0: COMMA exp
    				        {
    				        	Match(input,COMMA,Follow._COMMA_in_list_function3422); if (state.failed) return retval;
    				        	PushFollow(Follow._exp_in_list_function3428);
    				        	exp111 = exp();
    				        	PopFollow();
    				        	if (state.failed) return retval;
    				        	if (state.backtracking == 0)
    				        	{
    				        		// The flag is set only after the second expression parses
    				        		// without failure, so a comma followed by an unparsable
    				        		// expression never marks a delimiter as present.
    				        		delimiterPresent = true;
    				        		retval.expLinks.AddExpressionLinks((exp111 != null) ? exp111.expLinks : default(ExpressionDetails));
    				        		// The second expression becomes the next parameter of the
    				        		// function link, after the first argument added above.
    				        		AddParameterToFunctionLink(functionLink, exp111);
    				        	}
    				        
    				        }
    				        break;
    				
    				}
    			}
    			finally 
    			{
    				DebugExitSubRule(36);
    			}
    	    	if (state.backtracking == 0)
    	    	{
    	    		// This runs exactly once per successful pass, whether or not a second
    	    		// expression was found. It comes after both arguments have been attached, so
    	    		// anything it adds follows them on the function link.
    	    		AddDelimiterAsParameterLink(delimiterPresent, functionLink);
    	    	}
    	    	// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:2544:4: ( order )?
    	    	int alt37 = 2;
    	    	try 
    			{
    				DebugEnterSubRule(37);
    				try 
    				{
    					DebugEnterDecision(37, decisionCanBacktrack[37]);
    					// The optional ordering is entered only when the next token is ORDER.
    					// Otherwise the closing parenthesis is expected straight away.
    					int LA37_0 = input.LA(1);
    					
    					if ((LA37_0 == ORDER))
    					{
    					    alt37 = 1;
    					}
    				}
    				finally 
    				{
    					DebugExitDecision(37);
    				}
    				switch (alt37) 
    				{
    				    case 1 :
    				        DebugEnterAlt(1);
    				        // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:0:0: order
    				        {
    				        	PushFollow(Follow._order_in_list_function3444);
    				        	order112 = order();
    				        	PopFollow();
    				        	if (state.failed) return retval;
    				        	if (state.backtracking == 0)
    				        	{
    				        		// The ordering's expression list is combined with the rule's
    				        		// own links and with the function link, so the ordering
    				        		// columns are recorded against this same call.
    				        		AddOrderByClauseToListFunction(retval.expLinks, order112, functionLink);
    				        	}
    				        
    				        }
    				        break;
    				
    				}
    			}
    			finally 
    			{
    				DebugExitSubRule(37);
    			}
    	    	// The closing parenthesis is mandatory. If it is missing, Match either sets
    	    	// state.failed while backtracking or raises a RecognitionException, which the
    	    	// catch below handles.
    	    	Match(input,RPAREN,Follow._RPAREN_in_list_function3450); if (state.failed) return retval;
    	    	// LT(-1) is the last consumed token, here the closing parenthesis, so Start and
    	    	// Stop together cover the whole call text.
    	    	retval.Stop = input.LT(-1);
    	    	if (state.backtracking == 0)
    	    	{
    	    		// The expression type is set last, once every argument, the delimiter and the
    	    		// ordering have been attached to functionLink.
    	    		SetExpressionTypeLink(retval.expLinks, functionLink);
    	    	}
    	    
    	    }

    	}
    	catch (RecognitionException re) 
    	{
    		// The error is reported, then Recover skips input tokens to resynchronise using the
    		// follow sets pushed by the calling rules. The partly filled retval is still returned
    		// below.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	LeaveRule("list_function",CURRENT);
        }
        
        return retval;
    }
    // $ANTLR end "list_function"

    // $ANTLR start "from_CLAUSE"
    // File: SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3372:1: from_CLAUSE returns [List<ExpressionDetails> expLinks] : from_CLAUSE_Part ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )? ( join_Part )* ( COMMA from_CLAUSE_Part ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )? ( join_Part )* )* ( COMMA )? ;
    [Antlr.Runtime.GrammarRuleAttribute("from_CLAUSE")]
	private List<ExpressionDetails> from_CLAUSE()
	{   
		// This is paired with LeaveRule in the finally block. Unlike list_function, it passes
		// CURSOR rather than CURRENT.
		EnterRule("from_CLAUSE",CURSOR);
		List<ExpressionDetails> retval = null;

		List<ExpressionDetails> from_CLAUSE_Part265 = default(List<ExpressionDetails>);

		List<ExpressionDetails> join_Part267 = default(List<ExpressionDetails>);

		List<ExpressionDetails> from_CLAUSE_Part268 = default(List<ExpressionDetails>);

		List<ExpressionDetails> join_Part270 = default(List<ExpressionDetails>);


		// The list is created before parsing begins, so any early return yields a non-null list
		// with the links collected so far.
		retval = new List<ExpressionDetails>();

		try 
    	{
    	    // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3372:57: ( from_CLAUSE_Part ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )? ( join_Part )* ( COMMA from_CLAUSE_Part ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )? ( join_Part )* )* ( COMMA )? )
    	    // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3373:4: from_CLAUSE_Part ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )? ( join_Part )* ( COMMA from_CLAUSE_Part ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )? ( join_Part )* )* ( COMMA )?
    	    {
    	    	PushFollow(Follow._from_CLAUSE_Part_in_from_CLAUSE3474);
    	    	from_CLAUSE_Part265 = from_CLAUSE_Part();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0)
    	    	{
    	    		// from_CLAUSE_Part must return a non-null list here, because List.AddRange
    	    		// throws on a null collection.
    	    		retval.AddRange(from_CLAUSE_Part265);
    	    	}
    	    	// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3378:4: ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )?
    	    	int alt60 = 2;
    	    	try 
    			{
    				DebugEnterSubRule(60);
    				try 
    				{
    					DebugEnterDecision(60, decisionCanBacktrack[60]);
    					// The WITH option is taken only when WITH is followed by LPAREN and the
    					// syntactic predicate synpred27 also succeeds. In every other case alt60
    					// stays 2 and WITH is left unconsumed for whatever follows the FROM
    					// clause.
    					int LA60_0 = input.LA(1);
    					
    					if ((LA60_0 == WITH))
    					{
    					    int LA60_2 = input.LA(2);
    					    
    					    // The predicate runs a speculative parse with backtracking raised, so
    					    // the guarded actions inside the rules it calls record nothing during
    					    // this check.
    					    if ((LA60_2 == LPAREN) && (EvaluatePredicate(synpred27_GenericSQL_fragment)))
    					    {
    					        alt60 = 1;
    					    }
    					}
    				}
    				finally 
    				{
    					DebugExitDecision(60);
    				}
    				switch (alt60) 
    				{
    				    case 1 :
    				        DebugEnterAlt(1);
    				        // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3379:7: with_option_clause
    				        {
    				        	PushFollow(Follow._with_option_clause_in_from_CLAUSE3493);
    				        	with_option_clause();
    				        	PopFollow();
    				        	if (state.failed) return retval;
    				        
    				        }
    				        break;
    				
    				}
    			}
    			finally 
    			{
    				DebugExitSubRule(60);
    			}
    	    	// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3379:30: ( pivot_clause | unpivot_clause )?
    	    	int alt61 = 3;
    	    	try 
    			{
    				DebugEnterSubRule(61);
    				try 
    				{
    					DebugEnterDecision(61, decisionCanBacktrack[61]);
    					// PIVOT and UNPIVOT are tested in a decision of their own, right after the
    					// optional WITH option. This lets "WITH (...) PIVOT", a bare "PIVOT", or
    					// neither all parse, and alt61 stays 3 when neither keyword follows. Only
    					// the token positions of these clauses are consumed, since their results
    					// are not stored.
    					int LA61_0 = input.LA(1);
    					
    					if ((LA61_0 == PIVOT))
    					{
    					    alt61 = 1;
    					}
    					else if ((LA61_0 == UNPIVOT))
    					{
    					    alt61 = 2;
    					}
    				}
    				finally 
    				{
    					DebugExitDecision(61);
    				}
    				switch (alt61) 
    				{
    				    case 1 :
    				        DebugEnterAlt(1);
    				        // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3379:30: pivot_clause
    				        {
    				        	PushFollow(Follow._pivot_clause_in_from_CLAUSE3502);
    				        	pivot_clause();
    				        	PopFollow();
    				        	if (state.failed) return retval;
    				        
    				        }
    				        break;
    				    case 2 :
    				        DebugEnterAlt(2);
    				        // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3379:46: unpivot_clause
    				        {
    				        	PushFollow(Follow._unpivot_clause_in_from_CLAUSE3506);
    				        	unpivot_clause();
    				        	PopFollow();
    				        	if (state.failed) return retval;
    				        
    				        }
    				        break;
    				
    				}
    			}
    			finally 
    			{
    				DebugExitSubRule(61);
    			}
    	    	// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3380:4: ( join_Part )*
    	    	bool more62 = true;
    	    	do 
    	    	{
    	    	    int alt62 = 2;
    	    	    try 
    	    		{
    	    			DebugEnterSubRule(62);
    	    			try 
    	    			{
    	    			    DebugEnterDecision(62, decisionCanBacktrack[62]);
    	    			    // The join loop keeps going while the next token is one of the listed
    	    			    // join-starting token types. Any other token ends the loop, so zero
    	    			    // joins is valid.
    	    			    int LA62_0 = input.LA(1);
    	    			    
    	    			    if ((LA62_0 == 38 || LA62_0 == FULL || LA62_0 == 91 || LA62_0 == 98 || LA62_0 == 103 || LA62_0 == 108 || LA62_0 == NATURAL || LA62_0 == OUTER || LA62_0 == RIGHT))
    	    			    {
    	    			        alt62 = 1;
    	    			    }
    	    			}
    	    			finally 
    	    			{
    	    				DebugExitDecision(62);
    	    			}
    	    			switch (alt62) 
    	    			{
    	    			case 1 :
    	    				DebugEnterAlt(1);
    	    				// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3380:4: join_Part
    	    				{
    	    					PushFollow(Follow._join_Part_in_from_CLAUSE3518);
    	    					join_Part267 = join_Part();
    	    					PopFollow();
    	    					if (state.failed) return retval;
    	    					if (state.backtracking == 0)
    	    					{
    	    						// Join links are added to the result and then tagged as lying
    	    						// in the FROM clause. The source-part links added above are
    	    						// not tagged here.
    	    						retval.AddRange(join_Part267); SetLinkLocationType(join_Part267, VELinkLocationType.SQL_From);
    	    					}
    	    				
    	    				}
    	    				break;
    	    		
    	    			default:
    	    			    // Clearing the flag ends the do-while loop after the current pass,
    	    			    // with no further token consumed.
    	    			    more62 = false;
    	    			    break;
    	    			}
    	    		}
    	    		finally 
    	    		{
    	    			DebugExitSubRule(62);
    	    		}
    	    	} while (more62);

    	    	// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3382:4: ( COMMA from_CLAUSE_Part ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )? ( join_Part )* )*
    	    	bool more67 = true;
    	    	do 
    	    	{
    	    	    int alt67 = 2;
    	    	    try 
    	    		{
    	    			DebugEnterSubRule(67);
    	    			try 
    	    			{
    	    			    DebugEnterDecision(67, decisionCanBacktrack[67]);
    	    			    // A comma alone does not prove that another source follows, because a
    	    			    // single trailing comma is also accepted at the end. So this decision
    	    			    // looks up to three tokens ahead before committing.
    	    			    int LA67_0 = input.LA(1);
    	    			    
    	    			    if ((LA67_0 == COMMA))
    	    			    {
    	    			        int LA67_2 = input.LA(2);
    	    			        
    	    			        // When the token after the comma is TOUTID, the third token must
    	    			        // be one that can follow an identifier source; otherwise the loop
    	    			        // stops. For example, "a, b WHERE" sees COMMA, TOUTID and then
    	    			        // WHERE, which is inside the WHERE..WITH range, so alt67 becomes
    	    			        // 1.
    	    			        if ((LA67_2 == TOUTID))
    	    			        {
    	    			            int LA67_6 = input.LA(3);

    	    			            if ((LA67_6 == EOF || (LA67_6 >= 9 && LA67_6 <= AS) || LA67_6 == 12 || LA67_6 == CASE || (LA67_6 >= CHAINE && LA67_6 <= CHECK) || LA67_6 == COMMA || LA67_6 == 30 || (LA67_6 >= CONCAT && LA67_6 <= CONNECT) || LA67_6 == 35 || LA67_6 == 38 || (LA67_6 >= DATE && LA67_6 <= DECODE) || LA67_6 == 45 || LA67_6 == 50 || LA67_6 == DynamicIdentifier || (LA67_6 >= EXCEPT && LA67_6 <= EXEC) || LA67_6 == 65 || LA67_6 == 71 || (LA67_6 >= FOR && LA67_6 <= FULL) || LA67_6 == 79 || LA67_6 == 81 || LA67_6 == 91 || LA67_6 == 93 || LA67_6 == 98 || LA67_6 == 103 || LA67_6 == 108 || (LA67_6 >= LPAREN && LA67_6 <= LSQUARE) || LA67_6 == MINUSWORD || (LA67_6 >= NAME && LA67_6 <= NATURAL) || LA67_6 == 124 || LA67_6 == 132 || LA67_6 == 136 || LA67_6 == 139 || (LA67_6 >= ORDER && LA67_6 <= OUTER) || LA67_6 == PIVOT || (LA67_6 >= RCURLY && LA67_6 <= READ) || LA67_6 == RIGHT || LA67_6 == RPAREN || (LA67_6 >= SELECT && LA67_6 <= SEMI) || LA67_6 == 174 || LA67_6 == 178 || (LA67_6 >= TIME && LA67_6 <= TRIM) || LA67_6 == 199 || LA67_6 == UNPIVOT || (LA67_6 >= USER && LA67_6 <= USING) || LA67_6 == VALUE || (LA67_6 >= WHERE && LA67_6 <= WITH) || LA67_6 == YES))
    	    			            {
    	    			                alt67 = 1;
    	    			            }
    	    			        
    	    			        }
    	    			        else if ((LA67_2 == CASE || (LA67_2 >= CHAINE && LA67_2 <= CHECK) || LA67_2 == DynamicIdentifier || (LA67_2 >= LATERAL && LA67_2 <= LCURLY) || (LA67_2 >= LPAREN && LA67_2 <= LSQUARE) || LA67_2 == OUTER || LA67_2 == 153 || LA67_2 == 184 || LA67_2 == VALUES))
    	    			        {
    	    			            alt67 = 1;
    	    			        }
    	    			    
    	    			    }
    	    			}
    	    			finally 
    	    			{
    	    				DebugExitDecision(67);
    	    			}
    	    			switch (alt67) 
    	    			{
    	    			case 1 :
    	    				DebugEnterAlt(1);
    	    				// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3382:5: COMMA from_CLAUSE_Part ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )? ( join_Part )*
    	    				{
    	    					// The comma is matched only now, after the lookahead has confirmed
    	    					// another source follows.
    	    					Match(input,COMMA,Follow._COMMA_in_from_CLAUSE3533); if (state.failed) return retval;
    	    					PushFollow(Follow._from_CLAUSE_Part_in_from_CLAUSE3541);
    	    					from_CLAUSE_Part268 = from_CLAUSE_Part();
    	    					PopFollow();
    	    					if (state.failed) return retval;
    	    					if (state.backtracking == 0)
    	    					{
    	    						// The next source's links are appended after those of all
    	    						// earlier sources and their joins, so the list keeps the
    	    						// written order.
    	    						retval.AddRange(from_CLAUSE_Part268);
    	    					}
    	    					// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3387:4: ( with_option_clause ( pivot_clause | unpivot_clause )? | pivot_clause | unpivot_clause )?
    	    					if ((input.LA(1) == WITH) && (input.LA(2) == LPAREN) && (EvaluatePredicate(synpred27_GenericSQL_fragment)))
    	    					{
    	    						PushFollow(Follow._with_option_clause_in_from_CLAUSE3493);
    	    						with_option_clause();
    	    						PopFollow();
    	    						if (state.failed) return retval;
    	    					}
    	    					int alt64 = 3;
    	    					try 
    	    					{
    	    						DebugEnterSubRule(64);
    	    						try 
    	    						{
    	    						    DebugEnterDecision(64, decisionCanBacktrack[64]);
    	    						    // After a comma-separated source and its optional WITH option,
    	    						    // PIVOT or UNPIVOT is tested. alt64 stays 3 when neither
    	    						    // keyword follows.
    	    						    int LA64_0 = input.LA(1);
    	    						    
    	    						    if ((LA64_0 == PIVOT))
    	    						    {
    	    						        alt64 = 1;
    	    						    }
    	    						    else if ((LA64_0 == UNPIVOT))
    	    						    {
    	    						        alt64 = 2;
    	    						    }
    	    						}
    	    						finally 
    	    						{
    	    							DebugExitDecision(64);
    	    						}
    	    						switch (alt64) 
    	    						{
    	    						    case 1 :
    	    						        DebugEnterAlt(1);
    	    						        // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3387:30: pivot_clause
    	    						        {
    	    						        	PushFollow(Follow._pivot_clause_in_from_CLAUSE3563);
    	    						        	pivot_clause();
    	    						        	PopFollow();
    	    						        	if (state.failed) return retval;
    	    						        
    	    						        }
    	    						        break;
    	    						    case 2 :
    	    						        DebugEnterAlt(2);
    	    						        // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3387:46: unpivot_clause
    	    						        {
    	    						        	PushFollow(Follow._unpivot_clause_in_from_CLAUSE3567);
    	    						        	unpivot_clause();
    	    						        	PopFollow();
    	    						        	if (state.failed) return retval;
    	    						        
    	    						        }
    	    						        break;
    	    						
    	    						}
    	    					}
    	    					finally 
    	    					{
    	    						DebugExitSubRule(64);
    	    					}
    	    					// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3388:4: ( join_Part )*
    	    					bool more65 = true;
    	    					do 
    	    					{
    	    					    int alt65 = 2;
    	    					    try 
    	    						{
    	    							DebugEnterSubRule(65);
    	    							try 
    	    							{
    	    							    DebugEnterDecision(65, decisionCanBacktrack[65]);
    	    							    int LA65_0 = input.LA(1);
    	    							    
    	    							    // This uses the same join-start token set as the first
    	    							    // source's loop, so every source in the list accepts
    	    							    // joins the same way.
    	    							    if ((LA65_0 == 38 || LA65_0 == FULL || LA65_0 == 91 || LA65_0 == 98 || LA65_0 == 103 || LA65_0 == 108 || LA65_0 == NATURAL || LA65_0 == OUTER || LA65_0 == RIGHT))
    	    							    {
    	    							        alt65 = 1;
    	    							    }
    	    							}
    	    							finally 
    	    							{
    	    								DebugExitDecision(65);
    	    							}
    	    							switch (alt65) 
    	    							{
    	    							case 1 :
    	    								DebugEnterAlt(1);
    	    								// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3388:4: join_Part
    	    								{
    	    									PushFollow(Follow._join_Part_in_from_CLAUSE3586);
    	    									join_Part270 = join_Part();
    	    									PopFollow();
    	    									if (state.failed) return retval;
    	    									if (state.backtracking == 0)
    	    									{
    	    										// Joins after later sources are tagged as
    	    										// FROM-clause links in the same way as those after
    	    										// the first source.
    	    										retval.AddRange(join_Part270); SetLinkLocationType(join_Part270, VELinkLocationType.SQL_From);
    	    									}
    	    								
    	    								}
    	    								break;
    	    						
    	    							default:
    	    							    more65 = false;
    	    							    break;
    	    							}
    	    						}
    	    						finally 
    	    						{
    	    							DebugExitSubRule(65);
    	    						}
    	    					} while (more65);

    	    				
    	    				}
    	    				break;
    	    		
    	    			default:
    	    			    // The outer loop ends when the lookahead no longer proves a further
    	    			    // source, and any comma it saw is left in the input.
    	    			    more67 = false;
    	    			    break;
    	    			}
    	    		}
    	    		finally 
    	    		{
    	    			DebugExitSubRule(67);
    	    		}
    	    	} while (more67);

    	    	// SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3390:4: ( COMMA )?
    	    	int alt68 = 2;
    	    	try 
    			{
    				DebugEnterSubRule(68);
    				try 
    				{
    					DebugEnterDecision(68, decisionCanBacktrack[68]);
    					int LA68_0 = input.LA(1);
    					
    					// This accepts one trailing comma, either the one the source loop declined
    					// or one written after the last source. A second comma is not consumed
    					// here.
    					if ((LA68_0 == COMMA))
    					{
    					    alt68 = 1;
    					}
    				}
    				finally 
    				{
    					DebugExitDecision(68);
    				}
    				switch (alt68) 
    				{
    				    case 1 :
    				        DebugEnterAlt(1);
    				        // SQLParser\\Antlr\\GenericSQL\\GenericSQL.g:3390:4: COMMA
    				        {
    				        	Match(input,COMMA,Follow._COMMA_in_from_CLAUSE3605); if (state.failed) return retval;
    				        
    				        }
    				        break;
    				
    				}
    			}
    			finally 
    			{
    				DebugExitSubRule(68);
    			}
    	    
    	    }
    	}
    	catch (RecognitionException re) 
    	{
    		// A recognition error is reported, then Recover resynchronises the input. The method
    		// still returns the list gathered so far instead of throwing.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	LeaveRule("from_CLAUSE",CURSOR);
        }
        
        // The result may be partial after an early failure or recovery, but it is never null.
        return retval;
    }
    // $ANTLR end "from_CLAUSE"
}

} // namespace 
