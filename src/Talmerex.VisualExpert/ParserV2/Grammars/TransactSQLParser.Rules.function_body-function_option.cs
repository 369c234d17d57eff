/*
 * Recognizes the parts of a T-SQL user-defined function definition as recursive-descent rules over
 * a token stream: the body, the comma-separated parameter list, a single parameter, the schema
 * qualifier of a parameter type, and one function option. Each rule picks an alternative by
 * peeking at upcoming tokens, sometimes by their text or by a speculative predicate parse, and
 * then calls sub-rules inside PushFollow/PopFollow pairs so error recovery knows which tokens may
 * follow. The shared parser state carries the backtracking depth and the failed flag. While
 * speculating, a mismatch sets failed and every caller returns at once instead of throwing.
 * function_parameter_details calls function_parameter once per parameter, and function_parameter
 * opens and closes one analysis item per parameter, both only outside speculation. Outside
 * speculation, errors are reported and recovered in each rule's own catch block, so parsing goes
 * on after a malformed clause.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;

    using DFA = Antlr.Runtime.DFA;
    
    using System.Diagnostics.CodeAnalysis;
    using Talmerex.VisualExpert.Common.Model;

    public partial class TransactSQLParser : BaseParser
    {
        #region function_body
        /// <summary>
        /// Parses a function body as either an external method reference introduced by the word
        /// "external" or a run of zero or more statements. The choice is made from the first one or
        /// two tokens before anything is consumed.
        /// </summary>
        [GrammarRule("function_body")]
        private void function_body()
        {
            // Paired with the LeaveRule call in the outer finally block, which passes the same
            // rule name and value, so every entry has a matching exit even on an early return or a
            // caught exception.
            EnterRule("function_body", KEY);
            try 
            {
                // Defaults to the statement alternative; only a confirmed "external" prefix
                // switches it to 1.
                int alt471=2;
                try 
                {
                    // LA peeks at a token type without consuming it; -1 is the end-of-input type,
                    // which the statement branch below accepts.
                    int LA471_0 = input.LA(1);
                    
                    // An unquoted identifier is ambiguous here: it may be the word "external" or
                    // the first token of a statement, so a speculative check and the token text
                    // decide.
                    if ( (LA471_0==NonQuotedIdentifier) )
                    {
                        int LA471_1 = input.LA(2);
                        
                        // Both the speculative parse of the external form and a case-insensitive
                        // comparison of the current token's text with "external" must succeed. For
                        // example, "EXTERNAL NAME a.b.c" takes alternative 1, while any other
                        // identifier falls back to the statement loop.
                        if ( (EvaluatePredicate(synpred410_TransactSQL_fragment) && (EvaluatePredicate(synpred410_TransactSQL_fragment) && input.LT(1).getText().equalsIgnoreCase("external"))) )
                        {
                            alt471=1;
                        }
                        else 
                        {
                            alt471=2;
                        }
                    }
                    else if ( (LA471_0==-1||LA471_0==AUTO||LA471_0==BASE64||LA471_0==BINARY||LA471_0==BULK||LA471_0==COLUMNS||LA471_0==COMMIT||LA471_0==CONCAT||(LA471_0>=CONVERSATION && LA471_0<=CREATE)||LA471_0==46||LA471_0==54||LA471_0==56||LA471_0==58||LA471_0==68||LA471_0==70||(LA471_0>=EXEC && LA471_0<=EXECUTE)||(LA471_0>=EXPAND && LA471_0<=EXPLICIT)||(LA471_0>=FAST && LA471_0<=FETCH)||LA471_0==FORCE||(LA471_0>=GO && LA471_0<=GOTO)||LA471_0==HASH||(LA471_0>=IDENTITY && LA471_0<=IF)||LA471_0==143||LA471_0==146||(LA471_0>=KEEP && LA471_0<=KEEPFIXED)||(LA471_0>=LOOP && LA471_0<=LPAREN)||(LA471_0>=MATCHED && LA471_0<=MERGE)||LA471_0==172||LA471_0==174||LA471_0==188||LA471_0==194||LA471_0==196||LA471_0==202||LA471_0==206||(LA471_0>=RAISERROR && LA471_0<=RAW)||(LA471_0>=READPAST && LA471_0<=REPEATABLEREAD)||LA471_0==RETURN||(LA471_0>=ROBUST && LA471_0<=ROWLOCK)||LA471_0==SAVE||(LA471_0>=SELECT && LA471_0<=SERIALIZABLE)||LA471_0==239||LA471_0==244||(LA471_0>=TABLOCK && LA471_0<=TARGET)||LA471_0==255||LA471_0==262||(LA471_0>=UPDATE && LA471_0<=USER)||(LA471_0>=VIEW && LA471_0<=VIEWS)||(LA471_0>=WHILE && LA471_0<=WRITETEXT)||(LA471_0>=XLOCK && LA471_0<=XMLDATA)) )
                    {
                        // Any token that can start a statement selects the loop, and so does end
                        // of input (-1). A body that is empty at the end of input therefore parses
                        // as zero statements without an error.
                        alt471=2;
                    }
                    else 
                    {
                        // While speculating, failure is signalled through state.failed and a plain
                        // return, so the enclosing predicate can report a non-match without an
                        // exception; outside speculation the exception below is raised instead.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d471s0 =
                            new NoViableAltException("", 471, 0, input);
                        
                        // Caught by this rule's RecognitionException handler, which reports it and
                        // resynchronises the input, so the rule still returns normally to its
                        // caller.
                        throw nvae_d471s0;
                    }
                }
                finally 
                {
                }
                switch (alt471) 
                {
                    case 1 :
                        // ParserV2\\Grammars\\TransactSQL.g:3917:6: external_key name_key method_specifier
                        {
                            // PushFollow records which tokens may follow this sub-rule so recovery
                            // inside it can resynchronise. Every PushFollow is matched by a
                            // PopFollow right after the call to keep the follow stack balanced.
                            PushFollow(Follow._external_key_in_function_body11810);
                            external_key();
                            PopFollow();
                            // A set failed flag means a speculative match broke. Returning at once
                            // leaves the remaining parts of the sequence unparsed and passes the
                            // failure up to the predicate.
                            if (state.failed) return ;
                            
                            PushFollow(Follow._name_key_in_function_body11812);
                            name_key();
                            PopFollow();
                            if (state.failed) return ;
                            
                            PushFollow(Follow._method_specifier_in_function_body11814);
                            // The method reference is the last part of this alternative; no
                            // statements are parsed for an external body.
                            method_specifier();
                            PopFollow();
                            if (state.failed) return ;
                        
                        }
                        break;
                    // Repeats allStatements while the next token can start a statement and the
                    // speculative parse synpred411 confirms one; zero repetitions is a valid body.
                    case 2 :
                        // ParserV2\\Grammars\\TransactSQL.g:3918:6: ( allStatements )*
                        {
                            
                            try
                            {
                                // ParserV2\\Grammars\\TransactSQL.g:3918:6: ( allStatements )*
                                bool more470 = true;
                                // Each pass resets alt470 to 2 and rereads the lookahead. It
                                // becomes 1 only when a branch below sees a statement start, and 2
                                // ends the loop.
                                do 
                                {
                                    int alt470 = 2;
                                    try 
                                    {
                                        int LA470_0 = input.LA(1);
                                        
                                        // A semicolon starts a statement only when WITH follows it
                                        // and the predicate passes. A semicolon followed by
                                        // anything else ends the loop and is left unconsumed.
                                        if ( (LA470_0==SEMICOLON) )
                                        {
                                            int LA470_1 = input.LA(2);
                                            
                                            if ( (LA470_1==WITH) && (EvaluatePredicate(synpred411_TransactSQL_fragment)) )
                                            {
                                                alt470=1;
                                            }
                                        }
                                        else if ( (LA470_0==GO) )
                                        {
                                            int LA470_2 = input.LA(2);
                                            
                                            // GO counts as a statement start whenever the
                                            // predicate passes, whatever token comes after it.
                                            if ( (EvaluatePredicate(synpred411_TransactSQL_fragment)) )
                                            {
                                                alt470=1;
                                            }
                                        }
                                        else if ( (LA470_0==WITH||LA470_0==UPDATE||LA470_0==DELETE||LA470_0==SELECT||LA470_0==LPAREN||LA470_0==INSERT||LA470_0==BULK||LA470_0==WRITETEXT||LA470_0==READTEXT||LA470_0==UPDATETEXT||LA470_0==MERGE||LA470_0==PRINT||LA470_0==OPEN||LA470_0==NonQuotedIdentifier||LA470_0==EXEC||LA470_0==EXECUTE||LA470_0==DECLARE||LA470_0==FETCH||LA470_0==END||LA470_0==RECEIVE||LA470_0==ROLLBACK||LA470_0==SAVE||LA470_0==COMMIT||LA470_0==IF||LA470_0==GOTO||LA470_0==RETURN||LA470_0==WHILE||LA470_0==SET||LA470_0==RAISERROR||LA470_0==USE||LA470_0==QuotedIdentifier) && (EvaluatePredicate(synpred411_TransactSQL_fragment)) )
                                        {
                                            // Common statement keywords and identifiers are taken
                                            // only if the speculative parse of a statement
                                            // succeeds from here. A token in this set that does
                                            // not begin a parseable statement ends the loop
                                            // instead of raising an error.
                                            alt470=1;
                                        }
                                        else if ( (LA470_0==15||LA470_0==18||LA470_0==20||LA470_0==34||LA470_0==38||LA470_0==43||LA470_0==46||LA470_0==68||(LA470_0>=EXPAND && LA470_0<=EXPLICIT)||(LA470_0>=FAST && LA470_0<=FASTFIRSTROW)||LA470_0==85||LA470_0==130||LA470_0==146||(LA470_0>=KEEP && LA470_0<=KEEPFIXED)||LA470_0==LOOP||(LA470_0>=MATCHED && LA470_0<=MAXDOP)||LA470_0==172||LA470_0==174||LA470_0==194||LA470_0==196||LA470_0==209||LA470_0==213||LA470_0==215||(LA470_0>=REFERENCES && LA470_0<=REPEATABLEREAD)||LA470_0==225||LA470_0==227||LA470_0==229||LA470_0==237||LA470_0==244||(LA470_0>=TABLOCK && LA470_0<=TARGET)||LA470_0==255||LA470_0==270||LA470_0==272||(LA470_0>=VIEW && LA470_0<=VIEWS)||(LA470_0>=XLOCK && LA470_0<=XMLDATA)) && (EvaluatePredicate(synpred411_TransactSQL_fragment)) )
                                        {
                                            // Further token types, several given only by number,
                                            // that may begin a statement; they pass through the
                                            // same predicate gate.
                                            alt470=1;
                                        }
                                        else if ( (LA470_0==TRUNCATE||LA470_0==DBCC||LA470_0==IDENTITY||LA470_0==IDENTITYCOL||LA470_0==ROWGUIDCOL||LA470_0==CREATE) && (EvaluatePredicate(synpred411_TransactSQL_fragment)) )
                                        {
                                            // TRUNCATE, DBCC, CREATE and the identity-column
                                            // keywords are gated by the same predicate.
                                            alt470=1;
                                        }
                                        
                                    }
                                    finally 
                                    {
                                    }
                                    
                                    switch (alt470) 
                                    {
                                        case 1 :
                                            // ParserV2\\Grammars\\TransactSQL.g:0:0: allStatements
                                            {
                                                PushFollow(Follow._allStatements_in_function_body11824);
                                                allStatements();
                                                PopFollow();
                                                // A speculative failure inside one statement
                                                // abandons the whole body, not just this iteration.
                                                if (state.failed) return ;
                                            
                                            }
                                            break;
                                    
                                        default:
                                            // No statement start was found, so the loop ends and
                                            // the current token stays in the input for whatever
                                            // follows the body.
                                            more470 = false;
                                            break;
                                    }
                                } while (more470);
                            
                            }
                            finally 
                            {
                            }
                        
                        }
                        break;
                
                }
            
            }
            catch (RecognitionException re) 
            {
                // ReportError records the error, then Recover discards tokens until one that can
                // follow this rule, based on the follow sets pushed by the callers.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                LeaveRule("function_body", KEY);
            }
            return ;
        }
        #endregion


        #region function_parameter_details
        /// <summary>
        /// Parses one or more parameters separated by commas. The list ends at the first token
        /// after a parameter that is not a comma.
        /// </summary>
        [GrammarRule("function_parameter_details")]
        private void function_parameter_details()
        {
            // Entry and exit pass the same rule name and value; the exit runs in the finally block
            // on every path.
            EnterRule("function_parameter_details", L);
            try 
            {
                // ParserV2\\Grammars\\TransactSQL.g:3922:5: ( function_parameter ( COMMA function_parameter )* )
                // ParserV2\\Grammars\\TransactSQL.g:3922:7: function_parameter ( COMMA function_parameter )*
                {
                    PushFollow(Follow._function_parameter_in_function_parameter_details11842);
                    // The first parameter is parsed unconditionally, so this rule does not match
                    // an empty list.
                    function_parameter();
                    PopFollow();
                    if (state.failed) return ;
                    
                    // ParserV2\\Grammars\\TransactSQL.g:3923:7: ( COMMA function_parameter )*
                    try
                    {
                        // ParserV2\\Grammars\\TransactSQL.g:3923:7: ( COMMA function_parameter )*
                        bool more472 = true;
                        do 
                        {
                            // Set to 1 only when a comma is next; any other token leaves it at 2
                            // and stops the loop.
                            int alt472 = 2;
                            try 
                            {
                                int LA472_0 = input.LA(1);
                                
                                // Only a comma continues the list. For "@a INT, @b VARCHAR(10) )"
                                // the loop runs once, for the comma before @b, then stops at the
                                // closing parenthesis and leaves it unconsumed.
                                if ( (LA472_0==COMMA) )
                                {
                                    alt472=1;
                                }
                                
                            }
                            finally 
                            {
                            }
                            
                            switch (alt472) 
                            {
                                case 1 :
                                    // ParserV2\\Grammars\\TransactSQL.g:3924:9: COMMA function_parameter
                                    {
                                        // The comma is consumed before the next parameter. With a
                                        // trailing comma, as in "@a INT, )", function_parameter
                                        // starts at the parenthesis and fails on it.
                                        Match(input,COMMA,Follow._COMMA_in_function_parameter_details11845); if (state.failed) return ;
                                        PushFollow(Follow._function_parameter_in_function_parameter_details11847);
                                        function_parameter();
                                        PopFollow();
                                        if (state.failed) return ;
                                    
                                    }
                                    break;
                            
                                default:
                                    // Ends the repetition without consuming the current token.
                                    more472 = false;
                                    break;
                            }
                        } while (more472);
                    
                    }
                    finally 
                    {
                    }
                
                }
        
            }
            catch (RecognitionException re) 
            {
                // A malformed parameter list is reported and recovered here, so the rule that
                // called this one keeps going.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                LeaveRule("function_parameter_details", L);
            }
            return ;
        }
        #endregion


        #region function_parameter
        /// <summary>
        /// Parses one parameter in a fixed order: name, optional AS, optional schema qualifier,
        /// required type, optional default value and optional READONLY. Each optional part is
        /// decided by one to four tokens of lookahead.
        /// </summary>
        [GrammarRule("function_parameter")]
        private void function_parameter()
        {
            EnterRule("function_parameter", LCURLY);
            // Holds the result of parameter(), which is passed to CreateChildItem to build the
            // analysis item for this parameter.
            Antlr.Runtime.ParserRuleReturnScope<IToken> parameter155 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            try 
            {
                // ParserV2\\Grammars\\TransactSQL.g:3928:5: ( parameter ( AS )? ( type_schema_name )? type_spec ( ASSIGNEQUAL ( default_key | ( MINUS )? constant ) )? ( readonly_key )? )
                // ParserV2\\Grammars\\TransactSQL.g:3928:7: parameter ( AS )? ( type_schema_name )? type_spec ( ASSIGNEQUAL ( default_key | ( MINUS )? constant ) )? ( readonly_key )?
                {
                    PushFollow(Follow._parameter_in_function_parameter11864);
                    parameter155 = parameter();
                    PopFollow();
                    if (state.failed) return ;
                    
                    // The item is created only when not speculating, so a predicate that tries
                    // this rule and backs out leaves no parameter item behind.
                    if ( state.backtracking == 0 )
                    {
                       
                        // Creates a VEParameter item from the parsed parameter. CloseItemScope at
                        // the end of this rule is its matching close and has the same guard.
                        VEParserItemBase item=CreateChildItem(parameter155,VEItemType.TS_Parameter);
                      
                    
                    }
                    // ParserV2\\Grammars\\TransactSQL.g:3938:5: ( AS )?
                    int alt473 = 2;
                    try 
                    {
                        int LA473_0 = input.LA(1);
                        
                        // AS between the name and the type is optional and carries no meaning for
                        // the parse; it is consumed when present.
                        if ( (LA473_0==AS) )
                        {
                            alt473=1;
                        }
                    }
                    finally 
                    {
                    }
                    
                    switch (alt473) 
                    {
                        case 1 :
                            // ParserV2\\Grammars\\TransactSQL.g:0:0: AS
                            {
                                PushFollow(Follow._as_key_in_function_parameter11871);
                                as_key();
                                PopFollow();
                                if (state.failed) return ;
                            
                            }
                            break;
                    
                    }
                    
                    // ParserV2\\Grammars\\TransactSQL.g:3940:5: ( type_schema_name )?
                    int alt474 = 2;
                    try 
                    {
                        int LA474_0 = input.LA(1);
                        
                        // A schema qualifier is taken only for the pattern identifier, DOT,
                        // type-name token. "@p dbo.MyType" sees dbo, DOT and MyType, and if the
                        // predicate confirms, "dbo." is consumed here and MyType is left to
                        // type_spec. "@p INT" fails the DOT test and goes straight to type_spec.
                        if ( (LA474_0==NonQuotedIdentifier||LA474_0==QuotedIdentifier) )
                        {
                            int LA474_1 = input.LA(2);
                            
                            if ( (LA474_1==DOT) )
                            {
                                int LA474_3 = input.LA(3);
                                
                                // Tokens accepted after the dot are identifiers, IDENTITYCOL,
                                // ROWGUIDCOL, a set of keyword tokens and CURSOR. Each one still
                                // needs synpred412 to succeed, and any other token leaves alt474
                                // at 2 with nothing consumed.
                                if ( (LA474_3==NonQuotedIdentifier||LA474_3==QuotedIdentifier) )
                                {
                                    int LA474_6 = input.LA(4);
                                    
                                    if ( (EvaluatePredicate(synpred412_TransactSQL_fragment)) )
                                    {
                                        alt474=1;
                                    }
                                }
                                else if ( (LA474_3==IDENTITYCOL) )
                                {
                                    int LA474_7 = input.LA(4);
                                    
                                    if ( (EvaluatePredicate(synpred412_TransactSQL_fragment)) )
                                    {
                                        alt474=1;
                                    }
                                }
                                else if ( (LA474_3==ROWGUIDCOL) )
                                {
                                    int LA474_8 = input.LA(4);
                                    
                                    if ( (EvaluatePredicate(synpred412_TransactSQL_fragment)) )
                                    {
                                        alt474=1;
                                    }
                                }
                                else if ( (LA474_3==15||LA474_3==18||LA474_3==20||LA474_3==34||LA474_3==38||LA474_3==43||LA474_3==46||LA474_3==68||(LA474_3>=EXPAND && LA474_3<=EXPLICIT)||(LA474_3>=FAST && LA474_3<=FASTFIRSTROW)||LA474_3==85||LA474_3==125||LA474_3==130||LA474_3==146||(LA474_3>=KEEP && LA474_3<=KEEPFIXED)||LA474_3==LOOP||(LA474_3>=MATCHED && LA474_3<=MERGE)||LA474_3==172||LA474_3==174||LA474_3==194||LA474_3==196||LA474_3==209||LA474_3==213||LA474_3==215||(LA474_3>=REFERENCES && LA474_3<=REPEATABLEREAD)||LA474_3==225||LA474_3==227||LA474_3==229||LA474_3==237||LA474_3==244||(LA474_3>=TABLOCK && LA474_3<=TARGET)||LA474_3==255||LA474_3==270||LA474_3==272||(LA474_3>=VIEW && LA474_3<=VIEWS)||(LA474_3>=XLOCK && LA474_3<=XMLDATA)) )
                                {
                                    int LA474_9 = input.LA(4);
                                    
                                    if ( (EvaluatePredicate(synpred412_TransactSQL_fragment)) )
                                    {
                                        alt474=1;
                                    }
                                }
                                else if ( (LA474_3==CURSOR) && (EvaluatePredicate(synpred412_TransactSQL_fragment)) )
                                {
                                    // For CURSOR the predicate is tested in the same condition,
                                    // without a further peek.
                                    alt474=1;
                                }
                            }
                        }
                    }
                    finally 
                    {
                    }
                    
                    switch (alt474) 
                    {
                        case 1 :
                            // ParserV2\\Grammars\\TransactSQL.g:3945:7: type_schema_name DOT
                            {
                                PushFollow(Follow._type_schema_name_in_function_parameter11882);
                                type_schema_name();
                                PopFollow();
                                if (state.failed) return ;
                                // The dot is matched here and not inside type_schema_name, which
                                // parses only the identifier before it.
                                Match(input,DOT,Follow._DOT_in_function_parameter11884); if (state.failed) return ;
                            
                            }
                            break;
                    
                    }
                    
                    PushFollow(Follow._type_spec_in_function_parameter11889);
                    // The type is required. Without a schema prefix, it starts at the token right
                    // after the name or after AS.
                    type_spec();
                    PopFollow();
                    if (state.failed) return ;
                    // ParserV2\\Grammars\\TransactSQL.g:3949:5: ( ASSIGNEQUAL ( default_key | ( MINUS )? constant ) )?
                    int alt477 = 2;
                    try 
                    {
                        int LA477_0 = input.LA(1);
                        
                        // A default value is present only when '=' follows the type; otherwise the
                        // parse moves on to the READONLY check.
                        if ( (LA477_0==ASSIGNEQUAL) )
                        {
                            alt477=1;
                        }
                    }
                    finally 
                    {
                    }
                    
                    switch (alt477) 
                    {
                        case 1 :
                            // ParserV2\\Grammars\\TransactSQL.g:3950:7: ASSIGNEQUAL ( default_key | ( MINUS )? constant )
                            {
                                // The '=' is consumed first, so the value decision below looks at
                                // the token after it.
                                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_function_parameter11892); if (state.failed) return ;
                                // ParserV2\\Grammars\\TransactSQL.g:3951:9: ( default_key | ( MINUS )? constant )
                                int alt476 = 2;
                                try 
                                {
                                    int LA476_0 = input.LA(1);
                                    
                                    // After '=' the value is either DEFAULT or a constant,
                                    // optionally preceded by a minus. Any token outside both sets
                                    // has no viable alternative.
                                    if ( (LA476_0==DEFAULT) )
                                    {
                                        alt476=1;
                                    }
                                    else if ( (LA476_0==12||LA476_0==51||(LA476_0>=F_CONNECTIONS && LA476_0<=F_VERSION)||LA476_0==133||LA476_0==148||LA476_0==156||LA476_0==167||LA476_0==180||LA476_0==231||LA476_0==UnicodeStringLiteral) )
                                    {
                                        alt476=2;
                                    }
                                    else 
                                    {
                                        // While speculating, a bad default value fails quietly;
                                        // otherwise the exception below is reported and recovered
                                        // by this rule.
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d476s0 =
                                            new NoViableAltException("", 476, 0, input);
                                        
                                        throw nvae_d476s0;
                                    }
                                }
                                finally 
                                {
                                }
                                
                                switch (alt476) 
                                {
                                    case 1 :
                                        // ParserV2\\Grammars\\TransactSQL.g:3951:11: default_key
                                        {
                                            PushFollow(Follow._default_key_in_function_parameter11895);
                                            default_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        
                                        }
                                        break;
                                    case 2 :
                                        // ParserV2\\Grammars\\TransactSQL.g:3952:14: ( MINUS )? constant
                                        {
                                            // ParserV2\\Grammars\\TransactSQL.g:3952:14: ( MINUS )?
                                            int alt475 = 2;
                                            try 
                                            {
                                                int LA475_0 = input.LA(1);
                                                
                                                // The sign is a separate token in front of the
                                                // constant, checked with one token of lookahead.
                                                if ( (LA475_0==MINUS) )
                                                {
                                                    alt475=1;
                                                }
                                            }
                                            finally 
                                            {
                                            }
                                            
                                            switch (alt475) 
                                            {
                                                case 1 :
                                                    // ParserV2\\Grammars\\TransactSQL.g:0:0: MINUS
                                                    {
                                                        // "= -5" is matched as MINUS and then the constant
                                                        // 5. DEFAULT cannot take a sign, because this branch
                                                        // is reached only from the constant alternative.
                                                        Match(input,MINUS,Follow._MINUS_in_function_parameter11900); if (state.failed) return ;
                                                    
                                                    }
                                                    break;
                                            
                                            }
                                            
                                            PushFollow(Follow._constant_in_function_parameter11903);
                                            // Parses the constant itself; its accepted forms are
                                            // decided inside constant.
                                            constant();
                                            PopFollow();
                                            if (state.failed) return ;
                                        
                                        }
                                        break;
                                
                                }
                            
                            }
                            break;
                    
                    }
                    
                    // ParserV2\\Grammars\\TransactSQL.g:3954:5: ( readonly_key )?
                    int alt478 = 2;
                    try 
                    {
                        int LA478_0 = input.LA(1);
                        
                        // READONLY is not its own token type. An unquoted identifier counts as
                        // readonly_key only when its text equals "readonly" ignoring case, and any
                        // other identifier is left for the caller.
                        if ( (LA478_0==NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("readonly")) )
                        {
                            alt478=1;
                        }
                    }
                    finally 
                    {
                    }
                    
                    switch (alt478) 
                    {
                        case 1 :
                            // ParserV2\\Grammars\\TransactSQL.g:0:0: readonly_key
                            {
                                PushFollow(Follow._readonly_key_in_function_parameter11909);
                                readonly_key();
                                PopFollow();
                                if (state.failed) return ;
                            
                            }
                            break;
                    
                    }
                    
                    // Closes the item opened after parameter(), under the same non-speculating
                    // guard, so during a normal parse each create is paired with one close.
                    if ( state.backtracking == 0 )
                    {
                       CloseItemScope(); 
                    }
                
                }
        
            }
            catch (RecognitionException re) 
            {
                // Errors in a parameter are reported and recovered here, which lets the list loop
                // in function_parameter_details look for a further comma.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                LeaveRule("function_parameter", LCURLY);
            }
            return ;
        }
        #endregion


        #region type_schema_name
        /// <summary>
        /// Parses only the schema part of a qualified type name, as one identifier;
        /// function_parameter matches the dot that follows it.
        /// </summary>
        [GrammarRule("type_schema_name")]
        private void type_schema_name()
        {
            EnterRule("type_schema_name", LEFT);
            try 
            {
                // ParserV2\\Grammars\\TransactSQL.g:3959:5: ( identifier )
                // ParserV2\\Grammars\\TransactSQL.g:3959:7: identifier
                {
                    PushFollow(Follow._identifier_in_type_schema_name11920);
                    // The identifier rule decides which quoted or unquoted names are accepted as a
                    // schema name.
                    identifier();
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
                LeaveRule("type_schema_name", LEFT);
            }
            return ;
        }
        #endregion


        #region function_option
        /// <summary>
        /// Parses one function option: ENCRYPTION, SCHEMABINDING, one of the two null-input
        /// behaviours, an EXECUTE AS clause, or INLINE = ON/OFF. Several of these arrive as plain
        /// identifiers, so the choice relies on token text and on the second token.
        /// </summary>
        [GrammarRule("function_option")]
        private void function_option()
        {
            EnterRule("function_option", LESSTHAN);
            try 
            {
                // ParserV2\\Grammars\\TransactSQL.g:3964:5: ( encryption_key | schemabinding_key | ( RETURN NULL_N ON NULL_N INPUT_KEY | CALLED ON NULL_N INPUT_KEY ) | execute_as_clause | INLINE_KEY ASSIGNEQUAL ( ON | OFF ) )
                int alt481 = 5;
                try 
                {
                    int LA481_0 = input.LA(1);
                    
                    // ENCRYPTION, SCHEMABINDING, CALLED and INLINE are plain identifiers
                    // recognised by case-insensitive text. Any other identifier in this position
                    // has no viable alternative.
                    if ( (LA481_0==NonQuotedIdentifier) && ((input.LT(1).getText().equalsIgnoreCase("CALLED")||input.LT(1).getText().equalsIgnoreCase("schemabinding")||input.LT(1).getText().equalsIgnoreCase("encryption"))||input.LT(1).getText().equalsIgnoreCase("inline")) )
                    {
                        int LA481_2 = input.LA(2);
                        
                        // CALLED must be followed by ON. "CALLED ON NULL INPUT" gives alternative
                        // 3, while CALLED followed by anything else matches none of the tests
                        // below and is reported.
                        if ( (LA481_2==ON) && (input.LT(1).getText().equalsIgnoreCase("CALLED")) )
                        {
                            alt481=3;
                        }
                        else if ( (LA481_2==ASSIGNEQUAL) && (input.LT(1).getText().equalsIgnoreCase("inline")) )
                        {
                            // INLINE must be followed by '='. "INLINE = OFF" gives alternative 5,
                            // while INLINE without '=' is reported.
                            alt481=5;
                        }
                        else if ( (input.LT(1).getText().equalsIgnoreCase("encryption")) )
                        {
                            // ENCRYPTION and SCHEMABINDING are decided by their text alone,
                            // whatever token follows.
                            alt481=1;
                        }
                        else if ( (input.LT(1).getText().equalsIgnoreCase("schemabinding")) )
                        {
                            alt481=2;
                        }
                        else 
                        {
                            // While speculating, an unrecognised option fails quietly; otherwise
                            // the exception is reported and recovered by this rule.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d481s1 =
                                new NoViableAltException("", 481, 1, input);
                            
                            throw nvae_d481s1;
                        }
                    }
                    else if ( (LA481_0==RETURN) )
                    {
                        // A RETURN token always starts the null-input option; the rest of its
                        // words are checked by the sub-rules of alternative 3.
                        alt481=3;
                    }
                    else if ( ((LA481_0>=EXEC && LA481_0<=EXECUTE)) )
                    {
                        // Any token type in the EXEC to EXECUTE range starts the
                        // execute_as_clause, and that rule checks the rest.
                        alt481=4;
                    }
                    else 
                    {
                        // No option starts with this token; fail quietly when speculating,
                        // otherwise raise the error below.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d481s0 =
                            new NoViableAltException("", 481, 0, input);
                        
                        throw nvae_d481s0;
                    }
                }
                finally 
                {
                }
                
                switch (alt481) 
                {
                    case 1 :
                        // ParserV2\\Grammars\\TransactSQL.g:3965:5: encryption_key
                        {
                            PushFollow(Follow._encryption_key_in_function_option11929);
                            encryption_key();
                            PopFollow();
                            if (state.failed) return ;
                        
                        }
                        break;
                    case 2 :
                        // ParserV2\\Grammars\\TransactSQL.g:3966:5: schemabinding_key
                        {
                            PushFollow(Follow._schemabinding_key_in_function_option11933);
                            schemabinding_key();
                            PopFollow();
                            if (state.failed) return ;
                        
                        }
                        break;
                    case 3 :
                        // ParserV2\\Grammars\\TransactSQL.g:3967:6: ( RETURN NULL_N ON NULL_N INPUT_KEY | CALLED ON NULL_N INPUT_KEY )
                        {
                            // ParserV2\\Grammars\\TransactSQL.g:3967:6: ( RETURN NULL_N ON NULL_N INPUT_KEY | CALLED ON NULL_N INPUT_KEY )
                            int alt479 = 2;
                            // Alternative 3 covers both the RETURN form and the CALLED form, so
                            // the first token is tested again to choose between them.
                            try 
                            {
                                int LA479_0 = input.LA(1);
                                
                                if ( (LA479_0==RETURN) )
                                {
                                    alt479=1;
                                }
                                else if ( (LA479_0==NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("CALLED")) )
                                {
                                    alt479=2;
                                }
                                else 
                                {
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae_d479s0 =
                                        new NoViableAltException("", 479, 0, input);
                                    
                                    throw nvae_d479s0;
                                }
                            }
                            finally 
                            {
                            }
                            
                            switch (alt479) 
                            {
                                case 1 :
                                    // ParserV2\\Grammars\\TransactSQL.g:3967:8: RETURN NULL_N ON NULL_N INPUT_KEY
                                    {
                                        // The RETURN form is five keyword sub-rules in a fixed
                                        // order: RETURN NULL ON NULL INPUT. The first one that
                                        // fails stops the option.
                                        PushFollow(Follow._return_key_in_function_option11938);
                                        return_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        PushFollow(Follow._null_key_in_function_option11940);
                                        null_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        PushFollow(Follow._on_key_in_function_option11942);
                                        on_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        PushFollow(Follow._null_key_in_function_option11944);
                                        null_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        PushFollow(Follow._input_key_in_function_option11946);
                                        input_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                    
                                    }
                                    break;
                                case 2 :
                                    // ParserV2\\Grammars\\TransactSQL.g:3968:11: CALLED ON NULL_N INPUT_KEY
                                    {
                                        // The CALLED form is four keyword sub-rules in a fixed
                                        // order: CALLED ON NULL INPUT.
                                        PushFollow(Follow._called_key_in_function_option11950);
                                        called_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        PushFollow(Follow._on_key_in_function_option11952);
                                        on_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        PushFollow(Follow._null_key_in_function_option11954);
                                        null_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        PushFollow(Follow._input_key_in_function_option11956);
                                        input_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                    
                                    }
                                    break;
                            
                            }
                        
                        }
                        break;
                    case 4 :
                        // ParserV2\\Grammars\\TransactSQL.g:3970:5: execute_as_clause
                        {
                            PushFollow(Follow._execute_as_clause_in_function_option11961);
                            // The whole EXECUTE AS clause, including its principal, is parsed by
                            // execute_as_clause.
                            execute_as_clause();
                            PopFollow();
                            if (state.failed) return ;
                        
                        }
                        break;
                    case 5 :
                        // ParserV2\\Grammars\\TransactSQL.g:3971:5: INLINE_KEY ASSIGNEQUAL ( ON | OFF )
                        {
                            // Matches INLINE, then '=', then exactly one of ON or OFF.
                            PushFollow(Follow._inline_key_in_function_option11965);
                            inline_key();
                            PopFollow();
                            if (state.failed) return ;
                            Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_function_option11967); if (state.failed) return ;
                            // ParserV2\\Grammars\\TransactSQL.g:3971:27: ( ON | OFF )
                            int alt480 = 2;
                            try 
                            {
                                int LA480_0 = input.LA(1);
                                
                                // The value after '=' must be ON or OFF; any other token has no
                                // viable alternative.
                                if ( (LA480_0==ON) )
                                {
                                    alt480=1;
                                }
                                else if ( (LA480_0==OFF) )
                                {
                                    alt480=2;
                                }
                                else 
                                {
                                    // A bad INLINE value fails quietly while speculating;
                                    // otherwise the exception below is reported and recovered.
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae_d480s0 =
                                        new NoViableAltException("", 480, 0, input);
                                    
                                    throw nvae_d480s0;
                                }
                            }
                            finally 
                            {
                            }
                            
                            switch (alt480) 
                            {
                                case 1 :
                                    // ParserV2\\Grammars\\TransactSQL.g:3971:29: ON
                                    {
                                        PushFollow(Follow._on_key_in_function_option11970);
                                        on_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                    
                                    }
                                    break;
                                case 2 :
                                    // ParserV2\\Grammars\\TransactSQL.g:3971:35: OFF
                                    {
                                        PushFollow(Follow._off_key_in_function_option11974);
                                        off_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                    
                                    }
                                    break;
                            
                            }
                        
                        }
                        break;
                
                }
            }
            catch (RecognitionException re) 
            {
                // Errors in an option are reported and recovered here, so parsing can continue
                // with whatever follows the option.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                // Runs on every exit path, including the early returns after a speculative
                // failure.
                LeaveRule("function_option", LESSTHAN);
            }
            return ;
        }
        #endregion


    }

}
