/*
 * Recognizes LOB storage parameters, their retention, deduplication and compression sub-clauses,
 * and the nested-table column properties clause, as recursive-descent methods that share the
 * parser's input and state. Each rule predicts an alternative from one to three lookahead tokens,
 * using token types and, for words lexed as REGULAR_ID, case-insensitive text, then calls
 * sub-rules in grammar order. lob_parameter selects the three sub-clause rules, which test the
 * same token again more narrowly. Each sub-rule call is bracketed by PushFollow and PopFollow and
 * followed by a state.failed check. A required choice with no match either fails quietly while
 * backtracking or throws, and the rule reports the error and recovers.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    
    
    public partial class PLSQLALLV1Parser : BaseParser {

        /// <summary>
        /// The B token.
        /// </summary>

        /// <summary>
        /// The BAD token.
        /// </summary>

        /// <summary>
        /// The BINDVAR_QUESTION_MARK token.
        /// </summary>

        /// <summary>
        /// The PLSQL_NON_RESERVED_PIVOT token.
        /// </summary>

        /// <summary>
        /// The PLSQL_NON_RESERVED_UNPIVOT token.
        /// </summary>

        /// <summary>
        /// The PLSQL_RESERVED_COMPRESS token.
        /// </summary>

        /// <summary>
        /// The PLSQL_RESERVED_IDENTIFIED token.
        /// </summary>

        /// <summary>
        /// The PLSQL_RESERVED_LOCK token.
        /// </summary>

        /// <summary>
        /// The PLSQL_RESERVED_NOCOMPRESS token.
        /// </summary>

        /// <summary>
        /// The REGULAR_ID token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_ALL token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_AS token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_CURRENT token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_CURSOR token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_DELETE token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_EXCEPTION token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_FETCH token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_IS token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_NOT token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_PRIOR token.
        /// </summary>

        /// <summary>
        /// The SQL92_RESERVED_TRUE token.
        /// </summary>

        /// <summary>
        /// The UNSIGNED_INTEGER token.
        /// </summary>

        #region Rule methods

        // $ANTLR start "lob_parameter"
        [Antlr.Runtime.GrammarRuleAttribute("lob_parameter")]
        private void lob_parameter() {
            // Pairs with the LeaveRule call in the finally block, which uses the same name and
            // number. Entry and exit therefore stay balanced even when a branch returns early on
            // state.failed or an error is caught and recovered.
            EnterRule("lob_parameter", 287);
            try {
                {
                    {
                        // The prediction below must leave alt674 between 1 and 12 or exit the
                        // method. The switch has no default, so any other value would end the rule
                        // with nothing consumed and no error.
                        int alt674 = BINDVAR_QUESTION_MARK;
                        try {
                            // Only the first token's type and text choose the alternative. Words
                            // such as ENABLE, CHUNK or CACHE arrive as REGULAR_ID and are told
                            // apart by their text. COMPRESS and NOCOMPRESS have their own token
                            // types and are handled in the next branch.
                            int LA674_0 = input.LA(1);
                            if ((LA674_0 == REGULAR_ID)) {
                                int LA674_1 = input.LA(2);
                                // Comparisons ignore case, so enable, ENABLE and Enable all give
                                // alternative 1, which then requires the sequence ENABLE STORAGE
                                // IN ROW.
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))) {
                                    alt674 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable"))) {
                                    // DISABLE takes the same STORAGE IN ROW tail as ENABLE; only
                                    // the leading keyword rule differs.
                                    alt674 = 2;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"chunk"))) {
                                    // CHUNK, PCTVERSION and FREEPOOLS, alternatives 3 to 5, each
                                    // take one numeric argument. For example, CHUNK 8192 runs
                                    // chunk_key and then numeric.
                                    alt674 = 3;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctversion"))) {
                                    alt674 = 4;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"freepools"))) {
                                    alt674 = 5;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"retention"))) {
                                    // RETENTION only selects lob_retention_clause here. Which of
                                    // its forms follows is decided again inside that rule, after
                                    // it consumes the keyword.
                                    alt674 = 6;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"keep_duplicates") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"deduplicate"))) {
                                    // Both words map to one alternative because
                                    // lob_deduplicate_clause reads the same unconsumed token again
                                    // to tell DEDUPLICATE from KEEP_DUPLICATES.
                                    alt674 = 7;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"encrypt"))) {
                                    // ENCRYPT and DECRYPT are separate alternatives because only
                                    // ENCRYPT may be followed by an optional encryption
                                    // specification.
                                    alt674 = 9;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"decrypt"))) {
                                    alt674 = 10;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"cache"))) {
                                    // CACHE and NOCACHE differ in their optional tails. CACHE may
                                    // be followed by READS and then a logging clause; NOCACHE only
                                    // by a logging clause.
                                    alt674 = 11;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nocache"))) {
                                    alt674 = 12;
                                }
                                else {
                                    // Reached for a REGULAR_ID whose text matches none of the
                                    // keywords. While backtracking, the rule only sets
                                    // state.failed and returns, letting the speculative caller try
                                    // something else without an exception; otherwise it throws.
                                    if ((state.backtracking > 0)) {state.failed = true; return ;}
                                    // The exception records the decision and state numbers. State
                                    // 1 here marks a failure on a REGULAR_ID with unrecognized
                                    // text, while the other throw in this prediction uses state 0
                                    // for a first token of any other type.
                                    NoViableAltException nvae = new NoViableAltException("", 674, 1, input);
                                    throw nvae;
                                }
                            }
                            else if ((LA674_0 == PLSQL_RESERVED_COMPRESS || LA674_0 == PLSQL_RESERVED_NOCOMPRESS)) {
                                // No text check is needed because both keywords are distinct token
                                // types; lob_compression_clause chooses between them.
                                alt674 = 8;
                            }
                            else {
                                if ((state.backtracking > 0)) {state.failed = true; return ;}
                                // Outside backtracking, the exception passes through the empty
                                // finally. It is then caught by the RecognitionException handler
                                // at the end of the method, which reports it and recovers.
                                NoViableAltException nvae = new NoViableAltException("", 674, 0, input);
                                throw nvae;
                            }
                        }
                        finally {}
                        // Runs the sub-rules of the predicted alternative in grammar order. Each
                        // step returns immediately if a sub-rule has flagged failure.
                        switch (alt674) {
                            case 1 :
                                // PLSQLALL_V1.g:3076:13: ( enable_key storage_key in_key row_key )
                                {
                                    // PLSQLALL_V1.g:3076:13: ( enable_key storage_key in_key row_key )
                                    // PLSQLALL_V1.g:3076:15: enable_key storage_key in_key row_key
                                    {
                                        // PushFollow records what may follow this sub-rule so that
                                        // error recovery inside it can resynchronize. PopFollow
                                        // removes the entry right after the call, keeping the
                                        // follow stack balanced for the next step.
                                        PushFollow(PLSQLALLV1Parser.Follow._enable_key_in_lob_parameter11778);
                                        enable_key();
                                        PopFollow();
                                        // A sub-rule sets state.failed when it fails during
                                        // backtracking. Returning at once stops further matching
                                        // so the speculative attempt unwinds, and the finally
                                        // block still calls LeaveRule.
                                        if ((state.failed)) return ;
                                        // STORAGE, IN and ROW are required and called without any
                                        // lookahead test, so checking each word is left to the
                                        // rule that matches it.
                                        PushFollow(PLSQLALLV1Parser.Follow._storage_key_in_lob_parameter11780);
                                        storage_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        PushFollow(PLSQLALLV1Parser.Follow._in_key_in_lob_parameter11782);
                                        in_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        PushFollow(PLSQLALLV1Parser.Follow._row_key_in_lob_parameter11784);
                                        row_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                    }
                                }
                                break;
                            case 2 :
                                // PLSQLALL_V1.g:3077:15: ( disable_key storage_key in_key row_key )
                                {
                                    // PLSQLALL_V1.g:3077:15: ( disable_key storage_key in_key row_key )
                                    // PLSQLALL_V1.g:3077:17: disable_key storage_key in_key row_key
                                    {
                                        // Same four-step sequence as the ENABLE case, beginning
                                        // with DISABLE instead.
                                        PushFollow(PLSQLALLV1Parser.Follow._disable_key_in_lob_parameter11788);
                                        disable_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        PushFollow(PLSQLALLV1Parser.Follow._storage_key_in_lob_parameter11790);
                                        storage_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        PushFollow(PLSQLALLV1Parser.Follow._in_key_in_lob_parameter11792);
                                        in_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        PushFollow(PLSQLALLV1Parser.Follow._row_key_in_lob_parameter11794);
                                        row_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                    }
                                }
                                break;
                            case 3 :
                                // PLSQLALL_V1.g:3078:15: ( chunk_key numeric )
                                {
                                    // PLSQLALL_V1.g:3078:15: ( chunk_key numeric )
                                    // PLSQLALL_V1.g:3078:17: chunk_key numeric
                                    {
                                        PushFollow(PLSQLALLV1Parser.Follow._chunk_key_in_lob_parameter11798);
                                        chunk_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        // numeric is called with no lookahead test, so whether a
                                        // number is present is decided inside that rule.
                                        PushFollow(PLSQLALLV1Parser.Follow._numeric_in_lob_parameter11800);
                                        numeric();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                    }
                                }
                                break;
                            case 4 :
                                // PLSQLALL_V1.g:3079:15: ( pctversion_key numeric )
                                {
                                    // PLSQLALL_V1.g:3079:15: ( pctversion_key numeric )
                                    // PLSQLALL_V1.g:3079:17: pctversion_key numeric
                                    {
                                        // PCTVERSION takes its number the same way as CHUNK, one
                                        // keyword rule followed by numeric.
                                        PushFollow(PLSQLALLV1Parser.Follow._pctversion_key_in_lob_parameter11804);
                                        pctversion_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        PushFollow(PLSQLALLV1Parser.Follow._numeric_in_lob_parameter11806);
                                        numeric();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                    }
                                }
                                break;
                            case 5 :
                                // PLSQLALL_V1.g:3080:15: ( freepools_key numeric )
                                {
                                    // PLSQLALL_V1.g:3080:15: ( freepools_key numeric )
                                    // PLSQLALL_V1.g:3080:17: freepools_key numeric
                                    {
                                        // FREEPOOLS follows the same keyword-then-number pattern
                                        // as CHUNK and PCTVERSION.
                                        PushFollow(PLSQLALLV1Parser.Follow._freepools_key_in_lob_parameter11810);
                                        freepools_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        PushFollow(PLSQLALLV1Parser.Follow._numeric_in_lob_parameter11812);
                                        numeric();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                    }
                                }
                                break;
                            case 6 :
                                // PLSQLALL_V1.g:3081:13: lob_retention_clause
                                {
                                    // No test of the next token is made here. lob_retention_clause
                                    // consumes the RETENTION keyword itself before choosing its
                                    // form.
                                    PushFollow(PLSQLALLV1Parser.Follow._lob_retention_clause_in_lob_parameter11817);
                                    lob_retention_clause();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 7 :
                                // PLSQLALL_V1.g:3082:15: lob_deduplicate_clause
                                {
                                    // The DEDUPLICATE or KEEP_DUPLICATES token is still
                                    // unconsumed, so lob_deduplicate_clause predicts on the same
                                    // token lob_parameter tested.
                                    PushFollow(PLSQLALLV1Parser.Follow._lob_deduplicate_clause_in_lob_parameter11821);
                                    lob_deduplicate_clause();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 8 :
                                // PLSQLALL_V1.g:3083:15: lob_compression_clause
                                {
                                    // The COMPRESS or NOCOMPRESS token is still unconsumed, so
                                    // lob_compression_clause predicts on it again and then looks
                                    // for an optional level.
                                    PushFollow(PLSQLALLV1Parser.Follow._lob_compression_clause_in_lob_parameter11825);
                                    lob_compression_clause();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 9 :
                                // PLSQLALL_V1.g:3084:15: ( encrypt_key ( encryption_spec_blank )? )
                                {
                                    // PLSQLALL_V1.g:3084:15: ( encrypt_key ( encryption_spec_blank )? )
                                    // PLSQLALL_V1.g:3084:17: encrypt_key ( encryption_spec_blank )?
                                    {
                                        // ENCRYPT is consumed first; the optional specification is
                                        // predicted from the tokens that follow it.
                                        PushFollow(PLSQLALLV1Parser.Follow._encrypt_key_in_lob_parameter11830);
                                        encrypt_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        // PLSQLALL_V1.g:3084:29: ( encryption_spec_blank )?
                                        int alt675 = 2;
                                        // alt675 defaults to 2, the skip value. The switch below
                                        // has no case 2, so when nothing matches, the ENCRYPT
                                        // alternative ends after the keyword.
                                        try {
                                            // The specification is entered when the next token is
                                            // a REGULAR_ID reading SALT or NO, one of four token
                                            // types given only by number, or IDENTIFIED.
                                            int LA675_0 = input.LA(1);
                                            if ((LA675_0 == REGULAR_ID)) {
                                                int LA675_1 = input.LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no"))) {
                                                    alt675 = 1;
                                                }
                                            }
                                            else if ((LA675_0 == 16 || LA675_0 == 18 || LA675_0 == 59 || LA675_0 == 72 || LA675_0 == PLSQL_RESERVED_IDENTIFIED)) {
                                                // These token types start the specification
                                                // directly, with no text check.
                                                alt675 = 1;
                                            }
                                        }
                                        finally {}
                                        switch (alt675) {
                                            case 1 :
                                                // PLSQLALL_V1.g:0:0: encryption_spec_blank
                                                {
                                                    // encryption_spec_blank starts at the token that
                                                    // triggered the prediction, which has not been
                                                    // consumed.
                                                    PushFollow(PLSQLALLV1Parser.Follow._encryption_spec_blank_in_lob_parameter11832);
                                                    encryption_spec_blank();
                                                    PopFollow();
                                                    if ((state.failed)) return ;
                                                }
                                                break;
                                        }
                                    }
                                }
                                break;
                            case 10 :
                                // PLSQLALL_V1.g:3085:15: decrypt_key
                                {
                                    // DECRYPT takes no arguments, so this alternative is the
                                    // single keyword.
                                    PushFollow(PLSQLALLV1Parser.Follow._decrypt_key_in_lob_parameter11838);
                                    decrypt_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 11 :
                                // PLSQLALL_V1.g:3086:15: ( cache_key ( reads_key )? ( logging_clause )? )
                                {
                                    // PLSQLALL_V1.g:3086:15: ( cache_key ( reads_key )? ( logging_clause )? )
                                    // PLSQLALL_V1.g:3086:17: cache_key ( reads_key )? ( logging_clause )?
                                    {
                                        // CACHE is consumed before its two optional parts are
                                        // predicted one after the other. READS is only looked for
                                        // before the logging clause, never after it.
                                        PushFollow(PLSQLALLV1Parser.Follow._cache_key_in_lob_parameter11842);
                                        cache_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        // PLSQLALL_V1.g:3086:27: ( reads_key )?
                                        int alt676 = 2;
                                        // READS is taken only when the next REGULAR_ID reads
                                        // reads. CACHE READS LOGGING consumes READS and then the
                                        // logging clause, while CACHE LOGGING skips straight to
                                        // the logging test.
                                        try {
                                            int LA676_0 = input.LA(1);
                                            if ((LA676_0 == REGULAR_ID)) {
                                                int LA676_1 = input.LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"reads"))) {
                                                    alt676 = 1;
                                                }
                                            }
                                        }
                                        finally {}
                                        switch (alt676) {
                                            case 1 :
                                                // PLSQLALL_V1.g:0:0: reads_key
                                                {
                                                    PushFollow(PLSQLALLV1Parser.Follow._reads_key_in_lob_parameter11844);
                                                    reads_key();
                                                    PopFollow();
                                                    if ((state.failed)) return ;
                                                }
                                                break;
                                        }
                                        // PLSQLALL_V1.g:3086:38: ( logging_clause )?
                                        int alt677 = 2;
                                        // The logging clause is predicted from the next word
                                        // alone: LOGGING, NOLOGGING or FILESYSTEM_LIKE_LOGGING in
                                        // any letter case. Any other token leaves it out and ends
                                        // the alternative.
                                        try {
                                            int LA677_0 = input.LA(1);
                                            if ((LA677_0 == REGULAR_ID)) {
                                                int LA677_1 = input.LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging"))) {
                                                    alt677 = 1;
                                                }
                                            }
                                        }
                                        finally {}
                                        switch (alt677) {
                                            case 1 :
                                                // PLSQLALL_V1.g:0:0: logging_clause
                                                {
                                                    // logging_clause starts at the same word the
                                                    // prediction tested, which is still unconsumed.
                                                    PushFollow(PLSQLALLV1Parser.Follow._logging_clause_in_lob_parameter11847);
                                                    logging_clause();
                                                    PopFollow();
                                                    if ((state.failed)) return ;
                                                }
                                                break;
                                        }
                                    }
                                }
                                break;
                            case 12 :
                                // PLSQLALL_V1.g:3087:15: ( nocache_key ( logging_clause )? )
                                {
                                    // PLSQLALL_V1.g:3087:15: ( nocache_key ( logging_clause )? )
                                    // PLSQLALL_V1.g:3087:17: nocache_key ( logging_clause )?
                                    {
                                        // NOCACHE has no READS option, so only the logging test
                                        // follows it.
                                        PushFollow(PLSQLALLV1Parser.Follow._nocache_key_in_lob_parameter11852);
                                        nocache_key();
                                        PopFollow();
                                        if ((state.failed)) return ;
                                        // PLSQLALL_V1.g:3087:29: ( logging_clause )?
                                        int alt678 = 2;
                                        // Same logging test as in the CACHE alternative; the
                                        // default of 2 again means the clause is absent.
                                        try {
                                            int LA678_0 = input.LA(1);
                                            if ((LA678_0 == REGULAR_ID)) {
                                                int LA678_1 = input.LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging"))) {
                                                    alt678 = 1;
                                                }
                                            }
                                        }
                                        finally {}
                                        switch (alt678) {
                                            case 1 :
                                                // PLSQLALL_V1.g:0:0: logging_clause
                                                {
                                                    PushFollow(PLSQLALLV1Parser.Follow._logging_clause_in_lob_parameter11854);
                                                    logging_clause();
                                                    PopFollow();
                                                    if ((state.failed)) return ;
                                                }
                                                break;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (RecognitionException re) {
                // Catches both thrown prediction failures and errors raised by sub-rules.
                // ReportError reports the error and Recover skips input to resynchronize. The rule
                // then returns normally, so its caller carries on instead of seeing the exception.
                ReportError(re);
                Recover(input, re);
            }
            finally {
                // do for sure before leaving
                LeaveRule("lob_parameter", 287);
            }
            return ;
        }
        // $ANTLR end "lob_parameter"

        // $ANTLR start "lob_retention_clause"
        // PLSQLALL_V1.g:3091:1: lob_retention_clause : retention_key ( max_key | min_key numeric | auto_key | none_key ) ;
        [Antlr.Runtime.GrammarRuleAttribute("lob_retention_clause")]
        private void lob_retention_clause() {
            // RETENTION is consumed unconditionally, and the form after it is chosen next.
            EnterRule("lob_retention_clause", 288);
            try {
                {
                    {
                        // retention_key is called without a lookahead test; lob_parameter above
                        // only calls this rule after seeing the word RETENTION.
                        PushFollow(PLSQLALLV1Parser.Follow._retention_key_in_lob_retention_clause11865);
                        retention_key();
                        PopFollow();
                        if ((state.failed)) return ;
                        // PLSQLALL_V1.g:3092:3: ( max_key | min_key numeric | auto_key | none_key )
                        int alt679 = 5;
                        // alt679 starts at 5, which no case handles. When none of the tests below
                        // match, the rule ends right after RETENTION with nothing more consumed
                        // and no error.
                        try {
                            int LA679_0 = input.LA(1);
                            if ((LA679_0 == REGULAR_ID)) {
                                int LA679_1 = input.LA(2);
                                // Alternative 2 is chosen from the second token's type alone: a
                                // REGULAR_ID followed by an UNSIGNED_INTEGER or one of two token
                                // types given by number. For example, RETENTION MIN 3600 takes
                                // min_key and numeric before any text is examined.
                                if ((LA679_1 == 6 || LA679_1 == 33 || LA679_1 == UNSIGNED_INTEGER)) {
                                    alt679 = 2;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"max"))) {
                                    // Otherwise the word's text decides, ignoring case: MAX, AUTO
                                    // or NONE, none of which takes an argument.
                                    alt679 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"auto"))) {
                                    alt679 = 3;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"none"))) {
                                    alt679 = 4;
                                }
                            }
                        }
                        finally {}
                        switch (alt679) {
                            case 1 :
                                // PLSQLALL_V1.g:3092:5: max_key
                                {
                                    PushFollow(PLSQLALLV1Parser.Follow._max_key_in_lob_retention_clause11872);
                                    max_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 2 :
                                // PLSQLALL_V1.g:3093:5: min_key numeric
                                {
                                    // The prediction for this case did not read this word's text,
                                    // only the token after it.
                                    PushFollow(PLSQLALLV1Parser.Follow._min_key_in_lob_retention_clause11878);
                                    min_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                    PushFollow(PLSQLALLV1Parser.Follow._numeric_in_lob_retention_clause11880);
                                    numeric();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 3 :
                                // PLSQLALL_V1.g:3094:5: auto_key
                                {
                                    PushFollow(PLSQLALLV1Parser.Follow._auto_key_in_lob_retention_clause11886);
                                    auto_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 4 :
                                // PLSQLALL_V1.g:3095:5: none_key
                                {
                                    PushFollow(PLSQLALLV1Parser.Follow._none_key_in_lob_retention_clause11892);
                                    none_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                        }
                    }
                }
            }
            catch (RecognitionException re) {
                // Reports and resynchronizes as lob_parameter does, then returns normally to the
                // caller.
                ReportError(re);
                Recover(input, re);
            }
            finally {
                // do for sure before leaving
                LeaveRule("lob_retention_clause", 288);
            }
            return ;
        }
        // $ANTLR end "lob_retention_clause"

        // $ANTLR start "lob_deduplicate_clause"
        // PLSQLALL_V1.g:3098:1: lob_deduplicate_clause : ( deduplicate_key | keep_duplicates_key ) ;
        [Antlr.Runtime.GrammarRuleAttribute("lob_deduplicate_clause")]
        private void lob_deduplicate_clause() {
            // Chooses between the two deduplication keywords that lob_parameter already grouped
            // into one alternative.
            EnterRule("lob_deduplicate_clause", 289);
            try {
                {
                    {
                        // PLSQLALL_V1.g:3099:3: ( deduplicate_key | keep_duplicates_key )
                        int alt680 = 2;
                        // Type and text are tested together, so a REGULAR_ID with any other text
                        // falls to the throwing branch rather than leaving alt680 at its default.
                        // For example, Keep_Duplicates passes this test and then gives alternative
                        // 2.
                        try {
                            int LA680_0 = input.LA(1);
                            if ((LA680_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"keep_duplicates") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"deduplicate"))) {
                                int LA680_1 = input.LA(2);
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"deduplicate"))) {
                                    alt680 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"keep_duplicates"))) {
                                    alt680 = 2;
                                }
                            }
                            else {
                                // Backtracking callers get a silent failure; otherwise an
                                // exception is thrown and handled by the catch at the end of the
                                // method.
                                if ((state.backtracking > 0)) {state.failed = true; return ;}
                                NoViableAltException nvae = new NoViableAltException("", 676, 0, input);
                                throw nvae;
                            }
                        }
                        finally {}
                        switch (alt680) {
                            case 1 :
                                // PLSQLALL_V1.g:3099:5: deduplicate_key
                                {
                                    // deduplicate_key and keep_duplicates_key consume the token
                                    // tested above; nothing follows either keyword in this rule.
                                    PushFollow(PLSQLALLV1Parser.Follow._deduplicate_key_in_lob_deduplicate_clause11906);
                                    deduplicate_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 2 :
                                // PLSQLALL_V1.g:3100:5: keep_duplicates_key
                                {
                                    PushFollow(PLSQLALLV1Parser.Follow._keep_duplicates_key_in_lob_deduplicate_clause11911);
                                    keep_duplicates_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                        }
                    }
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                // do for sure before leaving
                LeaveRule("lob_deduplicate_clause", 289);
            }
            return ;
        }
        // $ANTLR end "lob_deduplicate_clause"

        // $ANTLR start "lob_compression_clause"
        // PLSQLALL_V1.g:3103:1: lob_compression_clause : ( compress_key ( high_key | medium_key | low_key )? | nocompress_key ) ;
        [Antlr.Runtime.GrammarRuleAttribute("lob_compression_clause")]
        private void lob_compression_clause() {
            // COMPRESS and NOCOMPRESS are matched by token type, so the outer choice needs no text
            // test.
            EnterRule("lob_compression_clause", 290);
            try {
                {
                    {
                        // PLSQLALL_V1.g:3104:3: ( compress_key ( high_key | medium_key | low_key )? | nocompress_key )
                        int alt682 = 2;
                        try {
                            int LA682_0 = input.LA(1);
                            if ((LA682_0 == PLSQL_RESERVED_COMPRESS)) {
                                alt682 = 1;
                            }
                            else if ((LA682_0 == PLSQL_RESERVED_NOCOMPRESS)) {
                                alt682 = 2;
                            }
                            else {
                                if ((state.backtracking > 0)) {state.failed = true; return ;}
                                NoViableAltException nvae = new NoViableAltException("", 678, 0, input);
                                throw nvae;
                            }
                        }
                        finally {}
                        switch (alt682) {
                            case 1 :
                                // PLSQLALL_V1.g:3104:5: compress_key ( high_key | medium_key | low_key )?
                                {
                                    // COMPRESS is consumed before its optional level is predicted
                                    // from the next token.
                                    PushFollow(PLSQLALLV1Parser.Follow._compress_key_in_lob_compression_clause11921);
                                    compress_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                    // PLSQLALL_V1.g:3105:5: ( high_key | medium_key | low_key )?
                                    int alt681 = 4;
                                    // Handles the optional level after COMPRESS. alt681 starts at
                                    // 4, which no case handles, so COMPRESS alone is accepted,
                                    // while HIGH, MEDIUM or LOW in any letter case give
                                    // alternatives 1 to 3.
                                    try {
                                        int LA681_0 = input.LA(1);
                                        if ((LA681_0 == REGULAR_ID)) {
                                            int LA681_1 = input.LA(2);
                                            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"high"))) {
                                                alt681 = 1;
                                            }
                                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"medium"))) {
                                                alt681 = 2;
                                            }
                                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"low"))) {
                                                alt681 = 3;
                                            }
                                        }
                                    }
                                    finally {}
                                    switch (alt681) {
                                        case 1 :
                                            // PLSQLALL_V1.g:3105:7: high_key
                                            {
                                                PushFollow(PLSQLALLV1Parser.Follow._high_key_in_lob_compression_clause11924);
                                                high_key();
                                                PopFollow();
                                                if ((state.failed)) return ;
                                            }
                                            break;
                                        case 2 :
                                            // PLSQLALL_V1.g:3106:7: medium_key
                                            {
                                                PushFollow(PLSQLALLV1Parser.Follow._medium_key_in_lob_compression_clause11928);
                                                medium_key();
                                                PopFollow();
                                                if ((state.failed)) return ;
                                            }
                                            break;
                                        case 3 :
                                            // PLSQLALL_V1.g:3107:7: low_key
                                            {
                                                PushFollow(PLSQLALLV1Parser.Follow._low_key_in_lob_compression_clause11932);
                                                low_key();
                                                PopFollow();
                                                if ((state.failed)) return ;
                                            }
                                            break;
                                    }
                                }
                                break;
                            case 2 :
                                // PLSQLALL_V1.g:3108:5: nocompress_key
                                {
                                    // NOCOMPRESS takes no level, so this alternative is the single
                                    // keyword.
                                    PushFollow(PLSQLALLV1Parser.Follow._nocompress_key_in_lob_compression_clause11939);
                                    nocompress_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                        }
                    }
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                // do for sure before leaving
                LeaveRule("lob_compression_clause", 290);
            }
            return ;
        }
        // $ANTLR end "lob_compression_clause"

        // $ANTLR start "nested_table_col_properties"
        // PLSQLALL_V1.g:3122:1: nested_table_col_properties : nested_key table_key ( nested_item_name | column_value_key ) ( substitutable_column_clause )? (local_key| global_key )? store_key as_key storage_table_name ( nested_table_col_properties_tail )? ( return_key ( as_key )? ( locator_key | value_key ) )? ;
        [Antlr.Runtime.GrammarRuleAttribute("nested_table_col_properties")]
        private void nested_table_col_properties() {
            // Matched strictly left to right: NESTED TABLE, then the item, then optional
            // substitutability and LOCAL or GLOBAL. The required STORE AS and storage table name
            // come next, followed by an optional tail and an optional RETURN part.
            EnterRule("nested_table_col_properties", 291);
            try {
                {
                    {
                        // NESTED and TABLE are required and called without prediction, so checking
                        // each word is left to the rule that matches it.
                        PushFollow(PLSQLALLV1Parser.Follow._nested_key_in_nested_table_col_properties11950);
                        nested_key();
                        PopFollow();
                        if ((state.failed)) return ;
                        PushFollow(PLSQLALLV1Parser.Follow._table_key_in_nested_table_col_properties11952);
                        table_key();
                        PopFollow();
                        if ((state.failed)) return ;
                        // PLSQLALL_V1.g:3123:3: ( nested_item_name | column_value_key )
                        int alt683 = 2;
                        // The item is a name unless it is the word COLUMN_VALUE. A listed set of
                        // token types, two given only by number, can serve as the name directly.
                        // The ranges PIVOT to UNPIVOT, CURRENT to CURSOR and EXCEPTION to FETCH
                        // rely on those token constants being numbered consecutively.
                        try {
                            int LA683_0 = input.LA(1);
                            if ((LA683_0 == 24 || LA683_0 == 45 || (LA683_0 >= PLSQL_NON_RESERVED_PIVOT && LA683_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA683_0 == PLSQL_RESERVED_LOCK || (LA683_0 >= SQL92_RESERVED_CURRENT && LA683_0 <= SQL92_RESERVED_CURSOR) || LA683_0 == SQL92_RESERVED_DELETE || (LA683_0 >= SQL92_RESERVED_EXCEPTION && LA683_0 <= SQL92_RESERVED_FETCH) || LA683_0 == SQL92_RESERVED_PRIOR || LA683_0 == SQL92_RESERVED_TRUE)) {
                                alt683 = 1;
                            }
                            else if ((LA683_0 == REGULAR_ID)) {
                                // For a REGULAR_ID the text decides: NESTED TABLE phones gives
                                // alternative 1 and NESTED TABLE COLUMN_VALUE gives 2. The two
                                // tests are exact opposites, so one of them always holds.
                                int LA683_1 = input.LA(2);
                                if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"column_value"))) {
                                    alt683 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"column_value"))) {
                                    alt683 = 2;
                                }
                            }
                            else {
                                // Any other token type cannot start the item, so prediction fails
                                // here.
                                if ((state.backtracking > 0)) {state.failed = true; return ;}
                                NoViableAltException nvae = new NoViableAltException("", 679, 0, input);
                                throw nvae;
                            }
                        }
                        finally {}
                        // Exactly one of the two item forms is parsed, since the prediction above
                        // has set alt683 to 1 or 2 or left the method.
                        switch (alt683) {
                            case 1 :
                                // PLSQLALL_V1.g:3123:5: nested_item_name
                                {
                                    // nested_item_name starts at the token just tested, which has
                                    // not been consumed.
                                    PushFollow(PLSQLALLV1Parser.Follow._nested_item_name_in_nested_table_col_properties11955);
                                    nested_item_name();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 2 :
                                // PLSQLALL_V1.g:3123:23: column_value_key
                                {
                                    PushFollow(PLSQLALLV1Parser.Follow._column_value_key_in_nested_table_col_properties11959);
                                    column_value_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                        }
                        // PLSQLALL_V1.g:3124:3: ( substitutable_column_clause )?
                        int alt684 = 2;
                        // The substitutable clause is predicted from up to three tokens. It is
                        // taken for ELEMENT followed by IS, for SUBSTITUTABLE followed by another
                        // REGULAR_ID and ALL (e.g. SUBSTITUTABLE AT ALL), or when the first token
                        // is IS or NOT. Otherwise alt684 stays 2 and the clause is skipped.
                        try {
                            int LA684_0 = input.LA(1);
                            if ((LA684_0 == REGULAR_ID)) {
                                int LA684_1 = input.LA(2);
                                if ((LA684_1 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"element"))) {
                                    alt684 = 1;
                                }
                                else if ((LA684_1 == REGULAR_ID)) {
                                    int LA684_4 = input.LA(3);
                                    if ((LA684_4 == SQL92_RESERVED_ALL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"substitutable"))) {
                                        alt684 = 1;
                                    }
                                }
                            }
                            else if ((LA684_0 == SQL92_RESERVED_IS || LA684_0 == SQL92_RESERVED_NOT)) {
                                // IS or NOT as the first token starts the clause directly, with no
                                // text check.
                                alt684 = 1;
                            }
                        }
                        finally {}
                        switch (alt684) {
                            case 1 :
                                // PLSQLALL_V1.g:0:0: substitutable_column_clause
                                {
                                    PushFollow(PLSQLALLV1Parser.Follow._substitutable_column_clause_in_nested_table_col_properties11963);
                                    substitutable_column_clause();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                        }
                        // PLSQLALL_V1.g:3125:3: (local_key| global_key )?
                        int alt685 = 3;
                        // LOCAL or GLOBAL is optional and chosen by text. With neither, alt685
                        // keeps 3, which no case handles, and parsing moves on to STORE.
                        try {
                            int LA685_0 = input.LA(1);
                            if ((LA685_0 == REGULAR_ID)) {
                                int LA685_1 = input.LA(2);
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"local"))) {
                                    alt685 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"global"))) {
                                    alt685 = 2;
                                }
                            }
                        }
                        finally {}
                        switch (alt685) {
                            case 1 :
                                // PLSQLALL_V1.g:3125:5: local_key
                                {
                                    PushFollow(PLSQLALLV1Parser.Follow._local_key_in_nested_table_col_properties11968);
                                    local_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                            case 2 :
                                // PLSQLALL_V1.g:3126:5: global_key
                                {
                                    PushFollow(PLSQLALLV1Parser.Follow._global_key_in_nested_table_col_properties11972);
                                    global_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                        }
                        // STORE, AS and the storage table name are required and run in sequence
                        // without prediction.
                        PushFollow(PLSQLALLV1Parser.Follow._store_key_in_nested_table_col_properties11977);
                        store_key();
                        PopFollow();
                        if ((state.failed)) return ;
                        PushFollow(PLSQLALLV1Parser.Follow._as_key_in_nested_table_col_properties11979);
                        as_key();
                        PopFollow();
                        if ((state.failed)) return ;
                        // storage_table_name completes the required part of the clause; everything
                        // after it is optional.
                        PushFollow(PLSQLALLV1Parser.Follow._storage_table_name_in_nested_table_col_properties11981);
                        storage_table_name();
                        PopFollow();
                        if ((state.failed)) return ;
                        // PLSQLALL_V1.g:3128:3: ( nested_table_col_properties_tail )?
                        int alt686 = 2;
                        // Rather than a fixed token test, the optional tail is entered only when
                        // EvaluatePredicate reports success for nested_table_col_properties_tail
                        // at the current position.
                        try {
                            try {
                                if ((EvaluatePredicate(nested_table_col_properties_tail))) {
                                    alt686 = 1;
                                }
                            }
                            catch (NoViableAltException) {throw;}
                        }
                        finally {}
                        switch (alt686) {
                            case 1 :
                                // PLSQLALL_V1.g:0:0: nested_table_col_properties_tail
                                {
                                    // Runs the tail rule to consume its tokens once the predicate
                                    // check has passed.
                                    PushFollow(PLSQLALLV1Parser.Follow._nested_table_col_properties_tail_in_nested_table_col_properties11993);
                                    nested_table_col_properties_tail();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                }
                                break;
                        }
                        // PLSQLALL_V1.g:3130:3: ( return_key ( as_key )? ( locator_key | value_key ) )?
                        int alt689 = 2;
                        // The RETURN part is predicted from up to three tokens. It is taken for a
                        // REGULAR_ID, AS and another REGULAR_ID (e.g. RETURN AS LOCATOR), or for a
                        // REGULAR_ID reading RETURN followed by another REGULAR_ID (e.g. RETURN
                        // VALUE). In the AS form the first word's text is not examined.
                        try {
                            int LA689_0 = input.LA(1);
                            if ((LA689_0 == REGULAR_ID)) {
                                int LA689_1 = input.LA(2);
                                if ((LA689_1 == SQL92_RESERVED_AS)) {
                                    int LA689_3 = input.LA(3);
                                    if ((LA689_3 == REGULAR_ID)) {
                                        // AS followed by a REGULAR_ID commits to the RETURN part;
                                        // AS followed by anything else leaves alt689 at 2 and the
                                        // clause ends.
                                        alt689 = 1;
                                    }
                                }
                                else if ((LA689_1 == REGULAR_ID)) {
                                    int LA689_4 = input.LA(3);
                                    // Here the first word must read RETURN; a REGULAR_ID pair with
                                    // any other first word leaves alt689 at 2.
                                    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"return"))) {
                                        alt689 = 1;
                                    }
                                }
                            }
                        }
                        finally {}
                        switch (alt689) {
                            case 1 :
                                // PLSQLALL_V1.g:3131:5: return_key ( as_key )? ( locator_key | value_key )
                                {
                                    // return_key consumes the first word; an optional AS and a
                                    // required LOCATOR or VALUE follow.
                                    PushFollow(PLSQLALLV1Parser.Follow._return_key_in_nested_table_col_properties12004);
                                    return_key();
                                    PopFollow();
                                    if ((state.failed)) return ;
                                    // PLSQLALL_V1.g:3131:5: ( as_key )?
                                    int alt687 = 2;
                                    // AS is taken only when it is the very next token; RETURN
                                    // VALUE without AS skips this step.
                                    try {
                                        int LA687_0 = input.LA(1);
                                        if ((LA687_0 == SQL92_RESERVED_AS)) {
                                            alt687 = 1;
                                        }
                                    }
                                    finally {}
                                    switch (alt687) {
                                        case 1 :
                                            // PLSQLALL_V1.g:0:0: as_key
                                            {
                                                PushFollow(PLSQLALLV1Parser.Follow._as_key_in_nested_table_col_properties12006);
                                                as_key();
                                                PopFollow();
                                                if ((state.failed)) return ;
                                            }
                                            break;
                                    }
                                    // PLSQLALL_V1.g:3132:5: ( locator_key | value_key )
                                    int alt688 = 2;
                                    // Unlike the parts around it, this choice is required. A
                                    // REGULAR_ID other than LOCATOR or VALUE, or any token of
                                    // another type, fails prediction, and the two throws use
                                    // states 1 and 0 to tell those cases apart.
                                    try {
                                        int LA688_0 = input.LA(1);
                                        if ((LA688_0 == REGULAR_ID)) {
                                            int LA688_1 = input.LA(2);
                                            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"locator"))) {
                                                alt688 = 1;
                                            }
                                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"value"))) {
                                                alt688 = 2;
                                            }
                                            else {
                                                if ((state.backtracking > 0)) {state.failed = true; return ;}
                                                NoViableAltException nvae = new NoViableAltException("", 684, 1, input);
                                                throw nvae;
                                            }
                                        }
                                        else {
                                            if ((state.backtracking > 0)) {state.failed = true; return ;}
                                            NoViableAltException nvae = new NoViableAltException("", 684, 0, input);
                                            throw nvae;
                                        }
                                    }
                                    finally {}
                                    switch (alt688) {
                                        case 1 :
                                            // PLSQLALL_V1.g:3132:7: locator_key
                                            {
                                                // locator_key and value_key consume the word tested
                                                // above, completing the clause.
                                                PushFollow(PLSQLALLV1Parser.Follow._locator_key_in_nested_table_col_properties12010);
                                                locator_key();
                                                PopFollow();
                                                if ((state.failed)) return ;
                                            }
                                            break;
                                        case 2 :
                                            // PLSQLALL_V1.g:3133:7: value_key
                                            {
                                                PushFollow(PLSQLALLV1Parser.Follow._value_key_in_nested_table_col_properties12014);
                                                value_key();
                                                PopFollow();
                                                if ((state.failed)) return ;
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (RecognitionException re) {
                // Any recognition error in the clause, including a failed prediction, ends the
                // rule here after reporting and resynchronizing. Tokens already consumed by
                // earlier steps stay consumed.
                ReportError(re);
                Recover(input, re);
            }
            finally {
                // do for sure before leaving
                LeaveRule("nested_table_col_properties", 291);
            }
            return ;
        }
        // $ANTLR end "nested_table_col_properties"

        #endregion Rule methods
    
    }
}
