/*
 * Recognizes DROP statements for views, procedures, triggers, types, synonyms, sequences and users
 * as ANTLR 3 parser rules, and turns each recognized name into dependency links. Every rule
 * follows the same path. It peeks at the first token and creates a drop-statement item before
 * anything is consumed. It then matches the keywords, the optional IF EXISTS and the first name,
 * and hands the name's return scope to a CreateDrop…Links helper, whose result goes to
 * AddLinksToCollection. Comma-separated further names repeat that step. An optional semicolon
 * follows, and CloseDropItemScope closes the item with the saved start token. All item, link and
 * scope work is guarded by state.backtracking == 0, so speculative parses change nothing in the
 * model.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    
    public partial class TransactSQLParser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
    {
        /// <summary>
        /// Parses DROP VIEW [IF EXISTS] name {, name} [;] and records links for every view name.
        /// For DROP VIEW IF EXISTS v1, v2; the rule matches drop_key and view_key, then IF and
        /// EXISTS, sends v1 to CreateDropViewLinks, sees COMMA once and sends v2, then sees
        /// SEMICOLON and leaves the loop. That adds two link lists, and the scope is closed once.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("drop_view_statement")]
        private void drop_view_statement() {
            // Pairs with LeaveRule in the finally block below, so the trace is balanced even when
            // a failed match returns early from inside the try.
            EnterRule("drop_view_statement", 304);
            // Holds the full return scope of the first view_name, start and stop tokens included,
            // because CreateDropViewLinks takes the scope rather than a plain string.
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> a = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            // Reused for every comma-separated name: each value is turned into links before the
            // next iteration overwrites it, so no earlier name is lost.
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> b = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            // Start token of the statement. It stays null while backtracking, which does no harm
            // because the only reader, CloseDropItemScope, is guarded by the same condition.
            Antlr.Runtime.IToken c = default(Antlr.Runtime.IToken);
            // The drop-statement model item that CloseDropItemScope receives at the end. It is
            // created here and closed only after every name has been linked.
            Talmerex.VisualExpert.Common.Model.VEParserItemBase d = default(Talmerex.VisualExpert.Common.Model.VEParserItemBase);

            // Semantic actions run only at backtracking level 0, so a speculative parse that is
            // later discarded creates no items and leaves no half-open scopes.
            if ((state.backtracking == 0)) {
                // LT(1) peeks at the next token without consuming it, so c is the DROP keyword
                // that drop_key is about to match.
                c = input.LT(1);
                // The item is created before any name is parsed, so the links added later by
                // AddLinksToCollection can belong to this statement's scope.
                d = CreateDropStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Drop, Talmerex.VisualExpert.Common.Model.VEItemType.TS_View);
            }
            // The outer try only guarantees DebugExitRule. The inner try below owns error
            // reporting and recovery.
            try { DebugEnterRule(GrammarFileName, "drop_view_statement");
            DebugLocation(8886, 1);
            // A RecognitionException raised anywhere in the sequence lands in the catch below,
            // which reports it and resynchronizes the input instead of passing it to the caller.
            try {
                // TransactSQL.g:8887:4: ( drop_key view_key ( IF EXISTS )? a= view_name ( COMMA b= view_name )* ( SEMICOLON )? )
                DebugEnterAlt(1);
                // TransactSQL.g:8888:4: drop_key view_key ( IF EXISTS )? a= view_name ( COMMA b= view_name )* ( SEMICOLON )?
                {
                DebugLocation(8888, 4);
                // PushFollow records the tokens that may follow drop_key, so the runtime's error
                // recovery knows where to resume. PopFollow must come right after the call to keep
                // the follow stack balanced.
                PushFollow(TransactSQLParser.Follow._drop_key_in_drop_view_statement27851);
                drop_key();
                PopFollow();
                // state.failed is set only during backtracking. Returning here abandons the
                // speculative attempt, and the enclosing finally blocks still run LeaveRule and
                // DebugExitRule.
                if (state.failed) return ;
                DebugLocation(8888, 13);
                PushFollow(TransactSQLParser.Follow._view_key_in_drop_view_statement27853);
                view_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(8889, 4);
                // TransactSQL.g:8889:4: ( IF EXISTS )?
                int alt565 = 2;
                try { DebugEnterSubRule(565);
                try { DebugEnterDecision(565, decisionCanBacktrack[565]);
                // LA(1) is the type of the next token. A single token is enough to decide here, so
                // no predicate is needed.
                int LA565_0 = input.LA(1);
                
                // Only IF enters the group, and any other token is left for view_name. When IF is
                // seen, EXISTS must follow it or Match reports a mismatch.
                if ((LA565_0 == IF)) {
                    alt565 = 1;
                }
                } finally { DebugExitDecision(565); }
                switch (alt565) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:8890:7: IF EXISTS
                        {
                        DebugLocation(8890, 7);
                        // IF EXISTS is consumed and then dropped: no flag is kept, so the links
                        // recorded are the same with or without the clause.
                        Match(input,IF,Follow._IF_in_drop_view_statement27856); if (state.failed) return ;
                        DebugLocation(8890, 10);
                        Match(input,EXISTS,Follow._EXISTS_in_drop_view_statement27858); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(565); }

                DebugLocation(8891, 4);
                PushFollow(TransactSQLParser.Follow._view_name_in_drop_view_statement27864);
                // The first name is required: the grammar has no empty list, so DROP VIEW; fails
                // here.
                a = view_name();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(8892, 4);
                
                // Links are made for the first name at once, before any commas are read, so the
                // order of links in the collection follows the order of names in the source.
                if ((state.backtracking == 0)) {
                    // CreateDropViewLinks builds a list from the name's return scope, and the list
                    // is passed straight on without being checked or filtered here.
                    System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropViewLinks(a);

                    // AddLinksToCollection adds the list to the parser's shared link collection,
                    // which outlives this rule call.
                    AddLinksToCollection(links);
                }

                DebugLocation(8896, 4);
                // TransactSQL.g:8896:4: ( COMMA b= view_name )*
                try { DebugEnterSubRule(566);
                // The loop continues while the next token is COMMA. The first non-comma token ends
                // it without consuming that token.
                bool loop566 = true;
                while (loop566) {
                    int alt566 = 2;
                    try { DebugEnterDecision(566, decisionCanBacktrack[566]);
                    int LA566_0 = input.LA(1);
                    
                    // A trailing comma with no name after it still enters this branch, and the
                    // failed view_name is then handled by the catch block.
                    if ((LA566_0 == COMMA)) {
                        alt566 = 1;
                    }
                    
                
                    } finally { DebugExitDecision(566); }
                    switch (alt566) {
                	case 1 :
                	    DebugEnterAlt(1);
                	    // TransactSQL.g:8897:7: COMMA b= view_name
                	    {
                	    DebugLocation(8897, 7);
                	    // The comma is consumed before the name, so b always refers to a name that
                	    // follows a separator.
                	    Match(input,COMMA,Follow._COMMA_in_drop_view_statement27868); if (state.failed) return ;
                	    DebugLocation(8898, 7);
                	    PushFollow(TransactSQLParser.Follow._view_name_in_drop_view_statement27872);
                	    // Each further name goes through the same CreateDropViewLinks and
                	    // AddLinksToCollection steps as the first name.
                	    b = view_name();
                	    PopFollow();
                	    if (state.failed) return ;
                	    DebugLocation(8899, 7);
                	    
                	    if ((state.backtracking == 0)) {
                	        System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropViewLinks(b);
                	
                	        AddLinksToCollection(links);
                	    }
                
                	    }
                	    break;
                
                	// Default covers every token except COMMA, including end of input, and it
                	// stops the loop.
                	default:
                	    loop566 = false;
                	    break;
                    }
                }

                } finally { DebugExitSubRule(566); }

                DebugLocation(8907, 4);
                // TransactSQL.g:8907:7: ( SEMICOLON )?
                int alt567 = 2;
                try { DebugEnterSubRule(567);
                try { DebugEnterDecision(567, decisionCanBacktrack[567]);
                int LA567_0 = input.LA(1);
                
                // A SEMICOLON as the next token alone does not commit. The syntactic predicate
                // below must also succeed.
                if ((LA567_0 == SEMICOLON)) {
                    int LA567_1 = input.LA(2);
                    
                    // EvaluatePredicate runs the named fragment speculatively. Only if it succeeds
                    // is the semicolon consumed here; otherwise the semicolon stays in the stream
                    // for the calling rule.
                    if ((EvaluatePredicate(synpred567_TransactSQL_fragment))) {
                        alt567 = 1;
                    }
                }
                } finally { DebugExitDecision(567); }
                switch (alt567) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:8908:4: SEMICOLON
                        {
                        DebugLocation(8908, 4);
                        // Consumes the terminator so it is not treated as the start of another
                        // statement.
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_view_statement27883); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(567); }

                DebugLocation(8912, 4);
                
                // Runs after the names and the optional semicolon, so the scope covers the whole
                // statement, terminator included when one was matched.
                if ((state.backtracking == 0)) {
                    // Hands back both the start token saved at entry and the item made there. The
                    // two values must come from the same call to this rule.
                    CloseDropItemScope(c, d);
                }

                }

            }
            catch (Antlr.Runtime.RecognitionException exception) {
                // The exception goes to the debug listener before it is reported, so tracing sees
                // every error.
                DebugRecognitionException(exception);
                // ReportError records the problem through the parser's reporting path, and the
                // rule then returns normally.
                ReportError(exception);
                // Recover skips tokens until one matching the pushed follow sets, so the caller
                // can go on to the next statement.
                Recover(input,exception);
            }
            finally {
                DebugLocation(8915, 3);
                // Always reached, on success, on early return or after recovery, which keeps the
                // EnterRule and LeaveRule calls paired.
                LeaveRule("drop_view_statement", 304);
            }
            DebugLocation(8916, 1);
            } finally { DebugExitRule(GrammarFileName, "drop_view_statement"); }
            
            // The rule returns nothing. Its results are the side effects on the link collection
            // and the item scope.
            return ;
        }
        /// <summary>
        /// Parses DROP PROC or DROP PROCEDURE [IF EXISTS] name {, name} [;]. Its structure matches
        /// the view rule, but the keyword choice is required and each name goes through
        /// CreateDropProcedureLinks.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("drop_procedure_statement")]
        private void drop_procedure_statement() {
            // EnterRule carries this rule's name and index, and LeaveRule in the finally block
            // below repeats the same pair.
            EnterRule("drop_procedure_statement", 305);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> a = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> b = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            // c and d are filled only outside backtracking and passed to CloseDropItemScope at the
            // end.
            Antlr.Runtime.IToken c = default(Antlr.Runtime.IToken);
            Talmerex.VisualExpert.Common.Model.VEParserItemBase d = default(Talmerex.VisualExpert.Common.Model.VEParserItemBase);

            // Item creation is skipped while the parser only speculates, because that attempt may
            // be rolled back.
            if ((state.backtracking == 0)) {
                // Saves the DROP token as the statement start before drop_key consumes it.
                c = input.LT(1);
                d = CreateDropStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Drop, Talmerex.VisualExpert.Common.Model.VEItemType.TS_View);
            }
            try { DebugEnterRule(GrammarFileName, "drop_procedure_statement");
            DebugLocation(8922, 1);
            try {
                // TransactSQL.g:8923:4: ( drop_key ( proc_key | procedure_key ) ( IF EXISTS )? a= procedure_name ( COMMA b= procedure_name )* ( SEMICOLON )? )
                DebugEnterAlt(1);
                // TransactSQL.g:8924:4: drop_key ( proc_key | procedure_key ) ( IF EXISTS )? a= procedure_name ( COMMA b= procedure_name )* ( SEMICOLON )?
                {
                DebugLocation(8924, 4);
                PushFollow(TransactSQLParser.Follow._drop_key_in_drop_procedure_statement27907);
                drop_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(8925, 4);
                // TransactSQL.g:8925:4: ( proc_key | procedure_key )
                int alt568 = 2;
                try { DebugEnterSubRule(568);
                try { DebugEnterDecision(568, decisionCanBacktrack[568]);
                int LA568_0 = input.LA(1);
                
                // PROC selects proc_key and PROCEDURE selects procedure_key. Both branches lead to
                // the same name parsing, so the spelling does not change the links.
                if ((LA568_0 == PROC)) {
                    alt568 = 1;
                }
                else if ((LA568_0 == PROCEDURE)) {
                    alt568 = 2;
                }
                else {
                    // While backtracking, a token that is neither keyword just marks the attempt
                    // as failed instead of throwing, so the enclosing decision can try another
                    // alternative.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    // Outside backtracking, the rule throws a NoViableAltException, which the
                    // catch of this rule reports and recovers from.
                    Antlr.Runtime.NoViableAltException nvae568 =
                        new Antlr.Runtime.NoViableAltException("", 1147, 0, input);
                
                    DebugRecognitionException(nvae568);
                    throw nvae568;
                }
                } finally { DebugExitDecision(568); }
                switch (alt568) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:8925:6: proc_key
                        {
                        DebugLocation(8925, 6);
                        PushFollow(TransactSQLParser.Follow._proc_key_in_drop_procedure_statement27911);
                        proc_key();
                        PopFollow();
                        if (state.failed) return ;
                        
                        }
                        break;
                    case 2 :
                        DebugEnterAlt(2);
                        // TransactSQL.g:8925:17: procedure_key
                        {
                        DebugLocation(8925, 17);
                        PushFollow(TransactSQLParser.Follow._procedure_key_in_drop_procedure_statement27915);
                        procedure_key();
                        PopFollow();
                        if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(568); }

                DebugLocation(8926, 4);
                // TransactSQL.g:8926:4: ( IF EXISTS )?
                int alt569 = 2;
                try { DebugEnterSubRule(569);
                try { DebugEnterDecision(569, decisionCanBacktrack[569]);
                int LA569_0 = input.LA(1);
                
                if ((LA569_0 == IF)) {
                    alt569 = 1;
                }
                } finally { DebugExitDecision(569); }
                switch (alt569) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:8927:7: IF EXISTS
                        {
                        DebugLocation(8927, 7);
                        // Both keywords are matched in order. The clause leaves no trace in the
                        // model.
                        Match(input,IF,Follow._IF_in_drop_procedure_statement27920); if (state.failed) return ;
                        DebugLocation(8927, 10);
                        Match(input,EXISTS,Follow._EXISTS_in_drop_procedure_statement27922); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(569); }

                DebugLocation(8928, 4);
                PushFollow(TransactSQLParser.Follow._procedure_name_in_drop_procedure_statement27928);
                // Exactly one procedure name is required before any comma.
                a = procedure_name();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(8929, 4);
                
                // Links are created only on the real parse, not during prediction.
                if ((state.backtracking == 0)) {
                    // The first procedure name becomes links as soon as it is parsed.
                    System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropProcedureLinks(a);

                    AddLinksToCollection(links);
                }

                DebugLocation(8933, 4);
                // TransactSQL.g:8933:4: ( COMMA b= procedure_name )*
                try { DebugEnterSubRule(570);
                // Zero or more further names, each preceded by a comma. For DROP PROC p1, p2, p3
                // the loop runs twice.
                bool loop570 = true;
                while (loop570) {
                    int alt570 = 2;
                    try { DebugEnterDecision(570, decisionCanBacktrack[570]);
                    int LA570_0 = input.LA(1);
                    
                    // Only a comma keeps the loop going. The next token is otherwise left
                    // untouched.
                    if ((LA570_0 == COMMA)) {
                        alt570 = 1;
                    }
                    
                
                    } finally { DebugExitDecision(570); }
                    switch (alt570) {
                	case 1 :
                	    DebugEnterAlt(1);
                	    // TransactSQL.g:8934:7: COMMA b= procedure_name
                	    {
                	    DebugLocation(8934, 7);
                	    // If the comma matches but no procedure name follows, procedure_name
                	    // raises the error and no link is added for it.
                	    Match(input,COMMA,Follow._COMMA_in_drop_procedure_statement27932); if (state.failed) return ;
                	    DebugLocation(8935, 7);
                	    PushFollow(TransactSQLParser.Follow._procedure_name_in_drop_procedure_statement27936);
                	    b = procedure_name();
                	    PopFollow();
                	    if (state.failed) return ;
                	    DebugLocation(8936, 7);
                	    
                	    if ((state.backtracking == 0)) {
                	        // Each extra name is linked on its own, giving one list per name.
                	        System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropProcedureLinks(b);
                	
                	        AddLinksToCollection(links);
                	    }
                
                	    }
                	    break;
                
                	default:
                	    // Leaves the loop on the first token that is not a comma.
                	    loop570 = false;
                	    break;
                    }
                }

                } finally { DebugExitSubRule(570); }

                DebugLocation(8944, 4);
                // TransactSQL.g:8944:7: ( SEMICOLON )?
                int alt571 = 2;
                try { DebugEnterSubRule(571);
                try { DebugEnterDecision(571, decisionCanBacktrack[571]);
                int LA571_0 = input.LA(1);
                
                // The semicolon is considered only when it is the next token, and it is taken only
                // if the predicate fragment below also succeeds.
                if ((LA571_0 == SEMICOLON)) {
                    int LA571_1 = input.LA(2);
                    
                    // The speculative check runs with backtracking raised, so no actions fire
                    // inside it. The result only decides whether this rule takes the semicolon.
                    if ((EvaluatePredicate(synpred568_TransactSQL_fragment))) {
                        alt571 = 1;
                    }
                }
                } finally { DebugExitDecision(571); }
                switch (alt571) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:8945:4: SEMICOLON
                        {
                        DebugLocation(8945, 4);
                        // Consumes the terminator as part of this statement.
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_procedure_statement27947); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(571); }

                DebugLocation(8949, 4);
                
                // The scope is closed last, after every procedure link is in the collection.
                if ((state.backtracking == 0)) {
                    // The start token and item saved at entry close this statement's scope.
                    CloseDropItemScope(c, d);
                }

                }

            }
            catch (Antlr.Runtime.RecognitionException exception) {
                // Sends the recognition error to the debug listener first.
                DebugRecognitionException(exception);
                ReportError(exception);
                // Resynchronizes on the follow sets pushed before each sub-rule call.
                Recover(input,exception);
            }
            finally {
                DebugLocation(8952, 3);
                // Runs on every exit path, matching the EnterRule call at entry.
                LeaveRule("drop_procedure_statement", 305);
            }
            DebugLocation(8953, 1);
            } finally { DebugExitRule(GrammarFileName, "drop_procedure_statement"); }
            
            return ;
        }
        /// <summary>
        /// Parses DROP TRIGGER [IF EXISTS] name {, name} [ON DATABASE | ON ALL SERVER] [;]. Links
        /// come only from the trigger names, and the ON clause is matched but adds nothing to the
        /// model. For DROP TRIGGER t1, t2 ON ALL SERVER the rule links t1 and t2, then matches
        /// on_key, all_key and server_key.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("drop_trigger_statement")]
        private void drop_trigger_statement() {
            // Opens the rule trace that LeaveRule in the finally block closes.
            EnterRule("drop_trigger_statement", 306);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> a = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> b = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            Antlr.Runtime.IToken c = default(Antlr.Runtime.IToken);
            Talmerex.VisualExpert.Common.Model.VEParserItemBase d = default(Talmerex.VisualExpert.Common.Model.VEParserItemBase);

            // Outside backtracking, the start token and the new item are captured before drop_key
            // runs.
            if ((state.backtracking == 0)) {
                // The peeked token is the first token of the statement.
                c = input.LT(1);
                d = CreateDropStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Drop, Talmerex.VisualExpert.Common.Model.VEItemType.TS_View);
            }
            try { DebugEnterRule(GrammarFileName, "drop_trigger_statement");
            DebugLocation(8958, 1);
            try {
                // TransactSQL.g:8959:4: ( drop_key trigger_key ( IF EXISTS )? a= trigger_name ( COMMA b= trigger_name )* ( on_key ( database_key | all_key server_key ) )? ( SEMICOLON )? )
                DebugEnterAlt(1);
                // TransactSQL.g:8960:4: drop_key trigger_key ( IF EXISTS )? a= trigger_name ( COMMA b= trigger_name )* ( on_key ( database_key | all_key server_key ) )? ( SEMICOLON )?
                {
                DebugLocation(8960, 4);
                PushFollow(TransactSQLParser.Follow._drop_key_in_drop_trigger_statement27971);
                drop_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(8961, 4);
                PushFollow(TransactSQLParser.Follow._trigger_key_in_drop_trigger_statement27973);
                trigger_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(8962, 4);
                // TransactSQL.g:8962:4: ( IF EXISTS )?
                int alt572 = 2;
                // Optional IF EXISTS, decided by a single lookahead of IF.
                try { DebugEnterSubRule(572);
                try { DebugEnterDecision(572, decisionCanBacktrack[572]);
                int LA572_0 = input.LA(1);
                
                if ((LA572_0 == IF)) {
                    alt572 = 1;
                }
                } finally { DebugExitDecision(572); }
                switch (alt572) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:8963:7: IF EXISTS
                        {
                        DebugLocation(8963, 7);
                        // IF and EXISTS are matched in order, and nothing is recorded for them.
                        Match(input,IF,Follow._IF_in_drop_trigger_statement27976); if (state.failed) return ;
                        DebugLocation(8963, 10);
                        Match(input,EXISTS,Follow._EXISTS_in_drop_trigger_statement27978); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(572); }

                DebugLocation(8964, 4);
                PushFollow(TransactSQLParser.Follow._trigger_name_in_drop_trigger_statement27984);
                // The first trigger name is required.
                a = trigger_name();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(8965, 4);
                
                // Links for the first trigger are added before the comma loop reads further names.
                if ((state.backtracking == 0)) {
                    // CreateDropTriggerLinks receives the whole return scope of the parsed
                    // trigger_name.
                    System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropTriggerLinks(a);

                    AddLinksToCollection(links);
                }

                DebugLocation(8969, 4);
                // TransactSQL.g:8969:4: ( COMMA b= trigger_name )*
                try { DebugEnterSubRule(573);
                // Repeats while a comma follows. Each round adds one more trigger's links.
                bool loop573 = true;
                while (loop573) {
                    int alt573 = 2;
                    try { DebugEnterDecision(573, decisionCanBacktrack[573]);
                    int LA573_0 = input.LA(1);
                    
                    // Any token other than COMMA, for example ON or SEMICOLON, ends the list.
                    if ((LA573_0 == COMMA)) {
                        alt573 = 1;
                    }
                    
                
                    } finally { DebugExitDecision(573); }
                    switch (alt573) {
                	case 1 :
                	    DebugEnterAlt(1);
                	    // TransactSQL.g:8970:7: COMMA b= trigger_name
                	    {
                	    DebugLocation(8970, 7);
                	    Match(input,COMMA,Follow._COMMA_in_drop_trigger_statement27988); if (state.failed) return ;
                	    DebugLocation(8971, 7);
                	    PushFollow(TransactSQLParser.Follow._trigger_name_in_drop_trigger_statement27992);
                	    // The name after the comma is required, so a dangling comma becomes a
                	    // recognition error.
                	    b = trigger_name();
                	    PopFollow();
                	    if (state.failed) return ;
                	    DebugLocation(8972, 7);
                	    
                	    if ((state.backtracking == 0)) {
                	        // Further trigger names are linked the same way as the first.
                	        System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropTriggerLinks(b);
                	
                	        AddLinksToCollection(links);
                	    }
                
                	    }
                	    break;
                
                	default:
                	    // Stops the list and goes on to the optional ON clause.
                	    loop573 = false;
                	    break;
                    }
                }

                } finally { DebugExitSubRule(573); }

                DebugLocation(8980, 4);
                // TransactSQL.g:8980:7: ( on_key ( database_key | all_key server_key ) )?
                int alt575 = 2;
                try { DebugEnterSubRule(575);
                try { DebugEnterDecision(575, decisionCanBacktrack[575]);
                int LA575_0 = input.LA(1);
                
                // One token of lookahead decides. Without ON the rule goes straight to the
                // optional semicolon.
                if ((LA575_0 == ON)) {
                    alt575 = 1;
                }
                } finally { DebugExitDecision(575); }
                switch (alt575) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:8981:4: on_key ( database_key | all_key server_key )
                        {
                        DebugLocation(8981, 4);
                        PushFollow(TransactSQLParser.Follow._on_key_in_drop_trigger_statement27998);
                        // on_key is consumed first, and then one of the two scope forms is
                        // required.
                        on_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(8982, 7);
                        // TransactSQL.g:8982:7: ( database_key | all_key server_key )
                        int alt574 = 2;
                        try { DebugEnterSubRule(574);
                        try { DebugEnterDecision(574, decisionCanBacktrack[574]);
                        int LA574_0 = input.LA(1);
                        
                        // DATABASE picks the single-keyword branch. The second test below picks
                        // the all_key server_key branch.
                        if ((LA574_0 == DATABASE)) {
                            alt574 = 1;
                        }
                        else if ((LA574_0 == 5)) {
                            alt574 = 2;
                        }
                        else {
                            // During backtracking an unmatched scope keyword only marks failure.
                            // Otherwise a NoViableAltException is raised and caught by this rule's
                            // handler.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            Antlr.Runtime.NoViableAltException nvae574 =
                                new Antlr.Runtime.NoViableAltException("", 1153, 0, input);
                        
                            DebugRecognitionException(nvae574);
                            throw nvae574;
                        }
                        } finally { DebugExitDecision(574); }
                        switch (alt574) {
                            case 1 :
                                DebugEnterAlt(1);
                                // TransactSQL.g:8983:9: database_key
                                {
                                DebugLocation(8983, 9);
                                PushFollow(TransactSQLParser.Follow._database_key_in_drop_trigger_statement28001);
                                // The database form is consumed with no action attached.
                                database_key();
                                PopFollow();
                                if (state.failed) return ;
                                
                                }
                                break;
                            case 2 :
                                DebugEnterAlt(2);
                                // TransactSQL.g:8984:11: all_key server_key
                                {
                                DebugLocation(8984, 11);
                                PushFollow(TransactSQLParser.Follow._all_key_in_drop_trigger_statement28005);
                                // ALL SERVER is two keywords, matched in order. Neither leaves a
                                // link.
                                all_key();
                                PopFollow();
                                if (state.failed) return ;
                                DebugLocation(8984, 17);
                                PushFollow(TransactSQLParser.Follow._server_key_in_drop_trigger_statement28007);
                                server_key();
                                PopFollow();
                                if (state.failed) return ;
                                
                                }
                                break;
                        
                        }
                        } finally { DebugExitSubRule(574); }
                
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(575); }

                DebugLocation(9001, 4);
                // TransactSQL.g:9001:7: ( SEMICOLON )?
                int alt576 = 2;
                try { DebugEnterSubRule(576);
                try { DebugEnterDecision(576, decisionCanBacktrack[576]);
                // The optional semicolon uses the same lookahead plus predicate test as the other
                // drop rules.
                int LA576_0 = input.LA(1);
                
                if ((LA576_0 == SEMICOLON)) {
                    int LA576_1 = input.LA(2);
                    
                    // The fragment is tried speculatively. The semicolon belongs to this rule only
                    // if that attempt succeeds.
                    if ((EvaluatePredicate(synpred569_TransactSQL_fragment))) {
                        alt576 = 1;
                    }
                }
                } finally { DebugExitDecision(576); }
                switch (alt576) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:9002:4: SEMICOLON
                        {
                        DebugLocation(9002, 4);
                        // Consumes the terminator after the names and any ON clause.
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_trigger_statement28018); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(576); }

                DebugLocation(9006, 4);
                
                // The scope is closed after the ON clause, so the statement range covers it.
                if ((state.backtracking == 0)) {
                    // Closes the item created at entry, using the saved start token.
                    CloseDropItemScope(c, d);
                }

                }

            }
            catch (Antlr.Runtime.RecognitionException exception) {
                DebugRecognitionException(exception);
                ReportError(exception);
                // After recovery the rule returns normally, and any links already added stay in
                // the collection.
                Recover(input,exception);
            }
            finally {
                DebugLocation(9009, 3);
                // LeaveRule runs here on every exit path.
                LeaveRule("drop_trigger_statement", 306);
            }
            DebugLocation(9010, 1);
            } finally { DebugExitRule(GrammarFileName, "drop_trigger_statement"); }
            
            return ;
        }
        /// <summary>
        /// Parses DROP TYPE [IF EXISTS] name {, name} [;], linking each type name through
        /// CreateDropTypeLinks. Apart from the keyword and link helper, its control flow matches
        /// the view rule.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("drop_type_statement")]
        private void drop_type_statement() {
            // Starts the rule trace that the finally block ends.
            EnterRule("drop_type_statement", 307);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> a = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> b = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            Antlr.Runtime.IToken c = default(Antlr.Runtime.IToken);
            Talmerex.VisualExpert.Common.Model.VEParserItemBase d = default(Talmerex.VisualExpert.Common.Model.VEParserItemBase);

            // Item creation and the start token are skipped during speculation.
            if ((state.backtracking == 0)) {
                // Saves the DROP token before it is consumed.
                c = input.LT(1);
                d = CreateDropStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Drop, Talmerex.VisualExpert.Common.Model.VEItemType.TS_View);
            }
            try { DebugEnterRule(GrammarFileName, "drop_type_statement");
            DebugLocation(9015, 1);
            try {
                // TransactSQL.g:9016:4: ( drop_key type_key ( IF EXISTS )? a= type_name ( COMMA b= type_name )* ( SEMICOLON )? )
                DebugEnterAlt(1);
                // TransactSQL.g:9017:4: drop_key type_key ( IF EXISTS )? a= type_name ( COMMA b= type_name )* ( SEMICOLON )?
                {
                DebugLocation(9017, 4);
                PushFollow(TransactSQLParser.Follow._drop_key_in_drop_type_statement28042);
                drop_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9018, 4);
                PushFollow(TransactSQLParser.Follow._type_key_in_drop_type_statement28044);
                type_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9019, 4);
                // TransactSQL.g:9019:4: ( IF EXISTS )?
                int alt577 = 2;
                try { DebugEnterSubRule(577);
                try { DebugEnterDecision(577, decisionCanBacktrack[577]);
                int LA577_0 = input.LA(1);
                
                // IF starts the optional IF EXISTS group, and any other token goes on to
                // type_name.
                if ((LA577_0 == IF)) {
                    alt577 = 1;
                }
                } finally { DebugExitDecision(577); }
                switch (alt577) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:9020:7: IF EXISTS
                        {
                        DebugLocation(9020, 7);
                        // IF must be followed by EXISTS, or Match fails.
                        Match(input,IF,Follow._IF_in_drop_type_statement28047); if (state.failed) return ;
                        DebugLocation(9020, 10);
                        Match(input,EXISTS,Follow._EXISTS_in_drop_type_statement28049); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(577); }

                DebugLocation(9021, 4);
                PushFollow(TransactSQLParser.Follow._type_name_in_drop_type_statement28055);
                // The first type name is required.
                a = type_name();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9022, 4);
                
                if ((state.backtracking == 0)) {
                    // One link list per type name, created from the name's return scope.
                    System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropTypeLinks(a);

                    // Adds the new links to the parser's shared collection.
                    AddLinksToCollection(links);
                }

                DebugLocation(9026, 4);
                // TransactSQL.g:9026:4: ( COMMA b= type_name )*
                try { DebugEnterSubRule(578);
                // Reads further type names while commas follow.
                bool loop578 = true;
                while (loop578) {
                    int alt578 = 2;
                    try { DebugEnterDecision(578, decisionCanBacktrack[578]);
                    int LA578_0 = input.LA(1);
                    
                    if ((LA578_0 == COMMA)) {
                        alt578 = 1;
                    }
                    
                
                    } finally { DebugExitDecision(578); }
                    switch (alt578) {
                	case 1 :
                	    DebugEnterAlt(1);
                	    // TransactSQL.g:9027:7: COMMA b= type_name
                	    {
                	    DebugLocation(9027, 7);
                	    // The comma is consumed before the next name is parsed.
                	    Match(input,COMMA,Follow._COMMA_in_drop_type_statement28059); if (state.failed) return ;
                	    DebugLocation(9028, 7);
                	    PushFollow(TransactSQLParser.Follow._type_name_in_drop_type_statement28063);
                	    b = type_name();
                	    PopFollow();
                	    if (state.failed) return ;
                	    DebugLocation(9029, 7);
                	    
                	    if ((state.backtracking == 0)) {
                	        // Each later type name is linked as soon as it is parsed.
                	        System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropTypeLinks(b);
                	
                	        AddLinksToCollection(links);
                	    }
                
                	    }
                	    break;
                
                	default:
                	    // The first non-comma token ends the list.
                	    loop578 = false;
                	    break;
                    }
                }

                } finally { DebugExitSubRule(578); }

                DebugLocation(9037, 4);
                // TransactSQL.g:9037:7: ( SEMICOLON )?
                int alt579 = 2;
                try { DebugEnterSubRule(579);
                try { DebugEnterDecision(579, decisionCanBacktrack[579]);
                int LA579_0 = input.LA(1);
                
                // The semicolon is weighed only if it is the next token.
                if ((LA579_0 == SEMICOLON)) {
                    int LA579_1 = input.LA(2);
                    
                    // Success of the predicate fragment is what lets this rule take the semicolon.
                    // On failure it is left for the caller.
                    if ((EvaluatePredicate(synpred570_TransactSQL_fragment))) {
                        alt579 = 1;
                    }
                }
                } finally { DebugExitDecision(579); }
                switch (alt579) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:9038:4: SEMICOLON
                        {
                        DebugLocation(9038, 4);
                        // Consumes the optional terminator.
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_type_statement28074); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(579); }

                DebugLocation(9042, 4);
                
                // Closing happens only on the real parse.
                if ((state.backtracking == 0)) {
                    // Closes the scope opened at entry with the matching start token and item.
                    CloseDropItemScope(c, d);
                }

                }

            }
            catch (Antlr.Runtime.RecognitionException exception) {
                DebugRecognitionException(exception);
                ReportError(exception);
                // Resumes parsing after the error by skipping to a follow-set token.
                Recover(input,exception);
            }
            finally {
                DebugLocation(9045, 3);
                // Keeps the trace balanced with EnterRule.
                LeaveRule("drop_type_statement", 307);
            }
            DebugLocation(9046, 1);
            } finally { DebugExitRule(GrammarFileName, "drop_type_statement"); }
            
            return ;
        }
        /// <summary>
        /// Parses DROP SYNONYM [IF EXISTS] name [;]. It takes exactly one name and has no comma
        /// loop. Here the start token and item are held in b and c rather than c and d.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("drop_synonym_statement")]
        private void drop_synonym_statement() {
            // Begins the trace for this rule.
            EnterRule("drop_synonym_statement", 308);
            // Return scope of the single synonym name, used only for CreateDropSynonymLinks.
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> a = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            // Start token of the statement, captured only outside backtracking.
            Antlr.Runtime.IToken b = default(Antlr.Runtime.IToken);
            // Drop item created at entry and closed at the end.
            Talmerex.VisualExpert.Common.Model.VEParserItemBase c = default(Talmerex.VisualExpert.Common.Model.VEParserItemBase);

            if ((state.backtracking == 0)) {
                // Peeks at the DROP token without consuming it.
                b = input.LT(1);
                c = CreateDropStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Drop, Talmerex.VisualExpert.Common.Model.VEItemType.TS_View);
            }
            try { DebugEnterRule(GrammarFileName, "drop_synonym_statement");
            DebugLocation(9051, 1);
            try {
                // TransactSQL.g:9052:4: ( drop_key synonym_key ( IF EXISTS )? a= synonym_name ( SEMICOLON )? )
                DebugEnterAlt(1);
                // TransactSQL.g:9053:4: drop_key synonym_key ( IF EXISTS )? a= synonym_name ( SEMICOLON )?
                {
                DebugLocation(9053, 4);
                PushFollow(TransactSQLParser.Follow._drop_key_in_drop_synonym_statement28098);
                drop_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9054, 4);
                PushFollow(TransactSQLParser.Follow._synonym_key_in_drop_synonym_statement28100);
                synonym_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9055, 4);
                // TransactSQL.g:9055:4: ( IF EXISTS )?
                int alt580 = 2;
                try { DebugEnterSubRule(580);
                try { DebugEnterDecision(580, decisionCanBacktrack[580]);
                int LA580_0 = input.LA(1);
                
                // Optional IF EXISTS, chosen on the IF token alone.
                if ((LA580_0 == IF)) {
                    alt580 = 1;
                }
                } finally { DebugExitDecision(580); }
                switch (alt580) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:9056:7: IF EXISTS
                        {
                        DebugLocation(9056, 7);
                        // Consumes IF and EXISTS, and nothing is recorded for them.
                        Match(input,IF,Follow._IF_in_drop_synonym_statement28103); if (state.failed) return ;
                        DebugLocation(9056, 10);
                        Match(input,EXISTS,Follow._EXISTS_in_drop_synonym_statement28105); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(580); }

                DebugLocation(9057, 4);
                PushFollow(TransactSQLParser.Follow._synonym_name_in_drop_synonym_statement28111);
                // The only name this rule accepts. A following comma is not consumed here, and the
                // optional-semicolon step does not take it either.
                a = synonym_name();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9058, 4);
                
                // Links are added only when not backtracking.
                if ((state.backtracking == 0)) {
                    // The one synonym name yields one link list.
                    System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropSynonymLinks(a);

                    AddLinksToCollection(links);
                }

                DebugLocation(9066, 4);
                // TransactSQL.g:9066:7: ( SEMICOLON )?
                int alt581 = 2;
                try { DebugEnterSubRule(581);
                try { DebugEnterDecision(581, decisionCanBacktrack[581]);
                int LA581_0 = input.LA(1);
                
                // The semicolon is optional, and a lookahead match alone does not commit.
                if ((LA581_0 == SEMICOLON)) {
                    int LA581_1 = input.LA(2);
                    
                    // The speculative fragment must succeed before the semicolon is consumed by
                    // this rule.
                    if ((EvaluatePredicate(synpred571_TransactSQL_fragment))) {
                        alt581 = 1;
                    }
                }
                } finally { DebugExitDecision(581); }
                switch (alt581) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:9067:4: SEMICOLON
                        {
                        DebugLocation(9067, 4);
                        // Consumes the terminator as part of the synonym statement.
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_synonym_statement28120); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(581); }

                DebugLocation(9071, 4);
                
                // Closes the synonym statement's scope after its single link.
                if ((state.backtracking == 0)) {
                    // Arguments are the start token b and the item c saved at entry.
                    CloseDropItemScope(b, c);
                }

                }

            }
            catch (Antlr.Runtime.RecognitionException exception) {
                DebugRecognitionException(exception);
                ReportError(exception);
                // Error recovery, so the caller can continue after a malformed statement.
                Recover(input,exception);
            }
            finally {
                DebugLocation(9074, 3);
                // Runs whether the rule succeeded, returned early or recovered.
                LeaveRule("drop_synonym_statement", 308);
            }
            DebugLocation(9075, 1);
            } finally { DebugExitRule(GrammarFileName, "drop_synonym_statement"); }
            
            return ;
        }
        /// <summary>
        /// Parses DROP SEQUENCE [IF EXISTS] name {, name} [;], linking every sequence name through
        /// CreateDropSequenceLinks in source order.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("drop_sequence_statement")]
        private void drop_sequence_statement() {
            // Opens this rule's trace.
            EnterRule("drop_sequence_statement", 309);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> a = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> b = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            Antlr.Runtime.IToken c = default(Antlr.Runtime.IToken);
            Talmerex.VisualExpert.Common.Model.VEParserItemBase d = default(Talmerex.VisualExpert.Common.Model.VEParserItemBase);

            // Outside backtracking, the start token and item are captured before parsing.
            if ((state.backtracking == 0)) {
                // The saved token is the DROP keyword.
                c = input.LT(1);
                d = CreateDropStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Drop, Talmerex.VisualExpert.Common.Model.VEItemType.TS_View);
            }
            try { DebugEnterRule(GrammarFileName, "drop_sequence_statement");
            DebugLocation(9080, 1);
            try {
                // TransactSQL.g:9081:4: ( drop_key sequence_key ( IF EXISTS )? a= sequence_name ( COMMA b= sequence_name )* ( SEMICOLON )? )
                DebugEnterAlt(1);
                // TransactSQL.g:9082:4: drop_key sequence_key ( IF EXISTS )? a= sequence_name ( COMMA b= sequence_name )* ( SEMICOLON )?
                {
                DebugLocation(9082, 4);
                PushFollow(TransactSQLParser.Follow._drop_key_in_drop_sequence_statement28144);
                drop_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9083, 4);
                PushFollow(TransactSQLParser.Follow._sequence_key_in_drop_sequence_statement28146);
                sequence_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9084, 4);
                // TransactSQL.g:9084:4: ( IF EXISTS )?
                int alt582 = 2;
                try { DebugEnterSubRule(582);
                try { DebugEnterDecision(582, decisionCanBacktrack[582]);
                int LA582_0 = input.LA(1);
                
                // IF alone selects the IF EXISTS group.
                if ((LA582_0 == IF)) {
                    alt582 = 1;
                }
                } finally { DebugExitDecision(582); }
                switch (alt582) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:9085:7: IF EXISTS
                        {
                        DebugLocation(9085, 7);
                        // Matches IF then EXISTS without recording anything.
                        Match(input,IF,Follow._IF_in_drop_sequence_statement28149); if (state.failed) return ;
                        DebugLocation(9085, 10);
                        Match(input,EXISTS,Follow._EXISTS_in_drop_sequence_statement28151); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(582); }

                DebugLocation(9086, 4);
                PushFollow(TransactSQLParser.Follow._sequence_name_in_drop_sequence_statement28157);
                // The first sequence name is required.
                a = sequence_name();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9087, 4);
                
                // Links are recorded only during the real parse.
                if ((state.backtracking == 0)) {
                    // Builds the link list for the first sequence from its return scope.
                    System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropSequenceLinks(a);

                    AddLinksToCollection(links);
                }

                DebugLocation(9091, 4);
                // TransactSQL.g:9091:4: ( COMMA b= sequence_name )*
                try { DebugEnterSubRule(583);
                // Loops while the next token is a comma.
                bool loop583 = true;
                while (loop583) {
                    int alt583 = 2;
                    try { DebugEnterDecision(583, decisionCanBacktrack[583]);
                    int LA583_0 = input.LA(1);
                    
                    if ((LA583_0 == COMMA)) {
                        alt583 = 1;
                    }
                    
                
                    } finally { DebugExitDecision(583); }
                    switch (alt583) {
                	case 1 :
                	    DebugEnterAlt(1);
                	    // TransactSQL.g:9092:7: COMMA b= sequence_name
                	    {
                	    DebugLocation(9092, 7);
                	    // Consumes the separator before reading the next sequence name.
                	    Match(input,COMMA,Follow._COMMA_in_drop_sequence_statement28161); if (state.failed) return ;
                	    DebugLocation(9093, 7);
                	    PushFollow(TransactSQLParser.Follow._sequence_name_in_drop_sequence_statement28165);
                	    b = sequence_name();
                	    PopFollow();
                	    if (state.failed) return ;
                	    DebugLocation(9094, 7);
                	    
                	    if ((state.backtracking == 0)) {
                	        // Each later sequence name gets its own link list.
                	        System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropSequenceLinks(b);
                	
                	        AddLinksToCollection(links);
                	    }
                
                	    }
                	    break;
                
                	default:
                	    // Ends the list on the first non-comma token.
                	    loop583 = false;
                	    break;
                    }
                }

                } finally { DebugExitSubRule(583); }

                DebugLocation(9102, 4);
                // TransactSQL.g:9102:7: ( SEMICOLON )?
                int alt584 = 2;
                try { DebugEnterSubRule(584);
                try { DebugEnterDecision(584, decisionCanBacktrack[584]);
                int LA584_0 = input.LA(1);
                
                // The optional terminator is considered when SEMICOLON is next.
                if ((LA584_0 == SEMICOLON)) {
                    int LA584_1 = input.LA(2);
                    
                    // The predicate fragment must succeed for this rule to take the semicolon.
                    if ((EvaluatePredicate(synpred572_TransactSQL_fragment))) {
                        alt584 = 1;
                    }
                }
                } finally { DebugExitDecision(584); }
                switch (alt584) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:9103:4: SEMICOLON
                        {
                        DebugLocation(9103, 4);
                        // Consumes the semicolon.
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_sequence_statement28176); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(584); }

                DebugLocation(9107, 4);
                
                // The scope is closed only on the real parse.
                if ((state.backtracking == 0)) {
                    // Closes with the start token and item from entry, after all sequence links
                    // are added.
                    CloseDropItemScope(c, d);
                }

                }

            }
            catch (Antlr.Runtime.RecognitionException exception) {
                DebugRecognitionException(exception);
                ReportError(exception);
                // Recovers by skipping to a follow-set token, and the rule returns normally.
                Recover(input,exception);
            }
            finally {
                DebugLocation(9110, 3);
                // Balances EnterRule on every exit path.
                LeaveRule("drop_sequence_statement", 309);
            }
            DebugLocation(9111, 1);
            } finally { DebugExitRule(GrammarFileName, "drop_sequence_statement"); }
            
            return ;
        }
        /// <summary>
        /// Parses DROP USER [IF EXISTS] name [;]. Like the synonym rule it accepts one name only,
        /// links it through CreateDropUserLinks, and keeps the start token and item in b and c.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("drop_user_statement")]
        private void drop_user_statement() {
            // Starts the trace for the user rule.
            EnterRule("drop_user_statement", 310);
            // Return scope of the user name passed to CreateDropUserLinks.
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> a = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            
            // Start token, set only when not backtracking.
            Antlr.Runtime.IToken b = default(Antlr.Runtime.IToken);
            // Item that CloseDropItemScope closes at the end.
            Talmerex.VisualExpert.Common.Model.VEParserItemBase c = default(Talmerex.VisualExpert.Common.Model.VEParserItemBase);

            if ((state.backtracking == 0)) {
                // Peeks at the DROP token before drop_key consumes it.
                b = input.LT(1);
                c = CreateDropStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Drop, Talmerex.VisualExpert.Common.Model.VEItemType.TS_View);
            }
            try { DebugEnterRule(GrammarFileName, "drop_user_statement");
            DebugLocation(9116, 1);
            try {
                // TransactSQL.g:9117:4: ( drop_key user_key ( IF EXISTS )? a= user_name ( SEMICOLON )? )
                DebugEnterAlt(1);
                // TransactSQL.g:9118:4: drop_key user_key ( IF EXISTS )? a= user_name ( SEMICOLON )?
                {
                DebugLocation(9118, 4);
                PushFollow(TransactSQLParser.Follow._drop_key_in_drop_user_statement28200);
                drop_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9119, 4);
                PushFollow(TransactSQLParser.Follow._user_key_in_drop_user_statement28202);
                user_key();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9120, 4);
                // TransactSQL.g:9120:4: ( IF EXISTS )?
                int alt585 = 2;
                try { DebugEnterSubRule(585);
                try { DebugEnterDecision(585, decisionCanBacktrack[585]);
                int LA585_0 = input.LA(1);
                
                // Optional IF EXISTS, recognized by IF.
                if ((LA585_0 == IF)) {
                    alt585 = 1;
                }
                } finally { DebugExitDecision(585); }
                switch (alt585) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:9121:7: IF EXISTS
                        {
                        DebugLocation(9121, 7);
                        // Consumes IF and EXISTS. No state records them.
                        Match(input,IF,Follow._IF_in_drop_user_statement28205); if (state.failed) return ;
                        DebugLocation(9121, 10);
                        Match(input,EXISTS,Follow._EXISTS_in_drop_user_statement28207); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(585); }

                DebugLocation(9122, 4);
                PushFollow(TransactSQLParser.Follow._user_name_in_drop_user_statement28213);
                // The single user name. A comma after it is not part of this rule.
                a = user_name();
                PopFollow();
                if (state.failed) return ;
                DebugLocation(9123, 4);
                
                // Links are added only outside backtracking.
                if ((state.backtracking == 0)) {
                    // One link list for the one user name.
                    System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateDropUserLinks(a);

                    AddLinksToCollection(links);
                }

                DebugLocation(9132, 4);
                // TransactSQL.g:9132:7: ( SEMICOLON )?
                int alt586 = 2;
                try { DebugEnterSubRule(586);
                try { DebugEnterDecision(586, decisionCanBacktrack[586]);
                int LA586_0 = input.LA(1);
                
                // Semicolon handling is the same as in the other drop rules: lookahead first, then
                // the predicate.
                if ((LA586_0 == SEMICOLON)) {
                    int LA586_1 = input.LA(2);
                    
                    // The speculative fragment decides whether this rule consumes the semicolon.
                    if ((EvaluatePredicate(synpred573_TransactSQL_fragment))) {
                        alt586 = 1;
                    }
                }
                } finally { DebugExitDecision(586); }
                switch (alt586) {
                    case 1 :
                        DebugEnterAlt(1);
                        // TransactSQL.g:9133:4: SEMICOLON
                        {
                        DebugLocation(9133, 4);
                        // Consumes the terminator.
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_user_statement28222); if (state.failed) return ;
                        
                        }
                        break;
                
                }
                } finally { DebugExitSubRule(586); }

                DebugLocation(9137, 4);
                
                // The scope is closed after the optional semicolon.
                if ((state.backtracking == 0)) {
                    // Passes the start token b and the item c created at entry.
                    CloseDropItemScope(b, c);
                }

                }

            }
            catch (Antlr.Runtime.RecognitionException exception) {
                DebugRecognitionException(exception);
                ReportError(exception);
                // Resynchronizes after a recognition error so parsing can continue.
                Recover(input,exception);
            }
            finally {
                DebugLocation(9140, 3);
                // Ends the rule trace on every exit path.
                LeaveRule("drop_user_statement", 310);
            }
            DebugLocation(9141, 1);
            } finally { DebugExitRule(GrammarFileName, "drop_user_statement"); }
            
            // No return value. The results are the added links and the closed item scope.
            return ;
        }
    
    }
}
