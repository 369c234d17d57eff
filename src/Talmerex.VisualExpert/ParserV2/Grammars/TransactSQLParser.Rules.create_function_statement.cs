/*
 * Recognises a CREATE FUNCTION statement by matching, in fixed order, the CREATE and FUNCTION
 * keywords, the name, the parenthesised parameters, the RETURNS clause, optional WITH options,
 * optional AS, the body and an optional semicolon. The method returns early whenever a sub-rule
 * sets state.failed. Every model side effect runs only when state.backtracking is 0, so
 * speculative predicate passes leave the model untouched. These effects are creating the function
 * item, recording a returned table variable, setting the description and the item's start/end
 * range, and closing the item scope. The function item is created as soon as the name is read, and
 * CloseItemScope runs only after the whole statement has matched. Recognition errors are reported
 * and recovered inside the method rather than passed to the caller.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Talmerex.VisualExpert.Common.Model;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

    /// <summary>
    /// Transact Sql Parser.
    /// </summary>
    public partial class TransactSQLParser : BaseParser
    {
        #region custom methods

        #region Create Function

        /// <summary>
        /// Parses the Create Function Statement when the cursor is at the 'CREATE' token.
        /// </summary>
        /// <remarks>
        /// Grammar :
        /// create_function_statement :
        ///		create_key function_key function_name LPAREN function_parameter_details? RPAREN returns_key
        ///		( type_spec | table_key | Variable? table_type_definition )
        ///		(with_key function_option (COMMA function_option)*)? (as_key)? function_body SEMICOLON?
        /// </remarks>
        [GrammarRule("create_function_statement")]
        private void create_function_statement()
        {
			// Holds the matched name so the function item can be created immediately after it,
			// before the parameters and body are parsed.
			ParserRuleReturnScope<IToken> functionName = null;
			// Result of type_spec. Only its links are used, to derive the return type text for a
			// scalar function.
			TransactSQLParser.type_spec_return type = null;

			// Set only when the optional variable before a table definition is matched in the
			// third RETURNS alternative.
			IToken Variable92 = null;

			IToken firstToken = null;
			// The first token is captured only on a real parse. During backtracking it stays null,
			// but the closing block that uses it also requires backtracking 0.
			if ( (state.backtracking == 0) )
			{
				firstToken = input.LT(1);

			}
			        	
			// Stays empty unless one of the RETURNS alternatives assigns it on a real parse. It is
			// passed to SetFunctionDescription once the statement has matched.
			string returnType = String.Empty;
			
            // The same rule name and number go to TraceOut and LeaveRule in the finally block, so
            // every entry is paired with an exit even on early return or exception.
            EnterRule("create_function_statement", 153);
            TraceIn("create_function_statement", 153);
            try 
    		{
                // Each sub-rule call is wrapped in PushFollow/PopFollow so that error recovery
                // knows which tokens may follow. A set state.failed afterwards means a speculative
                // parse failed, and the method returns at once.
                PushFollow(Follow._create_key_in_create_function_statement11685);
                create_key();
                PopFollow();
                if (state.failed) return ;
                PushFollow(Follow._function_key_in_create_function_statement11687);
                function_key();
                PopFollow();
                if (state.failed) return ;
                PushFollow(Follow._function_name_in_create_function_statement11691);
                functionName = function_name();
                PopFollow();
                if (state.failed) return ;
                // The function item is created right after the name. It then stays the open item
                // scope until CloseItemScope at the end of a successful real parse.
                if ( state.backtracking == 0 ) 
                {
                    CreateSqlServerItem(functionName, VEItemType.TS_Function);
                }
                Match(input,LPAREN,Follow._LPAREN_in_create_function_statement11696); if (state.failed) return ;

                // ( function_parameter_details )?
                int alt466 = 2;
                try 
                {
                    DebugEnterSubRule(466);
                    // The parameter list is optional and is entered only when the next token is a
                    // Variable. Anything else, such as RPAREN for an empty list, skips straight to
                    // the closing parenthesis.
                    int LA466_0 = input.LA(1);

                    if ( (LA466_0 == Variable) )
                    {
                        alt466 = 1;
                    }
                    switch (alt466) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                                PushFollow(Follow._function_parameter_details_in_create_function_statement11698);
                                function_parameter_details();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;
                    }
                }
                finally 
                {
                    DebugExitSubRule(466);
                }

                Match(input,RPAREN,Follow._RPAREN_in_create_function_statement11701); if (state.failed) return ;
                PushFollow(Follow._returns_key_in_create_function_statement11703);
                returns_key();
                PopFollow();
                if (state.failed) return ;

                // ( type_spec | table_key | ( Variable )? table_type_definition )
                int alt465 = 3;
                try 
                {
                    DebugEnterSubRule(465);
                    // Picks the RETURNS alternative from the next token. A token that can start a
                    // type name selects type_spec (1). Token type 250 needs more lookahead. A
                    // Variable selects the variable-plus-table-definition form (3). Any other
                    // token is a syntax error.
                    switch (input.LA(1)) 
                    {
                    case 15: case 18: case 20: case 34: case CONCAT: case 43: case 46: case 50: case 68:
                    case EXPAND: case EXPLICIT: case FAST: case FASTFIRSTROW: case FORCE: case GO: case 130:
                    case IDENTITYCOL: case 146: case KEEP: case KEEPFIXED: case LOOP: case MATCHED: case MAXDOP:
                    case MERGE: case 172: case 174: case NonQuotedIdentifier: case 194: case 196:
                    case QuotedIdentifier: case 209: case 213: case 215: case REFERENCES: case 218:
                    case REPEATABLEREAD: case ROBUST: case ROLLUP: case ROWGUIDCOL: case ROWLOCK: case 237:
                    case 244: case TABLOCK: case 252: case TARGET: case 255: case 270: case 272: case VIEW:
                    case VIEWS: case XLOCK: case 290: case XMLDATA:
                        {
                        alt465 = 1;
                        }
                        break;
                    case 250:
                        {
                        // After token type 250, the second token decides. LPAREN needs a third
                        // token of lookahead. Any token listed below, which can follow a complete
                        // RETURNS clause, selects alternative 2 only if synpred406 succeeds.
                        int LA465_2 = input.LA(2);

                        switch (LA465_2)
                        {
                        case LPAREN:
                            {
                            int LA465_11 = input.LA(3);

                            // With 250 followed by LPAREN, a SELECT or another LPAREN selects
                            // alternative 2 when the synpred406 speculative parse succeeds.
                            // Otherwise the column-starting tokens listed below, such as
                            // CONSTRAINT, FOREIGN or identifiers, select the table definition (3).
                            if ( (LA465_11 == SELECT || LA465_11 == LPAREN) && (EvaluatePredicate(synpred406_TransactSQL_fragment)) )
                            {
                                alt465 = 2;
                            }
                            else
                            {
                                switch (LA465_11)
                                {
                                case 15: case 18: case 20: case 29: case 34: case CONCAT: case CONSTRAINT: case 43:
                                case 46: case 57: case 68: case EXPAND: case EXPLICIT: case FAST: case FASTFIRSTROW:
                                case FORCE: case FOREIGN: case GO: case 130: case IDENTITY: case IDENTITYCOL: case 140:
                                case 146: case KEEP: case KEEPFIXED: case LOOP: case MATCHED: case MAXDOP: case MERGE:
                                case 172: case 174: case NonQuotedIdentifier: case 194: case 196: case 201:
                                case QuotedIdentifier: case 209: case 213: case 215: case REFERENCES: case 218:
                                case REPEATABLEREAD: case ROBUST: case ROLLUP: case ROWGUIDCOL: case ROWLOCK: case 237:
                                case 244: case TABLOCK: case 252: case TARGET: case 255: case 267: case 270: case 272:
                                case VIEW: case VIEWS: case XLOCK: case 290: case XMLDATA:
                                    alt465 = 3;
                                    break;
                                default:
                                    // While backtracking, a failed decision only sets state.failed
                                    // so the enclosing predicate can reject this path. On a real
                                    // parse it throws, and the catch at the end reports the error
                                    // and recovers.
                                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                    NoViableAltException nvae_d465s11 =
                                        new NoViableAltException("", 465, 11, input);

                                    DebugRecognitionException(nvae_d465s11);
                                    throw nvae_d465s11;
                                }
                            }
                            }
                            break;
                        // These are tokens that can start the options, the AS keyword, a statement
                        // body or the next statement. For any of them, token 250 alone is taken as
                        // the whole return clause if synpred406 confirms it.
                        case WITH: case AS: case NonQuotedIdentifier: case SEMICOLON: case UPDATE: case DELETE:
                        case SELECT: case INSERT: case BULK: case WRITETEXT: case READTEXT: case UPDATETEXT:
                        case MERGE: case PRINT: case OPEN: case EXEC: case EXECUTE: case DECLARE: case FETCH:
                        case END: case RECEIVE: case ROLLBACK: case SAVE: case COMMIT: case IF: case GOTO:
                        case RETURN: case WHILE: case SET: case RAISERROR: case USE: case QuotedIdentifier:
                        case GO: case TRUNCATE: case DBCC: case IDENTITY: case IDENTITYCOL: case ROWGUIDCOL:
                        case CREATE:
                        case 15: case 18: case 20: case 34: case CONCAT: case 43: case 46: case 68: case EXPAND:
                        case EXPLICIT: case FAST: case FASTFIRSTROW: case FORCE: case 130: case 146: case KEEP:
                        case KEEPFIXED: case LOOP: case MATCHED: case MAXDOP: case 172: case 174: case 194:
                        case 196: case 209: case 213: case 215: case REFERENCES: case 218: case REPEATABLEREAD:
                        case ROBUST: case ROLLUP: case ROWLOCK: case 237: case 244: case TABLOCK: case 252:
                        case TARGET: case 255: case 270: case 272: case VIEW: case VIEWS: case XLOCK: case 290:
                        case XMLDATA:
                        // End of file is also accepted here, so input that stops right after the
                        // return clause can still be tried as alternative 2 rather than failing
                        // the decision.
                        case TokenTypes.EndOfFile:
                            if ( (EvaluatePredicate(synpred406_TransactSQL_fragment)) )
                            {
                                alt465 = 2;
                            }
                            else
                            {
                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                NoViableAltException nvae_d465s2 =
                                    new NoViableAltException("", 465, 2, input);

                                DebugRecognitionException(nvae_d465s2);
                                throw nvae_d465s2;
                            }
                            break;
                        default:
                            {
                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                NoViableAltException nvae_d465s2 =
                                    new NoViableAltException("", 465, 2, input);

                                DebugRecognitionException(nvae_d465s2);
                                throw nvae_d465s2;
                            }
                        }
                        }
                        break;
                    // A Variable token can only begin the third alternative, a named returned
                    // table followed by its definition.
                    case Variable:
                        {
                        alt465 = 3;
                        }
                        break;
                    default:
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        NoViableAltException nvae_d465s0 =
                            new NoViableAltException("", 465, 0, input);

                        DebugRecognitionException(nvae_d465s0);
                        throw nvae_d465s0;
                    }

                    // Runs the alternative chosen above. Each branch sets returnType only on a
                    // real parse, so it stays empty while backtracking.
                    switch (alt465) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            // type_spec
                            {
                                PushFollow(Follow._type_spec_in_create_function_statement11710);
                                type = type_spec();
                                PopFollow();
                                if (state.failed) return ;
                                if ( state.backtracking == 0 ) 
                                {
                                    // GetReturnType derives the type text from the links produced
                                    // by type_spec. If type_spec returned nothing, a null list is
                                    // passed instead.
                                    returnType = GetReturnType((type != null) ?(((TransactSQLParser.type_spec_return)type).links) : default);
                                }
                            }
                            break;
                        case 2 :
                            DebugEnterAlt(2);
                            // table_key
                            {
                                PushFollow(Follow._table_key_in_create_function_statement11720);
                                table_key();
                                PopFollow();
                                if (state.failed) return ;
                                if ( state.backtracking == 0 ) 
                                {
                                    // Both table alternatives store the same fixed text Table, so
                                    // the function description does not distinguish them.
                                    returnType = "Table";
                                }
                            }
                            break;
                        case 3 :
                            DebugEnterAlt(3);
                            // ( Variable )? table_type_definition
                            {
                                int alt471 = 2;
                                try 
                                {
                                    DebugEnterSubRule(471);
                                    int LA471_0 = input.LA(1);

                                    // The Variable is taken only when synpred407 confirms that
                                    // what follows fits this optional part. Otherwise it is left
                                    // unconsumed and table_type_definition starts at the current
                                    // token.
                                    if ( (LA471_0 == Variable) && (EvaluatePredicate(synpred407_TransactSQL_fragment)) )
                                    {
                                        alt471 = 1;
                                    }
                                    switch (alt471) 
                                    {
                                        case 1 :
                                            DebugEnterAlt(1);
                                            {
                                                Variable92=(IToken)Match(input,Variable,Follow._Variable_in_create_function_statement11733); if (state.failed) return ;
                                                if ( state.backtracking == 0 ) 
                                                {
                                                    // The returned table variable is recorded as its own
                                                    // Variable item, with both its data type attribute
                                                    // and description set to Table, before the table
                                                    // definition is parsed.
                                                    VEParserItemBase variableItem = CreateVariableItem(Variable92, VEItemType.Variable);
                                                    SetDataTypeAttribute(variableItem, "Table");
                                                    variableItem.Description = "Table";
                                                }
                                            }
                                            break;
                                    }
                                }
                                finally 
                                {
                                    DebugExitSubRule(471);
                                }

                                PushFollow(Follow._table_type_definition_in_create_function_statement11737);
                                table_type_definition();
                                PopFollow();
                                if (state.failed) return ;
                                if ( state.backtracking == 0 ) 
                                {
                                    returnType = "Table";
                                }
                            }
                            break;
                    }
                }
                finally 
                {
                    DebugExitSubRule(465);
                }

                // ( with_key function_option ( COMMA function_option )* )?
                int alt468 = 2;
                try 
                {
                    DebugEnterSubRule(468);
                    int LA468_0 = input.LA(1);

                    // A WITH here is not accepted on sight. The option list is entered only when
                    // the synpred408 speculative parse succeeds; otherwise the WITH is left for
                    // what follows.
                    if ( (LA468_0 == WITH) )
                    {
                        int LA468_1 = input.LA(2);

                        if ( (EvaluatePredicate(synpred408_TransactSQL_fragment)) )
                        {
                            alt468 = 1;
                        }
                    }
                    switch (alt468) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                                PushFollow(Follow._with_key_in_create_function_statement11758);
                                with_key();
                                PopFollow();
                                if (state.failed) return ;
                                PushFollow(Follow._function_option_in_create_function_statement11761);
                                function_option();
                                PopFollow();
                                if (state.failed) return ;
                                // ( COMMA function_option )*
                                try 
                                {
                                    DebugEnterSubRule(467);
                                    // Loops while the next token is a comma, parsing one more
                                    // option each time. For example, WITH a, b parses a before the
                                    // loop and runs the loop body once, for b, stopping at the
                                    // token after b.
                                    while (true)
                                    {
                                        int alt467 = 2;
                                        int LA467_0 = input.LA(1);

                                        if ( (LA467_0 == COMMA) )
                                        {
                                            alt467 = 1;
                                        }

                                        if ( alt467 != 1 )
                                        {
                                            break;
                                        }

                                        DebugEnterAlt(1);
                                        Match(input,COMMA,Follow._COMMA_in_create_function_statement11764); if (state.failed) return ;
                                        PushFollow(Follow._function_option_in_create_function_statement11766);
                                        function_option();
                                        PopFollow();
                                        if (state.failed) return ;
                                    }
                                }
                                finally 
                                {
                                    DebugExitSubRule(467);
                                }
                            }
                            break;
                    }
                }
                finally 
                {
                    DebugExitSubRule(468);
                }

                // ( as_key )?
                int alt469 = 2;
                try 
                {
                    DebugEnterSubRule(469);
                    int LA469_0 = input.LA(1);

                    // AS is optional. Without it, the body starts directly after the RETURNS
                    // clause or the last option.
                    if ( (LA469_0 == AS) )
                    {
                        alt469 = 1;
                    }
                    switch (alt469) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                                PushFollow(Follow._as_key_in_create_function_statement11773);
                                as_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;
                    }
                }
                finally 
                {
                    DebugExitSubRule(469);
                }

                // The body is required. If it fails while backtracking, the statement fails as a
                // whole and the closing block is not reached.
                PushFollow(Follow._function_body_in_create_function_statement11777);
                function_body();
                PopFollow();
                if (state.failed) return ;

                // ( SEMICOLON )?
                int alt470 = 2;
                try 
                {
                    DebugEnterSubRule(470);
                    int LA470_0 = input.LA(1);

                    // A trailing semicolon is consumed only when present, so it is not seen as the
                    // start of the next statement.
                    if ( (LA470_0 == SEMICOLON) )
                    {
                        alt470 = 1;
                    }
                    switch (alt470) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                                Match(input,SEMICOLON,Follow._SEMICOLON_in_create_function_statement11784); if (state.failed) return ;
                            }
                            break;
                    }
                }
                finally 
                {
                    DebugExitSubRule(470);
                }

                // Runs only after a real parse has matched the whole statement. The function
                // item's range is set from firstToken, the description comes from returnType, and
                // then the item scope opened at the name is closed.
                if ( state.backtracking == 0 ) 
                {
                    UpdateStartAndEndIndex(firstToken);
                    
                    SetFunctionDescription(returnType);
                    
                    CloseItemScope();
                }
            }
            catch (RecognitionException re) 
    	    {
                // ReportError records the problem and Recover skips input tokens so that parsing
                // can carry on. The method then returns normally instead of rethrowing.
                ReportError(re);
                Recover(input,re);
            }
            finally 
    	    {
        	    // Runs on every exit, including the early returns on state.failed and after
        	    // recovery, so the trace and rule tracking stay balanced.
        	    TraceOut("create_function_statement", 153);
                LeaveRule("create_function_statement", 153);
            }
            return ;

        }
        #endregion

        #endregion
    }
}
