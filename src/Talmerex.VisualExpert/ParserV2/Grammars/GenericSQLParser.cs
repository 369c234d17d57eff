/*
 * Parses one SQL statement embedded in application code and turns what it recognizes into
 * dependency links. sqlStmt first consumes any leading EXEC calls, then lets a lookahead DFA pick
 * one statement form. For selects, inserts, updates and deletes it opens a statement item from the
 * current and previous tokens, parses the clause, generates links from the result and then removes
 * that item. exec_statement_all, exec_statement and exec_function_name handle procedure calls:
 * they build a chain of links from a dotted name and hand it, with the parameters, to
 * GenerateLinksForSPCall, while next_value_for_clause records the function named after NEXT VALUE
 * FOR. All rules share the parser's token stream and backtracking state, and actions with side
 * effects run only when state.backtracking is zero, so speculative parses leave no links behind.
 */
using System;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using System.Collections.Generic;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
#pragma warning disable 168, 219
#pragma warning disable 162
	
	public partial class GenericSQLParser : BaseParser
	{

        /// <summary>
        /// Entry rule for one statement. Any recognition error inside it is reported and recovered
        /// in the outer catch, so the exception never reaches the caller.
        /// </summary>
        [GrammarRule("sqlStmt")]
        private void sqlStmt()
        {
            // EnterRule is paired with LeaveRule in the finally block, which runs on every exit
            // path, including the early returns on state.failed.
            EnterRule("sqlStmt", 6);
            // Results of the sub-rules stay null when their branch is not taken, and each branch
            // reads only its own.
            var exp_line = default(ExpressionDetails);
            var all = default(VESqlStatement);
            var all1 = default(List<VESqlStatement>);
            var all2 = default(List<VESqlStatement>);
            var insert1 = default(VESqlStatement);
            var update1 = default(VESqlStatement);
            var delete1 = default(VESqlStatement);
            var if_statement1 = default(ExpressionDetails);
            var exp1 = default(exp_return);

                // IE marks the first token of the part being recorded and is refreshed from LT(1)
                // before each statement item is created.
                IToken IE=null;


                // Statement items are created before a clause and removed after its links are
                // generated; t16 is reused by the select, insert, update and delete branches.
                var t16 = default(VEParserItemBase);
                var t17 = default(VEParserItemBase);
                var ntmp1 = default(VEParserItemBase);


            // Like every action here, this runs only outside speculation, so a syntactic predicate
            // never touches the item state.
            if (state.backtracking == 0)
            {
            IE = input.LT(1);
            }

            try
            {
                {
                    // ( exec_statement_all )*
                    while (true)
                    {
                        // Checked on every pass, including the first, so an empty statement, or
                        // one made only of EXEC calls, leaves the rule here and the statement-form
                        // choice below is never attempted.
                        if (input.LA(1) == TokenTypes.EndOfFile || input.LA(1) == SEMI)
                            return ;

                        // dfa8 decides whether another leading EXEC call follows; any other
                        // prediction ends the loop and passes control to the statement forms.
                        int alt8 = 2;
                        alt8 = dfa8.Predict(input);
                        if (alt8 != 1)
                            break;

                        // Each call's links are generated inside exec_statement, so nothing is
                        // collected at this level.
                        exec_statement_all();
                        if (state.failed) return ;
                    }

                    // dfa11 picks one of the 13 statement forms below from lookahead.
                    int alt11 = 13;
                    alt11 = dfa11.Predict(input);
                    switch (alt11) 
                    {
                        case 1 :
                            // ( select_KEYWORD sel ( ext_SEL )? )+
                            {
                            // cnt10 counts the selects parsed, and at least one is required. If
                            // the first token is not a select keyword, an EarlyExitException is
                            // thrown, or, while backtracking, state.failed is set instead so the
                            // predicate fails quietly.
                            int cnt10 = 0;
                            while (true)
                            {
                                int alt10 = 2;
                                int LA10_0 = input.LA(1);
                                // Any token type from SELECT to SELECTBLOB inclusive starts
                                // another select, so several selects in a row are handled in one
                                // call, each with its own item.
                                if ((LA10_0 >= SELECT && LA10_0 <= SELECTBLOB)) {
                                    alt10 = 1;
                                }
                                if (alt10 != 1)
                                {
                                    if (cnt10 >= 1)
                                        break;
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    EarlyExitException eee10 = new EarlyExitException(10, input);
                                    throw eee10;
                                }

                                if ( (state.backtracking==0) )
                                {
                                          	     // The new item spans from the current token IE back
                                          	     // to the previous token LT(-1), and it stays open
                                          	     // until RemoveLastContainer at the end of this
                                          	     // iteration.
                                          	     IE = input.LT(1);
                                          	     t16 = CreateStatementItem(IE, input.LT(-1), VEItemType.SQL_Select);
                                }
                                // PushFollow and PopFollow bracket each sub-rule call so that
                                // error recovery knows which tokens may follow it.
                                PushFollow(Follow._select_KEYWORD_in_sqlStmt244);
                                exp_line = select_KEYWORD();
                                PopFollow();
                                if (state.failed) return ;
                                PushFollow(Follow._sel_in_sqlStmt248);
                                all = sel();
                                PopFollow();
                                if (state.failed) return ;
                                if ( (state.backtracking==0) )
                                {
                                          	    // The details captured by select_KEYWORD, together
                                          	    // with item t16, are attached to the statement
                                          	    // returned by sel before links are generated from
                                          	    // that statement.
                                          	    AddSelectKeywordExpressionDetailsToStatement(all, exp_line, t16);
                                                GenerateLinksFromStatement(all);
                                }
                                // ( ext_SEL )?
                                int alt9 = 2;
                                int LA9_0 = input.LA(1);
                                // Tokens 62, 93, 117 and UNION open the optional extension
                                // (ext_SEL); any other token ends this select.
                                if ((LA9_0 == 62 || LA9_0 == 93 || LA9_0 == 117 || LA9_0 == UNION)) {
                                    alt9 = 1;
                                }
                                switch (alt9) 
                                {
                                    case 1 :
                                        {
                                        if ( (state.backtracking==0) )
                                        {
                                                  	    	// A second item, t17, is opened for the extension
                                                  	    	// and passed into ext_SEL. It is removed right after
                                                  	    	// its links are generated and before t16 is removed,
                                                  	    	// so items close in reverse order of creation.
                                                  	    	IE = input.LT(1);
                                                  	    	t17 = CreateStatementItem(IE, input.LT(-1), VEItemType.SQL_Select);
                                        }
                                        PushFollow(Follow._ext_SEL_in_sqlStmt282);
                                        all1 = ext_SEL(t17);
                                        PopFollow();
                                        if (state.failed) return ;
                                        if ( (state.backtracking==0) )
                                        {
                                                  	    GenerateLinksFromStatement(all1);
                                                  	    RemoveLastContainer(t17);
                                        }

                                        }
                                        break;

                                }

                                if ( (state.backtracking==0) )
                                {
                                  	    // Closes the item opened for this select, after any
                                  	    // extension's item, at the end of every iteration that
                                  	    // completes.
                                  	    RemoveLastContainer(t16);
                                }

                                cnt10++;
                            }

                            }
                            break;
                        case 2 :
                            // ( sel_Start )
                            {
                            // sel_Start receives the item directly and returns a list of
                            // statements; links are generated from the whole list before the item
                            // is removed.
                            if ( (state.backtracking==0) )
                            {
                              	     	    IE = input.LT(1);
                              	     	    ntmp1 = CreateStatementItem(IE, input.LT(-1), VEItemType.SQL_Select);
                            }
                            PushFollow(Follow._sel_Start_in_sqlStmt345);
                            all2 = sel_Start(ntmp1);
                            PopFollow();
                            if (state.failed) return ;
                            if ( (state.backtracking==0) )
                            {
                                    	    GenerateLinksFromStatement(all2);
                                    	    RemoveLastContainer(ntmp1);
                            }

                            }
                            break;
                        case 3 :
                            // ( with_clause )
                            {
                            // WITH clauses, CHECK expressions, DROP and CREATE are parsed here
                            // without generating any links in this rule.
                            PushFollow(Follow._with_clause_in_sqlStmt365);
                            with_clause();
                            PopFollow();
                            if (state.failed) return ;

                            }
                            break;
                        case 4 :
                            // ( CHECK exp )
                            {
                            Match(input,CHECK,Follow._CHECK_in_sqlStmt378); if (state.failed) return ;
                            PushFollow(Follow._exp_in_sqlStmt380);
                            exp();
                            PopFollow();
                            if (state.failed) return ;

                            }
                            break;
                        case 5 :
                            // ( insert )
                            {
                            // Insert, update and delete follow the select pattern: open an item of
                            // the matching VEItemType, parse, generate links from the returned
                            // statement, then remove the item.
                            if ( (state.backtracking==0) )
                            {
                                      	     IE = input.LT(1);
                                      	     t16 = CreateStatementItem(IE, input.LT(-1), VEItemType.SQL_Insert);
                            }
                            PushFollow(Follow._insert_in_sqlStmt401);
                            insert1 = insert();
                            PopFollow();
                            if (state.failed) return ;
                            if ( (state.backtracking==0) )
                            {
                                    	    GenerateLinksFromStatement(insert1);
                                    	    RemoveLastContainer(t16);
                            }

                            }
                            break;
                        case 6 :
                            // ( update )
                            {
                            if ( (state.backtracking==0) )
                            {
                              	     IE = input.LT(1);
                              	     t16 = CreateStatementItem(IE, input.LT(-1), VEItemType.SQL_Update);
                            }
                            PushFollow(Follow._update_in_sqlStmt421);
                            update1 = update();
                            PopFollow();
                            if (state.failed) return ;
                            if ( (state.backtracking==0) )
                            {
                                    	    GenerateLinksFromStatement(update1);
                                    	    RemoveLastContainer(t16);
                            }

                            }
                            break;
                        case 7 :
                            // ( delete )
                            {
                            if ( (state.backtracking==0) )
                            {
                                      	     IE = input.LT(1);
                                      	     t16 = CreateStatementItem(IE, input.LT(-1), VEItemType.SQL_Delete);
                            }
                            PushFollow(Follow._delete_in_sqlStmt440);
                            delete1 = delete();
                            PopFollow();
                            if (state.failed) return ;
                            if ( (state.backtracking==0) )
                            {
                              	    GenerateLinksFromStatement(delete1);
                              	    RemoveLastContainer(t16);
                            }

                            }
                            break;
                        case 8 :
                            // ( drop )
                            {
                            PushFollow(Follow._drop_in_sqlStmt451);
                            drop();
                            PopFollow();
                            if (state.failed) return ;

                            }
                            break;
                        case 9 :
                            // ( create )
                            {
                            PushFollow(Follow._create_in_sqlStmt456);
                            create();
                            PopFollow();
                            if (state.failed) return ;

                            }
                            break;
                        case 10 :
                            // ( if_statement )
                            {
                            PushFollow(Follow._if_statement_in_sqlStmt469);
                            if_statement1 = if_statement();
                            PopFollow();
                            // The if_statement result passes through CallExpOnIfStatementFailure
                            // before state.failed is checked, so GenerateLinksForSPCall receives
                            // whatever that call returns rather than the raw result.
                            if_statement1 = CallExpOnIfStatementFailure(if_statement1);
                            if (state.failed) return ;
                            if ( (state.backtracking==0) )
                            {
                                          GenerateLinksForSPCall(if_statement1);
                            }

                            }
                            break;
                        case 11 :
                            // ( exp )
                            {
                            // A bare expression is treated as a possible procedure call, and its
                            // expLinks go to GenerateLinksForSPCall.
                            PushFollow(Follow._exp_in_sqlStmt480);
                            exp1 = exp();
                            PopFollow();
                            if (state.failed) return ;
                            if ( (state.backtracking==0) )
                            {
                              	    GenerateLinksForSPCall(exp1.expLinks);
                            }

                            }
                            break;
                        case 12 :
                            // ( SET ( options { greedy=false; } : . )* )
                            {
                            // After SET, the rest of the statement is skipped up to a semicolon or
                            // end of input instead of being parsed; while backtracking, only the
                            // SET token itself is matched.
                            Match(input,SET,Follow._SET_in_sqlStmt494); if (state.failed) return ;
                            if ( (state.backtracking==0) )
                            {
                                      	     SkipUntilSEMIOrEOF();
                            }

                            }
                            break;
                        case 13 :
                            // ( COMMIT )
                            {
                            // COMMIT is matched and nothing is recorded for it.
                            Match(input,COMMIT,Follow._COMMIT_in_sqlStmt503); if (state.failed) return ;

                            }
                            break;

                    }

                    // ( with_nc_clause )?
                    int alt12 = 2;
                    // The trailing WITH clause is taken only when the next token is WITH and the
                    // synpred6 fragment parses speculatively, so a WITH that begins something else
                    // is left unconsumed.
                    int LA12_0 = input.LA(1);
                    if ((LA12_0 == WITH) && EvaluatePredicate(new System.Action(synpred6_GenericSQL_fragment))) {
                        alt12 = 1;
                    }
                    switch (alt12) 
                    {
                        case 1 :
                            {
                            PushFollow(Follow._with_nc_clause_in_sqlStmt517);
                            with_nc_clause();
                            PopFollow();
                            if (state.failed) return ;

                            }
                            break;

                    }

                    // ( USING exp ( idKEY_no_NOMBRE_part )? )?
                    int alt14 = 2;
                    // Optional USING clause: an expression followed by an optional index part.
                    int LA14_0 = input.LA(1);
                    if ((LA14_0 == USING)) {
                        alt14 = 1;
                    }
                    switch (alt14) 
                    {
                        case 1 :
                            {
                            Match(input,USING,Follow._USING_in_sqlStmt524); if (state.failed) return ;
                            PushFollow(Follow._exp_in_sqlStmt526);
                            exp_return exp2 = exp();
                            PopFollow();
                            if (state.failed) return ;
                            // The index part is attempted only when IsNotNOMBRE allows it. Its own
                            // try/catch reports and recovers an error there, so the rule still
                            // reaches its normal end instead of jumping to the outer catch.
                            if (IsNotNOMBRE())
                            {
                                try
                                {
                                    ExpressionDetails indexPart = idKEY_no_NOMBRE_part();
                                    // The index-part details are combined with the USING
                                    // expression's links by ProcessIndexPartExpDetails.
                                    ProcessIndexPartExpDetails(exp2.expLinks, indexPart);
                                }
                                catch (RecognitionException re)
                                {
                                    ReportError(re);
                                    Recover(input,re);
                                }
                            }

                            }
                            break;

                    }


                }

            }
            catch (RecognitionException ex)
            {
                ReportError(ex);
                Recover(input,ex);
            }
            finally
            {
                LeaveRule("sqlStmt", 6);
            }
            return ;
        }
	

		/// <summary>
		/// Parses NEXT VALUE FOR name with an optional OVER clause and returns its expression
		/// details. _ret and its expLinks are created before parsing, so callers get a non-null
		/// result with Start set even when a step fails.
		/// </summary>
		[GrammarRule("next_value_for_clause")]
		private next_value_for_clause_return next_value_for_clause()
		{
		    EnterRule("next_value_for_clause", 7);
		    GenericSQLParser.next_value_for_clause_return _ret = new GenericSQLParser.next_value_for_clause_return(this);
		    _ret.Start = input.LT(1);
		
		    exec_function_name_return exec_function_name2 = default(exec_function_name_return);
		
		    List<ExpressionDetails> over_clause3 = default(List<ExpressionDetails>);
		
		
		    _ret.expLinks =  new ExpressionDetails();

		    Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink hdl_12 = null;
		    
		    // Stack of VESqlServerLinks
		    List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink> parentLinks = new List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>();
		    List<List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>> linksToSet = new List<List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>>();
		
		    try 
	    	{
	            // next_key VALUE FOR exec_function_name ( over_clause )?
	            {
	            PushFollow(Follow._next_key_in_next_value_for_clause555);
	            next_key();
	            PopFollow();
	            if (state.failed) return _ret;
	            Match(input,VALUE,Follow._VALUE_in_next_value_for_clause557); if (state.failed) return _ret;
	            Match(input,FOR,Follow._FOR_in_next_value_for_clause559); if (state.failed) return _ret;
	            PushFollow(Follow._exec_function_name_in_next_value_for_clause566);
	            exec_function_name2 = exec_function_name();
	            PopFollow();
	            if (state.failed) return _ret;
	            if ( (state.backtracking==0) )
	  	      {
	  	      // The function name's details are reduced to one link, which is added to parentLinks
	  	      // as the function, and the statements carried by the name are copied into the
	  	      // result. A null name result is passed on as null.
	  	      hdl_12 = GetLinkFromExpressionDetails(exec_function_name2 != null ? exec_function_name2.expLinks : null);
		      // This is a function
		      AddToList(parentLinks, hdl_12);
	  	      SetExpressionDetailsStatements(_ret.expLinks, exec_function_name2 != null ? exec_function_name2.expLinks : null);
	  	      }

		        // ( over_clause )?
		        int alt16 = 2;
		        // The check expects OVER as a generic identifier token (TOUTID) and compares its
		        // text case-insensitively. The clause is taken for TOUTID ( TOUTID followed by
		        // BETWEEN or BY, as in over (partition by x), where LA(3) is the identifier and
		        // LA(4) is BY, or for TOUTID ( ORDER, as in over (order by x).
		        int LA16_0 = input.LA(1);

		        if (LA16_0 == TOUTID)
		        {
		            int LA16_1 = input.LA(2);
		            if (LA16_1 == LPAREN)
		            {
		                int LA16_2 = input.LA(3);
		                if (LA16_2 == TOUTID)
		                {
		                    int LA16_3 = input.LA(4);
		                    if ((LA16_3 == BETWEEN || LA16_3 == BY) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "over"))
		                    {
		                        alt16 = 1;
		                    }
		                }
		                else if (LA16_2 == ORDER && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "over"))
		                {
		                    alt16 = 1;
		                }
		            }
		        }
		        switch (alt16) 
		        {
		            case 1 :
		        	    {
		        	    PushFollow(Follow._over_clause_in_next_value_for_clause575);
		        	    over_clause3 = over_clause();
		        	    PopFollow();
		        	    if (state.failed) return _ret;
		        	    if ( (state.backtracking==0) )
		        	    {
		        	      	// The over clause's expression links are added to the result alongside
		        	      	// the function's own details.
		        	      	_ret.expLinks.AddExpressionLinks(over_clause3);
		        	    }

		        	    }
		        	    break;

		        }

		        // Stop is the last token consumed: either the function name or the end of the over
		        // clause.
		        _ret.Stop = input.LT(-1);
		        
		        if ( (state.backtracking==0) )
		        {
		        // parentLinks, holding the function link, becomes the result's link chain, and
		        // ProcessOtherLinks then runs on the result with linksToSet.
		        SetExpressionDetailsLinks(_ret.expLinks, parentLinks);
		        ProcessOtherLinks(_ret.expLinks, linksToSet);
		        }


		        }

	    	}
	    	catch(RecognitionException ex)
	    	{
	        	// After recovery, _ret is still returned, possibly with only part of its details
	        	// filled.
	        	ReportError(ex);
	        	Recover(input,ex);
	        }
	    	finally 
	    	{
	        LeaveRule("next_value_for_clause", 7);
	    }
	    return _ret;
	}
	
	/// <summary>
	/// Parses EXEC optionally followed by a call, so a bare EXEC is accepted. The call's result is
	/// not kept here because exec_statement generates its own links.
	/// </summary>
	[GrammarRule("exec_statement_all")]
	private void exec_statement_all()
	{
	    EnterRule("exec_statement_all", 8);
	
	
	    try 
	    	{
	            // EXEC ( exec_statement )?
	            {
	            Match(input,EXEC,Follow._EXEC_in_exec_statement_all596); if (state.failed) return ;
	            // ( exec_statement )?
	            int alt17 = 2;
	            int LA17_0 = input.LA(1);

	            // The call is attempted only when the next token can start a function name and the
	            // synpred7 fragment parses speculatively; otherwise only EXEC is consumed and the
	            // rule ends.
	            if ((LA17_0 == CHAINE || LA17_0 == DynamicIdentifier || LA17_0 == TOUTID || LA17_0 == KEY || LA17_0 == CONCAT || LA17_0 == CASE || LA17_0 == TOP || LA17_0 == READ || LA17_0 == EXTRACT || LA17_0 == DECODE || LA17_0 == TRIM || LA17_0 == VALUE || LA17_0 == NAME || LA17_0 == NO || LA17_0 == YES || LA17_0 == DATE || LA17_0 == TIME || LA17_0 == TIMESTAMP || LA17_0 == USER || LA17_0 == START || LA17_0 == NULLS || LA17_0 == DESC || LA17_0 == EXEC || LA17_0 == AT || LA17_0 == CONTENT || LA17_0 == 9 || LA17_0 == CHECK || LA17_0 == LEFT || LA17_0 == RIGHT || LA17_0 == GROUP || LA17_0 == OPTION || LA17_0 == ORDER || LA17_0 == INSERT || LA17_0 == CONVERT || LA17_0 == CAST || LA17_0 == TRY_CAST || LA17_0 == CURRENT || LA17_0 == EXISTS || (LA17_0 >= FETCH && LA17_0 <= FIRST) || LA17_0 == 105 || LA17_0 == OFFSET || LA17_0 == ONLY || LA17_0 == WITH) && EvaluatePredicate(new System.Action(synpred7_GenericSQL_fragment)))
	            {
	                alt17 = 1;
	            }
	            switch (alt17) 
	            {
	                case 1 :
	            	    {
	            	    PushFollow(Follow._exec_statement_in_exec_statement_all605);
	            	    exec_statement();
	            	    PopFollow();
	            	    if (state.failed) return ;

	            	    }
	            	    break;

	            }


	            }

	    	}
	    	catch(RecognitionException ex)
	    	{
	        	ReportError(ex);
	        	Recover(input,ex);
	        }
	    	finally 
	    	{
	        LeaveRule("exec_statement_all", 8);
	    }
	    return ;
	}
	
	/// <summary>
	/// Parses name ( parameters? ) and generates procedure-call links for it. expLinks is created
	/// before parsing, so a non-null result is returned even after a failure.
	/// </summary>
	[GrammarRule("exec_statement")]
	private ExpressionDetails exec_statement()
	{
	    EnterRule("exec_statement", 9);
	    ExpressionDetails expLinks = default(ExpressionDetails);
	
	    exec_function_name_return exec_function_name4 = default(exec_function_name_return);
	
	    exec_parameters_return exec_parameters5 = default(exec_parameters_return);
	
	
	    expLinks = new ExpressionDetails();
	
	    try 
	    	{
	            // exec_function_name LPAREN ( exec_parameters )? RPAREN
	            {
	            PushFollow(Follow._exec_function_name_in_exec_statement633);
	            exec_function_name4 = exec_function_name();
	            PopFollow();
	            if (state.failed) return expLinks;
	            Match(input,LPAREN,Follow._LPAREN_in_exec_statement637); if (state.failed) return expLinks;
	            // ( exec_parameters )?
	            int alt18 = 2;
	            int LA18_0 = input.LA(1);

	            // Parameters are parsed only when the next token can start one. For an empty list
	            // such as proc(), RPAREN follows directly and exec_parameters5 stays null when
	            // passed on.
	            if ((LA18_0 == 5 || LA18_0 == 9 || LA18_0 == AT || (LA18_0 >= CASE && LA18_0 <= CHECK) || LA18_0 == 27 || LA18_0 == CONCAT || (LA18_0 >= CONTENT && LA18_0 <= CONVERT) || LA18_0 == CURRENT || (LA18_0 >= DATE && LA18_0 <= DECODE) || LA18_0 == DESC || LA18_0 == DynamicIdentifier || LA18_0 == 56 || LA18_0 == 58 || (LA18_0 >= EXEC && LA18_0 <= EXTRACT) || (LA18_0 >= FETCH && LA18_0 <= FIRST) || LA18_0 == 75 || LA18_0 == GROUP || LA18_0 == INSERT || LA18_0 == KEY || LA18_0 == 105 || LA18_0 == LEFT || LA18_0 == 118 || LA18_0 == NAME || LA18_0 == NO || LA18_0 == 127 || (LA18_0 >= NULL && LA18_0 <= NULLS) || LA18_0 == OFFSET || (LA18_0 >= ONLY && LA18_0 <= OPTION) || LA18_0 == ORDER || LA18_0 == READ || (LA18_0 >= RIGHT && LA18_0 <= ROW) || LA18_0 == SELECT || LA18_0 == START || LA18_0 == 184 || (LA18_0 >= TIME && LA18_0 <= TRIM) || LA18_0 == TRY_CAST || LA18_0 == 200 || LA18_0 == USER || LA18_0 == VALUE || LA18_0 == 209 || LA18_0 == WITH || LA18_0 == YES))
	            {
	                alt18 = 1;
	            }
	            switch (alt18) 
	            {
	                case 1 :
	            	    {
	            	    PushFollow(Follow._exec_parameters_in_exec_statement645);
	            	    exec_parameters5 = exec_parameters();
	            	    PopFollow();
	            	    if (state.failed) return expLinks;

	            	    }
	            	    break;

	            }

	            Match(input,RPAREN,Follow._RPAREN_in_exec_statement653); if (state.failed) return expLinks;
	            if ( (state.backtracking==0) )
	            {
	              		// Function and parameter links are set on expLinks first because
	              		// GenerateLinksForSPCall is then given that same object; both calls are
	              		// skipped while backtracking.
	              		SetFunctionAndParametersLinks(expLinks, exec_function_name4, exec_parameters5);
	              		GenerateLinksForSPCall(expLinks);
	            }

	            }

	    	}
	    	catch(RecognitionException ex)
	    	{
	        	ReportError(ex);
	        	Recover(input,ex);
	        }
	    	finally 
	    	{
	        LeaveRule("exec_statement", 9);
	    }
	    return expLinks;
	}
	
	/// <summary>
	/// Parses a dotted name of one or more parts and returns it as a chain of links, one per part,
	/// in source order.
	/// </summary>
	[GrammarRule("exec_function_name")]
	private exec_function_name_return exec_function_name()
	{
	    EnterRule("exec_function_name", 10);
	    GenericSQLParser.exec_function_name_return retval = new GenericSQLParser.exec_function_name_return(this);
	    retval.Start = input.LT(1);
	
	    Antlr.Runtime.ParserRuleReturnScope<IToken> id_expression6 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
	
	    Antlr.Runtime.ParserRuleReturnScope<IToken> id_expression7 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
	
	
	    retval.expLinks =  new ExpressionDetails();

	    // hdl_13 always holds the most recently added link, so a dummy link for an omitted part is
	    // derived from the part just before it.
	    Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink hdl_13 = null;
	    Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink hdl_14 = null;
	    
	    // Stack of VESqlServerLinks
	    List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink> parentLinks = new List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>();
	
	    try 
	    	{
	            // id_expression ( DOT ( DOT )? id_expression )*
	            {
	            PushFollow(Follow._id_expression_in_exec_function_name679);
	            id_expression6 = id_expression();
	            PopFollow();
	            if (state.failed) return retval;
	            if ( (state.backtracking==0) )
	  	      {
	  	      hdl_13 = CreateLinkForIdExpression(id_expression6);
	  	      AddToList(parentLinks, hdl_13);
	  	      }

	            // ( DOT ( DOT )? id_expression )*
	            while (true)
	            {
	                int alt20 = 2;
	                int LA20_0 = input.LA(1);

	                if ((LA20_0 == DOT))
	                {
	                    alt20 = 1;
	                }

	                if (alt20 != 1)
	                    break;

	                // A second DOT right after the first marks an omitted middle part, as in
	                // db..proc, and a default-schema dummy link made from the previous link is
	                // added before the next part. So a.b.c yields links a, b, c, while db..proc
	                // yields db, a dummy, proc.
	                Match(input,DOT,Follow._DOT_in_exec_function_name685); if (state.failed) return retval;
	                // ( DOT )?
	                int alt19 = 2;
	                int LA19_0 = input.LA(1);

	                if ((LA19_0 == DOT))
	                {
	                    alt19 = 1;
	                }
	                switch (alt19) 
	                {
	                    case 1 :
	                	    {
	                	    Match(input,DOT,Follow._DOT_in_exec_function_name690); if (state.failed) return retval;
	                	    if ( (state.backtracking==0) )
	                	    {
	                	          	hdl_14 = CreateDefaultSchemaDummyLink(hdl_13);
	                		  		AddToList(parentLinks, hdl_14);
	                		  		hdl_13 = hdl_14;
	                	          }

	                	    }
	                	    break;

	                }

	                PushFollow(Follow._id_expression_in_exec_function_name703);
	                id_expression7 = id_expression();
	                PopFollow();
	                if (state.failed) return retval;
	                if ( (state.backtracking==0) )
	                {
	                      // Each new part becomes the current link, so a later dummy, if any,
	                      // derives from it.
	                      hdl_14 = CreateLinkForIdExpression(id_expression7);
	            	  	  AddToList(parentLinks, hdl_14);
	            	  	  hdl_13 = hdl_14;
	                  }
	            }

	            // Stop marks the last name part consumed.
	            retval.Stop = input.LT(-1);
	            
	            if ( (state.backtracking==0) )
	            {
	            // The collected chain is stored on the result only outside backtracking, so a
	            // speculative parse returns an empty expLinks.
	            SetExpressionDetailsLinks(retval.expLinks, parentLinks);
	            }


	            }

	    	}
	    	catch(RecognitionException ex)
	    	{
	        	// On error the partial result is returned after recovery, and parentLinks is not
	        	// applied to it because SetExpressionDetailsLinks was skipped.
	        	ReportError(ex);
	        	Recover(input,ex);
	        }
	    	finally 
	    	{
	        LeaveRule("exec_function_name", 10);
	    }
	    return retval;
	}
    }
}
