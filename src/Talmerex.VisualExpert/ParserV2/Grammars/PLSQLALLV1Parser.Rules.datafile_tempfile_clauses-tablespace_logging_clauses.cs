/*
 * Recognizes three pieces of syntax for the partial parser class: clauses led by the words add,
 * drop, shrink, rename, datafile or tempfile; a comma-separated list of quoted strings; and the
 * logging clauses led by logging, nologging, filesystem_like_logging, force or no. Words such as
 * datafile or shrink arrive as REGULAR_ID tokens and are told apart only by testing the text of
 * LT(1) through Extensions.equalsIgnoreCase. Each rule picks an alternative by peeking ahead with
 * input.LA before it consumes anything, then calls the matching sub-rules in order. A dead end
 * sets state.failed and returns while state.backtracking is above zero; otherwise it throws
 * NoViableAltException, which the rule's own catch reports and recovers from.
 * datafile_tempfile_clauses calls quoted_string_list for its rename form.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    
    public partial class PLSQLALLV1Parser : BaseParser {
        // $ANTLR start "datafile_tempfile_clauses"
        [GrammarRule("datafile_tempfile_clauses")]
        void datafile_tempfile_clauses()
        {
            
            // Recognizes five forms: add then datafile or tempfile then an optional
            // file_specification_list; drop then datafile or tempfile then a quoted_string or
            // numeric; shrink tempfile then a quoted_string or numeric, optionally followed by
            // keep and a size_clause; rename datafile, a quoted_string_list, to, and a second
            // quoted_string_list; datafile or tempfile then online or offline. The name and index
            // given to EnterRule must match the LeaveRule call in the finally block.
            this.EnterRule("datafile_tempfile_clauses", 196);

            try {
                // The initial 5 is never used as a choice, because each path through the
                // prediction below either assigns alt417 or leaves the method.
                int alt417 = 5;
                
                try {
                    // Only the first token's type is read here; DROP has its own token type, so it
                    // selects alternative 2 at once, while all other forms start with a
                    // REGULAR_ID.
                    int LA417_0 = this.input.LA(1);
                    
                    // The first token must be a REGULAR_ID whose text is one of the five leading
                    // words; anything else, including a non-keyword identifier, falls to the error
                    // branch for state 0.
                    if ((LA417_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "shrink") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "rename")) || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "tempfile")))
                    {
                        // Each of the four keyword forms has a second word (add datafile, shrink
                        // tempfile, rename datafile, datafile online), so a second REGULAR_ID is
                        // required; the predicates still test LT(1), so the second token's text is
                        // not inspected during prediction.
                        int LA417_1 = this.input.LA(2);
                        
                        if ((LA417_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "shrink") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "rename")) || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "tempfile")))
                        {
                            // Two tokens cannot separate the forms, so the third token is read:
                            // shrink and rename can continue with a string, shrink also with a
                            // number, while add and datafile/tempfile are decided by the first
                            // word alone.
                            int LA417_3 = this.input.LA(3);
                            
                            // Token types 16, 18 and NATIONAL_CHAR_STRING_LIT are the ones that
                            // lead into quoted_string in the drop and shrink choices below; both
                            // shrink and rename can put a string here, so this branch still needs
                            // a fourth token.
                            if (((LA417_3 == 16) || (LA417_3 == 18) || (LA417_3 == NATIONAL_CHAR_STRING_LIT)) && ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "shrink") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "rename"))))
                            {
                                // The fourth token follows the first string: for shrink it is the
                                // end of the clause or KEEP, for rename a comma or TO. Example:
                                // SHRINK TEMPFILE 'a' KEEP gives REGULAR_ID here and chooses 3;
                                // RENAME DATAFILE 'a' TO 'b' gives SQL92_RESERVED_TO and chooses
                                // 4.
                                int LA417_4 = this.input.LA(4);
                                
                                // -1 is ANTLR's end-of-input token type, so a shrink clause that
                                // closes the whole input is accepted, as is one followed by
                                // SEMICOLON or SOLIDUS.
                                if (((LA417_4 == -1) || (LA417_4 == REGULAR_ID) || (LA417_4 == SEMICOLON) || (LA417_4 == SOLIDUS)) && Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "shrink"))
                                {
                                    alt417 = 3;
                                }
                                else if (((LA417_4 == COMMA) || (LA417_4 == SQL92_RESERVED_TO)) && Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "rename"))
                                {
                                    alt417 = 4;
                                }
                                else
                                {
                                    
                                    // Reached when a string follows shrink or rename but the
                                    // fourth token fits neither form, e.g. SHRINK TEMPFILE 'a'
                                    // followed by a comma. During backtracking no exception is
                                    // raised: failed is set so the caller that is speculating can
                                    // try something else, and the finally block still calls
                                    // LeaveRule.
                                    if (this.state.backtracking > 0)
                                    {
                                        this.state.failed = true;
                                        return;
                                    }
                                    // The decision number and state number (417 and 4) identify
                                    // where prediction stopped, for the error report; the
                                    // exception is caught by this rule's own catch block further
                                    // down.
                                    NoViableAltException nvae_d417s4 = new NoViableAltException("", 417, 4, this.input);
                                    
                                    throw nvae_d417s4;
                                }
                            }
                            else if (((LA417_3 == 6) || (LA417_3 == 33) || (LA417_3 == UNSIGNED_INTEGER)) && Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "shrink"))
                            {
                                // Token types 6, 33 and UNSIGNED_INTEGER lead into numeric below;
                                // only shrink takes a number in this position, so no fourth token
                                // is needed to choose it.
                                alt417 = 3;
                            }
                            else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "add"))
                            {
                                // Any other third token with add chooses 1, including end of
                                // input, because the file specification after ADD DATAFILE is
                                // optional.
                                alt417 = 1;
                            }
                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "tempfile")))
                            {
                                // datafile or tempfile chooses 5 whatever the third token is;
                                // whether it is online or offline is checked only later, by
                                // decision 416.
                                alt417 = 5;
                            }
                            else
                            {
                                
                                // Reached for shrink or rename when the third token fits none of
                                // the branches above, e.g. RENAME DATAFILE followed by a number,
                                // or SHRINK TEMPFILE followed by a semicolon.
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae_d417s3 = new NoViableAltException("", 417, 3, this.input);
                                
                                throw nvae_d417s3;
                            }
                        }
                        else
                        {
                            
                            // Reached when a leading word is not followed by another REGULAR_ID,
                            // e.g. ADD followed by a semicolon or a string.
                            if (this.state.backtracking > 0)
                            {
                                this.state.failed = true;
                                return;
                            }
                            NoViableAltException nvae_d417s1 = new NoViableAltException("", 417, 1, this.input);
                            
                            throw nvae_d417s1;
                        }
                    }
                    else if ((LA417_0 == SQL92_RESERVED_DROP))
                    {
                        // No further lookahead: the drop form's remaining tokens are checked by
                        // decisions 411 and 412 inside case 2.
                        alt417 = 2;
                    }
                    else
                    {
                        
                        // The first token is neither DROP nor one of the five leading words.
                        if (this.state.backtracking > 0)
                        {
                            this.state.failed = true;
                            return;
                        }
                        NoViableAltException nvae_d417s0 = new NoViableAltException("", 417, 0, this.input);
                        
                        throw nvae_d417s0;
                    }
                }
                finally {
                }
                // alt417 is settled before anything is consumed, so each case below starts with
                // the input still at the first word of the clause.
                switch (alt417)
                {
                    case 1:
                    {
                        // Each sub-rule call is wrapped in PushFollow and PopFollow so the follow
                        // set is on the stack only during that call; the state.failed check after
                        // it unwinds at once when a speculative parse failed inside the sub-rule.
                        this.PushFollow(Follow._add_key_in_datafile_tempfile_clauses7213);
                        this.add_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        // After add, the next word must be datafile or tempfile; the choice is
                        // made from LT(1)'s text, and any other token raises a
                        // NoViableAltException for decision 409.
                        int alt409 = 2;
                        
                        try {
                            int LA409_0 = this.input.LA(1);
                            
                            if ((LA409_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "tempfile")))
                            {
                                int LA409_1 = this.input.LA(2);
                                
                                if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile"))
                                {
                                    alt409 = 1;
                                }
                                else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "tempfile"))
                                {
                                    alt409 = 2;
                                }
                                else
                                {
                                    
                                    if (this.state.backtracking > 0)
                                    {
                                        this.state.failed = true;
                                        return ;
                                    }
                                    NoViableAltException nvae_d409s1 = new NoViableAltException("", 409, 1, this.input);
                                    
                                    throw nvae_d409s1;
                                }
                            }
                            else
                            {
                                
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return ;
                                }
                                NoViableAltException nvae_d409s0 = new NoViableAltException("", 409, 0, this.input);
                                
                                throw nvae_d409s0;
                            }
                        }
                        finally {
                        }
                        switch (alt409)
                        {
                            case 1:
                            {
                                this.PushFollow(Follow._datafile_key_in_datafile_tempfile_clauses7216);
                                this.datafile_key();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                            case 2:
                            {
                                this.PushFollow(Follow._tempfile_key_in_datafile_tempfile_clauses7220);
                                this.tempfile_key();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                        }
                        // The file specification is optional: it is entered only when the next
                        // token is one of the six listed types. For ADD TEMPFILE; the SEMICOLON
                        // leaves alt410 at 2, no case matches, and the rule ends after the
                        // keyword.
                        int alt410 = 2;
                        
                        try {
                            int LA410_0 = this.input.LA(1);
                            
                            if ((LA410_0 == 16) || (LA410_0 == 18) || (LA410_0 == 51) || (LA410_0 == NATIONAL_CHAR_STRING_LIT) || (LA410_0 == REGULAR_ID) || (LA410_0 == SQL92_RESERVED_SIZE))
                            {
                                alt410 = 1;
                            }
                        }
                        finally {
                        }
                        switch (alt410)
                        {
                            case 1:
                            {
                                this.PushFollow(Follow._file_specification_list_in_datafile_tempfile_clauses7223);
                                this.file_specification_list();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                        }
                    }
                        break;
                    case 2:
                    {
                        this.PushFollow(Follow._drop_key_in_datafile_tempfile_clauses7228);
                        this.drop_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        // drop uses the same datafile-or-tempfile choice as add, but here the
                        // operand that follows is mandatory.
                        int alt411 = 2;
                        
                        try {
                            int LA411_0 = this.input.LA(1);
                            
                            if ((LA411_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "tempfile")))
                            {
                                int LA411_1 = this.input.LA(2);
                                
                                if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile"))
                                {
                                    alt411 = 1;
                                }
                                else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "tempfile"))
                                {
                                    alt411 = 2;
                                }
                                else
                                {
                                    
                                    if (this.state.backtracking > 0)
                                    {
                                        this.state.failed = true;
                                        return ;
                                    }
                                    NoViableAltException nvae_d411s1 = new NoViableAltException("", 411, 1, this.input);
                                    
                                    throw nvae_d411s1;
                                }
                            }
                            else
                            {
                                
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return ;
                                }
                                NoViableAltException nvae_d411s0 = new NoViableAltException("", 411, 0, this.input);
                                
                                throw nvae_d411s0;
                            }
                        }
                        finally {
                        }
                        switch (alt411)
                        {
                            case 1:
                            {
                                this.PushFollow(Follow._datafile_key_in_datafile_tempfile_clauses7231);
                                this.datafile_key();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                            case 2:
                            {
                                this.PushFollow(Follow._tempfile_key_in_datafile_tempfile_clauses7235);
                                this.tempfile_key();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                        }
                        // The dropped file is named by a quoted_string or a numeric, chosen by the
                        // same token sets used in the main prediction; a missing operand, as in
                        // DROP DATAFILE;, raises a NoViableAltException for decision 412.
                        int alt412 = 2;
                        
                        try {
                            int LA412_0 = this.input.LA(1);
                            
                            if ((LA412_0 == 16) || (LA412_0 == 18) || (LA412_0 == NATIONAL_CHAR_STRING_LIT))
                            {
                                alt412 = 1;
                            }
                            else if ((LA412_0 == 6) || (LA412_0 == 33) || (LA412_0 == UNSIGNED_INTEGER))
                            {
                                alt412 = 2;
                            }
                            else
                            {
                                
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return ;
                                }
                                NoViableAltException nvae_d412s0 = new NoViableAltException("", 412, 0, this.input);
                                
                                throw nvae_d412s0;
                            }
                        }
                        finally {
                        }
                        switch (alt412)
                        {
                            case 1:
                            {
                                this.PushFollow(Follow._quoted_string_in_datafile_tempfile_clauses7239);
                                this.quoted_string();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                            case 2:
                            {
                                this.PushFollow(Follow._numeric_in_datafile_tempfile_clauses7243);
                                this.numeric();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                        }
                    }
                        break;
                    case 3:
                    {
                        // Unlike add and drop, this form calls tempfile_key with no choice, so
                        // only tempfile is accepted after shrink.
                        this.PushFollow(Follow._shrink_key_in_datafile_tempfile_clauses7248);
                        this.shrink_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        this.PushFollow(Follow._tempfile_key_in_datafile_tempfile_clauses7250);
                        this.tempfile_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        // Same operand choice as in the drop form: a string-starting token selects
                        // quoted_string, a number-starting token selects numeric, anything else is
                        // an error for decision 413.
                        int alt413 = 2;
                        
                        try {
                            int LA413_0 = this.input.LA(1);
                            
                            if ((LA413_0 == 16) || (LA413_0 == 18) || (LA413_0 == NATIONAL_CHAR_STRING_LIT))
                            {
                                alt413 = 1;
                            }
                            else if ((LA413_0 == 6) || (LA413_0 == 33) || (LA413_0 == UNSIGNED_INTEGER))
                            {
                                alt413 = 2;
                            }
                            else
                            {
                                
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return ;
                                }
                                NoViableAltException nvae_d413s0 = new NoViableAltException("", 413, 0, this.input);
                                
                                throw nvae_d413s0;
                            }
                        }
                        finally {
                        }
                        switch (alt413)
                        {
                            case 1:
                            {
                                this.PushFollow(Follow._quoted_string_in_datafile_tempfile_clauses7253);
                                this.quoted_string();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                            case 2:
                            {
                                this.PushFollow(Follow._numeric_in_datafile_tempfile_clauses7257);
                                this.numeric();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                        }
                        // The keep part is optional and detected by the text of the next
                        // REGULAR_ID alone; when the word is absent the rule simply ends after the
                        // operand.
                        int alt414 = 2;
                        
                        try {
                            int LA414_0 = this.input.LA(1);
                            
                            if ((LA414_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "keep")))
                            {
                                alt414 = 1;
                            }
                        }
                        finally {
                        }
                        switch (alt414)
                        {
                            case 1:
                            {
                                // Once keep is seen, size_clause must follow; KEEP on its own
                                // makes size_clause fail.
                                this.PushFollow(Follow._keep_key_in_datafile_tempfile_clauses7261);
                                this.keep_key();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                                this.PushFollow(Follow._size_clause_in_datafile_tempfile_clauses7263);
                                this.size_clause();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                        }
                    }
                        break;
                    case 4:
                    {
                        // The rename form has no optional parts and accepts only datafile, so it
                        // is a fixed sequence of five calls.
                        this.PushFollow(Follow._rename_key_in_datafile_tempfile_clauses7269);
                        this.rename_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        this.PushFollow(Follow._datafile_key_in_datafile_tempfile_clauses7271);
                        this.datafile_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        this.PushFollow(Follow._quoted_string_list_in_datafile_tempfile_clauses7273);
                        // quoted_string_list keeps consuming while commas follow, so the first
                        // list stops at the first token that is not a comma, which must then be
                        // TO.
                        this.quoted_string_list();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        this.PushFollow(Follow._to_key_in_datafile_tempfile_clauses7275);
                        this.to_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        this.PushFollow(Follow._quoted_string_list_in_datafile_tempfile_clauses7277);
                        this.quoted_string_list();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                    }
                        break;
                    case 5:
                    {
                        // The leading word is read again here because the main prediction chose 5
                        // without consuming anything.
                        int alt415 = 2;
                        
                        try {
                            int LA415_0 = this.input.LA(1);
                            
                            if ((LA415_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "tempfile")))
                            {
                                int LA415_1 = this.input.LA(2);
                                
                                if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile"))
                                {
                                    alt415 = 1;
                                }
                                else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "tempfile"))
                                {
                                    alt415 = 2;
                                }
                                else
                                {
                                    
                                    if (this.state.backtracking > 0)
                                    {
                                        this.state.failed = true;
                                        return ;
                                    }
                                    NoViableAltException nvae_d415s1 = new NoViableAltException("", 415, 1, this.input);
                                    
                                    throw nvae_d415s1;
                                }
                            }
                            else
                            {
                                
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return ;
                                }
                                NoViableAltException nvae_d415s0 = new NoViableAltException("", 415, 0, this.input);
                                
                                throw nvae_d415s0;
                            }
                        }
                        finally {
                        }
                        switch (alt415)
                        {
                            case 1:
                            {
                                this.PushFollow(Follow._datafile_key_in_datafile_tempfile_clauses7282);
                                this.datafile_key();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                            case 2:
                            {
                                this.PushFollow(Follow._tempfile_key_in_datafile_tempfile_clauses7286);
                                this.tempfile_key();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                        }
                        // online or offline is mandatory in this form; DATAFILE followed by a
                        // semicolon passed the main prediction but fails here for decision 416,
                        // state 0.
                        int alt416 = 2;
                        
                        try {
                            int LA416_0 = this.input.LA(1);
                            
                            if ((LA416_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "online") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "offline")))
                            {
                                int LA416_1 = this.input.LA(2);
                                
                                if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "online"))
                                {
                                    alt416 = 1;
                                }
                                else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "offline"))
                                {
                                    alt416 = 2;
                                }
                                else
                                {
                                    
                                    if (this.state.backtracking > 0)
                                    {
                                        this.state.failed = true;
                                        return ;
                                    }
                                    NoViableAltException nvae_d416s1 = new NoViableAltException("", 416, 1, this.input);
                                    
                                    throw nvae_d416s1;
                                }
                            }
                            else
                            {
                                
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return ;
                                }
                                NoViableAltException nvae_d416s0 = new NoViableAltException("", 416, 0, this.input);
                                
                                throw nvae_d416s0;
                            }
                        }
                        finally {
                        }
                        switch (alt416)
                        {
                            case 1:
                            {
                                this.PushFollow(Follow._online_key_in_datafile_tempfile_clauses7290);
                                this.online_key();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                            case 2:
                            {
                                this.PushFollow(Follow._offline_key_in_datafile_tempfile_clauses7294);
                                this.offline_key();
                                
                                this.PopFollow();

                                
                                if (this.state.failed) return ;
                            }
                                break;
                        }
                    }
                        break;
                }
            }
            catch (RecognitionException re) {
                // NoViableAltException and any other RecognitionException raised by the calls
                // above end here; after ReportError and Recover the method returns normally, so
                // the caller carries on parsing.
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                
                // Running in finally keeps EnterRule and LeaveRule paired on every exit, including
                // the early returns taken when state.failed is set.
                this.LeaveRule("datafile_tempfile_clauses", 196);

            }
        }
        // $ANTLR end "datafile_tempfile_clauses"
        
        // $ANTLR start "quoted_string_list"
        [GrammarRule("quoted_string_list")]
        void quoted_string_list()
        {
            
            // Recognizes one or more quoted_string items separated by COMMA; an empty list is not
            // accepted, because the first quoted_string is called unconditionally.
            this.EnterRule("quoted_string_list", 197);

            try {
                {
                    this.PushFollow(Follow._quoted_string_in_quoted_string_list7304);
                    this.quoted_string();
                    
                    this.PopFollow();

                    
                    if (this.state.failed) return ;
                    try {
                        // One pass per extra item: a single token of lookahead decides whether
                        // another comma-and-string pair follows.
                        while (true)
                        {
                            int alt418 = 2;
                            
                            try {
                                int LA418_0 = this.input.LA(1);
                                
                                if ((LA418_0 == COMMA))
                                {
                                    alt418 = 1;
                                }
                                
                            }
                            finally {
                            }
                            // Any token other than COMMA ends the list without consuming it.
                            // Example: for 'a', 'b' TO, the loop runs once, then sees
                            // SQL92_RESERVED_TO and stops.
                            if (alt418 != 1)
                                break;
                            
                            // Match consumes the comma, so a quoted_string is then required; a
                            // trailing comma, as in 'a', TO, fails inside quoted_string rather
                            // than ending the list.
                            this.Match(this.input, COMMA, Follow._COMMA_in_quoted_string_list7307);
                            if (this.state.failed) return ;
                            this.PushFollow(Follow._quoted_string_in_quoted_string_list7309);
                            this.quoted_string();
                            
                            this.PopFollow();

                            
                            if (this.state.failed) return ;
                        }
                    }
                    finally {
                    }
                }
            }
            catch (RecognitionException re) {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                
                this.LeaveRule("quoted_string_list", 197);

            }
        }
        // $ANTLR end "quoted_string_list"
        
        // $ANTLR start "tablespace_logging_clauses"
        [GrammarRule("tablespace_logging_clauses")]
        void tablespace_logging_clauses()
        {
            
            // Recognizes one of three forms: a logging_clause, NO FORCE LOGGING, or FORCE LOGGING.
            // The choice uses up to three tokens of lookahead, and every form must close the
            // clause at the end of input, a SEMICOLON or a SOLIDUS.
            this.EnterRule("tablespace_logging_clauses", 198);

            try {
                int alt419 = 3;
                
                try {
                    int LA419_0 = this.input.LA(1);
                    
                    // All five words arrive as REGULAR_ID, so only the text of LT(1) tells them
                    // apart; any other first token raises a NoViableAltException for decision 419,
                    // state 0.
                    if ((LA419_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "no")) || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "filesystem_like_logging")))
                    {
                        int LA419_1 = this.input.LA(2);
                        
                        // logging, nologging and filesystem_like_logging go to logging_clause only
                        // when the next token ends the statement; the same word followed by
                        // anything else reaches the error for state 1.
                        if (((LA419_1 == -1) || (LA419_1 == SEMICOLON) || (LA419_1 == SOLIDUS)) && ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "nologging")) || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "filesystem_like_logging")))
                        {
                            alt419 = 1;
                        }
                        else if ((LA419_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "no")))
                        {
                            // force and no are both followed by another word, so the third token
                            // is needed: NO FORCE LOGGING has a third REGULAR_ID, while FORCE
                            // LOGGING ends there.
                            int LA419_3 = this.input.LA(3);
                            
                            // Example: NO FORCE LOGGING gives REGULAR_ID for LOGGING as the third
                            // token with no as the first word, so alternative 2 is chosen.
                            if ((LA419_3 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "no")))
                            {
                                alt419 = 2;
                            }
                            else if (((LA419_3 == -1) || (LA419_3 == SEMICOLON) || (LA419_3 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "force")))
                            {
                                alt419 = 3;
                            }
                            else
                            {
                                
                                // Reached when the third token fits neither form, e.g. FORCE
                                // LOGGING followed by another word, or NO FORCE followed by a
                                // semicolon.
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return ;
                                }
                                NoViableAltException nvae_d419s3 = new NoViableAltException("", 419, 3, this.input);
                                
                                throw nvae_d419s3;
                            }
                        }
                        else
                        {
                            
                            // Reached when the second token is neither an ending token after a
                            // logging word nor a REGULAR_ID after force or no, e.g. FORCE followed
                            // by a semicolon.
                            if (this.state.backtracking > 0)
                            {
                                this.state.failed = true;
                                return ;
                            }
                            NoViableAltException nvae_d419s1 = new NoViableAltException("", 419, 1, this.input);
                            
                            throw nvae_d419s1;
                        }
                    }
                    else
                    {
                        
                        if (this.state.backtracking > 0)
                        {
                            this.state.failed = true;
                            return ;
                        }
                        NoViableAltException nvae_d419s0 = new NoViableAltException("", 419, 0, this.input);
                        
                        throw nvae_d419s0;
                    }
                }
                finally {
                }
                switch (alt419)
                {
                    case 1:
                    {
                        this.PushFollow(Follow._logging_clause_in_tablespace_logging_clauses7320);
                        this.logging_clause();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                    }
                        break;
                    case 2:
                    {
                        // The three words are consumed strictly in order; the prediction checked
                        // the second and third tokens only by type, so their text is left to
                        // force_key and logging_key.
                        this.PushFollow(Follow._no_key_in_tablespace_logging_clauses7324);
                        this.no_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        this.PushFollow(Follow._force_key_in_tablespace_logging_clauses7326);
                        this.force_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        this.PushFollow(Follow._logging_key_in_tablespace_logging_clauses7328);
                        this.logging_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                    }
                        break;
                    case 3:
                    {
                        // Same pair as the tail of alternative 2, without the leading no.
                        this.PushFollow(Follow._force_key_in_tablespace_logging_clauses7332);
                        this.force_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                        this.PushFollow(Follow._logging_key_in_tablespace_logging_clauses7334);
                        this.logging_key();
                        
                        this.PopFollow();

                        
                        if (this.state.failed) return ;
                    }
                        break;
                }
            }
            catch (RecognitionException re) {
                // Errors from the prediction or from the called rules are reported here and
                // recovered from, and the method then returns normally to its caller.
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                
                // Runs on every exit path, so the rule index 198 given to EnterRule is always
                // matched here.
                this.LeaveRule("tablespace_logging_clauses", 198);

            }
        }
        // $ANTLR end "tablespace_logging_clauses"
    }
}
