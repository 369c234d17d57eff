/*
 * Recognizes PowerBuilder statement separators and block keywords that turn up where a statement
 * could start, and sets source positions and line-count attributes on parsed items, as part of the
 * parser class. statement_delimeters checks the MethodsStack that AddToStack and RemoveFromStack
 * maintain to see whether a keyword such as ELSE, NEXT, CATCH, LOOP, CASE or END IF belongs to the
 * innermost open construct. If it does, the token is left for that construct's rule; if not, it is
 * consumed as a delimiter, and skip_statement_delimeters then resumes parsing statements.
 * SetTotalLinesAttribute and SetTotalLineAttributes count an item's lines, subtract the lines that
 * CalculateOnlyWhiteSpace judges blank by scanning the token stream backward, and store both
 * numbers as item attributes. Exceptions in these line-count helpers are logged rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    
    /// <summary>
    /// Part of the generated parsers proxy class.
    /// </summary>
    public partial class PBTypesGrammarV3ExtParser : BaseParser
    {
        /// <summary>
        /// Consumes one statement terminator: a SEMI token directly, or, when the next token is EOF
        /// or NEWLINE, whatever delim() matches. Any other token fails. While backtracking this
        /// only sets state.failed so the speculative caller can try another path; otherwise a
        /// NoViableAltException is thrown to the caller.
        /// </summary>
        private void SemiOrDelim()
        {
            int alt38 = 2;
            int LA38_0 = input.LA(1);
            if (LA38_0 == SEMI) {
                alt38 = 1;
            }
            else {
                if (LA38_0 == EOF || LA38_0 == NEWLINE) {
                    alt38 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae = new NoViableAltException("", 371, 0, input);
                    throw nvae;
                }
            }
            switch (alt38) {
                case 1 :
                    {
                    	// The Follow sets passed to Match and PushFollow are the token sets ANTLR
                    	// uses to resynchronise after a mismatch inside this rule.
                    	this.Match(input, SEMI, Follow._SEMI_in_preprocessor_if_statement_rule8761);
                    	if (state.failed) return ;
                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._delim_in_preprocessor_if_statement_rule8765);
                    	delim();
                    	PopFollow();
                    	if (state.failed) return ;
                    }
                    break;
            }
        }
        /// <summary>
        /// Pushes a construct marker; statement_delimeters reads the top of this stack to decide
        /// which block keywords it may consume.
        /// </summary>
        private void AddToStack(VEPBMethodsStack.VEPBMethodType method)
        {
            MethodsStack.Add(method);
        }

        /// <summary>
        /// Pops only when the top equals the given marker. A mismatched marker leaves the stack
        /// unchanged, so a construct that never pushed cannot remove another construct's entry.
        /// </summary>
        private void RemoveFromStack(VEPBMethodsStack.VEPBMethodType method)
        {
            if (MethodsStack.Get() == method)
                MethodsStack.Remove();
        }

        /// <summary>
        /// True when the innermost open construct is something other than the given one, which
        /// means a keyword owned by that construct may be taken as a stray delimiter here.
        /// </summary>
        private bool NotCurrentAtStack(VEPBMethodsStack.VEPBMethodType method)
        {
            return ! (MethodsStack.Get() == method);
        }
        
      
        /// <summary>
        /// Runs statement_delimeters for real only after EvaluatePredicate has reported that it
        /// would match at the current token. It then continues with the statements that follow, so
        /// a delimiter in the middle of a block does not end statement parsing.
        /// </summary>
        private void skip_statement_delimeters()
        {
            if(this.EvaluatePredicate(this.statement_delimeters)){
                statement_delimeters();
                
                // ParseStatements stops at the next token that cannot begin a statement, which may
                // be another block keyword for the caller to handle.
                ParseStatements();
           }
        }

     
       
       /// <summary>
       /// Repeatedly parses statement() while the lookahead token is one that can begin a
       /// statement. It returns on the first other token, or as soon as statement() sets
       /// state.failed.
       /// </summary>
       private void ParseStatements()
       {
            while (true)
                {
                    int alt8 = 2;
                    int LA8_0 = input.LA(1);
                    
                    // Block keywords such as ELSE, END, NEXT, LOOP, CASE and CATCH are not in this
                    // set, so the loop stops when it reaches one of them.
                    if (LA8_0 == ALIAS || LA8_0 == ANY || (LA8_0 >= BLOB && LA8_0 <= BYTE) || LA8_0 == CALL || (LA8_0 >= CHAR && LA8_0 <= CHARACTER) || (LA8_0 >= CHOOSE && LA8_0 <= CLOSE) || (LA8_0 >= COMMIT && LA8_0 <= CONTINUE) || LA8_0 == CREATE || (LA8_0 >= DATETIME && LA8_0 <= DESCRIBE) || (LA8_0 >= DESTROY && LA8_0 <= DISCONNECT) || LA8_0 == DO || LA8_0 == DOUBLE || (LA8_0 >= DQUOTED_STRING && LA8_0 <= DynamicIdentifier) || LA8_0 == ENUM || (LA8_0 >= EVENT && LA8_0 <= EXIT) || (LA8_0 >= FALSE && LA8_0 <= FETCH) || LA8_0 == FOR || LA8_0 == FUNCTION || (LA8_0 >= GLOBALCALL && LA8_0 <= GOTO) || LA8_0 == HALT || LA8_0 == HashIF || LA8_0 == ID || LA8_0 == IF || LA8_0 == IN || (LA8_0 >= INPUT && LA8_0 <= INTEGER) || (LA8_0 >= LOCAL && LA8_0 <= LONGLONG) || LA8_0 == MERGE || LA8_0 == NULL || LA8_0 == NUMBER || LA8_0 == OPEN || (LA8_0 >= OUT && LA8_0 <= OUTPUT) || LA8_0 == PBEXPORT || LA8_0 == POST || LA8_0 == PREPARE || (LA8_0 >= PRIVATE && LA8_0 <= 
PROTECTEDWRITE) || LA8_0 == PUBLIC || LA8_0 == QUOTED_STRING || LA8_0 == REAL || (LA8_0 >= RELEASE && LA8_0 <= ROLLBACK) || (LA8_0 >= SELECT && LA8_0 <= SELECTBLOB) || (LA8_0 >= STATIC && LA8_0 <= STRING) || LA8_0 == SUPER || LA8_0 == THROW || (LA8_0 >= TIME && LA8_0 <= TIMETYPE) || (LA8_0 >= TRIGGER && LA8_0 <= TRY) || (LA8_0 >= UINT && LA8_0 <= UNSIGNEDLONG) || (LA8_0 >= UPDATE && LA8_0 <= UPDATEBLOB) || LA8_0 == WINDOW) 
                    {
                        alt8 = 1;
                    }

                    switch (alt8) 
                    {
                        case 1 :
                  
                            PushFollow(Follow._statement_in_statement_ParseStatements);
                            statement();

                            PopFollow();
                            // Without this return the loop would keep calling statement() after a
                            // failed speculative attempt.
                            if (state.failed) return ;
                        continue;
                    }
                    break;
                }

       }

        /// <summary>
        /// Wraps is_binary_section_end in rule entry and exit so statement_delimeters can hand it
        /// to EvaluatePredicate as a predicate. A failure leaves state.failed set for that
        /// evaluation to inspect.
        /// </summary>
        public void is_binary_section_end_fragment()
        {   
      
            EnterRule("synpred38_PBTypesGrammarV3Ext_fragment", SUPER);
            try
            {
                PushFollow(Follow._is_binary_section_end_in_synpred38_PBTypesGrammarV3Ext13194);
                is_binary_section_end();
                PopFollow();
                if (state.failed) return ;
            }
            finally 
            {
                LeaveRule("is_binary_section_end", SUPER);

            }
            
            
        }
        #region statement_delimeters

        /// <summary>
        /// Consumes a block keyword found where statements are expected, but only when the
        /// innermost construct on MethodsStack does not own it; otherwise it returns without
        /// consuming anything, so the owning rule can match the keyword. For example, with
        /// IfStatementCombined on top, ELSE is left for the IF rule, while with ForLoopStatement on
        /// top the same ELSE is matched here and the separators after it are skipped. Recognition
        /// errors are reported and recovered from inside the method.
        /// </summary>
        [GrammarRule("statement_delimeters")]
        private void statement_delimeters()
        {
            EnterRule("statement_delimeters", PLUSPLUS);
            try
            {
                // The initial 9 is never used: every case either assigns a specific alternative or
                // returns.
                int alt40 = 9;
                switch (input.LA(1))
                {
                case END:
                    {
                    int LA40_1 = input.LA(2);
                    // END ID counts as a binary section end only when the is_binary_section_end
                    // predicate also succeeds. END CHOOSE, END FOR, END IF or END TRY is taken
                    // only when the matching construct is not the innermost one.
                    if ( (LA40_1 == ID) && (this.EvaluatePredicate(this.is_binary_section_end_fragment)) )
                    {
                        alt40 = 1;
                    }
                    else if ( (LA40_1 == CHOOSE && NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.ChooseStatement )) || (LA40_1 == FOR && NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.ForLoopStatement )) || (LA40_1 == IF && NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.IfStatementCombined )) || (LA40_1 == TRY && NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.TryCatchBlock )) )
                    {
                        alt40 = 2;
                    }
                    else 
                    {
                        // This return consumes nothing and does not set state.failed.
                        return ;}
                    }
                    break;
                case NEXT:
                    {
                    if ( NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.ForLoopStatement ) )
                    {
                        alt40 = 3;
                    }
                    else 
                    {
                        return ;}
                    }
                    break;
                case ELSE:
                    {
                    // ELSE belongs to both IF and CHOOSE, so it is consumed only when neither of
                    // them is the innermost construct.
                    if ( NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.IfStatementCombined ) && NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.ChooseStatement ) )
                    {
                        alt40 = 4;
                    }
                    else 
                    {
                        return ;}
                    }
                    break;
                case ELSEIF:
                    {
                    if ( NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.IfStatementCombined ) )
                    {
                        alt40 = 5;
                    }
                    else 
                    {
                        return ;}
                    }
                    break;
                case CATCH:
                    {
                    if ( NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.TryCatchBlock ) )
                    {
                        alt40 = 6;
                    }
                    else 
                    {
                        return ;}
                    }
                    break;
                case FINALLY:
                    {
                    if ( NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.TryCatchBlock ) )
                    {
                        alt40 = 7;
                    }
                    else 
                    {
                        return ;}
                    }
                    break;
                case LOOP:
                    {
                    // LOOP closes both the DoWhileLoopStatement and DoLoopWhileStatement forms, so
                    // neither may be on top of the stack.
                    if ( NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.DoWhileLoopStatement ) && NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.DoLoopWhileStatement ) )
                    {
                        alt40 = 8;
                    }
                    else 
                    {
                        return ;}
                    }
                    break;
                case CASE:
                    {
                    if ( NotCurrentAtStack( VEPBMethodsStack.VEPBMethodType.ChooseStatement ) )
                    {
                        alt40 = 9;
                    }
                    else 
                    {
                        return ;}
                    }
                    break;
                default:
                    {
                    return ;}
                }

                switch (alt40) 
                {
                    case 1 :
                        {
                        	PushFollow(Follow._is_binary_section_end_in_statement_delimeters13244);
                        	is_binary_section_end();

                        	PopFollow();
                        	if (state.failed) return ;
                        }
                    	break;
                    case 2 :
                        {
                        	// The closing keyword after END is consumed directly rather than
                        	// through Match, and errorRecovery and failed are cleared so that no
                        	// earlier recovery state carries past this point.
                        	this.Match(input, END, Follow._END_in_statement_delimeters13247);
                        	if (state.failed) return ;
                        	if (input.LA(1) == CHOOSE || input.LA(1) == FOR || input.LA(1) == IF || input.LA(1) == TRY)
                        	{
                        	    input.Consume();
                        	    state.errorRecovery = false;state.failed = false;
                        	}
                        	else
                        	{
                        	    // The decision above already required one of these four tokens
                        	    // after END, so this branch only marks failure during
                        	    // backtracking.
                        	    if (state.backtracking > 0) {state.failed = true; return ;}
                        	}
                        }
                    	break;
                    case 3 :
                        {
                        	this.Match(input, NEXT, Follow._NEXT_in_statement_delimeters13268);
                        	if (state.failed) return ;
                        }
                    	break;
                    case 4 :
                        {
                        	this.Match(input, ELSE, Follow._ELSE_in_statement_delimeters13272);
                        	if (state.failed) return ;
                        }
                    	break;
                    case 5 :
                        {
                        	// ELSEIF is matched together with its full condition and THEN, so the
                        	// condition's tokens are not mistaken for new statements.
                        	this.Match(input, ELSEIF, Follow._ELSEIF_in_statement_delimeters13276);
                        	if (state.failed) return ;
                        	PushFollow(Follow._boolean_expression_in_statement_delimeters13278);
                        	boolean_expression();

                        	PopFollow();
                        	if (state.failed) return ;
                        	this.Match(input, THEN, Follow._THEN_in_statement_delimeters13280);
                        	if (state.failed) return ;
                        }
                    	break;
                    case 6 :
                        {
                        	// CATCH consumes the parenthesised exception variable declaration;
                        	// false is passed through to statement_variable_decl_sub.
                        	this.Match(input, CATCH, Follow._CATCH_in_statement_delimeters13284);
                        	if (state.failed) return ;
                        	this.Match(input, LPAREN, Follow._LPAREN_in_statement_delimeters13286);
                        	if (state.failed) return ;
                        	PushFollow(Follow._statement_variable_decl_sub_in_statement_delimeters13288);
                        	statement_variable_decl_sub(false);

                        	PopFollow();
                        	if (state.failed) return ;
                        	this.Match(input, RPAREN, Follow._RPAREN_in_statement_delimeters13291);
                        	if (state.failed) return ;
                        }
                    	break;
                    case 7 :
                        {
                        	this.Match(input, FINALLY, Follow._FINALLY_in_statement_delimeters13295);
                        	if (state.failed) return ;
                        }
                    	break;
                    case 8 :
                        {
                        	this.Match(input, LOOP, Follow._LOOP_in_statement_delimeters13299);
                        	if (state.failed) return ;
                        	// UNTIL or WHILE is optional. When present it is consumed and must be
                        	// followed by a boolean expression.
                        	if (input.LA(1) == UNTIL || input.LA(1) == WHILE)
                        	{
                        	    input.Consume();
                        	    state.errorRecovery = false;state.failed = false;
                        	}
                        	else
                        	{
                        	    // This break leaves the outer switch, so a bare LOOP still reaches
                        	    // the separator skipping below.
                        	    break;
                        	}

                        	PushFollow(Follow._boolean_expression_in_statement_delimeters13278);
                        	boolean_expression();

                        	PopFollow();
                        	if (state.failed) return ;
                        }
                    	break;
                    case 9 :
                        {
                        	this.Match(input, CASE, Follow._CASE_in_statement_delimeters13313);
                        	if (state.failed) return ;
                        	// After CASE comes either one or more comma-separated case expressions
                        	// or ELSE.
                        	int alt39 = 2;
                        	int LA39_0 = input.LA(1);

                        	// Tokens that can begin a case expression.
                        	if ( LA39_0 == ALIAS || LA39_0 == ANY || (LA39_0 >= BLOB && LA39_0 <= BYTE) || (LA39_0 >= CHAR && LA39_0 <= CHARACTER) || LA39_0 == CLOSE || LA39_0 == COMMIT || LA39_0 == CREATE || (LA39_0 >= DATETIME && LA39_0 <= DECIMAL) || LA39_0 == DESCRIBE || LA39_0 == DIGIT || LA39_0 == DOUBLE || (LA39_0 >= DQUOTED_STRING && LA39_0 <= DynamicIdentifier) || LA39_0 == ENUM || LA39_0 == EVENT || LA39_0 == FALSE || LA39_0 == FUNCTION || LA39_0 == GLOBALCALL || LA39_0 == HALT || LA39_0 == ID || LA39_0 == IN || LA39_0 == INPUT || (LA39_0 >= INT && LA39_0 <= INTEGER) || LA39_0 == IS || LA39_0 == LCURLY || (LA39_0 >= LOCAL && LA39_0 <= LONGLONG) || LA39_0 == LPAREN || (LA39_0 >= MERGE && LA39_0 <= MINUS) || (LA39_0 >= NOT && LA39_0 <= NULL) || LA39_0 == NUMBER || LA39_0 == OPEN || (LA39_0 >= OUT && LA39_0 <= OUTPUT) || LA39_0 == PBEXPORT || LA39_0 == PLUS || LA39_0 == POST || LA39_0 == PROCEDURE || LA39_0 == QUOTED_STRING || LA39_0 == REAL || LA39_0 == RELEASE || LA39_0 == ROLLBACK || (LA39_0 >= STATIC && LA39_0 <= STRING) || LA39_0 == SUPER || (LA39_0 >= TIME && LA39_0 <= TIMETYPE) || (LA39_0 >= TRIGGER && LA39_0 <= TRUE) || (LA39_0 >= UINT && LA39_0 <= UNSIGNEDLONG) || LA39_0 == UPDATE || LA39_0 == WINDOW )
                        	{
                        	    alt39 = 1;
                        	}
                        	else if ( (LA39_0 == ELSE) )
                        	{
                        	    alt39 = 2;
                        	}
                        	else 
                        	{
                        	    // Outside backtracking, alt39 keeps its default of 2, so the ELSE
                        	    // branch runs and Match deals with the unexpected token.
                        	    if (state.backtracking > 0) {state.failed = true; return ;}
                        	}
                        	switch (alt39) 
                        	{
                        	    case 1 :
                        	        {
                        	            PushFollow(Follow._case_expression_in_statement_delimeters13321);
                        	            case_expression();

                        	            PopFollow();
                        	            if (state.failed) return ;

                        	            // Each COMMA must be followed by another case expression;
                        	            // CASE 1, 2, 3 calls case_expression three times.
                        	            while (true)
                        	            {
                        	                int alt38 = 2;
                        	                int LA38_0 = input.LA(1);

                        	                if ( (LA38_0 == COMMA) )
                        	                {
                        	                    alt38 = 1;
                        	                }

                        	                switch ( alt38 )
                        	                {
                        	                    case 1 :
                        	                        this.Match(input, COMMA, Follow._COMMA_in_statement_delimeters13319);
                        	                        if (state.failed) return ;
                        	                        PushFollow(Follow._case_expression_in_statement_delimeters13321);
                        	                        case_expression();

                        	                        PopFollow();
                        	                        if (state.failed) return ;
                        	                    continue;
                        	                }
                        	                break;
                        	            }
                        	        }
                        	    	break;
                        	    case 2 :
                        	        {
                        	            this.Match(input, ELSE, Follow._ELSE_in_statement_delimeters13327);
                        	            if (state.failed) return ;
                        	        }
                        	    	break;

                        	}
                        }
                    	break;

                }
                // SkipAllSemiOrDelim runs only during real parsing, not while a predicate is being
                // evaluated speculatively.
                if ( (state.backtracking == 0) )
                {
                    SkipAllSemiOrDelim();
                }
            }

            catch (RecognitionException ex) 
            {
                // The error is reported and Recover resynchronises the input, so the exception
                // does not reach the caller.
                ReportError(ex);
                    // Lets skip this block and look for the next one!
                Recover(input, ex);
            }
            finally
            {
                LeaveRule("statement_delimeters", PLUSPLUS);
            }
        }
        #endregion


        /// <summary>
        /// Adds the dummy string links as parameters of a leading data object link if needed
        /// </summary>
        private void ProcessExpressionLinks(List<VEDependantLink> localList)
        {
            // With fewer than two links there is no trailing link to attach.
            if ( localList.Count < 2 ) return;
            var link = localList[0];
            // Only a leading data object reference whose name passes IsDataObject can take
            // parameters.
            if (link.TypeOfLink == VELinkType.PBDataObjectReference && link.Name.IsDataObject())
            {
                var newLinks = new List<VEDependantLink>();
                // Gathers the dummy string links that follow the first link. They are copied into
                // Parameters but also stay in localList; for example, a data object link followed
                // by a dummy "d_x" link and an identifier link gives Parameters containing "d_x".
                for (int i = 1; i < localList.Count; i++)
                {
                    var l = localList[i];
                    if (l.IsDummyStringLink())
                    {
                        newLinks.Add(l);
                    }
                }
                if ( newLinks.Count == 0 ) return; // we leave the dataobject as it is
                if (link.Parameters == null) link.Parameters = new List<VEPowerBuilderLink>();
                // AddRange appends, so calling this again on the same link adds the same
                // parameters a second time.
                link.Parameters.AddRange(newLinks);

                // We want to do the right storage we could have used link.ExpressionParent for this but it is not reliable
                // in process_having_references the expr.ExpressionParent is set to the link but this 
                // function is called after process_having_references so we must tell the right storage
                if (link.Previous != null) StoreDependantReferences(link);
                else StoreIntermediateReferences(link);
            }
        }
        
        /// <summary>
        /// This overload only appends the case expression links to localList, changing the caller's
        /// list in place.
        /// </summary>
        private void ProcessExpressionLinks(List<VEDependantLink> localList, List<VEDependantLink> caseExpressionLinks)
        {

            localList.AddRange(caseExpressionLinks);
        }


        /// <summary>
        /// Sets position and size only for items that IsStructureItem accepts; all other items are
        /// left unchanged. Offsets run from the start token's StartIndex to the end token's
        /// StopIndex, covering both tokens' text, and both tokens must be non-null for such items.
        /// </summary>
        public void SetCreateTypeItemPosition(VEParserItemBase item, IToken startToken, IToken endToken)
        {
            if ( IsStructureItem(item) )
            {
                item.StartIndex = startToken.StartIndex;
                item.EndIndex = endToken.StopIndex;
                item.LineNumber = startToken.Line;
                item.CharPositionInLine = startToken.CharPositionInLine;
                item.SourceCodeExtractedId = SourceCodeId;

                SetTotalLinesAttribute(item, startToken, endToken);                       
               
            }
    
        }
        


        private bool IsStructureItem(VEParserItemBase item)
        {
            bool isStructure = false;
            if (item.Type == VEItemType.PBStructure)
            {
                VEParserAttributeBase lastModificationItemAttribute = item.Attributes.FirstOrDefault(attr => attr.AttributeType == VEAttributeType.ModificationDate);
                // The ModificationDate attribute must parse to exactly 20054. Items without that
                // attribute, or with any other value, are not treated as structures.
                if (lastModificationItemAttribute != null && VEConvert.TryParseInt32(lastModificationItemAttribute.Value) == 20054)
                {
                    isStructure = true;
                }

            }
            return isStructure;
        }

        /// <summary>
        /// Only Module and PBUserObject items count as containers.
        /// </summary>
        private static bool IsPBContainer( VEParserItemBase item )
        {
            switch (item.Type)
            {
                case VEItemType.Module:
                case VEItemType.PBUserObject:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Limits line counting to container items. Any exception raised during the count is logged
        /// through ParserErrorLogger instead of being thrown.
        /// </summary>
        private void SetTotalLinesAttributes( VEParserItemBase item, IToken startToken, IToken stopToken )
        {
            try
            {

                if (IsPBContainer(item) )
                {
                    SetTotalLinesAttribute( item, startToken, stopToken);

                }

            }
            catch ( Exception ex )
            {
                ParserErrorLogger.WriteParserError(GetMessage(ex));
            }
           
        }

        /// <summary>
        /// Stores Size as the item's line count minus its blank lines, and PB_WhiteSpaceLines as
        /// the blank count. For example, if GetTotalLines gives 10 and CalculateOnlyWhiteSpace
        /// finds 3, PB_WhiteSpaceLines becomes "3" and Size becomes "7". Items that are not
        /// VEPowerBuilderObjectItem are skipped.
        /// </summary>
        private void SetTotalLinesAttribute( VEParserItemBase item, IToken startToken, IToken stopToken )
        {
            try
            {
                if ( item is VEPowerBuilderObjectItem pitem)
                {
                    int totalLines = SourceCodeLinesProcessor.GetTotalLines( input, startToken, stopToken );
                    if ( totalLines > 0 )
                    {
                        // Blank lines are counted only when the total is positive.
                        int whiteSpace = CalculateOnlyWhiteSpace( input, startToken, stopToken );
                        if ( whiteSpace > 0 )
                        {
                            pitem.AddOrUpdateAttribute( VEAttributeType.PB_WhiteSpaceLines, whiteSpace.ToString() );
                            totalLines -= whiteSpace;
                        }

                        // If every counted line is blank, for example 2 total and 2 blank, Size is
                        // not written and any earlier value stays.
                        if ( totalLines > 0 )
                            pitem.AddOrUpdateAttribute( VEAttributeType.Size, totalLines.ToString() );
                    }
                }


            }
            catch ( Exception ex )
            {
                ParserErrorLogger.WriteParserError(GetMessage(ex));
            }
        }

        /// <summary>
        /// Same computation as SetTotalLinesAttribute, except that endLine is passed to
        /// GetTotalLines; the blank-line count still uses only the token range.
        /// </summary>
        public void SetTotalLineAttributes( VEParserItemBase item, IToken startToken, IToken stopToken, int endLine  )
        {
            try
            {
                if ( item is VEPowerBuilderObjectItem pitem)
                {
                    int totalLines = SourceCodeLinesProcessor.GetTotalLines( input, startToken, stopToken, endLine);
                    if ( totalLines > 0 )
                    {
                        int whiteSpace = CalculateOnlyWhiteSpace( input, startToken, stopToken );
                        if ( whiteSpace > 0 )
                        {
                            pitem.AddOrUpdateAttribute( VEAttributeType.PB_WhiteSpaceLines, whiteSpace.ToString() );
                            totalLines -= whiteSpace;
                        }

                        if ( totalLines > 0 )
                            pitem.AddOrUpdateAttribute( VEAttributeType.Size, totalLines.ToString() );
                    }
                }

            }
            catch ( Exception ex )
            {
                ParserErrorLogger.WriteParserError(GetMessage(ex));
            }
        }

        //get the withspace lines
        private int CalculateOnlyWhiteSpace( ITokenStream input, IToken startToken, IToken stopToken )
        {
            // Walks backward from the stop token, or from the start token when stopToken is null,
            // and asks CheckOnlyWhiteSpaceLine about each NEWLINE it meets. With the tokens ID,
            // NEWLINE, WS, NEWLINE, the last NEWLINE looks back past WS to the other NEWLINE and
            // counts 1, while the first NEWLINE looks back to ID and does not count, giving 1. On
            // an exception the error is logged and the count so far is returned.
            int whiteSpace = 0;
            try
            {
                int startIndex = startToken.TokenIndex;
                int stopIndex = stopToken == null ? startToken.TokenIndex : stopToken.TokenIndex;

                while (stopIndex >= startIndex)
                {
                    IToken token = input.Get(stopIndex);
                    if (token == null)
                    {
                        break;
                    }
                    // Decrementing before the check makes CheckOnlyWhiteSpaceLine start at the
                    // token just before this NEWLINE.
                    stopIndex--;


                    if ( token.Type == NEWLINE )
                    {
                        bool onlyWhiteSpaceTokens = CheckOnlyWhiteSpaceLine(stopIndex, startIndex);
                        if ( onlyWhiteSpaceTokens )
                        {
                            whiteSpace++;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ParserErrorLogger.WriteParserError(ex.Message);
            }

            return whiteSpace;
        }


        /// <summary>
        /// Scans backward from stopIndex to startIndex. Reaching a NEWLINE means only WS tokens
        /// were passed, so it returns true; a comment token decides by whether its text ends in a
        /// newline character; any other non-WS token returns false. Reaching startIndex or a null
        /// token without deciding also returns false. It reads the parser's input field, which is
        /// also what the callers shown pass to CalculateOnlyWhiteSpace.
        /// </summary>
        private bool CheckOnlyWhiteSpaceLine( int stopIndex, int startIndex )
        {
            bool isWhiteSpace = false;

            try
            {
                while (stopIndex >= startIndex)
                {
                    IToken token = input.Get(stopIndex);
                    if (token == null)
                    {
                        break;
                    }
                    stopIndex--;

                    if ( token.Type == NEWLINE )
                    {
                        isWhiteSpace = true;
                        break;
                    }
                    else  if ( IsCommentToken( token ) )
                    {
                        if ( SourceCodeLinesProcessor.IsEndsWithNewLineChar( token.Text ) )
                        {
                            isWhiteSpace = true;
                        }
                        break;
                    }
                    else  if ( token.Type != WS )
                        break;

                }
            }
            catch (Exception ex)
            {
                ParserErrorLogger.WriteParserError(GetMessage(ex.Message));
            }

            return isWhiteSpace;
        }



        public int CalculateCommentedTokenEndLine( IToken startToken, IToken endToken )
        {
            IToken lastToken = endToken == null ? startToken : endToken;
            int endLine = lastToken.Line;

            if ( IsCommentToken( lastToken ) )
            {
                if ( !string.IsNullOrEmpty( lastToken.Text ) )
                {
                    endLine += SourceCodeLinesProcessor.CalculateNewLineChar( lastToken.Text);
                }
            }

            return endLine ;
        }



        /// <summary>
        /// SL_COMMENT, SL_COMMENTS and ML_COMMENT are the comment types; every other type returns
        /// false.
        /// </summary>
        private bool IsCommentToken( IToken token )
        {
            bool result = false;

            switch ( token.Type )
            {
                case SL_COMMENT:
                case SL_COMMENTS:
                case ML_COMMENT:
                    result = true;
                    break;
            }

            return result;

        }

        /// <summary>
        /// Display names indexed by token type, starting with ANTLR's four reserved entries for
        /// invalid, end-of-rule, down and up.
        /// </summary>
        internal static readonly string[] tokenNames = new string[]
        {
            "<invalid>", "<EOR>", "<DOWN>", "<UP>", "A", "ALIAS", "AMPERSAND", "AND", "ANY", "AUTOINSTANTIATE",
            "B", "BAD", "BLOB", "BOOLEAN", "BYTE", "C", "CALL", "CASE", "CATCH", "CHAR",
            "CHARACTER", "CHILDREF", "CHOOSE", "CLOSE", "COLON", "COMMA", "COMMIT", "CONCATE_OP", "CONNECT", "CONSTANT",
            "CONTINUE", "CR", "CREATE", "CURSOR", "D", "DATETIME", "DATETYPE", "DEC", "DECIMAL", "DECLARE",
            "DELETE", "DESCRIBE", "DESCRIPTOR", "DESTROY", "DIGIT", "DISCONNECT", "DIV", "DIVEQUAL", "DO", "DOT",
            "DOUBLE", "DOUBLECOLON", "DQUOTE", "DQUOTED_STRING", "DYNAMIC", "DynamicIdentifier", "E", "ELSE", "ELSEIF", "END",
            "ENUM", "EQUAL", "ESC_SEQ", "EVENT", "EXECUTE", "EXIT", "EXPORT_HEADER", "EXTERNAL", "E_DOUBLE_QUOTE", "E_QUOTE",
            "E_TILDE", "F", "FALSE", "FETCH", "FINALLY", "FIRST", "FOR", "FORWARD", "FROM", "FUNCTION",
            "G", "GLOBAL", "GLOBALCALL", "GOTO", "GREATER", "GREATEREQUAL", "GREATERLESS", "H", "HALT", "HashELSE",
            "HashELSEIF", "HashEND", "HashIF", "I", "ID", "ID_PARTS", "IF", "IMMEDIATE", "IN", "INDIRECT",
            "INPUT", "INSERT", "INT", "INTEGER", "INTO", "IS", "J", "K", "L", "LAST",
            "LCURLY", "LESS", "LESSEQUAL", "LF", "LIBRARY", "LINE_CONTINUATION", "LOCAL", "LONG", "LONGLONG", "LONGPTR",
            "LOOP", "LPAREN", "LSQUARE", "M", "MERGE", "MINUS", "MINUSEQUAL", "MINUSMINUS", "MINUS_F", "MLSTARTER",
            "ML_COMMENT", "MUL", "MULEQUAL", "N", "NATIVE", "NEWLINE", "NEWLINECHAR", "NEXT", "NOT", "NULL",
            "NUM", "NUMBER", "O", "ON", "OPEN", "OR", "OUT", "OUTPUT", "P", "PBEXPORT",
            "PBSELECT", "PLUS", "PLUSEQUAL", "PLUSPLUS", "PLUS_F", "POINT", "POST", "POWER", "PREPARE", "PRIOR",
            "PRIVATE", "PRIVATEREAD", "PRIVATEWRITE", "PROCEDURE", "PROTECTED", "PROTECTEDREAD", "PROTECTEDWRITE", "PROTOTYPES", "PUBLIC", "Q",
            "QUOTED_STRING", "R", "RCURLY", "READONLY", "REAL", "REF", "RELEASE", "RETURN", "ROLLBACK", "RPAREN",
            "RPCFUNC", "RSQUARE", "S", "SELECT", "SELECTBLOB", "SEMI", "SHARED", "SLSTARTER", "SL_COMMENT", "SL_COMMENTS",
            "STATIC", "STEP", "STRING", "SUBROUTINE", "SUPER", "Simple_Latin_Letter", "Simple_Latin_Lower_Case_Letter", "Simple_Latin_Upper_Case_Letter", "T", "TAB",
            "THEN", "THROW", "THROWS", "TIME", "TIMETYPE", "TO", "TRIGGER", "TRUE", "TRY", "TYPE",
            "U", "UINT", "ULONG", "UNSIGNEDINTEGER", "UNSIGNEDLONG", "UNTIL", "UPDATE", "UPDATEBLOB", "USING", "V",
            "VARIABLES", "W", "WHILE", "WINDOW", "WITH", "WITHIN", "WS", "X", "Y", "Z"
        };

        /// <summary>
        /// Return scope for parameters_list_sub, carrying the parsed parameter groups in
        /// resultParams; the constructor ignores its grammar argument.
        /// </summary>
        private sealed class parameters_list_sub_return : ParserRuleReturnScope<IToken>
        {
            public List<List<ParserRuleReturnScope<IToken>>> resultParams;

            public parameters_list_sub_return(PBTypesGrammarV3ExtParser grammar)
            {
            }
        }

        /// <summary>
        /// Return scope carrying the dependency links gathered for one case expression.
        /// </summary>
        private sealed class case_expression_return : ParserRuleReturnScope<IToken>
        {
            public List<VEDependantLink> links;

            public case_expression_return(PBTypesGrammarV3ExtParser grammar)
            {
            }
        }

        private sealed partial class choose_case_part_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Dependency links collected for a choose case part.
            /// </summary>
            public List<VEDependantLink> links;
        }
    }
}
