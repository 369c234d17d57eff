/*
 * Recognises single context-dependent words of the query dialect, such as OPERATIONS, GRANT or
 * COPY_ONLY, that reach the parser as ordinary NonQuotedIdentifier tokens rather than as token
 * types of their own. Every rule takes the same path: EnterRule, a semantic predicate that peeks
 * at the next token through input.LT(1) and compares its text without regard to case, then Match
 * to consume it, and LeaveRule in a finally block. All rules share the token stream input and the
 * recognizer state, reading state.backtracking to choose between failing quietly and throwing, and
 * setting state.failed for the caller. Because the text test runs before Match, a rejected word is
 * never consumed.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars;

public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Accepts the word OPERATIONS in any casing, so operations or Operations pass while OPERATION
    /// fails the text test; the rule builds no tree and returns nothing, its only effect being to
    /// advance the stream by one token.
    /// </summary>
    [GrammarRule("operations_key")]
    private void operations_key()
    {
        // The name and number given here must equal those in the LeaveRule call in the finally
        // block, which runs on every exit path, including the early returns below.
        EnterRule("operations_key", 835);
        try
        {
            {
                // LT(1) only looks at the next token without consuming it, so a failed test leaves
                // the stream where the caller can try another alternative.
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPERATIONS")))
                {
                    // A positive backtracking depth means the parser is speculating; failing
                    // quietly through state.failed lets the enclosing attempt rewind instead of
                    // reporting an error that a later alternative may make irrelevant.
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    // Outside speculation the mismatch becomes a FailedPredicateException; the
                    // last argument is only the predicate text carried into the error message, and
                    // the catch block below handles it.
                    throw new FailedPredicateException(input, "operations_key", " input.LT(1).getText().equalsIgnoreCase(\"OPERATIONS\")");
                }
                // Match checks the token type as well as consuming the token, so the word must
                // both read as OPERATIONS and be a NonQuotedIdentifier; the Follow set lists the
                // tokens that may come next and is used by Match only when it tries to recover
                // from a wrong token.
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_operations_key39439);
                // While backtracking, Match signals a wrong token by setting state.failed instead
                // of throwing, and returning leaves that flag set for the calling rule to test.
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            // Reporting and then recovering lets parsing go on after a bad word: the exception
            // does not escape, so the caller sees a normal return.
            ReportError(re);
            // Recover skips tokens until it reaches one that can follow the rules now active; if
            // the previous error happened at the same position it first consumes one token, so
            // repeated failures cannot loop forever.
            Recover(input,re);
        }
        finally
        {
            // Placing LeaveRule in finally keeps enter and leave calls balanced even when the
            // predicate returns early or an exception is caught.
            LeaveRule("operations_key", 835);
        }
        
    }
    
    /// <summary>
    /// Same pattern for AVAILABILITY; the lexer gives the word no token type of its own, so this
    /// predicate is what makes it act as a keyword where the grammar calls this rule.
    /// </summary>
    [GrammarRule("availability_key")]
    private void availability_key()
    {
        EnterRule("availability_key", 836);
        try
        {
            {
                // Example: the token text availability passes because case is ignored, while
                // AVAILABLE fails and nothing is consumed.
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AVAILABILITY")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "availability_key", " input.LT(1).getText().equalsIgnoreCase(\"AVAILABILITY\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_availability_key39449);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("availability_key", 836);
        }
        
    }
    
    /// <summary>
    /// Accepts CREDENTIAL; outside backtracking a wrong word is reported and recovered from, and
    /// the method still returns normally without a value.
    /// </summary>
    [GrammarRule("credential_key")]
    private void credential_key()
    {
        EnterRule("credential_key", 837);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CREDENTIAL")))
                {
                    if (state.backtracking > 0)
                    {
                        // Setting the flag and returning without consuming anything is what makes
                        // this rule usable inside a syntactic predicate.
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "credential_key", " input.LT(1).getText().equalsIgnoreCase(\"CREDENTIAL\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_credential_key39460);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("credential_key", 837);
        }
        
    }
    
    /// <summary>
    /// Accepts ENDPOINT; the predicate must come before Match because Match alone would take any
    /// NonQuotedIdentifier, for instance ENDPOINTS.
    /// </summary>
    [GrammarRule("endpoint_key")]
    private void endpoint_key()
    {
        EnterRule("endpoint_key", 838);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENDPOINT")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "endpoint_key", " input.LT(1).getText().equalsIgnoreCase(\"ENDPOINT\")");
                }
                // Reached only when the text test has passed, so a failure here can only come from
                // the token type not being NonQuotedIdentifier.
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_endpoint_key39470);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("endpoint_key", 838);
        }
        
    }
    
    /// <summary>
    /// Accepts LINKED; like its neighbours it consumes at most one token and leaves every later
    /// word to the calling rule.
    /// </summary>
    [GrammarRule("linked_key")]
    private void linked_key()
    {
        EnterRule("linked_key", 839);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "LINKED")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "linked_key", " input.LT(1).getText().equalsIgnoreCase(\"LINKED\")");
                }
                // On success the stream advances by exactly one token, putting the word after
                // LINKED at LT(1) for the caller.
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_linked_key39480);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("linked_key", 839);
        }
        
    }
    
    /// <summary>
    /// Accepts RESOURCES, compared as a whole word: RESOURCE and RESOURCES_X both fail the
    /// predicate.
    /// </summary>
    [GrammarRule("resources_key")]
    private void resources_key()
    {
        // Rule numbers run consecutively through this block, 840 here after 839 for linked_key;
        // keep each one equal in EnterRule and LeaveRule when editing.
        EnterRule("resources_key", 840);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESOURCES")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "resources_key", " input.LT(1).getText().equalsIgnoreCase(\"RESOURCES\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_resources_key39490);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("resources_key", 840);
        }
        
    }
    
    /// <summary>
    /// Accepts SETTINGS only; with a backtracking depth of zero a mismatch throws and is caught
    /// below, with a depth of one or more it only sets the failure flag.
    /// </summary>
    [GrammarRule("settings_key")]
    private void settings_key()
    {
        EnterRule("settings_key", 841);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SETTINGS")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "settings_key", " input.LT(1).getText().equalsIgnoreCase(\"SETTINGS\")");
                }
                // The follow set passed here belongs to this match site and serves only error
                // recovery, not the decision whether SETTINGS is accepted.
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_settings_key39500);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("settings_key", 841);
        }
        
    }
    
    /// <summary>
    /// Accepts TRACE; the rule is private and builds no result, so callers learn of success only
    /// through the consumed token and, while backtracking, through state.failed.
    /// </summary>
    [GrammarRule("trace_key")]
    private void trace_key()
    {
        EnterRule("trace_key", 842);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TRACE")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "trace_key", " input.LT(1).getText().equalsIgnoreCase(\"TRACE\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_trace_key39510);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            // This catch receives the predicate failure thrown above and any mismatch Match raises
            // when not backtracking.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("trace_key", 842);
        }
        
    }
    
    /// <summary>
    /// Accepts SQL, so sql or Sql pass; the short word is still compared in full, so SQLX fails.
    /// </summary>
    [GrammarRule("sql_key")]
    private void sql_key()
    {
        EnterRule("sql_key", 843);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SQL")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    // The message keeps the predicate expression as text, so error output shows
                    // which word was expected.
                    throw new FailedPredicateException(input, "sql_key", " input.LT(1).getText().equalsIgnoreCase(\"SQL\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_sql_key39520);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("sql_key", 843);
        }
        
    }
    
    /// <summary>
    /// Accepts ACCESS; it succeeds only when the spelling and the NonQuotedIdentifier token type
    /// agree.
    /// </summary>
    [GrammarRule("access_key")]
    private void access_key()
    {
        EnterRule("access_key", 844);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ACCESS")))
                {
                    if (state.backtracking > 0)
                    {
                        // Returning here skips Match, so nothing is consumed, and the finally
                        // block still calls LeaveRule.
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "access_key", " input.LT(1).getText().equalsIgnoreCase(\"ACCESS\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_access_key39530);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("access_key", 844);
        }
        
    }
    
    /// <summary>
    /// Accepts the plural SECURABLES only; SECURABLE fails the text test.
    /// </summary>
    [GrammarRule("securables_key")]
    private void securables_key()
    {
        EnterRule("securables_key", 845);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SECURABLES")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "securables_key", " input.LT(1).getText().equalsIgnoreCase(\"SECURABLES\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_securables_key39540);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("securables_key", 845);
        }
        
    }
    
    /// <summary>
    /// Accepts SHUTDOWN; the rule reads one token ahead and never more, so it cannot see what
    /// follows the word.
    /// </summary>
    [GrammarRule("shutdown_key")]
    private void shutdown_key()
    {
        EnterRule("shutdown_key", 846);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SHUTDOWN")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "shutdown_key", " input.LT(1).getText().equalsIgnoreCase(\"SHUTDOWN\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_shutdown_key39550);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            // After recovery the caller continues as if the word had been parsed, so later rules
            // may find that tokens were skipped when the word was wrong.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("shutdown_key", 846);
        }
        
    }
    
    /// <summary>
    /// Accepts UNSAFE as a word of the query text; the rule name refers to that word, not to C#
    /// unsafe code.
    /// </summary>
    [GrammarRule("unsafe_key")]
    private void unsafe_key()
    {
        EnterRule("unsafe_key", 847);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNSAFE")))
                {
                    // While speculating, a mismatch costs only a flag and a return, which keeps
                    // trial parses cheap when many alternatives are tried in turn.
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "unsafe_key", " input.LT(1).getText().equalsIgnoreCase(\"UNSAFE\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_unsafe_key39560);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("unsafe_key", 847);
        }
        
    }
    
    /// <summary>
    /// Accepts SEND; a lowercase send in the input is consumed the same way.
    /// </summary>
    [GrammarRule("send_key")]
    private void send_key()
    {
        EnterRule("send_key", 848);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEND")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "send_key", " input.LT(1).getText().equalsIgnoreCase(\"SEND\")");
                }
                // Consumes the SEND token, after which LT(1) is the token that followed it.
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_send_key39570);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("send_key", 848);
        }
        
    }
    
    /// <summary>
    /// Accepts STOPLIST as one word; STOP followed by LIST is two tokens and fails here, since only
    /// LT(1) is examined.
    /// </summary>
    [GrammarRule("stoplist_key")]
    private void stoplist_key()
    {
        EnterRule("stoplist_key", 849);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STOPLIST")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "stoplist_key", " input.LT(1).getText().equalsIgnoreCase(\"STOPLIST\")");
                }
                // The token consumed is the same one the predicate inspected, because nothing
                // moves the stream between the two steps.
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_stoplist_key39582);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("stoplist_key", 849);
        }
        
    }
    
    /// <summary>
    /// Accepts SEARCH; nothing is consumed unless the next token's text equals it, ignoring case.
    /// </summary>
    [GrammarRule("search_key")]
    private void search_key()
    {
        EnterRule("search_key", 850);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEARCH")))
                {
                    if (state.backtracking > 0)
                    {
                        // Leaves the stream untouched so the speculating caller can rewind and try
                        // the next alternative.
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "search_key", " input.LT(1).getText().equalsIgnoreCase(\"SEARCH\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_search_key39593);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("search_key", 850);
        }
        
    }
    
    /// <summary>
    /// Accepts PROPERTY in any casing, for example Property.
    /// </summary>
    [GrammarRule("property_key")]
    private void property_key()
    {
        EnterRule("property_key", 851);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PROPERTY")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "property_key", " input.LT(1).getText().equalsIgnoreCase(\"PROPERTY\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_property_key39603);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("property_key", 851);
        }
        
    }
    
    /// <summary>
    /// Accepts LIST; LISTS or LISTING fail because the comparison covers the whole token text.
    /// </summary>
    [GrammarRule("list_key")]
    private void list_key()
    {
        EnterRule("list_key", 852);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "LIST")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "list_key", " input.LT(1).getText().equalsIgnoreCase(\"LIST\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_list_key39613);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("list_key", 852);
        }
        
    }
    
    /// <summary>
    /// Accepts GRANT by the same predicate-then-match path, matching it as an identifier token
    /// rather than by a token type of its own.
    /// </summary>
    [GrammarRule("grant_key")]
    private void grant_key()
    {
        EnterRule("grant_key", 853);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GRANT")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "grant_key", " input.LT(1).getText().equalsIgnoreCase(\"GRANT\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_grant_key39623);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("grant_key", 853);
        }
        
    }
    
    /// <summary>
    /// Accepts REVOKE; a mistyped REVOK is reported as a failed predicate rather than a mismatched
    /// token, since the predicate runs first.
    /// </summary>
    [GrammarRule("revoke_key")]
    private void revoke_key()
    {
        EnterRule("revoke_key", 854);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVOKE")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "revoke_key", " input.LT(1).getText().equalsIgnoreCase(\"REVOKE\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_revoke_key39633);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("revoke_key", 854);
        }
        
    }
    
    /// <summary>
    /// Accepts REVERT, which shares its first three letters with REVOKE; each rule tests its own
    /// full word, so neither accepts the other.
    /// </summary>
    [GrammarRule("revert_key")]
    private void revert_key()
    {
        EnterRule("revert_key", 855);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVERT")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "revert_key", " input.LT(1).getText().equalsIgnoreCase(\"REVERT\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_revert_key39643);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("revert_key", 855);
        }
        
    }
    
    /// <summary>
    /// Accepts COOKIE, for example cookie or Cookie.
    /// </summary>
    [GrammarRule("cookie_key")]
    private void cookie_key()
    {
        EnterRule("cookie_key", 856);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COOKIE")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "cookie_key", " input.LT(1).getText().equalsIgnoreCase(\"COOKIE\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_cookie_key39653);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("cookie_key", 856);
        }
        
    }
    
    /// <summary>
    /// Accepts SETUSER as a single token; SET USER written as two words fails here because only
    /// LT(1) is read.
    /// </summary>
    [GrammarRule("setuser_key")]
    private void setuser_key()
    {
        EnterRule("setuser_key", 857);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SETUSER")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    // The message string has no leading space, unlike the rules above; it is only
                    // text in the exception and does not affect matching.
                    throw new FailedPredicateException(input, "setuser_key", "input.LT(1).getText().equalsIgnoreCase(\"SETUSER\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_setuser_key39663);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("setuser_key", 857);
        }
        
    }
    
    /// <summary>
    /// Accepts NORESET; the same single-token rule applies, so NO RESET does not match.
    /// </summary>
    [GrammarRule("noreset_key")]
    private void noreset_key()
    {
        EnterRule("noreset_key", 858);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NORESET")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "noreset_key", "input.LT(1).getText().equalsIgnoreCase(\"NORESET\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_noreset_key39673);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("noreset_key", 858);
        }
        
    }
    
    /// <summary>
    /// Accepts DISK without regard to case, for example Disk.
    /// </summary>
    [GrammarRule("disk_key")]
    private void disk_key()
    {
        EnterRule("disk_key", 859);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISK")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "disk_key", "input.LT(1).getText().equalsIgnoreCase(\"DISK\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_disk_key39684);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("disk_key", 859);
        }
        
    }
    
    /// <summary>
    /// Accepts TAPE; a failure outside backtracking is reported under the rule name tape_key.
    /// </summary>
    [GrammarRule("tape_key")]
    private void tape_key()
    {
        EnterRule("tape_key", 860);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAPE")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "tape_key", "input.LT(1).getText().equalsIgnoreCase(\"TAPE\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_tape_key39694);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("tape_key", 860);
        }
        
    }
    
    /// <summary>
    /// Accepts URL; the check is on the token text only, so url and Url both pass.
    /// </summary>
    [GrammarRule("url_key")]
    private void url_key()
    {
        EnterRule("url_key", 861);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "URL")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "url_key", "input.LT(1).getText().equalsIgnoreCase(\"URL\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_url_key39704);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("url_key", 861);
        }
        
    }
    
    /// <summary>
    /// Accepts MIRROR, compared as a whole word, so MIRRORED fails.
    /// </summary>
    [GrammarRule("mirror_key")]
    private void mirror_key()
    {
        EnterRule("mirror_key", 862);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MIRROR")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "mirror_key", "input.LT(1).getText().equalsIgnoreCase(\"MIRROR\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_mirror_key39714);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("mirror_key", 862);
        }
        
    }
    
    /// <summary>
    /// Accepts DIFFERENTIAL in any casing.
    /// </summary>
    [GrammarRule("differential_key")]
    private void differential_key()
    {
        EnterRule("differential_key", 863);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DIFFERENTIAL")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "differential_key", "input.LT(1).getText().equalsIgnoreCase(\"DIFFERENTIAL\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_differential_key39724);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("differential_key", 863);
        }
        
    }
    
    /// <summary>
    /// Accepts COPY_ONLY; the underscore is part of the compared text, so copy_only passes while
    /// COPYONLY fails, and the word must reach the parser as one NonQuotedIdentifier token for
    /// Match to succeed.
    /// </summary>
    [GrammarRule("copy_only_key")]
    private void copy_only_key()
    {
        EnterRule("copy_only_key", 864);
        try
        {
            {
                if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COPY_ONLY")))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new FailedPredicateException(input, "copy_only_key", "input.LT(1).getText().equalsIgnoreCase(\"COPY_ONLY\")");
                }
                Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_copy_only_key39734);
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Balanced with the EnterRule call above, using the same name and number 864.
            LeaveRule("copy_only_key", 864);
        }
        
    }
}
