/*
 * Recognises Oracle user options, profile names and CREATE JAVA statements. user_options handles
 * one option per call: DEFAULT or TEMPORARY TABLESPACE, a run of QUOTA clauses, PROFILE, PASSWORD
 * EXPIRE, ACCOUNT LOCK or UNLOCK, or ENABLE EDITIONS. Each rule peeks up to three tokens to pick a
 * branch. Most option words arrive as REGULAR_ID tokens and are matched by case-insensitive text.
 * The chosen sub-rules are then called in a fixed order, each between PushFollow and PopFollow.
 * During backtracking a mismatch only sets state.failed and returns. Otherwise a recognition
 * exception is thrown, and the rule's own catch reports it and recovers before LeaveRule runs.
 * Only the two tablespace branches write to the caller's user item, and only outside backtracking.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System.Collections;
    using System.Collections.Generic;
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;
    using Talmerex.VisualExpert.Common;
    using System.CodeDom.Compiler;
    using Talmerex.VisualExpert.ParserV2.Model;

    public partial class PLSQLALLV1Parser : BaseParser {

        // $ANTLR start "user_options"
        [GrammarRule("user_options")]
        private void user_options( VESqlServerItem userItem )
        {
            // EnterRule here is always matched by LeaveRule in the finally block at the end,
            // whether the rule completes, returns early on a backtracking failure or recovers from
            // an error.
            EnterRule("user_options", 414);
            // Holds the return scope of whichever tablespace_name call feeds an attribute. The
            // quota branch calls tablespace_name without storing its result here.
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> tablespace_name334 = null;
            try 
            {
                // The start value never acts as a choice, because every path through the decision
                // below either assigns a branch number or leaves the method.
                int alt897 = 7;
                try 
                {
                    // Peeks at the first token without consuming it; nothing is consumed until the
                    // switch below calls a sub-rule.
                    int LA897_0 = input.LA( 1 );

                    // A DEFAULT reserved token alone is enough to pick the default-tablespace
                    // branch; no further lookahead is needed.
                    if ( ( LA897_0 == SQL92_RESERVED_DEFAULT ) )
                    {
                        alt897 = 1;
                    }
                    else if ( ( LA897_0 == REGULAR_ID && (Extensions.equalsIgnoreCase( input.LT(1).getText(), "quota" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "temporary" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "profile" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "password" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "account" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "enable" )) ) )
                    {
                        // The other options begin with words the lexer hands over as REGULAR_ID.
                        // So the branch is told apart by the first token's text, compared without
                        // regard to case, together with the types of the tokens that follow.
                        int LA897_2 = input.LA( 2 );

                        // Every predicate in this decision tests the text of the first token, even
                        // after peeking further. The second and third token types only narrow
                        // which option words can still match.
                        if ( ( LA897_2 == REGULAR_ID && (Extensions.equalsIgnoreCase( input.LT(1).getText(), "quota" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "temporary" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "profile" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "password" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "account" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "enable" )) ) )
                        {
                            // With two identifiers in a row, the third token separates TEMPORARY
                            // TABLESPACE name from QUOTA UNLIMITED ON and from the options that
                            // take a single argument.
                            int LA897_4 = input.LA( 3 );

                            // TEMPORARY is chosen only when the third token can start a tablespace
                            // name. For example, TEMPORARY TABLESPACE temp_ts yields REGULAR_ID,
                            // REGULAR_ID, REGULAR_ID and lands here.
                            if ( ( ( LA897_4 == 24 || LA897_4 == 45 || ( LA897_4 >= PLSQL_NON_RESERVED_PIVOT && LA897_4 <= PLSQL_NON_RESERVED_UNPIVOT ) || LA897_4 == PLSQL_RESERVED_LOCK || LA897_4 == REGULAR_ID || ( LA897_4 >= SQL92_RESERVED_CURRENT && LA897_4 <= SQL92_RESERVED_CURSOR ) || LA897_4 == SQL92_RESERVED_DELETE || ( LA897_4 >= SQL92_RESERVED_EXCEPTION && LA897_4 <= SQL92_RESERVED_FETCH ) || LA897_4 == SQL92_RESERVED_PRIOR || LA897_4 == SQL92_RESERVED_TRUE ) && ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "temporary" ) ) ) )
                            {
                                alt897 = 2;
                            }
                            else if ( ( LA897_4 == SQL92_RESERVED_ON && ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "quota" ) ) ) )
                            {
                                // QUOTA UNLIMITED ON users yields REGULAR_ID, REGULAR_ID, ON, so
                                // the quota branch is taken.
                                alt897 = 3;
                            }
                            else if ( ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "profile" ) ) )
                            {
                                // For PROFILE, PASSWORD, ACCOUNT and ENABLE the third token is not
                                // examined. For example, ACCOUNT UNLOCK and ENABLE EDITIONS both
                                // reach their branch on the first word alone.
                                alt897 = 4;
                            }
                            else if ( ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "password" ) ) )
                            {
                                alt897 = 5;
                            }
                            else if ( ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "account" ) ) )
                            {
                                alt897 = 6;
                            }
                            else if ( ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "enable" ) ) )
                            {
                                alt897 = 7;
                            }
                            else 
                            {
                                // A first word of TEMPORARY or QUOTA whose third token fits
                                // neither pattern ends here. While backtracking the failure is
                                // only flagged, so the enclosing speculative parse can try another
                                // path.
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae_d897s3 =
                                    new NoViableAltException("", 897, 3, input);

                                // Outside backtracking this exception is caught at the bottom of
                                // the rule, where it is reported and recovered from instead of
                                // escaping to the caller.
                                throw nvae_d897s3;
                            }
                        }
                        else if ( ( ( LA897_2 == 6 || LA897_2 == 33 || LA897_2 == UNSIGNED_INTEGER ) && ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "quota" ) ) ) )
                        {
                            // QUOTA followed directly by one of these number-like tokens takes the
                            // quota branch without a third-token check. For example, QUOTA 100 ON
                            // users has UNSIGNED_INTEGER second.
                            alt897 = 3;
                        }
                        else if ( ( ( LA897_2 == 24 || LA897_2 == 45 || ( LA897_2 >= PLSQL_NON_RESERVED_PIVOT && LA897_2 <= PLSQL_NON_RESERVED_UNPIVOT ) || ( LA897_2 >= SQL92_RESERVED_CURRENT && LA897_2 <= SQL92_RESERVED_CURSOR ) || LA897_2 == SQL92_RESERVED_DELETE || ( LA897_2 >= SQL92_RESERVED_EXCEPTION && LA897_2 <= SQL92_RESERVED_FETCH ) || LA897_2 == SQL92_RESERVED_PRIOR || LA897_2 == SQL92_RESERVED_TRUE ) && ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "profile" ) ) ) )
                        {
                            // PROFILE followed by one of these other token kinds still takes the
                            // profile branch, so a profile name may begin with a token that is not
                            // a REGULAR_ID.
                            alt897 = 4;
                        }
                        else if ( ( LA897_2 == PLSQL_RESERVED_LOCK && ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "profile" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "account" ) ) ) )
                        {
                            // A LOCK token in second place fits both a profile name and ACCOUNT
                            // LOCK. The peeked third token plays no part; the first word's text
                            // alone decides.
                            int LA897_16 = input.LA( 3 );

                            if ( ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "profile" ) ) )
                            {
                                alt897 = 4;
                            }
                            else if ( ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "account" ) ) )
                            {
                                alt897 = 6;
                            }
                            else 
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae_d897s6 =
                                    new NoViableAltException("", 897, 6, input);

                                throw nvae_d897s6;
                            }
                        }
                        else 
                        {
                            // Reached when the first word matched one of the options but the
                            // second token fits none of the patterns above.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d897s2 =
                                new NoViableAltException("", 897, 2, input);

                            throw nvae_d897s2;
                        }
                    }
                    else 
                    {
                        // Reached when the first token is neither DEFAULT nor a REGULAR_ID reading
                        // one of the six option words.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d897s0 =
                            new NoViableAltException("", 897, 0, input);

                        throw nvae_d897s0;
                    }
                }
                finally 
                {
                }
                // Each branch consumes one option, except the quota branch, which may consume
                // several QUOTA clauses in a row.
                switch (alt897) 
                {
                    case 1 :
                        {
                            // Each sub-rule call is bracketed by PushFollow and PopFollow so error
                            // recovery knows which tokens may follow. state.failed is checked
                            // after each call because a sub-rule signals a mismatch during
                            // backtracking by setting it and returning.
                            PushFollow(PLSQLALLV1Parser.Follow._default_key_in_user_options17292);
                            default_key();
                            PopFollow();
                            if (state.failed) return ;
                            PushFollow(PLSQLALLV1Parser.Follow._tablespace_key_in_user_options17294);
                            tablespace_key();
                            PopFollow();
                            if (state.failed) return ;
                            PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_in_user_options17300);
                            tablespace_name334 = tablespace_name();
                            PopFollow();
                            if (state.failed) return ;
                            // Attributes are recorded only when not backtracking, so a speculative
                            // parse that is later abandoned leaves the user item unchanged.
                            if ( state.backtracking == 0 ) {

                                // For DEFAULT TABLESPACE users, the return scope spanning users is
                                // passed together with the user item that was given to this rule.
                                AddUserDefaultTableSpaceAttribute(userItem, tablespace_name334);

                            }
                        }
                        break;
                    case 2 :
                        {
                            // TEMPORARY, then TABLESPACE, then the name, each required in this
                            // order.
                            PushFollow(PLSQLALLV1Parser.Follow._temporary_key_in_user_options17306);
                            temporary_key();
                            PopFollow();
                            if (state.failed) return ;
                            PushFollow(PLSQLALLV1Parser.Follow._tablespace_key_in_user_options17308);
                            tablespace_key();
                            PopFollow();
                            if (state.failed) return ;
                            PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_in_user_options17314);
                            tablespace_name334 = tablespace_name();
                            PopFollow();
                            if (state.failed) return ;
                            // Same guard as the default branch, for the same reason.
                            if ( state.backtracking == 0 ) {

                                // The name goes to the temporary-tablespace attribute instead of
                                // the default one.
                                AddUserTempTableSpaceAttribute(userItem, tablespace_name334);

                            }
                        }
                        break;
                    case 3 :
                        {
                            // Counts completed QUOTA clauses; the loop must run at least once.
                            int cnt895 = 0;
                            try 
                            {
                                bool more895 = true;
                                while ( more895 )
                                {
                                    int alt895 = 2;
                                    try 
                                    {
                                        int LA895_0 = input.LA( 1 );

                                        // The loop continues only while the next token is an
                                        // identifier reading QUOTA. Any other option word ends it
                                        // and is left unconsumed for whatever parses next.
                                        if ( ( LA895_0 == REGULAR_ID && (Extensions.equalsIgnoreCase( input.LT(1).getText(), "quota" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "temporary" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "profile" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "password" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "account" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "enable" )) ) )
                                        {
                                            int LA895_2 = input.LA( 2 );

                                            if ( ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "quota" ) ) )
                                            {
                                                alt895 = 1;
                                            }
                                        }
                                    }
                                    finally 
                                    {
                                    }
                                    // For example, QUOTA UNLIMITED ON users QUOTA 50 ON data runs
                                    // the loop twice. The next token then fails the test and the
                                    // default case stops the loop with cnt895 at 2.
                                    switch ( alt895 ) 
                                    {
                                        case 1 :
                                            {
                                                PushFollow(PLSQLALLV1Parser.Follow._quota_key_in_user_options17320);
                                                quota_key();
                                                PopFollow();
                                                if (state.failed) return ;
                                                // After QUOTA comes either the word UNLIMITED or a
                                                // size that starts with one of three token kinds.
                                                int alt893 = 2;
                                                try 
                                                {
                                                    int LA893_0 = input.LA( 1 );

                                                    // UNLIMITED is a plain identifier, so it is
                                                    // recognised by its text rather than by a token
                                                    // type.
                                                    if ( ( LA893_0 == REGULAR_ID && Extensions.equalsIgnoreCase( input.LT(1).getText(), "unlimited" ) ) )
                                                    {
                                                        alt893 = 1;
                                                    }
                                                    else if ( ( LA893_0 == 6 || LA893_0 == 33 || LA893_0 == UNSIGNED_INTEGER ) )
                                                    {
                                                        // The same three token kinds that let the outer
                                                        // decision pick QUOTA by its second token start a
                                                        // size clause here.
                                                        alt893 = 2;
                                                    }
                                                    else 
                                                    {
                                                        // QUOTA followed by anything else fails here.
                                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                                        NoViableAltException nvae_d893s0 =
                                                            new NoViableAltException("", 894, 0, input);

                                                        throw nvae_d893s0;
                                                    }
                                                }
                                                finally 
                                                {
                                                }
                                                switch (alt893) 
                                                {
                                                    case 1 :
                                                        {
                                                            PushFollow(PLSQLALLV1Parser.Follow._unlimited_key_in_user_options17323);
                                                            unlimited_key();
                                                            PopFollow();
                                                            if (state.failed) return ;
                                                        }
                                                        break;
                                                    case 2 :
                                                        {
                                                            PushFollow(PLSQLALLV1Parser.Follow._size_clause_in_user_options17327);
                                                            size_clause();
                                                            PopFollow();
                                                            if (state.failed) return ;
                                                        }
                                                        break;
                                                }

                                                // Both forms continue with ON and a tablespace name.
                                                PushFollow(PLSQLALLV1Parser.Follow._on_key_in_user_options17330);
                                                on_key();
                                                PopFollow();
                                                if (state.failed) return ;
                                                PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_in_user_options17332);
                                                // The name's return value is discarded, so quota
                                                // clauses add nothing to the user item.
                                                tablespace_name();
                                                PopFollow();
                                                if (state.failed) return ;
                                            }
                                            break;

                                        default:
                                            // After at least one clause, a non-QUOTA token simply
                                            // ends the loop. The first pass always matches,
                                            // because this branch is only chosen when the first
                                            // token is a REGULAR_ID reading QUOTA, the same test
                                            // the loop makes.
                                            if ( cnt895 >= 1 ) { more895 = false; break; }
                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                            EarlyExitException eee895 =
                                                new EarlyExitException(895, input);
                                            throw eee895;
                                    }
                                    cnt895++;
                                }
                            }
                            finally 
                            {
                            }
                        }
                        break;
                    case 4 :
                        {
                            // PROFILE is followed by a name parsed by profile_name, which accepts
                            // whatever object_name accepts.
                            PushFollow(PLSQLALLV1Parser.Follow._profile_key_in_user_options17338);
                            profile_key();
                            PopFollow();
                            if (state.failed) return ;
                            PushFollow(PLSQLALLV1Parser.Follow._profile_name_in_user_options17340);
                            profile_name();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 5 :
                        {
                            // PASSWORD must be followed by EXPIRE; no other password setting is
                            // accepted by this rule.
                            PushFollow(PLSQLALLV1Parser.Follow._password_key_in_user_options17344);
                            password_key();
                            PopFollow();
                            if (state.failed) return ;
                            PushFollow(PLSQLALLV1Parser.Follow._expire_key_in_user_options17346);
                            expire_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 6 :
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._account_key_in_user_options17350);
                            account_key();
                            PopFollow();
                            if (state.failed) return ;
                            int alt896 = 2;
                            try 
                            {
                                // ACCOUNT needs one more word, checked by a single-token peek.
                                int LA896_0 = input.LA( 1 );

                                // LOCK arrives as its own reserved token, while UNLOCK is a plain
                                // identifier checked by its text.
                                if ( ( LA896_0 == PLSQL_RESERVED_LOCK ) )
                                {
                                    alt896 = 1;
                                }
                                else if ( ( LA896_0 == REGULAR_ID && ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "unlock" ) ) ) )
                                {
                                    alt896 = 2;
                                }
                                else 
                                {
                                    // ACCOUNT followed by anything other than LOCK or UNLOCK fails
                                    // here.
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae_d896s0 =
                                        new NoViableAltException("", 896, 0, input);

                                    throw nvae_d896s0;
                                }
                            }
                            finally 
                            {
                            }
                            switch (alt896) 
                            {
                                case 1 :
                                    {
                                        PushFollow(PLSQLALLV1Parser.Follow._lock_key_in_user_options17353);
                                        lock_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 2 :
                                    {
                                        PushFollow(PLSQLALLV1Parser.Follow._unlock_key_in_user_options17357);
                                        unlock_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 7 :
                        {
                            // ENABLE must be followed by EDITIONS, in that order.
                            PushFollow(PLSQLALLV1Parser.Follow._enable_key_in_user_options17362);
                            enable_key();
                            PopFollow();
                            if (state.failed) return ;
                            PushFollow(PLSQLALLV1Parser.Follow._editions_key_in_user_options17364);
                            editions_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                }
            }
            catch (RecognitionException re) {
                // Errors from any branch land here. After recovery the rule returns normally, so
                // parsing resumes at whatever token recovery stopped at.
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                LeaveRule("user_options", 414);
            }
            return ;
        }
        // $ANTLR end "user_options"

        // $ANTLR start "profile_name"
        [GrammarRule("profile_name")]
        private void profile_name()
        {
            // Wraps object_name in a rule of its own, so errors inside a profile name are reported
            // and recovered within this rule rather than in user_options.
            EnterRule("profile_name", 415);
            try {
                {
                    PushFollow(PLSQLALLV1Parser.Follow._object_name_in_profile_name17374);
                    object_name();
                    PopFollow();
                    // Only set during backtracking; the return leaves the rule through the finally
                    // block below, so LeaveRule still runs.
                    if (state.failed) return ;
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                LeaveRule("profile_name", 415);
            }
            return ;
        }
        // $ANTLR end "profile_name"

        // $ANTLR start "create_java_statement"
        [GrammarRule("create_java_statement")]
        private void create_java_statement()
        {
            // Expects CREATE, optional OR REPLACE, optional AND RESOLVE or COMPILE, optional
            // NOFORCE, JAVA with its options, an optional sharing clause, any run of AUTHID and
            // ACCESSIBLE BY clauses, an optional resolver clause, and finally USING or AS. The
            // clauses must appear in exactly this order.
            EnterRule("create_java_statement", 416);
            try {
                {
                    PushFollow(PLSQLALLV1Parser.Follow._create_key_in_create_java_statement17387);
                    create_key();
                    PopFollow();
                    if (state.failed) return ;
                    int alt903 = 2;
                    try 
                    {
                        int LA903_0 = input.LA( 1 );

                        // OR is optional, but once present it must be followed by REPLACE.
                        if ( ( LA903_0 == SQL92_RESERVED_OR ) )
                        {
                            alt903 = 1;
                        }
                    }
                    finally 
                    {
                    }
                    switch (alt903) 
                    {
                        case 1 :
                            {
                                PushFollow(PLSQLALLV1Parser.Follow._or_key_in_create_java_statement17392);
                                or_key();
                                PopFollow();
                                if (state.failed) return ;
                                PushFollow(PLSQLALLV1Parser.Follow._replace_key_in_create_java_statement17394);
                                replace_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;
                    }

                    int alt904 = 2;
                    try 
                    {
                        int LA904_0 = input.LA( 1 );

                        // AND is likewise optional, but once taken it must be followed by RESOLVE
                        // or COMPILE.
                        if ( ( LA904_0 == SQL92_RESERVED_AND ) )
                        {
                            alt904 = 1;
                        }
                    }
                    finally 
                    {
                    }
                    switch (alt904) 
                    {
                        case 1 :
                            {
                                PushFollow(PLSQLALLV1Parser.Follow._and_key_in_create_java_statement17400);
                                and_key();
                                PopFollow();
                                if (state.failed) return ;
                                int alt902 = 2;
                                try 
                                {
                                    int LA902_0 = input.LA( 1 );

                                    // RESOLVE and COMPILE are both plain identifiers, so the
                                    // choice rests on the first token's text; the peeked second
                                    // token is not used.
                                    if ( ( LA902_0 == REGULAR_ID ) )
                                    {
                                        int LA902_1 = input.LA( 2 );

                                        if ( ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "resolve" ) ) )
                                        {
                                            alt902 = 1;
                                        }
                                        else if ( ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "compile" ) ) )
                                        {
                                            alt902 = 2;
                                        }
                                        else 
                                        {
                                            // An identifier other than RESOLVE or COMPILE after
                                            // AND fails here.
                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                            NoViableAltException nvae_d902s1 =
                                                new NoViableAltException("", 899, 1, input);

                                            throw nvae_d902s1;
                                        }
                                    }
                                    else 
                                    {
                                        // A token that is not an identifier after AND fails here.
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d902s0 =
                                            new NoViableAltException("", 899, 0, input);

                                        throw nvae_d902s0;
                                    }
                                }
                                finally 
                                {
                                }
                                switch (alt902) 
                                {
                                    case 1 :
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._resolve_key_in_create_java_statement17403);
                                            resolve_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                    case 2 :
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._compile_key_in_create_java_statement17407);
                                            compile_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                }
                            }
                            break;
                    }

                    int alt905 = 2;
                    try 
                    {
                        // Whether NOFORCE is present is predicted by the dfa901 object rather than
                        // by a direct token test.
                        alt905 = dfa901.Predict(input);
                    }
                    catch (NoViableAltException) 
                    {
                        // A failed prediction is rethrown unchanged and reaches the rule's catch
                        // block, where it is reported and recovered from like any other error.
                        throw;
                    }
                    finally 
                    {
                    }
                    switch (alt905) 
                    {
                        case 1 :
                            {
                                PushFollow(PLSQLALLV1Parser.Follow._noforce_key_in_create_java_statement17413);
                                noforce_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;
                    }

                    // JAVA and its options are mandatory and must come after the optional
                    // prefixes.
                    PushFollow(PLSQLALLV1Parser.Follow._java_key_in_create_java_statement17418);
                    java_key();
                    PopFollow();
                    if (state.failed) return ;
                    PushFollow(PLSQLALLV1Parser.Follow._java_options_in_create_java_statement17421);
                    java_options();
                    PopFollow();
                    if (state.failed) return ;
                    int alt906 = 2;
                    try 
                    {
                        int LA906_0 = input.LA( 1 );

                        // An identifier followed by an equals operator is taken as the sharing
                        // clause. Two tokens are needed because an identifier alone could also
                        // start AUTHID, ACCESSIBLE or RESOLVER.
                        if ( ( LA906_0 == REGULAR_ID ) )
                        {
                            int LA906_1 = input.LA( 2 );

                            if ( ( LA906_1 == EQUALS_OP ) )
                            {
                                alt906 = 1;
                            }
                        }
                    }
                    finally 
                    {
                    }
                    switch (alt906) 
                    {
                        case 1 :
                            {
                                PushFollow(PLSQLALLV1Parser.Follow._sharing_clause_in_create_java_statement17423);
                                sharing_clause();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;
                    }

                    try 
                    {
                        // Zero or more AUTHID and ACCESSIBLE BY clauses may follow, in any order
                        // and with repeats. The loop runs once per clause.
                        bool more907 = true;
                        while ( more907 )
                        {
                            int alt907 = 3;
                            try 
                            {
                                int LA907_0 = input.LA( 1 );

                                if ( ( LA907_0 == REGULAR_ID && (Extensions.equalsIgnoreCase( input.LT(1).getText(), "authid" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "resolver" ) || Extensions.equalsIgnoreCase( input.LT(1).getText(), "accessible" )) ) )
                                {
                                    int LA907_2 = input.LA( 2 );

                                    // AUTHID needs an identifier next, and ACCESSIBLE needs BY
                                    // next. RESOLVER passes the outer test but neither branch, so
                                    // it ends the loop and is picked up by the resolver check
                                    // below.
                                    if ( ( LA907_2 == REGULAR_ID && ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "authid" ) ) ) )
                                    {
                                        alt907 = 1;
                                    }
                                    else if ( ( LA907_2 == SQL92_RESERVED_BY && ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "accessible" ) ) ) )
                                    {
                                        alt907 = 2;
                                    }
                                }
                            }
                            finally 
                            {
                            }
                            switch ( alt907 ) 
                            {
                                case 1 :
                                    {
                                        PushFollow(PLSQLALLV1Parser.Follow._invoker_rights_clause_in_create_java_statement17428);
                                        invoker_rights_clause();
                                        PopFollow();
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 2 :
                                    {
                                        PushFollow(PLSQLALLV1Parser.Follow._accesible_by_clause_in_create_java_statement17432);
                                        accesible_by_clause();
                                        PopFollow();
                                        if (state.failed) return ;
                                    }
                                    break;

                                default:
                                    // A token that fits neither clause ends the loop without
                                    // error, so the loop may consume nothing at all.
                                    more907 = false;
                                    break;
                            }
                        }
                    }
                    finally 
                    {
                    }
                    int alt908 = 2;
                    try 
                    {
                        int LA908_0 = input.LA( 1 );

                        // A RESOLVER word, matched by its text, starts the optional resolver
                        // options; any other token skips them.
                        if ( ( LA908_0 == REGULAR_ID && ( Extensions.equalsIgnoreCase( input.LT(1).getText(), "resolver" ) ) ) )
                        {
                            alt908 = 1;
                        }
                    }
                    finally 
                    {
                    }
                    switch (alt908) 
                    {
                        case 1 :
                            {
                                PushFollow(PLSQLALLV1Parser.Follow._resolver_options_in_create_java_statement17437);
                                resolver_options();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;
                    }

                    int alt909 = 2;
                    try 
                    {
                        int LA909_0 = input.LA( 1 );

                        // The statement must end with USING or AS; anything else is an error.
                        if ( ( LA909_0 == PLSQL_NON_RESERVED_USING ) )
                        {
                            alt909 = 1;
                        }
                        else if ( ( LA909_0 == SQL92_RESERVED_AS ) )
                        {
                            alt909 = 2;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d909s0 =
                                new NoViableAltException("", 905, 0, input);

                            throw nvae_d909s0;
                        }
                    }
                    finally 
                    {
                    }
                    switch (alt909) 
                    {
                        case 1 :
                            {
                                // USING introduces options that are parsed by using_options.
                                PushFollow(PLSQLALLV1Parser.Follow._using_key_in_create_java_statement17444);
                                using_key();
                                PopFollow();
                                if (state.failed) return ;
                                PushFollow(PLSQLALLV1Parser.Follow._using_options_in_create_java_statement17446);
                                using_options();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;
                        case 2 :
                            {
                                PushFollow(PLSQLALLV1Parser.Follow._as_key_in_create_java_statement17450);
                                as_key();
                                PopFollow();
                                if (state.failed) return ;
                                // After AS, the rest is handed to swallow_to_valid_solidis instead
                                // of to further rules. This happens only outside backtracking, so
                                // speculative parsing never calls it.
                                if ( state.backtracking == 0 ) {

                                    swallow_to_valid_solidis();

                                }
                            }
                            break;
                    }
                }
            }
            catch (RecognitionException re) {
                // Recognition errors anywhere in the statement, including a rethrown NOFORCE
                // prediction, are reported and recovered from here, and the rule then returns
                // normally.
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                // Runs on every exit, including the early returns taken while backtracking.
                LeaveRule("create_java_statement", 416);
            }
            return ;
        }
        // $ANTLR end "create_java_statement"
    }
}
