/*
 * Recognises one permission name from the token stream as a single rule method of the partial
 * TransactSQLParser. The method first asks the dfa282 predictor which of 114 alternatives fits the
 * upcoming tokens, then walks that alternative in order: plain tokens are consumed with Match, and
 * nested rules such as alter_key or server_key are called between PushFollow and PopFollow. All
 * steps share the parser's state object, and after each one a set state.failed makes the method
 * return at once, leaving the tokens already consumed behind. A RecognitionException from
 * prediction or matching is reported and recovered from inside the method, so it does not reach
 * the caller. The finally blocks make EnterRule/LeaveRule and DebugEnterRule/DebugExitRule pair up
 * on every exit path.
 */
#pragma warning disable

using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using ArrayList = System.Collections.ArrayList;
using IList = System.Collections.IList;
using Stack = System.Collections.Stack;



namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public  partial class TransactSQLParser : BaseParser
    {
    #region Rules

    /// <summary>
    /// The string permissions_string is repeated in the attribute, in EnterRule, LeaveRule,
    /// DebugEnterRule and DebugExitRule. Keep all five the same if the rule is renamed.
    /// </summary>
    [GrammarRule("permissions_string")]
    private void permissions_string()
    {
        // Paired with LeaveRule in the finally further down. An early return on state.failed still
        // passes through that finally, so every exit after this call closes the rule.
        EnterRule("permissions_string", EXPLICIT);
        try 
        {
        // Paired with DebugExitRule in the outermost finally. DebugExitRule therefore runs even
        // when a case returns early or when ReportError and Recover have handled an error.
        DebugEnterRule(GrammarFileName, "permissions_string");
        // The DebugLocation calls throughout the method report positions to the debugging hooks.
        // They do not change what is matched or consumed.
        DebugLocation(1520, 2);
        try
        {
            // The starting value is never used. Either Predict assigns a new value, or its
            // exception is rethrown below and the switch is skipped.
            int alt282 = F_SERVERNAME;
            try 
            {
            // DebugEnterDecision and the DebugExitDecision in the finally bracket only the
            // prediction. The exit is reported even when Predict throws.
            DebugEnterDecision(282, false);

            try
            {
                // dfa282 chooses the alternative by looking ahead at the input before any token of
                // this rule is consumed. Many alternatives share their opening elements, such as
                // CREATE, VIEW, or alter_key followed by token type 9. The predictor has to tell
                // them apart using tokens past that shared prefix, so the case bodies below make
                // no further choice of their own.
                alt282 = dfa282.Predict((Antlr.Runtime.IIntStream)input);
            }
            catch (Antlr.Runtime.NoViableAltException nvae) {
                // Reports the failed prediction to the debugging hook before it propagates. The
                // rethrow sends it to the RecognitionException handler at the end of the method,
                // because NoViableAltException is a RecognitionException.
                DebugRecognitionException(nvae);
                throw;
            }
            }
            finally 
            {
                DebugExitDecision(282);
            }
            // There is no default branch. A prediction outside 1 to 114 leaves the switch without
            // consuming any token, and the method ends through its finally blocks.
            switch (alt282) 
            {
                // Alternative 1 is VIEW, token type 9, column_key, encryption_key, KEY,
                // definition_key. Alternative 5 matches the same first three elements and then
                // master_key instead of encryption_key. Changing either sequence can alter how
                // dfa282 separates the two.
                case 1:
                    DebugEnterAlt(1);
                    {
                        DebugLocation(1521, 5);
                        // Each token step pairs Match with a state.failed test. While
                        // backtracking, a mismatch sets state.failed instead of throwing.
                        // Returning at once keeps the later steps from consuming unrelated tokens.
                        // For example, a failure on the second step leaves one token consumed and
                        // skips all remaining steps.
                        this.Match((Antlr.Runtime.IIntStream)input, VIEW, Follow._VIEW_in_permissions_string4919); if (state.failed) return ;
                        DebugLocation(1521, 10);
                        // The Follow sets passed with token type 9 throughout this method are the
                        // fields named _ANY_…; the number itself is used as given.
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string4921); if (state.failed) return ;
                        DebugLocation(1521, 16);
                        // PushFollow records which tokens may follow the nested rule here, for use
                        // in error recovery. PopFollow comes before the failure test, so the
                        // follow stack is balanced again even when column_key fails and the method
                        // returns early.
                        PushFollow(Follow._column_key_in_permissions_string4923);
                        column_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1521, 27);
                        PushFollow(Follow._encryption_key_in_permissions_string4925);
                        encryption_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1521, 41);
                        this.Match((Antlr.Runtime.IIntStream)input, KEY, Follow._KEY_in_permissions_string4927); if (state.failed) return ;
                        DebugLocation(1521, 45);
                        PushFollow(Follow._definition_key_in_permissions_string4929);
                        definition_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    // After a completed alternative the switch exits with all its tokens consumed.
                    // The method then runs LeaveRule, the final DebugLocation and DebugExitRule.
                    break;
                // Alternative 2 is alter_key, token type 9, DATABASE, scoped_key,
                // configuration_key. Alternatives 2, 4, 7, 17, 31 and 67 all start with alter_key,
                // token type 9, DATABASE and differ only in what follows.
                case 2:
                    DebugEnterAlt(2);
                    {
                        DebugLocation(1522, 5);
                        PushFollow(Follow._alter_key_in_permissions_string4949);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1522, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string4951); if (state.failed) return ;
                        DebugLocation(1522, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string4953); if (state.failed) return ;
                        DebugLocation(1522, 30);
                        PushFollow(Follow._scoped_key_in_permissions_string4955);
                        scoped_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1522, 40);
                        PushFollow(Follow._configuration_key_in_permissions_string4957);
                        configuration_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 3 is CREATE DATABASE, ddl_key, event_key, notification_key.
                // Alternative 91 is bare CREATE DATABASE, and alternative 13 is this sequence
                // without DATABASE. The prediction depends on the tokens after CREATE and after
                // DATABASE.
                case 3:
                    DebugEnterAlt(3);
                    {
                        DebugLocation(1523, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string4977); if (state.failed) return ;
                        DebugLocation(1523, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string4979); if (state.failed) return ;
                        DebugLocation(1523, 21);
                        PushFollow(Follow._ddl_key_in_permissions_string4981);
                        ddl_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1523, 29);
                        PushFollow(Follow._event_key_in_permissions_string4983);
                        event_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1523, 39);
                        PushFollow(Follow._notification_key_in_permissions_string4985);
                        notification_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 4 is alter_key, token type 9, DATABASE, event_key, notification_key.
                // Alternative 14 is the same without DATABASE. Alternative 7 shares the first four
                // elements and ends with session_key instead.
                case 4:
                    DebugEnterAlt(4);
                    {
                        DebugLocation(1524, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5005);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1524, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5007); if (state.failed) return ;
                        DebugLocation(1524, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string5009); if (state.failed) return ;
                        DebugLocation(1524, 30);
                        PushFollow(Follow._event_key_in_permissions_string5011);
                        event_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1524, 40);
                        PushFollow(Follow._notification_key_in_permissions_string5013);
                        notification_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 5 is VIEW, token type 9, column_key, master_key, KEY,
                // definition_key. It is the master_key counterpart of alternative 1. Alternative
                // 15 has the same middle part, led by alter_key and without the trailing
                // definition_key.
                case 5:
                    DebugEnterAlt(5);
                    {
                        DebugLocation(1525, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, VIEW, Follow._VIEW_in_permissions_string5035); if (state.failed) return ;
                        DebugLocation(1525, 10);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5037); if (state.failed) return ;
                        DebugLocation(1525, 16);
                        PushFollow(Follow._column_key_in_permissions_string5039);
                        column_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1525, 27);
                        PushFollow(Follow._master_key_in_permissions_string5041);
                        master_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1525, 38);
                        this.Match((Antlr.Runtime.IIntStream)input, KEY, Follow._KEY_in_permissions_string5043); if (state.failed) return ;
                        DebugLocation(1525, 42);
                        PushFollow(Follow._definition_key_in_permissions_string5045);
                        definition_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 6 is alter_key, token type 9, external_key, file_key, format_key.
                // Alternative 11 shares the first three elements and continues with data_key and
                // SOURCE. Both rely on the lookahead past external_key.
                case 6:
                    DebugEnterAlt(6);
                    {
                        DebugLocation(1526, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5065);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1526, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5067); if (state.failed) return ;
                        DebugLocation(1526, 21);
                        PushFollow(Follow._external_key_in_permissions_string5069);
                        external_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1526, 31);
                        PushFollow(Follow._file_key_in_permissions_string5071);
                        file_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1526, 40);
                        PushFollow(Follow._format_key_in_permissions_string5073);
                        format_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 7 is alter_key, token type 9, DATABASE, event_key, session_key.
                // Alternative 24 is the same sequence without DATABASE. Here a failure in
                // session_key returns after four elements have already been consumed.
                case 7:
                    DebugEnterAlt(7);
                    {
                        DebugLocation(1527, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5093);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1527, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5095); if (state.failed) return ;
                        DebugLocation(1527, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string5097); if (state.failed) return ;
                        DebugLocation(1527, 30);
                        PushFollow(Follow._event_key_in_permissions_string5099);
                        event_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1527, 40);
                        PushFollow(Follow._session_key_in_permissions_string5101);
                        session_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 8 is alter_key, token type 9, REMOTE, service_key, binding_key.
                // Alternative 20 is the CREATE form of the REMOTE sequence. Alternative 51 drops
                // REMOTE and binding_key and keeps only service_key after token type 9.
                case 8:
                    DebugEnterAlt(8);
                    {
                        DebugLocation(1528, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5121);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1528, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5123); if (state.failed) return ;
                        DebugLocation(1528, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, REMOTE, Follow._REMOTE_in_permissions_string5125); if (state.failed) return ;
                        DebugLocation(1528, 29);
                        PushFollow(Follow._service_key_in_permissions_string5127);
                        service_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1528, 39);
                        PushFollow(Follow._binding_key_in_permissions_string5129);
                        binding_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 9 is alter_key, token type 9, column_key, encryption_key, KEY.
                // Unlike alternative 1, it ends on the KEY token with no definition_key after it.
                case 9:
                    DebugEnterAlt(9);
                    {
                        DebugLocation(1529, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5149);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1529, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5151); if (state.failed) return ;
                        DebugLocation(1529, 21);
                        PushFollow(Follow._column_key_in_permissions_string5153);
                        column_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1529, 32);
                        PushFollow(Follow._encryption_key_in_permissions_string5155);
                        encryption_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1529, 46);
                        this.Match((Antlr.Runtime.IIntStream)input, KEY, Follow._KEY_in_permissions_string5157); if (state.failed) return ;

                    }
                    break;
                // Alternative 10 is CREATE, trace_key, event_key, notification_key. Alternative 78
                // pairs trace_key with alter_key instead. Alternative 13 has the same tail after
                // ddl_key.
                case 10:
                    DebugEnterAlt(10);
                    {
                        DebugLocation(1530, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string5175); if (state.failed) return ;
                        DebugLocation(1530, 12);
                        PushFollow(Follow._trace_key_in_permissions_string5177);
                        trace_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1530, 22);
                        PushFollow(Follow._event_key_in_permissions_string5179);
                        event_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1530, 32);
                        PushFollow(Follow._notification_key_in_permissions_string5181);
                        notification_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 11 is alter_key, token type 9, external_key, data_key, SOURCE. The
                // closing step is a plain token match, so a mismatch there is caught by Match, not
                // by a nested rule.
                case 11:
                    DebugEnterAlt(11);
                    {
                        DebugLocation(1531, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5201);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1531, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5203); if (state.failed) return ;
                        DebugLocation(1531, 21);
                        PushFollow(Follow._external_key_in_permissions_string5205);
                        external_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1531, 31);
                        PushFollow(Follow._data_key_in_permissions_string5207);
                        data_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1531, 40);
                        this.Match((Antlr.Runtime.IIntStream)input, SOURCE, Follow._SOURCE_in_permissions_string5209); if (state.failed) return ;

                    }
                    break;
                // Alternative 12 is subscribe_key, query_key, notifications_key. It is the only
                // alternative that opens with subscribe_key. It has no direct tokens, so any
                // failure comes from inside one of the three nested rules and is seen through the
                // state.failed test after each PopFollow.
                case 12:
                    DebugEnterAlt(12);
                    {
                        DebugLocation(1532, 5);
                        PushFollow(Follow._subscribe_key_in_permissions_string5225);
                        subscribe_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1532, 17);
                        PushFollow(Follow._query_key_in_permissions_string5227);
                        query_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1532, 27);
                        PushFollow(Follow._notifications_key_in_permissions_string5229);
                        notifications_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 13 is CREATE, ddl_key, event_key, notification_key. It is
                // alternative 3 without the DATABASE token. Alternative 10 differs only in
                // starting with trace_key.
                case 13:
                    DebugEnterAlt(13);
                    {
                        DebugLocation(1533, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string5247); if (state.failed) return ;
                        DebugLocation(1533, 12);
                        PushFollow(Follow._ddl_key_in_permissions_string5249);
                        ddl_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1533, 20);
                        PushFollow(Follow._event_key_in_permissions_string5251);
                        event_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1533, 30);
                        PushFollow(Follow._notification_key_in_permissions_string5253);
                        notification_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 14 is alter_key, token type 9, event_key, notification_key. It is
                // alternative 4 without DATABASE. Alternative 24 shares the first three elements
                // and ends in session_key.
                case 14:
                    DebugEnterAlt(14);
                    {
                        DebugLocation(1534, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5271);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1534, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5273); if (state.failed) return ;
                        DebugLocation(1534, 21);
                        PushFollow(Follow._event_key_in_permissions_string5275);
                        event_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1534, 31);
                        PushFollow(Follow._notification_key_in_permissions_string5277);
                        notification_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 15 is alter_key, token type 9, column_key, master_key, KEY. It
                // mirrors alternative 9, with master_key in place of encryption_key.
                case 15:
                    DebugEnterAlt(15);
                    {
                        DebugLocation(1535, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5297);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1535, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5299); if (state.failed) return ;
                        DebugLocation(1535, 21);
                        PushFollow(Follow._column_key_in_permissions_string5301);
                        column_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1535, 32);
                        PushFollow(Follow._master_key_in_permissions_string5303);
                        master_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1535, 43);
                        this.Match((Antlr.Runtime.IIntStream)input, KEY, Follow._KEY_in_permissions_string5305); if (state.failed) return ;

                    }
                    break;
                // Alternative 16 is alter_key, token type 9, application_key, role_key.
                // Alternatives 29 and 65 also end in role_key after the same opening, reached
                // through server_key or directly.
                case 16:
                    DebugEnterAlt(16);
                    {
                        DebugLocation(1536, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5323);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1536, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5325); if (state.failed) return ;
                        DebugLocation(1536, 21);
                        PushFollow(Follow._application_key_in_permissions_string5327);
                        application_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1536, 33);
                        PushFollow(Follow._role_key_in_permissions_string5329);
                        role_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 17 is alter_key, token type 9, DATABASE, ddl_key, TRIGGER. It is the
                // only sequence here that ends in the TRIGGER token.
                case 17:
                    DebugEnterAlt(17);
                    {
                        DebugLocation(1537, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5349);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1537, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5351); if (state.failed) return ;
                        DebugLocation(1537, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string5353); if (state.failed) return ;
                        DebugLocation(1537, 30);
                        PushFollow(Follow._ddl_key_in_permissions_string5355);
                        ddl_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1537, 38);
                        this.Match((Antlr.Runtime.IIntStream)input, TRIGGER, Follow._TRIGGER_in_permissions_string5357); if (state.failed) return ;

                    }
                    break;
                // Alternative 18 is alter_key, token type 9, fulltext_key, catalog_key.
                // Alternative 35 has the same two-rule tail after CREATE.
                case 18:
                    DebugEnterAlt(18);
                    {
                        DebugLocation(1538, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5375);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1538, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5377); if (state.failed) return ;
                        DebugLocation(1538, 21);
                        PushFollow(Follow._fulltext_key_in_permissions_string5379);
                        fulltext_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1538, 33);
                        PushFollow(Follow._catalog_key_in_permissions_string5381);
                        catalog_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 19 is alter_key, token type 9, security_key, policy_key. It is the
                // only alternative that uses security_key or policy_key.
                case 19:
                    DebugEnterAlt(19);
                    {
                        DebugLocation(1539, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5399);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1539, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5401); if (state.failed) return ;
                        DebugLocation(1539, 21);
                        PushFollow(Follow._security_key_in_permissions_string5403);
                        security_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1539, 32);
                        PushFollow(Follow._policy_key_in_permissions_string5405);
                        policy_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 20 is CREATE, REMOTE, service_key, binding_key. It is the CREATE
                // form of alternative 8. Alternative 84 is CREATE followed by service_key alone,
                // and the second token decides between the two.
                case 20:
                    DebugEnterAlt(20);
                    {
                        DebugLocation(1540, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string5423); if (state.failed) return ;
                        DebugLocation(1540, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, REMOTE, Follow._REMOTE_in_permissions_string5425); if (state.failed) return ;
                        DebugLocation(1540, 20);
                        PushFollow(Follow._service_key_in_permissions_string5427);
                        service_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1540, 30);
                        PushFollow(Follow._binding_key_in_permissions_string5429);
                        binding_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 21 is alter_key, token type 9, availability_key, GROUP. Alternative
                // 39 uses the same availability_key and GROUP tail after CREATE.
                case 21:
                    DebugEnterAlt(21);
                    {
                        DebugLocation(1541, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5447);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1541, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5449); if (state.failed) return ;
                        DebugLocation(1541, 21);
                        PushFollow(Follow._availability_key_in_permissions_string5451);
                        availability_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1541, 38);
                        this.Match((Antlr.Runtime.IIntStream)input, GROUP, Follow._GROUP_in_permissions_string5453); if (state.failed) return ;

                    }
                    break;
                // Alternative 22 is external_key, access_key, assembly_key. It starts with a
                // nested rule instead of a token. Alternatives 47, 61 and 74 also end in
                // assembly_key, after other openings.
                case 22:
                    DebugEnterAlt(22);
                    {
                        DebugLocation(1542, 5);
                        PushFollow(Follow._external_key_in_permissions_string5469);
                        external_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1542, 19);
                        PushFollow(Follow._access_key_in_permissions_string5471);
                        access_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1542, 30);
                        PushFollow(Follow._assembly_key_in_permissions_string5473);
                        assembly_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 23 is EXECUTE, token type 9, external_key, script_key. Alternative
                // 110 is bare EXECUTE, so the prediction depends on whether token type 9 follows
                // EXECUTE.
                case 23:
                    DebugEnterAlt(23);
                    {
                        DebugLocation(1543, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, EXECUTE, Follow._EXECUTE_in_permissions_string5491); if (state.failed) return ;
                        DebugLocation(1543, 13);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5493); if (state.failed) return ;
                        DebugLocation(1543, 19);
                        PushFollow(Follow._external_key_in_permissions_string5495);
                        external_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1543, 29);
                        PushFollow(Follow._script_key_in_permissions_string5497);
                        script_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 24 is alter_key, token type 9, event_key, session_key. It is
                // alternative 7 without DATABASE.
                case 24:
                    DebugEnterAlt(24);
                    {
                        DebugLocation(1544, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5515);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1544, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5517); if (state.failed) return ;
                        DebugLocation(1544, 21);
                        PushFollow(Follow._event_key_in_permissions_string5519);
                        event_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1544, 31);
                        PushFollow(Follow._session_key_in_permissions_string5521);
                        session_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 25 is alter_key, token type 9, linked_key, server_key. Here
                // server_key comes last. In alternatives 28 and 29 it directly follows token type
                // 9.
                case 25:
                    DebugEnterAlt(25);
                    {
                        DebugLocation(1545, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5539);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1545, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5541); if (state.failed) return ;
                        DebugLocation(1545, 21);
                        PushFollow(Follow._linked_key_in_permissions_string5543);
                        linked_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1545, 32);
                        PushFollow(Follow._server_key_in_permissions_string5545);
                        server_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 26 is alter_key, token type 9, message_key, type_key. Alternative 45
                // has the same two-rule tail after CREATE. Alternative 94 is CREATE with type_key
                // alone.
                case 26:
                    DebugEnterAlt(26);
                    {
                        DebugLocation(1546, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5563);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1546, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5565); if (state.failed) return ;
                        DebugLocation(1546, 21);
                        PushFollow(Follow._message_key_in_permissions_string5567);
                        message_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1546, 33);
                        PushFollow(Follow._type_key_in_permissions_string5569);
                        type_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 27 is administer_key, BULK, operations_key. It is the only
                // alternative that opens with administer_key. Its middle step is a plain token
                // match.
                case 27:
                    DebugEnterAlt(27);
                    {
                        DebugLocation(1547, 5);
                        PushFollow(Follow._administer_key_in_permissions_string5585);
                        administer_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1547, 20);
                        this.Match((Antlr.Runtime.IIntStream)input, BULK, Follow._BULK_in_permissions_string5587); if (state.failed) return ;
                        DebugLocation(1547, 25);
                        PushFollow(Follow._operations_key_in_permissions_string5589);
                        operations_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 28 is alter_key, token type 9, server_key, audit_key. Alternative 29
                // shares the first three elements and ends in role_key, so the two are separated
                // by the tokens after server_key.
                case 28:
                    DebugEnterAlt(28);
                    {
                        DebugLocation(1548, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5607);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1548, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5609); if (state.failed) return ;
                        DebugLocation(1548, 21);
                        PushFollow(Follow._server_key_in_permissions_string5611);
                        server_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1548, 32);
                        PushFollow(Follow._audit_key_in_permissions_string5613);
                        audit_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 29 is alter_key, token type 9, server_key, role_key. Alternative 50
                // places the same server_key and role_key pair after CREATE.
                case 29:
                    DebugEnterAlt(29);
                    {
                        DebugLocation(1549, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5631);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1549, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5633); if (state.failed) return ;
                        DebugLocation(1549, 21);
                        PushFollow(Follow._server_key_in_permissions_string5635);
                        server_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1549, 32);
                        PushFollow(Follow._role_key_in_permissions_string5637);
                        role_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 30 is alter_key, token type 9, asymmetric_key, KEY. Alternative 52
                // is the CREATE form. Alternative 34 is the symmetric_key counterpart.
                case 30:
                    DebugEnterAlt(30);
                    {
                        DebugLocation(1550, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5655);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1550, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5657); if (state.failed) return ;
                        DebugLocation(1550, 21);
                        PushFollow(Follow._asymmetric_key_in_permissions_string5659);
                        asymmetric_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1550, 36);
                        this.Match((Antlr.Runtime.IIntStream)input, KEY, Follow._KEY_in_permissions_string5661); if (state.failed) return ;

                    }
                    break;
                // Alternative 31 is alter_key, token type 9, DATABASE, audit_key. It shares
                // audit_key as the last element with alternative 28, but reaches it through
                // DATABASE instead of server_key.
                case 31:
                    DebugEnterAlt(31);
                    {
                        DebugLocation(1551, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5679);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1551, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5681); if (state.failed) return ;
                        DebugLocation(1551, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string5683); if (state.failed) return ;
                        DebugLocation(1551, 30);
                        PushFollow(Follow._audit_key_in_permissions_string5685);
                        audit_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 32 is CREATE, XML, SCHEMA, collection_key. Alternative 98 is CREATE
                // SCHEMA, and the second token, XML or SCHEMA, tells them apart.
                case 32:
                    DebugEnterAlt(32);
                    {
                        DebugLocation(1552, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string5703); if (state.failed) return ;
                        DebugLocation(1552, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, XML, Follow._XML_in_permissions_string5705); if (state.failed) return ;
                        DebugLocation(1552, 16);
                        this.Match((Antlr.Runtime.IIntStream)input, SCHEMA, Follow._SCHEMA_in_permissions_string5707); if (state.failed) return ;
                        DebugLocation(1552, 23);
                        PushFollow(Follow._collection_key_in_permissions_string5709);
                        collection_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 33 is kill_key, DATABASE, connection_key. It is the only alternative
                // that opens with kill_key. Alternative 42 also ends in connection_key.
                case 33:
                    DebugEnterAlt(33);
                    {
                        DebugLocation(1553, 5);
                        PushFollow(Follow._kill_key_in_permissions_string5725);
                        kill_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1553, 14);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string5727); if (state.failed) return ;
                        DebugLocation(1553, 23);
                        PushFollow(Follow._connection_key_in_permissions_string5729);
                        connection_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 34 is alter_key, token type 9, symmetric_key, KEY. Alternative 54 is
                // the CREATE form.
                case 34:
                    DebugEnterAlt(34);
                    {
                        DebugLocation(1554, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5747);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1554, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5749); if (state.failed) return ;
                        DebugLocation(1554, 21);
                        PushFollow(Follow._symmetric_key_in_permissions_string5751);
                        symmetric_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1554, 35);
                        this.Match((Antlr.Runtime.IIntStream)input, KEY, Follow._KEY_in_permissions_string5753); if (state.failed) return ;

                    }
                    break;
                // Alternative 35 is CREATE, fulltext_key, catalog_key. It is the CREATE
                // counterpart of alternative 18.
                case 35:
                    DebugEnterAlt(35);
                    {
                        DebugLocation(1555, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string5769); if (state.failed) return ;
                        DebugLocation(1555, 12);
                        PushFollow(Follow._fulltext_key_in_permissions_string5771);
                        fulltext_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1555, 24);
                        PushFollow(Follow._catalog_key_in_permissions_string5773);
                        catalog_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 36 is alter_key, server_key, state_key, with no token type 9 after
                // alter_key. The token after alter_key therefore separates it from alternatives 28
                // and 29. Alternative 53 has the same tail after VIEW.
                case 36:
                    DebugEnterAlt(36);
                    {
                        DebugLocation(1556, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5789);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1556, 15);
                        PushFollow(Follow._server_key_in_permissions_string5791);
                        server_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1556, 26);
                        PushFollow(Follow._state_key_in_permissions_string5793);
                        state_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 37 is SELECT, token type 5, USER, securables_key. The Follow fields
                // used with token type 5 are named _ALL_…. Alternative 113 is bare SELECT, so the
                // token after SELECT chooses between them.
                case 37:
                    DebugEnterAlt(37);
                    {
                        DebugLocation(1557, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, SELECT, Follow._SELECT_in_permissions_string5811); if (state.failed) return ;
                        DebugLocation(1557, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, 5, Follow._ALL_in_permissions_string5813); if (state.failed) return ;
                        DebugLocation(1557, 16);
                        this.Match((Antlr.Runtime.IIntStream)input, USER, Follow._USER_in_permissions_string5815); if (state.failed) return ;
                        DebugLocation(1557, 21);
                        PushFollow(Follow._securables_key_in_permissions_string5817);
                        securables_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 38 is alter_key, token type 9, certificate_key. Alternative 66 is
                // CREATE followed by certificate_key.
                case 38:
                    DebugEnterAlt(38);
                    {
                        DebugLocation(1558, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5833);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1558, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5835); if (state.failed) return ;
                        DebugLocation(1558, 21);
                        PushFollow(Follow._certificate_key_in_permissions_string5837);
                        certificate_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 39 is CREATE, availability_key, GROUP. It is the CREATE counterpart
                // of alternative 21 and ends on the GROUP token.
                case 39:
                    DebugEnterAlt(39);
                    {
                        DebugLocation(1559, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string5853); if (state.failed) return ;
                        DebugLocation(1559, 12);
                        PushFollow(Follow._availability_key_in_permissions_string5855);
                        availability_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1559, 29);
                        this.Match((Antlr.Runtime.IIntStream)input, GROUP, Follow._GROUP_in_permissions_string5857); if (state.failed) return ;

                    }
                    break;
                // Alternative 40 is impersonate_key, token type 9, login_key. Alternative 95 is
                // bare impersonate_key. Alternative 59 puts login_key after alter_key and token
                // type 9.
                case 40:
                    DebugEnterAlt(40);
                    {
                        DebugLocation(1560, 5);
                        PushFollow(Follow._impersonate_key_in_permissions_string5873);
                        impersonate_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1560, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5875); if (state.failed) return ;
                        DebugLocation(1560, 26);
                        PushFollow(Follow._login_key_in_permissions_string5877);
                        login_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 41 is VIEW, change_key, tracking_key. This is one of the VIEW
                // alternatives with no token type 9 after VIEW, along with 53, 58 and 72.
                case 41:
                    DebugEnterAlt(41);
                    {
                        DebugLocation(1561, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, VIEW, Follow._VIEW_in_permissions_string5893); if (state.failed) return ;
                        DebugLocation(1561, 10);
                        PushFollow(Follow._change_key_in_permissions_string5895);
                        change_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1561, 21);
                        PushFollow(Follow._tracking_key_in_permissions_string5897);
                        tracking_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 42 is alter_key, token type 9, connection_key. It is one of many
                // two-step tails after alter_key and token type 9. In these, the single nested
                // rule after token type 9 identifies the alternative.
                case 42:
                    DebugEnterAlt(42);
                    {
                        DebugLocation(1562, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5913);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1562, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5915); if (state.failed) return ;
                        DebugLocation(1562, 21);
                        PushFollow(Follow._connection_key_in_permissions_string5917);
                        connection_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 43 is alter_key, token type 9, credential_key. It is the only
                // alternative using credential_key.
                case 43:
                    DebugEnterAlt(43);
                    {
                        DebugLocation(1563, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5933);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1563, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5935); if (state.failed) return ;
                        DebugLocation(1563, 21);
                        PushFollow(Follow._credential_key_in_permissions_string5937);
                        credential_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 44 is alter_key, token type 9, dataspace_key. It is the only
                // alternative using dataspace_key.
                case 44:
                    DebugEnterAlt(44);
                    {
                        DebugLocation(1564, 5);
                        PushFollow(Follow._alter_key_in_permissions_string5953);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1564, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string5955); if (state.failed) return ;
                        DebugLocation(1564, 21);
                        PushFollow(Follow._dataspace_key_in_permissions_string5957);
                        dataspace_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 45 is CREATE, message_key, type_key. It is the CREATE counterpart of
                // alternative 26. It is also longer than alternative 94, which follows CREATE with
                // type_key directly.
                case 45:
                    DebugEnterAlt(45);
                    {
                        DebugLocation(1565, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string5973); if (state.failed) return ;
                        DebugLocation(1565, 12);
                        PushFollow(Follow._message_key_in_permissions_string5975);
                        message_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1565, 24);
                        PushFollow(Follow._type_key_in_permissions_string5977);
                        type_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 46 is authenticate_key, server_key. Alternative 87 is
                // authenticate_key alone, so what follows authenticate_key decides between them.
                case 46:
                    DebugEnterAlt(46);
                    {
                        DebugLocation(1566, 5);
                        PushFollow(Follow._authenticate_key_in_permissions_string5991);
                        authenticate_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1566, 23);
                        PushFollow(Follow._server_key_in_permissions_string5993);
                        server_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 47 is alter_key, token type 9, assembly_key. Alternative 74 is the
                // CREATE form.
                case 47:
                    DebugEnterAlt(47);
                    {
                        DebugLocation(1567, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6009);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1567, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6011); if (state.failed) return ;
                        DebugLocation(1567, 21);
                        PushFollow(Follow._assembly_key_in_permissions_string6013);
                        assembly_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 48 is alter_key, token type 9, contract_key. Alternative 75 is the
                // CREATE form.
                case 48:
                    DebugEnterAlt(48);
                    {
                        DebugLocation(1568, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6029);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1568, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6031); if (state.failed) return ;
                        DebugLocation(1568, 21);
                        PushFollow(Follow._contract_key_in_permissions_string6033);
                        contract_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 49 is alter_key, token type 9, endpoint_key. Alternative 81 is the
                // CREATE form.
                case 49:
                    DebugEnterAlt(49);
                    {
                        DebugLocation(1569, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6049);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1569, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6051); if (state.failed) return ;
                        DebugLocation(1569, 21);
                        PushFollow(Follow._endpoint_key_in_permissions_string6053);
                        endpoint_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 50 is CREATE, server_key, role_key. Alternative 92 is CREATE
                // followed by role_key directly.
                case 50:
                    DebugEnterAlt(50);
                    {
                        DebugLocation(1570, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6069); if (state.failed) return ;
                        DebugLocation(1570, 12);
                        PushFollow(Follow._server_key_in_permissions_string6071);
                        server_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1570, 24);
                        PushFollow(Follow._role_key_in_permissions_string6073);
                        role_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 51 is alter_key, token type 9, service_key. Alternative 8 inserts
                // REMOTE before service_key and adds binding_key after it.
                case 51:
                    DebugEnterAlt(51);
                    {
                        DebugLocation(1571, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6089);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1571, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6091); if (state.failed) return ;
                        DebugLocation(1571, 21);
                        PushFollow(Follow._service_key_in_permissions_string6093);
                        service_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 52 is CREATE, asymmetric_key, KEY. It ends on the KEY token, like
                // alternative 30.
                case 52:
                    DebugEnterAlt(52);
                    {
                        DebugLocation(1572, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6109); if (state.failed) return ;
                        DebugLocation(1572, 12);
                        PushFollow(Follow._asymmetric_key_in_permissions_string6111);
                        asymmetric_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1572, 27);
                        this.Match((Antlr.Runtime.IIntStream)input, KEY, Follow._KEY_in_permissions_string6113); if (state.failed) return ;

                    }
                    break;
                // Alternative 53 is VIEW, server_key, state_key. Alternative 36 has the same tail
                // after alter_key. Alternative 58 reaches state_key through DATABASE instead.
                case 53:
                    DebugEnterAlt(53);
                    {
                        DebugLocation(1573, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, VIEW, Follow._VIEW_in_permissions_string6129); if (state.failed) return ;
                        DebugLocation(1573, 10);
                        PushFollow(Follow._server_key_in_permissions_string6131);
                        server_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1573, 21);
                        PushFollow(Follow._state_key_in_permissions_string6133);
                        state_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 54 is CREATE, symmetric_key, KEY. It is the CREATE counterpart of
                // alternative 34.
                case 54:
                    DebugEnterAlt(54);
                    {
                        DebugLocation(1574, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6149); if (state.failed) return ;
                        DebugLocation(1574, 12);
                        PushFollow(Follow._symmetric_key_in_permissions_string6151);
                        symmetric_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1574, 26);
                        this.Match((Antlr.Runtime.IIntStream)input, KEY, Follow._KEY_in_permissions_string6153); if (state.failed) return ;

                    }
                    break;
                // Alternative 55 is connect_key, token type 9, DATABASE. connect_key opens four
                // alternatives: 55, 57, 79 and the bare 103. They are told apart by the token
                // after connect_key, or by the absence of one.
                case 55:
                    DebugEnterAlt(55);
                    {
                        DebugLocation(1575, 5);
                        PushFollow(Follow._connect_key_in_permissions_string6169);
                        connect_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1575, 17);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6171); if (state.failed) return ;
                        DebugLocation(1575, 23);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string6173); if (state.failed) return ;

                    }
                    break;
                // Alternative 56 is alter_key, token type 9, route_key. Alternative 90 is the
                // CREATE form.
                case 56:
                    DebugEnterAlt(56);
                    {
                        DebugLocation(1576, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6189);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1576, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6191); if (state.failed) return ;
                        DebugLocation(1576, 21);
                        PushFollow(Follow._route_key_in_permissions_string6193);
                        route_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 57 is connect_key, REPLICATION. It is the only alternative ending in
                // the REPLICATION token.
                case 57:
                    DebugEnterAlt(57);
                    {
                        DebugLocation(1577, 5);
                        PushFollow(Follow._connect_key_in_permissions_string6207);
                        connect_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1577, 17);
                        this.Match((Antlr.Runtime.IIntStream)input, REPLICATION, Follow._REPLICATION_in_permissions_string6209); if (state.failed) return ;

                    }
                    break;
                // Alternative 58 is VIEW, DATABASE, state_key. Alternative 86 is VIEW, token type
                // 9, DATABASE, so the second token, DATABASE or type 9, tells the two apart.
                case 58:
                    DebugEnterAlt(58);
                    {
                        DebugLocation(1578, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, VIEW, Follow._VIEW_in_permissions_string6225); if (state.failed) return ;
                        DebugLocation(1578, 10);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string6227); if (state.failed) return ;
                        DebugLocation(1578, 19);
                        PushFollow(Follow._state_key_in_permissions_string6229);
                        state_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 59 is alter_key, token type 9, login_key. Alternative 40 has the
                // same login_key tail after impersonate_key.
                case 59:
                    DebugEnterAlt(59);
                    {
                        DebugLocation(1579, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6245);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1579, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6247); if (state.failed) return ;
                        DebugLocation(1579, 21);
                        PushFollow(Follow._login_key_in_permissions_string6249);
                        login_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 60 is alter_key, resources_key, with no token type 9. Like
                // alternatives 36, 68 and 78, it goes straight from alter_key into another nested
                // rule.
                case 60:
                    DebugEnterAlt(60);
                    {
                        DebugLocation(1580, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6263);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1580, 15);
                        PushFollow(Follow._resources_key_in_permissions_string6265);
                        resources_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 61 is unsafe_key, assembly_key. It is the only alternative that
                // opens with unsafe_key.
                case 61:
                    DebugEnterAlt(61);
                    {
                        DebugLocation(1581, 5);
                        PushFollow(Follow._unsafe_key_in_permissions_string6279);
                        unsafe_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1581, 17);
                        PushFollow(Follow._assembly_key_in_permissions_string6281);
                        assembly_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 62 is VIEW, token type 9, definition_key. Alternative 72 is VIEW and
                // definition_key without the token in between. Alternatives 1 and 5 also end in
                // definition_key, after a longer path.
                case 62:
                    DebugEnterAlt(62);
                    {
                        DebugLocation(1582, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, VIEW, Follow._VIEW_in_permissions_string6297); if (state.failed) return ;
                        DebugLocation(1582, 10);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6299); if (state.failed) return ;
                        DebugLocation(1582, 16);
                        PushFollow(Follow._definition_key_in_permissions_string6301);
                        definition_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 63 is take_key, ownership_key. It is the only alternative that opens
                // with take_key.
                case 63:
                    DebugEnterAlt(63);
                    {
                        DebugLocation(1583, 5);
                        PushFollow(Follow._take_key_in_permissions_string6315);
                        take_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1583, 14);
                        PushFollow(Follow._ownership_key_in_permissions_string6317);
                        ownership_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 64 is alter_key, token type 9, mask_key. Alternative 107 uses
                // unmask_key alone, as a separate rule.
                case 64:
                    DebugEnterAlt(64);
                    {
                        DebugLocation(1584, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6333);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1584, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6335); if (state.failed) return ;
                        DebugLocation(1584, 21);
                        PushFollow(Follow._mask_key_in_permissions_string6337);
                        mask_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 65 is alter_key, token type 9, role_key. It is the shortest of the
                // role_key endings that follow alter_key; the others are alternatives 16 and 29.
                case 65:
                    DebugEnterAlt(65);
                    {
                        DebugLocation(1585, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6353);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1585, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6355); if (state.failed) return ;
                        DebugLocation(1585, 21);
                        PushFollow(Follow._role_key_in_permissions_string6357);
                        role_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 66 is CREATE, certificate_key. It is the CREATE counterpart of
                // alternative 38.
                case 66:
                    DebugEnterAlt(66);
                    {
                        DebugLocation(1586, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6371); if (state.failed) return ;
                        DebugLocation(1586, 12);
                        PushFollow(Follow._certificate_key_in_permissions_string6373);
                        certificate_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 67 is alter_key, token type 9, DATABASE. It stops where the five
                // longer DATABASE alternatives (2, 4, 7, 17 and 31) continue. The input after
                // DATABASE must fit none of their tails for this one to apply.
                case 67:
                    DebugEnterAlt(67);
                    {
                        DebugLocation(1587, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6389);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1587, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6391); if (state.failed) return ;
                        DebugLocation(1587, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string6393); if (state.failed) return ;

                    }
                    break;
                // Alternative 68 is alter_key, settings_key. This is another form with no token
                // type 9 after alter_key.
                case 68:
                    DebugEnterAlt(68);
                    {
                        DebugLocation(1588, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6407);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1588, 15);
                        PushFollow(Follow._settings_key_in_permissions_string6409);
                        settings_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 69 is control_key, server_key. Alternative 102 is control_key alone.
                case 69:
                    DebugEnterAlt(69);
                    {
                        DebugLocation(1589, 5);
                        PushFollow(Follow._control_key_in_permissions_string6423);
                        control_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1589, 17);
                        PushFollow(Follow._server_key_in_permissions_string6425);
                        server_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 70 is alter_key, token type 9, SCHEMA. It ends on a plain token.
                // Alternative 98 ends on SCHEMA after CREATE.
                case 70:
                    DebugEnterAlt(70);
                    {
                        DebugLocation(1590, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6441);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1590, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6443); if (state.failed) return ;
                        DebugLocation(1590, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, SCHEMA, Follow._SCHEMA_in_permissions_string6445); if (state.failed) return ;

                    }
                    break;
                // Alternative 71 is CREATE, aggregate_key. Like alternatives 74 to 77, it is
                // CREATE followed by exactly one nested rule, so the nested rule alone identifies
                // the alternative.
                case 71:
                    DebugEnterAlt(71);
                    {
                        DebugLocation(1591, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6459); if (state.failed) return ;
                        DebugLocation(1591, 12);
                        PushFollow(Follow._aggregate_key_in_permissions_string6461);
                        aggregate_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 72 is VIEW, definition_key. It is the short form of alternative 62.
                case 72:
                    DebugEnterAlt(72);
                    {
                        DebugLocation(1592, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, VIEW, Follow._VIEW_in_permissions_string6475); if (state.failed) return ;
                        DebugLocation(1592, 10);
                        PushFollow(Follow._definition_key_in_permissions_string6477);
                        definition_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 73 is backup_key, DATABASE. Alternative 83 pairs backup_key with
                // log_key instead, so the element after backup_key chooses.
                case 73:
                    DebugEnterAlt(73);
                    {
                        DebugLocation(1593, 5);
                        PushFollow(Follow._backup_key_in_permissions_string6491);
                        backup_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1593, 16);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string6493); if (state.failed) return ;

                    }
                    break;
                // Alternative 74 is CREATE, assembly_key.
                case 74:
                    DebugEnterAlt(74);
                    {
                        DebugLocation(1594, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6507); if (state.failed) return ;
                        DebugLocation(1594, 12);
                        PushFollow(Follow._assembly_key_in_permissions_string6509);
                        assembly_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 75 is CREATE, contract_key.
                case 75:
                    DebugEnterAlt(75);
                    {
                        DebugLocation(1595, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6523); if (state.failed) return ;
                        DebugLocation(1595, 12);
                        PushFollow(Follow._contract_key_in_permissions_string6525);
                        contract_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 76 is CREATE, function_key.
                case 76:
                    DebugEnterAlt(76);
                    {
                        DebugLocation(1596, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6539); if (state.failed) return ;
                        DebugLocation(1596, 12);
                        PushFollow(Follow._function_key_in_permissions_string6541);
                        function_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 77 is CREATE, sequence_key.
                case 77:
                    DebugEnterAlt(77);
                    {
                        DebugLocation(1597, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6555); if (state.failed) return ;
                        DebugLocation(1597, 12);
                        PushFollow(Follow._sequence_key_in_permissions_string6557);
                        sequence_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 78 is alter_key, trace_key, with no token type 9. Alternative 10
                // also uses trace_key, after CREATE.
                case 78:
                    DebugEnterAlt(78);
                    {
                        DebugLocation(1598, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6571);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1598, 15);
                        PushFollow(Follow._trace_key_in_permissions_string6573);
                        trace_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 79 is connect_key, sql_key. This is the connect_key form that
                // continues into a nested rule instead of a token.
                case 79:
                    DebugEnterAlt(79);
                    {
                        DebugLocation(1599, 5);
                        PushFollow(Follow._connect_key_in_permissions_string6587);
                        connect_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1599, 17);
                        PushFollow(Follow._sql_key_in_permissions_string6589);
                        sql_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 80 is CREATE, token type 9, DATABASE. Alternatives 3 and 91 reach
                // DATABASE directly after CREATE, so the second token decides.
                case 80:
                    DebugEnterAlt(80);
                    {
                        DebugLocation(1600, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6605); if (state.failed) return ;
                        DebugLocation(1600, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6607); if (state.failed) return ;
                        DebugLocation(1600, 18);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string6609); if (state.failed) return ;

                    }
                    break;
                // Alternative 81 is CREATE, endpoint_key.
                case 81:
                    DebugEnterAlt(81);
                    {
                        DebugLocation(1601, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6623); if (state.failed) return ;
                        DebugLocation(1601, 12);
                        PushFollow(Follow._endpoint_key_in_permissions_string6625);
                        endpoint_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 82 is alter_key, token type 9, USER. It ends on a plain token.
                case 82:
                    DebugEnterAlt(82);
                    {
                        DebugLocation(1602, 5);
                        PushFollow(Follow._alter_key_in_permissions_string6641);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1602, 15);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6643); if (state.failed) return ;
                        DebugLocation(1602, 21);
                        this.Match((Antlr.Runtime.IIntStream)input, USER, Follow._USER_in_permissions_string6645); if (state.failed) return ;

                    }
                    break;
                // Alternative 83 is backup_key, log_key.
                case 83:
                    DebugEnterAlt(83);
                    {
                        DebugLocation(1603, 5);
                        PushFollow(Follow._backup_key_in_permissions_string6659);
                        backup_key();
                        PopFollow();
                        if (state.failed) return ;
                        DebugLocation(1603, 16);
                        PushFollow(Follow._log_key_in_permissions_string6661);
                        log_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 84 is CREATE, service_key.
                case 84:
                    DebugEnterAlt(84);
                    {
                        DebugLocation(1604, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6675); if (state.failed) return ;
                        DebugLocation(1604, 12);
                        PushFollow(Follow._service_key_in_permissions_string6677);
                        service_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 85 is CREATE, synonym_key.
                case 85:
                    DebugEnterAlt(85);
                    {
                        DebugLocation(1605, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6691); if (state.failed) return ;
                        DebugLocation(1605, 12);
                        PushFollow(Follow._synonym_key_in_permissions_string6693);
                        synonym_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 86 is VIEW, token type 9, DATABASE. It consists of three plain token
                // matches and no nested rule, so nothing is pushed on the follow stack.
                case 86:
                    DebugEnterAlt(86);
                    {
                        DebugLocation(1606, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, VIEW, Follow._VIEW_in_permissions_string6709); if (state.failed) return ;
                        DebugLocation(1606, 10);
                        this.Match((Antlr.Runtime.IIntStream)input, 9, Follow._ANY_in_permissions_string6711); if (state.failed) return ;
                        DebugLocation(1606, 16);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string6713); if (state.failed) return ;

                    }
                    break;
                // Alternative 87 is authenticate_key alone. It is the short form of alternative
                // 46.
                case 87:
                    DebugEnterAlt(87);
                    {
                        DebugLocation(1607, 5);
                        PushFollow(Follow._authenticate_key_in_permissions_string6725);
                        authenticate_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 88 is CREATE, PROCEDURE. It consists of two token matches and no
                // nested rule.
                case 88:
                    DebugEnterAlt(88);
                    {
                        DebugLocation(1608, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6739); if (state.failed) return ;
                        DebugLocation(1608, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, PROCEDURE, Follow._PROCEDURE_in_permissions_string6741); if (state.failed) return ;

                    }
                    break;
                // Alternative 89 is CREATE, queue_key.
                case 89:
                    DebugEnterAlt(89);
                    {
                        DebugLocation(1609, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6755); if (state.failed) return ;
                        DebugLocation(1609, 12);
                        PushFollow(Follow._queue_key_in_permissions_string6757);
                        queue_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 90 is CREATE, route_key.
                case 90:
                    DebugEnterAlt(90);
                    {
                        DebugLocation(1610, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6771); if (state.failed) return ;
                        DebugLocation(1610, 12);
                        PushFollow(Follow._route_key_in_permissions_string6773);
                        route_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 91 is CREATE, DATABASE. It is the shortest of the CREATE DATABASE
                // forms; alternative 3 continues with ddl_key after the same two tokens.
                case 91:
                    DebugEnterAlt(91);
                    {
                        DebugLocation(1611, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6787); if (state.failed) return ;
                        DebugLocation(1611, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, DATABASE, Follow._DATABASE_in_permissions_string6789); if (state.failed) return ;

                    }
                    break;
                // Alternative 92 is CREATE, role_key.
                case 92:
                    DebugEnterAlt(92);
                    {
                        DebugLocation(1612, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6803); if (state.failed) return ;
                        DebugLocation(1612, 12);
                        PushFollow(Follow._role_key_in_permissions_string6805);
                        role_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 93 is CREATE, rule_key.
                case 93:
                    DebugEnterAlt(93);
                    {
                        DebugLocation(1613, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6819); if (state.failed) return ;
                        DebugLocation(1613, 12);
                        PushFollow(Follow._rule_key_in_permissions_string6821);
                        rule_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 94 is CREATE, type_key.
                case 94:
                    DebugEnterAlt(94);
                    {
                        DebugLocation(1614, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6835); if (state.failed) return ;
                        DebugLocation(1614, 12);
                        PushFollow(Follow._type_key_in_permissions_string6837);
                        type_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 95 is impersonate_key alone. It is the short form of alternative 40.
                case 95:
                    DebugEnterAlt(95);
                    {
                        DebugLocation(1615, 5);
                        PushFollow(Follow._impersonate_key_in_permissions_string6849);
                        impersonate_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 96 is checkpoint_key alone.
                case 96:
                    DebugEnterAlt(96);
                    {
                        DebugLocation(1616, 5);
                        PushFollow(Follow._checkpoint_key_in_permissions_string6861);
                        checkpoint_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 97 is CREATE, DEFAULT. Alternatives 97, 98, 99 and 104 are all
                // CREATE plus one token, and that second token alone decides between them.
                case 97:
                    DebugEnterAlt(97);
                    {
                        DebugLocation(1617, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6875); if (state.failed) return ;
                        DebugLocation(1617, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, DEFAULT, Follow._DEFAULT_in_permissions_string6877); if (state.failed) return ;

                    }
                    break;
                // Alternative 98 is CREATE, SCHEMA.
                case 98:
                    DebugEnterAlt(98);
                    {
                        DebugLocation(1618, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6891); if (state.failed) return ;
                        DebugLocation(1618, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, SCHEMA, Follow._SCHEMA_in_permissions_string6893); if (state.failed) return ;

                    }
                    break;
                // Alternative 99 is CREATE, TABLE.
                case 99:
                    DebugEnterAlt(99);
                    {
                        DebugLocation(1619, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6907); if (state.failed) return ;
                        DebugLocation(1619, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, TABLE, Follow._TABLE_in_permissions_string6909); if (state.failed) return ;

                    }
                    break;
                // Alternative 100 is showplan_key alone. Single nested-rule alternatives like this
                // one consume whatever that rule matches and nothing more.
                case 100:
                    DebugEnterAlt(100);
                    {
                        DebugLocation(1620, 5);
                        PushFollow(Follow._showplan_key_in_permissions_string6921);
                        showplan_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 101 is shutdown_key alone.
                case 101:
                    DebugEnterAlt(101);
                    {
                        DebugLocation(1621, 5);
                        PushFollow(Follow._shutdown_key_in_permissions_string6933);
                        shutdown_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 102 is control_key alone. It is the short form of alternative 69.
                case 102:
                    DebugEnterAlt(102);
                    {
                        DebugLocation(1622, 5);
                        PushFollow(Follow._control_key_in_permissions_string6945);
                        control_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 103 is connect_key alone. It is the shortest of the four connect_key
                // forms.
                case 103:
                    DebugEnterAlt(103);
                    {
                        DebugLocation(1623, 5);
                        PushFollow(Follow._connect_key_in_permissions_string6957);
                        connect_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 104 is CREATE, VIEW. Here VIEW is the second token, so this
                // alternative shares nothing with the alternatives that start with VIEW.
                case 104:
                    DebugEnterAlt(104);
                    {
                        DebugLocation(1624, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, CREATE, Follow._CREATE_in_permissions_string6971); if (state.failed) return ;
                        DebugLocation(1624, 12);
                        this.Match((Antlr.Runtime.IIntStream)input, VIEW, Follow._VIEW_in_permissions_string6973); if (state.failed) return ;

                    }
                    break;
                // Alternative 105 is receive_key alone.
                case 105:
                    DebugEnterAlt(105);
                    {
                        DebugLocation(1625, 5);
                        PushFollow(Follow._receive_key_in_permissions_string6985);
                        receive_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 106 is the single REFERENCES token.
                case 106:
                    DebugEnterAlt(106);
                    {
                        DebugLocation(1626, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, REFERENCES, Follow._REFERENCES_in_permissions_string6997); if (state.failed) return ;

                    }
                    break;
                // Alternative 107 is unmask_key alone.
                case 107:
                    DebugEnterAlt(107);
                    {
                        DebugLocation(1627, 5);
                        PushFollow(Follow._unmask_key_in_permissions_string7009);
                        unmask_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 108 is alter_key alone. Every other alternative that starts with
                // alter_key continues after it, so this one covers a permission that ends right
                // there.
                case 108:
                    DebugEnterAlt(108);
                    {
                        DebugLocation(1628, 5);
                        PushFollow(Follow._alter_key_in_permissions_string7021);
                        alter_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 109 is send_key alone.
                case 109:
                    DebugEnterAlt(109);
                    {
                        DebugLocation(1629, 5);
                        PushFollow(Follow._send_key_in_permissions_string7033);
                        send_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                // Alternative 110 is the single EXECUTE token. It is the short form of alternative
                // 23.
                case 110:
                    DebugEnterAlt(110);
                    {
                        DebugLocation(1630, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, EXECUTE, Follow._EXECUTE_in_permissions_string7045); if (state.failed) return ;

                    }
                    break;
                // Alternatives 111 to 114 each match one token: DELETE, INSERT, SELECT or UPDATE.
                // SELECT here is the short form of alternative 37.
                case 111:
                    DebugEnterAlt(111);
                    {
                        DebugLocation(1631, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, DELETE, Follow._DELETE_in_permissions_string7057); if (state.failed) return ;

                    }
                    break;
                case 112:
                    DebugEnterAlt(112);
                    {
                        DebugLocation(1632, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, INSERT, Follow._INSERT_in_permissions_string7069); if (state.failed) return ;

                    }
                    break;
                case 113:
                    DebugEnterAlt(113);
                    {
                        DebugLocation(1633, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, SELECT, Follow._SELECT_in_permissions_string7081); if (state.failed) return ;

                    }
                    break;
                case 114:
                    DebugEnterAlt(114);
                    {
                        DebugLocation(1634, 5);
                        this.Match((Antlr.Runtime.IIntStream)input, UPDATE, Follow._UPDATE_in_permissions_string7093); if (state.failed) return ;

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // This handler catches a NoViableAltException rethrown by the prediction and any
            // RecognitionException thrown while matching. The error is passed to ReportError, then
            // Recover resynchronises the input. The exception is not rethrown, so the caller
            // continues as if the rule had finished.
            ReportError(re);
            Recover((Antlr.Runtime.IIntStream)input, re);
        }
        finally
        {
            // Runs on every exit from the inner try: completed alternatives, early returns on
            // state.failed, and handled errors.
            LeaveRule("permissions_string", EXPLICIT);
        }
     
            // This is skipped when a case returns early on state.failed, because the return leaves
            // the method before reaching it. It runs after a completed alternative and after a
            // handled error.
            DebugLocation(1635, 4);

        }
        finally { DebugExitRule(GrammarFileName, "permissions_string"); }

    }
    #endregion Rules
    }
}
