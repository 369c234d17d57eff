// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162


namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Antlr.Runtime;

public partial class TransactSQLParser : BaseParser
{
    // $ANTLR start "statements"
    // TransactSQL.g:290:1: statements : ( ( ( print_statement )=> print_statement | ( security_statements )=> security_statements | ( cursor_statemets )=> cursor_statemets | ( execute_statement )=> execute_statement | ( service_broker_clause )=> service_broker_clause | ( transaction_statements )=> transaction_statements | ( control_flow_statements )=> control_flow_statements | ( declare_statement )=> declare_statement | ( set_variable_statement )=> set_variable_statement | ( set_statistics_statement )=> set_statistics_statement | ( set_statement )=> set_statement | ( raiserror_statement )=> raiserror_statement | ( launguage_element_statement )=> launguage_element_statement | ( backup_clause )=> backup_clause | ( restore_clause )=> restore_clause | ( goto_declaration )=> goto_declaration | ( truncate_table_statement )=> truncate_table_statement | ( database_console_command_statement )=> database_console_command_statement | ( update_statistics_statement )=> update_statistics_statement | ( reconfigure_statement )=> reconfigure_statement | ( disable_trigger_statement )=> disable_trigger_statement | ( enable_trigger_statement )=> enable_trigger_statement | ( with_xmlnamespaces_statements )=> with_xmlnamespaces_statements | ( calling_sp_function_statement )=> calling_sp_function_statement ) ( ( SEMICOLON )=> SEMICOLON )? );
    [GrammarRule("statements")]
    private void statements()
    {
    	// Registers entry into rule number 2. The matching LeaveRule is in the finally block, so
    	// it runs on every exit path: a normal return, a thrown NoViableAltException, and the
    	// early returns taken when a speculative parse fails.
    	EnterRule("statements", 2);

    	// Parses exactly one statement in two steps: a 24-way choice of statement kind, then an
    	// optional trailing semicolon. A RecognitionException from either step is reported and
    	// recovered at the bottom of the rule instead of reaching the caller.
    	try
    	{
    	    // TransactSQL.g:291:3: ( ( ( print_statement )=> print_statement | ( security_statements )=> security_statements | ( cursor_statemets )=> cursor_statemets | ( execute_statement )=> execute_statement | ( service_broker_clause )=> service_broker_clause | ( transaction_statements )=> transaction_statements | ( control_flow_statements )=> control_flow_statements | ( declare_statement )=> declare_statement | ( set_variable_statement )=> set_variable_statement | ( set_statistics_statement )=> set_statistics_statement | ( set_statement )=> set_statement | ( raiserror_statement )=> raiserror_statement | ( launguage_element_statement )=> launguage_element_statement | ( backup_clause )=> backup_clause | ( restore_clause )=> restore_clause | ( goto_declaration )=> goto_declaration | ( truncate_table_statement )=> truncate_table_statement | ( database_console_command_statement )=> database_console_command_statement | ( update_statistics_statement )=> update_statistics_statement | ( reconfigure_statement )=> reconfigure_statement | ( disable_trigger_statement )=> disable_trigger_statement | ( enable_trigger_statement )=> enable_trigger_statement | ( with_xmlnamespaces_statements )=> with_xmlnamespaces_statements | ( calling_sp_function_statement )=> calling_sp_function_statement ) ( ( SEMICOLON )=> SEMICOLON )? )
    	    // TransactSQL.g:292:3: ( ( print_statement )=> print_statement | ( security_statements )=> security_statements | ( cursor_statemets )=> cursor_statemets | ( execute_statement )=> execute_statement | ( service_broker_clause )=> service_broker_clause | ( transaction_statements )=> transaction_statements | ( control_flow_statements )=> control_flow_statements | ( declare_statement )=> declare_statement | ( set_variable_statement )=> set_variable_statement | ( set_statistics_statement )=> set_statistics_statement | ( set_statement )=> set_statement | ( raiserror_statement )=> raiserror_statement | ( launguage_element_statement )=> launguage_element_statement | ( backup_clause )=> backup_clause | ( restore_clause )=> restore_clause | ( goto_declaration )=> goto_declaration | ( truncate_table_statement )=> truncate_table_statement | ( database_console_command_statement )=> database_console_command_statement | ( update_statistics_statement )=> update_statistics_statement | ( reconfigure_statement )=> reconfigure_statement | ( disable_trigger_statement )=> disable_trigger_statement | ( enable_trigger_statement )=> enable_trigger_statement | ( with_xmlnamespaces_statements )=> with_xmlnamespaces_statements | ( calling_sp_function_statement )=> calling_sp_function_statement ) ( ( SEMICOLON )=> SEMICOLON )?
    	    {
    	    	// TransactSQL.g:292:3: ( ( print_statement )=> print_statement | ( security_statements )=> security_statements | ( cursor_statemets )=> cursor_statemets | ( execute_statement )=> execute_statement | ( service_broker_clause )=> service_broker_clause | ( transaction_statements )=> transaction_statements | ( control_flow_statements )=> control_flow_statements | ( declare_statement )=> declare_statement | ( set_variable_statement )=> set_variable_statement | ( set_statistics_statement )=> set_statistics_statement | ( set_statement )=> set_statement | ( raiserror_statement )=> raiserror_statement | ( launguage_element_statement )=> launguage_element_statement | ( backup_clause )=> backup_clause | ( restore_clause )=> restore_clause | ( goto_declaration )=> goto_declaration | ( truncate_table_statement )=> truncate_table_statement | ( database_console_command_statement )=> database_console_command_statement | ( update_statistics_statement )=> update_statistics_statement | ( reconfigure_statement )=> reconfigure_statement | ( disable_trigger_statement )=> disable_trigger_statement | ( enable_trigger_statement )=> enable_trigger_statement | ( with_xmlnamespaces_statements )=> with_xmlnamespaces_statements | ( calling_sp_function_statement )=> calling_sp_function_statement )
    	    	int alt2 = 24;
    	    	// The debug enter and exit calls for this sub-rule and its decision are paired
    	    	// through finally blocks. Tracing therefore stays balanced even when the decision
    	    	// throws or returns early.
    	    	try { DebugEnterSubRule(2);
    	    	try { DebugEnterDecision(2, decisionCanBacktrack[2]);

    	    	// The decision branches first on the type of the next token. Most token types lead
    	    	// straight to one alternative. Only ambiguous types such as identifiers, EXEC,
    	    	// DECLARE and SET also need a keyword text check or several syntactic predicates
    	    	// tried in turn.
    	    	int LA2_0 = input.LA(1);

    	    	// EvaluatePredicate runs the synpred fragment speculatively in backtracking mode
    	    	// and then rewinds the input. It only answers whether print_statement could match
    	    	// here, and consumes nothing.
    	    	if ((LA2_0 == PRINT) && (EvaluatePredicate(synpred2_TransactSQL_fragment)))
    	    	{
    	    	    alt2 = 1;
    	    	}
    	    	else if ((LA2_0 == OPEN))
    	    	{
    	    	    // For OPEN, security_statements is tried before cursor_statemets. When both
    	    	    // predicates would succeed, the security alternative wins simply because it is
    	    	    // tested first.
    	    	    int LA2_2 = input.LA(2);

    	    	    if ((EvaluatePredicate(synpred3_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 2;
    	    	    }
    	    	    else if ((EvaluatePredicate(synpred4_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 3;
    	    	    }
    	    	    else
    	    	    {
    	    	        // Inside a speculative parse (backtracking above zero), a dead end is
    	    	        // signalled by setting state.failed and returning, so the enclosing
    	    	        // predicate sees no match. Only a real parse builds and throws
    	    	        // NoViableAltException.
    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	    	        NoViableAltException nvae = new NoViableAltException("", 2, 2, input);

    	    	        DebugRecognitionException(nvae);
    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else if ((LA2_0 == NonQuotedIdentifier))
    	    	{
    	    	    // In this branch keywords arrive as plain NonQuotedIdentifier tokens, so each
    	    	    // alternative is chosen by the text of LT(1) together with its predicate. The
    	    	    // tests run in order and the first that holds decides. For example, CLOSE
    	    	    // appears in the lists for both security and cursor statements, so
    	    	    // security_statements gets the first chance to parse it.
    	    	    int LA2_3 = input.LA(2);

    	    	    // Security keywords such as GRANT, DENY, REVOKE and REVERT are recognised only
    	    	    // by their token text, then confirmed by running the security_statements
    	    	    // predicate.
    	    	    if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVERT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GRANT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLOSE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DENY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVOKE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SETUSER")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVERT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GRANT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLOSE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DENY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVOKE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SETUSER")) && (EvaluatePredicate(synpred3_TransactSQL_fragment))))
    	    	    {
    	    	        alt2 = 2;
    	    	    }
    	    	    else if (((EvaluatePredicate(synpred4_TransactSQL_fragment)) && (EvaluatePredicate(synpred4_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DEALLOCATE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLOSE"))))
    	    	    {
    	    	        alt2 = 3;
    	    	    }
    	    	    else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WAITFOR") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEND")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WAITFOR") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEND")) && (EvaluatePredicate(synpred6_TransactSQL_fragment))))
    	    	    {
    	    	        // BEGIN is listed for the service broker, transaction and control-flow
    	    	        // alternatives, and WAITFOR for service broker and control flow. For a
    	    	        // leading BEGIN, service_broker_clause is tried first, then
    	    	        // transaction_statements, then control_flow_statements, and the first
    	    	        // predicate that parses decides.
    	    	        alt2 = 5;
    	    	    }
    	    	    else if (((EvaluatePredicate(synpred7_TransactSQL_fragment)) && (EvaluatePredicate(synpred7_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN"))))
    	    	    {
    	    	        // Reached only when the service broker predicate rejected the input, so a
    	    	        // BEGIN here goes to transaction_statements if that rule can parse it.
    	    	        alt2 = 6;
    	    	    }
    	    	    else if (((EvaluatePredicate(synpred8_TransactSQL_fragment)) && (EvaluatePredicate(synpred8_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "THROW") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WAITFOR") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BREAK") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTINUE"))))
    	    	    {
    	    	        // THROW, BREAK and CONTINUE appear only in this list. A BEGIN or WAITFOR
    	    	        // reaches this branch only after the earlier alternatives that also list
    	    	        // it have failed.
    	    	        alt2 = 7;
    	    	    }
    	    	    else if (((EvaluatePredicate(synpred15_TransactSQL_fragment)) && (EvaluatePredicate(synpred15_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BACKUP"))))
    	    	    {
    	    	        // BACKUP, RESTORE, RECONFIGURE, DISABLE and ENABLE each map to exactly one
    	    	        // alternative. Each is gated by both the keyword text and that rule's
    	    	        // predicate.
    	    	        alt2 = 14;
    	    	    }
    	    	    else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESTORE")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESTORE")) && (EvaluatePredicate(synpred16_TransactSQL_fragment))))
    	    	    {
    	    	        alt2 = 15;
    	    	    }
    	    	    else if ((EvaluatePredicate(synpred17_TransactSQL_fragment)))
    	    	    {
    	    	        // goto_declaration is tried without any keyword check. Any identifier the
    	    	        // label rule accepts is therefore taken here before the catch-all call
    	    	        // alternative below, while RECONFIGURE, DISABLE and ENABLE are only tested
    	    	        // after it.
    	    	        alt2 = 16;
    	    	    }
    	    	    else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RECONFIGURE")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RECONFIGURE")) && (EvaluatePredicate(synpred21_TransactSQL_fragment))))
    	    	    {
    	    	        alt2 = 20;
    	    	    }
    	    	    else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISABLE")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISABLE")) && (EvaluatePredicate(synpred22_TransactSQL_fragment))))
    	    	    {
    	    	        alt2 = 21;
    	    	    }
    	    	    else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENABLE")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENABLE")) && (EvaluatePredicate(synpred23_TransactSQL_fragment))))
    	    	    {
    	    	        alt2 = 22;
    	    	    }
    	    	    else if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GO")))
    	    	    {
    	    	        // Any remaining identifier is treated as a call to a stored procedure or
    	    	        // function unless its text is GO. A GO token falls to the error branch and
    	    	        // is never parsed as a statement by this rule.
    	    	        alt2 = 24;
    	    	    }
    	    	    else
    	    	    {
    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	    	        // The second and third constructor arguments are the decision number (2)
    	    	        // and the decision state (3). Together they record which lookahead branch
    	    	        // ran out of choices.
    	    	        NoViableAltException nvae = new NoViableAltException("", 2, 3, input);

    	    	        DebugRecognitionException(nvae);
    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else if ((LA2_0 == EXEC))
    	    	{
    	    	    int LA2_4 = input.LA(2);

    	    	    // For EXEC, security_statements is tried before execute_statement. Input that
    	    	    // both rules could parse is therefore handed to the security rule.
    	    	    if ((EvaluatePredicate(synpred3_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 2;
    	    	    }
    	    	    else if ((EvaluatePredicate(synpred5_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 4;
    	    	    }
    	    	    else
    	    	    {
    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	    	        NoViableAltException nvae = new NoViableAltException("", 2, 4, input);

    	    	        DebugRecognitionException(nvae);
    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else if ((LA2_0 == EXECUTE))
    	    	{
    	    	    int LA2_5 = input.LA(2);

    	    	    // EXECUTE uses the same order as EXEC: security statements first, then
    	    	    // execute_statement, and a syntax error if neither predicate parses.
    	    	    if ((EvaluatePredicate(synpred3_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 2;
    	    	    }
    	    	    else if ((EvaluatePredicate(synpred5_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 4;
    	    	    }
    	    	    else
    	    	    {
    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	    	        NoViableAltException nvae = new NoViableAltException("", 2, 5, input);

    	    	        DebugRecognitionException(nvae);
    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else if ((LA2_0 == DECLARE))
    	    	{
    	    	    int LA2_6 = input.LA(2);

    	    	    // DECLARE goes to cursor_statemets when that rule's predicate parses, and to
    	    	    // declare_statement otherwise. A DECLARE that neither rule accepts is reported
    	    	    // as a syntax error for state 6.
    	    	    if ((EvaluatePredicate(synpred4_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 3;
    	    	    }
    	    	    else if ((EvaluatePredicate(synpred9_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 8;
    	    	    }
    	    	    else
    	    	    {
    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	    	        NoViableAltException nvae = new NoViableAltException("", 2, 6, input);

    	    	        DebugRecognitionException(nvae);
    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else if ((LA2_0 == FETCH) && (EvaluatePredicate(synpred4_TransactSQL_fragment)))
    	    	{
    	    	    // FETCH goes only to the cursor alternative. If the predicate fails, the chain
    	    	    // keeps testing the later branches, none of which accept FETCH, so it ends in
    	    	    // the final error branch.
    	    	    alt2 = 3;
    	    	}
    	    	else if ((LA2_0 == END) && (EvaluatePredicate(synpred6_TransactSQL_fragment)))
    	    	{
    	    	    // END and RECEIVE tokens both lead to service_broker_clause. That rule
    	    	    // separates them again into end-conversation and receive forms.
    	    	    alt2 = 5;
    	    	}
    	    	else if ((LA2_0 == RECEIVE) && (EvaluatePredicate(synpred6_TransactSQL_fragment)))
    	    	{
    	    	    alt2 = 5;
    	    	}
    	    	else if ((LA2_0 == ROLLBACK) && (EvaluatePredicate(synpred7_TransactSQL_fragment)))
    	    	{
    	    	    // ROLLBACK, SAVE and COMMIT go to transaction_statements. A leading BEGIN
    	    	    // reaches the same rule through the identifier branch above.
    	    	    alt2 = 6;
    	    	}
    	    	else if ((LA2_0 == SAVE) && (EvaluatePredicate(synpred7_TransactSQL_fragment)))
    	    	{
    	    	    alt2 = 6;
    	    	}
    	    	else if ((LA2_0 == COMMIT) && (EvaluatePredicate(synpred7_TransactSQL_fragment)))
    	    	{
    	    	    alt2 = 6;
    	    	}
    	    	else if ((LA2_0 == IF) && (EvaluatePredicate(synpred8_TransactSQL_fragment)))
    	    	{
    	    	    // IF, GOTO, RETURN and WHILE have their own token types and go to
    	    	    // control_flow_statements when its predicate parses.
    	    	    alt2 = 7;
    	    	}
    	    	else if ((LA2_0 == GOTO) && (EvaluatePredicate(synpred8_TransactSQL_fragment)))
    	    	{
    	    	    alt2 = 7;
    	    	}
    	    	else if ((LA2_0 == RETURN) && (EvaluatePredicate(synpred8_TransactSQL_fragment)))
    	    	{
    	    	    alt2 = 7;
    	    	}
    	    	else if ((LA2_0 == WHILE) && (EvaluatePredicate(synpred8_TransactSQL_fragment)))
    	    	{
    	    	    alt2 = 7;
    	    	}
    	    	else if ((LA2_0 == SET))
    	    	{
    	    	    // The three SET forms are tried in a fixed order: set_variable_statement, then
    	    	    // set_statistics_statement, then set_statement. The general set_statement only
    	    	    // sees SET input that both earlier predicates rejected, so reordering these
    	    	    // tests changes which rule parses a given SET.
    	    	    int LA2_17 = input.LA(2);

    	    	    if ((EvaluatePredicate(synpred10_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 9;
    	    	    }
    	    	    else if ((EvaluatePredicate(synpred11_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 10;
    	    	    }
    	    	    else if ((EvaluatePredicate(synpred12_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 11;
    	    	    }
    	    	    else
    	    	    {
    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	    	        NoViableAltException nvae = new NoViableAltException("", 2, 17, input);

    	    	        DebugRecognitionException(nvae);
    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else if ((LA2_0 == RAISERROR) && (EvaluatePredicate(synpred13_TransactSQL_fragment)))
    	    	{
    	    	    // RAISERROR has its own alternative, gated by the raiserror_statement
    	    	    // predicate.
    	    	    alt2 = 12;
    	    	}
    	    	else if ((LA2_0 == USE) && (EvaluatePredicate(synpred14_TransactSQL_fragment)))
    	    	{
    	    	    // USE leads to launguage_element_statement.
    	    	    alt2 = 13;
    	    	}
    	    	else if ((LA2_0 == QuotedIdentifier))
    	    	{
    	    	    // A quoted identifier either starts a label declaration, if goto_declaration's
    	    	    // predicate parses, or a procedure or function call. If its text is GO, it is
    	    	    // an error.
    	    	    int LA2_20 = input.LA(2);

    	    	    if ((EvaluatePredicate(synpred17_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 16;
    	    	    }
    	    	    else if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GO")))
    	    	    {
    	    	        alt2 = 24;
    	    	    }
    	    	    else
    	    	    {
    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	    	        NoViableAltException nvae = new NoViableAltException("", 2, 20, input);

    	    	        DebugRecognitionException(nvae);
    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else if ((LA2_0 == AUTO || LA2_0 == BASE64 || LA2_0 == BINARY || LA2_0 == 34 || LA2_0 == 38 || LA2_0 == 43 || LA2_0 == 46 || LA2_0 == 68 || (LA2_0 >= EXPAND && LA2_0 <= EXPLICIT) || (LA2_0 >= FAST && LA2_0 <= FASTFIRSTROW) || LA2_0 == 85 || LA2_0 == GO || LA2_0 == 130 || LA2_0 == 146 || (LA2_0 >= KEEP && LA2_0 <= KEEPFIXED) || LA2_0 == LOOP || (LA2_0 >= MATCHED && LA2_0 <= MERGE) || LA2_0 == 172 || LA2_0 == 174 || LA2_0 == 194 || LA2_0 == 196 || LA2_0 == 209 || LA2_0 == 213 || LA2_0 == 215 || (LA2_0 >= REFERENCES && LA2_0 <= REPEATABLEREAD) || LA2_0 == 225 || LA2_0 == 227 || LA2_0 == 229 || LA2_0 == 237 || LA2_0 == 244 || (LA2_0 >= TABLOCK && LA2_0 <= TARGET) || LA2_0 == 255 || LA2_0 == 270 || LA2_0 == 272 || (LA2_0 >= VIEW && LA2_0 <= VIEWS) || (LA2_0 >= XLOCK && LA2_0 <= XMLDATA)))
    	    	{
    	    	    // These token types are handled like identifiers: each may start a label or a
    	    	    // call. As with other identifiers, goto_declaration is tried first, and a
    	    	    // token whose text is GO ends in the error branch unless the label predicate
    	    	    // accepted it.
    	    	    int LA2_21 = input.LA(2);

    	    	    if ((EvaluatePredicate(synpred17_TransactSQL_fragment)))
    	    	    {
    	    	        alt2 = 16;
    	    	    }
    	    	    else if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GO")))
    	    	    {
    	    	        alt2 = 24;
    	    	    }
    	    	    else
    	    	    {
    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	    	        NoViableAltException nvae = new NoViableAltException("", 2, 21, input);

    	    	        DebugRecognitionException(nvae);
    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else if ((LA2_0 == TRUNCATE) && (EvaluatePredicate(synpred18_TransactSQL_fragment)))
    	    	{
    	    	    // TRUNCATE, DBCC and UPDATE each lead to a single alternative gated by its
    	    	    // predicate.
    	    	    alt2 = 17;
    	    	}
    	    	else if ((LA2_0 == DBCC) && (EvaluatePredicate(synpred19_TransactSQL_fragment)))
    	    	{
    	    	    alt2 = 18;
    	    	}
    	    	else if ((LA2_0 == UPDATE) && (EvaluatePredicate(synpred20_TransactSQL_fragment)))
    	    	{
    	    	    // UPDATE is routed only to update_statistics_statement. An UPDATE that this
    	    	    // predicate rejects finds no other branch here and reaches the final error.
    	    	    alt2 = 19;
    	    	}
    	    	else if ((LA2_0 == SEMICOLON) && (EvaluatePredicate(synpred24_TransactSQL_fragment)))
    	    	{
    	    	    // A statement starting with SEMICOLON or WITH goes to
    	    	    // with_xmlnamespaces_statements when synpred24 parses. Otherwise the chain
    	    	    // runs on to the error branch.
    	    	    alt2 = 23;
    	    	}
    	    	else if ((LA2_0 == WITH) && (EvaluatePredicate(synpred24_TransactSQL_fragment)))
    	    	{
    	    	    alt2 = 23;
    	    	}
    	    	else if (((LA2_0 >= IDENTITY && LA2_0 <= IDENTITYCOL) || LA2_0 == ROWGUIDCOL) && (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GO")))
    	    	{
    	    	    // IDENTITY, IDENTITYCOL and ROWGUIDCOL go straight to the call alternative
    	    	    // with no syntactic predicate. The only condition is that the token text is
    	    	    // not GO.
    	    	    alt2 = 24;
    	    	}
    	    	else
    	    	{
    	    	    // Reached for any first token not listed above, and for listed tokens whose
    	    	    // predicate failed. Outside backtracking this throws for decision 2, state 0.
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    NoViableAltException nvae = new NoViableAltException("", 2, 0, input);

    	    	    DebugRecognitionException(nvae);
    	    	    throw nvae;
    	    	}
    	    	} finally { DebugExitDecision(2); }
    	    	// Every case has the same shape. It pushes the follow set for its call site, calls
    	    	// the rule, then pops the set; that stack is what Recover uses to resynchronise.
    	    	// The state.failed check after each call passes a speculative failure straight up
    	    	// without touching the semicolon step.
    	    	switch (alt2)
    	    	{
    	    	    case 1:
    	    	    	// TransactSQL.g:292:5: ( print_statement )=> print_statement
    	    	    	{
    	    	    	// Example: for input beginning with PRINT, where synpred2 parsed, alt2 is
    	    	    	// 1 and print_statement consumes the statement before the optional
    	    	    	// semicolon is examined.
    	    	    	PushFollow(Follow._print_statement_in_statements96);
    	    	    	print_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 2:
    	    	    	// TransactSQL.g:295:5: ( security_statements )=> security_statements
    	    	    	{
    	    	    	PushFollow(Follow._security_statements_in_statements171);
    	    	    	security_statements();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 3:
    	    	    	// TransactSQL.g:298:5: ( cursor_statemets )=> cursor_statemets
    	    	    	{
    	    	    	PushFollow(Follow._cursor_statemets_in_statements208);
    	    	    	cursor_statemets();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 4:
    	    	    	// TransactSQL.g:301:5: ( execute_statement )=> execute_statement
    	    	    	{
    	    	    	PushFollow(Follow._execute_statement_in_statements222);
    	    	    	execute_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 5:
    	    	    	// TransactSQL.g:304:5: ( service_broker_clause )=> service_broker_clause
    	    	    	{
    	    	    	PushFollow(Follow._service_broker_clause_in_statements260);
    	    	    	// Service broker statements are delegated whole to service_broker_clause,
    	    	    	// which makes its own finer decision between begin dialog, send, end and
    	    	    	// receive.
    	    	    	service_broker_clause();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 6:
    	    	    	// TransactSQL.g:307:5: ( transaction_statements )=> transaction_statements
    	    	    	{
    	    	    	PushFollow(Follow._transaction_statements_in_statements298);
    	    	    	transaction_statements();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 7:
    	    	    	// TransactSQL.g:310:5: ( control_flow_statements )=> control_flow_statements
    	    	    	{
    	    	    	PushFollow(Follow._control_flow_statements_in_statements336);
    	    	    	control_flow_statements();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 8:
    	    	    	// TransactSQL.g:313:3: ( declare_statement )=> declare_statement
    	    	    	{
    	    	    	PushFollow(Follow._declare_statement_in_statements345);
    	    	    	declare_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 9:
    	    	    	// TransactSQL.g:316:3: ( set_variable_statement )=> set_variable_statement
    	    	    	{
    	    	    	PushFollow(Follow._set_variable_statement_in_statements356);
    	    	    	set_variable_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 10:
    	    	    	// TransactSQL.g:319:5: ( set_statistics_statement )=> set_statistics_statement
    	    	    	{
    	    	    	PushFollow(Follow._set_statistics_statement_in_statements369);
    	    	    	set_statistics_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 11:
    	    	    	// TransactSQL.g:322:3: ( set_statement )=> set_statement
    	    	    	{
    	    	    	PushFollow(Follow._set_statement_in_statements380);
    	    	    	// Reached only when the SET decision above found both narrower SET
    	    	    	// predicates failing and synpred12 succeeding.
    	    	    	set_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 12:
    	    	    	// TransactSQL.g:325:3: ( raiserror_statement )=> raiserror_statement
    	    	    	{
    	    	    	PushFollow(Follow._raiserror_statement_in_statements390);
    	    	    	raiserror_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 13:
    	    	    	// TransactSQL.g:328:3: ( launguage_element_statement )=> launguage_element_statement
    	    	    	{
    	    	    	PushFollow(Follow._launguage_element_statement_in_statements402);
    	    	    	launguage_element_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 14:
    	    	    	// TransactSQL.g:331:3: ( backup_clause )=> backup_clause
    	    	    	{
    	    	    	PushFollow(Follow._backup_clause_in_statements412);
    	    	    	backup_clause();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 15:
    	    	    	// TransactSQL.g:334:3: ( restore_clause )=> restore_clause
    	    	    	{
    	    	    	PushFollow(Follow._restore_clause_in_statements421);
    	    	    	restore_clause();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 16:
    	    	    	// TransactSQL.g:337:3: ( goto_declaration )=> goto_declaration
    	    	    	{
    	    	    	PushFollow(Follow._goto_declaration_in_statements433);
    	    	    	goto_declaration();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 17:
    	    	    	// TransactSQL.g:340:3: ( truncate_table_statement )=> truncate_table_statement
    	    	    	{
    	    	    	PushFollow(Follow._truncate_table_statement_in_statements445);
    	    	    	truncate_table_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 18:
    	    	    	// TransactSQL.g:343:3: ( database_console_command_statement )=> database_console_command_statement
    	    	    	{
    	    	    	PushFollow(Follow._database_console_command_statement_in_statements454);
    	    	    	database_console_command_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 19:
    	    	    	// TransactSQL.g:346:5: ( update_statistics_statement )=> update_statistics_statement
    	    	    	{
    	    	    	PushFollow(Follow._update_statistics_statement_in_statements465);
    	    	    	update_statistics_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 20:
    	    	    	// TransactSQL.g:349:5: ( reconfigure_statement )=> reconfigure_statement
    	    	    	{
    	    	    	PushFollow(Follow._reconfigure_statement_in_statements474);
    	    	    	reconfigure_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 21:
    	    	    	// TransactSQL.g:353:5: ( disable_trigger_statement )=> disable_trigger_statement
    	    	    	{
    	    	    	PushFollow(Follow._disable_trigger_statement_in_statements487);
    	    	    	disable_trigger_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 22:
    	    	    	// TransactSQL.g:356:5: ( enable_trigger_statement )=> enable_trigger_statement
    	    	    	{
    	    	    	PushFollow(Follow._enable_trigger_statement_in_statements500);
    	    	    	enable_trigger_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 23:
    	    	    	// TransactSQL.g:359:3: ( with_xmlnamespaces_statements )=> with_xmlnamespaces_statements
    	    	    	{
    	    	    	PushFollow(Follow._with_xmlnamespaces_statements_in_statements515);
    	    	    	with_xmlnamespaces_statements();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;
    	    	    case 24:
    	    	    	// TransactSQL.g:362:3: ( calling_sp_function_statement )=> calling_sp_function_statement
    	    	    	{
    	    	    	PushFollow(Follow._calling_sp_function_statement_in_statements520);
    	    	    	// The catch-all alternative: identifiers and identifier-like tokens that
    	    	    	// matched no keyword test are parsed as procedure or function calls.
    	    	    	calling_sp_function_statement();

    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    	}
    	    	    	break;

    	    	}
    	    	} finally { DebugExitSubRule(2); }

    	    	// TransactSQL.g:364:2: ( ( SEMICOLON )=> SEMICOLON )?
    	    	int alt3 = 2;
    	    	try { DebugEnterSubRule(3);
    	    	try { DebugEnterDecision(3, decisionCanBacktrack[3]);

    	    	// The semicolon is optional. alt3 starts at 2, meaning skip, and becomes 1 only
    	    	// when the next token is SEMICOLON and synpred25 parses. Example: after PRINT 'a';
    	    	// the next token is SEMICOLON, so alt3 is 1 and it is consumed. After PRINT 'a'
    	    	// PRINT 'b', alt3 stays 2, nothing is consumed, and no error is raised.
    	    	int LA3_0 = input.LA(1);

    	    	if ((LA3_0 == SEMICOLON))
    	    	{
    	    	    int LA3_1 = input.LA(2);

    	    	    if ((EvaluatePredicate(synpred25_TransactSQL_fragment)))
    	    	    {
    	    	        alt3 = 1;
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(3); }
    	    	switch (alt3)
    	    	{
    	    	    case 1:
    	    	    	// TransactSQL.g:365:2: ( SEMICOLON )=> SEMICOLON
    	    	    	{
    	    	    	// Match checks that the token type is SEMICOLON and consumes it. During
    	    	    	// backtracking a mismatch sets state.failed, which the same line turns
    	    	    	// into an early return.
    	    	    	Match(input,SEMICOLON,Follow._SEMICOLON_in_statements531); if (state.failed) return;

    	    	    	}
    	    	    	break;

    	    	}
    	    	} finally { DebugExitSubRule(3); }


    	    }

    	}
        catch (RecognitionException re)
    	{
    		// ReportError records the syntax error. Recover then consumes tokens until it reaches
    		// one in the recovery set built from the follow stack. The rule returns normally, so
    		// the caller can go on to the next statement.
    		ReportError(re);
    		Recover(input,re);
    	}
        finally
    	{
    	    // Always runs, keeping EnterRule and LeaveRule balanced for rule 2.
    	    LeaveRule("statements", 2);
    	}

        return ;
    }
    // $ANTLR end "statements"

    // $ANTLR start "service_broker_clause"
    // TransactSQL.g:556:1: service_broker_clause : ( ( begin_dialog_conversation_clause )=> begin_dialog_conversation_clause | ( send_conversation_clause )=> send_conversation_clause | ( end_conversation_clause )=> end_conversation_clause | ( receive_conversation_clause )=> receive_conversation_clause );
    [GrammarRule("service_broker_clause")]
    private void service_broker_clause()
    {
    	// Registers entry into rule 3, which chooses among the four Service Broker conversation
    	// statements. It is balanced by the LeaveRule in the finally block.
    	EnterRule("service_broker_clause", 3);

    	try
    	{
    	    // TransactSQL.g:557:3: ( ( begin_dialog_conversation_clause )=> begin_dialog_conversation_clause | ( send_conversation_clause )=> send_conversation_clause | ( end_conversation_clause )=> end_conversation_clause | ( receive_conversation_clause )=> receive_conversation_clause )
    	    int alt4 = 4;
    	    try { DebugEnterDecision(4, decisionCanBacktrack[4]);
    	    // The choice uses the first token type and, for identifiers, the type of the second
    	    // token as well. BEGIN, SEND and WAITFOR are distinguished both by their text and by
    	    // what follows them.
    	    int LA4_0 = input.LA(1);

    	    if ((LA4_0 == NonQuotedIdentifier))
    	    {
    	        int LA4_1 = input.LA(2);

    	        // An identifier with text BEGIN followed by another NonQuotedIdentifier is taken
    	        // as begin dialog, once synpred26 confirms that begin_dialog_conversation_clause
    	        // parses.
    	        if ((LA4_1 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN")) && (EvaluatePredicate(synpred26_TransactSQL_fragment))))
    	        {
    	            alt4 = 1;
    	        }
    	        else if ((LA4_1 == ON) && ((EvaluatePredicate(synpred27_TransactSQL_fragment)) && (EvaluatePredicate(synpred27_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEND"))))
    	        {
    	            // Example: for SEND ON ..., LT(1) has text SEND and LA(2) is ON, so if
    	            // synpred27 parses, alt4 becomes 2 and send_conversation_clause runs.
    	            alt4 = 2;
    	        }
    	        else if ((LA4_1 == LPAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WAITFOR")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WAITFOR")) && (EvaluatePredicate(synpred29_TransactSQL_fragment))))
    	        {
    	            // An identifier with text WAITFOR followed by LPAREN is one of two ways into
    	            // receive_conversation_clause. The other is a RECEIVE token, handled below.
    	            alt4 = 4;
    	        }
    	        else
    	        {
    	            // An identifier whose text and following token fit none of the three patterns
    	            // ends here. For example, SEND followed by LPAREN matches no branch, since
    	            // SEND is only accepted before ON.
    	            if (state.backtracking > 0) {state.failed = true; return ;}
    	            NoViableAltException nvae = new NoViableAltException("", 4, 1, input);

    	            DebugRecognitionException(nvae);
    	            throw nvae;
    	        }
    	    }
    	    else if ((LA4_0 == END) && (EvaluatePredicate(synpred28_TransactSQL_fragment)))
    	    {
    	        // An END token is parsed as end conversation only when synpred28 parses. Otherwise
    	        // it falls through to the error branch for state 0.
    	        alt4 = 3;
    	    }
    	    else if ((LA4_0 == RECEIVE) && (EvaluatePredicate(synpred29_TransactSQL_fragment)))
    	    {
    	        // A RECEIVE token leads to the same receive rule as the WAITFOR ( form above.
    	        alt4 = 4;
    	    }
    	    else
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        NoViableAltException nvae = new NoViableAltException("", 4, 0, input);

    	        DebugRecognitionException(nvae);
    	        throw nvae;
    	    }
    	    } finally { DebugExitDecision(4); }
    	    // Each case pushes the call-site follow set, calls the chosen clause rule, and pops
    	    // the set. A speculative failure returns at once with state.failed still set.
    	    switch (alt4)
    	    {
    	        case 1:
    	        	// TransactSQL.g:557:6: ( begin_dialog_conversation_clause )=> begin_dialog_conversation_clause
    	        	{
    	        	PushFollow(Follow._begin_dialog_conversation_clause_in_service_broker_clause556);
    	        	begin_dialog_conversation_clause();

    	        	PopFollow();
    	        	if (state.failed) return ;

    	        	}
    	        	break;
    	        case 2:
    	        	// TransactSQL.g:559:5: ( send_conversation_clause )=> send_conversation_clause
    	        	{
    	        	PushFollow(Follow._send_conversation_clause_in_service_broker_clause567);
    	        	send_conversation_clause();

    	        	PopFollow();
    	        	if (state.failed) return ;

    	        	}
    	        	break;
    	        case 3:
    	        	// TransactSQL.g:562:5: ( end_conversation_clause )=> end_conversation_clause
    	        	{
    	        	PushFollow(Follow._end_conversation_clause_in_service_broker_clause578);
    	        	end_conversation_clause();

    	        	PopFollow();
    	        	if (state.failed) return ;

    	        	}
    	        	break;
    	        case 4:
    	        	// TransactSQL.g:565:5: ( receive_conversation_clause )=> receive_conversation_clause
    	        	{
    	        	PushFollow(Follow._receive_conversation_clause_in_service_broker_clause592);
    	        	receive_conversation_clause();

    	        	PopFollow();
    	        	if (state.failed) return ;

    	        	}
    	        	break;

    	    }
    	}
        catch (RecognitionException re)
    	{
    		// As in statements, the error is reported and the input is resynchronised. The caller
    		// continues as if the clause had been parsed.
    		ReportError(re);
    		Recover(input,re);
    	}
        finally
    	{
    	    // Runs on every exit from rule 3, including the early returns taken while
    	    // backtracking.
    	    LeaveRule("service_broker_clause", 3);
    	}

        return ;
    }
    // $ANTLR end "service_broker_clause"
}
}
#pragma warning restore 162
#pragma warning restore 219
