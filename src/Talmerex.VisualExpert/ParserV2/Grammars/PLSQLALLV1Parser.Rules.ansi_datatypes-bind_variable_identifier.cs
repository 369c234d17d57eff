/*
 * Recognises multi-word ANSI character and large-object type names, and bind-variable
 * placeholders, for the PL/SQL parser class. Keywords arrive as REGULAR_ID tokens, so each
 * decision first tests token types with input.LA and then compares the current token's text
 * case-insensitively. The rules call each other in layers. bind_variable parses one or two
 * bind_variable_identifier_part placeholders, the second being the indicator. A named placeholder
 * goes through bind_variable_identifier, which calls bindvariable_identifier once per dotted
 * segment. Link details travel back up through each rule's expLinks, and every action that builds
 * links runs only when state.backtracking is zero, so speculative parses leave no side effects.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;
    using Stack = System.Collections.Generic.Stack<object>;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    using Map = System.Collections.IDictionary;
    using HashMap = System.Collections.Hashtable;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Matches one multi-word type name and returns nothing; the keyword sub-rules consume the
        /// words. There are six forms: 'long varchar'; 'national char' or 'national character';
        /// char, character or nchar followed by 'varying'; 'national char varying' or 'national
        /// character varying'; binary, char, character or nchar followed by 'large object'; and
        /// 'national character large object'. The choice needs up to four tokens of lookahead.
        /// Texts are compared for the first word (and the third for the four-word form), so the word
        /// count does most of the work.
        /// </summary>
        [GrammarRule("ansi_datatypes")]
        private void ansi_datatypes()
        {
            // EnterRule here and LeaveRule in the finally block bracket every exit, including the
            // early returns taken when a speculative parse fails.
            EnterRule("ansi_datatypes", 975);
            try
            {
                // Every path below either assigns an alternative or leaves the rule, so this
                // starting value is never used as is.
                int alt2139 = 6;
                try
                {
                    // All six forms start with a word token, so any other token type cannot begin
                    // a type here and ends in the error branch at the bottom.
                    int LA2139_0 = input.LA(1);

                    if ((LA2139_0 == REGULAR_ID))
                    {
                        // Every form has at least two words, so a non-identifier in second
                        // position is also a syntax error.
                        int LA2139_1 = input.LA(2);

                        if ((LA2139_1 == REGULAR_ID))
                        {
                            // A third word separates the three- and four-word forms from the
                            // two-word ones.
                            int LA2139_2 = input.LA(3);

                            if ((LA2139_2 == REGULAR_ID))
                            {
                                int LA2139_6 = input.LA(4);

                                // Four word tokens in a row, starting with 'national' and with
                                // 'large' as the third word, select the four-word 'national
                                // character large object' form. The remaining words are left to
                                // the keyword calls in case 6.
                                if ((LA2139_6 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("national")) && (input.LT(3).getText().equalsIgnoreCase("large")))
                                {
                                    alt2139 = 6;
                                }
                                else if (((input.LT(1).getText().equalsIgnoreCase("national"))))
                                {
                                    // Three words starting with 'national' are read as 'national
                                    // char varying' or 'national character varying'.
                                    alt2139 = 4;
                                }
                                else if (((input.LT(1).getText().equalsIgnoreCase("binary")) || (input.LT(1).getText().equalsIgnoreCase("nchar")) || (input.LT(1).getText().equalsIgnoreCase("char")) || (input.LT(1).getText().equalsIgnoreCase("character"))))
                                {
                                    // Three words starting with binary, nchar, char or character
                                    // are read as the large-object forms, for example 'nchar large
                                    // object'.
                                    alt2139 = 5;
                                }
                                else
                                {
                                    // While backtracking, a mismatch only sets state.failed and
                                    // returns, so the enclosing predicate can try another path
                                    // without building an exception or reporting an error.
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    // Outside backtracking, the exception carries decision 2139
                                    // and the lookahead state (3, after three words) in which
                                    // nothing fitted. It is thrown to the rule-level catch below.
                                    NoViableAltException nvae_d2139s6 =
                                        new NoViableAltException("", 2139, 3, input);

                                    throw nvae_d2139s6;
                                }
                            }
                            else if (((input.LT(1).getText().equalsIgnoreCase("long"))))
                            {
                                // Exactly two words starting with 'long' is the 'long varchar'
                                // form.
                                alt2139 = 1;
                            }
                            else if (((input.LT(1).getText().equalsIgnoreCase("national"))))
                            {
                                // Two words starting with 'national' is the 'national char' or
                                // 'national character' form, with no 'varying'.
                                alt2139 = 2;
                            }
                            else if (((input.LT(1).getText().equalsIgnoreCase("nchar")) || (input.LT(1).getText().equalsIgnoreCase("char")) || (input.LT(1).getText().equalsIgnoreCase("character"))))
                            {
                                // Two words starting with char, character or nchar must be that
                                // word followed by 'varying'.
                                alt2139 = 3;
                            }
                            else
                            {
                                // State 2 means the first word of a two-word type matched none of
                                // the expected texts.
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae_d2139s2 =
                                    new NoViableAltException("", 2139, 2, input);

                                throw nvae_d2139s2;
                            }
                        }
                        else
                        {
                            // State 1: a word followed by a non-word token can never be a complete
                            // ANSI type here.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d2139s1 =
                                new NoViableAltException("", 2139, 1, input);

                            throw nvae_d2139s1;
                        }
                    }
                    else
                    {
                        // State 0: the very first token is not a word.
                        if (state.backtracking > 0) { state.failed = true; return; }
                        NoViableAltException nvae_d2139s0 =
                            new NoViableAltException("", 2139, 0, input);

                        throw nvae_d2139s0;
                    }
                }
                finally
                {
                }
                // Each case calls the keyword rules in grammar order. After each call,
                // state.failed is checked so that a failed speculative match stops the rule
                // without consuming more input. PopFollow still runs before that check, which
                // keeps the follow stack balanced.
                switch (alt2139)
                {
                    case 1 :
                        // AnsiSQL.g:3440:5: long_key varchar_key
                        {
                            // PushFollow records which tokens may follow this keyword, so that
                            // error recovery inside long_key can resynchronise. PopFollow removes
                            // the entry again once the call returns.
                            PushFollow(Follow._long_key_in_ansi_datatypes61901);
                            long_key();
                            PopFollow();

                            if (state.failed) return ;

                            PushFollow(Follow._varchar_key_in_ansi_datatypes61903);
                            varchar_key();
                            PopFollow();

                            if (state.failed) return ;
                        }
                        break;
                    case 2 :
                        // AnsiSQL.g:3441:5: national_key ( char_key | character_key )
                        {
                            PushFollow(Follow._national_key_in_ansi_datatypes61910);
                            national_key();
                            PopFollow();

                            if (state.failed) return ;

                            // Chooses between 'char' and 'character' for the second word. The
                            // outer decision has already confirmed that a second word exists but
                            // has not checked its text.
                            int alt2135 = 2;
                            try
                            {
                                int LA2135_0 = input.LA(1);

                                // Both the type and the text are tested, so any other word after
                                // 'national' is a syntax error at state 0 of decision 2135.
                                if ((LA2135_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("char")) || (input.LT(1).getText().equalsIgnoreCase("character"))))
                                {
                                    int LA2135_1 = input.LA(2);

                                    if (((input.LT(1).getText().equalsIgnoreCase("char"))))
                                    {
                                        alt2135 = 1;
                                    }
                                    else if (((input.LT(1).getText().equalsIgnoreCase("character"))))
                                    {
                                        alt2135 = 2;
                                    }
                                    else
                                    {
                                        // The inner else can only be reached if the texts tested
                                        // just above disagree, because the enclosing test already
                                        // required char or character.
                                        if (state.backtracking > 0) { state.failed = true; return; }
                                        NoViableAltException nvae_d2135s1 =
                                            new NoViableAltException("", 2135, 1, input);

                                        throw nvae_d2135s1;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae_d2135s0 =
                                        new NoViableAltException("", 2135, 0, input);

                                    throw nvae_d2135s0;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt2135)
                            {
                                case 1 :
                                    // AnsiSQL.g:3441:18: char_key
                                    {
                                        PushFollow(Follow._char_key_in_ansi_datatypes61913);
                                        char_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                                case 2 :
                                    // AnsiSQL.g:3441:29: character_key
                                    {
                                        PushFollow(Follow._character_key_in_ansi_datatypes61917);
                                        character_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 3 :
                        // AnsiSQL.g:3442:5: ( char_key | character_key | nchar_key ) varying_key
                        {
                            // The outer decision already classified the first word by its text.
                            // This repeats the test only to pick which keyword rule consumes it.
                            int alt2136 = 3;
                            try
                            {
                                int LA2136_0 = input.LA(1);

                                if ((LA2136_0 == REGULAR_ID))
                                {
                                    int LA2136_1 = input.LA(2);

                                    // For example, 'CHARACTER varying' fails the 'char' test,
                                    // matches 'character' and selects alternative 2, because
                                    // equalsIgnoreCase ignores case.
                                    if (((input.LT(1).getText().equalsIgnoreCase("char"))))
                                    {
                                        alt2136 = 1;
                                    }
                                    else if (((input.LT(1).getText().equalsIgnoreCase("character"))))
                                    {
                                        alt2136 = 2;
                                    }
                                    else if (((input.LT(1).getText().equalsIgnoreCase("nchar"))))
                                    {
                                        alt2136 = 3;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) { state.failed = true; return; }
                                        NoViableAltException nvae_d2136s1 =
                                            new NoViableAltException("", 2136, 1, input);

                                        throw nvae_d2136s1;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae_d2136s0 =
                                        new NoViableAltException("", 2136, 0, input);

                                    throw nvae_d2136s0;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt2136)
                            {
                                case 1 :
                                    // AnsiSQL.g:3442:8: char_key
                                    {
                                        PushFollow(Follow._char_key_in_ansi_datatypes61926);
                                        char_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                                case 2 :
                                    // AnsiSQL.g:3443:8: character_key
                                    {
                                        PushFollow(Follow._character_key_in_ansi_datatypes61930);
                                        character_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                                case 3 :
                                    // AnsiSQL.g:3444:8: nchar_key
                                    {
                                        PushFollow(Follow._nchar_key_in_ansi_datatypes61934);
                                        nchar_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                            }
                        }
                        // All three leading words share the trailing 'varying', so it is matched
                        // once, after the inner switch.
                        PushFollow(Follow._varying_key_in_ansi_datatypes61937);
                        varying_key();
                        PopFollow();

                        if (state.failed) return ;
                        break;
                    case 4 :
                        // AnsiSQL.g:3446:5: national_key ( char_key | character_key ) varying_key
                        {
                            PushFollow(Follow._national_key_in_ansi_datatypes61944);
                            national_key();
                            PopFollow();

                            if (state.failed) return ;

                            // Same char/character choice as in the two-word national form, but
                            // 'varying' follows here.
                            int alt2137 = 2;
                            try
                            {
                                int LA2137_0 = input.LA(1);

                                if ((LA2137_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("char")) || (input.LT(1).getText().equalsIgnoreCase("character"))))
                                {
                                    int LA2137_1 = input.LA(2);

                                    if (((input.LT(1).getText().equalsIgnoreCase("char"))))
                                    {
                                        alt2137 = 1;
                                    }
                                    else if (((input.LT(1).getText().equalsIgnoreCase("character"))))
                                    {
                                        alt2137 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) { state.failed = true; return; }
                                        NoViableAltException nvae_d2137s1 =
                                            new NoViableAltException("", 2137, 1, input);

                                        throw nvae_d2137s1;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae_d2137s0 =
                                        new NoViableAltException("", 2137, 0, input);

                                    throw nvae_d2137s0;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt2137)
                            {
                                case 1 :
                                    // AnsiSQL.g:3446:18: char_key
                                    {
                                        PushFollow(Follow._char_key_in_ansi_datatypes61947);
                                        char_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                                case 2 :
                                    // AnsiSQL.g:3446:29: character_key
                                    {
                                        PushFollow(Follow._character_key_in_ansi_datatypes61951);
                                        character_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                            }
                        }
                        PushFollow(Follow._varying_key_in_ansi_datatypes61955);
                        varying_key();
                        PopFollow();

                        if (state.failed) return ;
                        break;
                    case 5 :
                        // AnsiSQL.g:3447:5: ( binary_key | char_key | character_key | nchar_key ) large_key object_key
                        {
                            // Picks the keyword rule for the first of the three words. 'large
                            // object' follows for all four choices and is matched once after the
                            // switch.
                            int alt2138 = 4;
                            try
                            {
                                int LA2138_0 = input.LA(1);

                                if ((LA2138_0 == REGULAR_ID))
                                {
                                    int LA2138_1 = input.LA(2);

                                    // 'binary' is accepted only in this large-object form; it
                                    // starts none of the other five.
                                    if (((input.LT(1).getText().equalsIgnoreCase("binary"))))
                                    {
                                        alt2138 = 1;
                                    }
                                    else if (((input.LT(1).getText().equalsIgnoreCase("char"))))
                                    {
                                        alt2138 = 2;
                                    }
                                    else if (((input.LT(1).getText().equalsIgnoreCase("character"))))
                                    {
                                        alt2138 = 3;
                                    }
                                    else if (((input.LT(1).getText().equalsIgnoreCase("nchar"))))
                                    {
                                        alt2138 = 4;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) { state.failed = true; return; }
                                        NoViableAltException nvae_d2138s1 =
                                            new NoViableAltException("", 2138, 1, input);

                                        throw nvae_d2138s1;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae_d2138s0 =
                                        new NoViableAltException("", 2138, 0, input);

                                    throw nvae_d2138s0;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt2138)
                            {
                                case 1 :
                                    // AnsiSQL.g:3447:8: binary_key
                                    {
                                        PushFollow(Follow._binary_key_in_ansi_datatypes61965);
                                        binary_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                                case 2 :
                                    // AnsiSQL.g:3448:8: char_key
                                    {
                                        PushFollow(Follow._char_key_in_ansi_datatypes61972);
                                        char_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                                case 3 :
                                    // AnsiSQL.g:3449:8: character_key
                                    {
                                        PushFollow(Follow._character_key_in_ansi_datatypes61979);
                                        character_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                                case 4 :
                                    // AnsiSQL.g:3450:8: nchar_key
                                    {
                                        PushFollow(Follow._nchar_key_in_ansi_datatypes61986);
                                        nchar_key();
                                        PopFollow();

                                        if (state.failed) return ;
                                    }
                                    break;
                            }
                        }
                        // 'large' and then 'object' end every form chosen as alternative 5.
                        PushFollow(Follow._large_key_in_ansi_datatypes61995);
                        large_key();
                        PopFollow();

                        if (state.failed) return ;

                        PushFollow(Follow._object_key_in_ansi_datatypes61997);
                        object_key();
                        PopFollow();

                        if (state.failed) return ;
                        break;
                    case 6 :
                        // AnsiSQL.g:3452:5: national_key character_key large_key object_key
                        {
                            // The four words are consumed in a fixed order, because only the
                            // first and third words were checked when choosing this alternative.
                            PushFollow(Follow._national_key_in_ansi_datatypes62003);
                            national_key();
                            PopFollow();

                            if (state.failed) return ;

                            PushFollow(Follow._character_key_in_ansi_datatypes62005);
                            character_key();
                            PopFollow();

                            if (state.failed) return ;

                            PushFollow(Follow._large_key_in_ansi_datatypes62008);
                            large_key();
                            PopFollow();

                            if (state.failed) return ;

                            PushFollow(Follow._object_key_in_ansi_datatypes62010);
                            object_key();
                            PopFollow();

                            if (state.failed) return ;
                        }
                        break;
                }
            }
            catch (RecognitionException re)
            {
                // Outside backtracking, a recognition error is reported, and then Recover skips
                // tokens to resynchronise. The rule then returns normally, so the caller carries
                // on parsing after a bad type name.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // Runs on every exit, including the backtracking early returns.
                LeaveRule("ansi_datatypes", 975);
            }
            return ;
        }

        /// <summary>
        /// Parses a bind variable, optionally followed by a second placeholder that serves as its
        /// indicator, with or without the word INDICATOR. It returns the links found in both parts.
        /// For example ':qty INDICATOR :qty_ind' and ':qty :qty_ind' both fill the second part,
        /// while ':qty' alone leaves it empty.
        /// </summary>
        [GrammarRule("bind_variable")]
        private PLSQLALLV1Parser.bind_variable_return bind_variable()
        {
            EnterRule("bind_variable", 976);
            // The return scope carries Start, Stop and expLinks back to the caller.
            PLSQLALLV1Parser.bind_variable_return retval = new PLSQLALLV1Parser.bind_variable_return(this);
            retval.Start = input.LT(1);

            PLSQLALLV1Parser.bind_variable_identifier_part_return bind_variable_identifier_part54 = default(PLSQLALLV1Parser.bind_variable_identifier_part_return);

            PLSQLALLV1Parser.bind_variable_identifier_part_return bind_variable_identifier_part55 = default(PLSQLALLV1Parser.bind_variable_identifier_part_return);

            // Starts with empty details, so the caller still receives an object if the rule fails,
            // backtracks or stops on an error before any action has run.
            retval.expLinks =  new PlSqlExpressionDetails();
            try
            {
                // AnsiSQL.g:3454:5: (bind_variable_identifier_part ( ( INDICATOR )? bind_variable_identifier_part )? )
                // AnsiSQL.g:3454:7: bind_variable_identifier_part ( ( INDICATOR )? bind_variable_identifier_part )?
                {
                    PushFollow(Follow._bind_variable_identifier_part_in_bind_variable62036);
                    // The first placeholder is required; its own rule decides between the colon
                    // and question-mark forms.
                    bind_variable_identifier_part54 = bind_variable_identifier_part();
                    PopFollow();

                    if (state.failed) return retval;
                    // Actions run only outside backtracking. Link objects are therefore created
                    // once, during the real parse, and not during predicate trials.
                    if ( state.backtracking == 0 )
                    {
                        // The details that GetOracleObjectLink returns for the first part replace
                        // the empty ones created above.
                        retval.expLinks =  GetOracleObjectLink(bind_variable_identifier_part54);
                    }
                    // This decision is for the optional second part. Value 2 means there is none
                    // and stays in place whenever the lookahead fits no pattern, so this decision
                    // never throws.
                    int alt2140 = 2;
                    try
                    {
                        int LA2140_0 = input.LA(1);

                        // A word here counts as INDICATOR only when its text is 'indicator' and a
                        // placeholder follows it. Any other word is left to whatever comes after
                        // the bind variable.
                        if ((LA2140_0 == REGULAR_ID))
                        {
                            int LA2140_1 = input.LA(2);

                            if ((LA2140_1 == COLON))
                            {
                                // These are the placeholder shapes that may follow 'INDICATOR :'.
                                // For ':a INDICATOR :b', LA(1) is REGULAR_ID, LA(2) is COLON and
                                // LA(3) is REGULAR_ID, and the text is 'indicator', so alternative
                                // 1 is taken.
                                switch ( input.LA(3) )
                                {
                                case DELIMITED_ID:
                                case REGULAR_ID:
                                    {
                                        int LA2140_9 = input.LA(4);

                                        if (((input.LT(1).getText().equalsIgnoreCase("indicator"))))
                                        {
                                            alt2140 = 1;
                                        }
                                    }
                                    break;
                                // The ':-1' shape is accepted only if the minus sign is followed
                                // by an unsigned integer.
                                case MINUS_SIGN:
                                    {
                                        int LA2140_10 = input.LA(4);

                                        if ((LA2140_10 == UNSIGNED_INTEGER))
                                        {
                                            int LA2140_13 = input.LA(5);

                                            if (((input.LT(1).getText().equalsIgnoreCase("indicator"))))
                                            {
                                                alt2140 = 1;
                                            }
                                        }
                                    }
                                    break;
                                // The ':1' shape, a positional number after the colon.
                                case UNSIGNED_INTEGER:
                                    {
                                        int LA2140_11 = input.LA(4);

                                        if (((input.LT(1).getText().equalsIgnoreCase("indicator"))))
                                        {
                                            alt2140 = 1;
                                        }
                                    }
                                    break;
                                }
                            }
                            else if ((LA2140_1 == BINDVAR_QUESTION_MARK))
                            {
                                // The 'INDICATOR ?' shape, with a question-mark placeholder as the
                                // indicator.
                                int LA2140_2 = input.LA(3);

                                if (((input.LT(1).getText().equalsIgnoreCase("indicator"))))
                                {
                                    alt2140 = 1;
                                }
                            }
                        }
                        else if ((LA2140_0 == BINDVAR_QUESTION_MARK || LA2140_0 == COLON))
                        {
                            // A placeholder directly after the first one is the indicator part
                            // written without the INDICATOR word, as in ':a:b' or ':a ?'.
                            alt2140 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt2140)
                    {
                        case 1 :
                            // AnsiSQL.g:3456:7: ( INDICATOR )? bind_variable_identifier_part
                            {
                                // Optional INDICATOR word. Any word token is taken as it here,
                                // because alternative 1 was only chosen when such a word reads
                                // 'indicator'. When the second part starts directly with ':' or
                                // '?', this stays 2 and nothing is matched.
                                int alt2139 = 2;
                                try
                                {
                                    int LA2139_0 = input.LA(1);

                                    if ((LA2139_0 == REGULAR_ID))
                                    {
                                        alt2139 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                try
                                {
                                switch (alt2139)
                                {
                                    case 1:
                                        // AnsiSQL.g:3456:7: INDICATOR
                                        {
                                            PushFollow(Follow._indicator_key_in_bind_variable62044);
                                            indicator_key();
                                            PopFollow();

                                            if (state.failed) return retval;
                                        }
                                        break;

                                }
                                }
                                finally
                                {
                                }

                                // The second placeholder is parsed with the same rule as the
                                // first, so it may be named, numbered or a question mark.
                                PushFollow(Follow._bind_variable_identifier_part_in_bind_variable62051);
                                bind_variable_identifier_part55 = bind_variable_identifier_part();
                                PopFollow();

                                if (state.failed) return retval;
                                if ( state.backtracking == 0 )
                                {

                                      // Folds the second part's details into the result, which is
                                      // passed by reference, so both placeholders end up recorded
                                      // in one expLinks.
                                      AddIndicatorPartToBindVariable(ref retval.expLinks,  GetOracleObjectLink(bind_variable_identifier_part55)) ;
                                }
                            }
                            break;

                    }

                    // Stop is the last token consumed. If a recognition error occurs, this line is
                    // skipped and Stop stays unset.
                    retval.Stop = input.LT(-1);
                }
            }
            catch (RecognitionException re)
            {
                // Errors raised by the nested rules are also caught here, so the caller gets back
                // whatever expLinks held at that point.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("bind_variable", 976);
            }
            return retval;
        }

        /// <summary>
        /// Parses one placeholder: ':' with a name, ':' with an optionally negative number, or '?'.
        /// Only the named form produces links. The numbered and question-mark forms return the
        /// empty details created below.
        /// </summary>
        [GrammarRule("bind_variable_identifier_part")]
        private PLSQLALLV1Parser.bind_variable_identifier_part_return bind_variable_identifier_part()
        {
            EnterRule("bind_variable_identifier_part", 977);
            PLSQLALLV1Parser.bind_variable_identifier_part_return retval = new PLSQLALLV1Parser.bind_variable_identifier_part_return(this);
            retval.Start = input.LT(1);

            IToken COLON56 = default(IToken);
            PLSQLALLV1Parser.bind_variable_identifier_return bind_variable_identifier57 = default(PLSQLALLV1Parser.bind_variable_identifier_return);

            retval.expLinks =  new PlSqlExpressionDetails();
            try
            {
                // AnsiSQL.g:3459:4: ( COLON ( bind_variable_identifier | ( MINUS_SIGN )? UNSIGNED_INTEGER ) | BINDVAR_QUESTION_MARK )
                int alt2143 = 2;
                try
                {
                    int LA2143_0 = input.LA(1);

                    // One token is enough to decide, because colon and question mark start
                    // different alternatives.
                    if ((LA2143_0 == COLON))
                    {
                        alt2143 = 1;
                    }
                    else if ((LA2143_0 == BINDVAR_QUESTION_MARK))
                    {
                        alt2143 = 2;
                    }
                    else
                    {
                        // During backtracking, a token that is neither ':' nor '?' makes the
                        // attempt fail silently.
                        if (state.backtracking > 0) { state.failed = true; return retval; }
                        NoViableAltException nvae_d2143s0 =
                            new NoViableAltException("", 2144, 0, input);

                        throw nvae_d2143s0;
                    }
                }
                finally
                {
                }

                switch (alt2143)
                {
                    case 1 :
                        // AnsiSQL.g:3460:2: COLON ( bind_variable_identifier | ( MINUS_SIGN )? UNSIGNED_INTEGER )
                        {
                            // Match consumes the colon or, when backtracking, sets state.failed,
                            // which is checked straight after on the same line.
                            COLON56=(IToken)Match(input,COLON,Follow._COLON_in_bind_variable_identifier_part62082); if (state.failed) return retval;
                            int alt2142 = 2;
                            try
                            {
                                int LA2142_0 = input.LA(1);

                                // Both quoted and plain identifiers start the named form.
                                if ((LA2142_0 == DELIMITED_ID || LA2142_0 == REGULAR_ID))
                                {
                                    alt2142 = 1;
                                }
                                else if ((LA2142_0 == MINUS_SIGN || LA2142_0 == UNSIGNED_INTEGER))
                                {
                                    alt2142 = 2;
                                }
                                else
                                {
                                    if (state.backtracking > 0) { state.failed = true; return retval; }
                                    NoViableAltException nvae_d2142s0 =
                                        new NoViableAltException("", 2143, 0, input);

                                    throw nvae_d2142s0;
                                }
                            }
                            finally
                            {
                            }

                            switch (alt2142)
                            {
                                case 1 :
                                    // AnsiSQL.g:3460:4: bind_variable_identifier
                                    {
                                        PushFollow(Follow._bind_variable_identifier_in_bind_variable_identifier_part62092);
                                        // The named form builds its link chain in
                                        // bind_variable_identifier, which also handles dotted
                                        // members, call arguments and subscripts.
                                        bind_variable_identifier57 = bind_variable_identifier();
                                        PopFollow();

                                        if (state.failed) return retval;
                                        if ( state.backtracking == 0 )
                                        {

                                              // Takes the name's link details, or the default
                                              // value of PlSqlExpressionDetails if the sub-rule
                                              // returned no scope.
                                              retval.expLinks = bind_variable_identifier57!=null?bind_variable_identifier57.expLinks:default(PlSqlExpressionDetails);
                                        }
                                    }
                                    break;
                                case 2 :
                                    // AnsiSQL.g:3462:4: ( MINUS_SIGN )? UNSIGNED_INTEGER
                                    {
                                        // Only the presence of the minus sign is tested. No value
                                        // is built from the sign or the number, and no link is
                                        // recorded.
                                        int alt2141 = 2;
                                        try
                                        {
                                            int LA2141_0 = input.LA(1);

                                            if ((LA2141_0 == MINUS_SIGN))
                                            {
                                                alt2141 = 1;
                                            }
                                        }
                                        finally
                                        {
                                        }

                                        try
                                        {
                                        switch (alt2141)
                                        {
                                            case 1:
                                                // AnsiSQL.g:3462:4: MINUS_SIGN
                                                {
                                                    Match(input,MINUS_SIGN,Follow._MINUS_SIGN_in_bind_variable_identifier_part62100); if (state.failed) return retval;
                                                }
                                                break;

                                        }
                                        }
                                        finally
                                        {
                                        }

                                        // The integer is required after the optional minus, so
                                        // ':-' alone fails here.
                                        Match(input,UNSIGNED_INTEGER,Follow._UNSIGNED_INTEGER_in_bind_variable_identifier_part62103); if (state.failed) return retval;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 2 :
                        // AnsiSQL.g:3464:3: BINDVAR_QUESTION_MARK
                        {
                            // A question-mark placeholder is matched as a single token and adds no
                            // links.
                            Match(input,BINDVAR_QUESTION_MARK,Follow._BINDVAR_QUESTION_MARK_in_bind_variable_identifier_part62115); if (state.failed) return retval;
                        }
                        break;
                }

                // Stop is the last consumed token, which is the colon, name end, integer or
                // question mark.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("bind_variable_identifier_part", 977);
            }
            return retval;
        }

        /// <summary>
        /// Matches a single quoted or unquoted identifier token. It returns only Start and Stop,
        /// which on success both point at that token, and it builds no links itself.
        /// </summary>
        [GrammarRule("bindvariable_identifier")]
        private Antlr.Runtime.ParserRuleReturnScope<IToken> bindvariable_identifier()
        {
            EnterRule("bindvariable_identifier", 978);
            Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);

            try
            {
                // AnsiSQL.g:3467:4: ( id_expression | REGULAR_ID )
                // AnsiSQL.g:
                {
                    // A set match: one test of the token type covers both identifier kinds.
                    if (input.LA(1) == DELIMITED_ID || input.LA(1) == REGULAR_ID)
                    {
                        input.Consume();
                        // A successful consume clears error-recovery mode and the failed flag, so
                        // later mismatches are reported normally again.
                        state.errorRecovery = false;state.failed = false;
                    }
                    else
                    {
                        // When backtracking, a non-identifier fails the attempt without an
                        // exception.
                        if (state.backtracking > 0) {state.failed = true; return retval;}
                        // The exception is caught below, reported and recovered from, leaving Stop
                        // unset.
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        throw mse;
                    }


                    retval.Stop = input.LT(-1);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("bindvariable_identifier", 978);
            }
            return retval;
        }

        /// <summary>
        /// Parses the body of a named placeholder, such as 'rec.items(2).name'. It builds one link
        /// per dotted segment and attaches call arguments to the segment they follow. Subscript
        /// details are merged straight into the result. Once the whole chain is parsed, the
        /// collected segment links are added to the returned details.
        /// </summary>
        [GrammarRule("bind_variable_identifier")]
        private PLSQLALLV1Parser.bind_variable_identifier_return bind_variable_identifier()
        {
            EnterRule("bind_variable_identifier", 979);
            PLSQLALLV1Parser.bind_variable_identifier_return retval = new PLSQLALLV1Parser.bind_variable_identifier_return(this);
            retval.Start = input.LT(1);

            Antlr.Runtime.ParserRuleReturnScope<IToken> bindvariable_identifier58 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            PLSQLALLV1Parser.function_argument_return function_argument59 = default(PLSQLALLV1Parser.function_argument_return);

            PLSQLALLV1Parser.array_argument_return array_argument60 = default(PLSQLALLV1Parser.array_argument_return);

            Antlr.Runtime.ParserRuleReturnScope<IToken> bindvariable_identifier61 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            PLSQLALLV1Parser.function_argument_return function_argument62 = default(PLSQLALLV1Parser.function_argument_return);

            PLSQLALLV1Parser.array_argument_return array_argument63 = default(PLSQLALLV1Parser.array_argument_return);

            retval.expLinks =  new PlSqlExpressionDetails();
            // currentLink starts as the first segment's link and is passed by reference to
            // SetNextPreviousLink each time a dotted segment is added.
            VEPlSqlServerLink currentLink = null;
            // previousLink is the newest segment; call arguments after a period attach to it.
            VEPlSqlServerLink previousLink = null;
            // linkList keeps every segment's link in the order the segments appear and is handed
            // over after the loops.
            List<VEPlSqlServerLink> linkList = new List<VEPlSqlServerLink>();
            // argumentCount counts the call arguments on the newest segment only and is reset for
            // each segment.
            int argumentCount = 0;

            try
            {
                // AnsiSQL.g:3471:5: ( bindvariable_identifier ( function_argument )* ( array_argument )* ( PERIOD bindvariable_identifier ( function_argument )* ( array_argument )* )* )
                // AnsiSQL.g:3472:1: bindvariable_identifier ( function_argument )* ( array_argument )* ( PERIOD bindvariable_identifier ( function_argument )* ( array_argument )* )*
                {
                    PushFollow(Follow._bindvariable_identifier_in_bind_variable_identifier62168);
                    bindvariable_identifier58 = bindvariable_identifier();
                    PopFollow();

                    if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {

                          // The first segment has no parent yet, so CreateLink receives the
                          // still-null currentLink.
                          currentLink = CreateLink(bindvariable_identifier58, currentLink);
                          AddLinkToList(linkList, currentLink);
                          previousLink = currentLink;
                          // The count starts from zero for the first segment.
                          argumentCount = 0;

                    }
                    // AnsiSQL.g:3481:2: ( function_argument )*
                    try
                    {
                        while (true)
                        {
                            int alt2144 = 2;
                            try
                            {
                                // The DFA looks ahead to decide whether another function argument
                                // follows. A NoViableAltException is rethrown to the rule-level
                                // handler, which reports it and recovers.
                                alt2144 = dfa2145.Predict(input);
                            }
                            catch (NoViableAltException) { throw; }
                            finally
                            {
                            }

                            if (alt2144 != 1)
                                break;

                            // AnsiSQL.g:3481:3: function_argument
                            {
                                PushFollow(Follow._function_argument_in_bind_variable_identifier62187);
                                function_argument59 = function_argument();
                                PopFollow();

                                if (state.failed) return retval;
                                if ( state.backtracking == 0 )
                                {

                                      // Each argument's details are added to the result and also
                                      // recorded as parameters of the first segment's link.
                                      CreateExpressionDetailsForFunctionArgument(ref retval.expLinks, function_argument59!=null?function_argument59.expLinks:default(PlSqlExpressionDetails));
                                      SetParameterLinks(currentLink, function_argument59!=null?function_argument59.expLinks:default(PlSqlExpressionDetails));
                                      // The count is incremented before IsArgumentIsAliasLink is
                                      // called, so the first argument is passed as 1, the second
                                      // as 2, and so on.
                                      argumentCount++;
                                      IsArgumentIsAliasLink(currentLink, function_argument59!=null?function_argument59.expLinks:default(PlSqlExpressionDetails), argumentCount);
                                }
                            }
                        }

                    }
                    finally
                    {
                    }

                    if ( state.backtracking == 0 )
                    {
                         // Runs after the loop even when no argument was seen, and then passes a
                         // count of 0.
                         SetLastElementToFunctionLink(currentLink, argumentCount);
                    }
                    // AnsiSQL.g:3488:2: ( array_argument )*
                    try
                    {
                        while (true)
                        {
                            int alt2145 = 2;
                            try
                            {
                                // Same lookahead style for subscripts; the loop stops as soon as
                                // prediction returns anything but 1.
                                alt2145 = dfa2146.Predict(input);
                            }
                            catch (NoViableAltException) { throw; }
                            finally
                            {
                            }

                            if (alt2145 != 1)
                                break;

                            // AnsiSQL.g:3488:3: array_argument
                            {
                                PushFollow(Follow._array_argument_in_bind_variable_identifier62229);
                                array_argument60 = array_argument();
                                PopFollow();

                                if (state.failed) return retval;
                                if ( state.backtracking == 0 )
                                {

                                      // Subscript details are merged into the result but are not
                                      // attached to any segment link.
                                      MergePlSqlExpressionDetails(ref retval.expLinks, array_argument60!=null?array_argument60.expLinks:default(PlSqlExpressionDetails));
                                }
                            }
                        }

                    }
                    finally
                    {
                    }

                    // AnsiSQL.g:3491:9: ( PERIOD bindvariable_identifier ( function_argument )* ( array_argument )* )*
                    try
                    {
                        // Trace for ':emp.get(1)', assuming function_argument matches '(1)'.
                        // First, emp becomes currentLink, linkList is [emp], and
                        // SetLastElementToFunctionLink(emp, 0) is called. Then the period adds get
                        // with emp as parent, making linkList [emp, get]. The argument attaches to
                        // get with count 1, and SetLastElementToFunctionLink(get, 1) is called.
                        while (true)
                        {
                            int alt2148 = 2;
                            try
                            {
                                int LA2148_0 = input.LA(1);

                                // A period continues the variable only if the synpred445 syntactic
                                // predicate succeeds; it trial-parses ahead in backtracking mode.
                                // Otherwise the period and everything after it are left to the
                                // caller.
                                if ((LA2148_0 == PERIOD) && (EvaluatePredicate(synpred445_PLSQLALLV1_fragment)))
                                {
                                    alt2148 = 1;
                                }


                            }
                            finally
                            {
                            }


                            if (alt2148 != 1)
                                break;

                    	    // AnsiSQL.g:3491:10: PERIOD bindvariable_identifier ( function_argument )* ( array_argument )*
                    	    {
                    	        // The predicate has already confirmed the period, so this match
                    	        // consumes it directly.
                    	        Match(input,PERIOD,Follow._PERIOD_in_bind_variable_identifier62258); if (state.failed) return retval;
                    	        PushFollow(Follow._bindvariable_identifier_in_bind_variable_identifier62264);
                    	        bindvariable_identifier61 = bindvariable_identifier();
                    	        PopFollow();

                    	        if (state.failed) return retval;
                    	        if ( state.backtracking == 0 )
                    	        {

                    	              // The new segment is created with currentLink as its parent.
                    	              // SetNextPreviousLink then updates both references before
                    	              // the segment is added to linkList.
                    	              previousLink = CreateLink(bindvariable_identifier61, currentLink);
                    	              SetNextPreviousLink(ref currentLink, ref previousLink);
                    	              AddLinkToList(linkList, previousLink);
                    	              // Arguments are counted again from zero for the new segment.
                    	              argumentCount = 0;
                    	        }
                    	        // AnsiSQL.g:3499:7: ( function_argument )*
                    	        try
                    	        {
                    	            while (true)
                    	            {
                    	                int alt2146 = 2;
                    	                try
                    	                {
                    	                    // Separate DFA instances are used for the argument
                    	                    // loops after a period, because their lookahead
                    	                    // context differs from the first segment's.
                    	                    alt2146 = dfa2147.Predict(input);
                    	                }
                    	                catch (NoViableAltException) { throw; }
                    	                finally
                    	                {
                    	                }

                    	                if (alt2146 != 1)
                    	                    break;

                    	        	    // AnsiSQL.g:3499:8: function_argument
                    	        	    {
                    	        	        PushFollow(Follow._function_argument_in_bind_variable_identifier62283);
                    	        	        function_argument62 = function_argument();
                    	        	        PopFollow();

                    	        	        if (state.failed) return retval;
                    	        	        if ( state.backtracking == 0 )
                    	        	        {

                    	        	              CreateExpressionDetailsForFunctionArgument(ref retval.expLinks, function_argument62!=null?function_argument62.expLinks:default(PlSqlExpressionDetails));
                    	        	              // Arguments after a period attach to the newest
                    	        	              // segment, previousLink, and not to the first
                    	        	              // segment's link.
                    	        	              SetParameterLinks(previousLink, function_argument62!=null?function_argument62.expLinks:default(PlSqlExpressionDetails));
                    	        	              argumentCount++;
                    	        	              IsArgumentIsAliasLink(previousLink, function_argument62!=null?function_argument62.expLinks:default(PlSqlExpressionDetails), argumentCount);
                    	        	        }
                    	        	    }
                    	            }

                    	        }
                    	        finally
                    	        {
                    	        }

                    	        if ( state.backtracking == 0 )
                    	        {
                    	             // Called once per dotted segment with that segment's own
                    	             // argument count, which may be zero.
                    	             SetLastElementToFunctionLink(previousLink, argumentCount);
                    	        }
                    	        // AnsiSQL.g:3506:2: ( array_argument )*
                    	        try
                    	        {
                    	            while (true)
                    	            {
                    	                int alt2147 = 2;
                    	                try
                    	                {
                    	                    alt2147 = dfa2148.Predict(input);
                    	                }
                    	                catch (NoViableAltException) { throw; }
                    	                finally
                    	                {
                    	                }

                    	                if (alt2147 != 1)
                    	                    break;

                    	        	    // AnsiSQL.g:3506:3: array_argument
                    	        	    {
                    	        	        PushFollow(Follow._array_argument_in_bind_variable_identifier62325);
                    	        	        array_argument63 = array_argument();
                    	        	        PopFollow();

                    	        	        if (state.failed) return retval;
                    	        	        if ( state.backtracking == 0 )
                    	        	        {

                    	        	              // Subscripts after any segment are merged into the
                    	        	              // same result details.
                    	        	              MergePlSqlExpressionDetails(ref retval.expLinks, array_argument63!=null?array_argument63.expLinks:default(PlSqlExpressionDetails));
                    	        	        }
                    	        	    }
                    	            }

                    	        }
                    	        finally
                    	        {
                    	        }


                    	    }
                        }

                    }
                    finally
                    {
                    }

                    // Stop is set before the final action, so it marks the last token of the whole
                    // chain.
                    retval.Stop = input.LT(-1);

                    if ( state.backtracking == 0 )
                    {
                         
                           // Only after the whole chain has been parsed are its links added to the
                           // result, in segment order. Because this action does not run while
                           // backtracking, speculative parses add nothing.
                           AddGeneralElementExpressionLinks(ref retval.expLinks, linkList);
                    }
                }
            }
            catch (RecognitionException re)
            {
                // On an error the chain built so far is not added, since the action above is
                // skipped, but any argument details merged earlier stay in expLinks.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("bind_variable_identifier", 979);
            }
            return retval;
        }

    }
}
