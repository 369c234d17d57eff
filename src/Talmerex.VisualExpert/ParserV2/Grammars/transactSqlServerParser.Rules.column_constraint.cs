/*
 * Parses one column-level constraint and, outside speculative parsing, records cross-reference
 * links from the column being defined to the objects that the constraint names. An optional
 * CONSTRAINT name comes first. The next token then picks one of three branches: a PRIMARY
 * KEY/UNIQUE branch that links each listed column to the enclosing table, a REFERENCES branch that
 * links to the referenced table, its qualifying name parts and an optional referenced column, and
 * a CHECK branch that only consumes its expression. Each link is appended to
 * MyApplication.GroupedIntermediateReferences under a '|'-joined key. The table and column IDs are
 * read from createTable_stack and column_definition_stack on entry, so the enclosing rules must
 * have pushed entries onto both.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Antlr.Runtime;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class transactSqlServerParser : BaseParser
{
    /// <summary>
    /// Produces no return value. The rule's effects are the tokens it consumes from input and the
    /// links it adds to MyApplication.GroupedIntermediateReferences. It ends in one of three ways:
    /// a completed parse, an early return with state.failed set while backtracking, or a reported
    /// and recovered RecognitionException.
    /// </summary>
    [GrammarRule("column_constraint")]
    private void column_constraint()
    {
        // These entry calls are paired with TraceOut and LeaveRule in the outer finally block.
        // Every early return from inside the try therefore still leaves the rule and trace in a
        // balanced state.
        EnterRule("column_constraint", Double_Quote);
        TraceIn("column_constraint", 144);
        // Each return scope starts as null and stays null when the optional part that fills it is
        // skipped. That is why the actions further down read Start, Stop or text through null
        // checks.
        ParserRuleReturnScope<IToken> column_name111 =  default(ParserRuleReturnScope<IToken>);

        // Holds the result of the latest column_name parsed inside the comma loop. It is
        // overwritten on each pass, so its last token has to be copied into indexColumns right
        // after each call.
        ParserRuleReturnScope<IToken> column_name112 =  default(ParserRuleReturnScope<IToken>);

        // Filled only in the REFERENCES branch. Its Start and Stop tokens bound the text of the
        // referenced name and the range of tokens that the qualifier scan walks.
        ParserRuleReturnScope<IToken> referenced_table_name113 =  default(ParserRuleReturnScope<IToken>);

        // Stays null when no parenthesized referenced column follows the table name. In that case
        // the ternary expressions in the link action yield null and no column link is made.
        ParserRuleReturnScope<IToken> ref_column114 =  default(ParserRuleReturnScope<IToken>);


        // Collects the last token of each column listed in the key column list. It is filled only
        // when backtracking is zero, so speculative passes never leave entries behind. An empty
        // list means no column links are written.
        List<IToken> indexColumns = new List<IToken>();
        // Both IDs are read once, before any token is consumed, from the tops of the two scope
        // stacks. The rule relies on an enclosing table rule and column rule each having pushed an
        // entry. linkID prefixes the key of every key-column link, and sourceID selects the
        // declaration used as the Source of most links.
        string linkID = this.createTable_stack.Peek().TableID;
        string sourceID = this.column_definition_stack.Peek().ColumnID;


        // Every RecognitionException thrown while matching is caught at the end of this try. It is
        // reported and the input is resynchronised there, so a syntax error inside a constraint
        // does not propagate to the caller.
        try
        {
            DebugLocation(1497, 2);

                try
                {
                // The optional CONSTRAINT prefix is chosen with a single token of lookahead. The
                // constraint name that follows is parsed, but nothing is stored from it.
                DebugEnterSubRule(141);
                // transactSqlServer.g:1499:15: ( CONSTRAINT constraint_name )?
                int alt141 = 2;
                try
                {
                // LA(1) only peeks at the next token's type without consuming it. If the token is
                // anything other than CONSTRAINT, the prefix is skipped and the same token is
                // examined by the next decision.
                int LA141_12 = ((IIntStream)input).LA(1);

                if ((LA141_12 == CONSTRAINT))
                {
                    alt141 = 1;
                }
                }
                finally
                {
                }
                switch (alt141) 
                {
                    case 1:
                        DebugEnterAlt(1);
                        // transactSqlServer.g:1500:20: CONSTRAINT constraint_name
                        {
                        DebugLocation(1500, 20);
                        // Match consumes the expected token. On a mismatch during backtracking, it
                        // sets state.failed instead of throwing. The check after each Match and
                        // each sub-rule call unwinds the rule immediately in that case, leaving
                        // the caller to try another alternative.
                        Match(input, CONSTRAINT, Follow._CONSTRAINT_in_column_constraint4746); if (state.failed) return ;
                        DebugLocation(1500, 31);
                        // PushFollow records which tokens may follow the sub-rule so that error
                        // recovery inside it can resynchronise. PopFollow must run after the call
                        // returns, before the failed check, to keep the follow stack balanced.
                        PushFollow(Follow._constraint_name_in_column_constraint4748);
                        constraint_name();

                        PopFollow();
                        if (state.failed) return ;


                        }
                        break;

                }
                }
                finally
                {
                    DebugExitSubRule(141);
                }

                DebugLocation(1503, 4);
                // Picks the constraint kind from one token of lookahead. The two numeric token
                // types in the first group select alternative 1, the next two select alternative
                // 2, and the single type after that selects alternative 3. Any other token is a
                // syntax error. The starting value of 3 is always either replaced or abandoned by
                // the default case.
                int alt154 = 3;
                try
                {
                        switch (((IIntStream)input).LA(1))
                    {
                    case 180:
                    case 258:
                        {
                        alt154 = 1;
                        }
                        break;
                    case 88:
                    case 194:
                        {
                        alt154 = 2;
                        }
                        break;
                    case 33:
                        {
                        alt154 = 3;
                        }
                        break;
                    default:
                        {
                        // While backtracking, a failed decision sets state.failed and returns
                        // without throwing, so a speculative caller can try something else
                        // cheaply. Outside backtracking, the NoViableAltException below is thrown
                        // and then handled by the rule's catch block.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae154 =
                            new NoViableAltException("", PERCENT, 0, input);

                        DebugRecognitionException(nvae154);
                        throw nvae154;
                        }
                    }

                }
                finally
                {
                    DebugExitDecision(154);
                }
                // Each branch below consumes the rest of its constraint form. Only the first two
                // branches record links, and each does so only when backtracking is zero.
                switch (alt154) 
            {
                case 1:
                    DebugEnterAlt(1);
                    // transactSqlServer.g:1634:31: ( PRIMARY KEY | UNIQUE ) ( CLUSTERED | NONCLUSTERED )? ( Left_Paren column_name ( ASC | DESC )? ( Comma column_name ( ASC | DESC )? )* Right_Paren )? ( WITH FILLFACTOR Equals_Operator fillfactor | WITH Left_Paren index_option ( Comma index_option )* Right_Paren )? ( ON ( partition_scheme_name Left_Paren partition_column_name Right_Paren | filegroup | T__283 ) )?
                    {
                    DebugLocation(1634, 31);
                    // transactSqlServer.g:1634:31: ( PRIMARY KEY | UNIQUE )
                    int alt201 = 2;
                    try
                    {
                    DebugEnterSubRule(201);
                    try
                    {
                        DebugEnterDecision(201, decisionCanBacktrack[201]);
                        // Even after the outer decision has chosen this branch, the token is
                        // checked again against PRIMARY and UNIQUE. Any other token raises its own
                        // NoViableAltException, or sets state.failed while backtracking.
                        int LA201_0 = ((IIntStream)input).LA(1);

                        if ((LA201_0 == PRIMARY))
                        {
                            alt201 = 1;
                        }
                        else if ((LA201_0 == UNIQUE))
                        {
                            alt201 = 2;
                        }
                        else
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae201 =
                                new NoViableAltException("", Not_Less_Operator, 0, input);

                            DebugRecognitionException(nvae201);
                            throw nvae201;
                        }

                    }
                    finally
                    {
                        DebugExitDecision(201);
                    }
                    switch (alt201) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:1634:32: PRIMARY KEY
                            {
                            DebugLocation(1634, 32);
                            // PRIMARY KEY is two separate tokens that are matched in sequence.
                            // UNIQUE is a single token. The key columns that follow are handled
                            // the same way after either form.
                            Match(input, PRIMARY, Follow._PRIMARY_in_column_constraint4768); if (state.failed) return ;
                            DebugLocation(1634, 41);
                            Match(input, KEY, Follow._KEY_in_column_constraint4770); if (state.failed) return ;

                            }
                            break;
                        case 2:
                            DebugEnterAlt(2);
                            // transactSqlServer.g:1634:56: UNIQUE
                            {
                            DebugLocation(1634, 56);
                            Match(input, UNIQUE, Follow._UNIQUE_in_column_constraint4774); if (state.failed) return ;

                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(201);
                    }

                    DebugLocation(1635, 33);
                    // transactSqlServer.g:1635:33: ( CLUSTERED | NONCLUSTERED )?
                    int alt202 = 2;
                    try
                    {
                    DebugEnterSubRule(202);
                    try
                    {
                        DebugEnterDecision(202, decisionCanBacktrack[202]);
                        // The clustering keyword is optional. When either CLUSTERED or
                        // NONCLUSTERED is next, it is consumed by the set match below. Otherwise
                        // nothing is consumed, and the column list decision looks at the same
                        // token.
                        int LA202_0 = ((IIntStream)input).LA(1);

                        if ((LA202_0 == CLUSTERED || LA202_0 == NONCLUSTERED))
                        {
                            alt202 = 1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(202);
                    }
                        switch (alt202) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:1635:33: CLUSTERED | NONCLUSTERED
                            {
                            DebugLocation(1635, 33);
                            // This set match checks LA(1) against both members again before
                            // consuming. On success it clears the recovery and failure flags, as a
                            // successful match does. On failure it either flags the failure while
                            // backtracking or throws MismatchedSetException.
                            if (((IIntStream)input).LA(1) == CLUSTERED || ((IIntStream)input).LA(1) == NONCLUSTERED) 
                            {
                                ((IIntStream)input).Consume();
                                state.errorRecovery = false;state.failed = false;
                            }
                            else 
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                MismatchedSetException mse = new MismatchedSetException(null,input);
                                DebugRecognitionException(mse);
                                throw mse;
                            }


                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(202);
                    }

                    DebugLocation(1636, 21);
                    // transactSqlServer.g:1636:21: ( Left_Paren column_name ( ASC | DESC )? ( Comma column_name ( ASC | DESC )? )* Right_Paren )?
                    int alt206 = 2;
                    try
                    {
                    DebugEnterSubRule(206);
                    try
                    {
                        DebugEnterDecision(206, decisionCanBacktrack[206]);
                        // The column list is optional and is entered only when a Left_Paren is
                        // next. Without it, indexColumns stays empty and the link loop after this
                        // block writes nothing for this constraint.
                        int LA206_0 = ((IIntStream)input).LA(1);

                        if ((LA206_0 == Left_Paren))
                        {
                            alt206 = 1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(206);
                    }
                        switch (alt206) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:1636:22: Left_Paren column_name ( ASC | DESC )? ( Comma column_name ( ASC | DESC )? )* Right_Paren
                            {
                            DebugLocation(1636, 22);
                            Match(input, Left_Paren, Follow._Left_Paren_in_column_constraint4813); if (state.failed) return ;
                            DebugLocation(1636, 34);
                            PushFollow(Follow._column_name_in_column_constraint4817);
                            // column_name returns a scope whose Stop is the last token the
                            // sub-rule consumed. For a name that spans several tokens, only that
                            // final token's text and position are kept for the link.
                            column_name111 = column_name();

                            PopFollow();
                            if (state.failed) return ;
                            if (state.backtracking == 0)
                            {
                            // Recording happens only outside backtracking, so tokens seen during
                            // speculation are never turned into links. A null scope adds a null
                            // entry rather than skipping the add.
                            indexColumns.Add(column_name111!=null ? column_name111.Stop : null);
                            }
                            DebugLocation(1637, 32);
                            // transactSqlServer.g:1637:32: ( ASC | DESC )?
                            int alt203 = 2;
                            try
                            {
                            DebugEnterSubRule(203);
                            try
                            {
                                DebugEnterDecision(203, decisionCanBacktrack[203]);
                                int LA203_0 = ((IIntStream)input).LA(1);

                                // The sort direction after a column is optional. It is consumed
                                // without being stored, so ASC and DESC do not change the links
                                // that are produced.
                                if ((LA203_0 == ASC || LA203_0 == DESC))
                                {
                                    alt203 = 1;
                                }
                            }
                            finally
                            {
                                DebugExitDecision(203);
                            }
                            switch (alt203) 
                            {
                                case 1:
                                    DebugEnterAlt(1);
                                    // transactSqlServer.g:1637:33: ASC | DESC
                                    {
                                    DebugLocation(1637, 33);
                                    if (((IIntStream)input).LA(1) == ASC || ((IIntStream)input).LA(1) == DESC) 
                                    {
                                        ((IIntStream)input).Consume();
                                        state.errorRecovery = false;state.failed = false;
                                    }
                                    else 
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        MismatchedSetException mse = new MismatchedSetException(null,input);
                                        DebugRecognitionException(mse);
                                        throw mse;
                                    }


                                    }
                                    break;

                            }
                            }
                            finally
                            {
                                DebugExitSubRule(203);
                            }

                            DebugLocation(1638, 32);
                            // transactSqlServer.g:1638:32: ( Comma column_name ( ASC | DESC )? )*
                            try
                            {
                            DebugEnterSubRule(205);

                            // The loop repeats while the next token is a Comma and stops on
                            // anything else, which must then be the closing Right_Paren. For
                            // example, "(a, b DESC, c)" runs the loop twice, and indexColumns ends
                            // with the tokens for a, b and c, three entries in order.
                            bool loop205 = true;
                            while (loop205)
                            {
                                int alt205 = 2;
                                try
                                {
                                    DebugEnterDecision(205, decisionCanBacktrack[205]);
                                    int LA205_0 = ((IIntStream)input).LA(1);

                                    if ((LA205_0 == Comma))
                                    {
                                        alt205 = 1;
                                    }


                                }
                                finally
                                {
                                    DebugExitDecision(205);
                                }

                                switch (alt205) 
                                {
                            	case 1:
                            	    DebugEnterAlt(1);
                            	    // transactSqlServer.g:1638:33: Comma column_name ( ASC | DESC )?
                            	    {
                            	    DebugLocation(1638, 33);
                            	    Match(input, Comma, Follow._Comma_in_column_constraint4834); if (state.failed) return ;
                            	    DebugLocation(1638, 39);
                            	    PushFollow(Follow._column_name_in_column_constraint4838);
                            	    column_name112 = column_name();

                            	    PopFollow();
                            	    if (state.failed) return ;
                            	    if (state.backtracking == 0)
                            	    {
                            	    indexColumns.Add(column_name112!=null ? column_name112.Stop : null);
                            	    }
                            	    DebugLocation(1639, 40);
                            	    // transactSqlServer.g:1639:40: ( ASC | DESC )?
                            	    int alt204 = 2;
                            	    try
                            	    {
                            	    DebugEnterSubRule(204);
                            	    try
                            	    {
                            	        DebugEnterDecision(204, decisionCanBacktrack[204]);
                            	        int LA204_0 = ((IIntStream)input).LA(1);

                            	        if ((LA204_0 == ASC || LA204_0 == DESC))
                            	        {
                            	            alt204 = 1;
                            	        }
                            	    }
                            	    finally
                            	    {
                            	        DebugExitDecision(204);
                            	    }
                            	    switch (alt204) 
                            	    {
                            	        case 1:
                            	            DebugEnterAlt(1);
                            	            // transactSqlServer.g:1639:41: ASC | DESC
                            	            {
                            	            DebugLocation(1639, 41);
                            	            if (((IIntStream)input).LA(1) == ASC || ((IIntStream)input).LA(1) == DESC) 
                            	            {
                            	                ((IIntStream)input).Consume();
                            	                state.errorRecovery = false;state.failed = false;
                            	            }
                            	            else 
                            	            {
                            	                if (state.backtracking > 0) {state.failed = true; return ;}
                            	                MismatchedSetException mse = new MismatchedSetException(null,input);
                            	                DebugRecognitionException(mse);
                            	                throw mse;
                            	            }


                            	            }
                            	            break;

                            	    }
                            	    }
                            	    finally
                            	    {
                            	        DebugExitSubRule(204);
                            	    }


                            	    }
                            	    break;

                            	default:
                            	    loop205 = false;
                            	    break;
                                }
                            }

                            }
                            finally
                            {
                                DebugExitSubRule(205);
                            }

                            DebugLocation(1640, 30);
                            // The closing parenthesis is required once the list is open. A missing
                            // one fails the match and returns before any key-column links are
                            // written.
                            Match(input, Right_Paren, Follow._Right_Paren_in_column_constraint4856); if (state.failed) return ;

                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(206);
                    }

                    // Turns each recorded key column into a link to a column of the table being
                    // created. The links are written after the whole list has parsed, so a list
                    // that fails partway through produces none of them.
                    if (state.backtracking == 0)
                    {

                                       foreach (IToken column_name_token in indexColumns)
                                       {
                                    	 // Tokens with null or empty text are skipped, so only
                                    	 // columns with a visible name produce a link.
                                    	 if(!String.IsNullOrEmpty(column_name_token.Text))
                                    	 {
                                             VESqlServerLink link = new VESqlServerLink();
                                             link.Name = column_name_token.Text;
                                             link.SourceCodeExtractedId = SourceCodeId;
                                             // The key is the enclosing table's ID from
                                             // createTable_stack, a '|' and the column text. For
                                             // example, a table ID of T and a column token Id give
                                             // the key "T|Id", which groups this link with every
                                             // other link that uses that key.
                                             link.LinkID = linkID + "|" + link.Name;
                                             // The source is the declaration registered under the
                                             // current column's ID, cast to the parser item base
                                             // type. The lookup and the cast both depend on that
                                             // entry having been stored before this rule runs.
                                             link.Source = (VEParserItemBase)MyApplication.Declarations[sourceID];
                                             link.DestinationType = VEItemType.TS_Column;
                                             link.IsField = true;                               
                                             // StartIndex and StopIndex are the token's character
                                             // offsets in the input, and Line and
                                             // CharPositionInLine give its position. Together they
                                             // let the link point at the exact column name in the
                                             // source text.
                                             link.StartIndex = column_name_token.StartIndex;
                                             link.EndIndex = column_name_token.StopIndex;
                                             link.LineNumber = column_name_token.Line;
                                             link.CharPositionInLine = column_name_token.CharPositionInLine;

                                             // The list for a key is created on first use and then
                                             // appended to. Repeated references under the same key
                                             // therefore accumulate instead of replacing each
                                             // other.
                                             if (!MyApplication.GroupedIntermediateReferences.ContainsKey(link.LinkID)) MyApplication.GroupedIntermediateReferences[link.LinkID] = new List<VESqlServerLink>();
                                             MyApplication.GroupedIntermediateReferences[link.LinkID].Add(link);
                                         }
                                       }
                                       
                    }
                    DebugLocation(1658, 11);
                    // transactSqlServer.g:1658:15: ( WITH FILLFACTOR Equals_Operator fillfactor | WITH Left_Paren index_option ( Comma index_option )* Right_Paren )?
                    int alt208 = 3;
                    try
                    {
                    DebugEnterSubRule(208);
                    try
                    {
                        DebugEnterDecision(208, decisionCanBacktrack[208]);
                        // WITH starts two different clauses, so the second token decides between
                        // them: FILLFACTOR selects alternative 1 and Left_Paren selects
                        // alternative 2. When WITH is followed by anything else, the value stays
                        // 3, the optional clause is skipped, and WITH is left unconsumed for
                        // whatever follows the rule.
                        int LA208_0 = ((IIntStream)input).LA(1);

                        if ((LA208_0 == WITH))
                        {
                            int LA208_1 = ((IIntStream)input).LA(2);

                            if ((LA208_1 == FILLFACTOR))
                            {
                                alt208 = 1;
                            }
                            else if ((LA208_1 == Left_Paren))
                            {
                                alt208 = 2;
                            }
                        }
                    }
                    finally
                    {
                        DebugExitDecision(208);
                    }
                        switch (alt208) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:1659:18: WITH FILLFACTOR Equals_Operator fillfactor
                            {
                            DebugLocation(1659, 18);
                            // The fill factor form is WITH, FILLFACTOR, an equals sign, and a
                            // value parsed by the fillfactor sub-rule. Nothing from it is
                            // recorded.
                            Match(input, WITH, Follow._WITH_in_column_constraint4901); if (state.failed) return ;
                            DebugLocation(1659, 23);
                            Match(input, FILLFACTOR, Follow._FILLFACTOR_in_column_constraint4903); if (state.failed) return ;
                            DebugLocation(1659, 33);
                            Match(input, Equals_Operator, Follow._Equals_Operator_in_column_constraint4905); if (state.failed) return ;
                            DebugLocation(1659, 47);
                            PushFollow(Follow._fillfactor_in_column_constraint4907);
                            fillfactor();

                            PopFollow();
                            if (state.failed) return ;

                            }
                            break;
                        case 2:
                            DebugEnterAlt(2);
                            // transactSqlServer.g:1665:9: WITH Left_Paren index_option ( Comma index_option )* Right_Paren
                            {
                            DebugLocation(1668, 10);
                            Match(input, WITH, Follow._WITH_in_column_constraint4923); if (state.failed) return ;
                            DebugLocation(1668, 15);
                            Match(input, Left_Paren, Follow._Left_Paren_in_column_constraint4925); if (state.failed) return ;
                            DebugLocation(1668, 27);
                            PushFollow(Follow._index_option_in_column_constraint4927);
                            // The parenthesized option list requires at least one index_option.
                            // Any further options must each be preceded by a Comma.
                            index_option();

                            PopFollow();
                            if (state.failed) return ;
                            DebugLocation(1668, 39);
                            // transactSqlServer.g:1668:39: ( Comma index_option )*
                            try
                            {
                            DebugEnterSubRule(207);

                            bool loop207 = true;
                            // This loop has the same shape as the column loop: it continues while
                            // a Comma is next. Options are only consumed and are never stored.
                            while (loop207)
                            {
                                int alt207 = 2;
                                try
                                {
                                    DebugEnterDecision(207, decisionCanBacktrack[207]);
                                    int LA207_0 = ((IIntStream)input).LA(1);

                                    if ((LA207_0 == Comma))
                                    {
                                        alt207 = 1;
                                    }


                                }
                                finally
                                {
                                    DebugExitDecision(207);
                                }

                                switch (alt207) 
                                {
                            	case 1:
                            	    DebugEnterAlt(1);
                            	    // transactSqlServer.g:1668:40: Comma index_option
                            	    {
                            	    DebugLocation(1668, 40);
                            	    Match(input, Comma, Follow._Comma_in_column_constraint4930); if (state.failed) return ;
                            	    DebugLocation(1668, 46);
                            	    PushFollow(Follow._index_option_in_column_constraint4932);
                            	    index_option();

                            	    PopFollow();
                            	    if (state.failed) return ;

                            	    }
                            	    break;

                            	default:
                            	    loop207 = false;
                            	    break;
                                }
                            }

                            }
                            finally
                            {
                                DebugExitSubRule(207);
                            }

                            DebugLocation(1668, 64);
                            Match(input, Right_Paren, Follow._Right_Paren_in_column_constraint4936); if (state.failed) return ;

                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(208);
                    }

                    DebugLocation(1676, 11);
                    // transactSqlServer.g:1676:15: ( ON ( partition_scheme_name Left_Paren partition_column_name Right_Paren | filegroup | T__283 ) )?
                    int alt213 = 2;
                    try
                    {
                    DebugEnterSubRule(213);
                    try
                    {
                        DebugEnterDecision(213, decisionCanBacktrack[213]);
                        // The storage clause is optional and starts with ON. A single token of
                        // lookahead is enough here, because this branch has no other clause
                        // beginning with ON.
                        int LA213_0 = ((IIntStream)input).LA(1);

                        if ((LA213_0 == ON))
                        {
                            alt213 = 1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(213);
                    }
                        switch (alt213) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:1678:18: ON ( partition_scheme_name Left_Paren partition_column_name Right_Paren | filegroup | T__283 )
                            {
                            DebugLocation(1678, 18);
                            Match(input, ON, Follow._ON_in_column_constraint4965); if (state.failed) return ;
                            DebugLocation(1679, 13);
                            // transactSqlServer.g:1679:13: ( partition_scheme_name Left_Paren partition_column_name Right_Paren | filegroup | T__283 )
                            int alt212 = 3;
                            try
                            {
                            DebugEnterSubRule(212);
                            try
                            {
                                DebugEnterDecision(212, decisionCanBacktrack[212]);
                                // Decides among the three storage targets. The single-token
                                // alternative is chosen directly. For the three numeric token
                                // types, later tokens are examined: a Left_Paren means a partition
                                // scheme with a parenthesized column, while a token from the
                                // listed set means a plain filegroup. Any other token is reported
                                // as a syntax error, or flagged while backtracking.
                                switch (((IIntStream)input).LA(1))
                                {
                                case 44:
                                    {
                                    int LA212_1 = ((IIntStream)input).LA(2);

                                    // For the first numeric token type, the second token must be a
                                    // Regular_Identifier, and the third token then separates the
                                    // two forms. For example, a third token of Left_Paren selects
                                    // alternative 1.
                                    if ((LA212_1 == Regular_Identifier))
                                    {
                                        int LA212_4 = ((IIntStream)input).LA(3);

                                        if ((LA212_4 == Left_Paren))
                                        {
                                            alt212 = 1;
                                        }
                                        else if ((LA212_4 == 33 || LA212_4 == 37 || LA212_4 == 45 || LA212_4 == 88 || LA212_4 == 180 || LA212_4 == 194 || LA212_4 == 210 || LA212_4 == 220 || LA212_4 == UNIQUE))
                                        {
                                            alt212 = 2;
                                        }
                                        else 
                                        {
                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                            NoViableAltException nvae212 =
                                                new NoViableAltException("", OR, 2, input);

                                            DebugRecognitionException(nvae212);
                                            throw nvae212;
                                        }
                                    }
                                    else 
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae212 =
                                            new NoViableAltException("", OR, 1, input);

                                        DebugRecognitionException(nvae212);
                                        throw nvae212;
                                    }
                                    }
                                    break;
                                case 205:
                                    {
                                    int LA212_2 = ((IIntStream)input).LA(2);

                                    if ((LA212_2 == Left_Paren))
                                    {
                                        alt212 = 1;
                                    }
                                    else if ((LA212_2 == 33 || LA212_2 == 37 || LA212_2 == 45 || LA212_2 == 88 || LA212_2 == 180 || LA212_2 == 194 || LA212_2 == 210 || LA212_2 == 220 || LA212_2 == UNIQUE))
                                    {
                                        alt212 = 2;
                                    }
                                    else 
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae212 =
                                            new NoViableAltException("", OR, 2, input);

                                        DebugRecognitionException(nvae212);
                                        throw nvae212;
                                    }
                                    }
                                    break;
                                case 137:
                                    {
                                    int LA212_3 = ((IIntStream)input).LA(2);

                                    if ((LA212_3 == Left_Paren))
                                    {
                                        alt212 = 1;
                                    }
                                    else if ((LA212_3 == 33 || LA212_3 == 37 || LA212_3 == 45 || LA212_3 == 88 || LA212_3 == 180 || LA212_3 == 194 || LA212_3 == 210 || LA212_3 == 220 || LA212_3 == UNIQUE))
                                    {
                                        alt212 = 2;
                                    }
                                    else 
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae212 =
                                            new NoViableAltException("", OR, 3, input);

                                        DebugRecognitionException(nvae212);
                                        throw nvae212;
                                    }
                                    }
                                    break;
                                case T__283:
                                    {
                                    // This alternative is a single token that is matched by its
                                    // token type alone, with no further lookahead.
                                    alt212 = 3;
                                    }
                                    break;
                                default:
                                    {
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae212 =
                                        new NoViableAltException("", OR, 0, input);

                                    DebugRecognitionException(nvae212);
                                    throw nvae212;
                                    }
                                }

                            }
                            finally
                            {
                                DebugExitDecision(212);
                            }
                            switch (alt212) 
                            {
                                case 1:
                                    DebugEnterAlt(1);
                                    // transactSqlServer.g:1852:15: partition_scheme_name Left_Paren partition_column_name Right_Paren
                                    {
                                    DebugLocation(1852, 15);
                                    // The partition form is a scheme name followed by a partition
                                    // column in parentheses. Both parts are parsed only, and no
                                    // link is made for either.
                                    PushFollow(Follow._partition_scheme_name_in_column_constraint4975);
                                    partition_scheme_name();

                                    PopFollow();
                                    if (state.failed) return ;
                                    DebugLocation(1852, 39);
                                    Match(input, Left_Paren, Follow._Left_Paren_in_column_constraint4977); if (state.failed) return ;
                                    DebugLocation(1852, 51);
                                    PushFollow(Follow._partition_column_name_in_column_constraint4979);
                                    partition_column_name();

                                    PopFollow();
                                    if (state.failed) return ;
                                    DebugLocation(1852, 75);
                                    Match(input, Right_Paren, Follow._Right_Paren_in_column_constraint4981); if (state.failed) return ;

                                    }
                                    break;
                                case 2:
                                    DebugEnterAlt(2);
                                    // transactSqlServer.g:1953:8: filegroup
                                    {
                                    DebugLocation(1953, 8);
                                    PushFollow(Follow._filegroup_in_column_constraint5002);
                                    // The filegroup is handed to its own sub-rule. This branch
                                    // records nothing for it.
                                    filegroup();

                                    PopFollow();
                                    if (state.failed) return ;

                                    }
                                    break;
                                case 3:
                                    DebugEnterAlt(3);
                                    // transactSqlServer.g:1954:9: T__283
                                    {
                                    DebugLocation(1954, 9);
                                    Match(input, T__283, Follow._283_in_column_constraint5012); if (state.failed) return ;

                                    }
                                    break;

                            }
                            }
                            finally
                            {
                                DebugExitSubRule(212);
                            }


                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(213);
                    }


                    }
                    break;
                case 2:
                    DebugEnterAlt(2);
                    // transactSqlServer.g:2107:5: ( FOREIGN KEY )? REFERENCES referenced_table_name ( Left_Paren ref_column Right_Paren )? ( ON DELETE ( NO ACTION | CASCADE | SET NULL | SET DEFAULT ) )? ( ON UPDATE ( NO ACTION | CASCADE | SET NULL | SET DEFAULT ) )? ( NOT FOR REPLICATION )?
                    {
                    DebugLocation(2107, 2037);
                    // transactSqlServer.g:2107:6: ( FOREIGN KEY )?
                    int alt209 = 2;
                    try
                    {
                    DebugEnterSubRule(209);
                    try
                    {
                        DebugEnterDecision(209, decisionCanBacktrack[209]);
                        // FOREIGN KEY is optional in this branch, and the REFERENCES keyword that
                        // follows it is required. Without REFERENCES the match fails.
                        int LA209_0 = ((IIntStream)input).LA(1);

                        if ((LA209_0 == FOREIGN))
                        {
                            alt209 = 1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(209);
                    }
                        switch (alt209) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:2107:7: FOREIGN KEY
                            {
                            DebugLocation(2107, 2037);
                            Match(input, FOREIGN, Follow._FOREIGN_in_column_constraint5037); if (state.failed) return ;
                            DebugLocation(2107, 2048);
                            Match(input, KEY, Follow._KEY_in_column_constraint5039); if (state.failed) return ;

                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(209);
                    }

                    DebugLocation(2111, 4);
                    Match(input, REFERENCES, Follow._REFERENCES_in_column_constraint5055); if (state.failed) return ;
                    DebugLocation(2114, 3);
                    PushFollow(Follow._referenced_table_name_in_column_constraint5072);
                    // The referenced name's return scope is kept, because the link action below
                    // uses its Start and Stop tokens both to read the name text and to walk the
                    // tokens between them.
                    referenced_table_name113 = referenced_table_name();

                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(2117, 2);
                    // transactSqlServer.g:2117:2: ( Left_Paren ref_column Right_Paren )?
                    int alt210 = 2;
                    try
                    {
                    DebugEnterSubRule(210);
                    try
                    {
                        DebugEnterDecision(210, decisionCanBacktrack[210]);
                        // The referenced column is optional and is taken only if a Left_Paren
                        // follows the table name. It holds exactly one ref_column between the
                        // parentheses.
                        int LA210_0 = ((IIntStream)input).LA(1);

                        if ((LA210_0 == Left_Paren))
                        {
                            alt210 = 1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(210);
                    }
                        switch (alt210) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:2118:3: Left_Paren ref_column Right_Paren
                            {
                            DebugLocation(2118, 3);
                            Match(input, Left_Paren, Follow._Left_Paren_in_column_constraint5099); if (state.failed) return ;
                            DebugLocation(2119, 3);
                            PushFollow(Follow._ref_column_in_column_constraint5103);
                            ref_column114 = ref_column();

                            PopFollow();
                            if (state.failed) return ;
                            DebugLocation(2120, 3);
                            Match(input, Right_Paren, Follow._Right_Paren_in_column_constraint5105); if (state.failed) return ;

                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(210);
                    }

                    // Builds the links for a foreign key reference. First it makes one link for
                    // each qualifier token whose text matches the server, database or schema part,
                    // then one link to the table, and then one to the referenced column if there
                    // is one. All of them are skipped while backtracking.
                    if (state.backtracking == 0)
                    {

                                    VETable table = new VETable();
                                    VESqlServerLink link = new VESqlServerLink();

                                    // The full name is the source text of every token from Start
                                    // to Stop, separators included. For example, the tokens dbo,
                                    // '.' and Orders give "dbo.Orders". The comparisons below then
                                    // read the server, database and schema parts from this same
                                    // Name object.
                                    table.Name.FullName = referenced_table_name113!=null ? input.ToString(referenced_table_name113.Start,referenced_table_name113.Stop) : null;

                                // The scan begins at the stream index of the name's first token
                                // and compares tokens in place in the stream.
                                int tempPosition = referenced_table_name113.Start.TokenIndex;

                                // The loop visits every token from Start up to, but not including,
                                // Stop. The last token is covered by the table link instead. For a
                                // one-token name such as "Orders", the body never runs and no
                                // qualifier links are made.
                                while( input.Get( tempPosition ) != referenced_table_name113.Stop )
                                {
                                   IToken current = input.Get(tempPosition);

                                   // The branches are tried in order server, database, schema. A
                                   // token whose text matches the server part is therefore never
                                   // checked against the later parts, even if those parts have the
                                   // same text.
                                   if( current.Text.Equals(table.Name.ServerName) )
                                   {
                                      VESqlServerLink localisationLink = new VESqlServerLink();

                                      localisationLink.Name = table.Name.ServerName;
							          localisationLink.SourceCodeExtractedId = SourceCodeId;
                                      // The server link's key is the parser ID, a '|' and the
                                      // server name. Its destination type marks it as a server
                                      // reference.
                                      localisationLink.LinkID = MyApplication.Application.ParserId + "|" + table.Name.ServerName;
                                      localisationLink.Source = (VEParserItemBase)MyApplication.Declarations[ sourceID ];
                                      localisationLink.DestinationType = VEItemType.TS_Server;

                                      localisationLink.StartIndex = current.StartIndex;
                                      localisationLink.EndIndex = current.StopIndex;
                                      localisationLink.LineNumber = current.Line;
                                      localisationLink.CharPositionInLine = current.CharPositionInLine;
   
							          if(!MyApplication.GroupedIntermediateReferences.ContainsKey(localisationLink.LinkID)) MyApplication.GroupedIntermediateReferences[localisationLink.LinkID] = new List<VESqlServerLink>();
							          MyApplication.GroupedIntermediateReferences[localisationLink.LinkID].Add(localisationLink);
                                   }
                                   else if( current.Text.Equals(table.Name.DatabaseName) )
                                   {
                                      VESqlServerLink localisationLink = new VESqlServerLink();

                                      localisationLink.Name = table.Name.DatabaseName;
							          localisationLink.SourceCodeExtractedId = SourceCodeId;
                                      // If the server part is empty, the current server's name is
                                      // used instead. For example, in "db1.dbo.Orders" the token
                                      // db1 produces the key "ParserId|<current server>|db1".
                                      localisationLink.LinkID = MyApplication.Application.ParserId + "|" + 
                                      (String.IsNullOrEmpty(table.Name.ServerName)?MyApplication.Server.Name:table.Name.ServerName) + 
                                      "|" + 
                                      table.Name.DatabaseName;
                                      localisationLink.Source = (VEParserItemBase)MyApplication.Declarations[sourceID];
                                      localisationLink.DestinationType = VEItemType.TS_Database;
                                      localisationLink.StartIndex = current.StartIndex;
                                      localisationLink.EndIndex = current.StopIndex;
                                      localisationLink.LineNumber = current.Line;
                                      localisationLink.CharPositionInLine = current.CharPositionInLine;

							          if(!MyApplication.GroupedIntermediateReferences.ContainsKey(localisationLink.LinkID)) MyApplication.GroupedIntermediateReferences[localisationLink.LinkID] = new List<VESqlServerLink>();
							          MyApplication.GroupedIntermediateReferences[localisationLink.LinkID].Add(localisationLink);
                                   }
                                   else if (current.Text.Equals(table.Name.SchemaName))
                                   {
                                      VESqlServerLink localisationLink = new VESqlServerLink();

                                      localisationLink.Name = table.Name.SchemaName;
							          localisationLink.SourceCodeExtractedId = SourceCodeId;
                                      // Missing server or database parts fall back to the current
                                      // server and database. For example, in "dbo.Orders" the
                                      // token dbo produces the key "ParserId|<current
                                      // server>|<current database>|dbo".
                                      localisationLink.LinkID = MyApplication.Application.ParserId + "|" + 
                                      (String.IsNullOrEmpty(table.Name.ServerName)?MyApplication.Server.Name:table.Name.ServerName) + "|" + 
                                      (String.IsNullOrEmpty(table.Name.DatabaseName)?MyApplication.Database.Name:table.Name.DatabaseName) + "|" + 
                                      table.Name.SchemaName;
                                      localisationLink.Source = (VEParserItemBase)MyApplication.Declarations[sourceID];
                                      localisationLink.DestinationType = VEItemType.TS_Schema;

                                      localisationLink.StartIndex = current.StartIndex;
                                      localisationLink.EndIndex = current.StopIndex;
                                      localisationLink.LineNumber = current.Line;
                                      localisationLink.CharPositionInLine = current.CharPositionInLine;



							          if(!MyApplication.GroupedIntermediateReferences.ContainsKey(localisationLink.LinkID)) MyApplication.GroupedIntermediateReferences[localisationLink.LinkID] = new List<VESqlServerLink>();
							          MyApplication.GroupedIntermediateReferences[localisationLink.LinkID].Add(localisationLink);
                                   }

                                   // Moves to the next stream index. The loop ends only when it
                                   // reaches the Stop token.
                                   tempPosition++;
                                }

                                         // This call runs only after the qualifier scan. Whatever
                                         // it changes in table.Name therefore cannot affect the
                                         // comparisons above, and only influences the table link
                                         // built below.
                                         table.Name.SetDefaultValuesForBlanks( MyApplication.Server.Name, MyApplication.Database.Name, MyApplication.Schema.Name );

							// The link is named with the object part of the referenced name, while
							// its key is built from the full name.
							link.Name = table.Name.ObjectName;
							link.SourceCodeExtractedId = SourceCodeId;
							// The key is the parser ID followed by the full name with every '.'
							// turned into '|'. For example, if FullName reads "srv.db1.dbo.Orders"
							// here, the key is "ParserId|srv|db1|dbo|Orders".
							link.LinkID = MyApplication.Application.ParserId + "|" + table.Name.FullName.Replace(".","|");
							// The source is looked up through the top of column_definition_stack,
							// which is the same stack entry that gave sourceID at rule entry.
							link.Source = (VEParserItemBase)MyApplication.Declarations[column_definition_stack.Peek().ColumnID];
							link.DestinationType = VEItemType.Table;
							// The table link points at the last token of the referenced name, the
							// token that the qualifier scan left out.
							link.StartIndex = referenced_table_name113.Stop.StartIndex;
							link.EndIndex = referenced_table_name113.Stop.StopIndex;
                            link.LineNumber = referenced_table_name113.Stop.Line;
                            link.CharPositionInLine = referenced_table_name113.Stop.CharPositionInLine;

							if(!MyApplication.GroupedIntermediateReferences.ContainsKey(link.LinkID)) MyApplication.GroupedIntermediateReferences[link.LinkID] = new List<VESqlServerLink>();
							MyApplication.GroupedIntermediateReferences[link.LinkID].Add(link);

							// A column link is made only when a referenced column was parsed and
							// its text is not empty. When the parentheses are absent, the ternary
							// yields null and this block is skipped.
							if(!String.IsNullOrEmpty(ref_column114!=null ? input.ToString(ref_column114.Start,ref_column114.Stop) : null))
							{
								VESqlServerLink localisationLink = new VESqlServerLink();
								localisationLink.Name = ref_column114!=null ? input.ToString(ref_column114.Start,ref_column114.Stop) : null;
								localisationLink.SourceCodeExtractedId = SourceCodeId;
							
								// The column key extends the table key by one part. For example,
								// "ParserId|srv|db1|dbo|Orders" and a column CustomerId give
								// "ParserId|srv|db1|dbo|Orders|CustomerId".
								localisationLink.LinkID = link.LinkID + "|" + localisationLink.Name;
								localisationLink.Source = (VEParserItemBase)MyApplication.Declarations[column_definition_stack.Peek().ColumnID];
								localisationLink.DestinationType = VEItemType.TS_Column;
								localisationLink.IsField = true;
								// As with the table, the column link points at the last token of
								// the ref_column text.
								localisationLink.StartIndex = ref_column114.Stop.StartIndex;
								localisationLink.EndIndex = ref_column114.Stop.StopIndex;
        						localisationLink.LineNumber = ref_column114.Stop.Line;
        						localisationLink.CharPositionInLine = ref_column114.Stop.CharPositionInLine;
							
								if(!MyApplication.GroupedIntermediateReferences.ContainsKey(localisationLink.LinkID)) MyApplication.GroupedIntermediateReferences[localisationLink.LinkID] = new List<VESqlServerLink>();
								MyApplication.GroupedIntermediateReferences[localisationLink.LinkID].Add(localisationLink);
							}
                    }
                    DebugLocation(2220, 2);
                    // transactSqlServer.g:2220:2: ( ON DELETE ( NO ACTION | CASCADE | SET NULL | SET DEFAULT ) )?
                    int alt211 = 2;
                    try
                    {
                    DebugEnterSubRule(211);
                    try
                    {
                        DebugEnterDecision(211, decisionCanBacktrack[211]);
                        // The delete action is recognised by two tokens of lookahead, ON followed
                        // by DELETE. An ON followed by any other token is left for the update
                        // clause decision. As a result, a delete clause is accepted only before an
                        // update clause.
                        int LA211_0 = ((IIntStream)input).LA(1);

                        if ((LA211_0 == ON))
                        {
                            int LA211_1 = ((IIntStream)input).LA(2);

                            if ((LA211_1 == DELETE))
                            {
                                alt211 = 1;
                            }
                        }
                    }
                    finally
                    {
                        DebugExitDecision(211);
                    }
                        switch (alt211) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:2221:3: ON DELETE ( NO ACTION | CASCADE | SET NULL | SET DEFAULT )
                            {
                            DebugLocation(2221, 3);
                            Match(input, ON, Follow._ON_in_column_constraint5136); if (state.failed) return ;
                            DebugLocation(2221, 6);
                            Match(input, DELETE, Follow._DELETE_in_column_constraint5138); if (state.failed) return ;
                            DebugLocation(2222, 5);
                            // transactSqlServer.g:2222:5: ( NO ACTION | CASCADE | SET NULL | SET DEFAULT )
                            int alt215 = 4;
                            try
                            {
                            DebugEnterSubRule(215);
                            try
                            {
                                DebugEnterDecision(215, decisionCanBacktrack[215]);
                                switch (((IIntStream)input).LA(1))
                                {
                                // Picks the referential action. Two numeric token types are each a
                                // complete choice, and the third needs a second token, NULL or
                                // DEFAULT, to decide between its two forms. Any other token is a
                                // syntax error.
                                case 143:
                                    {
                                    alt215 = 1;
                                    }
                                    break;
                                case 31:
                                    {
                                    alt215 = 2;
                                    }
                                    break;
                                case 215:
                                    {
                                    int LA215_3 = ((IIntStream)input).LA(2);

                                    if ((LA215_3 == NULL))
                                    {
                                        alt215 = 3;
                                    }
                                    else if ((LA215_3 == DEFAULT))
                                    {
                                        alt215 = 4;
                                    }
                                    else 
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae215 =
                                            new NoViableAltException("", OctalDigit, 3, input);

                                        DebugRecognitionException(nvae215);
                                        throw nvae215;
                                    }
                                    }
                                    break;
                                default:
                                    {
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae215 =
                                        new NoViableAltException("", OctalDigit, 0, input);

                                    DebugRecognitionException(nvae215);
                                    throw nvae215;
                                    }
                                }

                            }
                            finally
                            {
                                DebugExitDecision(215);
                            }
                            switch (alt215) 
                            {
                                case 1:
                                    DebugEnterAlt(1);
                                    // transactSqlServer.g:2223:7: NO ACTION
                                    {
                                    DebugLocation(2223, 7);
                                    Match(input, NO, Follow._NO_in_column_constraint5142); if (state.failed) return ;
                                    DebugLocation(2223, 10);
                                    // The second token of this action is matched by its numeric
                                    // token type rather than by a named constant.
                                    Match(input, 5, Follow._ACTION_in_column_constraint5144); if (state.failed) return ;

                                    }
                                    break;
                                case 2:
                                    DebugEnterAlt(2);
                                    // transactSqlServer.g:2224:7: CASCADE
                                    {
                                    DebugLocation(2224, 7);
                                    Match(input, CASCADE, Follow._CASCADE_in_column_constraint5148); if (state.failed) return ;

                                    }
                                    break;
                                case 3:
                                    DebugEnterAlt(3);
                                    // transactSqlServer.g:2225:7: SET NULL
                                    {
                                    DebugLocation(2225, 7);
                                    Match(input, SET, Follow._SET_in_column_constraint5152); if (state.failed) return ;
                                    DebugLocation(2225, 11);
                                    Match(input, NULL, Follow._NULL_in_column_constraint5154); if (state.failed) return ;

                                    }
                                    break;
                                case 4:
                                    DebugEnterAlt(4);
                                    // transactSqlServer.g:2226:7: SET DEFAULT
                                    {
                                    DebugLocation(2226, 7);
                                    Match(input, SET, Follow._SET_in_column_constraint5158); if (state.failed) return ;
                                    DebugLocation(2226, 11);
                                    Match(input, DEFAULT, Follow._DEFAULT_in_column_constraint5160); if (state.failed) return ;

                                    }
                                    break;

                            }
                            }
                            finally
                            {
                                DebugExitSubRule(215);
                            }


                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(211);
                    }

                    DebugLocation(2229, 5);
                    // transactSqlServer.g:2229:5: ( ON UPDATE ( NO ACTION | CASCADE | SET NULL | SET DEFAULT ) )?
                    int alt217 = 2;
                    try
                    {
                    DebugEnterSubRule(217);
                    try
                    {
                        DebugEnterDecision(217, decisionCanBacktrack[217]);
                        int LA217_0 = ((IIntStream)input).LA(1);

                        // Any ON here enters the update clause, and UPDATE is then required. If
                        // the update clause came first, the delete clause after it is not consumed
                        // by this rule and is left for the caller.
                        if ((LA217_0 == ON))
                        {
                            alt217 = 1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(217);
                    }
                    switch (alt217) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:2229:6: ON UPDATE ( NO ACTION | CASCADE | SET NULL | SET DEFAULT )
                            {
                            DebugLocation(2229, 6);
                            Match(input, ON, Follow._ON_in_column_constraint5180); if (state.failed) return ;
                            DebugLocation(2229, 9);
                            Match(input, UPDATE, Follow._UPDATE_in_column_constraint5182); if (state.failed) return ;
                            DebugLocation(2230, 7);
                            // transactSqlServer.g:2230:7: ( NO ACTION | CASCADE | SET NULL | SET DEFAULT )
                            int alt216 = 4;
                            try
                            {
                            DebugEnterSubRule(216);
                            try
                            {
                                DebugEnterDecision(216, decisionCanBacktrack[216]);
                                switch (((IIntStream)input).LA(1))
                                {
                                case 143:
                                    {
                                    alt216 = 1;
                                    }
                                    break;
                                case 31:
                                    {
                                    alt216 = 2;
                                    }
                                    break;
                                case 215:
                                    {
                                    int LA216_3 = ((IIntStream)input).LA(2);

                                    if ((LA216_3 == NULL))
                                    {
                                        alt216 = 3;
                                    }
                                    else if ((LA216_3 == DEFAULT))
                                    {
                                        alt216 = 4;
                                    }
                                    else 
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae216 =
                                            new NoViableAltException("", PAD_INDEX, 3, input);

                                        DebugRecognitionException(nvae216);
                                        throw nvae216;
                                    }
                                    }
                                    break;
                                default:
                                    {
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae216 =
                                        new NoViableAltException("", PAD_INDEX, 0, input);

                                    DebugRecognitionException(nvae216);
                                    throw nvae216;
                                    }
                                }

                            }
                            finally
                            {
                                DebugExitDecision(216);
                            }
                            switch (alt216) 
                            {
                                case 1:
                                    DebugEnterAlt(1);
                                    // transactSqlServer.g:2231:11: NO ACTION
                                    {
                                    DebugLocation(2231, 11);
                                    Match(input, NO, Follow._NO_in_column_constraint5186); if (state.failed) return ;
                                    DebugLocation(2231, 14);
                                    Match(input, 5, Follow._ACTION_in_column_constraint5188); if (state.failed) return ;

                                    }
                                    break;
                                case 2:
                                    DebugEnterAlt(2);
                                    // transactSqlServer.g:2232:11: CASCADE
                                    {
                                    DebugLocation(2232, 11);
                                    Match(input, CASCADE, Follow._CASCADE_in_column_constraint5192); if (state.failed) return ;

                                    }
                                    break;
                                case 3:
                                    DebugEnterAlt(3);
                                    // transactSqlServer.g:2233:11: SET NULL
                                    {
                                    DebugLocation(2233, 11);
                                    Match(input, SET, Follow._SET_in_column_constraint5196); if (state.failed) return ;
                                    DebugLocation(2233, 15);
                                    Match(input, NULL, Follow._NULL_in_column_constraint5198); if (state.failed) return ;

                                    }
                                    break;
                                case 4:
                                    DebugEnterAlt(4);
                                    // transactSqlServer.g:2234:11: SET DEFAULT
                                    {
                                    DebugLocation(2234, 11);
                                    Match(input, SET, Follow._SET_in_column_constraint5202); if (state.failed) return ;
                                    DebugLocation(2234, 15);
                                    Match(input, DEFAULT, Follow._DEFAULT_in_column_constraint5204); if (state.failed) return ;

                                    }
                                    break;

                            }
                            }
                            finally
                            {
                                DebugExitSubRule(216);
                            }


                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(217);
                    }

                    DebugLocation(2237, 7);
                    // transactSqlServer.g:2237:7: ( NOT FOR REPLICATION )?
                    int alt218 = 2;
                    try
                    {
                    DebugEnterSubRule(218);
                    try
                    {
                        DebugEnterDecision(218, decisionCanBacktrack[218]);
                        int LA218_0 = ((IIntStream)input).LA(1);

                        // The replication option is optional and consists of three tokens matched
                        // in order. It is parsed only and is not recorded.
                        if ((LA218_0 == NOT))
                        {
                            alt218 = 1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(218);
                    }
                        switch (alt218) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:2237:8: NOT FOR REPLICATION
                            {
                            DebugLocation(2237, 8);
                            Match(input, NOT, Follow._NOT_in_column_constraint5224); if (state.failed) return ;
                            DebugLocation(2237, 12);
                            Match(input, FOR, Follow._FOR_in_column_constraint5226); if (state.failed) return ;
                            DebugLocation(2237, 16);
                            Match(input, REPLICATION, Follow._REPLICATION_in_column_constraint5228); if (state.failed) return ;

                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(218);
                    }


                    }
                    break;
                case 3:
                    DebugEnterAlt(3);
                    // transactSqlServer.g:2417:4: CHECK ( NOT FOR REPLICATION )? Left_Paren logical_expression ( BETWEEN expression AND expression )? Right_Paren
                    {
                    DebugLocation(2417, 6);
                    // The CHECK branch consumes its whole clause, but it records no links. Nothing
                    // inside the check expression is cross-referenced here.
                    Match(input, CHECK, Follow._CHECK_in_column_constraint5240); if (state.failed) return ;
                    DebugLocation(2419, 8);
                    // transactSqlServer.g:2419:8: ( NOT FOR REPLICATION )?
                    int alt219 = 2;
                    try
                    {
                    DebugEnterSubRule(219);
                    try
                    {
                        DebugEnterDecision(219, decisionCanBacktrack[219]);
                        int LA219_18 = ((IIntStream)input).LA(1);

                        if ((LA219_18 == NOT))
                        {
                            alt219 = 1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(219);
                    }
                        switch (alt219) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:2420:11: NOT FOR REPLICATION
                            {
                            DebugLocation(2420, 11);
                            Match(input, NOT, Follow._NOT_in_column_constraint5244); if (state.failed) return ;
                            DebugLocation(2420, 15);
                            Match(input, FOR, Follow._FOR_in_column_constraint5246); if (state.failed) return ;
                            DebugLocation(2420, 19);
                            Match(input, REPLICATION, Follow._REPLICATION_in_column_constraint5248); if (state.failed) return ;

                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(219);
                    }

                    DebugLocation(2422, 9);
                    // The check expression must be enclosed in parentheses, with the optional
                    // replication option appearing before the opening parenthesis.
                    Match(input, Left_Paren, Follow._Left_Paren_in_column_constraint5253); if (state.failed) return ;
                    DebugLocation(2424, 15);
                    PushFollow(Follow._logical_expression_in_column_constraint5255);
                    logical_expression();

                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(2425, 13);
                    // transactSqlServer.g:2425:13: ( BETWEEN expression AND expression )?
                    int alt220 = 2;
                    try
                    {
                    DebugEnterSubRule(220);
                    try
                    {
                        DebugEnterDecision(220, decisionCanBacktrack[220]);
                        int LA220_30 = ((IIntStream)input).LA(1);

                        // An optional range follows the logical expression when BETWEEN is next.
                        // Its two bounds are separate expressions.
                        if ((LA220_30 == BETWEEN))
                        {
                            alt220 = 1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(220);
                    }
                        switch (alt220) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // transactSqlServer.g:2426:18: BETWEEN expression AND expression
                            {
                            DebugLocation(2426, 18);
                            Match(input, BETWEEN, Follow._BETWEEN_in_column_constraint5258); if (state.failed) return ;
                            DebugLocation(2427, 15);
                            PushFollow(Follow._expression_in_column_constraint5260);
                            expression();

                            PopFollow();
                            if (state.failed) return ;
                            DebugLocation(2428, 11);
                            // The separator between the two bounds is matched by its numeric token
                            // type rather than by a named constant.
                            Match(input, 9, Follow._AND_in_column_constraint5262); if (state.failed) return ;
                            DebugLocation(2428, 25);
                            PushFollow(Follow._expression_in_column_constraint5264);
                            expression();

                            PopFollow();
                            if (state.failed) return ;

                            }
                            break;

                    }
                    }
                    finally
                    {
                        DebugExitSubRule(220);
                    }

                    DebugLocation(2431, 3);
                    Match(input, Right_Paren, Follow._Right_Paren_in_column_constraint5268); if (state.failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re) 
    	{
    		// The error is reported first, and Recover then resynchronises the input so that
    		// parsing can continue after the bad constraint. Any links already written before the
    		// error stay in GroupedIntermediateReferences.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // This runs on every exit from the try block, including the early returns when
            // state.failed is set. That keeps the tracing and rule nesting balanced in all cases.
            TraceOut("column_constraint", 144);
            LeaveRule("column_constraint", Double_Quote);

        }
        // This is reached only after a complete parse or after recovery. The early returns inside
        // the try leave the method right after the finally block and skip this call.
        DebugLocation(2432, 1);
    }

}
}
