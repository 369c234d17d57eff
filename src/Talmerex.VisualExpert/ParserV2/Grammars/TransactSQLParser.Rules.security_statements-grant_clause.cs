/*
 * Recognises one Transact-SQL security statement from the token stream and hands it to the rule
 * that parses that statement's form. security_statements reads the next token's type, and for
 * keywords that arrive as plain identifiers it also reads the token text. It first splits SETUSER
 * from the other forms, then chooses among ten sub-rules, using trial parses where two forms start
 * alike. deny_clause walks a DENY statement through permissions, securables, principals and the
 * optional CASCADE, AS and semicolon parts, while grant_clause passes GRANT to a single sub-rule.
 * All rules share the input stream, the follow-set stack used for error recovery and the state
 * flags that let a failed trial parse unwind without throwing.
 */
using Antlr.Runtime;
using CSharpv = Talmerex.VisualExpert;

namespace  Talmerex.VisualExpert.ParserV2.Grammars  
{

/// <summary>
/// Parser for TransactSQL.
/// </summary>
public partial class TransactSQLParser : BaseParser 
{
    /// <summary>
    /// Parses one security statement and returns nothing; its effect is the tokens it consumes and
    /// the sub-rules it calls. The choice is made in two stages: the first only separates SETUSER
    /// from everything else, and the second picks one of ten statement forms. A token that starts
    /// none of the forms raises NoViableAltException, which the catch below reports and recovers
    /// from. During a trial parse the rule instead sets state.failed and returns.
    /// </summary>
    [GrammarRule("security_statements")]
    private void security_statements()
    {
        // Paired with LeaveRule in the finally block, so every exit from this rule balances the
        // enter call, including the early returns on state.failed.
        EnterRule("security_statements", Digit);
        
        try 
        {
            // alt1 records the outer choice: 1 for the open, close, execute-as, deny, grant,
            // revoke, revert and add-signature forms, 2 for SETUSER. Every path through the test
            // below either sets it or leaves the rule.
            int alt1 = 2;
            try 
            {
                // LA(1) reads the type of the next token without consuming it; nothing in this
                // decision moves the stream.
                int LA1_0 = ((IIntStream)input).LA(1);
                
                // OPEN and the EXEC to EXECUTE range are token types of their own and can only
                // start branch 1. The range test accepts every token type numbered from EXEC
                // through EXECUTE inclusive. Words such as GRANT or SETUSER arrive as
                // NonQuotedIdentifier, so the next test must also look at the token text.
                if ( (LA1_0 == OPEN || (LA1_0 >= EXEC && LA1_0 <= EXECUTE)) )
                {
                    alt1 = 1;
                }
                else if ( (LA1_0 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVERT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GRANT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLOSE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DENY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVOKE")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SETUSER"))) )
                {
                    int LA1_2 = ((IIntStream)input).LA(2);
                    
                    // The text comparison ignores case, so grant, Grant and GRANT all select
                    // branch 1. For example, a statement starting with revoke begins with a
                    // NonQuotedIdentifier whose text matches REVOKE, which sets alt1 to 1.
                    if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVERT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GRANT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLOSE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DENY")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVOKE")) )
                    {
                        alt1 = 1;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SETUSER")) )
                    {
                        // SETUSER is the only identifier keyword that leads to branch 2. The texts
                        // are distinct, so checking it after the other six words does not change
                        // the result.
                        alt1 = 2;
                    }
                    else 
                    {
                        // While a trial parse is running (state.backtracking above zero), a
                        // mismatch must not throw. Setting state.failed and returning lets whoever
                        // started the trial rewind the input and try another alternative.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        // Outside a trial parse the mismatch becomes a NoViableAltException tied
                        // to the current stream position, thrown straight to the catch at the end
                        // of this rule.
                        NoViableAltException nvae_d1s2 =
                            new NoViableAltException("", 231, 2, (IIntStream) input);
                        
                        throw nvae_d1s2;
                    }
                }
                else 
                {
                    // Reached when the first token is none of OPEN, EXEC, EXECUTE or the seven
                    // identifier keywords, for example a SELECT token; the same backtracking rule
                    // applies before anything is thrown.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d1s0 =
                        new NoViableAltException("", 231, 0, (IIntStream) input);
                    
                    throw nvae_d1s0;
                }
            }
            finally 
            {
                // do for sure before leaving
            }
            // Dispatch on the outer choice; branch 1 makes a second decision among ten forms
            // before calling a sub-rule.
            switch (alt1) 
            {
                case 1 :
                    {
                        // alt0 selects the statement form, 1 to 10, in the order of the cases
                        // below. Every path through the decision either assigns it or leaves the
                        // rule, so this starting value is never used for dispatch.
                        int alt0 = 10;
                        try 
                        {
                            int LA0_1 = ((IIntStream)input).LA(1);
                            
                            // Two forms begin with OPEN, so the token type alone cannot choose
                            // between them; syntactic predicates decide.
                            if ( (LA0_1 == OPEN) )
                            {
                                int LA0_4 = ((IIntStream)input).LA(2);
                                
                                // EvaluatePredicate runs the fragment as a trial parse with
                                // backtracking raised, then rewinds the input, so the test
                                // consumes no tokens. synpred99 is tried first, so if both
                                // fragments would succeed, branch 1 (open_symmetric_key) wins over
                                // branch 3 (open_master_key).
                                if ( (EvaluatePredicate(synpred99_TransactSQL_fragment)) )
                                {
                                    alt0 = 1;
                                }
                                else if ( (EvaluatePredicate(synpred101_TransactSQL_fragment)) )
                                {
                                    // Branch 3 is taken only when the synpred99 trial failed and
                                    // the synpred101 trial succeeds.
                                    alt0 = 3;
                                }
                                else 
                                {
                                    // Neither trial parse succeeded after OPEN. Inside an
                                    // enclosing trial this only flags failure; otherwise the rule
                                    // throws.
                                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                    NoViableAltException nvae_d0s4 =
                                        new NoViableAltException("", 230, 1, (IIntStream) input);
                                    
                                    throw nvae_d0s4;
                                }
                            }
                            else if ( (LA0_1 == NonQuotedIdentifier) )
                            {
                                // For identifier keywords, the text picks the candidate form and a
                                // predicate confirms it. The tests run in order and stop at the
                                // first that holds. A CLOSE statement that fails synpred100 but
                                // passes synpred102 therefore goes to close_master_key rather than
                                // close_symmetric_key.
                                int LA0_5 = ((IIntStream)input).LA(2);
                                
                                // With && the text test comes first, so synpred100's trial parse
                                // only runs when the keyword is CLOSE.
                                if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLOSE") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLOSE")) && EvaluatePredicate(synpred100_TransactSQL_fragment)) )
                                {
                                    alt0 = 2;
                                }
                                else if ( (EvaluatePredicate(synpred102_TransactSQL_fragment) && EvaluatePredicate(synpred102_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLOSE")) )
                                {
                                    // Branch 4 is reachable only after the earlier CLOSE test has
                                    // failed.
                                    alt0 = 4;
                                }
                                else if ( (EvaluatePredicate(synpred104_TransactSQL_fragment) && EvaluatePredicate(synpred104_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DENY")) )
                                {
                                    // DENY must be confirmed by synpred104 before deny_clause is
                                    // called. A DENY whose trial parse fails matches none of the
                                    // later keyword texts and ends in the error below.
                                    alt0 = 6;
                                }
                                else if ( (EvaluatePredicate(synpred105_TransactSQL_fragment) && EvaluatePredicate(synpred105_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GRANT")) )
                                {
                                    // Example: a NonQuotedIdentifier spelled Grant, with
                                    // synpred105 succeeding, sets alt0 to 7 and grant_clause runs.
                                    alt0 = 7;
                                }
                                else if ( (EvaluatePredicate(synpred106_TransactSQL_fragment) && EvaluatePredicate(synpred106_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVOKE")) )
                                {
                                    alt0 = 8;
                                }
                                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVERT") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVERT")) && EvaluatePredicate(synpred107_TransactSQL_fragment)) )
                                {
                                    // REVERT and ADD follow the same pattern, text first and then
                                    // the predicate, giving branches 9 and 10.
                                    alt0 = 9;
                                }
                                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD")) && EvaluatePredicate(synpred108_TransactSQL_fragment)) )
                                {
                                    alt0 = 10;
                                }
                                else 
                                {
                                    // Reached by an identifier keyword whose confirming predicate
                                    // failed, for example a DENY that synpred104 rejects.
                                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                    NoViableAltException nvae_d0s5 =
                                        new NoViableAltException("", 230, 2, (IIntStream) input);
                                    
                                    throw nvae_d0s5;
                                }
                            }
                            else if ( (LA0_1 == EXEC) && (EvaluatePredicate(synpred103_TransactSQL_fragment)) )
                            {
                                // EXEC and EXECUTE both lead to execute_as_statement, each only
                                // after synpred103 succeeds.
                                alt0 = 5;
                            }
                            else if ( (LA0_1 == EXECUTE) && (EvaluatePredicate(synpred103_TransactSQL_fragment)) )
                            {
                                alt0 = 5;
                            }
                            else 
                            {
                                // The outer decision already limited the first token to OPEN, an
                                // identifier keyword, EXEC or EXECUTE. So this branch is reached
                                // only by EXEC or EXECUTE when synpred103 fails.
                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                NoViableAltException nvae_d0s0 =
                                    new NoViableAltException("", 230, 0, (IIntStream) input);
                                
                                throw nvae_d0s0;
                            }
                        }
                        finally 
                        {
                            // do for sure before leaving
                        }
                        // Each case follows the same pattern: push the follow set for this call
                        // site, run the sub-rule, pop the set, and stop at once if the sub-rule
                        // flagged failure during a trial parse.
                        switch (alt0) 
                        {
                            case 1 :
                                {
                                    // The follow set pushed here tells error recovery inside
                                    // open_symmetric_key which tokens may come after it at this
                                    // call site, so resynchronisation stops at a token the caller
                                    // can continue from.
                                    PushFollow(Follow._open_symmetric_key_in_security_statements4252);
                                    open_symmetric_key();
                                    // PopFollow must run after every sub-rule call to keep the
                                    // follow stack matched with the call depth.
                                    PopFollow();
                                    // state.failed is only set during a trial parse; returning
                                    // here unwinds that trial without attempting further matches.
                                    if (state.failed) return ;
                                }
                                break;
                            case 2 :
                                {
                                    PushFollow(Follow._close_symmetric_key_in_security_statements4270);
                                    close_symmetric_key();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                break;
                            case 3 :
                                {
                                    PushFollow(Follow._open_master_key_in_security_statements4282);
                                    open_master_key();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                break;
                            case 4 :
                                {
                                    PushFollow(Follow._close_master_key_in_security_statements4294);
                                    close_master_key();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                break;
                            case 5 :
                                {
                                    // Branch 5 serves both the EXEC and EXECUTE spellings.
                                    PushFollow(Follow._execute_as_statement_in_security_statements4308);
                                    execute_as_statement();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                break;
                            case 6 :
                                {
                                    // deny_clause has its own catch, so a recognition error inside
                                    // a DENY statement is reported and recovered from there,
                                    // before control returns here.
                                    PushFollow(Follow._deny_clause_in_security_statements4317);
                                    deny_clause();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                break;
                            case 7 :
                                {
                                    PushFollow(Follow._grant_clause_in_security_statements4326);
                                    grant_clause();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                break;
                            case 8 :
                                {
                                    PushFollow(Follow._revoke_clause_in_security_statements4335);
                                    revoke_clause();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                break;
                            case 9 :
                                {
                                    PushFollow(Follow._revert_clause_in_security_statements4345);
                                    revert_clause();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                break;
                            case 10 :
                                {
                                    PushFollow(Follow._add_signature_in_security_statements4354);
                                    add_signature();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                break;
                        
                        }

                    }
                    break;
                case 2 :
                    {
                        // SETUSER bypasses the ten-way decision, because the outer test already
                        // identified it from the keyword text.
                        PushFollow(Follow._setuser_clause_in_security_statements4360);
                        setuser_clause();
                        PopFollow();
                        if (state.failed) return ;
                    }
                    break;
            
            }

        }
        catch (RecognitionException re) 
        {
            // Only errors raised outside trial parses arrive here, since inside them every failure
            // returns with state.failed instead of throwing. ReportError hands the exception to
            // the recogniser's error reporting.
            ReportError(re);
            // Recover consumes tokens until it reaches one in the combined follow sets on the
            // stack, so parsing can carry on after a bad statement instead of stopping. If
            // recovery already happened at this token index, it first consumes one token so the
            // same spot cannot loop.
            Recover(input,re);
        }
        finally 
        {
            // Runs exactly once on every exit: normal return, early return on state.failed, and
            // after recovery.
            LeaveRule("security_statements", Digit);
        }
    }

    // $ANTLR start "deny_clause"
    [GrammarRule("deny_clause")]
    private void deny_clause()
    {
        // Parses a DENY statement: deny_key, then either all_key with an optional PRIVILEGES word
        // or a permission list, and in both cases an optional closing semicolon. The permission
        // list can carry ON securable parts, TO principals, CASCADE and AS. Example: DENY SELECT,
        // UPDATE ON OBJECT::t TO u CASCADE; gives two permission_clause calls, the OBJECT class
        // prefix with its two colons, securable_clause, to_key, principal_clause, cascade_key and
        // the semicolon.
        EnterRule("deny_clause", E);
        
        try 
        {
            {
                // deny_key is called unconditionally; security_statements only calls this rule
                // after the DENY text and synpred104 have both matched.
                PushFollow(Follow._deny_key_in_deny_clause4369);
                deny_key();
                PopFollow();
                if (state.failed) return ;
                // alt50 chooses between the all_key form (1) and the permission list (2).
                int alt50 = 2;
                try 
                {
                    int LA50_0 = ((IIntStream)input).LA(1);
                    
                    // Token type 5 takes branch 1 only when synpred109's trial parse succeeds. If
                    // the trial fails, no later test accepts type 5 and the rule raises
                    // NoViableAltException.
                    if ( (LA50_0 == 5) && (EvaluatePredicate(synpred109_TransactSQL_fragment)) )
                    {
                        alt50 = 1;
                    }
                    else if ( (LA50_0 == 6 || LA50_0 == 44 || LA50_0 == VIEW) )
                    {
                        // Token types 6, 44 and VIEW start a permission directly.
                        alt50 = 2;
                    }
                    else if ( (LA50_0 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KILL") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONNECT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNSAFE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "IMPERSONATE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTROL") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AUTHENTICATE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BACKUP") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CHECKPOINT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SHOWPLAN") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SUBSCRIBE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SHUTDOWN") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNMASK") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEND") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAKE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADMINISTER"))) )
                    {
                        // Permission words that arrive as identifiers are matched by text,
                        // ignoring case; lowercase entries such as external still match any
                        // spelling. For example, deny connect to u starts with an identifier whose
                        // text is CONNECT, which sets alt50 to 2.
                        alt50 = 2;
                    }
                    else if ( (LA50_0 == 58 || LA50_0 == 74 || LA50_0 == 143 || (LA50_0 >= RECEIVE && LA50_0 <= REFERENCES) || LA50_0 == SELECT || LA50_0 == UPDATE) )
                    {
                        // The remaining permission starters are keyword tokens; the RECEIVE to
                        // REFERENCES test accepts every token type numbered in that inclusive
                        // range.
                        alt50 = 2;
                    }
                    else 
                    {
                        // No permission start matched, for example when ON follows DENY directly;
                        // outside a trial parse this throws to the catch at the end of the rule.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        NoViableAltException nvae_d50s0 =
                            new NoViableAltException("", 241, 0, (IIntStream) input);
                        
                        throw nvae_d50s0;
                    }
                }
                finally 
                {
                    // do for sure before leaving
                }
                // Both branches end up at the shared semicolon test after this switch.
                switch (alt50) 
                {
                    case 1 :
                        {
                            PushFollow(Follow._all_key_in_deny_clause4378);
                            all_key();
                            PopFollow();
                            if (state.failed) return ;
                            // alt48 decides whether the optional PRIVILEGES word follows all_key.
                            // It stays 2, meaning skip, unless the next token is an identifier
                            // with that text.
                            int alt48 = 2;
                            try 
                            {
                                int LA48_0 = ((IIntStream)input).LA(1);
                                
                                if ( (LA48_0 == NonQuotedIdentifier) )
                                {
                                    int LA48_1 = ((IIntStream)input).LA(2);
                                    
                                    // Only the text of LT(1) is checked; any other identifier is
                                    // left in the stream for the semicolon test and the caller.
                                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PRIVILEGES")) )
                                    {
                                        alt48 = 1;
                                    }
                                }
                            }
                            finally 
                            {
                                // do for sure before leaving
                            }
                            switch (alt48) 
                            {
                                case 1 :
                                    {
                                        // privileges_key consumes the word recognised just above.
                                        PushFollow(Follow._privileges_key_in_deny_clause4381);
                                        privileges_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                    }
                                    break;
                            
                            }

                        }
                        break;
                    case 2 :
                        {
                            // The first permission is required; the loop below reads any further
                            // ones.
                            PushFollow(Follow._permission_clause_in_deny_clause4392);
                            permission_clause();
                            PopFollow();
                            if (state.failed) return ;
                            // Loop over further permissions: each COMMA is followed by another
                            // permission_clause, and the loop ends at the first token that is not
                            // a comma. For DENY SELECT, UPDATE TO u the loop runs once, consuming
                            // the comma and UPDATE, then stops at TO.
                            while (true) 
                            {
                                int alt49 = 2;
                                try 
                                {
                                    int LA49_0 = ((IIntStream)input).LA(1);
                                    
                                    if ( (LA49_0 == COMMA) )
                                    {
                                        alt49 = 1;
                                    }
                                
                                }
                                finally 
                                {
                                    // do for sure before leaving
                                }
                                // Any token other than COMMA ends the list; the loop has no upper
                                // bound, so any number of permissions is accepted.
                                if (alt49 != 1) break;

                                // The lookahead already showed the next token is COMMA, so this
                                // Match consumes it; the failed check only matters inside a trial
                                // parse.
                                Match(input,COMMA,Follow._COMMA_in_deny_clause4395); if (state.failed) return ;
                                PushFollow(Follow._permission_clause_in_deny_clause4397);
                                permission_clause();
                                PopFollow();
                                if (state.failed) return ;
                            }

                            // alt52 makes the ON securable part optional; without it, as in DENY
                            // CONNECT TO u, parsing goes straight to to_key.
                            int alt52 = 2;
                            try 
                            {
                                int LA52_0 = ((IIntStream)input).LA(1);
                                
                                if ( (LA52_0 == ON) )
                                {
                                    alt52 = 1;
                                }
                            }
                            finally 
                            {
                                // do for sure before leaving
                            }
                            switch (alt52) 
                            {
                                case 1 :
                                    {
                                        PushFollow(Follow._on_key_in_deny_clause4405);
                                        on_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        // alt51 decides whether a class name and a :: qualifier
                                        // come before the securable, usually from the first
                                        // token's text or type plus the second token's type. For
                                        // ON OBJECT::t the first text is OBJECT and LA(2) is
                                        // COLON, so the prefix is parsed. For ON t the identifier
                                        // t matches none of the class words, so securable_clause
                                        // starts at once.
                                        int alt51 = 2;
                                        try 
                                        {
                                            int LA51_0 = ((IIntStream)input).LA(1);
                                            
                                            // Token type 218 counts as a class start only when an
                                            // identifier follows it.
                                            if ( (LA51_0 == 218) )
                                            {
                                                int LA51_1 = ((IIntStream)input).LA(2);
                                                
                                                if ( (LA51_1 == NonQuotedIdentifier) )
                                                {
                                                    alt51 = 1;
                                                }
                                            }
                                            else if ( (LA51_0 == NonQuotedIdentifier) )
                                            {
                                                int LA51_2 = ((IIntStream)input).LA(2);
                                                
                                                // The text tests look at LT(1), the first token,
                                                // while the type test looks at LA(2). These class
                                                // names must be followed by a second word, for
                                                // example APPLICATION followed by another
                                                // identifier.
                                                if ( (LA51_2 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "APPLICATION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEARCH") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLTEXT")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server"))) )
                                                {
                                                    alt51 = 1;
                                                }
                                                else if ( (LA51_2 == GROUP && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AVAILABILITY")) )
                                                {
                                                    // AVAILABILITY counts only when GROUP comes next.
                                                    alt51 = 1;
                                                }
                                                else if ( (LA51_2 == KEY && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric"))) )
                                                {
                                                    // SYMMETRIC and asymmetric, case ignored, count only
                                                    // when KEY comes next.
                                                    alt51 = 1;
                                                }
                                                else if ( (LA51_2 == COLON && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SERVICE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTRACT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENDPOINT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OBJECT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ASSEMBLY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROUTE"))) )
                                                {
                                                    // Single-word class names count only when the first
                                                    // colon of the qualifier comes next. server appears
                                                    // in both lists, so it is accepted before another
                                                    // identifier and before a colon.
                                                    alt51 = 1;
                                                }
                                            }
                                            else if ( (LA51_0 == 290) )
                                            {
                                                int LA51_7 = ((IIntStream)input).LA(2);
                                                
                                                // Token type 290 counts only before SCHEMA.
                                                if ( (LA51_7 == SCHEMA) )
                                                {
                                                    alt51 = 1;
                                                }
                                            }
                                            else if ( (LA51_0 == 53 || LA51_0 == 234) )
                                            {
                                                // Types 53 and 234 count without looking further.
                                                alt51 = 1;
                                            }
                                            else if ( (LA51_0 == 272) )
                                            {
                                                int LA51_8 = ((IIntStream)input).LA(2);
                                                
                                                // Type 272 counts only before COLON.
                                                if ( (LA51_8 == COLON) )
                                                {
                                                    alt51 = 1;
                                                }
                                            }
                                        }
                                        finally 
                                        {
                                            // do for sure before leaving
                                        }
                                        switch (alt51) 
                                        {
                                            case 1 :
                                                {
                                                    // class_clause reads the class name; then two
                                                    // separate COLON matches read the :: qualifier,
                                                    // which the stream carries as two COLON tokens.
                                                    PushFollow(Follow._class_clause_in_deny_clause4408);
                                                    class_clause();
                                                    PopFollow();
                                                    if (state.failed) return ;
                                                    Match(input,COLON,Follow._COLON_in_deny_clause4410); if (state.failed) return ;
                                                    // A missing second colon makes Match fail: inside a
                                                    // trial parse it sets state.failed, and outside it
                                                    // either recovers or throws to the catch below.
                                                    Match(input,COLON,Follow._COLON_in_deny_clause4412); if (state.failed) return ;
                                                }
                                                break;
                                        
                                        }

                                        // securable_clause runs whether or not a class prefix was
                                        // read.
                                        PushFollow(Follow._securable_clause_in_deny_clause4416);
                                        securable_clause();
                                        PopFollow();
                                        if (state.failed) return ;
                                    }
                                    break;
                            
                            }

                            // TO and a first principal are required after the permission list,
                            // whether or not an ON part was given.
                            PushFollow(Follow._to_key_in_deny_clause4420);
                            to_key();
                            PopFollow();
                            if (state.failed) return ;
                            // principal_clause reads the first principal after TO.
                            PushFollow(Follow._principal_clause_in_deny_clause4422);
                            principal_clause();
                            PopFollow();
                            if (state.failed) return ;
                            // Further principal groups: each repetition reads a COMMA, an optional
                            // ON securable part decided exactly as above, then to_key and
                            // principal_clause again. The loop ends when the next token is not a
                            // comma.
                            while (true) 
                            {
                                int alt54 = 2;
                                try 
                                {
                                    int LA54_0 = ((IIntStream)input).LA(1);
                                    
                                    if ( (LA54_0 == COMMA) )
                                    {
                                        alt54 = 1;
                                    }
                                
                                }
                                finally 
                                {
                                    // do for sure before leaving
                                }
                                if (alt54 != 1) break;

                                Match(input,COMMA,Follow._COMMA_in_deny_clause4425); if (state.failed) return ;
                                // alt53 plays the role of alt52 for each repeated group.
                                int alt53 = 2;
                                try 
                                {
                                    int LA53_0 = ((IIntStream)input).LA(1);
                                    
                                    if ( (LA53_0 == ON) )
                                    {
                                        alt53 = 1;
                                    }
                                }
                                finally 
                                {
                                    // do for sure before leaving
                                }
                                switch (alt53) 
                                {
                                    case 1 :
                                        {
                                            PushFollow(Follow._on_key_in_deny_clause4429);
                                            on_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                            // alt55 repeats the alt51 class-prefix decision test
                                            // for test. Any change to the accepted class names
                                            // must be made in both places, or first and later
                                            // groups will accept different classes.
                                            int alt55 = 2;
                                            try 
                                            {
                                                int LA55_0 = ((IIntStream)input).LA(1);
                                                
                                                if ( (LA55_0 == 218) )
                                                {
                                                    int LA55_1 = ((IIntStream)input).LA(2);
                                                    
                                                    if ( (LA55_1 == NonQuotedIdentifier) )
                                                    {
                                                        alt55 = 1;
                                                    }
                                                }
                                                else if ( (LA55_0 == NonQuotedIdentifier) )
                                                {
                                                    int LA55_2 = ((IIntStream)input).LA(2);
                                                    
                                                    if ( (LA55_2 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "APPLICATION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEARCH") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLTEXT")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server"))) )
                                                    {
                                                        alt55 = 1;
                                                    }
                                                    else if ( (LA55_2 == GROUP && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AVAILABILITY")) )
                                                    {
                                                        alt55 = 1;
                                                    }
                                                    else if ( (LA55_2 == KEY && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric"))) )
                                                    {
                                                        alt55 = 1;
                                                    }
                                                    else if ( (LA55_2 == COLON && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SERVICE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTRACT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENDPOINT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OBJECT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ASSEMBLY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROUTE"))) )
                                                    {
                                                        alt55 = 1;
                                                    }
                                                }
                                                else if ( (LA55_0 == 290) )
                                                {
                                                    int LA55_7 = ((IIntStream)input).LA(2);
                                                    
                                                    if ( (LA55_7 == SCHEMA) )
                                                    {
                                                        alt55 = 1;
                                                    }
                                                }
                                                else if ( (LA55_0 == 53 || LA55_0 == 234) )
                                                {
                                                    alt55 = 1;
                                                }
                                                else if ( (LA55_0 == 272) )
                                                {
                                                    int LA55_8 = ((IIntStream)input).LA(2);
                                                    
                                                    if ( (LA55_8 == COLON) )
                                                    {
                                                        alt55 = 1;
                                                    }
                                                }
                                            }
                                            finally 
                                            {
                                                // do for sure before leaving
                                            }
                                            switch (alt55) 
                                            {
                                                case 1 :
                                                    {
                                                        PushFollow(Follow._class_clause_in_deny_clause4432);
                                                        class_clause();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                        Match(input,COLON,Follow._COLON_in_deny_clause4434); if (state.failed) return ;
                                                        Match(input,COLON,Follow._COLON_in_deny_clause4436); if (state.failed) return ;
                                                    }
                                                    break;
                                            
                                            }

                                            PushFollow(Follow._securable_clause_in_deny_clause4440);
                                            securable_clause();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                
                                }

                                // to_key is called on every repetition, so each comma-separated
                                // group is read with its own TO part.
                                PushFollow(Follow._to_key_in_deny_clause4444);
                                to_key();
                                PopFollow();
                                if (state.failed) return ;
                                PushFollow(Follow._principal_clause_in_deny_clause4446);
                                principal_clause();
                                PopFollow();
                                if (state.failed) return ;
                            }

                            // alt56: CASCADE is optional and read at most once, after all
                            // principal groups.
                            int alt56 = 2;
                            try 
                            {
                                int LA56_0 = ((IIntStream)input).LA(1);
                                
                                if ( (LA56_0 == CASCADE) )
                                {
                                    alt56 = 1;
                                }
                            }
                            finally 
                            {
                                // do for sure before leaving
                            }
                            switch (alt56) 
                            {
                                case 1 :
                                    {
                                        PushFollow(Follow._cascade_key_in_deny_clause4454);
                                        cascade_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                    }
                                    break;
                            
                            }

                            // alt57: AS is optional and comes after CASCADE when both appear.
                            int alt57 = 2;
                            try 
                            {
                                int LA57_0 = ((IIntStream)input).LA(1);
                                
                                if ( (LA57_0 == AS) )
                                {
                                    alt57 = 1;
                                }
                            }
                            finally 
                            {
                                // do for sure before leaving
                            }
                            switch (alt57) 
                            {
                                case 1 :
                                    {
                                        PushFollow(Follow._as_key_in_deny_clause4459);
                                        as_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        // The AS principal is parsed by the same principal_clause
                                        // rule as the TO principals.
                                        PushFollow(Follow._principal_clause_in_deny_clause4461);
                                        principal_clause();
                                        PopFollow();
                                        if (state.failed) return ;
                                    }
                                    break;
                            
                            }

                        }
                        break;
                
                }

                // alt59: the closing semicolon is consumed only when the next token is SEMICOLON
                // and synpred110's trial parse succeeds; otherwise it stays in the stream for the
                // caller. This test runs for both the all_key form and the permission-list form.
                int alt59 = 2;
                try 
                {
                    int LA59_0 = ((IIntStream)input).LA(1);
                    
                    if ( (LA59_0 == SEMICOLON) )
                    {
                        int LA59_1 = ((IIntStream)input).LA(2);
                        
                        if ( (EvaluatePredicate(synpred110_TransactSQL_fragment)) )
                        {
                            alt59 = 1;
                        }
                    }
                }
                finally 
                {
                    // do for sure before leaving
                }
                switch (alt59) 
                {
                    case 1 :
                        {
                            // Match consumes the semicolon that the lookahead has already
                            // confirmed is present.
                            Match(input,SEMICOLON,Follow._SEMICOLON_in_deny_clause4474); if (state.failed) return ;
                        }
                        break;
                
                }

            }

        }
        catch (RecognitionException re) 
        {
            // As in security_statements, only errors outside trial parses arrive here. Recover
            // then skips ahead to a token in the follow sets pushed by the callers, including the
            // one pushed before deny_clause in security_statements.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
            // Runs on every exit, including the early returns on state.failed.
            LeaveRule("deny_clause", E);
        }
    }

    // $ANTLR start "grant_clause"
    [GrammarRule("grant_clause")]
    private void grant_clause()
    {
        // GRANT parsing is a single call to grant_permission_clause, wrapped in its own EnterRule
        // and LeaveRule pair and a catch. A RecognitionException thrown out of that call is
        // reported and recovered from here, so security_statements sees an ordinary return.
        EnterRule("grant_clause", ELEMENTS);
        
        try 
        {
            {
                // Error recovery inside grant_permission_clause uses the follow set pushed here to
                // find where a GRANT statement may end.
                PushFollow(Follow._grant_permission_clause_in_grant_clause4485);
                grant_permission_clause();
                PopFollow();
                // Returning on state.failed passes a failed trial parse back up to whichever
                // EvaluatePredicate call started it.
                if (state.failed) return ;
            }

        }
        catch (RecognitionException re) 
        {
            // Errors are reported the same way as in the other rules; the follow stack still holds
            // the entries pushed by security_statements, so Recover resynchronises against them.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
            // Balances the EnterRule call above on every path out of the rule.
            LeaveRule("grant_clause", ELEMENTS);
        }
    }

}

}
