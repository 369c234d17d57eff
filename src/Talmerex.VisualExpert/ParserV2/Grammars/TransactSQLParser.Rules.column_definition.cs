/*
 * Recognises a single column definition by walking a fixed sequence of optional clauses: name and
 * type, storage options, nullability, DEFAULT or IDENTITY, temporal row columns, encryption,
 * column constraints and an inline index. Each optional clause is chosen by peeking at upcoming
 * tokens. Where a keyword arrives as a plain identifier, its text is compared and a speculative
 * predicate parse is run. Model updates happen only when state.backtracking is 0, so speculative
 * passes consume tokens without touching the analysis model. The column item created right after
 * the name is reused by the identity calls, and the token captured before the name reaches
 * CreateColumnHash only after every clause has been read, just before CloseItemScope.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserV2;
    using Antlr.Runtime;
    using Stack = System.Collections.Generic.Stack<object>;

    using Antlr.Runtime.Tree;
    using ANTLR = Antlr.Runtime;
    /// <summary>
    /// Grammar file for ANTLR v3.
    /// </summary>
	public partial class TransactSQLParser : BaseParser 
	{
		// $ANTLR start "column_definition"
        [GrammarRule("column_definition")]
		private void column_definition()
        {
            // EnterRule takes the same rule name and NORESEED flag as the LeaveRule call in the
            // finally block, so the two calls must be kept matched when the rule is renamed or its
            // flag changes.
            EnterRule("column_definition", NORESEED);
            // INTEGER1 and i receive the first and second Integer tokens of an IDENTITY(...)
            // clause. Several branches below assign them, and each call to
            // SetColumnIdentityAttributes sees only the most recent pair.
            IToken INTEGER1 = null;
            IToken i = null;
            // These return scopes keep sub-rule results whose tokens are handed to the
            // model-building calls. null_key2, not_key3 and null_key4 are shared by every
            // nullability clause in the method, and each new match overwrites the previous value.
            ParserRuleReturnScope<IToken> column_name1 = null;
            ParserRuleReturnScope<IToken> null_key2 = null;
            ParserRuleReturnScope<IToken> not_key3 = null;
            ParserRuleReturnScope<IToken> null_key4 = null;
            ParserRuleReturnScope<IToken> constraint_name5 = null;
            // @default holds the item returned by CreateConstraintItem for a named DEFAULT
            // constraint. It stays null when DEFAULT appears without a preceding CONSTRAINT name.
            VEParserItemBase @default = null;
            // column holds the item from CreateTableOrViewColumn. It stays null while backtracking
            // because the creating call is skipped then, and every use of it sits behind the same
            // backtracking guard.
            VEParserItemBase column = null;
            // Despite its name, systemType holds a token taken from the input stream, not a parsed
            // type. It is the argument later passed to CreateColumnHash.
            IToken systemType = null;
            
            
            if (state.backtracking == 0) 
            {
                 // The token is read before column_name consumes anything, so LT(1) is the first
                 // token of the whole definition, for example the name token in "Price money NOT
                 // NULL". While backtracking it stays null, but it is only read under the same
                 // backtracking == 0 guard at the end.
                 systemType = input.LT(1);
            }
            
            try 
            {
                // column_name type_spec ( precision_key )? ( filestream_key )? ( collate_key collation_name )? ( sparse_key )? ( masked_key ( with_key LPAREN function_key ASSIGNEQUAL stringLiteral RPAREN )? )? ( rowguidcol_key )? ( null_key | not_key null_key )* ( ( ( constraint_key constraint_name )? default_key expression ( with_key VALUES )? | identity_key ( LPAREN ( MINUS )? INTEGER1= Integer COMMA ( MINUS )? i= Integer RPAREN )? ( not_key for_key replication_key )? ) ( null_key | not_key null_key )* )? ( generated_key always_key as_key row_key ( start_key | end_key ) ( hidden_key )? ( null_key | not_key null_key )? )? ( rowguidcol_key )? ( encrypted_key WITH LPAREN column_encryption_key_key ASSIGNEQUAL identifier COMMA encryption_type_key ASSIGNEQUAL ( deterministic_key | randomized_key ) COMMA algorithm_key ASSIGNEQUAL constant RPAREN )? ( column_constraint ( default_key expression )? ( identity_key ( LPAREN INTEGER1= Integer COMMA i= Integer RPAREN )? )? ( ( null_key | not_key null_key ) ( identity_key ( LPAREN INTEGER1= Integer COMMA i= Integer RPAREN )? )? )* )* ( column_index )?
                this.PushFollow(Follow._column_name_in_column_definition13411);
                // PushFollow records the tokens that may follow column_name, so error recovery
                // inside that rule knows where to resynchronise. The state._fsp-- after the call
                // pops that set again, and every sub-rule call in this method keeps the same
                // push-and-pop pairing.
                column_name1 = column_name();

                state._fsp--;
                // A sub-rule sets state.failed only while backtracking. Returning at once unwinds
                // the speculative attempt, so the enclosing predicate reports failure instead of
                // this rule continuing from a mismatched position.
                if (state.failed) return;
                if ( state.backtracking == 0 ) 
                {
                    // The column item is created as soon as the name is read and before the type.
                    // It therefore already exists when the identity branches later pass it to
                    // SetColumnIdentityAttributes.
                    column = CreateTableOrViewColumn(column_name1, VEItemType.PL_Column, true);
                }
                this.PushFollow(Follow._type_spec_in_column_definition13416);
                // type_spec consumes the data type, but no action in this rule records it.
                type_spec();

                state._fsp--;
                if (state.failed) return;

                // Every optional clause below follows the same pattern. The alt variable starts at
                // 2, meaning skip, and becomes 1 only when the lookahead and any predicates agree
                // that the clause is present.
                int alt431 = 2;
                int LA431_0 = input.LA(1);
                
                if ( (LA431_0 == NonQuotedIdentifier) )
                {
                    int LA431_1 = input.LA(2);
                    
                    // PRECISION reaches the parser as an ordinary NonQuotedIdentifier, so it is
                    // recognised by a case-insensitive comparison of LT(1)'s text, matching
                    // "precision" as well as "PRECISION". The synpred431 fragment must then also
                    // parse speculatively before precision_key is consumed.
                    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "PRECISION")) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "PRECISION")) && (EvaluatePredicate(synpred431_TransactSQL_fragment)) )
                    {
                        alt431 = 1;
                    }
                }
                switch (alt431) 
                {
                	case 1 :
                	    // src/main/resources/org/antlr/parser/TransactSql.g:230:8: precision_key
                	    {
                	        this.PushFollow(Follow._precision_key_in_column_definition13423);
                	        precision_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	    
                	    }
                	    break;
                
                }

                // FILESTREAM is optional and checked only after the precision option. Reordering
                // these blocks would change which clause orders the rule accepts.
                int alt432 = 2;
                int LA432_0 = input.LA(1);
                
                if ( (LA432_0 == NonQuotedIdentifier) )
                {
                    int LA432_1 = input.LA(2);
                    
                    // FILESTREAM is recognised the same way as PRECISION: an identifier token, a
                    // case-insensitive text check, then the synpred432 speculative parse.
                    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "filestream")) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "filestream")) && (EvaluatePredicate(synpred432_TransactSQL_fragment)) )
                    {
                        alt432 = 1;
                    }
                }
                switch (alt432) 
                {
                	case 1 :
                	    // src/main/resources/org/antlr/parser/TransactSql.g:230:23: filestream_key
                	    {
                	        this.PushFollow(Follow._filestream_key_in_column_definition13433);
                	        filestream_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	    
                	    }
                	    break;
                
                }

                int alt433 = 2;
                int LA433_0 = input.LA(1);
                
                // COLLATE has a token type of its own, so no text comparison is needed. The
                // synpred433 predicate still has to succeed before collate_key and collation_name
                // are consumed.
                if ( (LA433_0 == COLLATE) && (EvaluatePredicate(synpred433_TransactSQL_fragment)) )
                {
                    alt433 = 1;
                }
                switch (alt433) 
                {
                	case 1 :
                	    // src/main/resources/org/antlr/parser/TransactSql.g:230:39: collate_key collation_name
                	    {
                	        this.PushFollow(Follow._collate_key_in_column_definition13447);
                	        collate_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        
                	        this.PushFollow(Follow._collation_name_in_column_definition13449);
                	        // collation_name is read without any action, so this rule does not
                	        // store the collation.
                	        collation_name();

                	        state._fsp--;
                	        if (state.failed) return;
                	    
                	    }
                	    break;
                
                }

                int alt434 = 2;
                int LA434_0 = input.LA(1);
                
                if ( (LA434_0 == NonQuotedIdentifier) )
                {
                    int LA434_1 = input.LA(2);
                    
                    // SPARSE is an identifier recognised by text, using the same three-part test
                    // as PRECISION and FILESTREAM.
                    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "sparse")) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "sparse")) && (EvaluatePredicate(synpred434_TransactSQL_fragment)) )
                    {
                        alt434 = 1;
                    }
                }
                switch (alt434) 
                {
                	case 1 :
                	    // src/main/resources/org/antlr/parser/TransactSql.g:230:71: sparse_key
                	    {
                	        this.PushFollow(Follow._sparse_key_in_column_definition13459);
                	        sparse_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	    
                	    }
                	    break;
                
                }

                int alt435 = 2;
                int LA435_0 = input.LA(1);
                
                if ( (LA435_0 == NonQuotedIdentifier) )
                {
                    int LA435_1 = input.LA(2);
                    
                    // All three conditions must hold for the MASKED branch: the predicate parse,
                    // then the case-insensitive text check on LT(1).
                    if ( (EvaluatePredicate(synpred435_TransactSQL_fragment)) && (EvaluatePredicate(synpred435_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "MASKED")) )
                    {
                        alt435 = 1;
                    }
                }
                switch (alt435) 
                {
                	case 1 :
                	    // src/main/resources/org/antlr/parser/TransactSql.g:230:85: masked_key ( with_key LPAREN function_key ASSIGNEQUAL stringLiteral RPAREN )?
                	    {
                	        this.PushFollow(Follow._masked_key_in_column_definition13474);
                	        masked_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        int alt435_2 = 2;
                	        int LA435_2 = input.LA(1);
                	        
                	        // The masking-function part is entered only when WITH is immediately
                	        // followed by LPAREN, as in MASKED WITH (FUNCTION = '...'). A WITH
                	        // followed by anything else is not consumed here.
                	        if ( (LA435_2 == WITH) )
                	        {
                	            int LA435_4 = input.LA(2);
                	            
                	            if ( (LA435_4 == LPAREN) )
                	            {
                	                alt435_2 = 1;
                	            }
                	        }
                	        switch (alt435_2) 
                	        {
                	        	case 1 :
                	        	    // src/main/resources/org/antlr/parser/TransactSql.g:230:97: with_key LPAREN function_key ASSIGNEQUAL stringLiteral RPAREN
                	        	    {
                	        	        this.PushFollow(Follow._with_key_in_column_definition13477);
                	        	        with_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	        // Once the masking function part is chosen, its order is
                	        	        // fixed: LPAREN, function_key, ASSIGNEQUAL, a string
                	        	        // literal and RPAREN. Any deviation fails the match, and
                	        	        // none of these values is recorded by this rule.
                	        	        this.Match(input, LPAREN, Follow._LPAREN_in_column_definition13479); 
                	        	        if (state.failed) return;
                	        	        this.PushFollow(Follow._function_key_in_column_definition13481);
                	        	        function_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	        this.Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_column_definition13483); 
                	        	        if (state.failed) return;
                	        	        this.PushFollow(Follow._stringLiteral_in_column_definition13485);
                	        	        stringLiteral();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	        this.Match(input, RPAREN, Follow._RPAREN_in_column_definition13487); 
                	        	        if (state.failed) return;
                	        	    
                	        	    }
                	        	    break;
                	        
                	        }

                	    
                	    }
                	    break;
                
                }

                int alt436 = 2;
                int LA436_0 = input.LA(1);
                
                // ROWGUIDCOL is accepted here, before the nullability clauses, and again after the
                // temporal clause further down. This first position also requires the synpred436
                // fragment to parse.
                if ( (LA436_0 == ROWGUIDCOL) )
                {
                    int LA436_1 = input.LA(2);
                    
                    if ( (EvaluatePredicate(synpred436_TransactSQL_fragment)) )
                    {
                        alt436 = 1;
                    }
                }
                switch (alt436) 
                {
                	case 1 :
                	    // src/main/resources/org/antlr/parser/TransactSql.g:231:7: rowguidcol_key
                	    {
                	        this.PushFollow(Follow._rowguidcol_key_in_column_definition13501);
                	        rowguidcol_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	    
                	    }
                	    break;
                
                }

                // src/main/resources/org/antlr/parser/TransactSql.g:232:7: ( null_key | not_key null_key )*
                bool loop437 = true;
                // Nullability clauses may repeat any number of times, and each is recorded
                // separately. "NULL NOT NULL" produces one null item followed by one not-null
                // item, and a repeated NULL produces two null items. The loop ends at the first
                // token that is neither NULL nor a NOT whose predicate succeeds.
                do 
                {
                    int alt437 = 3;
                    int LA437_0 = input.LA(1);
                    
                    // Seeing NULL or NOT is not enough to choose a branch. synpred437 or
                    // synpred438 must also confirm that the tokens form the corresponding clause
                    // before anything is consumed.
                    if ( (LA437_0 == NULL) && ((EvaluatePredicate(synpred437_TransactSQL_fragment))))
                    {
                        alt437 = 1;
                    }
                    else if ( (LA437_0 == NOT) && ((EvaluatePredicate(synpred438_TransactSQL_fragment))))
                    {
                        alt437 = 2;
                    }

                    switch (alt437) 
                    {
                    	case 1 :
                    	    // src/main/resources/org/antlr/parser/TransactSql.g:232:11: null_key
                    	    {
                    	        this.PushFollow(Follow._null_key_in_column_definition13519);
                    	        null_key2 = null_key();

                    	        state._fsp--;
                    	        if (state.failed) return;
                    	        if ( state.backtracking == 0 ) 
                    	        {
                    	          		// CreateNullItem receives the NULL return scope and runs
                    	          		// only outside backtracking, so speculative passes over
                    	          		// the same text record nothing.
                    	          		CreateNullItem(null_key2);
                    	        }
                    	    
                    	    }
                    	    break;
                    	case 2 :
                    	    // src/main/resources/org/antlr/parser/TransactSql.g:235:7: not_key null_key
                    	    {
                    	        this.PushFollow(Follow._not_key_in_column_definition13538);
                    	        not_key3 = not_key();

                    	        state._fsp--;
                    	        if (state.failed) return;
                    	        this.PushFollow(Follow._null_key_in_column_definition13542);
                    	        null_key4 = null_key();

                    	        state._fsp--;
                    	        if (state.failed) return;
                    	        if ( state.backtracking == 0 ) 
                    	        {
                    	          		// CreateNotNullItem receives both the NOT and the NULL
                    	          		// return scopes. Like the null case, it is skipped while
                    	          		// backtracking.
                    	          		CreateNotNullItem(not_key3, null_key4);
                    	        }
                    	    
                    	    }
                    	    break;
                    
                    	default:
                    	    loop437 = false;
                    	    break;
                    }
                } while (loop437);

                // ( ( constraint_key constraint_name )? default_key expression ( with_key VALUES )? | identity_key ... ) ( null_key | not_key null_key )*
                int alt442_opt = 2;
                // This switch only decides whether the optional DEFAULT-or-IDENTITY group is
                // present. CONSTRAINT counts only when followed by one identifier and then
                // DEFAULT. "CONSTRAINT DF_x DEFAULT 0" gives LA(1)=CONSTRAINT, LA(2)=identifier
                // and LA(3)=DEFAULT, setting alt442_opt to 1. "CONSTRAINT PK_x PRIMARY KEY" has
                // PRIMARY at LA(3), so it stays at 2 and is left for the column_constraint loop.
                switch ( input.LA(1) ) 
                {
                case CONSTRAINT:
                    {
                        int LA442_1 = input.LA(2);
                        
                        if ( (LA442_1 == NonQuotedIdentifier || LA442_1 == QuotedIdentifier) )
                        {
                            int LA442_3 = input.LA(3);
                            
                            if ( (LA442_3 == DEFAULT) )
                            {
                                alt442_opt = 1;
                            }
                        }
                    }
                    break;
                case DEFAULT:
                    {
                        // A bare DEFAULT opens the group with no further lookahead.
                        alt442_opt = 1;
                    }
                    break;
                case IDENTITY:
                    {
                        int LA442_2 = input.LA(2);
                        // IDENTITY opens the group on its first token alone. The choice between
                        // the default and identity branches is made in the next step.
                        alt442_opt = 1;
                    }
                    break;
                }

                if ( alt442_opt == 1 )
                {
                    int alt442 = 2;
                    // With the group known to be present, CONSTRAINT or DEFAULT selects the
                    // default branch. IDENTITY selects the identity branch only if synpred440
                    // parses, and any other outcome is reported as no viable alternative.
                    int LA442_0 = input.LA(1);
                    
                    if ( (LA442_0 == CONSTRAINT || LA442_0 == DEFAULT) )
                    {
                        alt442 = 1;
                    }
                    else if ( (LA442_0 == IDENTITY) && (EvaluatePredicate(synpred440_TransactSQL_fragment)) )
                    {
                        alt442 = 2;
                    }
                    else 
                    {
                        // While backtracking, failure is signalled through state.failed instead of
                        // an exception, so the speculative caller can rewind. Outside backtracking
                        // a NoViableAltException is thrown and handled by the catch block at the
                        // end of the method.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        NoViableAltException nvae_d442s0 =
                            new NoViableAltException("", 562, 0, input);
                    
                        throw nvae_d442s0;
                    }

                    switch (alt442) 
                    {
                    	case 1 :
                    	    // src/main/resources/org/antlr/parser/TransactSql.g:238:9: ( constraint_key constraint_name )? default_key expression ( with_key VALUES )?
                    	    {
                    	        int alt438 = 2;
                    	        int LA438_0 = input.LA(1);
                    	        
                    	        // The CONSTRAINT name prefix is optional and is consumed only when
                    	        // synpred439 parses. A plain DEFAULT goes straight to default_key.
                    	        if ( (LA438_0 == CONSTRAINT) && (EvaluatePredicate(synpred439_TransactSQL_fragment)) )
                    	        {
                    	            alt438 = 1;
                    	        }
                    	        switch (alt438) 
                    	        {
                    	        	case 1 :
                    	        	    // src/main/resources/org/antlr/parser/TransactSql.g:238:10: constraint_key constraint_name
                    	        	    {
                    	        	        this.PushFollow(Follow._constraint_key_in_column_definition13579);
                    	        	        constraint_key();

                    	        	        state._fsp--;
                    	        	        if (state.failed) return;
                    	        	        this.PushFollow(Follow._constraint_name_in_column_definition13585);
                    	        	        constraint_name5 = constraint_name();

                    	        	        state._fsp--;
                    	        	        if (state.failed) return;
                    	        	        if ( state.backtracking == 0 ) 
                    	        	        {
                    	        	          		// CreateConstraintItem builds an item from the
                    	        	          		// constraint name. The result is kept in @default
                    	        	          		// for the type assignment made once DEFAULT has been
                    	        	          		// read.
                    	        	          		@default = CreateConstraintItem(constraint_name5);
                    	        	        }
                    	        	    
                    	        	    }
                    	        	    break;
                    	        
                    	        }

                    	        this.PushFollow(Follow._default_key_in_column_definition13598);
                    	        default_key();

                    	        state._fsp--;
                    	        if (state.failed) return;
                    	        if ( state.backtracking == 0 ) 
                    	        {
                    	        	// SetDefaultConstrintItemType runs after DEFAULT is matched
                    	        	// and receives @default. That value is null when no CONSTRAINT
                    	        	// name preceded DEFAULT.
                    	        	SetDefaultConstrintItemType(@default);
                    	        }
                    	        this.PushFollow(Follow._expression_in_column_definition13628);
                    	        // The default value is parsed as a full expression, such as
                    	        // GETDATE() or 0, but nothing in this rule records it.
                    	        expression();

                    	        state._fsp--;
                    	        if (state.failed) return;
                    	        int alt440 = 2;
                    	        int LA440_0 = input.LA(1);
                    	        
                    	        // WITH VALUES is consumed only when WITH is directly followed by
                    	        // VALUES. Otherwise the WITH token stays in the stream.
                    	        if ( (LA440_0 == WITH) )
                    	        {
                    	            int LA440_1 = input.LA(2);
                    	            
                    	            if ( (LA440_1 == VALUES) )
                    	            {
                    	                alt440 = 1;
                    	            }
                    	        }
                    	        switch (alt440) 
                    	        {
                    	        	case 1 :
                    	        	    // src/main/resources/org/antlr/parser/TransactSql.g:239:13: with_key VALUES
                    	        	    {
                    	        	        this.PushFollow(Follow._with_key_in_column_definition13631);
                    	        	        with_key();

                    	        	        state._fsp--;
                    	        	        if (state.failed) return;
                    	        	        this.Match(input, VALUES, Follow._VALUES_in_column_definition13633); 
                    	        	        if (state.failed) return;
                    	        	    
                    	        	    }
                    	        	    break;
                    	        
                    	        }
                    	    
                    	    }
                    	    break;
                    	case 2 :
                    	    // src/main/resources/org/antlr/parser/TransactSql.g:241:13: identity_key ( LPAREN ( MINUS )? INTEGER1= Integer COMMA ( MINUS )? i= Integer RPAREN )? ( not_key for_key replication_key )?
                    	    {
                    	        this.PushFollow(Follow._identity_key_in_column_definition13651);
                    	        // A bare IDENTITY is accepted, because the seed and increment part
                    	        // is optional.
                    	        identity_key();

                    	        state._fsp--;
                    	        if (state.failed) return;
                    	        int alt439 = 2;
                    	        int LA439_0 = input.LA(1);
                    	        
                    	        // The parenthesised seed and increment are entered when LPAREN is
                    	        // followed by an Integer or a MINUS, so both IDENTITY(1,1) and
                    	        // IDENTITY(-1,1) qualify.
                    	        if ( (LA439_0 == LPAREN) )
                    	        {
                    	            int LA439_1 = input.LA(2);
                    	            
                    	            if ( (LA439_1 == Integer || LA439_1 == MINUS) )
                    	            {
                    	                alt439 = 1;
                    	            }
                    	        }
                    	        switch (alt439) 
                    	        {
                    	        	case 1 :
                    	        	    // src/main/resources/org/antlr/parser/TransactSql.g:241:26: LPAREN ( MINUS )? INTEGER1= Integer COMMA ( MINUS )? i= Integer RPAREN
                    	        	    {
                    	        	        this.Match(input, LPAREN, Follow._LPAREN_in_column_definition13655); 
                    	        	        if (state.failed) return;
                    	        	        int alt439_2 = 2;
                    	        	        int LA439_2 = input.LA(1);
                    	        	        
                    	        	        // A leading MINUS is matched as a separate token and
                    	        	        // is not stored. For IDENTITY(-5, 2), INTEGER1 holds
                    	        	        // the Integer token 5 and i holds 2, and only these
                    	        	        // two tokens are passed on.
                    	        	        if ( (LA439_2 == MINUS) )
                    	        	        {
                    	        	            alt439_2 = 1;
                    	        	        }
                    	        	        switch (alt439_2) 
                    	        	        {
                    	        	        	case 1 :
                    	        	        	    // src/main/resources/org/antlr/parser/TransactSql.g:241:34: MINUS
                    	        	        	    {
                    	        	        	        this.Match(input, MINUS, Follow._MINUS_in_column_definition13657); 
                    	        	        	        if (state.failed) return;
                    	        	        	    
                    	        	        	    }
                    	        	        	    break;
                    	        	        
                    	        	        }

                    	        	        // Match returns the consumed token, which is cast to
                    	        	        // IToken and kept as the first identity value. A
                    	        	        // missing Integer here fails the match even though the
                    	        	        // optional group was chosen.
                    	        	        INTEGER1 = (IToken)this.Match(input, Integer, Follow._Integer_in_column_definition13662); 
                    	        	        if (state.failed) return;
                    	        	        // COMMA separates the two values, and the second value
                    	        	        // may carry its own optional MINUS.
                    	        	        this.Match(input, COMMA, Follow._COMMA_in_column_definition13664); 
                    	        	        if (state.failed) return;
                    	        	        int alt439_3 = 2;
                    	        	        int LA439_3 = input.LA(1);
                    	        	        
                    	        	        if ( (LA439_3 == MINUS) )
                    	        	        {
                    	        	            alt439_3 = 1;
                    	        	        }
                    	        	        switch (alt439_3) 
                    	        	        {
                    	        	        	case 1 :
                    	        	        	    // src/main/resources/org/antlr/parser/TransactSql.g:241:46: MINUS
                    	        	        	    {
                    	        	        	        this.Match(input, MINUS, Follow._MINUS_in_column_definition13666); 
                    	        	        	        if (state.failed) return;
                    	        	        	    
                    	        	        	    }
                    	        	        	    break;
                    	        	        
                    	        	        }

                    	        	        i = (IToken)this.Match(input, Integer, Follow._Integer_in_column_definition13671); 
                    	        	        if (state.failed) return;
                    	        	        this.Match(input, RPAREN, Follow._RPAREN_in_column_definition13673); 
                    	        	        if (state.failed) return;
                    	        	        if ( state.backtracking == 0 )
                    	        	        {
                    	        	           // SetColumnIdentityAttributes is called only for the
                    	        	           // parenthesised form and only outside backtracking.
                    	        	           // It receives the column item created after the name
                    	        	           // together with the two Integer tokens.
                    	        	           SetColumnIdentityAttributes(column, INTEGER1, i);
                    	        	        }
                    	        	    
                    	        	    }
                    	        	    break;
                    	        
                    	        }

                    	        int alt441 = 2;
                    	        int LA441_0 = input.LA(1);
                    	        
                    	        // NOT FOR REPLICATION is taken only when NOT is directly followed
                    	        // by FOR. In "IDENTITY NOT NULL", the NOT is left for the
                    	        // nullability loop that follows.
                    	        if ( (LA441_0 == NOT) )
                    	        {
                    	            int LA441_1 = input.LA(2);
                    	            
                    	            if ( (LA441_1 == FOR) )
                    	            {
                    	                alt441 = 1;
                    	            }
                    	        }
                    	        switch (alt441) 
                    	        {
                    	        	case 1 :
                    	        	    // src/main/resources/org/antlr/parser/TransactSql.g:242:13: not_key for_key replication_key
                    	        	    {
                    	        	        this.PushFollow(Follow._not_key_in_column_definition13680);
                    	        	        // The three keywords NOT, FOR and REPLICATION are
                    	        	        // consumed without any model action.
                    	        	        not_key();

                    	        	        state._fsp--;
                    	        	        if (state.failed) return;
                    	        	        this.PushFollow(Follow._for_key_in_column_definition13682);
                    	        	        for_key();

                    	        	        state._fsp--;
                    	        	        if (state.failed) return;
                    	        	        this.PushFollow(Follow._replication_key_in_column_definition13684);
                    	        	        replication_key();

                    	        	        state._fsp--;
                    	        	        if (state.failed) return;
                    	        	    
                    	        	    }
                    	        	    break;
                    	        
                    	        }
                    	    
                    	    }
                    	    break;
                    
                    }

                    // src/main/resources/org/antlr/parser/TransactSql.g:244:8: ( null_key | not_key null_key )*
                    bool loop443 = true;
                    // A second nullability loop follows the default or identity branch and records
                    // items exactly as the first loop does, so "DEFAULT 0 NOT NULL" still yields a
                    // not-null item. It sits inside the optional group, so it runs only when that
                    // group was entered.
                    do 
                    {
                        int alt443 = 3;
                        int LA443_0 = input.LA(1);
                        
                        if ( (LA443_0 == NULL) && ((EvaluatePredicate(synpred441_TransactSQL_fragment))))
                        {
                            alt443 = 1;
                        }
                        else if ( (LA443_0 == NOT) && ((EvaluatePredicate(synpred442_TransactSQL_fragment))))
                        {
                            alt443 = 2;
                        }

                        switch (alt443) 
                        {
                        	case 1 :
                        	    // src/main/resources/org/antlr/parser/TransactSql.g:244:9: null_key
                        	    {
                        	        this.PushFollow(Follow._null_key_in_column_definition13727);
                        	        null_key2 = null_key();

                        	        state._fsp--;
                        	        if (state.failed) return;
                        	        if ( state.backtracking == 0 ) 
                        	        {
                        	          		CreateNullItem(null_key2);
                        	        }
                        	    
                        	    }
                        	    break;
                        	case 2 :
                        	    // src/main/resources/org/antlr/parser/TransactSql.g:247:7: not_key null_key
                        	    {
                        	        this.PushFollow(Follow._not_key_in_column_definition13749);
                        	        not_key3 = not_key();

                        	        state._fsp--;
                        	        if (state.failed) return;
                        	        this.PushFollow(Follow._null_key_in_column_definition13753);
                        	        null_key4 = null_key();

                        	        state._fsp--;
                        	        if (state.failed) return;
                        	        if ( state.backtracking == 0 ) 
                        	        {
                        	          		CreateNotNullItem(not_key3, null_key4);
                        	        }
                        	    
                        	    }
                        	    break;
                        
                        	default:
                        	    loop443 = false;
                        	    break;
                        }
                    } while (loop443);
                }

                int alt444 = 2;
                int LA444_0 = input.LA(1);
                
                // The temporal clause is detected with three tokens of lookahead: an identifier
                // whose text is "generated", another identifier, and AS. For "GENERATED ALWAYS AS
                // ROW START", the tokens at LA(1), LA(2) and LA(3) satisfy this test.
                if ( (LA444_0 == NonQuotedIdentifier) )
                {
                    int LA444_1 = input.LA(2);
                    
                    if ( (LA444_1 == NonQuotedIdentifier) )
                    {
                        int LA444_3 = input.LA(3);
                        
                        if ( (LA444_3 == AS) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "generated")) )
                        {
                            alt444 = 1;
                        }
                    }
                }
                switch (alt444) 
                {
                	case 1 :
                	    // generated_key always_key as_key row_key ( start_key | end_key ) ( hidden_key )? ( null_key | not_key null_key )?
                	    {
                	        this.PushFollow(Follow._generated_key_in_column_definition13784);
                	        // Once detected, GENERATED ALWAYS AS ROW must follow in that order,
                	        // each word consumed by its own keyword rule.
                	        generated_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        this.PushFollow(Follow._always_key_in_column_definition13786);
                	        always_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        this.PushFollow(Follow._as_key_in_column_definition13788);
                	        as_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        this.PushFollow(Follow._row_key_in_column_definition13790);
                	        row_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        int alt445 = 2;
                	        int LA445_0 = input.LA(1);
                	        
                	        // START arrives as an identifier and is checked by text, while END has
                	        // a token type of its own. One of the two is required, so "GENERATED
                	        // ALWAYS AS ROW" followed by anything else raises a no viable
                	        // alternative error, or sets state.failed while backtracking.
                	        if ( (LA445_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "start")) )
                	        {
                	            alt445 = 1;
                	        }
                	        else if ( (LA445_0 == END) )
                	        {
                	            alt445 = 2;
                	        }
                	        else 
                	        {
                	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	            NoViableAltException nvae_d445s0 =
                	                new NoViableAltException("", 565, 0, input);
                	        
                	            throw nvae_d445s0;
                	        }
                	        switch (alt445) 
                	        {
                	        	case 1 :
                	        	    // src/main/resources/org/antlr/parser/TransactSql.g:250:14: start_key
                	        	    {
                	        	        this.PushFollow(Follow._start_key_in_column_definition13794);
                	        	        start_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	    
                	        	    }
                	        	    break;
                	        	case 2 :
                	        	    // src/main/resources/org/antlr/parser/TransactSql.g:251:13: end_key
                	        	    {
                	        	        this.PushFollow(Follow._end_key_in_column_definition13798);
                	        	        end_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	    
                	        	    }
                	        	    break;
                	        
                	        }

                	        int alt446 = 2;
                	        int LA446_0 = input.LA(1);
                	        
                	        // HIDDEN is optional and is recognised by a case-insensitive text
                	        // check on LT(1) alone, without a predicate.
                	        if ( (LA446_0 == NonQuotedIdentifier) )
                	        {
                	            int LA446_1 = input.LA(2);
                	            
                	            if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "hidden")) )
                	            {
                	                alt446 = 1;
                	            }
                	        }
                	        switch (alt446) 
                	        {
                	        	case 1 :
                	        	    // src/main/resources/org/antlr/parser/TransactSql.g:252:14: hidden_key
                	        	    {
                	        	        this.PushFollow(Follow._hidden_key_in_column_definition13804);
                	        	        hidden_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	    
                	        	    }
                	        	    break;
                	        
                	        }

                	        // Unlike the earlier loops, this clause accepts at most one
                	        // nullability clause; a second NULL or NOT NULL is not consumed here.
                	        // alt447 starts at 3, meaning none.
                	        int alt447 = 3;
                	        int LA447_0 = input.LA(1);
                	        
                	        if ( (LA447_0 == NULL) && ((EvaluatePredicate(synpred444_TransactSQL_fragment))))
                	        {
                	            alt447 = 1;
                	        }
                	        else if ( (LA447_0 == NOT) && ((EvaluatePredicate(synpred445_TransactSQL_fragment))))
                	        {
                	            alt447 = 2;
                	        }
                	        switch (alt447) 
                	        {
                	        	case 1 :
                	        	    // src/main/resources/org/antlr/parser/TransactSql.g:253:13: null_key
                	        	    {
                	        	        this.PushFollow(Follow._null_key_in_column_definition13826);
                	        	        null_key2 = null_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	        if ( state.backtracking == 0 ) {
                	        	        	// This branch records the NULL through the same
                	        	        	// CreateNullItem call used by the other nullability
                	        	        	// branches, with the same backtracking guard.
                	        	        	CreateNullItem(null_key2);
                	        	        }
                	        	    
                	        	    }
                	        	    break;
                	        	case 2 :
                	        	    // src/main/resources/org/antlr/parser/TransactSql.g:257:13: not_key null_key
                	        	    {
                	        	        this.PushFollow(Follow._not_key_in_column_definition13845);
                	        	        not_key3 = not_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	        this.PushFollow(Follow._null_key_in_column_definition13849);
                	        	        null_key4 = null_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	        if ( state.backtracking == 0 ) {
                	        	        	CreateNotNullItem(not_key3, null_key4);
                	        	        }
                	        	    
                	        	    }
                	        	    break;
                	        
                	        }
                	    
                	    }
                	    break;
                
                }

                int alt448 = 2;
                int LA448_0 = input.LA(1);
                
                // This is the second accepted position for ROWGUIDCOL, after any temporal clause,
                // and it is gated by synpred446.
                if ( (LA448_0 == ROWGUIDCOL) )
                {
                    int LA448_1 = input.LA(2);
                    
                    if ( (EvaluatePredicate(synpred446_TransactSQL_fragment)) )
                    {
                        alt448 = 1;
                    }
                }
                switch (alt448) 
                {
                	case 1 :
                	    // src/main/resources/org/antlr/parser/TransactSql.g:261:7: rowguidcol_key
                	    {
                	        this.PushFollow(Follow._rowguidcol_key_in_column_definition13870);
                	        rowguidcol_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	    
                	    }
                	    break;
                
                }

                int alt449 = 2;
                int LA449_0 = input.LA(1);
                
                // The encryption clause is detected by an identifier whose text is "encrypted",
                // followed by WITH and LPAREN, and the synpred447 fragment must parse. An
                // identifier not followed by WITH and LPAREN never enters this branch.
                if ( (LA449_0 == NonQuotedIdentifier) )
                {
                    int LA449_1 = input.LA(2);
                    
                    if ( (LA449_1 == WITH) )
                    {
                        int LA449_3 = input.LA(3);
                        
                        if ( (LA449_3 == LPAREN) && (EvaluatePredicate(synpred447_TransactSQL_fragment)) && (EvaluatePredicate(synpred447_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "encrypted")) )
                        {
                            alt449 = 1;
                        }
                    }
                }
                switch (alt449) 
                {
                	case 1 :
                	    // encrypted_key WITH LPAREN column_encryption_key_key ASSIGNEQUAL identifier COMMA encryption_type_key ASSIGNEQUAL ( deterministic_key | randomized_key ) COMMA algorithm_key ASSIGNEQUAL constant RPAREN
                	    {
                	        this.PushFollow(Follow._encrypted_key_in_column_definition13884);
                	        encrypted_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        // Inside the parentheses the three settings are required in a fixed
                	        // order, separated by commas: COLUMN_ENCRYPTION_KEY = identifier,
                	        // ENCRYPTION_TYPE = DETERMINISTIC or RANDOMIZED, then ALGORITHM =
                	        // constant. This rule stores none of them.
                	        this.Match(input, WITH, Follow._WITH_in_column_definition13886); 
                	        if (state.failed) return;
                	        this.Match(input, LPAREN, Follow._LPAREN_in_column_definition13899); 
                	        if (state.failed) return;
                	        this.PushFollow(Follow._column_encryption_key_key_in_column_definition13901);
                	        column_encryption_key_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        this.Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_column_definition13903); 
                	        if (state.failed) return;
                	        this.PushFollow(Follow._identifier_in_column_definition13905);
                	        identifier();

                	        state._fsp--;
                	        if (state.failed) return;
                	        this.Match(input, COMMA, Follow._COMMA_in_column_definition13907); 
                	        if (state.failed) return;
                	        this.PushFollow(Follow._encryption_type_key_in_column_definition13921);
                	        encryption_type_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        this.Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_column_definition13923); 
                	        if (state.failed) return;
                	        int alt450 = 2;
                	        int LA450_0 = input.LA(1);
                	        
                	        // Both encryption types arrive as identifiers. The outer test admits
                	        // either word, and the inner test picks the branch: "RANDOMIZED" fails
                	        // the DETERMINISTIC comparison and sets alt450 to 2. Any other word
                	        // raises a no viable alternative error, or sets state.failed while
                	        // backtracking.
                	        if ( (LA450_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "randomized")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "deterministic"))) )
                	        {
                	            int LA450_1 = input.LA(2);
                	            
                	            if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "deterministic"))) )
                	            {
                	                alt450 = 1;
                	            }
                	            else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "randomized"))) )
                	            {
                	                alt450 = 2;
                	            }
                	            else 
                	            {
                	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	                NoViableAltException nvae_d450s1 =
                	                    new NoViableAltException("", 570, 1, input);
                	            
                	                throw nvae_d450s1;
                	            }
                	        }
                	        else 
                	        {
                	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	            NoViableAltException nvae_d450s0 =
                	                new NoViableAltException("", 570, 0, input);
                	        
                	            throw nvae_d450s0;
                	        }
                	        switch (alt450) 
                	        {
                	        	case 1 :
                	        	    // src/main/resources/org/antlr/parser/TransactSql.g:263:13: deterministic_key
                	        	    {
                	        	        this.PushFollow(Follow._deterministic_key_in_column_definition13927);
                	        	        deterministic_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	    
                	        	    }
                	        	    break;
                	        	case 2 :
                	        	    // src/main/resources/org/antlr/parser/TransactSql.g:263:31: randomized_key
                	        	    {
                	        	        this.PushFollow(Follow._randomized_key_in_column_definition13931);
                	        	        randomized_key();

                	        	        state._fsp--;
                	        	        if (state.failed) return;
                	        	    
                	        	    }
                	        	    break;
                	        
                	        }

                	        // A comma must separate the encryption type from the ALGORITHM
                	        // setting.
                	        this.Match(input, COMMA, Follow._COMMA_in_column_definition13935); 
                	        if (state.failed) return;
                	        this.PushFollow(Follow._algorithm_key_in_column_definition13950);
                	        algorithm_key();

                	        state._fsp--;
                	        if (state.failed) return;
                	        this.Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_column_definition13952); 
                	        if (state.failed) return;
                	        this.PushFollow(Follow._constant_in_column_definition13954);
                	        // The algorithm value is parsed by the general constant rule, so any
                	        // form that rule accepts is allowed here.
                	        constant();

                	        state._fsp--;
                	        if (state.failed) return;
                	        this.Match(input, RPAREN, Follow._RPAREN_in_column_definition13966); 
                	        if (state.failed) return;
                	    
                	    }
                	    break;
                
                }

                // ( column_constraint ( default_key expression )? ( identity_key ( LPAREN INTEGER1= Integer COMMA i= Integer RPAREN )? )? ( ( null_key | not_key null_key ) ( identity_key ( LPAREN INTEGER1= Integer COMMA i= Integer RPAREN )? )? )* )*
                bool loop456 = true;
                // Column-level constraints may repeat. Each one can be followed by a DEFAULT
                // expression, an IDENTITY, and any number of nullability clauses, each of which
                // may itself be followed by another IDENTITY. The loop stops at the first token
                // that cannot start a constraint.
                do 
                {
                    int alt456 = 2;
                    int LA456_0 = input.LA(1);
                    
                    // REFERENCES without FOREIGN KEY starts a constraint only when the next
                    // token's type is in the listed set and synpred448 parses. Any other token
                    // after REFERENCES leaves alt456 at 2 and ends the loop.
                    if ( (LA456_0 == REFERENCES) )
                    {
                        switch ( input.LA(2) ) 
                        {
                        // These values are token types compared against LA(2). Every listed value
                        // leads to the same three-token lookahead and predicate check.
                        case 15:
                        case 18:
                        case 20:
                        case 34:
                        case 38:
                        case 43:
                        case 46:
                        case 68:
                        case 76:
                        case 77:
                        case 80:
                        case 81:
                        case 85:
                        case 125:
                        case 130:
                        case 135:
                        case 136:
                        case 146:
                        case 152:
                        case 153:
                        case 160:
                        case 164:
                        case 165:
                        case 166:
                        case 172:
                        case 174:
                        case 181:
                        case 194:
                        case 196:
                        case 206:
                        case 209:
                        case 213:
                        case 215:
                        case 217:
                        case 218:
                        case 219:
                        case 225:
                        case 227:
                        case 228:
                        case 229:
                        case 237:
                        case 244:
                        case 251:
                        case 252:
                        case 253:
                        case 255:
                        case 270:
                        case 272:
                        case 278:
                        case 279:
                        case 289:
                        case 290:
                        case 291:
                            {
                                int LA456_2 = input.LA(3);
                                
                                if ( (EvaluatePredicate(synpred448_TransactSQL_fragment)) )
                                {
                                    alt456 = 1;
                                }
                            }
                            break;
                        }
                    
                    }
                    else if ( (LA456_0 == CONSTRAINT || LA456_0 == PRIMARY || LA456_0 == UNIQUE || LA456_0 == FOREIGN || LA456_0 == CHECK) && (EvaluatePredicate(synpred448_TransactSQL_fragment)) )
                    {
                        // CONSTRAINT, PRIMARY, UNIQUE, FOREIGN and CHECK start a constraint when
                        // synpred448 parses. A named constraint reaches here as CONSTRAINT
                        // followed by its name, for example CONSTRAINT PK_x PRIMARY KEY.
                        alt456 = 1;
                    }

                    switch (alt456) 
                    {
                    	case 1 :
                    	    // src/main/resources/org/antlr/parser/TransactSql.g:265:9: column_constraint
                    	    {
                    	        this.PushFollow(Follow._column_constraint_in_column_definition14004);
                    	        // column_constraint parses the constraint itself, and this rule
                    	        // adds no action around it.
                    	        column_constraint();

                    	        state._fsp--;
                    	        if (state.failed) return;
                    	        int alt452 = 2;
                    	        int LA452_0 = input.LA(1);
                    	        
                    	        // A DEFAULT directly after a constraint is accepted when
                    	        // synpred449 parses. Unlike the earlier default branch, it makes
                    	        // no CreateConstraintItem or SetDefaultConstrintItemType call.
                    	        if ( (LA452_0 == DEFAULT) && ((EvaluatePredicate(synpred449_TransactSQL_fragment))))
                    	        {
                    	            alt452 = 1;
                    	        }
                    	        switch (alt452) 
                    	        {
                    	        	case 1 :
                    	        	    // default_key expression
                    	        	    {
                    	        	        // default_key and its expression are consumed here
                    	        	        // purely for recognition.
                    	        	        this.PushFollow(Follow._default_key_in_column_definition14011);
                    	        	        default_key();

                    	        	        state._fsp--;
                    	        	        if (state.failed) return;
                    	        	        this.PushFollow(Follow._expression_in_column_definition14013);
                    	        	        expression();

                    	        	        state._fsp--;
                    	        	        if (state.failed) return;
                    	        	    
                    	        	    }
                    	        	    break;
                    	        
                    	        }

                    	        int alt455 = 2;
                    	        int LA455_0 = input.LA(1);
                    	        
                    	        // An IDENTITY may follow the constraint, gated by synpred450.
                    	        if ( (LA455_0 == IDENTITY) )
                    	        {
                    	            int LA455_1 = input.LA(2);
                    	            
                    	            if ( (EvaluatePredicate(synpred450_TransactSQL_fragment)) )
                    	            {
                    	                alt455 = 1;
                    	            }
                    	        }
                    	        switch (alt455) 
                    	        {
                    	        	case 1 :
                    	        	    // identity_key ( LPAREN INTEGER1= Integer COMMA i= Integer RPAREN )?
                    	        	    {
                    	        	        this.PushFollow(Follow._identity_key_in_column_definition14022);
                    	        	        identity_key();

                    	        	        state._fsp--;
                    	        	        if (state.failed) return;
                    	        	        int alt454 = 2;
                    	        	        int LA454_0 = input.LA(1);
                    	        	        
                    	        	        if ( (LA454_0 == LPAREN) )
                    	        	        {
                    	        	            int LA454_1 = input.LA(2);
                    	        	            
                    	        	            // In this position the first value must be an
                    	        	            // Integer, with no MINUS allowed. After a
                    	        	            // constraint, IDENTITY(-1,1) therefore leaves its
                    	        	            // parenthesised part unconsumed.
                    	        	            if ( (LA454_1 == Integer) )
                    	        	            {
                    	        	                alt454 = 1;
                    	        	            }
                    	        	        }
                    	        	        switch (alt454) 
                    	        	        {
                    	        	        	case 1 :
                    	        	        	    // LPAREN INTEGER1= Integer COMMA i= Integer RPAREN
                    	        	        	    {
                    	        	        	        this.Match(input, LPAREN, Follow._LPAREN_in_column_definition14026); 
                    	        	        	        if (state.failed) return;
                    	        	        	        INTEGER1 = (IToken)this.Match(input, Integer, Follow._Integer_in_column_definition14030); 
                    	        	        	        if (state.failed) return;
                    	        	        	        this.Match(input, COMMA, Follow._COMMA_in_column_definition14032); 
                    	        	        	        if (state.failed) return;
                    	        	        	        i = (IToken)this.Match(input, Integer, Follow._Integer_in_column_definition14036); 
                    	        	        	        if (state.failed) return;
                    	        	        	        this.Match(input, RPAREN, Follow._RPAREN_in_column_definition14038); 
                    	        	        	        if (state.failed) return;
                    	        	        	        if ( state.backtracking == 0 )
                    	        	        	        {
                    	        	        	           // This is the same call as in the earlier identity
                    	        	        	           // branch, with the same column item. Each
                    	        	        	           // parenthesised identity in one definition calls it
                    	        	        	           // again with that occurrence's tokens.
                    	        	        	           SetColumnIdentityAttributes(column, INTEGER1, i);
                    	        	        	        }
                    	        	        	    
                    	        	        	    }
                    	        	        	    break;
                    	        	        
                    	        	        }
                    	        	    
                    	        	    }
                    	        	    break;
                    	        
                    	        }

                    	        // ( ( null_key | not_key null_key ) ( identity_key ( LPAREN INTEGER1= Integer COMMA i= Integer RPAREN )? )? )*
                    	        bool loop457 = true;
                    	        // Each pass handles one nullability clause plus an optional
                    	        // trailing IDENTITY. "PRIMARY KEY NOT NULL IDENTITY(1,1)" records
                    	        // a not-null item and then the identity attributes.
                    	        do 
                    	        {
                    	            int alt457 = 2;
                    	            int LA457_0 = input.LA(1);
                    	            
                    	            // Entry into an iteration is decided on NOT or NULL alone,
                    	            // before any predicate. The predicates are checked inside, and
                    	            // if neither accepts the token the alternative is reported as
                    	            // not viable.
                    	            if ( (LA457_0 == NOT || LA457_0 == NULL) )
                    	            {
                    	                alt457 = 1;
                    	            }

                    	            switch (alt457) 
                    	            {
                    	            	case 1 :
                    	            	    {
                    	            	        int alt457_1 = 3;
                    	            	        int LA457_1 = input.LA(1);
                    	            	        
                    	            	        if ( (LA457_1 == NULL) && ((EvaluatePredicate(synpred451_TransactSQL_fragment))))
                    	            	        {
                    	            	            alt457_1 = 1;
                    	            	        }
                    	            	        else if ( (LA457_1 == NOT) && ((EvaluatePredicate(synpred452_TransactSQL_fragment))))
                    	            	        {
                    	            	            alt457_1 = 2;
                    	            	        }
                    	            	        else 
                    	            	        {
                    	            	            // While backtracking this sets state.failed and
                    	            	            // returns. Otherwise the NoViableAltException goes
                    	            	            // to the catch block and the rest of the column
                    	            	            // definition is skipped.
                    	            	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    	            	            NoViableAltException nvae_d457s0 =
                    	            	                new NoViableAltException("", 575, 0, input);
                    	            	        
                    	            	            throw nvae_d457s0;
                    	            	        }
                    	            	        switch (alt457_1) 
                    	            	        {
                    	            	        	case 1 :
                    	            	        	    // src/main/resources/org/antlr/parser/TransactSql.g:267:9: null_key
                    	            	        	    {
                    	            	        	        this.PushFollow(Follow._null_key_in_column_definition14060);
                    	            	        	        null_key2 = null_key();

                    	            	        	        state._fsp--;
                    	            	        	        if (state.failed) return;
                    	            	        	        if ( state.backtracking == 0 ) 
                    	            	        	        {
                    	            	        	          		CreateNullItem(null_key2);
                    	            	        	        }
                    	            	        	    
                    	            	        	    }
                    	            	        	    break;
                    	            	        	case 2 :
                    	            	        	    // src/main/resources/org/antlr/parser/TransactSql.g:270:7: not_key null_key
                    	            	        	    {
                    	            	        	        this.PushFollow(Follow._not_key_in_column_definition14079);
                    	            	        	        not_key3 = not_key();

                    	            	        	        state._fsp--;
                    	            	        	        if (state.failed) return;
                    	            	        	        this.PushFollow(Follow._null_key_in_column_definition14083);
                    	            	        	        null_key4 = null_key();

                    	            	        	        state._fsp--;
                    	            	        	        if (state.failed) return;
                    	            	        	        if ( state.backtracking == 0 ) 
                    	            	        	        {
                    	            	        	          		CreateNotNullItem(not_key3, null_key4);
                    	            	        	        }
                    	            	        	    
                    	            	        	    }
                    	            	        	    break;
                    	            	        
                    	            	        }

                    	            	        // An IDENTITY after a nullability clause is gated by
                    	            	        // synpred453.
                    	            	        int alt461 = 2;
                    	            	        int LA461_0 = input.LA(1);
                    	            	        
                    	            	        if ( (LA461_0 == IDENTITY) )
                    	            	        {
                    	            	            int LA461_1 = input.LA(2);
                    	            	            
                    	            	            if ( (EvaluatePredicate(synpred453_TransactSQL_fragment)) )
                    	            	            {
                    	            	                alt461 = 1;
                    	            	            }
                    	            	        }
                    	            	        switch (alt461) 
                    	            	        {
                    	            	        	case 1 :
                    	            	        	    // identity_key ( LPAREN INTEGER1= Integer COMMA i= Integer RPAREN )?
                    	            	        	    {
                    	            	        	        this.PushFollow(Follow._identity_key_in_column_definition14094);
                    	            	        	        identity_key();

                    	            	        	        state._fsp--;
                    	            	        	        if (state.failed) return;
                    	            	        	        int alt458 = 2;
                    	            	        	        int LA458_0 = input.LA(1);
                    	            	        	        
                    	            	        	        if ( (LA458_0 == LPAREN) )
                    	            	        	        {
                    	            	        	            int LA458_1 = input.LA(2);
                    	            	        	            
                    	            	        	            // As after a constraint, only an Integer may follow
                    	            	        	            // the opening parenthesis here.
                    	            	        	            if ( (LA458_1 == Integer) )
                    	            	        	            {
                    	            	        	                alt458 = 1;
                    	            	        	            }
                    	            	        	        }
                    	            	        	        switch (alt458) 
                    	            	        	        {
                    	            	        	        	case 1 :
                    	            	        	        	    // LPAREN INTEGER1= Integer COMMA i= Integer RPAREN
                    	            	        	        	    {
                    	            	        	        	        this.Match(input, LPAREN, Follow._LPAREN_in_column_definition14098); 
                    	            	        	        	        if (state.failed) return;
                    	            	        	        	        INTEGER1 = (IToken)this.Match(input, Integer, Follow._Integer_in_column_definition14102); 
                    	            	        	        	        if (state.failed) return;
                    	            	        	        	        this.Match(input, COMMA, Follow._COMMA_in_column_definition14104); 
                    	            	        	        	        if (state.failed) return;
                    	            	        	        	        i = (IToken)this.Match(input, Integer, Follow._Integer_in_column_definition14108); 
                    	            	        	        	        if (state.failed) return;
                    	            	        	        	        this.Match(input, RPAREN, Follow._RPAREN_in_column_definition14110); 
                    	            	        	        	        if (state.failed) return;
                    	            	        	        	        if ( state.backtracking == 0 )
                    	            	        	        	        {
                    	            	        	        	        	// The identity attributes are applied to the same
                    	            	        	        	        	// column item, outside backtracking only.
                    	            	        	        	        	SetColumnIdentityAttributes(column, INTEGER1, i);
                    	            	        	        	        }
                    	            	        	        	    
                    	            	        	        	    }
                    	            	        	        	    break;
                    	            	        	        
                    	            	        	        }
                    	            	        	    
                    	            	        	    }
                    	            	        	    break;
                    	            	        
                    	            	        }
                    	            	    
                    	            	    }
                    	            	    break;
                    	            
                    	            	default:
                    	            	    loop457 = false;
                    	            	    break;
                    	            }
                    	        } while (loop457);
                    	    
                    	    }
                    	    break;
                    
                    	default:
                    	    loop456 = false;
                    	    break;
                    }
                } while (loop456);

                int alt462 = 2;
                int LA462_0 = input.LA(1);
                
                // An inline INDEX clause may end the definition, gated by synpred454, and
                // column_index parses it with no action here.
                if ( (LA462_0 == INDEX) && (EvaluatePredicate(synpred454_TransactSQL_fragment)) )
                {
                    alt462 = 1;
                }
                switch (alt462) 
                {
                	case 1 :
                	    // src/main/resources/org/antlr/parser/TransactSql.g:271:7: column_index
                	    {
                	        this.PushFollow(Follow._column_index_in_column_definition14133);
                	        column_index();

                	        state._fsp--;
                	        if (state.failed) return;
                	    
                	    }
                	    break;
                
                }

                if ( state.backtracking == 0 ) 
                {
                   // Both calls run only outside backtracking and only after every clause has been
                   // read. CreateColumnHash receives the token taken before the column name, and
                   // CloseItemScope follows it. An early return or a caught RecognitionException
                   // skips this block.
                   CreateColumnHash(systemType); CloseItemScope();
                }
            }
            catch (RecognitionException re) 
            {
                // ReportError reports the recognition error, and Recover consumes tokens up to one
                // in the follow sets pushed through PushFollow. The exception is not rethrown, so
                // the caller resumes after the recovered position.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                // Because it sits in finally, LeaveRule runs on every exit: the normal end, each
                // early return when state.failed is set, and after error recovery.
                LeaveRule("column_definition", NORESEED);
            }
            return ;
        }// $ANTLR end "column_definition"
	}

}
