/*
 * Recognizes four fragments of T-SQL database statements in a hand-written recursive-descent style
 * on the ANTLR runtime: a parenthesized snapshot file specification, one attach-time database
 * option, one general database option, and one FILESTREAM sub-option. Each rule first predicts an
 * alternative from up to four lookahead tokens, then matches tokens and calls keyword sub-rules in
 * order. Most option words arrive from the lexer as NonQuotedIdentifier, so prediction also
 * compares the current token's text, with Extensions.equalsIgnoreCase, against the expected
 * keyword. database_options calls filestream_option once for the first entry and again for each
 * comma-separated entry after it. All four rules share the parser's input stream and backtracking
 * state and recover from errors in the same way.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{





    // $ANTLR start "snapshot_details"
    // TransactSQL.g:7862:1: snapshot_details : LPAREN name_key ASSIGNEQUAL logical_file_name COMMA filename_key ASSIGNEQUAL stringLiteral RPAREN ;
    [GrammarRule("snapshot_details")]
    private void snapshot_details()
    {
        // Rule index 215 is passed to both EnterRule and LeaveRule; LeaveRule sits in the finally
        // block, so every exit path, including early returns on state.failed, closes the rule that
        // was entered here.
        EnterRule("snapshot_details", 215);

        // The rule has a single alternative, so there is no prediction step: the tokens are
        // matched in the fixed order LPAREN, name keyword, '=', logical name, ',', filename
        // keyword, '=', string, RPAREN.
        try 
    	{
            // TransactSQL.g:7863:5: ( LPAREN name_key ASSIGNEQUAL logical_file_name COMMA filename_key ASSIGNEQUAL stringLiteral RPAREN )
            // TransactSQL.g:7863:9: LPAREN name_key ASSIGNEQUAL logical_file_name COMMA filename_key ASSIGNEQUAL stringLiteral RPAREN
            {
            	// Match consumes the token when its type agrees. While backtracking, a mismatch
            	// sets state.failed instead of throwing, so every step is followed by a
            	// state.failed check that abandons the rule before any later token is consumed.
            	Match(input, TransactSQLParser.LPAREN, TransactSQLParser.Follow._LPAREN_in_snapshot_details19015); if (state.failed) return ;
            	// PushFollow records the tokens that may follow the sub-rule, so error recovery
            	// inside name_key knows where to resynchronize. PopFollow must come right after
            	// the call, or the follow stack and the call depth drift apart.
            	PushFollow(TransactSQLParser.Follow._name_key_in_snapshot_details19018);
            	name_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_snapshot_details19020); if (state.failed) return ;
            	PushFollow(TransactSQLParser.Follow._logical_file_name_in_snapshot_details19022);
            	logical_file_name();
            	PopFollow();
            	if (state.failed) return ;
            	// The comma separating the NAME = ... pair from the FILENAME = ... pair is
            	// required; a missing comma fails here before filename_key is tried.
            	Match(input, TransactSQLParser.COMMA, TransactSQLParser.Follow._COMMA_in_snapshot_details19024); if (state.failed) return ;
            	PushFollow(TransactSQLParser.Follow._filename_key_in_snapshot_details19027);
            	filename_key();
            	PopFollow();
            	if (state.failed) return ;
            	// The file name is taken by stringLiteral rather than an identifier rule, so a
            	// value such as 'C:\snap.ss' is accepted while an unquoted name fails after this
            	// '=' has been consumed.
            	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_snapshot_details19029); if (state.failed) return ;
            	PushFollow(TransactSQLParser.Follow._stringLiteral_in_snapshot_details19031);
            	stringLiteral();
            	PopFollow();
            	if (state.failed) return ;
            	// The closing parenthesis ends the rule; nothing after it is consumed, so whatever
            	// follows the snapshot details is left for the caller.
            	Match(input, TransactSQLParser.RPAREN, TransactSQLParser.Follow._RPAREN_in_snapshot_details19033); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            // Outside backtracking, a RecognitionException from any step above is reported and
            // then Recover skips tokens until one in the current follow set. The method then
            // returns normally, so the caller carries on as if the rule had matched.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Runs on normal completion, on every early return after state.failed, and after
            // recovery, keeping rule entries and exits paired.
            LeaveRule("snapshot_details", 215);

        }
        return ;
    }
    // $ANTLR end "snapshot_details"

    // $ANTLR start "attach_database_option"
    // TransactSQL.g:7894:1: attach_database_option : ( service_broker_option | restricted_user_key | filestream_key LPAREN directory_name_key ASSIGNEQUAL ( stringLiteral | NULL ) RPAREN );
    [GrammarRule("attach_database_option")]
    private void attach_database_option()
    {
        // Rule index 216. The rule picks one of three alternatives: a broker option,
        // RESTRICTED_USER, or FILESTREAM ( DIRECTORY_NAME = string-or-NULL ).
        EnterRule("attach_database_option", 216);

        try 
    	{
            // TransactSQL.g:7895:5: ( service_broker_option | restricted_user_key | filestream_key LPAREN directory_name_key ASSIGNEQUAL ( stringLiteral | NULL ) RPAREN )
            int alt812 = 3;
            try 
            {
                // Only the token type is read here; the keyword itself is recognized below from
                // LT(1)'s text, because these words are lexed as ordinary NonQuotedIdentifier
                // tokens.
                int LA812_0 = input.LA(1);

                // The first token must be a NonQuotedIdentifier whose text is one of five words;
                // any other token, including a quoted identifier with the same spelling, goes to
                // the outer error branch.
                if ( (LA812_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "filestream") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "enable_broker") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "error_broker_conversations") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "restricted_user") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "new_broker"))) )
                {
                    // A second token is needed only to separate FILESTREAM, which must be followed
                    // by LPAREN, from the remaining words, whose choice depends on the text alone.
                    int LA812_1 = input.LA(2);

                    // FILESTREAM picks alternative 3 only when an opening parenthesis follows. For
                    // FILESTREAM followed by anything else, none of the later tests match, because
                    // their texts differ, so prediction reaches the error branch below.
                    if ( (LA812_1 == LPAREN) && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "filestream")) )
                    {
                        alt812 = 3;
                    }
                    else if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "enable_broker") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "error_broker_conversations") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "new_broker")) )
                    {
                        // ENABLE_BROKER, ERROR_BROKER_CONVERSATIONS and NEW_BROKER all map to
                        // alternative 1 without inspecting the second token; service_broker_option
                        // then decides which of them it is.
                        alt812 = 1;
                    }
                    else if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "restricted_user")) )
                    {
                        // RESTRICTED_USER likewise ignores the second token. For example,
                        // RESTRICTED_USER , ... gives LA(1) NonQuotedIdentifier and matching text,
                        // so alternative 2 is chosen.
                        alt812 = 2;
                    }
                    else 
                    {
                        // Under backtracking (state.backtracking > 0) a failed prediction is
                        // signalled through state.failed and an immediate return, so a speculative
                        // caller can try something else. Only a real parse throws
                        // NoViableAltException, which the outer catch reports.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d812s1 =
                            new NoViableAltException("", 813, 1, input);

                        throw nvae_d812s1;
                    }
                }
                else 
                {
                    // Reached when the first token is not a NonQuotedIdentifier or its text is
                    // none of the five keywords, for example a string literal or RESTRICTED
                    // (without _USER).
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d812s0 =
                        new NoViableAltException("", 813, 0, input);

                    throw nvae_d812s0;
                }
            }
            finally 
            {
            }
            // alt812 was set by prediction above or an exception or return already happened, so
            // one of the three cases below always runs.
            switch (alt812) 
            {
            	case 1 :
            	    // TransactSQL.g:7895:9: service_broker_option
            	    {
            	    	// The specific broker keyword is matched inside service_broker_option;
            	    	// this rule only routes to it.
            	    	PushFollow(TransactSQLParser.Follow._service_broker_option_in_attach_database_option19048);
            	    	service_broker_option();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 2 :
            	    // TransactSQL.g:7908:9: restricted_user_key
            	    {
            	    	// A single keyword with no value; the alternative ends after it.
            	    	PushFollow(TransactSQLParser.Follow._restricted_user_key_in_attach_database_option19056);
            	    	restricted_user_key();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 3 :
            	    // TransactSQL.g:7914:9: filestream_key LPAREN directory_name_key ASSIGNEQUAL ( stringLiteral | NULL ) RPAREN
            	    {
            	    	// Trace for FILESTREAM ( DIRECTORY_NAME = N'dir' ): filestream_key
            	    	// consumes FILESTREAM, then LPAREN, DIRECTORY_NAME and '=' are matched in
            	    	// turn, and the inner decision below sees a UnicodeStringLiteral and
            	    	// chooses stringLiteral.
            	    	PushFollow(TransactSQLParser.Follow._filestream_key_in_attach_database_option19064);
            	    	filestream_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.LPAREN, TransactSQLParser.Follow._LPAREN_in_attach_database_option19066); if (state.failed) return ;
            	    	PushFollow(TransactSQLParser.Follow._directory_name_key_in_attach_database_option19068);
            	    	directory_name_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_attach_database_option19070); if (state.failed) return ;
            	    	// TransactSQL.g:7925:17: ( stringLiteral | NULL )
            	    	int alt811 = 2;
            	    	try 
            	    	{
            	    	    // After '=' the value is predicted from one token: an ASCII or Unicode
            	    	    // string literal, or the NULL token.
            	    	    int LA811_0 = input.LA(1);

            	    	    // Both string literal token types lead to the same stringLiteral
            	    	    // sub-rule, so 'dir' and N'dir' are treated alike.
            	    	    if ( (LA811_0 == ASCIIStringLiteral || LA811_0 == UnicodeStringLiteral) )
            	    	    {
            	    	        alt811 = 1;
            	    	    }
            	    	    else if ( (LA811_0 == NULL) )
            	    	    {
            	    	        // NULL here is a token type of its own, not a NonQuotedIdentifier,
            	    	        // so it is compared by type rather than by text.
            	    	        alt811 = 2;
            	    	    }
            	    	    else 
            	    	    {
            	    	        // Any other value, such as a bare identifier or a number, leaves
            	    	        // no viable choice; the error carries decision number 812 and
            	    	        // state 0.
            	    	        if (state.backtracking > 0) {state.failed = true; return ;}
            	    	        NoViableAltException nvae_d811s0 =
            	    	            new NoViableAltException("", 812, 0, input);

            	    	        throw nvae_d811s0;
            	    	    }
            	    	}
            	    	finally 
            	    	{
            	    	}
            	    	// Exactly one of the two value forms is consumed before the closing
            	    	// parenthesis.
            	    	switch (alt811) 
            	    	{
            	    	    case 1 :
            	    	        // TransactSQL.g:7925:18: stringLiteral
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._stringLiteral_in_attach_database_option19074);
            	    	        	stringLiteral();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        // TransactSQL.g:7926:21: NULL
            	    	        {
            	    	        	// NULL is matched directly as a token rather than through a
            	    	        	// sub-rule.
            	    	        	Match(input, TransactSQLParser.NULL, TransactSQLParser.Follow._NULL_in_attach_database_option19078); if (state.failed) return ;

            	    	        }
            	    	        break;

            	    	}

            	    	// The closing parenthesis is required; FILESTREAM ( DIRECTORY_NAME = NULL
            	    	// followed by anything else fails here.
            	    	Match(input, TransactSQLParser.RPAREN, TransactSQLParser.Follow._RPAREN_in_attach_database_option19082); if (state.failed) return ;

            	    }
            	    break;

            }
        }
        catch (RecognitionException re) 
    	{
            // Same handling as snapshot_details: report, resynchronize using the follow set, then
            // return normally.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Paired with the EnterRule call for index 216 and run on every path out of the rule.
            LeaveRule("attach_database_option", 216);

        }
        return ;
    }
    // $ANTLR end "attach_database_option"

    // $ANTLR start "database_options"
    // TransactSQL.g:7944:1: database_options : ( filestream_key LPAREN filestream_option ( COMMA filestream_option )* RPAREN | default_language_key ASSIGNEQUAL identifier | default_fulltext_language_key ASSIGNEQUAL identifier | nested_triggers_key ASSIGNEQUAL ( off_key | on_key ) | transform_noise_words_key ASSIGNEQUAL ( off_key | on_key ) | two_digit_year_cutoff_key ASSIGNEQUAL two_digit_year_cutoff | db_chaining_key ( off_key | on_key ) | trustworthy_key ( off_key | on_key ) );
    [GrammarRule("database_options")]
    private void database_options()
    {
        // Rule index 217. Eight alternatives share one prediction tree that looks at up to three
        // tokens, all of them starting with a keyword lexed as NonQuotedIdentifier.
        EnterRule("database_options", 217);

        try 
    	{
            // TransactSQL.g:7945:5: ( filestream_key LPAREN filestream_option ( COMMA filestream_option )* RPAREN | default_language_key ASSIGNEQUAL identifier | default_fulltext_language_key ASSIGNEQUAL identifier | nested_triggers_key ASSIGNEQUAL ( off_key | on_key ) | transform_noise_words_key ASSIGNEQUAL ( off_key | on_key ) | two_digit_year_cutoff_key ASSIGNEQUAL two_digit_year_cutoff | db_chaining_key ( off_key | on_key ) | trustworthy_key ( off_key | on_key ) )
            int alt819 = 8;
            try 
            {
                // The first token's type only confirms an identifier; the keyword identity comes
                // from its text in each test below.
                int LA819_0 = input.LA(1);

                // Eight words are accepted in first position. Any other identifier text, or a
                // different token type, goes straight to the outermost error branch (state 0).
                if ( (LA819_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "default_language") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "filestream") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "transform_noise_words") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "two_digit_year_cutoff") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "default_fulltext_language") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "db_chaining") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "nested_triggers") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "trustworthy"))) )
                {
                    // The second token splits the keywords into three shapes: FILESTREAM followed
                    // by '(', KEY = value, and DB_CHAINING or TRUSTWORTHY followed directly by ON
                    // or OFF.
                    int LA819_1 = input.LA(2);

                    // FILESTREAM requires LPAREN next; FILESTREAM = ... does not match this branch
                    // or the '=' branch, whose keyword list omits it, and so ends in the state 1
                    // error.
                    if ( (LA819_1 == LPAREN) && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "filestream")) )
                    {
                        alt819 = 1;
                    }
                    else if ( (LA819_1 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "default_language") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "transform_noise_words") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "two_digit_year_cutoff") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "default_fulltext_language") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "nested_triggers")) )
                    {
                        // For the '=' forms the third token, the value, is needed because several
                        // keywords share the same shape; the value type narrows which keyword
                        // groups are still possible.
                        int LA819_3 = input.LA(3);

                        // An identifier value, quoted or not, is allowed only after
                        // DEFAULT_LANGUAGE or DEFAULT_FULLTEXT_LANGUAGE. For example
                        // DEFAULT_LANGUAGE = 1033 has an Integer third token, is not
                        // TWO_DIGIT_YEAR_CUTOFF, and so fails in state 3.
                        if ( ((LA819_3 == NonQuotedIdentifier || LA819_3 == QuotedIdentifier) && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "default_language") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "default_fulltext_language"))) )
                        {
                            int LA819_6 = input.LA(4);

                            // With the value shape settled, the first token's text alone separates
                            // the two language options: DEFAULT_FULLTEXT_LANGUAGE becomes
                            // alternative 2 and DEFAULT_LANGUAGE alternative 3.
                            if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "default_fulltext_language")) )
                            {
                                alt819 = 2;
                            }
                            else if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "default_language")) )
                            {
                                alt819 = 3;
                            }
                            else 
                            {
                                // Only reachable if the text tests above disagree with the
                                // enclosing condition; it follows the usual pattern of a
                                // backtracking failure flag or an exception for decision 819,
                                // state 6.
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae_d819s6 =
                                    new NoViableAltException("", 819, 6, input);

                                throw nvae_d819s6;
                            }
                        }
                        else if ( (LA819_3 == OFF && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "transform_noise_words") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "nested_triggers"))) )
                        {
                            // Trace for NESTED_TRIGGERS = OFF: LA(1) text matches, LA(2) is
                            // ASSIGNEQUAL, LA(3) is OFF, so this branch is taken and the text then
                            // picks alternative 4. TRANSFORM_NOISE_WORDS = OFF picks 5.
                            int LA819_7 = input.LA(4);

                            if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "nested_triggers")) )
                            {
                                alt819 = 4;
                            }
                            else if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "transform_noise_words")) )
                            {
                                alt819 = 5;
                            }
                            else 
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae_d819s7 =
                                    new NoViableAltException("", 819, 7, input);

                                throw nvae_d819s7;
                            }
                        }
                        else if ( (LA819_3 == ON && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "transform_noise_words") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "nested_triggers"))) )
                        {
                            // The ON value follows the same text split as OFF: NESTED_TRIGGERS
                            // becomes alternative 4 and TRANSFORM_NOISE_WORDS alternative 5.
                            int LA819_8 = input.LA(4);

                            if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "nested_triggers")) )
                            {
                                alt819 = 4;
                            }
                            else if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "transform_noise_words")) )
                            {
                                alt819 = 5;
                            }
                            else 
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae_d819s8 =
                                    new NoViableAltException("", 819, 8, input);

                                throw nvae_d819s8;
                            }
                        }
                        else if ( (LA819_3 == Integer && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "two_digit_year_cutoff"))) )
                        {
                            // TWO_DIGIT_YEAR_CUTOFF is accepted only with an Integer value, for
                            // example TWO_DIGIT_YEAR_CUTOFF = 2049; a string or identifier value
                            // falls through to the state 3 error.
                            alt819 = 6;
                        }
                        else 
                        {
                            // Covers any value whose type does not fit the keyword, for example
                            // NESTED_TRIGGERS = 1 or DEFAULT_LANGUAGE = 'x'.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d819s3 =
                                new NoViableAltException("", 819, 3, input);

                            throw nvae_d819s3;
                        }
                    }
                    else if ( (LA819_1 == OFF && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "db_chaining") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "trustworthy"))) )
                    {
                        // DB_CHAINING and TRUSTWORTHY take ON or OFF with no '=' in between. For
                        // example DB_CHAINING OFF gives LA(2) == OFF and alternative 7, and
                        // TRUSTWORTHY OFF gives alternative 8.
                        int LA819_4 = input.LA(3);

                        if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "db_chaining")) )
                        {
                            alt819 = 7;
                        }
                        else if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "trustworthy")) )
                        {
                            alt819 = 8;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d819s4 =
                                new NoViableAltException("", 819, 4, input);

                            throw nvae_d819s4;
                        }
                    }
                    else if ( (LA819_1 == ON && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "db_chaining") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "trustworthy"))) )
                    {
                        // Same split as the OFF branch, for DB_CHAINING ON and TRUSTWORTHY ON.
                        int LA819_5 = input.LA(3);

                        if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "db_chaining")) )
                        {
                            alt819 = 7;
                        }
                        else if ( (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "trustworthy")) )
                        {
                            alt819 = 8;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d819s5 =
                                new NoViableAltException("", 819, 5, input);

                            throw nvae_d819s5;
                        }
                    }
                    else 
                    {
                        // Reached when the second token fits none of the shapes, for example
                        // TRUSTWORTHY = ON, since the '=' branch does not list TRUSTWORTHY or
                        // DB_CHAINING.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d819s1 =
                            new NoViableAltException("", 819, 1, input);

                        throw nvae_d819s1;
                    }
                }
                else 
                {
                    // The first token was not one of the eight keywords, or not a
                    // NonQuotedIdentifier.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d819s0 =
                        new NoViableAltException("", 819, 0, input);

                    throw nvae_d819s0;
                }
            }
            finally 
            {
            }
            // Each case consumes the keyword through its own sub-rule and then the remaining
            // tokens that prediction has already checked.
            switch (alt819) 
            {
            	case 1 :
            	    // TransactSQL.g:7945:9: filestream_key LPAREN filestream_option ( COMMA filestream_option )* RPAREN
            	    {
            	    	// The FILESTREAM list needs at least one filestream_option before the
            	    	// optional comma-separated repeats and the closing parenthesis.
            	    	PushFollow(TransactSQLParser.Follow._filestream_key_in_database_options19097);
            	    	filestream_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.LPAREN, TransactSQLParser.Follow._LPAREN_in_database_options19099); if (state.failed) return ;
            	    	PushFollow(TransactSQLParser.Follow._filestream_option_in_database_options19101);
            	    	filestream_option();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	// TransactSQL.g:8067:9: ( COMMA filestream_option )*
            	    	try 
            	    	{
            	    	    // Each pass handles one further , filestream_option pair and stops as
            	    	    // soon as the next token is not a comma.
            	    	    while (true)
            	    	    {
            	    	        // The default of 2 means stop; it changes to 1 only when a COMMA
            	    	        // is seen below.
            	    	        int alt813 = 2;
            	    	        try 
            	    	        {
            	    	            int LA813_0 = input.LA(1);

            	    	            // One token of lookahead is enough because a comma can only
            	    	            // start another option inside this list. For FILESTREAM
            	    	            // (NON_TRANSACTED_ACCESS = FULL, DIRECTORY_NAME = 'd') the
            	    	            // loop runs exactly once.
            	    	            if ( (LA813_0 == COMMA) )
            	    	            {
            	    	                alt813 = 1;
            	    	            }

            	    	        }
            	    	        finally 
            	    	        {
            	    	        }
            	    	    	// Case 1 consumes the comma and parses the next option; case 2
            	    	    	// falls to the default label and leaves the loop.
            	    	    	switch (alt813) 
            	    		{
            	    			case 1 :
            	    			    // TransactSQL.g:8067:10: COMMA filestream_option
            	    			    {
            	    			    	Match(input, TransactSQLParser.COMMA, TransactSQLParser.Follow._COMMA_in_database_options19104); if (state.failed) return ;
            	    			    	PushFollow(TransactSQLParser.Follow._filestream_option_in_database_options19106);
            	    			    	filestream_option();
            	    			    	PopFollow();
            	    			    	if (state.failed) return ;

            	    			    }
            	    			    break;

            	    			default:
            	    			    // Jumps past the loop to the closing-parenthesis match, so a
            	    			    // trailing comma such as (..., ) fails inside
            	    			    // filestream_option rather than here.
            	    			    goto loop813;
            	    	    }
            	    	    }

            	    	    loop813:
            	    		;


            	    	}
            	    	finally 
            	    	{
            	    	}

            	    	// Any token other than a comma or RPAREN after the last option fails here,
            	    	// for example a missing closing parenthesis.
            	    	Match(input, TransactSQLParser.RPAREN, TransactSQLParser.Follow._RPAREN_in_database_options19110); if (state.failed) return ;

            	    }
            	    break;
            	case 2 :
            	    // TransactSQL.g:8097:9: default_fulltext_language_key ASSIGNEQUAL identifier
            	    {
            	    	// Alternative 2 is DEFAULT_FULLTEXT_LANGUAGE = identifier; prediction has
            	    	// already ensured that the value is an identifier token.
            	    	PushFollow(TransactSQLParser.Follow._default_fulltext_language_key_in_database_options19118);
            	    	default_fulltext_language_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_database_options19120); if (state.failed) return ;
            	    	PushFollow(TransactSQLParser.Follow._identifier_in_database_options19124);
            	    	identifier();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 3 :
            	    // TransactSQL.g:8194:6: default_language_key ASSIGNEQUAL identifier
            	    {
            	    	// Alternative 3 is DEFAULT_LANGUAGE with the same = identifier shape as
            	    	// alternative 2.
            	    	PushFollow(TransactSQLParser.Follow._default_language_key_in_database_options19144);
            	    	default_language_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_database_options19146); if (state.failed) return ;
            	    	PushFollow(TransactSQLParser.Follow._identifier_in_database_options19150);
            	    	identifier();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 4 :
            	    // TransactSQL.g:8274:6: nested_triggers_key ASSIGNEQUAL ( off_key | on_key )
            	    {
            	    	// NESTED_TRIGGERS = ON or OFF. The inner decision below checks the value
            	    	// again, by token type, before calling the matching sub-rule.
            	    	PushFollow(TransactSQLParser.Follow._nested_triggers_key_in_database_options19170);
            	    	nested_triggers_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_database_options19172); if (state.failed) return ;
            	    	// TransactSQL.g:8339:17: ( off_key | on_key )
            	    	int alt815 = 2;
            	    	try 
            	    	{
            	    	    // Prediction already saw OFF or ON in this position. This one-token
            	    	    // decision selects off_key or on_key and otherwise throws for decision
            	    	    // 815.
            	    	    int LA815_0 = input.LA(1);

            	    	    if ( (LA815_0 == OFF) )
            	    	    {
            	    	        alt815 = 1;
            	    	    }
            	    	    else if ( (LA815_0 == ON) )
            	    	    {
            	    	        alt815 = 2;
            	    	    }
            	    	    else 
            	    	    {
            	    	        if (state.backtracking > 0) {state.failed = true; return ;}
            	    	        NoViableAltException nvae_d815s0 =
            	    	            new NoViableAltException("", 815, 0, input);

            	    	        throw nvae_d815s0;
            	    	    }
            	    	}
            	    	finally 
            	    	{
            	    	}
            	    	// Exactly one of off_key or on_key is consumed, after which the
            	    	// alternative ends.
            	    	switch (alt815) 
            	    	{
            	    	    case 1 :
            	    	        // TransactSQL.g:8339:18: off_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._off_key_in_database_options19176);
            	    	        	off_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        // TransactSQL.g:8340:21: on_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._on_key_in_database_options19180);
            	    	        	on_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;

            	    	}


            	    }
            	    break;
            	case 5 :
            	    // TransactSQL.g:8375:6: transform_noise_words_key ASSIGNEQUAL ( off_key | on_key )
            	    {
            	    	// TRANSFORM_NOISE_WORDS = ON or OFF, handled in the same way as
            	    	// NESTED_TRIGGERS but with decision 816.
            	    	PushFollow(TransactSQLParser.Follow._transform_noise_words_key_in_database_options19190);
            	    	transform_noise_words_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_database_options19192); if (state.failed) return ;
            	    	// TransactSQL.g:8425:17: ( off_key | on_key )
            	    	int alt816 = 2;
            	    	try 
            	    	{
            	    	    int LA816_0 = input.LA(1);

            	    	    if ( (LA816_0 == OFF) )
            	    	    {
            	    	        alt816 = 1;
            	    	    }
            	    	    else if ( (LA816_0 == ON) )
            	    	    {
            	    	        alt816 = 2;
            	    	    }
            	    	    else 
            	    	    {
            	    	        if (state.backtracking > 0) {state.failed = true; return ;}
            	    	        NoViableAltException nvae_d816s0 =
            	    	            new NoViableAltException("", 816, 0, input);

            	    	        throw nvae_d816s0;
            	    	    }
            	    	}
            	    	finally 
            	    	{
            	    	}
            	    	switch (alt816) 
            	    	{
            	    	    case 1 :
            	    	        // TransactSQL.g:8425:18: off_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._off_key_in_database_options19196);
            	    	        	off_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        // TransactSQL.g:8426:21: on_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._on_key_in_database_options19200);
            	    	        	on_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;

            	    	}


            	    }
            	    break;
            	case 6 :
            	    // TransactSQL.g:8461:6: two_digit_year_cutoff_key ASSIGNEQUAL two_digit_year_cutoff
            	    {
            	    	// The Integer that prediction saw as the third token is consumed by
            	    	// two_digit_year_cutoff, which may apply its own checks.
            	    	PushFollow(TransactSQLParser.Follow._two_digit_year_cutoff_key_in_database_options19209);
            	    	two_digit_year_cutoff_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_database_options19211); if (state.failed) return ;
            	    	PushFollow(TransactSQLParser.Follow._two_digit_year_cutoff_in_database_options19213);
            	    	two_digit_year_cutoff();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 7 :
            	    // TransactSQL.g:8534:6: db_chaining_key ( off_key | on_key )
            	    {
            	    	// DB_CHAINING has no '=' before its value, so the ON or OFF decision
            	    	// follows the keyword directly.
            	    	PushFollow(TransactSQLParser.Follow._db_chaining_key_in_database_options19221);
            	    	db_chaining_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	// TransactSQL.g:8549:9: ( off_key | on_key )
            	    	int alt817 = 2;
            	    	try 
            	    	{
            	    	    int LA817_0 = input.LA(1);

            	    	    if ( (LA817_0 == OFF) )
            	    	    {
            	    	        alt817 = 1;
            	    	    }
            	    	    else if ( (LA817_0 == ON) )
            	    	    {
            	    	        alt817 = 2;
            	    	    }
            	    	    else 
            	    	    {
            	    	        if (state.backtracking > 0) {state.failed = true; return ;}
            	    	        NoViableAltException nvae_d817s0 =
            	    	            new NoViableAltException("", 817, 0, input);

            	    	        throw nvae_d817s0;
            	    	    }
            	    	}
            	    	finally 
            	    	{
            	    	}
            	    	switch (alt817) 
            	    	{
            	    	    case 1 :
            	    	        // TransactSQL.g:8549:10: off_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._off_key_in_database_options19225);
            	    	        	off_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        // TransactSQL.g:8550:13: on_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._on_key_in_database_options19229);
            	    	        	on_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;

            	    	}


            	    }
            	    break;
            	case 8 :
            	    // TransactSQL.g:8596:6: trustworthy_key ( off_key | on_key )
            	    {
            	    	// TRUSTWORTHY mirrors DB_CHAINING, with decision 818 for its ON or OFF
            	    	// value.
            	    	PushFollow(TransactSQLParser.Follow._trustworthy_key_in_database_options19239);
            	    	trustworthy_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	// TransactSQL.g:8611:9: ( off_key | on_key )
            	    	int alt818 = 2;
            	    	try 
            	    	{
            	    	    int LA818_0 = input.LA(1);

            	    	    if ( (LA818_0 == OFF) )
            	    	    {
            	    	        alt818 = 1;
            	    	    }
            	    	    else if ( (LA818_0 == ON) )
            	    	    {
            	    	        alt818 = 2;
            	    	    }
            	    	    else 
            	    	    {
            	    	        if (state.backtracking > 0) {state.failed = true; return ;}
            	    	        NoViableAltException nvae_d818s0 =
            	    	            new NoViableAltException("", 818, 0, input);

            	    	        throw nvae_d818s0;
            	    	    }
            	    	}
            	    	finally 
            	    	{
            	    	}
            	    	switch (alt818) 
            	    	{
            	    	    case 1 :
            	    	        // TransactSQL.g:8611:10: off_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._off_key_in_database_options19243);
            	    	        	off_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        // TransactSQL.g:8612:13: on_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._on_key_in_database_options19247);
            	    	        	on_key();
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
            // Report and resynchronize as in the other rules, then return normally to the caller.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Closes rule index 217 on every exit path.
            LeaveRule("database_options", 217);

        }
        return ;
    }
    // $ANTLR end "database_options"

    // $ANTLR start "filestream_option"
    // TransactSQL.g:7947:1: filestream_option : ( non_transacted_access_key ASSIGNEQUAL ( off_key | read_only_key | full_key ) | directory_name_key ASSIGNEQUAL stringLiteral );
    [GrammarRule("filestream_option")]
    private void filestream_option()
    {
        // Rule index 218. It parses one entry of the FILESTREAM list, either NON_TRANSACTED_ACCESS
        // = OFF, READ_ONLY or FULL, or DIRECTORY_NAME = string, and is called once per list entry
        // from database_options.
        EnterRule("filestream_option", 218);

        try 
    	{
            // TransactSQL.g:7948:5: ( non_transacted_access_key ASSIGNEQUAL ( off_key | read_only_key | full_key ) | directory_name_key ASSIGNEQUAL stringLiteral )
            int alt821 = 2;
            try 
            {
                // Both option names are NonQuotedIdentifier tokens, so, as in the other rules, the
                // type check is followed by text checks.
                int LA821_0 = input.LA(1);

                // Only DIRECTORY_NAME and NON_TRANSACTED_ACCESS pass here; any other first token
                // fails in state 0.
                if ( (LA821_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "directory_name") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "non_transacted_access"))) )
                {
                    int LA821_1 = input.LA(2);

                    // Both options need '=' as their second token; without it prediction fails in
                    // state 1.
                    if ( (LA821_1 == ASSIGNEQUAL && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "directory_name") || Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "non_transacted_access"))) )
                    {
                        int LA821_3 = input.LA(3);

                        // The value type, together with the keyword text, decides the alternative:
                        // FULL, OFF or an identifier only after NON_TRANSACTED_ACCESS. An
                        // identifier other than READ_ONLY passes this check but fails later, at
                        // the inner decision 820.
                        if ( (((LA821_3 == FULL || LA821_3 == NonQuotedIdentifier || LA821_3 == OFF) && Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "non_transacted_access"))) )
                        {
                            alt821 = 1;
                        }
                        else if ( ((LA821_3 == ASCIIStringLiteral || LA821_3 == UnicodeStringLiteral) && Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "directory_name")) )
                        {
                            // DIRECTORY_NAME accepts only an ASCII or Unicode string literal, for
                            // example DIRECTORY_NAME = N'docs'; unlike attach_database_option,
                            // NULL is not accepted here.
                            alt821 = 2;
                        }
                        else 
                        {
                            // Covers mismatched pairs such as DIRECTORY_NAME = OFF or
                            // NON_TRANSACTED_ACCESS = 'x'.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d821s3 =
                                new NoViableAltException("", 821, 2, input);

                            throw nvae_d821s3;
                        }
                    }
                    else 
                    {
                        // The second token was not '='.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d821s1 =
                            new NoViableAltException("", 821, 1, input);

                        throw nvae_d821s1;
                    }
                }
                else 
                {
                    // The first token was not one of the two option names.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d821s0 =
                        new NoViableAltException("", 821, 0, input);

                    throw nvae_d821s0;
                }
            }
            finally 
            {
            }
            // Prediction has settled the alternative, so each case only consumes what was checked,
            // plus the value decision in case 1.
            switch (alt821) 
            {
            	case 1 :
            	    // TransactSQL.g:7948:9: non_transacted_access_key ASSIGNEQUAL ( off_key | read_only_key | full_key )
            	    {
            	    	// The keyword and '=' are consumed, then a second one-token decision picks
            	    	// among the three access levels.
            	    	PushFollow(TransactSQLParser.Follow._non_transacted_access_key_in_filestream_option19264);
            	    	non_transacted_access_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_filestream_option19266); if (state.failed) return ;
            	    	// TransactSQL.g:7953:17: ( off_key | read_only_key | full_key )
            	    	int alt820 = 3;
            	    	try 
            	    	{
            	    	    // OFF and FULL are token types of their own, while READ_ONLY arrives
            	    	    // as an identifier and is recognized by its text.
            	    	    int LA820_0 = input.LA(1);

            	    	    // OFF is tested by token type, so it is recognized without any text
            	    	    // comparison.
            	    	    if ( (LA820_0 == OFF) )
            	    	    {
            	    	        alt820 = 1;
            	    	    }
            	    	    else if ( (LA820_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(((this.input.LT(1)).getText()), "read_only")) )
            	    	    {
            	    	        // READ_ONLY must be a NonQuotedIdentifier with that text. For
            	    	        // example NON_TRANSACTED_ACCESS = READ_WRITE passes prediction but
            	    	        // reaches the error below.
            	    	        alt820 = 2;
            	    	    }
            	    	    else if ( (LA820_0 == FULL) )
            	    	    {
            	    	        // FULL is its own token type, like OFF.
            	    	        alt820 = 3;
            	    	    }
            	    	    else 
            	    	    {
            	    	        // Any other value fails with decision 820, or sets state.failed
            	    	        // while backtracking.
            	    	        if (state.backtracking > 0) {state.failed = true; return ;}
            	    	        NoViableAltException nvae_d820s0 =
            	    	            new NoViableAltException("", 820, 0, input);

            	    	        throw nvae_d820s0;
            	    	    }
            	    	}
            	    	finally 
            	    	{
            	    	}
            	    	switch (alt820) 
            	    	{
            	    	    case 1 :
            	    	        // TransactSQL.g:7953:18: off_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._off_key_in_filestream_option19270);
            	    	        	off_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        // TransactSQL.g:7954:21: read_only_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._read_only_key_in_filestream_option19274);
            	    	        	read_only_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;
            	    	    case 3 :
            	    	        // TransactSQL.g:7955:21: full_key
            	    	        {
            	    	        	PushFollow(TransactSQLParser.Follow._full_key_in_filestream_option19278);
            	    	        	full_key();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;

            	    	}


            	    }
            	    break;
            	case 2 :
            	    // TransactSQL.g:7989:6: directory_name_key ASSIGNEQUAL stringLiteral
            	    {
            	    	// Trace for DIRECTORY_NAME = 'docs': directory_name_key consumes the name,
            	    	// '=' is matched, and stringLiteral consumes 'docs', ending the option.
            	    	PushFollow(TransactSQLParser.Follow._directory_name_key_in_filestream_option19288);
            	    	directory_name_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	Match(input, TransactSQLParser.ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_filestream_option19290); if (state.failed) return ;
            	    	PushFollow(TransactSQLParser.Follow._stringLiteral_in_filestream_option19292);
            	    	stringLiteral();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;

            }
        }
        catch (RecognitionException re) 
    	{
            // Recovery here resynchronizes using the follow set pushed by database_options, so a
            // bad option can be skipped and the list parsing continues with the caller's next
            // step.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Closes rule index 218 on every exit path.
            LeaveRule("filestream_option", 218);

        }
        return ;
    }
    // $ANTLR end "filestream_option"

}

}
