/*
 * Reads one source of a FROM clause, and separately the keywords that join sources, and returns
 * the table sources found so that dependency analysis can see every table a query reads.
 * from_CLAUSE_Part chooses one of four shapes from the next token. The first is a parenthesised
 * source, optionally LATERAL, that may hold nested FROM lists, inline selects and set operations,
 * followed by an optional alias. The others are an OUTER-prefixed source, a curly-brace TOUTID
 * block, and a plain table with an optional index spec. Nested parts recurse through from_CLAUSE
 * and their lists are merged into the one returned here, while from_JOIN only consumes join
 * keywords and yields nothing. Both methods share the parser's input stream and state, and take no
 * action while state.backtracking is above zero, so trial parses started by EvaluatePredicate
 * build no items.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
				#region Using directives
				using System.Collections.Generic;
				using Antlr.Runtime;
				using Talmerex.VisualExpert.Common.Model;
				using Talmerex.VisualExpert.ParserManagerV2;
				#endregion Using directives

			 public partial class GenericSQLParser {

			    /// <summary>
			    /// Parses one FROM source and returns the table sources it found: an empty list if
			    /// none was recognised, or a partial list when parsing stopped early.
			    /// </summary>
			    [Antlr.Runtime.GrammarRuleAttribute("from_CLAUSE_Part")]
			    private List<ExpressionDetails> from_CLAUSE_Part() {
			        // Pairs with the LeaveRule call in the finally block, which runs on every
			        // exit, including the early returns taken when state.failed is set.
			        EnterRule("from_CLAUSE_Part", 41);
						List<ExpressionDetails> expressions = null;
			        List<ExpressionDetails> fe = null;
			        ExpressionDetails selectKeyword = null;
			        VESqlStatement selectExpression = null;
			        VESqlStatement selectExpression2 = null;
			        List<ExpressionDetails> fe1 = null;
			        List<ExpressionDetails> fe2 = null;
			        ParserRuleReturnScope<IToken> aliasExpression = null;
			        ExpressionDetails tableExpression = null;


						// Both lists are created before any return can happen, so every path
						// returns a non-null list. tableInfo collects sources found inside
						// parentheses only in the first branch. Those sources reach the caller
						// only through CreateTableResources, not by being added to expressions
						// directly.
						expressions = new List<ExpressionDetails>();List<ExpressionDetails> tableInfo = new List<ExpressionDetails>();
			        // Stays null unless a parenthesised column list follows the alias, which is
			        // why the call to CreateTableResources checks it for null before reading
			        // columns.
			        GenericSQLParser.select_columns_return sel4 = default(GenericSQLParser.select_columns_return);
			        List<ExpressionDetails> d;
			        // Reused for the start token of both the first inline select and any select
			        // after a set operator.
			        IToken stmt7 = null;
			        // Statement item for the first inline select. subquery_statement below is a
			        // separate item for a select that follows UNION, INTERSECT, MINUSWORD or
			        // EXCEPT, so the first item is not overwritten.
			        VEParserItemBase statement = null;
			        VEParserItemBase subquery_statement = null;

			        try
			        {
			        // The shape is chosen from a single lookahead token. Every listed token
			        // assigns a value and any other token fails, so the initial 4 is never used as
			        // a real default.
			        int sourceAlt = 4;

			        switch ( ((Antlr.Runtime.IIntStream)input).LA(1) )
			        {
			        // LPAREN and LATERAL both lead to the parenthesised form. A LATERAL prefix is
			        // matched inside that branch before the LPAREN.
			        case LPAREN:
			        case LATERAL:
			        	{
			            sourceAlt = 1;
			            }
			            break;
			        case OUTER:
			        	{
			            sourceAlt = 2;
			            }
			            break;
			        case LCURLY:
			        	{
			            sourceAlt = 3;
			            }
			            break;
			        // Numeric token types here are used as they stand. This is the same token set
			        // the OUTER branch accepts before calling from_TABLE.
			        case 184:
			        case 191:
			        case 208:
			        case DynamicIdentifier:
			        case LSQUARE:
			        case 153:
			        case 24:
			        case 23:
			        case 21:
			        	{
			            sourceAlt = 4;
			            }
			            break;
						default:
						    // During a trial parse the rule only flags failure and returns, so the
						    // enclosing predicate can test another path without an exception being
						    // thrown.
						    if (state.backtracking > 0) {state.failed = true; return expressions;}
						    NoViableAltException nvae_d144 =
						        new NoViableAltException("", 144, 0, input);

						    throw nvae_d144;
			        }

			        switch (sourceAlt) 
			        {
			            case 1:
			                {
			                    int lateralAlt = 2;
			                    int lateralToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                    // LATERAL is consumed only when the synpred28 trial parse
			                    // succeeds. If the token is LATERAL but the predicate fails, the
			                    // LPAREN match that follows fails on that same token.
			                    if ( (lateralToken == LATERAL && EvaluatePredicate(synpred28_GenericSQL_fragment)) )
			                    {
			                        lateralAlt = 1;
			                    }
			                    switch (lateralAlt) 
			                    {
			                        case 1 :
			                            {
			                            this.Match(input, LATERAL, Follow._LATERAL_in_from_CLAUSE_Part3637); if (state.failed) return expressions;


			                            }
			                            break;

			                    }

			                    // After the opening parenthesis, the first operand is either a
			                    // nested FROM list or an inline select, possibly with a WITH
			                    // clause.
			                    this.Match(input, LPAREN, Follow._LPAREN_in_from_CLAUSE_Part3644); if (state.failed) return expressions;
			                    int subqueryAlt = 2;
			                    int subqueryToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                    // Tokens that can start from_CLAUSE are tested first. Only SELECT
			                    // through SELECTBLOB or WITH selects the inline-select path, and
			                    // anything else fails here.
			                    if ( (subqueryToken == CASE || (subqueryToken >= CHAINE && subqueryToken <= CHECK) || subqueryToken == DynamicIdentifier || (subqueryToken >= LATERAL && subqueryToken <= LCURLY) || (subqueryToken >= LPAREN && subqueryToken <= LSQUARE) || subqueryToken == OUTER || subqueryToken == 153 || subqueryToken == 184 || subqueryToken == 191 || subqueryToken == VALUES) )
			                    {
			                        subqueryAlt = 1;
			                    }
			                    else if ( ((subqueryToken >= SELECT && subqueryToken <= SELECTBLOB) || subqueryToken == WITH) )
			                    {
			                        subqueryAlt = 2;
			                    }
			                    else
			                    {
			                        if (state.backtracking > 0) {state.failed = true; return expressions;}
			                        NoViableAltException nvae_d133 =
			                            new NoViableAltException("", 133, 0, input);

			                        throw nvae_d133;
			                    }
			                    switch (subqueryAlt) 
			                    {
			                        case 1 :
			                            {
			                            PushFollow(Follow._from_CLAUSE_in_from_CLAUSE_Part3658);
			                            fe = from_CLAUSE();
			                            PopFollow();
			                            if (state.failed) return expressions;
			                            if ( state.backtracking == 0 ) {
			                            // Sources from the nested FROM list are kept in tableInfo
			                            // so that the alias parsed after RPAREN can be applied to
			                            // them together.
			                            tableInfo.AddRange(fe);
			                            }


			                            }
			                            break;
			                        case 2 :
			                            {
			                            int withAlt = 2;
			                            int withToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                            // A WITH clause is parsed only when the synpred29 trial
			                            // parse confirms it. Its result is discarded and only its
			                            // tokens are consumed.
			                            if ( (withToken == WITH && EvaluatePredicate(synpred29_GenericSQL_fragment)) )
			                            {
			                                withAlt = 1;
			                            }
			                            switch (withAlt) 
			                            {
			                                case 1 :
			                                    {
			                                    PushFollow(Follow._with_clause_in_from_CLAUSE_Part3684);
			                                    with_clause();
			                                    PopFollow();
			                                    if (state.failed) return expressions;

			                                    }
			                                    break;

			                            }

			                            if ( state.backtracking == 0 ) {
			                            // The statement item is created before the select keyword
			                            // is parsed, with LT(1) as the first token of that keyword
			                            // and LT(-1) as the token just consumed (the LPAREN, or
			                            // the last token of the WITH clause).
			                            stmt7 = input.LT(1); statement = CreateStatementItem(stmt7, input.LT(-1), VEItemType.SQL_Select);
			                            }
			                            PushFollow(Follow._select_KEYWORD_in_from_CLAUSE_Part3702);
			                            selectKeyword = select_KEYWORD();
			                            PopFollow();
			                            if (state.failed) return expressions;
			                            PushFollow(Follow._sel_in_from_CLAUSE_Part3706);
			                            selectExpression = sel();
			                            PopFollow();
			                            if (state.failed) return expressions;
			                            if ( state.backtracking == 0 ) {
			                            // Runs only after sel() has finished. The select keyword
			                            // details are attached to the statement created above,
			                            // RemoveLastContainer is called with that statement, and
			                            // one table source built from the parsed select is
			                            // appended to tableInfo.
			                            AddSelectKeywordExpressionDetailsToStatement(selectExpression, selectKeyword, statement); RemoveLastContainer(statement); tableInfo.Add(CreateTableSourceFromSqlStatement(selectExpression));
			                            }


			                            }
			                            break;

			                    }

			                    // Consumes any number of set-operator/operand pairs after the
			                    // first operand. The loop ends at the first token that is not
			                    // UNION, INTERSECT, MINUSWORD or EXCEPT, where RPAREN is expected.
			                    bool moreSetOperators = true;
			                    do 
			                    {
			                        int setOperatorAlt = 2;
			                        int setOperatorToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                        if ( (setOperatorToken == UNION || setOperatorToken == INTERSECT || setOperatorToken == MINUSWORD || setOperatorToken == EXCEPT) )
			                        {
			                            setOperatorAlt = 1;
			                        }


			                        switch (setOperatorAlt) 
			                    	{
			                    	    case 1 :
			                    	        {
			                    	        // The outer check already guarantees one of the four
			                    	        // operators, so this switch only maps the token to its
			                    	        // alternative.
			                    	        int operatorAlt = 4;
			                    	        switch ( ((Antlr.Runtime.IIntStream)input).LA(1) ) 
			                    	        {
			                    	        case UNION:
			                    	        	{
			                    	            operatorAlt = 1;
			                    	        	}
			                    	            break;
			                    	        case INTERSECT:
			                    	        	{
			                    	            operatorAlt = 2;
			                    	        	}
			                    	            break;
			                    	        case MINUSWORD:
			                    	        	{
			                    	            operatorAlt = 3;
			                    	        	}
			                    	            break;
			                    	        case EXCEPT:
			                    	        	{
			                    	            operatorAlt = 4;
			                    	        	}
			                    	            break;
			                    	    		default:
			                    	    		    if (state.backtracking > 0) {state.failed = true; return expressions;}
			                    	    		    NoViableAltException nvae_d135 =
			                    	    		        new NoViableAltException("", 135, 0, input);

			                    	    		    throw nvae_d135;
			                    	        }

			                    	        switch (operatorAlt) 
			                    	        {
			                    	            case 1 :
			                    	                {
			                    	                this.Match(input, UNION, Follow._UNION_in_from_CLAUSE_Part3740); if (state.failed) return expressions;
			                    	                int allAlt = 2;
			                    	                int allToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                    	                // Only UNION may be followed by the optional token
			                    	                // 5. INTERSECT, MINUSWORD and EXCEPT are matched
			                    	                // alone.
			                    	                if ( (allToken == 5) )
			                    	                {
			                    	                    allAlt = 1;
			                    	                }
			                    	                switch (allAlt) 
			                    	                {
			                    	                    case 1 :
			                    	                        {
			                    	                        this.Match(input, 5, Follow._ALL_in_from_CLAUSE_Part3744); if (state.failed) return expressions;

			                    	                        }
			                    	                        break;

			                    	                }


			                    	                }
			                    	                break;
			                    	            case 2 :
			                    	                {
			                    	                this.Match(input, INTERSECT, Follow._INTERSECT_in_from_CLAUSE_Part3751); if (state.failed) return expressions;

			                    	                }
			                    	                break;
			                    	            case 3 :
			                    	                {
			                    	                this.Match(input, MINUSWORD, Follow._MINUSWORD_in_from_CLAUSE_Part3755); if (state.failed) return expressions;

			                    	                }
			                    	                break;
			                    	            case 4 :
			                    	                {
			                    	                this.Match(input, EXCEPT, Follow._EXCEPT_in_from_CLAUSE_Part3759); if (state.failed) return expressions;

			                    	                }
			                    	                break;

			                    	        }

			                    	        int operandAlt = 2;
			                    	        int operandToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                    	        // Unlike the first operand, SELECT through SELECTBLOB
			                    	        // is tested before the nested-FROM tokens, and WITH is
			                    	        // not accepted here, so a WITH after a set operator
			                    	        // fails this decision.
			                    	        if ( (operandToken >= SELECT && operandToken <= SELECTBLOB) )
			                    	        {
			                    	            operandAlt = 1;
			                    	        }
			                    	        else if ( (operandToken == CASE || (operandToken >= CHAINE && operandToken <= CHECK) || operandToken == DynamicIdentifier || (operandToken >= LATERAL && operandToken <= LCURLY) || (operandToken >= LPAREN && operandToken <= LSQUARE) || operandToken == OUTER || operandToken == 153 || operandToken == 184 || operandToken == 191 || operandToken == VALUES) )
			                    	        {
			                    	            operandAlt = 2;
			                    	        }
			                    	        else
			                    	        {
			                    	            if (state.backtracking > 0) {state.failed = true; return expressions;}
			                    	            NoViableAltException nvae_d136 =
			                    	                new NoViableAltException("", 136, 0, input);

			                    	            throw nvae_d136;
			                    	        }
			                    	        switch (operandAlt) 
			                    	        {
			                    	            case 1 :
			                    	                {
			                    	                if ( state.backtracking == 0 ) {
			                    	                // stmt7 is overwritten with the start token of this
			                    	                // select, and a fresh statement item is made for
			                    	                // this operand.
			                    	                stmt7 = input.LT(1); subquery_statement = CreateStatementItem(stmt7, input.LT(-1), VEItemType.SQL_Select);
			                    	                }
			                    	                PushFollow(Follow._select_KEYWORD_in_from_CLAUSE_Part3789);
			                    	                selectKeyword = select_KEYWORD();
			                    	                PopFollow();
			                    	                if (state.failed) return expressions;
			                    	                PushFollow(Follow._sel_in_from_CLAUSE_Part3793);
			                    	                selectExpression2 = sel();
			                    	                PopFollow();
			                    	                if (state.failed) return expressions;
			                    	                if ( state.backtracking == 0 ) {
			                    	                // Each select after a set operator adds one more
			                    	                // table source. For example, two selects joined by
			                    	                // UNION leave tableInfo with two entries when the
			                    	                // loop ends.
			                    	                AddSelectKeywordExpressionDetailsToStatement(selectExpression2, selectKeyword, subquery_statement); RemoveLastContainer(subquery_statement); tableInfo.Add(CreateTableSourceFromSqlStatement(selectExpression2));
			                    	                }


			                    	                }
			                    	                break;
			                    	            case 2 :
			                    	                {
			                    	                PushFollow(Follow._from_CLAUSE_in_from_CLAUSE_Part3816);
			                    	                fe1 = from_CLAUSE();
			                    	                PopFollow();
			                    	                if (state.failed) return expressions;
			                    	                if ( state.backtracking == 0 ) {
			                    	                // A nested FROM list used as a set operand adds all
			                    	                // of its sources to tableInfo, the same as the first
			                    	                // operand does.
			                    	                tableInfo.AddRange(fe1);
			                    	                }


			                    	                }
			                    	                break;

			                    	        }


			                    	        }
			                    	        break;

			                    	    default:
			                    	    	// No set operator follows, so the loop stops and the
			                    	    	// closing parenthesis is matched next.
			                    	    	moreSetOperators = false;
			                    	    	break;
			                        }
			                    } while (moreSetOperators);

			                    this.Match(input, RPAREN, Follow._RPAREN_in_from_CLAUSE_Part3847); if (state.failed) return expressions;
			                    int aliasAlt = 2;

			                    // Whether an alias follows is decided by the as_alias_predicate
			                    // trial parse together with IsNotStartClause, not by the token
			                    // type. When either is false, aliasExpression stays null.
			                    if ( (EvaluatePredicate(as_alias_predicate) && IsNotStartClause()) )
			                    {
			                        aliasAlt = 1;
			                    }
			                    switch (aliasAlt) 
			                    {
			                        case 1 :
			                            {
			                            {
			                            int asAlt = 2;
			                            int asToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                            // The AS keyword is optional before the alias name.
			                            if ( (asToken == AS) )
			                            {
			                                asAlt = 1;
			                            }
			                            switch (asAlt) 
			                            {
			                                case 1 :
			                                    {
			                                    this.Match(input, AS, Follow._AS_in_from_CLAUSE_Part3858); if (state.failed) return expressions;

			                                    }
			                                    break;

			                            }

			                            PushFollow(Follow._alias_in_from_CLAUSE_Part3863);
			                            aliasExpression = @alias();
			                            PopFollow();
			                            if (state.failed) return expressions;
			                            int columnsAlt = 2;
			                            int columnsToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                            // A parenthesised column list is read only when LPAREN
			                            // directly follows the alias. Its columns are taken from
			                            // sel4.
			                            if ( (columnsToken == LPAREN) )
			                            {
			                                columnsAlt = 1;
			                            }
			                            switch (columnsAlt) 
			                            {
			                                case 1 :
			                                    {
			                                    this.Match(input, LPAREN, Follow._LPAREN_in_from_CLAUSE_Part3866); if (state.failed) return expressions;
			                                    PushFollow(Follow._select_columns_in_from_CLAUSE_Part3872);
			                                    sel4 = select_columns();
			                                    PopFollow();
			                                    if (state.failed) return expressions;
			                                    this.Match(input, RPAREN, Follow._RPAREN_in_from_CLAUSE_Part3874); if (state.failed) return expressions;

			                                    }
			                                    break;

			                            }


			                            }


			                            }
			                            break;

			                    }

			                    if ( state.backtracking == 0 ) {
			                    // Every source gathered inside the parentheses is handed to
			                    // CreateTableResources together with the result list, the alias
			                    // (or null) and the column list (or null). For example, a
			                    // parenthesised select without an alias passes one tableInfo
			                    // entry, a null alias and null columns.
			                    CreateTableResources(expressions, tableInfo, aliasExpression, (sel4 != null ? sel4.columns : null));
			                    }


			                }
			                break;
			            case 2:
			                {
			                // OUTER prefix: followed either by a parenthesised FROM list or by a
			                // single table with an optional index spec.
			                this.Match(input, OUTER, Follow._OUTER_in_from_CLAUSE_Part3891); if (state.failed) return expressions;
			                int outerAlt = 2;
			                int outerToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                // Any token other than LPAREN or the plain-table start tokens after
			                // OUTER fails the rule.
			                if ( (outerToken == LPAREN) )
			                {
			                    outerAlt = 1;
			                }
			                else if ( (outerToken == 184 || outerToken == 191 || outerToken == 208 || outerToken == DynamicIdentifier || outerToken == LSQUARE || outerToken == 153 || outerToken == 24 || outerToken == 23 || outerToken == 21) )
			                {
			                    outerAlt = 2;
			                }
			                else
			                {
			                    if (state.backtracking > 0) {state.failed = true; return expressions;}
			                    NoViableAltException nvae_d142 =
			                        new NoViableAltException("", 142, 0, input);

			                    throw nvae_d142;
			                }
			                switch (outerAlt) 
			                {
			                    case 1 :
			                        {
			                        this.Match(input, LPAREN, Follow._LPAREN_in_from_CLAUSE_Part3908); if (state.failed) return expressions;
			                        PushFollow(Follow._from_CLAUSE_in_from_CLAUSE_Part3924);
			                        d = from_CLAUSE();
			                        PopFollow();
			                        if (state.failed) return expressions;
			                        if ( state.backtracking == 0 ) {
			                        // In this branch the nested sources go straight into the
			                        // result list. Unlike the LPAREN/LATERAL branch, no alias or
			                        // column list is read after the closing parenthesis.
			                        expressions.AddRange(d);
			                        }
			                        this.Match(input, RPAREN, Follow._RPAREN_in_from_CLAUSE_Part3942); if (state.failed) return expressions;

			                        }
			                        break;
			                    case 2 :
			                        {
			                        PushFollow(Follow._from_TABLE_in_from_CLAUSE_Part3955);
			                        tableExpression = from_TABLE();
			                        PopFollow();
			                        if (state.failed) return expressions;
			                        int indexAlt = 2;
			                        int indexToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                        // An LPAREN directly after the table name is parsed as an
			                        // index spec, and its result is not kept.
			                        if ( (indexToken == LPAREN) )
			                        {
			                            indexAlt = 1;
			                        }
			                        switch (indexAlt) 
			                        {
			                            case 1 :
			                                {
			                                PushFollow(Follow._index_SPEC_in_from_CLAUSE_Part3958);
			                                index_SPEC();
			                                PopFollow();
			                                if (state.failed) return expressions;

			                                }
			                                break;

			                        }

			                        if ( state.backtracking == 0 ) {
			                        // The table source is added only when not backtracking. A
			                        // trial parse leaves the list unchanged.
			                        expressions.Add(tableExpression);
			                        }


			                        }
			                        break;

			                }


			                }
			                break;
			            case 3:
			                {
			                // Curly-brace form: LCURLY, then TOUTID, then a nested FROM list whose
			                // sources are added directly, then RCURLY.
			                this.Match(input, LCURLY, Follow._LCURLY_in_from_CLAUSE_Part3983); if (state.failed) return expressions;
			                this.Match(input, TOUTID, Follow._TOUTID_in_from_CLAUSE_Part3985); if (state.failed) return expressions;
			                PushFollow(Follow._from_CLAUSE_in_from_CLAUSE_Part3995);
			                fe2 = from_CLAUSE();
			                PopFollow();
			                if (state.failed) return expressions;
			                if ( state.backtracking == 0 ) {
			                expressions.AddRange(fe2);
			                }
			                // The closing RCURLY is required. If it does not match, the sources
			                // already added from fe2 stay in the returned list.
			                this.Match(input, RCURLY, Follow._RCURLY_in_from_CLAUSE_Part4009); if (state.failed) return expressions;

			                }
			                break;
			            case 4:
			                {
			                // Plain table: the single source from from_TABLE, with the same
			                // optional index spec rule as the OUTER branch.
			                PushFollow(Follow._from_TABLE_in_from_CLAUSE_Part4018);
			                tableExpression = from_TABLE();
			                PopFollow();
			                if (state.failed) return expressions;
			                int tableIndexAlt = 2;
			                int tableIndexToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                if ( (tableIndexToken == LPAREN) )
			                {
			                    tableIndexAlt = 1;
			                }
			                switch (tableIndexAlt) 
			                {
			                    case 1 :
			                        {
			                        PushFollow(Follow._index_SPEC_in_from_CLAUSE_Part4021);
			                        index_SPEC();
			                        PopFollow();
			                        if (state.failed) return expressions;

			                        }
			                        break;

			                }

			                if ( state.backtracking == 0 ) {
			                // One table gives one entry in the result list.
			                expressions.Add(tableExpression);
			                }


			                }
			                break;

			        }
			        }
			    	catch (Antlr.Runtime.RecognitionException re) 
			    	{
			    		// After an exception the error is reported and Recover resynchronises the
			    		// input. The method then returns whatever expressions held at that point.
			    		ReportError(re);
			    		this.Recover(input, re);
			    	} 
			    	finally 
			    	{
				        LeaveRule("from_CLAUSE_Part", 41);
			    	}
			        
			        return expressions;
			    }

			    /// <summary>
			    /// Consumes one join operator from the input and returns nothing. It adds no table
			    /// sources and builds no statement items.
			    /// </summary>
			    [Antlr.Runtime.GrammarRuleAttribute("from_JOIN")]
			    private void from_JOIN() {
			        EnterRule("from_JOIN", 42);

			        try
			    	{
			        // CROSS is the only start token that needs a second token of lookahead,
			        // because it begins both CROSS JOIN and the CROSS form followed by token 9.
			        int joinAlt = 3;
			        int joinToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			        if ( (joinToken == CROSS) )
			        {
			            int nextToken = ((Antlr.Runtime.IIntStream)input).LA(2);

			            // CROSS followed by token 9 selects the second alternative, and CROSS
			            // followed by JOIN selects the first. Any other second token fails.
			            if ( (nextToken == 9) )
			            {
			                joinAlt = 2;
			            }
			            else if ( (nextToken == JOIN) )
			            {
			                joinAlt = 1;
			            }
			            else
			            {
			                // Failing at the second lookahead token reports decision 149 at state
			                // 1, which separates it from a bad first token (state 0) below.
			                if (state.backtracking > 0) {state.failed = true; return;}
			                NoViableAltException nvae_d149 =
			                    new NoViableAltException("", 149, 1, input);

			                throw nvae_d149;
			            }
			        }
			        else if ( (joinToken == JOIN || joinToken == INNER || joinToken == KEY || joinToken == LEFT || joinToken == NATURAL || joinToken == RIGHT || joinToken == FULL) )
			        {
			            joinAlt = 1;
			        }
			        else if ( (joinToken == OUTER) )
			        {
			            // OUTER at the start selects the third alternative: OUTER followed by
			            // token 9.
			            joinAlt = 3;
			        }
			        else
			        {
			            if (state.backtracking > 0) {state.failed = true; return;}
			            NoViableAltException nvae_d149 =
			                new NoViableAltException("", 149, 0, input);

			            throw nvae_d149;
			        }
			        switch (joinAlt) 
			        {
			            case 1 :
			                {
			                // The optional prefix before JOIN: CROSS alone, or a qualifier and/or
			                // side. If neither matches, the alternative stays 3 and JOIN is
			                // matched directly.
			                int joinTypeAlt = 3;
			                int joinTypeToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                if ( (joinTypeToken == CROSS) )
			                {
			                    joinTypeAlt = 1;
			                }
			                else if ( (joinTypeToken == INNER || joinTypeToken == KEY || joinTypeToken == LEFT || joinTypeToken == NATURAL || joinTypeToken == RIGHT || joinTypeToken == FULL) )
			                {
			                    joinTypeAlt = 2;
			                }
			                switch (joinTypeAlt) 
			                {
			                    case 1 :
			                        {
			                        this.Match(input, CROSS, Follow._CROSS_in_from_JOIN4056); if (state.failed) return;

			                        }
			                        break;
			                    case 2 :
			                        {
			                        int qualifierAlt = 2;
			                        int qualifierToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                        // KEY or NATURAL is an optional qualifier that may come before
			                        // INNER, FULL, LEFT or RIGHT, or directly before JOIN.
			                        if ( (qualifierToken == KEY || qualifierToken == NATURAL) )
			                        {
			                            qualifierAlt = 1;
			                        }
			                        switch (qualifierAlt) 
			                        {
			                            case 1 :
			                                {
			                                // The token is checked again before being consumed as
			                                // a set match. A successful match clears errorRecovery
			                                // and failed.
			                                if ( input.LA(1) == KEY || input.LA(1) == NATURAL ) 
			                                {
			                                    input.Consume();
			                                    state.errorRecovery = false;state.failed = false;
			                                }
			                                else 
			                                {
			                                    if (state.backtracking > 0) {state.failed = true; return;}
			                                    MismatchedSetException mse = new MismatchedSetException(null,input);
			                                    throw mse;
			                                }


			                                }
			                                break;

			                        }

			                        // After the qualifier, at most one side keyword is read: INNER
			                        // alone, or one of FULL, LEFT and RIGHT. With neither, JOIN
			                        // must come next.
			                        int sideAlt = 3;
			                        int sideToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                        if ( (sideToken == INNER) )
			                        {
			                            sideAlt = 1;
			                        }
			                        else if ( (sideToken == FULL || sideToken == LEFT || sideToken == RIGHT) )
			                        {
			                            sideAlt = 2;
			                        }
			                        switch (sideAlt) 
			                        {
			                            case 1 :
			                                {
			                                this.Match(input, INNER, Follow._INNER_in_from_JOIN4075); if (state.failed) return;

			                                }
			                                break;
			                            case 2 :
			                                {
			                                if ( input.LA(1) == FULL || input.LA(1) == LEFT || input.LA(1) == RIGHT ) 
			                                {
			                                    input.Consume();
			                                    state.errorRecovery = false;state.failed = false;
			                                }
			                                else 
			                                {
			                                    if (state.backtracking > 0) {state.failed = true; return;}
			                                    MismatchedSetException mse = new MismatchedSetException(null,input);
			                                    throw mse;
			                                }

			                                // OUTER is accepted only after FULL, LEFT or RIGHT.
			                                // After INNER, an OUTER token reaches the JOIN match
			                                // and fails there.
			                                int outerAlt = 2;
			                                int outerToken = ((Antlr.Runtime.IIntStream)input).LA(1);

			                                if ( (outerToken == OUTER) )
			                                {
			                                    outerAlt = 1;
			                                }
			                                switch (outerAlt) 
			                                {
			                                    case 1 :
			                                        {
			                                        this.Match(input, OUTER, Follow._OUTER_in_from_JOIN4095); if (state.failed) return;

			                                        }
			                                        break;

			                                }


			                                }
			                                break;

			                        }


			                        }
			                        break;

			                }

			                // Every typed join must end with JOIN. For example, NATURAL LEFT OUTER
			                // JOIN consumes NATURAL as the qualifier, LEFT as the side, then
			                // OUTER, then JOIN. A bare JOIN skips all optional parts.
			                this.Match(input, JOIN, Follow._JOIN_in_from_JOIN4112); if (state.failed) return;

			                }
			                break;
			            case 2 :
			                {
			                // Both tokens of this pair are required, in this order. Its CROSS was
			                // already checked at the second lookahead, so only token 9 can still
			                // fail here.
			                this.Match(input, CROSS, Follow._CROSS_in_from_JOIN4118); if (state.failed) return;
			                this.Match(input, 9, Follow._APPLY_in_from_JOIN4120); if (state.failed) return;

			                }
			                break;
			            case 3 :
			                {
			                // Same two-token form with OUTER instead of CROSS. Because the first
			                // token already decided this alternative, a missing token 9 is a
			                // mismatch rather than a different choice.
			                this.Match(input, OUTER, Follow._OUTER_in_from_JOIN4126); if (state.failed) return;
			                this.Match(input, 9, Follow._APPLY_in_from_JOIN4128); if (state.failed) return;

			                }
			                break;

			        }
			    	}
			    	catch (Antlr.Runtime.RecognitionException re) 
			    	{
			    		// As in from_CLAUSE_Part, a mismatch is reported and recovered from here,
			    		// so the caller sees no exception and the input is resynchronised.
			    		ReportError(re);
			    		this.Recover(input, re);
			    	} 
			    	finally 
			    	{
				        LeaveRule("from_JOIN", 42);

			    	}
			    	return ;
			    }

		}
}
