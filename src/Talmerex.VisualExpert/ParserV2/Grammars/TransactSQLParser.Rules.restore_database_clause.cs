/*
 * Recognises a T-SQL RESTORE DATABASE or RESTORE LOG statement by recursive descent over an ANTLR
 * token stream, taking its parts in a fixed order: the RESTORE keyword, DATABASE or LOG, a name or
 * variable, an optional PAGE list, up to two file or filegroup items, an optional FROM device
 * list, optional WITH options and an optional semicolon. Each optional part is chosen by peeking
 * ahead with input.LA and, for identifiers, by comparing token text, before any of its tokens are
 * consumed. Sub-rules run between PushFollow and PopFollow, and state.failed is checked after each
 * one so that a failure while backtracking unwinds without an exception. The token constants and
 * the option-name list feed those lookahead decisions.
 */
using System;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Token type codes compared against input.LA results in the rule below; each value has to
		/// equal the type the lexer gives that token, or the lookahead switches will pick the wrong
		/// branch.
		/// </summary>
		public const int ASCIIStringLiteral = 12;
		public const int ASSIGNEQUAL = 13;
		public const int AUTO = 15;
		public const int BASE64 = 18;
		public const int BULK = 24;
		public const int COLUMNS = 34;
		public const int COMMA = 35;
		public const int COMMIT = 36;
		public const int CONCAT = 38;
		public const int CONTAINED = 40;
		public const int CONVERSATION = 43;
		public const int CREATE = 44;
		public const int ELEMENTS = 68;
		public const int END = 70;
		public const int EXEC = 73;
		public const int EXECUTE = 74;
		public const int EXPAND = 76;
		public const int EXPLICIT = 77;
		public const int FAST = 80;
		public const int FASTFIRSTROW = 81;
		public const int FORCE = 85;
		public const int F_TOTAL_READ = 120;
		public const int F_TOTAL_WRITE = 121;
		public const int GO = 125;
		public const int GOTO = 126;
		public const int HASH = 130;
		public const int IDENTITY = 135;
		public const int IDENTITYCOL = 136;
		public const int IF = 137;
		public const int IO = 146;
		public const int KEEP = 152;
		public const int KEEPFIXED = 153;
		public const int LOOP = 160;
		public const int LPAREN = 161;
		public const int MATCHED = 164;
		public const int MERGE = 166;
		public const int RAISERROR = 208;
		public const int RAW = 209;
		public const int READPAST = 213;
		public const int REFERENCES = 217;
		public const int REPEATABLEREAD = 219;
		public const int RETURN = 222;
		public const int ROBUST = 225;
		public const int ROLLUP = 227;
		public const int ROWLOCK = 229;
		public const int SAVE = 233;
		public const int SELECT = 235;
		public const int SEMICOLON = 236;
		public const int SERIALIZABLE = 237;
		public const int TABLOCK = 251;
		public const int TARGET = 253;
		public const int UPDATE = 268;
		public const int UnicodeStringLiteral = 274;
		public const int VIEW = 278;
		public const int VIEWS = 279;
		public const int Variable = 280;
		public const int WHILE = 284;
		public const int WRITETEXT = 286;
		public const int XLOCK = 289;
		public const int XMLDATA = 291;

    /// <summary>
    /// Option names that may continue a WITH list even without a separating comma; the option loop
    /// tests the next identifier against every entry with Array.Exists and
    /// Extensions.equalsIgnoreCase rather than ordinal equality, so entries appear here in mixed
    /// letter case.
    /// </summary>
    private static readonly string[] RestoreDatabaseWithOptionNames = new string[]
    {
        "CONTINUE_AFTER_ERROR", "KEEP_REPLICATION", "enable_broker", "KEEP_CDC", "INIT", "name", "STOPAT",
        "COMPRESSION", "MOVE", "DESCRIPTION", "restricted_user", "error_broker_conversations", "REPLACE",
        "REWIND", "STOPATMARK", "UNLOAD", "NOSKIP", "NORECOVERY", "STATS", "STOPBEFOREMARK", "RETAINDAYS",
        "new_broker", "BLOCKSIZE", "MAXTRANSFERSIZE", "COPY_ONLY", "FORMAT", "encryption", "CREDENTIAL",
        "FILE_SNAPSHOT", "SKIP", "BUFFERCOUNT", "NOREWIND", "NOUNLOAD", "CHECKSUM", "RESTART", "NO_TRUNCATE",
        "EXPIREDATE", "NOFORMAT", "STOP_ON_ERROR", "STANDBY", "NO_CHECKSUM", "FILE", "password", "MEDIANAME",
        "NOINIT", "MEDIADESCRIPTION", "filestream", "NO_COMPRESSION", "partial", "RECOVERY"
    };

    // $ANTLR start "restore_database_clause"
    [GrammarRule("restore_database_clause")]
    private void restore_database_clause()
    {
        // EnterRule is paired with the LeaveRule in the finally block, so every way out of this
        // method, including the early returns on state.failed and a caught exception, reaches
        // LeaveRule.
        EnterRule("restore_database_clause", 40);
        try
        {
            // The pushed follow set tells error recovery inside restore_key which tokens may come
            // next in this rule; PopFollow has to run after the call returns to keep the follow
            // stack balanced.
            PushFollow(Follow._restore_key_in_restore_database_clause2466);
            restore_key();

            PopFollow();

            // While backtracking, a sub-rule reports a mismatch through state.failed instead of
            // throwing, so each call is followed by this check and an immediate return.
            if (state.failed) return ;

            // ( database_key | log_key )
            int alt366 = 2;
            // DATABASE is a keyword token, but LOG arrives as a plain NonQuotedIdentifier, so the
            // second alternative needs the token text compared as well as the type.
            int LA366_0 = input.LA(1);
            if (LA366_0 == DATABASE)
            {
                alt366 = 1;
            }
            else if (LA366_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "log"))
            {
                alt366 = 2;
            }
            else
            {
                // During speculative parsing no exception is raised; setting state.failed lets the
                // caller try another path. Outside backtracking the NoViableAltException is caught
                // by the RecognitionException handler at the end of this method.
                if (state.backtracking > 0)
                {
                    state.failed = true;
                    return;
                }
                NoViableAltException nvae366 = new NoViableAltException("", 120, 0, input);
                throw nvae366;
            }
            switch (alt366)
            {
                case 1 :
                    {
                        PushFollow(Follow._database_key_in_restore_database_clause2469);
                        database_key();

                        PopFollow();

                        if (state.failed) return ;
                    }
                    break;
                case 2 :
                    {
                        PushFollow(Follow._log_key_in_restore_database_clause2473);
                        log_key();

                        PopFollow();

                        if (state.failed) return ;
                    }
                    break;
            }

            // ( database_name | Variable )
            int alt367 = 2;
            int LA367_0 = input.LA(1);
            // The listed types, many of them keyword tokens such as AUTO or HASH, can all start
            // database_name, so words the lexer treats as keywords are still accepted as a name; a
            // Variable token takes the second branch and any other token fails as above.
            switch (LA367_0)
            {
                case AUTO: case BASE64: case BINARY: case COLUMNS: case CONCAT: case CONVERSATION: case 46:
                case ELEMENTS: case EXPAND: case EXPLICIT: case FAST: case FASTFIRSTROW: case FORCE: case GO:
                case HASH: case IDENTITY: case IDENTITYCOL: case IO: case KEEP: case KEEPFIXED: case LOOP:
                case MATCHED: case 165: case MERGE: case 172: case 174: case NonQuotedIdentifier: case 194:
                case 196: case 206: case RAW: case READPAST: case 215: case REFERENCES: case 218:
                case REPEATABLEREAD: case ROBUST: case ROLLUP: case 228: case ROWLOCK: case SERIALIZABLE:
                case 244: case TABLOCK: case 252: case TARGET: case 255: case 270: case USER: case VIEW:
                case VIEWS: case XLOCK: case 290: case XMLDATA:
                    alt367 = 1;
                    break;
                case Variable:
                    alt367 = 2;
                    break;
                default:
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    NoViableAltException nvae367 = new NoViableAltException("", 121, 0, input);
                    throw nvae367;
            }
            switch (alt367)
            {
                case 1 :
                    {
                        PushFollow(Follow._database_name_in_restore_database_clause2478);
                        database_name();

                        PopFollow();

                        if (state.failed) return ;
                    }
                    break;
                case 2 :
                    {
                        // A variable in place of the name is consumed as a single token with no
                        // sub-rule call.
                        Match(input,Variable,Follow._Variable_in_restore_database_clause2482); if (state.failed) return ;
                    }
                    break;
            }

            // ( page_key ASSIGNEQUAL stringLiteral ( COMMA stringLiteral )* )?
            int alt369 = 2;
            // The PAGE list is chosen only when the first identifier's text is page; filegroup and
            // FILE are examined along the way but never set alt369 to 1, so for example FILE = 'x'
            // falls through untouched to the file_or_filegroup_restore part below. The decision
            // may read up to eight tokens ahead.
            int LA369_0 = input.LA(1);
            if (LA369_0 == NonQuotedIdentifier)
            {
                string pageText = Extensions.getText(input.LT(1));
                bool isPage = Extensions.equalsIgnoreCase(pageText, "page");
                bool isPageFilegroupOrFile = isPage || Extensions.equalsIgnoreCase(pageText, "filegroup") || Extensions.equalsIgnoreCase(pageText, "FILE");

                // LA(2) must be an equals sign and LA(3) a string literal; if either is missing
                // alt369 stays 2 and no token is consumed.
                int LA369_1 = input.LA(2);
                if (LA369_1 == ASSIGNEQUAL && isPageFilegroupOrFile)
                {
                    int LA369_2 = input.LA(3);
                    if ((LA369_2 == ASCIIStringLiteral || LA369_2 == UnicodeStringLiteral) && isPageFilegroupOrFile)
                    {
                        int LA369_3 = input.LA(4);
                        // When a comma follows the first literal, the tokens after it decide
                        // whether the page list is taken.
                        if (LA369_3 == COMMA && isPageFilegroupOrFile)
                        {
                            int LA369_4 = input.LA(5);
                            // Example: PAGE = '1:57', '1:202' puts a string literal at LA(5), so
                            // with isPage true the branch is taken.
                            if ((LA369_4 == ASCIIStringLiteral || LA369_4 == UnicodeStringLiteral) && isPage)
                            {
                                alt369 = 1;
                            }
                            else if (LA369_4 == NonQuotedIdentifier && isPageFilegroupOrFile)
                            {
                                // With a name after the comma, the page list is taken only when
                                // LA(6) is a comma, or when LA(6) is an equals sign, LA(7) a
                                // literal or variable and LA(8) another comma.
                                int LA369_5 = input.LA(6);
                                if (LA369_5 == ASSIGNEQUAL && isPageFilegroupOrFile)
                                {
                                    int LA369_6 = input.LA(7);
                                    if ((LA369_6 == ASCIIStringLiteral || LA369_6 == UnicodeStringLiteral) && isPageFilegroupOrFile)
                                    {
                                        if (input.LA(8) == COMMA && isPage)
                                        {
                                            alt369 = 1;
                                        }
                                    }
                                    else if (LA369_6 == Variable && isPageFilegroupOrFile)
                                    {
                                        if (input.LA(8) == COMMA && isPage)
                                        {
                                            alt369 = 1;
                                        }
                                    }
                                }
                                else if (LA369_5 == COMMA && isPage)
                                {
                                    alt369 = 1;
                                }
                            }
                        }
                        else
                        {
                            // With no comma after the first literal, the page list is taken when
                            // LA(4) is one of the listed types, among them -1 (the ANTLR
                            // end-of-input type), FROM, WITH and SEMICOLON, and only if the first
                            // word was page.
                            switch (LA369_3)
                            {
                                case -1: case 6: case AUTO: case BASE64: case BINARY: case BULK: case COLUMNS:
                                case COMMIT: case CONCAT: case CONVERSATION: case CREATE: case 46: case 54: case 56:
                                case 58: case 65: case ELEMENTS: case 69: case END: case EXEC: case EXECUTE:
                                case EXPAND: case EXPLICIT: case FAST: case FASTFIRSTROW: case FETCH: case FORCE:
                                case FROM: case GO: case GOTO: case HASH: case IDENTITY: case IDENTITYCOL: case IF:
                                case 143: case IO: case KEEP: case KEEPFIXED: case LOOP: case LPAREN: case MATCHED:
                                case 165: case MERGE: case 172: case 174: case NonQuotedIdentifier: case 188:
                                case 194: case 196: case 202: case 206: case RAISERROR: case RAW: case READPAST:
                                case 214: case 215: case 216: case REFERENCES: case 218: case REPEATABLEREAD:
                                case RETURN: case ROBUST: case 226: case ROLLUP: case 228: case ROWLOCK: case SAVE:
                                case SELECT: case SEMICOLON: case SERIALIZABLE: case 239: case 244: case TABLOCK:
                                case 252: case TARGET: case 255: case 262: case UPDATE: case 269: case 270: case 271:
                                case USER: case VIEW: case VIEWS: case WHILE: case WITH: case WRITETEXT: case XLOCK:
                                case 290: case XMLDATA:
                                    if (isPage)
                                    {
                                        alt369 = 1;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            switch (alt369)
            {
                case 1 :
                    {
                        PushFollow(Follow._page_key_in_restore_database_clause2487);
                        page_key();

                        PopFollow();

                        if (state.failed) return ;
                        // Once the branch is chosen, the equals sign and first literal are
                        // required; prediction already saw both at LA(2) and LA(3).
                        Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_restore_database_clause2489); if (state.failed) return ;
                        PushFollow(Follow._stringLiteral_in_restore_database_clause2491);
                        stringLiteral();

                        PopFollow();

                        if (state.failed) return ;
                        // ( COMMA stringLiteral )*
                        while (true)
                        {
                            // The loop goes on only when a comma is directly followed by a string
                            // literal; a comma followed by anything else is left in the stream for
                            // the file or filegroup part, which accepts a leading comma.
                            int alt368 = 2;
                            if (input.LA(1) == COMMA)
                            {
                                int LA368_1 = input.LA(2);
                                if (LA368_1 == ASCIIStringLiteral || LA368_1 == UnicodeStringLiteral)
                                {
                                    alt368 = 1;
                                }
                            }
                            if (alt368 != 1)
                            {
                                break;
                            }

                            Match(input,COMMA,Follow._COMMA_in_restore_database_clause2494); if (state.failed) return ;
                            PushFollow(Follow._stringLiteral_in_restore_database_clause2496);
                            stringLiteral();

                            PopFollow();

                            if (state.failed) return ;
                        }
                    }
                    break;
            }

            // ( ( COMMA )? file_or_filegroup_restore ( COMMA file_or_filegroup_restore )? )?
            int alt371 = 2;
            // This part is taken on a leading comma, on filegroup or FILE followed by an equals
            // sign, or on READ_WRITE_FILEGROUPS followed by a comma; in any other case alt371
            // stays 2 and nothing is consumed.
            int LA371_0 = input.LA(1);
            if (LA371_0 == COMMA)
            {
                alt371 = 1;
            }
            else if (LA371_0 == NonQuotedIdentifier)
            {
                int LA371_1 = input.LA(2);
                if (LA371_1 == ASSIGNEQUAL && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE")))
                {
                    alt371 = 1;
                }
                else if (LA371_1 == COMMA && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "READ_WRITE_FILEGROUPS"))
                {
                    alt371 = 1;
                }
            }
            switch (alt371)
            {
                case 1 :
                    {
                        // The leading comma is optional, so the part works both after a page list
                        // that stopped at a comma and directly after the database name.
                        if (input.LA(1) == COMMA)
                        {
                            Match(input,COMMA,Follow._COMMA_in_restore_database_clause2504); if (state.failed) return ;
                        }

                        PushFollow(Follow._file_or_filegroup_restore_in_restore_database_clause2508);
                        file_or_filegroup_restore();

                        PopFollow();

                        if (state.failed) return ;
                        // At most two file_or_filegroup_restore items are read here; a comma after
                        // the second one is not consumed by this part.
                        if (input.LA(1) == COMMA)
                        {
                            Match(input,COMMA,Follow._COMMA_in_restore_database_clause2511); if (state.failed) return ;
                            PushFollow(Follow._file_or_filegroup_restore_in_restore_database_clause2513);
                            file_or_filegroup_restore();

                            PopFollow();

                            if (state.failed) return ;
                        }
                    }
                    break;
            }

            // ( FROM backup_device ( COMMA backup_device )* )?
            int alt373 = 2;
            // Prediction checks only that the next token is FROM; from_key is then called with
            // FROM as the next token.
            if (input.LA(1) == FROM)
            {
                alt373 = 1;
            }
            switch (alt373)
            {
                case 1 :
                    {
                        PushFollow(Follow._from_key_in_restore_database_clause2519);
                        from_key();

                        PopFollow();

                        if (state.failed) return ;
                        PushFollow(Follow._backup_device_in_restore_database_clause2521);
                        backup_device();

                        PopFollow();

                        if (state.failed) return ;
                        // ( COMMA backup_device )*
                        while (true)
                        {
                            // Every comma after a device commits to another backup_device call,
                            // since no second token is inspected before the comma is matched.
                            int alt372 = 2;
                            if (input.LA(1) == COMMA)
                            {
                                alt372 = 1;
                            }
                            if (alt372 != 1)
                            {
                                break;
                            }

                            Match(input,COMMA,Follow._COMMA_in_restore_database_clause2524); if (state.failed) return ;
                            PushFollow(Follow._backup_device_in_restore_database_clause2526);
                            backup_device();

                            PopFollow();

                            if (state.failed) return ;
                        }
                    }
                    break;
            }

            // ( WITH general_with_options ( ( COMMA )? general_with_options )* )?
            int alt376 = 2;
            // WITH alone is not enough: LA(2) must be an identifier and LA(3) one of the listed
            // types, or a left parenthesis followed by another parenthesis, SELECT, or an
            // identifier and an equals sign. Otherwise alt376 stays 2 and WITH is left unconsumed.
            if (input.LA(1) == WITH && input.LA(2) == NonQuotedIdentifier)
            {
                int LA376_2 = input.LA(3);
                switch (LA376_2)
                {
                    case -1: case 6: case ASCIIStringLiteral: case ASSIGNEQUAL: case AUTO: case BASE64: case BINARY:
                    case BULK: case COLUMNS: case COMMA: case COMMIT: case CONCAT: case CONVERSATION: case CREATE:
                    case 46: case 54: case 56: case 58: case 65: case ELEMENTS: case 69: case END: case EXEC:
                    case EXECUTE: case EXPAND: case EXPLICIT: case FAST: case FASTFIRSTROW: case FETCH: case FORCE:
                    case GO: case GOTO: case HASH: case IDENTITY: case IDENTITYCOL: case IF: case 143: case IO:
                    case KEEP: case KEEPFIXED: case LOOP: case MATCHED: case 165: case MERGE: case 172: case 174:
                    case NonQuotedIdentifier: case 188: case 194: case 196: case 202: case 206: case RAISERROR:
                    case RAW: case READPAST: case 214: case 215: case 216: case REFERENCES: case 218:
                    case REPEATABLEREAD: case RETURN: case ROBUST: case 226: case ROLLUP: case 228: case ROWLOCK:
                    case SAVE: case SELECT: case SEMICOLON: case SERIALIZABLE: case 239: case 244: case TABLOCK:
                    case 252: case TARGET: case 255: case 262: case UPDATE: case 269: case 270: case 271: case USER:
                    case UnicodeStringLiteral: case VIEW: case VIEWS: case WHILE: case WITH: case WRITETEXT:
                    case XLOCK: case 290: case XMLDATA:
                        alt376 = 1;
                        break;
                    case LPAREN:
                        {
                            // Example: WITH x ( y = gives an identifier at LA(4) and an equals
                            // sign at LA(5), so the options branch is taken.
                            int LA376_3 = input.LA(4);
                            if (LA376_3 == LPAREN || LA376_3 == SELECT)
                            {
                                alt376 = 1;
                            }
                            else if (LA376_3 == NonQuotedIdentifier)
                            {
                                if (input.LA(5) == ASSIGNEQUAL)
                                {
                                    alt376 = 1;
                                }
                            }
                        }
                        break;
                }
            }
            switch (alt376)
            {
                case 1 :
                    {
                        PushFollow(Follow._with_key_in_restore_database_clause2537);
                        // One general_with_options call is required after the WITH keyword; later
                        // options are handled by the loop below.
                        with_key();

                        PopFollow();

                        if (state.failed) return ;
                        PushFollow(Follow._general_with_options_in_restore_database_clause2539);
                        general_with_options();

                        PopFollow();

                        if (state.failed) return ;
                        // ( ( COMMA )? general_with_options )*
                        while (true)
                        {
                            int alt375 = 2;
                            int LA375_0 = input.LA(1);
                            // Going on without a comma is allowed only for identifiers whose text
                            // matches an entry of RestoreDatabaseWithOptionNames, which keeps the
                            // loop from consuming an unrelated identifier after the options.
                            // Example: if the token after an option is REPLACE the loop continues
                            // because REPLACE is listed, while an unlisted identifier ends it; a
                            // comma always continues.
                            if (LA375_0 == NonQuotedIdentifier)
                            {
                                string optionText = Extensions.getText(input.LT(1));
                                if (Array.Exists(RestoreDatabaseWithOptionNames, optionName => Extensions.equalsIgnoreCase(optionText, optionName)))
                                {
                                    alt375 = 1;
                                }
                            }
                            else if (LA375_0 == COMMA)
                            {
                                alt375 = 1;
                            }
                            if (alt375 != 1)
                            {
                                break;
                            }

                            // The separating comma is optional, so it is matched only when it is
                            // actually next.
                            if (input.LA(1) == COMMA)
                            {
                                Match(input,COMMA,Follow._COMMA_in_restore_database_clause2542); if (state.failed) return ;
                            }

                            PushFollow(Follow._general_with_options_in_restore_database_clause2545);
                            general_with_options();

                            PopFollow();

                            if (state.failed) return ;
                        }
                    }
                    break;
            }

            // ( SEMICOLON )?
            int alt377 = 2;
            // A semicolon is consumed only when it is next and the syntactic predicate
            // synpred76_TransactSQL_fragment succeeds under EvaluatePredicate; otherwise it stays
            // in the stream for the caller.
            if (input.LA(1) == SEMICOLON)
            {
                if (EvaluatePredicate(synpred76_TransactSQL_fragment))
                {
                    alt377 = 1;
                }
            }
            switch (alt377)
            {
                case 1 :
                    {
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_restore_database_clause2556); if (state.failed) return ;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            // A RecognitionException from any step outside backtracking, including the
            // NoViableAltException thrown above, is reported and then Recover moves the input on
            // so parsing can continue; the method then returns normally to its caller.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("restore_database_clause", 40);
        }
    }
    // $ANTLR end "restore_database_clause"
	}
}
