/*
 * Recognizes create, alter and drop sequence statements with their option lists, a start clause, a
 * clause that picks current_user or definer by word text, and a rule that passes a parameter
 * result through, each as a recursive-descent method over a token stream. Every rule brackets its
 * work with EnterRule and LeaveRule, pushes a follow set before each sub-rule call and pops it
 * after, and returns as soon as a sub-rule leaves state.failed set. The shared state.backtracking
 * counter sets the mode: above zero, a dead end only sets state.failed and returns, and actions
 * that build results or items are skipped; at zero, dead ends throw recognition exceptions that
 * the rule's own catch reports and recovers from. The create and alter rules hand every option to
 * sequence_spec, which chooses among twenty alternatives from token types and the leading word's
 * text; only create_sequence builds an item and records its token span and hash.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Token-type codes compared with input.LA lookahead values; of this block, MINUS_SIGN,
        /// PLSQL_RESERVED_START and SQL92_RESERVED_ORDER are the ones the rules below test.
        /// </summary>
        public const int B = 10;
        public const int BAD = 11;
        public const int BINDVAR_QUESTION_MARK = 12;
        public const int BIT_STRING_LIT = 13;
        public const int C = 14;
        public const int CARRET_OPERATOR_PART = 15;
        public const int CHAR_STRING = 16;
        public const int CHAR_STRING_F = 17;
        public const int CHAR_STRING_PERL = 18;
        public const int CHAR_STRING_PERL_F = 19;
        public const int COLON = 20;
        public const int MINUS_SIGN = 55;
        /// <summary>
        /// Taken in create_sequence's option loop as the sign that a sequence_start_clause comes
        /// next rather than a sequence_spec.
        /// </summary>
        public const int PLSQL_RESERVED_START = 89;
        /// <summary>
        /// Accepted, next to REGULAR_ID, as a first token that starts a sequence_spec in both
        /// option loops; sequence_spec maps it straight to its order_key alternative with no
        /// further lookahead.
        /// </summary>
        public const int SQL92_RESERVED_ORDER = 181;

        /// <summary>
        /// Parses a parameter and returns the item it produced unchanged. The value is handed back
        /// only outside backtracking; during a speculative pass, after a sub-rule failure, or after
        /// a caught recognition error the method returns the default value.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("type_elements_parameter")]
        private Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem type_elements_parameter()
        {
            // EnterRule here and LeaveRule in the finally block form a pair that runs on every
            // exit, including the early returns after state.failed, so any per-rule bookkeeping
            // they keep stays balanced.
            EnterRule("type_elements_parameter", 629);

            Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem result = default;

            Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem parameter348 = default;

            try
            {
                try
                {
                    {
                        {
                            // The follow set pushed before the call is what error recovery inside
                            // parameter can consult for the tokens that may come after it;
                            // PopFollow runs right after the call so the stack keeps matching the
                            // nesting of rule calls.
                            PushFollow(PLSQLALLV1Parser.Follow._parameter_in_type_elements_parameter29348);
                            parameter348 = parameter();
                            PopFollow();
                            // A failed speculative match in parameter leaves state.failed set;
                            // returning at once with the still-default result lets the
                            // backtracking caller rewind and try another path.
                            if (state.failed)
                                return result;
                            // The result is assigned only when not backtracking, so a speculative
                            // pass never carries a value out of this rule.
                            if (state.backtracking == 0)
                            {
                                result = parameter348;
                            }
                        }
                    }
                }
                catch (Antlr.Runtime.RecognitionException ex)
                {
                    // A recognition error that reaches this rule is reported and recovered from
                    // here rather than passed up, so the caller continues parsing and receives the
                    // default result.
                    ReportError(ex);
                    Recover(input, ex);
                }
            }
            finally
            {
                LeaveRule("type_elements_parameter", 629);
            }
            return result;
        }

        /// <summary>
        /// Matches the drop key, the sequence key and a sequence name in that fixed order and
        /// returns nothing. Unlike create_sequence, it builds no item and records no span.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("drop_sequence")]
        private void drop_sequence()
        {
            EnterRule("drop_sequence", 630);

            try
            {
                try
                {
                    {
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._drop_key_in_drop_sequence29379);
                            drop_key();
                            PopFollow();
                            // Each sub-rule's failure is checked right away, so a failed drop key
                            // stops the rule before sequence_key runs and no later part consumes
                            // input.
                            if (state.failed)
                                return;
                            PushFollow(PLSQLALLV1Parser.Follow._sequence_key_in_drop_sequence29381);
                            sequence_key();
                            PopFollow();
                            if (state.failed)
                                return;
                            PushFollow(PLSQLALLV1Parser.Follow._sequence_name_in_drop_sequence29383);
                            sequence_name();
                            PopFollow();
                            if (state.failed)
                                return;
                        }
                    }
                }
                catch (Antlr.Runtime.RecognitionException ex)
                {
                    ReportError(ex);
                    Recover(input, ex);
                }
            }
            finally
            {
                LeaveRule("drop_sequence", 630);
            }
        }

        /// <summary>
        /// Matches the alter and sequence keys and a sequence name, then one or more options, each
        /// parsed by sequence_spec. The options may come in any order and may repeat, since the
        /// loop checks only whether another option can start; nothing is returned or built.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("alter_sequence")]
        private void alter_sequence()
        {
            EnterRule("alter_sequence", 631);

            try
            {
                try
                {
                    {
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_key_in_alter_sequence29412);
                            alter_key();
                            PopFollow();
                            if (state.failed)
                                return;
                            PushFollow(PLSQLALLV1Parser.Follow._sequence_key_in_alter_sequence29414);
                            sequence_key();
                            PopFollow();
                            if (state.failed)
                                return;
                            PushFollow(PLSQLALLV1Parser.Follow._sequence_name_in_alter_sequence29416);
                            sequence_name();
                            PopFollow();
                            if (state.failed)
                                return;
                            // cnt415 counts options parsed so far and done415 ends the loop; the
                            // count only serves to tell whether the one-or-more requirement was
                            // met when the options run out.
                            int cnt415 = 0;
                            bool done415 = false;
                            try
                            {
                                while (!done415)
                                {
                                    int alt415 = 2;
                                    try
                                    {
                                        // A single token decides whether another option follows:
                                        // any REGULAR_ID or a SQL92_RESERVED_ORDER enters
                                        // sequence_spec. The word's text is not checked here, so a
                                        // REGULAR_ID that names no option still enters
                                        // sequence_spec, which then fails or throws
                                        // NoViableAltException when none of its alternatives
                                        // match.
                                        int LA415_0 = input.LA(1);
                                        if (LA415_0 == REGULAR_ID || LA415_0 == SQL92_RESERVED_ORDER)
                                        {
                                            alt415 = 1;
                                        }
                                    }
                                    finally
                                    {
                                    }
                                    // Case 1 parses one option and counts it; the default case
                                    // decides between ending the list and failing, depending on
                                    // the count.
                                    switch (alt415)
                                    {
                                        case 1:
                                            {
                                                {
                                                    PushFollow(PLSQLALLV1Parser.Follow._sequence_spec_in_alter_sequence29418);
                                                    sequence_spec();
                                                    PopFollow();
                                                    if (state.failed)
                                                        return;
                                                }
                                            }
                                            cnt415++;
                                            break;
                                        default:
                                            // With at least one option parsed, a token that cannot
                                            // start another one ends the list. Example: increment,
                                            // SQL92_RESERVED_BY and an UNSIGNED_INTEGER, then
                                            // cache and an UNSIGNED_INTEGER, then a token that is
                                            // neither REGULAR_ID nor SQL92_RESERVED_ORDER, gives
                                            // two passes through case 1 with cnt415 at 2, then
                                            // this exit.
                                            if (cnt415 >= 1)
                                            {
                                                done415 = true;
                                                break;
                                            }
                                            // Zero options during a speculative pass is a quiet
                                            // failure, so the caller can try another alternative
                                            // without an exception.
                                            if (state.backtracking > 0)
                                            {
                                                state.failed = true;
                                                return;
                                            }
                                            // Zero options outside backtracking, such as a
                                            // sequence name followed directly by a token that is
                                            // neither REGULAR_ID nor SQL92_RESERVED_ORDER, raises
                                            // EarlyExitException; the catch below reports it and
                                            // recovers, and the rule returns normally.
                                            Antlr.Runtime.EarlyExitException eee = new Antlr.Runtime.EarlyExitException(1399, input);
                                            throw eee;
                                    }
                                }
                            }
                            finally
                            {
                            }
                        }
                    }
                }
                catch (Antlr.Runtime.RecognitionException ex)
                {
                    ReportError(ex);
                    Recover(input, ex);
                }
            }
            finally
            {
                LeaveRule("alter_sequence", 631);
            }
        }

        /// <summary>
        /// Matches the create and sequence keys and a sequence name, builds an item from the name,
        /// then reads an optional sharing clause and any number of start clauses and options. When
        /// not backtracking, the item is given the token span from the rule's first token to its
        /// last consumed token, plus a hash over the same span.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("create_sequence")]
        private void create_sequence()
        {
            EnterRule("create_sequence", 632);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> sequence_name366 = default;

            Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem sequencetem = default;

            Antlr.Runtime.IToken startIndex = default;
            Antlr.Runtime.IToken endIndex = default;

            // The first token is taken before any sub-rule consumes input, so startIndex points at
            // the token where the create key begins; it stays default during backtracking,
            // matching the guarded block that later uses it.
            if ((state.backtracking == 0))
            {
                startIndex = input.LT(1);
            }
            try
            {
                try
                {
                    {
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_key_in_create_sequence29457);
                            create_key();
                            PopFollow();
                            if (state.failed)
                                return;
                            PushFollow(PLSQLALLV1Parser.Follow._sequence_key_in_create_sequence29459);
                            sequence_key();
                            PopFollow();
                            if (state.failed)
                                return;
                            PushFollow(PLSQLALLV1Parser.Follow._sequence_name_in_create_sequence29472);
                            // Here the return scope of sequence_name is kept, unlike in the drop
                            // and alter rules where it is discarded, because CreateSequencetem
                            // builds the item from it.
                            sequence_name366 = sequence_name();
                            PopFollow();
                            if (state.failed)
                                return;
                            // The item is built as soon as the name is known and only when not
                            // backtracking, so a speculative pass creates nothing; the clauses
                            // that follow do not touch it.
                            if ((state.backtracking == 0))
                            {
                                sequencetem = CreateSequencetem(sequence_name366);
                            }
                            // The sharing clause is optional and needs two tokens of lookahead: it
                            // is taken only when a REGULAR_ID is directly followed by EQUALS_OP. A
                            // REGULAR_ID followed by anything else is left to the option loop, so
                            // an option word such as cache followed by a number does not enter
                            // sharing_clause.
                            int alt416 = 2;
                            try
                            {
                                int LA416_0 = input.LA(1);
                                if (LA416_0 == REGULAR_ID)
                                {
                                    int LA416_1 = input.LA(2);
                                    if (LA416_1 == EQUALS_OP)
                                    {
                                        alt416 = 1;
                                    }
                                }
                            }
                            finally
                            {
                            }
                            switch (alt416)
                            {
                                case 1:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._sharing_clause_in_create_sequence29476);
                                            sharing_clause();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                            
                            }
                            // Zero or more clauses follow in any order and with repeats allowed: a
                            // PLSQL_RESERVED_START token selects sequence_start_clause, and a
                            // REGULAR_ID or SQL92_RESERVED_ORDER selects sequence_spec. Example: a
                            // start clause, then increment by a number, then nocache, runs the
                            // loop through alternatives 1, 2 and 2, and the fourth lookahead ends
                            // it.
                            bool done417 = false;
                            try
                            {
                                while (!done417)
                                {
                                    int alt417 = 3;
                                    try
                                    {
                                        int LA417_0 = input.LA(1);
                                        if (LA417_0 == PLSQL_RESERVED_START)
                                        {
                                            alt417 = 1;
                                        }
                                        else if (LA417_0 == REGULAR_ID || LA417_0 == SQL92_RESERVED_ORDER)
                                        {
                                            alt417 = 2;
                                        }
                                    }
                                    finally
                                    {
                                    }
                                    switch (alt417)
                                    {
                                        case 1:
                                            {
                                                {
                                                    PushFollow(PLSQLALLV1Parser.Follow._sequence_start_clause_in_create_sequence29489);
                                                    sequence_start_clause();
                                                    PopFollow();
                                                    if (state.failed)
                                                        return;
                                                }
                                            }
                                            break;
                                        case 2:
                                            {
                                                {
                                                    PushFollow(PLSQLALLV1Parser.Follow._sequence_spec_in_create_sequence29500);
                                                    sequence_spec();
                                                    PopFollow();
                                                    if (state.failed)
                                                        return;
                                                }
                                            }
                                            break;
                                        default:
                                            // Any other token ends the clause list without error,
                                            // so a create statement with no clauses after the name
                                            // is accepted.
                                            done417 = true;
                                            break;
                                    }
                                }
                            }
                            finally
                            {
                            }
                            // endIndex is the last token consumed, taken after the optional
                            // clauses so the span covers them. This block is skipped whenever the
                            // rule returns early on state.failed or a recognition error is caught,
                            // so in those cases the item gets neither a span nor a hash.
                            if ((state.backtracking == 0))
                            {
                                endIndex = input.LT(-1);
                                
                                SetItemIndex(sequencetem, startIndex, endIndex);
                                
                                CreateItemHash(sequencetem, startIndex, endIndex);
                                
                            }
                        }
                    }
                }
                catch (Antlr.Runtime.RecognitionException ex)
                {
                    // Recovery happens here and the rule returns normally, so the caller keeps
                    // parsing after a malformed create statement.
                    ReportError(ex);
                    Recover(input, ex);
                }
            }
            finally
            {
                LeaveRule("create_sequence", 632);
            }
        }

        /// <summary>
        /// Parses exactly one sequence option. One decision picks one of twenty alternatives,
        /// mostly from the text of the leading REGULAR_ID and the types of the one or two tokens
        /// after it; the chosen alternative then consumes the keyword through its sub-rule and,
        /// where the option takes a value, an optional MINUS_SIGN and an UNSIGNED_INTEGER, or a
        /// required extend or noextend word.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("sequence_spec")]
        private void sequence_spec()
        {
            EnterRule("sequence_spec", 633);

            try
            {
                try
                {
                    {
                        {
                            // Every path through the decision below either sets alt418 or leaves
                            // the rule, so the starting value only acts as a placeholder.
                            int alt418 = 20;
                            try
                            {
                                int LA418_0 = input.LA(1);
                                // For a leading REGULAR_ID the token after it is examined first,
                                // and only when it matches none of the value-taking shapes does
                                // the word's text alone decide. Example: cycle followed by an
                                // UNSIGNED_INTEGER goes into the UNSIGNED_INTEGER branch, where
                                // cycle is none of maxvalue, minvalue or cache, so the option is
                                // rejected there rather than taken as a bare cycle.
                                if (LA418_0 == REGULAR_ID)
                                {
                                    int LA418_1 = input.LA(2);
                                    // increment is chosen only when its text matches and
                                    // SQL92_RESERVED_BY follows; the value after BY is not looked
                                    // at here and is left to Match later. increment followed by
                                    // anything else is rejected by one of the later branches,
                                    // since none of them accepts that word.
                                    if (LA418_1 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("increment"))
                                    {
                                        alt418 = 1;
                                    }
                                    else if (LA418_1 == MINUS_SIGN)
                                    {
                                        // A negative value needs three tokens: the word,
                                        // MINUS_SIGN and UNSIGNED_INTEGER. If the third token is
                                        // not UNSIGNED_INTEGER, the option is rejected here
                                        // whatever the word is.
                                        int LA418_3 = input.LA(3);
                                        if (LA418_3 == UNSIGNED_INTEGER)
                                        {
                                            int LA418_5 = input.LA(4);
                                            // With the value shape confirmed, the word's text
                                            // picks maxvalue, minvalue or cache, the three
                                            // word-led alternatives whose value directly follows
                                            // the word. Example: minvalue, MINUS_SIGN,
                                            // UNSIGNED_INTEGER selects alternative 4.
                                            if (input.LT(1).getText().equalsIgnoreCase("maxvalue"))
                                            {
                                                alt418 = 2;
                                            }
                                            else if (input.LT(1).getText().equalsIgnoreCase("minvalue"))
                                            {
                                                alt418 = 4;
                                            }
                                            else if (input.LT(1).getText().equalsIgnoreCase("cache"))
                                            {
                                                alt418 = 8;
                                            }
                                            else 
                                            {
                                                // Each dead end follows the same rule: during
                                                // backtracking it sets state.failed and returns
                                                // quietly; otherwise it throws NoViableAltException,
                                                // which this rule's catch reports and recovers from.
                                                if (state.backtracking > 0)
                                                {
                                                    state.failed = true;
                                                    return;
                                                }
                                                Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1408, 5, input);
                                                throw nvae;
                                            }
                                        }
                                        else 
                                        {
                                            if (state.backtracking > 0)
                                            {
                                                state.failed = true;
                                                return;
                                            }
                                            Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1408, 4, input);
                                            throw nvae;
                                        }
                                    }
                                    else if (LA418_1 == UNSIGNED_INTEGER)
                                    {
                                        // An unsigned value right after the word goes through the
                                        // same text choice as the signed case; for example, cache
                                        // followed by UNSIGNED_INTEGER selects alternative 8.
                                        int LA418_4 = input.LA(3);
                                        if (input.LT(1).getText().equalsIgnoreCase("maxvalue"))
                                        {
                                            alt418 = 2;
                                        }
                                        else if (input.LT(1).getText().equalsIgnoreCase("minvalue"))
                                        {
                                            alt418 = 4;
                                        }
                                        else if (input.LT(1).getText().equalsIgnoreCase("cache"))
                                        {
                                            alt418 = 8;
                                        }
                                        else 
                                        {
                                            if (state.backtracking > 0)
                                            {
                                                state.failed = true;
                                                return;
                                            }
                                            Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1408, 5, input);
                                            throw nvae;
                                        }
                                    }
                                    else if (LA418_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("scale") || input.LT(1).getText().equalsIgnoreCase("shard")))
                                    {
                                        // scale and shard are chosen only when another REGULAR_ID
                                        // follows, since their alternatives go on to require
                                        // extend or noextend. scale followed by any other token
                                        // type reaches the word-only checks below, where nothing
                                        // accepts scale, so it is rejected.
                                        int LA418_9 = input.LA(3);
                                        if (input.LT(1).getText().equalsIgnoreCase("scale"))
                                        {
                                            alt418 = 14;
                                        }
                                        else if (input.LT(1).getText().equalsIgnoreCase("shard"))
                                        {
                                            alt418 = 18;
                                        }
                                        else 
                                        {
                                            if (state.backtracking > 0)
                                            {
                                                state.failed = true;
                                                return;
                                            }
                                            Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1408, 6, input);
                                            throw nvae;
                                        }
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("nomaxvalue"))
                                    {
                                        // Words that take no value are recognized by text alone,
                                        // after every value-shaped case has been ruled out. The
                                        // tests run in a fixed order, but each compares against a
                                        // different word, so at most one of them can match.
                                        alt418 = 3;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("nominvalue"))
                                    {
                                        alt418 = 5;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("cycle"))
                                    {
                                        alt418 = 6;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("nocycle"))
                                    {
                                        alt418 = 7;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("nocache"))
                                    {
                                        alt418 = 9;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("noorder"))
                                    {
                                        alt418 = 11;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("keep"))
                                    {
                                        alt418 = 12;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("nokeep"))
                                    {
                                        alt418 = 13;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("noscale"))
                                    {
                                        alt418 = 15;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("session"))
                                    {
                                        alt418 = 16;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("global"))
                                    {
                                        alt418 = 17;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("noshard"))
                                    {
                                        alt418 = 19;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("nopartition"))
                                    {
                                        alt418 = 20;
                                    }
                                    else 
                                    {
                                        // A leading REGULAR_ID that matched nothing lands here.
                                        // Example: cache followed by a token that is neither
                                        // MINUS_SIGN nor UNSIGNED_INTEGER reaches this point,
                                        // because cache is only accepted with a value.
                                        if (state.backtracking > 0)
                                        {
                                            state.failed = true;
                                            return;
                                        }
                                        Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1408, 1, input);
                                        throw nvae;
                                    }
                                }
                                else if (LA418_0 == SQL92_RESERVED_ORDER)
                                {
                                    // SQL92_RESERVED_ORDER needs no further lookahead and always
                                    // selects order_key, while noorder arrives as a REGULAR_ID and
                                    // is matched by its text.
                                    alt418 = 10;
                                }
                                else 
                                {
                                    // A first token that is neither REGULAR_ID nor
                                    // SQL92_RESERVED_ORDER cannot start an option; the option
                                    // loops in create_sequence and alter_sequence check for those
                                    // two types before calling, so from them this path is not
                                    // reached.
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return;
                                    }
                                    Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1408, 0, input);
                                    throw nvae;
                                }
                            }
                            finally
                            {
                            }
                            // Only the chosen alternative consumes tokens; the decision above used
                            // lookahead alone and moved nothing in the input.
                            switch (alt418)
                            {
                                case 1:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._increment_key_in_sequence_spec29534);
                                            increment_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                            PushFollow(PLSQLALLV1Parser.Follow._by_key_in_sequence_spec29536);
                                            by_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                            // The sign is optional and a separate token; when
                                            // present it is matched before the number, so
                                            // increment, SQL92_RESERVED_BY, MINUS_SIGN,
                                            // UNSIGNED_INTEGER is accepted as one option.
                                            int alt419 = 2;
                                            try
                                            {
                                                int LA419_0 = input.LA(1);
                                                if (LA419_0 == MINUS_SIGN)
                                                {
                                                    alt419 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt419)
                                            {
                                                case 1:
                                                    {
                                                        {
                                                            Match(input, MINUS_SIGN, PLSQLALLV1Parser.Follow._MINUS_SIGN_in_sequence_spec29538);
                                                            if (state.failed)
                                                                return;
                                                        }
                                                    }
                                                    break;
                                            
                                            }
                                            // The number is required. Because the decision for
                                            // this alternative did not look past
                                            // SQL92_RESERVED_BY, a non-number here is left to
                                            // Match to report, and the state.failed check covers
                                            // the backtracking case.
                                            Match(input, UNSIGNED_INTEGER, PLSQLALLV1Parser.Follow._UNSIGNED_INTEGER_in_sequence_spec29541);
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 2:
                                    {
                                        {
                                            // For maxvalue the decision already saw the value, so
                                            // the optional sign and the number below match the
                                            // same tokens the lookahead checked.
                                            PushFollow(PLSQLALLV1Parser.Follow._maxvalue_key_in_sequence_spec29552);
                                            maxvalue_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                            int alt420 = 2;
                                            try
                                            {
                                                int LA420_0 = input.LA(1);
                                                if (LA420_0 == MINUS_SIGN)
                                                {
                                                    alt420 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt420)
                                            {
                                                case 1:
                                                    {
                                                        {
                                                            Match(input, MINUS_SIGN, PLSQLALLV1Parser.Follow._MINUS_SIGN_in_sequence_spec29554);
                                                            if (state.failed)
                                                                return;
                                                        }
                                                    }
                                                    break;
                                            
                                            }
                                            Match(input, UNSIGNED_INTEGER, PLSQLALLV1Parser.Follow._UNSIGNED_INTEGER_in_sequence_spec29557);
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 3:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._nomaxvalue_key_in_sequence_spec29568);
                                            nomaxvalue_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 4:
                                    {
                                        {
                                            // minvalue follows the same shape as maxvalue:
                                            // keyword, optional MINUS_SIGN, then UNSIGNED_INTEGER.
                                            PushFollow(PLSQLALLV1Parser.Follow._minvalue_key_in_sequence_spec29579);
                                            minvalue_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                            int alt421 = 2;
                                            try
                                            {
                                                int LA421_0 = input.LA(1);
                                                if (LA421_0 == MINUS_SIGN)
                                                {
                                                    alt421 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt421)
                                            {
                                                case 1:
                                                    {
                                                        {
                                                            Match(input, MINUS_SIGN, PLSQLALLV1Parser.Follow._MINUS_SIGN_in_sequence_spec29581);
                                                            if (state.failed)
                                                                return;
                                                        }
                                                    }
                                                    break;
                                            
                                            }
                                            Match(input, UNSIGNED_INTEGER, PLSQLALLV1Parser.Follow._UNSIGNED_INTEGER_in_sequence_spec29584);
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 5:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._nominvalue_key_in_sequence_spec29595);
                                            nominvalue_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 6:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._cycle_key_in_sequence_spec29606);
                                            cycle_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 7:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._nocycle_key_in_sequence_spec29617);
                                            nocycle_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 8:
                                    {
                                        {
                                            // cache also takes an optional sign and a number,
                                            // matched the same way; nocache in alternative 9 takes
                                            // none.
                                            PushFollow(PLSQLALLV1Parser.Follow._cache_key_in_sequence_spec29628);
                                            cache_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                            int alt422 = 2;
                                            try
                                            {
                                                int LA422_0 = input.LA(1);
                                                if (LA422_0 == MINUS_SIGN)
                                                {
                                                    alt422 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt422)
                                            {
                                                case 1:
                                                    {
                                                        {
                                                            Match(input, MINUS_SIGN, PLSQLALLV1Parser.Follow._MINUS_SIGN_in_sequence_spec29630);
                                                            if (state.failed)
                                                                return;
                                                        }
                                                    }
                                                    break;
                                            
                                            }
                                            Match(input, UNSIGNED_INTEGER, PLSQLALLV1Parser.Follow._UNSIGNED_INTEGER_in_sequence_spec29633);
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 9:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._nocache_key_in_sequence_spec29644);
                                            nocache_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 10:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._order_key_in_sequence_spec29655);
                                            order_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 11:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._noorder_key_in_sequence_spec29666);
                                            noorder_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 12:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._keep_key_in_sequence_spec29677);
                                            keep_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 13:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._nokeep_key_in_sequence_spec29688);
                                            nokeep_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 14:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._scale_key_in_sequence_spec29699);
                                            scale_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                            // After scale, the next word must be extend or
                                            // noextend by text. The outer decision only guaranteed
                                            // that a REGULAR_ID follows, so any other word throws
                                            // NoViableAltException here, or fails quietly when
                                            // backtracking.
                                            int alt423 = 2;
                                            try
                                            {
                                                int LA423_0 = input.LA(1);
                                                if (LA423_0 == REGULAR_ID)
                                                {
                                                    int LA423_1 = input.LA(2);
                                                    if (input.LT(1).getText().equalsIgnoreCase("extend"))
                                                    {
                                                        alt423 = 1;
                                                    }
                                                    else if (input.LT(1).getText().equalsIgnoreCase("noextend"))
                                                    {
                                                        alt423 = 2;
                                                    }
                                                    else 
                                                    {
                                                        if (state.backtracking > 0)
                                                        {
                                                            state.failed = true;
                                                            return;
                                                        }
                                                        Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1406, 1, input);
                                                        throw nvae;
                                                    }
                                                }
                                                else 
                                                {
                                                    if (state.backtracking > 0)
                                                    {
                                                        state.failed = true;
                                                        return;
                                                    }
                                                    Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1406, 0, input);
                                                    throw nvae;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt423)
                                            {
                                                case 1:
                                                    {
                                                        {
                                                            PushFollow(PLSQLALLV1Parser.Follow._extend_key_in_sequence_spec29702);
                                                            extend_key();
                                                            PopFollow();
                                                            if (state.failed)
                                                                return;
                                                        }
                                                    }
                                                    break;
                                                case 2:
                                                    {
                                                        {
                                                            PushFollow(PLSQLALLV1Parser.Follow._noextend_key_in_sequence_spec29706);
                                                            noextend_key();
                                                            PopFollow();
                                                            if (state.failed)
                                                                return;
                                                        }
                                                    }
                                                    break;
                                            
                                            }
                                        }
                                    }
                                    break;
                                case 15:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._noscale_key_in_sequence_spec29718);
                                            noscale_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 16:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._session_key_in_sequence_spec29729);
                                            session_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 17:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._global_key_in_sequence_spec29740);
                                            global_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 18:
                                    {
                                        {
                                            // shard repeats the scale pattern: it also requires
                                            // extend or noextend next, chosen by the same text
                                            // test.
                                            PushFollow(PLSQLALLV1Parser.Follow._shard_key_in_sequence_spec29751);
                                            shard_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                            int alt424 = 2;
                                            try
                                            {
                                                int LA424_0 = input.LA(1);
                                                if (LA424_0 == REGULAR_ID)
                                                {
                                                    int LA424_1 = input.LA(2);
                                                    if (input.LT(1).getText().equalsIgnoreCase("extend"))
                                                    {
                                                        alt424 = 1;
                                                    }
                                                    else if (input.LT(1).getText().equalsIgnoreCase("noextend"))
                                                    {
                                                        alt424 = 2;
                                                    }
                                                    else 
                                                    {
                                                        if (state.backtracking > 0)
                                                        {
                                                            state.failed = true;
                                                            return;
                                                        }
                                                        Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1407, 1, input);
                                                        throw nvae;
                                                    }
                                                }
                                                else 
                                                {
                                                    if (state.backtracking > 0)
                                                    {
                                                        state.failed = true;
                                                        return;
                                                    }
                                                    Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1407, 0, input);
                                                    throw nvae;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt424)
                                            {
                                                case 1:
                                                    {
                                                        {
                                                            PushFollow(PLSQLALLV1Parser.Follow._extend_key_in_sequence_spec29754);
                                                            extend_key();
                                                            PopFollow();
                                                            if (state.failed)
                                                                return;
                                                        }
                                                    }
                                                    break;
                                                case 2:
                                                    {
                                                        {
                                                            PushFollow(PLSQLALLV1Parser.Follow._noextend_key_in_sequence_spec29758);
                                                            noextend_key();
                                                            PopFollow();
                                                            if (state.failed)
                                                                return;
                                                        }
                                                    }
                                                    break;
                                            
                                            }
                                        }
                                    }
                                    break;
                                case 19:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._noshard_key_in_sequence_spec29770);
                                            noshard_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                                case 20:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._nopartition_key_in_sequence_spec29779);
                                            nopartition_key();
                                            PopFollow();
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                            
                            }
                        }
                    }
                }
                catch (Antlr.Runtime.RecognitionException ex)
                {
                    ReportError(ex);
                    Recover(input, ex);
                }
            }
            finally
            {
                LeaveRule("sequence_spec", 633);
            }
        }

        /// <summary>
        /// Matches the start key, the with key, an optional MINUS_SIGN and a required
        /// UNSIGNED_INTEGER, returning nothing. Within create_sequence it may appear any number of
        /// times among the options.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("sequence_start_clause")]
        private void sequence_start_clause()
        {
            EnterRule("sequence_start_clause", 634);

            try
            {
                try
                {
                    {
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._start_key_in_sequence_start_clause29799);
                            start_key();
                            PopFollow();
                            if (state.failed)
                                return;
                            PushFollow(PLSQLALLV1Parser.Follow._with_key_in_sequence_start_clause29801);
                            with_key();
                            PopFollow();
                            if (state.failed)
                                return;
                            // One token of lookahead decides the sign: MINUS_SIGN is matched when
                            // present, otherwise the rule goes straight to the number, so both
                            // signed and unsigned starting values are accepted.
                            int alt425 = 2;
                            try
                            {
                                int LA425_0 = input.LA(1);
                                if (LA425_0 == MINUS_SIGN)
                                {
                                    alt425 = 1;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt425)
                            {
                                case 1:
                                    {
                                        {
                                            Match(input, MINUS_SIGN, PLSQLALLV1Parser.Follow._MINUS_SIGN_in_sequence_start_clause29803);
                                            if (state.failed)
                                                return;
                                        }
                                    }
                                    break;
                            
                            }
                            // The number is required; a missing one is reported by Match or, while
                            // backtracking, leaves state.failed set for the check below.
                            Match(input, UNSIGNED_INTEGER, PLSQLALLV1Parser.Follow._UNSIGNED_INTEGER_in_sequence_start_clause29806);
                            if (state.failed)
                                return;
                        }
                    }
                }
                catch (Antlr.Runtime.RecognitionException ex)
                {
                    ReportError(ex);
                    Recover(input, ex);
                }
            }
            finally
            {
                LeaveRule("sequence_start_clause", 634);
            }
        }

        /// <summary>
        /// Matches the authid key and then one of two words, current_user or definer, returning the
        /// return scope of whichever sub-rule matched. The choice is made by the word's text, after
        /// checking that it is a REGULAR_ID.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("invoker_rights_clause")]
        private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> invoker_rights_clause()
        {
            EnterRule("invoker_rights_clause", 635);

            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> result = default;

            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> current_user_key808 = default;

            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> definer_key809 = default;

            try
            {
                try
                {
                    {
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._authid_key_in_invoker_rights_clause29835);
                            authid_key();
                            PopFollow();
                            if (state.failed)
                                return result;
                            int alt427 = 2;
                            try
                            {
                                int LA427_0 = input.LA(1);
                                // The word must be a REGULAR_ID whose text is current_user or
                                // definer; a non-REGULAR_ID and a REGULAR_ID with other text lead
                                // to separate dead ends below.
                                if (LA427_0 == REGULAR_ID)
                                {
                                    int LA427_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("current_user"))
                                    {
                                        alt427 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("definer"))
                                    {
                                        alt427 = 2;
                                    }
                                    else 
                                    {
                                        // A REGULAR_ID with other text fails quietly during
                                        // backtracking and otherwise throws, to be reported by
                                        // this rule's catch.
                                        if (state.backtracking > 0)
                                        {
                                            state.failed = true;
                                            return result;
                                        }
                                        Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1410, 1, input);
                                        throw nvae;
                                    }
                                }
                                else 
                                {
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return result;
                                    }
                                    Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 1410, 0, input);
                                    throw nvae;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt427)
                            {
                                case 1:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._current_user_key_in_invoker_rights_clause29842);
                                            current_user_key808 = current_user_key();
                                            PopFollow();
                                            if (state.failed)
                                                return result;
                                            // The sub-rule's return scope becomes this rule's
                                            // result only when not backtracking, so a speculative
                                            // pass returns the default value even when it matches.
                                            if ((state.backtracking == 0))
                                            {
                                                result = current_user_key808;
                                            }
                                        }
                                    }
                                    break;
                                case 2:
                                    {
                                        {
                                            PushFollow(PLSQLALLV1Parser.Follow._definer_key_in_invoker_rights_clause29858);
                                            definer_key809 = definer_key();
                                            PopFollow();
                                            if (state.failed)
                                                return result;
                                            if ((state.backtracking == 0))
                                            {
                                                result = definer_key809;
                                            }
                                        }
                                    }
                                    break;
                            
                            }
                        }
                    }
                }
                catch (Antlr.Runtime.RecognitionException ex)
                {
                    // After a reported error the rule returns whatever result held at that point,
                    // which is the default when the error came from the branch decision or the
                    // authid key.
                    ReportError(ex);
                    Recover(input, ex);
                }
            }
            finally
            {
                LeaveRule("invoker_rights_clause", 635);
            }
            return result;
        }
    }
}
