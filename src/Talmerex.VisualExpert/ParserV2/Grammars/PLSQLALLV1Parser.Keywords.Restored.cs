// Restored piece of the generated PL/SQL parser: the 87 keyword rules that other rules call and that
// were not shipped. Written by tools/antlr-restore/plsql/gen_parser.py in the pattern of the shipped
// *_key rules: a word the lexer reserves is matched by its token, any other word is a REGULAR_ID
// whose text must equal the word, ignoring case.
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser
    {
        /// <summary>
        /// Succeeds only on a REGULAR_ID whose whole text equals "add" in any letter case, such as
        /// "ADD" or "Add". Text like "adds" or "ad" fails the predicate, and nothing is consumed.
        /// </summary>
        [GrammarRule("add_key")]
        private void add_key()
        {
            // EnterRule is paired with LeaveRule in the finally block below, which receives the
            // same name and number. The pair therefore brackets every exit: a match, an early
            // return on state.failed, or a recovered error.
            EnterRule(nameof(add_key), 3000);
            try
            {
                // add_key : {input.LT(1).getText().equalsIgnoreCase("add")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add"))
                {
                    // While backtracking, a failed guess sets state.failed and returns instead of
                    // throwing. The caller can test the flag and try another alternative without
                    // any error being reported or any recovery running.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    // Outside backtracking the mismatch becomes a FailedPredicateException that
                    // carries the predicate text. Because it is a RecognitionException, the catch
                    // block of this same method handles it, so it never reaches the caller.
                    throw new FailedPredicateException(input, nameof(add_key), "input.LT(1).getText().equalsIgnoreCase(\"add\")");
                }
                // The text test runs first because LT(1) only peeks. Match then consumes the token
                // and also checks that its type is REGULAR_ID, so a token of another type that
                // happens to read "add" still fails here.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_add_key90000);
                // During backtracking Match reports a mismatch through state.failed instead of an
                // exception. Returning at once means nothing runs after a failed speculative
                // match.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                // The error is reported, and then Recover consumes tokens to resynchronise.
                // Neither call rethrows, so the method returns normally and its caller carries on
                // parsing instead of unwinding.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(add_key), 3000);
            }
        }

        /// <summary>
        /// Accepts "attribute" as a plain identifier in any case. "attributes" does not match,
        /// because the comparison is against the whole token text and not a prefix.
        /// </summary>
        [GrammarRule("attribute_key")]
        private void attribute_key()
        {
            EnterRule(nameof(attribute_key), 3001);
            try
            {
                // attribute_key : {input.LT(1).getText().equalsIgnoreCase("attribute")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "attribute"))
                {
                    // Example while backtracking: for the input "attributes" the test is false,
                    // state.failed becomes true, and the method returns with the stream position
                    // unchanged.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(attribute_key), "input.LT(1).getText().equalsIgnoreCase(\"attribute\")");
                }
                // Follow._REGULAR_ID_in_attribute_key90001 is the follow set passed to Match for
                // this one call site. Each rule in this class passes its own member.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_attribute_key90001);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                // Reporting and recovery both happen inside this rule, so a bad token where
                // "attribute" was expected is handled here and does not propagate as an exception.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(attribute_key), 3001);
            }
        }

        /// <summary>
        /// Matches the plural "attributes" in any case. This rule and attribute_key compare against
        /// different full strings, so each accepts only its own word.
        /// </summary>
        [GrammarRule("attributes_key")]
        private void attributes_key()
        {
            // The rule name comes from nameof and equals the text in the GrammarRule attribute, so
            // renaming the method keeps EnterRule, LeaveRule and the attribute in step only if the
            // attribute is updated too.
            EnterRule(nameof(attributes_key), 3002);
            try
            {
                // attributes_key : {input.LT(1).getText().equalsIgnoreCase("attributes")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "attributes"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(attributes_key), "input.LT(1).getText().equalsIgnoreCase(\"attributes\")");
                }
                // Match is reached only when the predicate held, so it can fail here only if the
                // token reading "attributes" is not of type REGULAR_ID.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_attributes_key90002);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Runs on every exit path, including the early returns on state.failed inside the
                // try block.
                LeaveRule(nameof(attributes_key), 3002);
            }
        }

        /// <summary>
        /// Consumes one REGULAR_ID spelled "block" in any case. It returns void, so unlike the
        /// ParserRuleReturnScope rules further down it gives its caller no Start or Stop token.
        /// </summary>
        [GrammarRule("block_key")]
        private void block_key()
        {
            EnterRule(nameof(block_key), 3003);
            try
            {
                // block_key : {input.LT(1).getText().equalsIgnoreCase("block")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "block"))
                {
                    // The early return leaves nothing half done: no token has been consumed yet,
                    // so the stream sits where the caller's backtracking left it.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(block_key), "input.LT(1).getText().equalsIgnoreCase(\"block\")");
                }
                // Example: with the tokens "BLOCK" "(", LT(1) is "BLOCK" here. The predicate
                // holds, Match consumes that token, and LT(1) becomes "(".
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_block_key90003);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(block_key), 3003);
            }
        }

        /// <summary>
        /// The token is an ordinary REGULAR_ID, so only this text test marks "cancel" as the
        /// keyword at this point in the grammar.
        /// </summary>
        [GrammarRule("cancel_key")]
        private void cancel_key()
        {
            EnterRule(nameof(cancel_key), 3004);
            try
            {
                // cancel_key : {input.LT(1).getText().equalsIgnoreCase("cancel")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cancel"))
                {
                    // Both failure paths start from the same test. Which one runs depends only on
                    // whether state.backtracking is above zero.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(cancel_key), "input.LT(1).getText().equalsIgnoreCase(\"cancel\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_cancel_key90004);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                // After Recover returns, control passes through the finally block and the method
                // exits normally. A missing "cancel" is visible to callers only through the
                // reported error.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(cancel_key), 3004);
            }
        }

        /// <summary>
        /// Unlike the void rules, this one returns a ParserRuleReturnScope whose Start and Stop
        /// mark the matched token. A caller can use them to get the span of "cascade" as written.
        /// </summary>
        [GrammarRule("cascade_key")]
        private ParserRuleReturnScope<IToken> cascade_key()
        {
            EnterRule(nameof(cascade_key), 3005);
            // A new scope is created on every call, so results from earlier calls are never
            // shared.
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is set before the predicate runs. Even a failed or backtracked call therefore
            // returns a scope whose Start is the token that was examined.
            retval.Start = input.LT(1);
            try
            {
                // cascade_key : {input.LT(1).getText().equalsIgnoreCase("cascade")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade"))
                {
                    // The scope is returned here because the method has a return type. On this
                    // path Stop is still unset.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(cascade_key), "input.LT(1).getText().equalsIgnoreCase(\"cascade\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_cascade_key90005);
                // A failed speculative Match also returns with only Start filled. Only a
                // successful match fills both ends of the scope.
                if (state.failed) return retval;
                // LT(-1) is the token Match just consumed. For the input "CASCADE", Start and Stop
                // are therefore the same single token.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                // When an error is caught, Stop is never assigned, because the exception skips the
                // assignment above it.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(cascade_key), 3005);
            }
            // Reached after success or after recovery. The early returns inside the try hand back
            // this same scope object sooner.
            return retval;
        }

        /// <summary>
        /// "check" has its own token type from the lexer, so this rule matches by type alone. It
        /// has no text predicate and no FailedPredicateException path.
        /// </summary>
        [GrammarRule("check_key")]
        private ParserRuleReturnScope<IToken> check_key()
        {
            EnterRule(nameof(check_key), 3006);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is captured before Match, so it points at the token that was tested even if
            // Match fails.
            retval.Start = input.LT(1);
            try
            {
                // check_key : SQL92_RESERVED_CHECK ;
                Match(input, SQL92_RESERVED_CHECK, Follow._SQL92_RESERVED_CHECK_in_check_key90006);
                // With no predicate, this is the only way the rule fails while backtracking: Match
                // sets state.failed when the next token is not SQL92_RESERVED_CHECK.
                if (state.failed) return retval;
                // Example: for "CHECK (x > 0)", Start and Stop are both the CHECK token, and LT(1)
                // afterwards is "(".
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                // Any RecognitionException from Match lands here, since this rule has no predicate
                // exception of its own.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(check_key), 3006);
            }
            // The scope is returned whether the match succeeded or was recovered, so callers
            // always get a non-null object from this method.
            return retval;
        }

        /// <summary>
        /// Matches "clear" without regard to case. "Clear" and "CLEAR" pass, while "cleared" fails
        /// the predicate before anything is consumed.
        /// </summary>
        [GrammarRule("clear_key")]
        private void clear_key()
        {
            EnterRule(nameof(clear_key), 3007);
            try
            {
                // clear_key : {input.LT(1).getText().equalsIgnoreCase("clear")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clear"))
                {
                    // Setting state.failed here is the signal a backtracking caller reads. The
                    // method itself returns void, so the flag is the only result.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(clear_key), "input.LT(1).getText().equalsIgnoreCase(\"clear\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_clear_key90007);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery may consume tokens, so after an error the stream position can be past
                // where "clear" was expected.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(clear_key), 3007);
            }
        }

        /// <summary>
        /// Accepts the word "columns" as a REGULAR_ID. The singular "column" fails, because the
        /// whole text must be equal.
        /// </summary>
        [GrammarRule("columns_key")]
        private void columns_key()
        {
            EnterRule(nameof(columns_key), 3008);
            try
            {
                // columns_key : {input.LT(1).getText().equalsIgnoreCase("columns")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "columns"))
                {
                    // No exception is built on this path. Speculative parsing through many keyword
                    // rules stays cheap because each miss is just a flag and a return.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(columns_key), "input.LT(1).getText().equalsIgnoreCase(\"columns\")");
                }
                // The predicate and Match look at the same token: LT(1) before the call is the
                // token Match consumes.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_columns_key90008);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(columns_key), 3008);
            }
        }

        /// <summary>
        /// Succeeds on "consistent" in any case and consumes exactly one token.
        /// </summary>
        [GrammarRule("consistent_key")]
        private void consistent_key()
        {
            EnterRule(nameof(consistent_key), 3009);
            try
            {
                // consistent_key : {input.LT(1).getText().equalsIgnoreCase("consistent")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "consistent"))
                {
                    // For the input "inconsistent", the comparison is false, so this path runs
                    // while backtracking and the stream does not move.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(consistent_key), "input.LT(1).getText().equalsIgnoreCase(\"consistent\")");
                }
                // Order matters: if Match ran before the predicate, any REGULAR_ID would be
                // consumed, and only afterwards would the wrong word be noticed.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_consistent_key90009);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(consistent_key), 3009);
            }
        }

        /// <summary>
        /// Recognises "constructor" as a keyword written as a plain identifier.
        /// </summary>
        [GrammarRule("constructor_key")]
        private void constructor_key()
        {
            EnterRule(nameof(constructor_key), 3010);
            try
            {
                // constructor_key : {input.LT(1).getText().equalsIgnoreCase("constructor")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constructor"))
                {
                    // Returning without throwing while backtracking means the token that failed
                    // the predicate is left for the next alternative the caller tries.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(constructor_key), "input.LT(1).getText().equalsIgnoreCase(\"constructor\")");
                }
                // Example: the text "Constructor" passes equalsIgnoreCase against "constructor",
                // and Match then consumes it.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_constructor_key90010);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(constructor_key), 3010);
            }
        }

        /// <summary>
        /// Accepts "data" in any case. Because the test is on the token text, a REGULAR_ID reading
        /// "DATA" matches just as "data" does.
        /// </summary>
        [GrammarRule("data_key")]
        private void data_key()
        {
            EnterRule(nameof(data_key), 3011);
            try
            {
                // data_key : {input.LT(1).getText().equalsIgnoreCase("data")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data"))
                {
                    // When state.backtracking is zero, the same mismatch falls through to the
                    // throw on the next line instead.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(data_key), "input.LT(1).getText().equalsIgnoreCase(\"data\")");
                }
                // On success the parser has advanced by exactly one token; this rule never reads
                // past it.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_data_key90011);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(data_key), 3011);
            }
        }

        /// <summary>
        /// Matches "defaults" but not "default", since the comparison needs the whole text to be
        /// equal.
        /// </summary>
        [GrammarRule("defaults_key")]
        private void defaults_key()
        {
            EnterRule(nameof(defaults_key), 3012);
            try
            {
                // defaults_key : {input.LT(1).getText().equalsIgnoreCase("defaults")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "defaults"))
                {
                    // Fails quietly during backtracking. The caller, not this rule, decides what
                    // to try next.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(defaults_key), "input.LT(1).getText().equalsIgnoreCase(\"defaults\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_defaults_key90012);
                // Checked even though the predicate passed, because Match can still fail on the
                // token type while backtracking.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(defaults_key), 3012);
            }
        }

        /// <summary>
        /// Accepts the single word "dependent" in any case.
        /// </summary>
        [GrammarRule("dependent_key")]
        private void dependent_key()
        {
            EnterRule(nameof(dependent_key), 3013);
            try
            {
                // dependent_key : {input.LT(1).getText().equalsIgnoreCase("dependent")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent"))
                {
                    // A miss while backtracking leaves state.failed set. The flag stays set until
                    // the backtracking caller deals with it.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(dependent_key), "input.LT(1).getText().equalsIgnoreCase(\"dependent\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_dependent_key90013);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recover is given the same input stream that LT(1) and Match used, so it resumes
                // from where this rule stopped.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(dependent_key), 3013);
            }
        }

        /// <summary>
        /// Matches "disconnect". Case is ignored, so "DISCONNECT" and "Disconnect" are treated the
        /// same.
        /// </summary>
        [GrammarRule("disconnect_key")]
        private void disconnect_key()
        {
            EnterRule(nameof(disconnect_key), 3014);
            try
            {
                // disconnect_key : {input.LT(1).getText().equalsIgnoreCase("disconnect")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disconnect"))
                {
                    // Example: for the input "connect", the test fails. While backtracking, the
                    // method returns at once with state.failed true and "connect" still unread.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(disconnect_key), "input.LT(1).getText().equalsIgnoreCase(\"disconnect\")");
                }
                // Consumes the token only after its text passed the check above.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_disconnect_key90014);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(disconnect_key), 3014);
            }
        }

        /// <summary>
        /// Accepts "document" in any case as a keyword spelled with a REGULAR_ID token.
        /// </summary>
        [GrammarRule("document_key")]
        private void document_key()
        {
            EnterRule(nameof(document_key), 3015);
            try
            {
                // document_key : {input.LT(1).getText().equalsIgnoreCase("document")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "document"))
                {
                    // This early return skips Match entirely, so during backtracking a wrong word
                    // costs one text comparison.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(document_key), "input.LT(1).getText().equalsIgnoreCase(\"document\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_document_key90015);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                // The predicate failure thrown just above is caught here along with any Match
                // error, so both are reported the same way.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(document_key), 3015);
            }
        }

        /// <summary>
        /// Matches "element" in any case; "elements" fails.
        /// </summary>
        [GrammarRule("element_key")]
        private void element_key()
        {
            EnterRule(nameof(element_key), 3016);
            try
            {
                // element_key : {input.LT(1).getText().equalsIgnoreCase("element")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element"))
                {
                    // The returned state.failed flag is how a guess that reached this keyword and
                    // found another word is undone by the caller.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(element_key), "input.LT(1).getText().equalsIgnoreCase(\"element\")");
                }
                // Example: for "ELEMENT" followed by an identifier, this consumes "ELEMENT" and
                // leaves the identifier as LT(1).
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_element_key90016);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(element_key), 3016);
            }
        }

        /// <summary>
        /// Accepts "encoding" in any case and consumes that one token.
        /// </summary>
        [GrammarRule("encoding_key")]
        private void encoding_key()
        {
            EnterRule(nameof(encoding_key), 3017);
            try
            {
                // encoding_key : {input.LT(1).getText().equalsIgnoreCase("encoding")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encoding"))
                {
                    // No token is consumed before this return, so retrying another alternative
                    // from the same position works.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(encoding_key), "input.LT(1).getText().equalsIgnoreCase(\"encoding\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_encoding_key90017);
                // Returns at once after a failed speculative Match rather than falling through to
                // the end of the try block.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(encoding_key), 3017);
            }
        }

        /// <summary>
        /// Matches the word "exchange" regardless of case.
        /// </summary>
        [GrammarRule("exchange_key")]
        private void exchange_key()
        {
            EnterRule(nameof(exchange_key), 3018);
            try
            {
                // exchange_key : {input.LT(1).getText().equalsIgnoreCase("exchange")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exchange"))
                {
                    // The predicate compares the text of LT(1). The rule does not look at anything
                    // beyond that single token.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(exchange_key), "input.LT(1).getText().equalsIgnoreCase(\"exchange\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_exchange_key90018);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // After recovery the rule exits normally, so the calling rule continues as if the
                // keyword had been handled.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(exchange_key), 3018);
            }
        }

        /// <summary>
        /// Accepts "file" in any case. Longer words that start with "file", such as "files", fail.
        /// </summary>
        [GrammarRule("file_key")]
        private void file_key()
        {
            EnterRule(nameof(file_key), 3019);
            try
            {
                // file_key : {input.LT(1).getText().equalsIgnoreCase("file")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "file"))
                {
                    // A false predicate while backtracking is not an error here; it only sets the
                    // flag and returns.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(file_key), "input.LT(1).getText().equalsIgnoreCase(\"file\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_file_key90019);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recover may skip ahead, so tokens after the expected "file" can be consumed
                // during recovery.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(file_key), 3019);
            }
        }

        /// <summary>
        /// Returns a ParserRuleReturnScope for the matched "final" token, with Start set on entry
        /// and Stop set only after a successful match.
        /// </summary>
        [GrammarRule("final_key")]
        private ParserRuleReturnScope<IToken> final_key()
        {
            EnterRule(nameof(final_key), 3020);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is recorded before any check, so it is available even on a failed call.
            retval.Start = input.LT(1);
            try
            {
                // final_key : {input.LT(1).getText().equalsIgnoreCase("final")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final"))
                {
                    // The returned scope has Start but no Stop on this path. Nothing has been
                    // consumed.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(final_key), "input.LT(1).getText().equalsIgnoreCase(\"final\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_final_key90020);
                if (state.failed) return retval;
                // Example: for "FINAL", Start and Stop are the same token, because the rule spans
                // exactly one token.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // After an error, the scope returned below still has only Start assigned.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(final_key), 3020);
            }
            // The single return point after the try covers both the success path and the recovered
            // path.
            return retval;
        }

        /// <summary>
        /// Matches the word "finish" in any letter case.
        /// </summary>
        [GrammarRule("finish_key")]
        private void finish_key()
        {
            EnterRule(nameof(finish_key), 3021);
            try
            {
                // finish_key : {input.LT(1).getText().equalsIgnoreCase("finish")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "finish"))
                {
                    // Returning on a false predicate during backtracking lets the caller try the
                    // next candidate keyword at the same token.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(finish_key), "input.LT(1).getText().equalsIgnoreCase(\"finish\")");
                }
                // The token is consumed here, and LT(1) moves to whatever follows "finish".
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_finish_key90021);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(finish_key), 3021);
            }
        }

        /// <summary>
        /// Accepts "first" as a REGULAR_ID, case ignored.
        /// </summary>
        [GrammarRule("first_key")]
        private void first_key()
        {
            EnterRule(nameof(first_key), 3022);
            try
            {
                // first_key : {input.LT(1).getText().equalsIgnoreCase("first")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "first"))
                {
                    // This flag-and-return path is taken only while backtracking; at the top level
                    // the mismatch throws on the next line.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(first_key), "input.LT(1).getText().equalsIgnoreCase(\"first\")");
                }
                // Example: "FIRST" passes the predicate, and Match consumes it; "firstly" would
                // have failed the predicate above.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_first_key90022);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(first_key), 3022);
            }
        }

        /// <summary>
        /// Matches "hide" in any case and nothing else.
        /// </summary>
        [GrammarRule("hide_key")]
        private void hide_key()
        {
            EnterRule(nameof(hide_key), 3023);
            try
            {
                // hide_key : {input.LT(1).getText().equalsIgnoreCase("hide")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hide"))
                {
                    // Nothing is consumed before this point, so a failed guess here leaves the
                    // stream unchanged.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(hide_key), "input.LT(1).getText().equalsIgnoreCase(\"hide\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_hide_key90023);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery happens inside this rule, which keeps a missing "hide" from aborting
                // the rule that called it.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(hide_key), 3023);
            }
        }

        /// <summary>
        /// Accepts "identity" as a keyword spelled with an ordinary identifier token.
        /// </summary>
        [GrammarRule("identity_key")]
        private void identity_key()
        {
            EnterRule(nameof(identity_key), 3024);
            try
            {
                // identity_key : {input.LT(1).getText().equalsIgnoreCase("identity")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "identity"))
                {
                    // During backtracking the caller learns of the mismatch only through
                    // state.failed; no error is reported.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(identity_key), "input.LT(1).getText().equalsIgnoreCase(\"identity\")");
                }
                // Example: "Identity" passes the case-insensitive test and is consumed here.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_identity_key90024);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(identity_key), 3024);
            }
        }

        /// <summary>
        /// Matches "including" in any case; "include" fails because the texts differ.
        /// </summary>
        [GrammarRule("including_key")]
        private void including_key()
        {
            EnterRule(nameof(including_key), 3025);
            try
            {
                // including_key : {input.LT(1).getText().equalsIgnoreCase("including")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including"))
                {
                    // An early return on a false predicate is safe because no token has been
                    // consumed yet.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(including_key), "input.LT(1).getText().equalsIgnoreCase(\"including\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_including_key90025);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Both a failed predicate and a failed Match end up here and are handled by the
                // same two calls.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(including_key), 3025);
            }
        }

        /// <summary>
        /// Accepts the word "indent" regardless of case.
        /// </summary>
        [GrammarRule("indent_key")]
        private void indent_key()
        {
            EnterRule(nameof(indent_key), 3026);
            try
            {
                // indent_key : {input.LT(1).getText().equalsIgnoreCase("indent")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indent"))
                {
                    // The test is on the token text alone; the token type is checked afterwards by
                    // Match.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(indent_key), "input.LT(1).getText().equalsIgnoreCase(\"indent\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_indent_key90026);
                // Stops at once if Match failed speculatively, so the rule ends with state.failed
                // still set for the caller.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(indent_key), 3026);
            }
        }

        /// <summary>
        /// Matches "indexes" in any case. The singular "index" does not satisfy this predicate.
        /// </summary>
        [GrammarRule("indexes_key")]
        private void indexes_key()
        {
            EnterRule(nameof(indexes_key), 3027);
            try
            {
                // indexes_key : {input.LT(1).getText().equalsIgnoreCase("indexes")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indexes"))
                {
                    // Returning on a failed predicate during backtracking leaves "index" or any
                    // other word in place for the next alternative.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(indexes_key), "input.LT(1).getText().equalsIgnoreCase(\"indexes\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_indexes_key90027);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // The rule returns normally after Recover, whatever tokens recovery consumed.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(indexes_key), 3027);
            }
        }

        /// <summary>
        /// "insert" is matched by its own lexer token type, so no text comparison is made and case
        /// was already settled by the lexer.
        /// </summary>
        [GrammarRule("insert_key")]
        private void insert_key()
        {
            EnterRule(nameof(insert_key), 3028);
            try
            {
                // insert_key : SQL92_RESERVED_INSERT ;
                Match(input, SQL92_RESERVED_INSERT, Follow._SQL92_RESERVED_INSERT_in_insert_key90028);
                // Match sets state.failed when backtracking and the next token is not
                // SQL92_RESERVED_INSERT; the rule stops here in that case.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Any mismatch outside backtracking is reported and recovered here rather than
                // propagated.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(insert_key), 3028);
            }
        }

        /// <summary>
        /// Returns a scope spanning the matched "instantiable" token so a caller can read its
        /// position or text.
        /// </summary>
        [GrammarRule("instantiable_key")]
        private ParserRuleReturnScope<IToken> instantiable_key()
        {
            EnterRule(nameof(instantiable_key), 3029);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is taken from LT(1) before the check, so even a failed attempt reports which
            // token it looked at.
            retval.Start = input.LT(1);
            try
            {
                // instantiable_key : {input.LT(1).getText().equalsIgnoreCase("instantiable")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable"))
                {
                    // On a speculative miss the scope comes back with Stop unset and nothing
                    // consumed.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(instantiable_key), "input.LT(1).getText().equalsIgnoreCase(\"instantiable\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_instantiable_key90029);
                if (state.failed) return retval;
                // LT(-1) here is the token Match just consumed, so Stop equals Start for this
                // one-token rule.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(instantiable_key), 3029);
            }
            return retval;
        }

        /// <summary>
        /// Matches "invalidate" in any case.
        /// </summary>
        [GrammarRule("invalidate_key")]
        private void invalidate_key()
        {
            EnterRule(nameof(invalidate_key), 3030);
            try
            {
                // invalidate_key : {input.LT(1).getText().equalsIgnoreCase("invalidate")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate"))
                {
                    // When this runs, the next token stays unread, so a backtracking caller can
                    // try another alternative from the same place.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(invalidate_key), "input.LT(1).getText().equalsIgnoreCase(\"invalidate\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_invalidate_key90030);
                // Even after the predicate passes, a token of the wrong type makes Match fail, and
                // this check ends the rule.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(invalidate_key), 3030);
            }
        }

        /// <summary>
        /// Accepts "locked" as a plain identifier, case ignored; "lock" fails.
        /// </summary>
        [GrammarRule("locked_key")]
        private void locked_key()
        {
            EnterRule(nameof(locked_key), 3031);
            try
            {
                // locked_key : {input.LT(1).getText().equalsIgnoreCase("locked")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "locked"))
                {
                    // The flag is set rather than an exception thrown, because exceptions would be
                    // reported during a speculative parse.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(locked_key), "input.LT(1).getText().equalsIgnoreCase(\"locked\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_locked_key90031);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery here means a missing "locked" is recorded as an error but parsing
                // continues.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(locked_key), 3031);
            }
        }

        /// <summary>
        /// Matches "logfiles" in any case. "logfile" without the s fails the predicate.
        /// </summary>
        [GrammarRule("logfiles_key")]
        private void logfiles_key()
        {
            EnterRule(nameof(logfiles_key), 3032);
            try
            {
                // logfiles_key : {input.LT(1).getText().equalsIgnoreCase("logfiles")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfiles"))
                {
                    // The rule returns void, so on this path the only trace of the failure is
                    // state.failed.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(logfiles_key), "input.LT(1).getText().equalsIgnoreCase(\"logfiles\")");
                }
                // Example: "LOGFILES" passes the test, is consumed, and the rule ends.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_logfiles_key90032);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(logfiles_key), 3032);
            }
        }

        /// <summary>
        /// Accepts the word "logical" regardless of case.
        /// </summary>
        [GrammarRule("logical_key")]
        private void logical_key()
        {
            EnterRule(nameof(logical_key), 3033);
            try
            {
                // logical_key : {input.LT(1).getText().equalsIgnoreCase("logical")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logical"))
                {
                    // A non-matching word leaves the stream untouched, so this rule can be tried
                    // among alternatives without side effects.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(logical_key), "input.LT(1).getText().equalsIgnoreCase(\"logical\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_logical_key90033);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recover runs after the error is reported, and the method then exits through the
                // finally block.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(logical_key), 3033);
            }
        }

        /// <summary>
        /// Matches "map" in any case; "maps" and "mapping" fail because the whole text must be
        /// equal.
        /// </summary>
        [GrammarRule("map_key")]
        private void map_key()
        {
            EnterRule(nameof(map_key), 3034);
            try
            {
                // map_key : {input.LT(1).getText().equalsIgnoreCase("map")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))
                {
                    // The backtracking check comes before the throw, so speculative attempts never
                    // construct an exception.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(map_key), "input.LT(1).getText().equalsIgnoreCase(\"map\")");
                }
                // Example: "MAP" passes the predicate and Match consumes it, leaving the next
                // token as LT(1).
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_map_key90034);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(map_key), 3034);
            }
        }

        /// <summary>
        /// Returns a ParserRuleReturnScope for "member", with Start set on entry and Stop set only
        /// when a token was actually consumed.
        /// </summary>
        [GrammarRule("member_key")]
        private ParserRuleReturnScope<IToken> member_key()
        {
            EnterRule(nameof(member_key), 3035);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is recorded before the predicate, so a caller inspecting a failed result still
            // sees the token that was tested.
            retval.Start = input.LT(1);
            try
            {
                // member_key : {input.LT(1).getText().equalsIgnoreCase("member")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member"))
                {
                    // Returns the scope with Stop unset, because the predicate failed before any
                    // token was consumed.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(member_key), "input.LT(1).getText().equalsIgnoreCase(\"member\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_member_key90035);
                if (state.failed) return retval;
                // Example: for "MEMBER FUNCTION", Start and Stop are both "MEMBER", and LT(1) is
                // now "FUNCTION".
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // After recovery, Stop stays unset, because the assignment above was skipped by
                // the exception.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(member_key), 3035);
            }
            // Every path that leaves the try without an early return reaches this return,
            // including recovered errors.
            return retval;
        }

        /// <summary>
        /// "minus" has its own token type, so the rule needs no text predicate; it accepts
        /// PLSQL_RESERVED_MINUS and nothing else.
        /// </summary>
        [GrammarRule("minus_key")]
        private void minus_key()
        {
            EnterRule(nameof(minus_key), 3036);
            try
            {
                // minus_key : PLSQL_RESERVED_MINUS ;
                Match(input, PLSQL_RESERVED_MINUS, Follow._PLSQL_RESERVED_MINUS_in_minus_key90036);
                // This is the rule's only failure exit while backtracking, because it has no
                // predicate.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // A wrong token type outside backtracking is handled here and does not reach the
                // caller as an exception.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(minus_key), 3036);
            }
        }

        /// <summary>
        /// Matches "mod" in any case; "model" or "modify" fail, since the full text must equal
        /// "mod".
        /// </summary>
        [GrammarRule("mod_key")]
        private void mod_key()
        {
            EnterRule(nameof(mod_key), 3037);
            try
            {
                // mod_key : {input.LT(1).getText().equalsIgnoreCase("mod")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mod"))
                {
                    // A longer word such as "modify" takes this path during backtracking and is
                    // left for modify_key or another alternative to try.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(mod_key), "input.LT(1).getText().equalsIgnoreCase(\"mod\")");
                }
                // Example: "MOD" passes the predicate and is consumed here.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_mod_key90037);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(mod_key), 3037);
            }
        }

        /// <summary>
        /// Accepts the word "modify" regardless of case.
        /// </summary>
        [GrammarRule("modify_key")]
        private void modify_key()
        {
            EnterRule(nameof(modify_key), 3038);
            try
            {
                // modify_key : {input.LT(1).getText().equalsIgnoreCase("modify")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify"))
                {
                    // Speculative failure is signalled through state.failed, and the method
                    // returns without consuming anything.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(modify_key), "input.LT(1).getText().equalsIgnoreCase(\"modify\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_modify_key90038);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery is done here, so callers of modify_key never see a RecognitionException
                // from it.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(modify_key), 3038);
            }
        }

        /// <summary>
        /// Matches "monitoring" in any case. "nomonitoring" fails this test and is handled by
        /// nomonitoring_key.
        /// </summary>
        [GrammarRule("monitoring_key")]
        private void monitoring_key()
        {
            EnterRule(nameof(monitoring_key), 3039);
            try
            {
                // monitoring_key : {input.LT(1).getText().equalsIgnoreCase("monitoring")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring"))
                {
                    // No token is consumed when the text differs, so both this rule and
                    // nomonitoring_key can be tried on the same token.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(monitoring_key), "input.LT(1).getText().equalsIgnoreCase(\"monitoring\")");
                }
                // Consumes exactly one token; the predicate above has already ensured its text.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_monitoring_key90039);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(monitoring_key), 3039);
            }
        }

        /// <summary>
        /// Accepts "move" as a keyword spelled with a REGULAR_ID.
        /// </summary>
        [GrammarRule("move_key")]
        private void move_key()
        {
            EnterRule(nameof(move_key), 3040);
            try
            {
                // move_key : {input.LT(1).getText().equalsIgnoreCase("move")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "move"))
                {
                    // Example while backtracking: "moves" fails the test, state.failed becomes
                    // true, and the method returns.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(move_key), "input.LT(1).getText().equalsIgnoreCase(\"move\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_move_key90040);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recover consumes tokens until it can resume, and the rule then exits normally.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(move_key), 3040);
            }
        }

        /// <summary>
        /// Matches "nocycle" in any case. The text "no cycle" is two tokens and would fail at the
        /// first.
        /// </summary>
        [GrammarRule("nocycle_key")]
        private void nocycle_key()
        {
            EnterRule(nameof(nocycle_key), 3041);
            try
            {
                // nocycle_key : {input.LT(1).getText().equalsIgnoreCase("nocycle")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocycle"))
                {
                    // A false predicate here costs one string comparison during backtracking and
                    // leaves the stream unchanged.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(nocycle_key), "input.LT(1).getText().equalsIgnoreCase(\"nocycle\")");
                }
                // Match checks the token type that the predicate did not, so both text and type
                // must agree before anything is consumed.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nocycle_key90041);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(nocycle_key), 3041);
            }
        }

        /// <summary>
        /// Accepts "nodelay" regardless of case.
        /// </summary>
        [GrammarRule("nodelay_key")]
        private void nodelay_key()
        {
            EnterRule(nameof(nodelay_key), 3042);
            try
            {
                // nodelay_key : {input.LT(1).getText().equalsIgnoreCase("nodelay")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nodelay"))
                {
                    // The early return keeps a speculative miss free of error reporting.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(nodelay_key), "input.LT(1).getText().equalsIgnoreCase(\"nodelay\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nodelay_key90042);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // After an error the method still returns normally, so the calling rule keeps
                // going.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(nodelay_key), 3042);
            }
        }

        /// <summary>
        /// Matches "noentityescaping" in any case as a single REGULAR_ID.
        /// </summary>
        [GrammarRule("noentityescaping_key")]
        private void noentityescaping_key()
        {
            EnterRule(nameof(noentityescaping_key), 3043);
            try
            {
                // noentityescaping_key : {input.LT(1).getText().equalsIgnoreCase("noentityescaping")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noentityescaping"))
                {
                    // When the text differs, this path returns during backtracking with the token
                    // still unread.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(noentityescaping_key), "input.LT(1).getText().equalsIgnoreCase(\"noentityescaping\")");
                }
                // Example: "NoEntityEscaping" passes the case-insensitive test and is consumed
                // here.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_noentityescaping_key90043);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(noentityescaping_key), 3043);
            }
        }

        /// <summary>
        /// Accepts "nomonitoring" in any case. "monitoring" alone fails here, since the texts must
        /// be equal.
        /// </summary>
        [GrammarRule("nomonitoring_key")]
        private void nomonitoring_key()
        {
            EnterRule(nameof(nomonitoring_key), 3044);
            try
            {
                // nomonitoring_key : {input.LT(1).getText().equalsIgnoreCase("nomonitoring")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomonitoring"))
                {
                    // Returning without consuming lets monitoring_key or another alternative be
                    // tried on the same token.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(nomonitoring_key), "input.LT(1).getText().equalsIgnoreCase(\"nomonitoring\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nomonitoring_key90044);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery keeps a missing keyword from ending the parse of the enclosing
                // statement.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(nomonitoring_key), 3044);
            }
        }

        /// <summary>
        /// Matches "noreverse" regardless of case.
        /// </summary>
        [GrammarRule("noreverse_key")]
        private void noreverse_key()
        {
            EnterRule(nameof(noreverse_key), 3045);
            try
            {
                // noreverse_key : {input.LT(1).getText().equalsIgnoreCase("noreverse")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noreverse"))
                {
                    // During backtracking a different word sets state.failed and returns with
                    // nothing consumed.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(noreverse_key), "input.LT(1).getText().equalsIgnoreCase(\"noreverse\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_noreverse_key90045);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Both the predicate exception and any error from Match are reported and recovered
                // by these two calls.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(noreverse_key), 3045);
            }
        }

        /// <summary>
        /// Accepts "noschemacheck" in any case. schemacheck_key handles the word without the
        /// prefix.
        /// </summary>
        [GrammarRule("noschemacheck_key")]
        private void noschemacheck_key()
        {
            EnterRule(nameof(noschemacheck_key), 3046);
            try
            {
                // noschemacheck_key : {input.LT(1).getText().equalsIgnoreCase("noschemacheck")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noschemacheck"))
                {
                    // Because the stream does not move on a miss, this rule and schemacheck_key
                    // can each be tried at the same position.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(noschemacheck_key), "input.LT(1).getText().equalsIgnoreCase(\"noschemacheck\")");
                }
                // Consumes the one token whose text passed the check above.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_noschemacheck_key90046);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(noschemacheck_key), 3046);
            }
        }

        /// <summary>
        /// Matches "object" in any case; "objects" fails the predicate.
        /// </summary>
        [GrammarRule("object_key")]
        private void object_key()
        {
            EnterRule(nameof(object_key), 3047);
            try
            {
                // object_key : {input.LT(1).getText().equalsIgnoreCase("object")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object"))
                {
                    // Example while backtracking: "OBJECTS" makes the test false, so state.failed
                    // is set and the method returns.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(object_key), "input.LT(1).getText().equalsIgnoreCase(\"object\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_object_key90047);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery may skip input past the expected "object", after which the method
                // returns normally.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(object_key), 3047);
            }
        }

        /// <summary>
        /// Accepts "oid" in any case as a REGULAR_ID.
        /// </summary>
        [GrammarRule("oid_key")]
        private void oid_key()
        {
            EnterRule(nameof(oid_key), 3048);
            try
            {
                // oid_key : {input.LT(1).getText().equalsIgnoreCase("oid")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "oid"))
                {
                    // A miss here during backtracking leaves the token for the caller's next
                    // alternative.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(oid_key), "input.LT(1).getText().equalsIgnoreCase(\"oid\")");
                }
                // Example: "OID" passes the test and is consumed; "oids" would have failed before
                // reaching this line.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_oid_key90048);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(oid_key), 3048);
            }
        }

        /// <summary>
        /// "option" is matched by its own token type, SQL92_RESERVED_OPTION, with no text
        /// predicate.
        /// </summary>
        [GrammarRule("option_key")]
        private void option_key()
        {
            EnterRule(nameof(option_key), 3049);
            try
            {
                // option_key : SQL92_RESERVED_OPTION ;
                Match(input, SQL92_RESERVED_OPTION, Follow._SQL92_RESERVED_OPTION_in_option_key90049);
                // The only speculative failure for this rule: Match found a token of another type
                // and set state.failed.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // A wrong token type at the top level is reported and recovered here.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(option_key), 3049);
            }
        }

        /// <summary>
        /// "order" has its own token type from the lexer, so this rule just matches
        /// SQL92_RESERVED_ORDER.
        /// </summary>
        [GrammarRule("order_key")]
        private void order_key()
        {
            EnterRule(nameof(order_key), 3050);
            try
            {
                // order_key : SQL92_RESERVED_ORDER ;
                Match(input, SQL92_RESERVED_ORDER, Follow._SQL92_RESERVED_ORDER_in_order_key90050);
                // Returns right after a failed speculative Match, leaving state.failed set for the
                // caller.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // After recovery the method returns void, as on success, so callers cannot tell
                // the two apart from the return alone.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(order_key), 3050);
            }
        }

        /// <summary>
        /// Matches "ordinality" in any case.
        /// </summary>
        [GrammarRule("ordinality_key")]
        private void ordinality_key()
        {
            EnterRule(nameof(ordinality_key), 3051);
            try
            {
                // ordinality_key : {input.LT(1).getText().equalsIgnoreCase("ordinality")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ordinality"))
                {
                    // Example while backtracking: "ordinal" fails the full-text test, so the
                    // method returns with state.failed true.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(ordinality_key), "input.LT(1).getText().equalsIgnoreCase(\"ordinality\")");
                }
                // Consumes the token only once its text is known to be "ordinality".
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_ordinality_key90051);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(ordinality_key), 3051);
            }
        }

        /// <summary>
        /// Accepts "overriding" regardless of case; "override" fails.
        /// </summary>
        [GrammarRule("overriding_key")]
        private void overriding_key()
        {
            EnterRule(nameof(overriding_key), 3052);
            try
            {
                // overriding_key : {input.LT(1).getText().equalsIgnoreCase("overriding")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding"))
                {
                    // No exception is created on this path, so failed guesses during backtracking
                    // leave no error behind.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(overriding_key), "input.LT(1).getText().equalsIgnoreCase(\"overriding\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_overriding_key90052);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // The rule exits normally after Recover, whatever was skipped.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(overriding_key), 3052);
            }
        }

        /// <summary>
        /// Matches "passing" in any case as a REGULAR_ID.
        /// </summary>
        [GrammarRule("passing_key")]
        private void passing_key()
        {
            EnterRule(nameof(passing_key), 3053);
            try
            {
                // passing_key : {input.LT(1).getText().equalsIgnoreCase("passing")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "passing"))
                {
                    // The stream is unchanged on this return, so the caller can try a different
                    // alternative from this token.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(passing_key), "input.LT(1).getText().equalsIgnoreCase(\"passing\")");
                }
                // Example: "PASSING" passes the test and Match consumes it.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_passing_key90053);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(passing_key), 3053);
            }
        }

        /// <summary>
        /// Accepts "path" regardless of case; "paths" fails the predicate.
        /// </summary>
        [GrammarRule("path_key")]
        private void path_key()
        {
            EnterRule(nameof(path_key), 3054);
            try
            {
                // path_key : {input.LT(1).getText().equalsIgnoreCase("path")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "path"))
                {
                    // During backtracking a different word only sets state.failed; the exception
                    // path is taken only at the top level.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(path_key), "input.LT(1).getText().equalsIgnoreCase(\"path\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_path_key90054);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recover is given the same stream that LT(1) read, so it resumes from where this
                // rule stopped.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(path_key), 3054);
            }
        }

        /// <summary>
        /// Matches the word "procedural" in any case.
        /// </summary>
        [GrammarRule("procedural_key")]
        private void procedural_key()
        {
            EnterRule(nameof(procedural_key), 3055);
            try
            {
                // procedural_key : {input.LT(1).getText().equalsIgnoreCase("procedural")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "procedural"))
                {
                    // A speculative miss returns here without consuming the token that was
                    // examined.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(procedural_key), "input.LT(1).getText().equalsIgnoreCase(\"procedural\")");
                }
                // Match must also find the type REGULAR_ID, so the word in any other token type
                // fails even though its text passed.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_procedural_key90055);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(procedural_key), 3055);
            }
        }

        /// <summary>
        /// Accepts "project" in any case; "projects" fails.
        /// </summary>
        [GrammarRule("project_key")]
        private void project_key()
        {
            EnterRule(nameof(project_key), 3056);
            try
            {
                // project_key : {input.LT(1).getText().equalsIgnoreCase("project")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project"))
                {
                    // Example while backtracking: "PROJECTION" fails the comparison, so the method
                    // returns with state.failed true and the stream unmoved.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(project_key), "input.LT(1).getText().equalsIgnoreCase(\"project\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_project_key90056);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // The error is reported, Recover resynchronises, and the rule returns normally.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(project_key), 3056);
            }
        }

        /// <summary>
        /// Matches "queue" regardless of case.
        /// </summary>
        [GrammarRule("queue_key")]
        private void queue_key()
        {
            EnterRule(nameof(queue_key), 3057);
            try
            {
                // queue_key : {input.LT(1).getText().equalsIgnoreCase("queue")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "queue"))
                {
                    // This path avoids both consuming and reporting, which is what a speculative
                    // attempt needs.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(queue_key), "input.LT(1).getText().equalsIgnoreCase(\"queue\")");
                }
                // Consumes the single token reading "queue" in any case.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_queue_key90057);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(queue_key), 3057);
            }
        }

        /// <summary>
        /// Accepts "rebuild" in any case as a REGULAR_ID.
        /// </summary>
        [GrammarRule("rebuild_key")]
        private void rebuild_key()
        {
            EnterRule(nameof(rebuild_key), 3058);
            try
            {
                // rebuild_key : {input.LT(1).getText().equalsIgnoreCase("rebuild")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rebuild"))
                {
                    // When backtracking, a mismatch only flags the failure; the throw below is
                    // skipped.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(rebuild_key), "input.LT(1).getText().equalsIgnoreCase(\"rebuild\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_rebuild_key90058);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery keeps parsing going after a missing "rebuild".
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(rebuild_key), 3058);
            }
        }

        /// <summary>
        /// Matches "referenced" in any case; "references" fails because the texts differ.
        /// </summary>
        [GrammarRule("referenced_key")]
        private void referenced_key()
        {
            EnterRule(nameof(referenced_key), 3059);
            try
            {
                // referenced_key : {input.LT(1).getText().equalsIgnoreCase("referenced")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "referenced"))
                {
                    // The token stays in place on this return, ready for the next alternative.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(referenced_key), "input.LT(1).getText().equalsIgnoreCase(\"referenced\")");
                }
                // Example: "REFERENCED" passes the test and is consumed here.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_referenced_key90059);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(referenced_key), 3059);
            }
        }

        /// <summary>
        /// Accepts "replication" regardless of case.
        /// </summary>
        [GrammarRule("replication_key")]
        private void replication_key()
        {
            EnterRule(nameof(replication_key), 3060);
            try
            {
                // replication_key : {input.LT(1).getText().equalsIgnoreCase("replication")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "replication"))
                {
                    // A false predicate during backtracking returns with nothing consumed and no
                    // error reported.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(replication_key), "input.LT(1).getText().equalsIgnoreCase(\"replication\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_replication_key90060);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Any failure in this rule ends here; the method then exits through finally and
                // returns normally.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(replication_key), 3060);
            }
        }

        /// <summary>
        /// Matches "result" in any case; "results" fails.
        /// </summary>
        [GrammarRule("result_key")]
        private void result_key()
        {
            EnterRule(nameof(result_key), 3061);
            try
            {
                // result_key : {input.LT(1).getText().equalsIgnoreCase("result")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result"))
                {
                    // Example while backtracking: "RESULTS" makes the comparison false, so
                    // state.failed becomes true and the method returns.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(result_key), "input.LT(1).getText().equalsIgnoreCase(\"result\")");
                }
                // Consumes one token only after its text was confirmed.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_result_key90061);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(result_key), 3061);
            }
        }

        /// <summary>
        /// Accepts "row" in any case. "rows" and "rowid" fail, since the whole text must be equal.
        /// </summary>
        [GrammarRule("row_key")]
        private void row_key()
        {
            EnterRule(nameof(row_key), 3062);
            try
            {
                // row_key : {input.LT(1).getText().equalsIgnoreCase("row")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row"))
                {
                    // The unread token is left for the caller, which matters here because several
                    // short words share a prefix with "row".
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(row_key), "input.LT(1).getText().equalsIgnoreCase(\"row\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_row_key90062);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recover handles a missing "row" locally, so the enclosing rule continues.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(row_key), 3062);
            }
        }

        /// <summary>
        /// Matches "schemacheck" in any case; "noschemacheck" fails here.
        /// </summary>
        [GrammarRule("schemacheck_key")]
        private void schemacheck_key()
        {
            EnterRule(nameof(schemacheck_key), 3063);
            try
            {
                // schemacheck_key : {input.LT(1).getText().equalsIgnoreCase("schemacheck")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schemacheck"))
                {
                    // No token is consumed on a miss, so noschemacheck_key or another alternative
                    // can still test the same token.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(schemacheck_key), "input.LT(1).getText().equalsIgnoreCase(\"schemacheck\")");
                }
                // Consumes the token whose text passed the comparison.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_schemacheck_key90063);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(schemacheck_key), 3063);
            }
        }

        /// <summary>
        /// Accepts "self" regardless of case.
        /// </summary>
        [GrammarRule("self_key")]
        private void self_key()
        {
            EnterRule(nameof(self_key), 3064);
            try
            {
                // self_key : {input.LT(1).getText().equalsIgnoreCase("self")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
                {
                    // During backtracking, "selfish" or any other word returns here with
                    // state.failed true and the stream unmoved.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(self_key), "input.LT(1).getText().equalsIgnoreCase(\"self\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_self_key90064);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Errors are reported and recovered inside the rule, and the method returns
                // normally.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(self_key), 3064);
            }
        }

        /// <summary>
        /// Matches "show" in any case; "shows" fails.
        /// </summary>
        [GrammarRule("show_key")]
        private void show_key()
        {
            EnterRule(nameof(show_key), 3065);
            try
            {
                // show_key : {input.LT(1).getText().equalsIgnoreCase("show")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "show"))
                {
                    // The flag-and-return path costs no exception during speculative parsing.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(show_key), "input.LT(1).getText().equalsIgnoreCase(\"show\")");
                }
                // Example: "SHOW" passes the test and is consumed here.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_show_key90065);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(show_key), 3065);
            }
        }

        /// <summary>
        /// "size" has its own lexer token type, so this rule matches SQL92_RESERVED_SIZE directly
        /// with no text check.
        /// </summary>
        [GrammarRule("size_key")]
        private void size_key()
        {
            EnterRule(nameof(size_key), 3066);
            try
            {
                // size_key : SQL92_RESERVED_SIZE ;
                Match(input, SQL92_RESERVED_SIZE, Follow._SQL92_RESERVED_SIZE_in_size_key90066);
                // Without a predicate, a failed speculative Match is the only way this rule
                // signals failure.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // A mismatch at the top level is reported and recovered here, and the method still
                // returns normally.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(size_key), 3066);
            }
        }

        /// <summary>
        /// Accepts "split" in any case as a REGULAR_ID.
        /// </summary>
        [GrammarRule("split_key")]
        private void split_key()
        {
            EnterRule(nameof(split_key), 3067);
            try
            {
                // split_key : {input.LT(1).getText().equalsIgnoreCase("split")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "split"))
                {
                    // A speculative miss returns before Match, so the token is not consumed.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(split_key), "input.LT(1).getText().equalsIgnoreCase(\"split\")");
                }
                // Example: "Split" passes the case-insensitive test and is consumed.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_split_key90067);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(split_key), 3067);
            }
        }

        /// <summary>
        /// Returns a scope over the matched "sqldata" token, with Stop set only when the match
        /// succeeds.
        /// </summary>
        [GrammarRule("sqldata_key")]
        private ParserRuleReturnScope<IToken> sqldata_key()
        {
            EnterRule(nameof(sqldata_key), 3068);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is captured before the predicate, so it names the tested token even when the
            // rule fails.
            retval.Start = input.LT(1);
            try
            {
                // sqldata_key : {input.LT(1).getText().equalsIgnoreCase("sqldata")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sqldata"))
                {
                    // Returns the scope with only Start set; nothing has been consumed.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(sqldata_key), "input.LT(1).getText().equalsIgnoreCase(\"sqldata\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_sqldata_key90068);
                if (state.failed) return retval;
                // Example: for "SQLDATA", Start and Stop are both that token.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // After recovery, the scope returned below has no Stop, since that assignment was
                // skipped.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(sqldata_key), 3068);
            }
            // One return point serves the success and recovered paths.
            return retval;
        }

        /// <summary>
        /// Returns a scope over "static", matched case-insensitively from a REGULAR_ID.
        /// </summary>
        [GrammarRule("static_key")]
        private ParserRuleReturnScope<IToken> static_key()
        {
            EnterRule(nameof(static_key), 3069);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is recorded on entry, so a failed call still reports the token it looked at.
            retval.Start = input.LT(1);
            try
            {
                // static_key : {input.LT(1).getText().equalsIgnoreCase("static")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static"))
                {
                    // On this backtracking path the scope has Start only, and state.failed is set.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(static_key), "input.LT(1).getText().equalsIgnoreCase(\"static\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_static_key90069);
                if (state.failed) return retval;
                // LT(-1) is the token just consumed, so Stop equals Start for this one-token
                // match.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // An error leaves Stop unassigned, and the rule returns after recovery.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(static_key), 3069);
            }
            // Callers get the same scope object whether the match succeeded or was recovered.
            return retval;
        }

        /// <summary>
        /// Matches "substitutable" in any case.
        /// </summary>
        [GrammarRule("substitutable_key")]
        private void substitutable_key()
        {
            EnterRule(nameof(substitutable_key), 3070);
            try
            {
                // substitutable_key : {input.LT(1).getText().equalsIgnoreCase("substitutable")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substitutable"))
                {
                    // Example while backtracking: "substitute" fails the full-text comparison, so
                    // the method returns with state.failed true.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(substitutable_key), "input.LT(1).getText().equalsIgnoreCase(\"substitutable\")");
                }
                // Consumes the single token whose text is "substitutable".
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_substitutable_key90070);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(substitutable_key), 3070);
            }
        }

        /// <summary>
        /// Accepts "switch" regardless of case.
        /// </summary>
        [GrammarRule("switch_key")]
        private void switch_key()
        {
            EnterRule(nameof(switch_key), 3071);
            try
            {
                // switch_key : {input.LT(1).getText().equalsIgnoreCase("switch")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "switch"))
                {
                    // During backtracking a miss only sets the flag; no exception is created and
                    // nothing is consumed.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(switch_key), "input.LT(1).getText().equalsIgnoreCase(\"switch\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_switch_key90071);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery handles a missing "switch" inside this rule, so the caller continues.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(switch_key), 3071);
            }
        }

        /// <summary>
        /// Matches "thread" in any case; "threads" fails.
        /// </summary>
        [GrammarRule("thread_key")]
        private void thread_key()
        {
            EnterRule(nameof(thread_key), 3072);
            try
            {
                // thread_key : {input.LT(1).getText().equalsIgnoreCase("thread")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "thread"))
                {
                    // The token is left unread on this return, so the caller can try another
                    // alternative at the same position.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(thread_key), "input.LT(1).getText().equalsIgnoreCase(\"thread\")");
                }
                // Example: "THREAD" passes the test and is consumed here.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_thread_key90072);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(thread_key), 3072);
            }
        }

        /// <summary>
        /// Accepts "under" in any case as a REGULAR_ID.
        /// </summary>
        [GrammarRule("under_key")]
        private void under_key()
        {
            EnterRule(nameof(under_key), 3073);
            try
            {
                // under_key : {input.LT(1).getText().equalsIgnoreCase("under")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "under"))
                {
                    // A different word during backtracking returns here with state.failed set and
                    // the stream unchanged.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(under_key), "input.LT(1).getText().equalsIgnoreCase(\"under\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_under_key90073);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // The error is reported and recovered, and the method returns normally.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(under_key), 3073);
            }
        }

        /// <summary>
        /// Matches "unrecoverable" regardless of case.
        /// </summary>
        [GrammarRule("unrecoverable_key")]
        private void unrecoverable_key()
        {
            EnterRule(nameof(unrecoverable_key), 3074);
            try
            {
                // unrecoverable_key : {input.LT(1).getText().equalsIgnoreCase("unrecoverable")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unrecoverable"))
                {
                    // No token is consumed before this return, so the backtracking caller can
                    // retry from the same place.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(unrecoverable_key), "input.LT(1).getText().equalsIgnoreCase(\"unrecoverable\")");
                }
                // Match still requires the REGULAR_ID type, even though the text already passed.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_unrecoverable_key90074);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(unrecoverable_key), 3074);
            }
        }

        /// <summary>
        /// Accepts "usage" in any case; "used" or "usages" fail.
        /// </summary>
        [GrammarRule("usage_key")]
        private void usage_key()
        {
            EnterRule(nameof(usage_key), 3075);
            try
            {
                // usage_key : {input.LT(1).getText().equalsIgnoreCase("usage")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage"))
                {
                    // Example while backtracking: "USAGES" fails the comparison, so the method
                    // returns with state.failed true.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(usage_key), "input.LT(1).getText().equalsIgnoreCase(\"usage\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_usage_key90075);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery here keeps a missing "usage" from stopping the parse.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(usage_key), 3075);
            }
        }

        /// <summary>
        /// Matches "validation" in any case.
        /// </summary>
        [GrammarRule("validation_key")]
        private void validation_key()
        {
            EnterRule(nameof(validation_key), 3076);
            try
            {
                // validation_key : {input.LT(1).getText().equalsIgnoreCase("validation")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "validation"))
                {
                    // A speculative miss costs only a string comparison and leaves the stream
                    // unmoved.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(validation_key), "input.LT(1).getText().equalsIgnoreCase(\"validation\")");
                }
                // Consumes the one token whose text equals "validation" when case is ignored.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_validation_key90076);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(validation_key), 3076);
            }
        }

        /// <summary>
        /// Accepts "variable" regardless of case.
        /// </summary>
        [GrammarRule("variable_key")]
        private void variable_key()
        {
            EnterRule(nameof(variable_key), 3077);
            try
            {
                // variable_key : {input.LT(1).getText().equalsIgnoreCase("variable")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "variable"))
                {
                    // During backtracking the failure is only flagged; the exception below is
                    // built only at the top level.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(variable_key), "input.LT(1).getText().equalsIgnoreCase(\"variable\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_variable_key90077);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Both predicate and Match failures are reported and recovered here, and the rule
                // then returns normally.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(variable_key), 3077);
            }
        }

        /// <summary>
        /// Returns a scope over the matched "xmlagg" token, set like the other
        /// ParserRuleReturnScope rules in this class.
        /// </summary>
        [GrammarRule("xmlagg_key")]
        private ParserRuleReturnScope<IToken> xmlagg_key()
        {
            EnterRule(nameof(xmlagg_key), 3078);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start comes from LT(1) before any check, so it is set on every path.
            retval.Start = input.LT(1);
            try
            {
                // xmlagg_key : {input.LT(1).getText().equalsIgnoreCase("xmlagg")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlagg"))
                {
                    // On a backtracking miss the scope goes back with Start only, and nothing is
                    // consumed.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(xmlagg_key), "input.LT(1).getText().equalsIgnoreCase(\"xmlagg\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmlagg_key90078);
                if (state.failed) return retval;
                // Example: for "XMLAGG (", Start and Stop are both "XMLAGG", and LT(1) is then
                // "(".
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // After recovery, Stop is still unset in the returned scope.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(xmlagg_key), 3078);
            }
            return retval;
        }

        /// <summary>
        /// Returns a scope over "xmlattributes", matched from a REGULAR_ID with case ignored.
        /// </summary>
        [GrammarRule("xmlattributes_key")]
        private ParserRuleReturnScope<IToken> xmlattributes_key()
        {
            EnterRule(nameof(xmlattributes_key), 3079);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is recorded on entry, so even a failed call names the token it tested.
            retval.Start = input.LT(1);
            try
            {
                // xmlattributes_key : {input.LT(1).getText().equalsIgnoreCase("xmlattributes")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlattributes"))
                {
                    // This path returns a scope without Stop and with state.failed set.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(xmlattributes_key), "input.LT(1).getText().equalsIgnoreCase(\"xmlattributes\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmlattributes_key90079);
                if (state.failed) return retval;
                // Stop is the token Match consumed, the same one as Start.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // An error skips the Stop assignment, so a recovered call returns a scope with
                // Start only.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(xmlattributes_key), 3079);
            }
            return retval;
        }

        /// <summary>
        /// Returns a scope over "xmlcolattval" when that word appears in any case.
        /// </summary>
        [GrammarRule("xmlcolattval_key")]
        private ParserRuleReturnScope<IToken> xmlcolattval_key()
        {
            EnterRule(nameof(xmlcolattval_key), 3080);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is captured before the predicate, so it is set on every path out of the rule.
            retval.Start = input.LT(1);
            try
            {
                // xmlcolattval_key : {input.LT(1).getText().equalsIgnoreCase("xmlcolattval")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlcolattval"))
                {
                    // A speculative miss returns the scope with Stop unset and the stream unmoved.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(xmlcolattval_key), "input.LT(1).getText().equalsIgnoreCase(\"xmlcolattval\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmlcolattval_key90080);
                if (state.failed) return retval;
                // Example: "XMLCOLATTVAL" is consumed, and Start and Stop both point to it.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // After recovery the scope has no Stop, because the exception skipped that line.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(xmlcolattval_key), 3080);
            }
            return retval;
        }

        /// <summary>
        /// Returns a scope over "xmlforest" matched case-insensitively.
        /// </summary>
        [GrammarRule("xmlforest_key")]
        private ParserRuleReturnScope<IToken> xmlforest_key()
        {
            EnterRule(nameof(xmlforest_key), 3081);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is set before anything can fail, so callers always get it.
            retval.Start = input.LT(1);
            try
            {
                // xmlforest_key : {input.LT(1).getText().equalsIgnoreCase("xmlforest")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlforest"))
                {
                    // On this path Stop stays unset and state.failed tells the backtracking caller
                    // that the word differed.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(xmlforest_key), "input.LT(1).getText().equalsIgnoreCase(\"xmlforest\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmlforest_key90081);
                if (state.failed) return retval;
                // LT(-1) after Match is the consumed "xmlforest" token, so Stop equals Start.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // A recovered error returns the scope with only Start filled.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(xmlforest_key), 3081);
            }
            return retval;
        }

        /// <summary>
        /// Matches "xmlnamespaces" in any case and, unlike the neighbouring xml rules, returns void
        /// with no scope.
        /// </summary>
        [GrammarRule("xmlnamespaces_key")]
        private void xmlnamespaces_key()
        {
            EnterRule(nameof(xmlnamespaces_key), 3082);
            try
            {
                // xmlnamespaces_key : {input.LT(1).getText().equalsIgnoreCase("xmlnamespaces")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlnamespaces"))
                {
                    // Example while backtracking: "xmlnamespace" without the s fails the
                    // comparison, so the method returns with state.failed true.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(xmlnamespaces_key), "input.LT(1).getText().equalsIgnoreCase(\"xmlnamespaces\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmlnamespaces_key90082);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recovery handles the error here, so the caller carries on normally.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(xmlnamespaces_key), 3082);
            }
        }

        /// <summary>
        /// Returns a scope over "xmlquery" when that word appears in any case.
        /// </summary>
        [GrammarRule("xmlquery_key")]
        private ParserRuleReturnScope<IToken> xmlquery_key()
        {
            EnterRule(nameof(xmlquery_key), 3083);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is recorded on entry and is set whatever happens next.
            retval.Start = input.LT(1);
            try
            {
                // xmlquery_key : {input.LT(1).getText().equalsIgnoreCase("xmlquery")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlquery"))
                {
                    // A miss during backtracking returns the scope with Stop unset and nothing
                    // consumed.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(xmlquery_key), "input.LT(1).getText().equalsIgnoreCase(\"xmlquery\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmlquery_key90083);
                if (state.failed) return retval;
                // Example: for "XMLQUERY (", Stop is "XMLQUERY", the same token as Start.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // A recovered error leaves Stop unset in the returned scope.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(xmlquery_key), 3083);
            }
            return retval;
        }

        /// <summary>
        /// Returns a scope over "xmlroot", with case ignored.
        /// </summary>
        [GrammarRule("xmlroot_key")]
        private ParserRuleReturnScope<IToken> xmlroot_key()
        {
            EnterRule(nameof(xmlroot_key), 3084);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is taken before the predicate, so a failed call still reports the token it
            // tested.
            retval.Start = input.LT(1);
            try
            {
                // xmlroot_key : {input.LT(1).getText().equalsIgnoreCase("xmlroot")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlroot"))
                {
                    // Returns the scope with Start only, and state.failed marks the speculative
                    // miss.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(xmlroot_key), "input.LT(1).getText().equalsIgnoreCase(\"xmlroot\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmlroot_key90084);
                if (state.failed) return retval;
                // Stop is the consumed token, which is also Start for this one-token rule.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // After recovery the scope still lacks Stop, because the assignment was skipped.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(xmlroot_key), 3084);
            }
            return retval;
        }

        /// <summary>
        /// Returns a scope over "xmlserialize" matched case-insensitively.
        /// </summary>
        [GrammarRule("xmlserialize_key")]
        private ParserRuleReturnScope<IToken> xmlserialize_key()
        {
            EnterRule(nameof(xmlserialize_key), 3085);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is set on entry, so every returned scope has it.
            retval.Start = input.LT(1);
            try
            {
                // xmlserialize_key : {input.LT(1).getText().equalsIgnoreCase("xmlserialize")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlserialize"))
                {
                    // A backtracking miss returns without consuming, and the scope has no Stop.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(xmlserialize_key), "input.LT(1).getText().equalsIgnoreCase(\"xmlserialize\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmlserialize_key90085);
                if (state.failed) return retval;
                // Example: "XMLSERIALIZE" is consumed, and Start and Stop both refer to it.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // An error skips the Stop assignment, and the method returns after recovery.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(xmlserialize_key), 3085);
            }
            return retval;
        }

        /// <summary>
        /// Returns a scope over "xmltable" in any case; "xmltables" fails the predicate.
        /// </summary>
        [GrammarRule("xmltable_key")]
        private ParserRuleReturnScope<IToken> xmltable_key()
        {
            EnterRule(nameof(xmltable_key), 3086);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is recorded before any check, so it is available on every path.
            retval.Start = input.LT(1);
            try
            {
                // xmltable_key : {input.LT(1).getText().equalsIgnoreCase("xmltable")}? REGULAR_ID ;
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmltable"))
                {
                    // On a speculative miss the scope comes back with Stop unset and the token
                    // unread.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(xmltable_key), "input.LT(1).getText().equalsIgnoreCase(\"xmltable\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmltable_key90086);
                if (state.failed) return retval;
                // LT(-1) is the just-consumed "xmltable" token, so Stop equals Start.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // A recovered error returns the scope with Start only, after reporting.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(xmltable_key), 3086);
            }
            // Reached on success or after recovery; the early returns inside the try return this
            // same object sooner.
            return retval;
        }
    }
}
