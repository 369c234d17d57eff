/*
 * Recognizes three Transact-SQL statement forms as recursive-descent rules that read one shared
 * ANTLR token stream: REVOKE with its permission, target and principal lists; REVERT with an
 * optional cookie; and EXEC or EXECUTE AS followed by a context specification. Each rule picks
 * between alternatives by peeking at token types with input.LA. Keywords that arrive as plain
 * identifiers are told apart by a case-insensitive comparison of the token text. Every sub-rule
 * call sits between PushFollow and PopFollow, so recovery knows which tokens may legally follow.
 * After each call, state.failed is checked so that a failed trial parse during backtracking
 * unwinds at once. EnterRule and LeaveRule always pair up through each rule's finally block.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
  public partial class TransactSQLParser : BaseParser
  {
    /// <summary>
    /// Accepts REVOKE [GRANT OPTION FOR], then ALL [PRIVILEGES] or a comma list of permissions,
    /// then an optional ON target, then TO or FROM with a principal. Comma-separated items may
    /// repeat the ON target and TO/FROM principal. The statement ends with optional CASCADE, AS
    /// principal and semicolon. Nothing is returned: success is the consumed input, and failure is
    /// either state.failed or a handled RecognitionException.
    /// </summary>
    [Antlr.Runtime.GrammarRuleAttribute("revoke_clause")]
    private void revoke_clause()
    {
      // The rule name and index given here must match the ones passed to LeaveRule in the finally
      // block, so the two calls stay paired on every exit path.
      EnterRule("revoke_clause", 70);

      try
      {
        try
        {
        	PushFollow(Follow._revoke_key_in_revoke_clause4611);
        	revoke_key();
        	PopFollow();
        	// A set failed flag means a backtracking trial could not match. Returning immediately
        	// leaves the outer trial to rewind the input instead of continuing with a half-parsed
        	// statement.
        	if (state.failed) return ;

        	// alt61 defaults to 2, which skips the optional GRANT OPTION FOR prefix. It becomes 1
        	// only when LA(1) is an identifier whose text is GRANT and LA(2) is OPTION. For REVOKE
        	// GRANT OPTION FOR SELECT both tests hold and the three keywords are consumed. For
        	// GRANT followed by anything else, GRANT is left in the stream.
        	int alt61 = 2;
        	int LA61_1 = input.LA(1);

        	// Only GRANT can ever set alt61, because the inner test repeats the GRANT comparison.
        	// The other keyword texts in this list only gate whether LA(2) is examined.
        	if ((LA61_1 == NonQuotedIdentifier) &&
        		(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KILL") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONNECT") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNSAFE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "IMPERSONATE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GRANT") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTROL") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AUTHENTICATE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BACKUP") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CHECKPOINT") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SHOWPLAN") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SUBSCRIBE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SHUTDOWN") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNMASK") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEND") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAKE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADMINISTER")))
        	{
        		int LA61_2 = input.LA(2);

        		if ((LA61_2 == OPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GRANT")))
        		{
        			alt61 = 1;
        		}
        	}
        	if ((alt61 == 1))
        	{
        		// The three keywords must appear in exactly this order. A mismatch in option_key
        		// or for_key fails the whole rule, because alt61 has already committed to the
        		// prefix.
        		PushFollow(Follow._grant_key_in_revoke_clause4615);
        		grant_key();
        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._option_key_in_revoke_clause4617);
        		option_key();
        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._for_key_in_revoke_clause4619);
        		for_key();
        		PopFollow();
        		if (state.failed) return ;
        	}

        	// alt65 chooses between ALL [PRIVILEGES] (1) and a comma-separated permission list
        	// (2). Token type 5 selects ALL only when the syntactic predicate synpred113 succeeds
        	// on a trial parse. If that predicate fails, the remaining tests decide just as they
        	// would for any other token. The listed token types and identifier permission names
        	// all lead to the list branch, and any other token has no viable alternative.
        	int alt65 = 2;
        	int LA65_1 = input.LA(1);

        	if ((LA65_1 == 5) && (EvaluatePredicate(synpred113_TransactSQL_fragment)))
        	{
        		alt65 = 1;
        	}
        	else if ((LA65_1 == 6) || (LA65_1 == 44) || (LA65_1 == VIEW))
        	{
        		alt65 = 2;
        	}
        	else if ((LA65_1 == NonQuotedIdentifier) &&
        		(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KILL") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONNECT") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNSAFE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "IMPERSONATE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTROL") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AUTHENTICATE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BACKUP") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CHECKPOINT") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SHOWPLAN") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SUBSCRIBE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SHUTDOWN") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNMASK") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEND") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAKE") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external") ||
        		 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADMINISTER")))
        	{
        		alt65 = 2;
        	}
        	else if ((LA65_1 == 58) || (LA65_1 == EXECUTE) || (LA65_1 == 143) ||
        		((LA65_1 >= RECEIVE) && (LA65_1 <= REFERENCES)) || (LA65_1 == SELECT) || (LA65_1 == UPDATE))
        	{
        		alt65 = 2;
        	}
        	else
        	{
        		// During backtracking a dead end only sets state.failed and returns, so the
        		// enclosing trial is abandoned without an error report. Outside backtracking the
        		// exception is thrown and caught by this rule's own handler below.
        		if ((state.backtracking > 0)) {state.failed = true; return ;}
        		NoViableAltException nvae_d65s0 =
        			new NoViableAltException("", 257, 0, input);

        		throw nvae_d65s0;
        	}

        	switch (alt65)
        	{
        		case 1:
        			{
        				PushFollow(Follow._all_key_in_revoke_clause4630);
        				all_key();
        				PopFollow();
        				if (state.failed) return ;

        				// PRIVILEGES is optional after ALL. It is recognized only by its
        				// identifier text, in any letter case, so REVOKE ALL and REVOKE ALL
        				// PRIVILEGES both reach the ON check with the same state.
        				int alt62 = 2;
        				int LA62_1 = input.LA(1);

        				if ((LA62_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PRIVILEGES")))
        				{
        					alt62 = 1;
        				}
        				if ((alt62 == 1))
        				{
        					PushFollow(Follow._privileges_key_in_revoke_clause4633);
        					privileges_key();
        					PopFollow();
        					if (state.failed) return ;
        				}
        			}
        			break;
        		case 2:
        			{
        				PushFollow(Follow._permission_clause_in_revoke_clause4641);
        				permission_clause();
        				PopFollow();
        				if (state.failed) return ;

        				// Consumes comma and permission_clause pairs until the next token is not a
        				// comma. A comma is always followed by a call to permission_clause, so
        				// whatever follows the comma must parse as a permission.
        				while (true)
        				{
        					int alt63 = 2;
        					int LA63_1 = input.LA(1);

        					if ((LA63_1 == COMMA))
        					{
        						alt63 = 1;
        					}
        					if (alt63 != 1)
        					{
        						break;
        					}

        					Match(input,COMMA,Follow._COMMA_in_revoke_clause4644); if (state.failed) return ;
        					PushFollow(Follow._permission_clause_in_revoke_clause4646);
        					permission_clause();
        					PopFollow();
        					if (state.failed) return ;
        				}
        			}
        			break;
        	}

        	// The ON target is optional and is decided by a single token. Without ON, parsing goes
        	// straight to the mandatory TO or FROM.
        	int alt68 = 2;
        	int LA68_1 = input.LA(1);

        	if ((LA68_1 == ON))
        	{
        		alt68 = 1;
        	}
        	if ((alt68 == 1))
        	{
        		PushFollow(Follow._on_key_in_revoke_clause4653);
        		on_key();
        		PopFollow();
        		if (state.failed) return ;

        		// alt66 decides whether a class name and :: come before the securable. Two tokens
        		// are examined because the first word alone cannot settle it. For ON
        		// OBJECT::dbo.T, LA(1) is the identifier OBJECT and LA(2) is COLON, so alt66
        		// becomes 1. For ON dbo.T, no branch matches and alt66 stays 2, so only
        		// securable_clause is called.
        		int alt66 = 2;
        		switch (input.LA(1))
        		{
        			case NonQuotedIdentifier:
        				{
        				int LA66_1 = input.LA(2);

        				// Multi-word class names are matched by their first word's text plus the
        				// type of the second token. Examples are an identifier after APPLICATION,
        				// GROUP after AVAILABILITY, or KEY after SYMMETRIC. Single-word class
        				// names must be followed directly by COLON.
        				if ((LA66_1 == NonQuotedIdentifier) &&
        					(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "APPLICATION") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEARCH") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLTEXT") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server")))
        				{
        					alt66 = 1;
        				}
        				else if ((LA66_1 == GROUP) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AVAILABILITY")))
        				{
        					alt66 = 1;
        				}
        				else if ((LA66_1 == KEY) &&
        					(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric")))
        				{
        					alt66 = 1;
        				}
        				else if ((LA66_1 == COLON) &&
        					(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SERVICE") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTRACT") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENDPOINT") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OBJECT") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ASSEMBLY") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login") ||
        					 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROUTE")))
        				{
        					alt66 = 1;
        				}
        				}
        				break;
        			case 218:
        				{
        				int LA66_2 = input.LA(2);

        				if ((LA66_2 == NonQuotedIdentifier))
        				{
        					alt66 = 1;
        				}
        				}
        				break;
        			case 290:
        				{
        				int LA66_3 = input.LA(2);

        				if ((LA66_3 == SCHEMA))
        				{
        					alt66 = 1;
        				}
        				}
        				break;
        			// These two token types select the class form by themselves, without looking
        			// at a second token.
        			case 53:
        			case SCHEMA:
        				{
        				alt66 = 1;
        				}
        				break;
        			case 272:
        				{
        				int LA66_5 = input.LA(2);

        				if ((LA66_5 == COLON))
        				{
        					alt66 = 1;
        				}
        				}
        				break;
        		}

        		if ((alt66 == 1))
        		{
        			PushFollow(Follow._class_clause_in_revoke_clause4656);
        			class_clause();
        			PopFollow();
        			if (state.failed) return ;
        			// The :: separator arrives as two separate COLON tokens, and both must be
        			// matched in order before the securable name.
        			Match(input,COLON,Follow._COLON_in_revoke_clause4658); if (state.failed) return ;
        			Match(input,COLON,Follow._COLON_in_revoke_clause4660); if (state.failed) return ;
        		}

        		PushFollow(Follow._securable_clause_in_revoke_clause4664);
        		securable_clause();
        		PopFollow();
        		if (state.failed) return ;
        	}

        	// TO or FROM is mandatory before the first principal. Any other token here is a
        	// no-viable-alternative error, or a silent failure while backtracking.
        	int alt69 = 2;
        	int LA69_1 = input.LA(1);

        	if ((LA69_1 == TO))
        	{
        		alt69 = 1;
        	}
        	else if ((LA69_1 == FROM))
        	{
        		alt69 = 2;
        	}
        	else
        	{
        		if ((state.backtracking > 0)) {state.failed = true; return ;}
        		NoViableAltException nvae_d69s0 =
        			new NoViableAltException("", 260, 0, input);

        		throw nvae_d69s0;
        	}

        	switch (alt69)
        	{
        		case 1:
        			{
        				PushFollow(Follow._to_key_in_revoke_clause4669);
        				to_key();
        				PopFollow();
        				if (state.failed) return ;
        			}
        			break;
        		case 2:
        			{
        				PushFollow(Follow._from_key_in_revoke_clause4673);
        				from_key();
        				PopFollow();
        				if (state.failed) return ;
        			}
        			break;
        	}

        	PushFollow(Follow._principal_clause_in_revoke_clause4676);
        	principal_clause();
        	PopFollow();
        	if (state.failed) return ;

        	// Each further item begins with a comma. It repeats the optional ON target and then
        	// requires TO or FROM and a principal again. The loop ends as soon as the token after
        	// a principal is not a comma.
        	while (true)
        	{
        		int alt72 = 2;
        		int LA72_1 = input.LA(1);

        		if ((LA72_1 == COMMA))
        		{
        			alt72 = 1;
        		}
        		if (alt72 != 1)
        		{
        			break;
        		}

        		Match(input,COMMA,Follow._COMMA_in_revoke_clause4679); if (state.failed) return ;

        		int alt71 = 2;
        		int LA71_1 = input.LA(1);

        		if ((LA71_1 == ON))
        		{
        			alt71 = 1;
        		}
        		if ((alt71 == 1))
        		{
        			PushFollow(Follow._on_key_in_revoke_clause4683);
        			on_key();
        			PopFollow();
        			if (state.failed) return ;

        			// This is the same two-token class test as the first ON target, applied to the
        			// ON inside a comma item. The two copies must accept the same class names to
        			// keep the forms consistent.
        			int alt70 = 2;
        			switch (input.LA(1))
        			{
        				case NonQuotedIdentifier:
        					{
        					int LA70_1 = input.LA(2);

        					if ((LA70_1 == NonQuotedIdentifier) &&
        						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "APPLICATION") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEARCH") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLTEXT") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server")))
        					{
        						alt70 = 1;
        					}
        					else if ((LA70_1 == GROUP) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AVAILABILITY")))
        					{
        						alt70 = 1;
        					}
        					else if ((LA70_1 == KEY) &&
        						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric")))
        					{
        						alt70 = 1;
        					}
        					else if ((LA70_1 == COLON) &&
        						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SERVICE") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTRACT") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENDPOINT") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OBJECT") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ASSEMBLY") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login") ||
        						 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROUTE")))
        					{
        						alt70 = 1;
        					}
        					}
        					break;
        				case 218:
        					{
        					int LA70_2 = input.LA(2);

        					if ((LA70_2 == NonQuotedIdentifier))
        					{
        						alt70 = 1;
        					}
        					}
        					break;
        				case 290:
        					{
        					int LA70_3 = input.LA(2);

        					if ((LA70_3 == SCHEMA))
        					{
        						alt70 = 1;
        					}
        					}
        					break;
        				case 53:
        				case SCHEMA:
        					{
        					alt70 = 1;
        					}
        					break;
        				case 272:
        					{
        					int LA70_5 = input.LA(2);

        					if ((LA70_5 == COLON))
        					{
        						alt70 = 1;
        					}
        					}
        					break;
        			}

        			if ((alt70 == 1))
        			{
        				PushFollow(Follow._class_clause_in_revoke_clause4686);
        				class_clause();
        				PopFollow();
        				if (state.failed) return ;
        				Match(input,COLON,Follow._COLON_in_revoke_clause4688); if (state.failed) return ;
        				Match(input,COLON,Follow._COLON_in_revoke_clause4690); if (state.failed) return ;
        			}

        			PushFollow(Follow._securable_clause_in_revoke_clause4694);
        			securable_clause();
        			PopFollow();
        			if (state.failed) return ;
        		}

        		int alt73 = 2;
        		int LA73_1 = input.LA(1);

        		if ((LA73_1 == TO))
        		{
        			alt73 = 1;
        		}
        		else if ((LA73_1 == FROM))
        		{
        			alt73 = 2;
        		}
        		else
        		{
        			// After a comma, TO or FROM is required even when no ON target was given, so a
        			// comma followed by any other token ends in this error path.
        			if ((state.backtracking > 0)) {state.failed = true; return ;}
        			NoViableAltException nvae_d73s0 =
        				new NoViableAltException("", 263, 0, input);

        			throw nvae_d73s0;
        		}

        		switch (alt73)
        		{
        			case 1:
        				{
        					PushFollow(Follow._to_key_in_revoke_clause4699);
        					to_key();
        					PopFollow();
        					if (state.failed) return ;
        				}
        				break;
        			case 2:
        				{
        					PushFollow(Follow._from_key_in_revoke_clause4703);
        					from_key();
        					PopFollow();
        					if (state.failed) return ;
        				}
        				break;
        		}

        		PushFollow(Follow._principal_clause_in_revoke_clause4706);
        		principal_clause();
        		PopFollow();
        		if (state.failed) return ;
        	}

        	// CASCADE is optional and recognized from one token. It must come after all principal
        	// items and before AS.
        	int alt74 = 2;
        	int LA74_1 = input.LA(1);

        	if ((LA74_1 == CASCADE))
        	{
        		alt74 = 1;
        	}
        	if ((alt74 == 1))
        	{
        		PushFollow(Follow._cascade_key_in_revoke_clause4712);
        		cascade_key();
        		PopFollow();
        		if (state.failed) return ;
        	}

        	// AS is optional, but once it is seen a principal_clause must follow. A bare AS at the
        	// end of the statement fails.
        	int alt75 = 2;
        	int LA75_1 = input.LA(1);

        	if ((LA75_1 == AS))
        	{
        		alt75 = 1;
        	}
        	if ((alt75 == 1))
        	{
        		PushFollow(Follow._as_key_in_revoke_clause4717);
        		as_key();
        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._principal_clause_in_revoke_clause4719);
        		principal_clause();
        		PopFollow();
        		if (state.failed) return ;
        	}

        	// A trailing semicolon is consumed only when LA(1) is SEMICOLON and the predicate
        	// synpred114 succeeds on a trial parse. Otherwise the semicolon stays in the stream
        	// for whatever rule called this one.
        	int alt76 = 2;
        	int LA76_1 = input.LA(1);

        	if ((LA76_1 == SEMICOLON))
        	{
        		int LA76_2 = input.LA(2);

        		if ((EvaluatePredicate(synpred114_TransactSQL_fragment)))
        		{
        			alt76 = 1;
        		}
        	}
        	if ((alt76 == 1))
        	{
        		Match(input,SEMICOLON,Follow._SEMICOLON_in_revoke_clause4729); if (state.failed) return ;
        	}
        }
        catch (RecognitionException re)
        {
        	// ReportError records the problem, and Recover skips input using the follow sets
        	// pushed above. The exception therefore does not escape this rule, and parsing
        	// continues after it.
        	ReportError(re);
        	Recover(input,re);
        }
      }
      finally
      {
        // This runs on every exit, including the early returns taken when state.failed is set, so
        // the rule bookkeeping stays balanced.
        LeaveRule("revoke_clause", 70);
      }
    }

    [Antlr.Runtime.GrammarRuleAttribute("revert_clause")]
    private void revert_clause()
    {
      EnterRule("revert_clause", 71);

      try
      {
        try
        {
        	PushFollow(Follow._revert_key_in_revert_clause4740);
        	revert_key();
        	PopFollow();
        	if (state.failed) return ;

        	// The cookie option is taken only after three tokens of lookahead match: WITH, an
        	// identifier, then ASSIGNEQUAL. For REVERT WITH COOKIE = @c all three hold and alt77
        	// becomes 1. Any other WITH is left unconsumed. The identifier's text is not checked
        	// here, so cookie_key decides whether the word is acceptable.
        	int alt77 = 2;
        	int LA77_1 = input.LA(1);

        	if ((LA77_1 == WITH))
        	{
        		int LA77_2 = input.LA(2);

        		if ((LA77_2 == NonQuotedIdentifier))
        		{
        			int LA77_3 = input.LA(3);

        			if ((LA77_3 == ASSIGNEQUAL))
        			{
        				alt77 = 1;
        			}
        		}
        	}
        	if ((alt77 == 1))
        	{
        		PushFollow(Follow._with_key_in_revert_clause4743);
        		with_key();
        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._cookie_key_in_revert_clause4745);
        		cookie_key();
        		PopFollow();
        		if (state.failed) return ;
        		Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_revert_clause4747); if (state.failed) return ;
        		// The cookie value must be a single Variable token. Any other kind of token raises
        		// a mismatch, which is handled by this rule's catch block.
        		Match(input,Variable,Follow._Variable_in_revert_clause4749); if (state.failed) return ;
        	}

        	// The same optional-semicolon rule as in revoke_clause, this time gated by the
        	// synpred115 predicate.
        	int alt78 = 2;
        	int LA78_1 = input.LA(1);

        	if ((LA78_1 == SEMICOLON))
        	{
        		int LA78_2 = input.LA(2);

        		if ((EvaluatePredicate(synpred115_TransactSQL_fragment)))
        		{
        			alt78 = 1;
        		}
        	}
        	if ((alt78 == 1))
        	{
        		Match(input,SEMICOLON,Follow._SEMICOLON_in_revert_clause4758); if (state.failed) return ;
        	}
        }
        catch (RecognitionException re)
        {
        	ReportError(re);
        	Recover(input,re);
        }
      }
      finally
      {
        LeaveRule("revert_clause", 71);
      }
    }

    /// <summary>
    /// Accepts EXEC or EXECUTE, then AS, a context specification and an optional semicolon. Both
    /// spellings of the verb lead to the same remaining steps.
    /// </summary>
    [Antlr.Runtime.GrammarRuleAttribute("execute_as_statement")]
    private void execute_as_statement()
    {
      EnterRule("execute_as_statement", 72);

      try
      {
        try
        {
        	// Exactly one of EXEC or EXECUTE must be the first token. Anything else fails the
        	// decision before any input is consumed.
        	int alt79 = 2;
        	int LA79_1 = input.LA(1);

        	if ((LA79_1 == EXEC))
        	{
        		alt79 = 1;
        	}
        	else if ((LA79_1 == EXECUTE))
        	{
        		alt79 = 2;
        	}
        	else
        	{
        		if ((state.backtracking > 0)) {state.failed = true; return ;}
        		NoViableAltException nvae_d79s0 =
        			new NoViableAltException("", 270, 0, input);

        		throw nvae_d79s0;
        	}

        	switch (alt79)
        	{
        		case 1:
        			{
        				PushFollow(Follow._exec_key_in_execute_as_statement4770);
        				exec_key();
        				PopFollow();
        				if (state.failed) return ;
        			}
        			break;
        		case 2:
        			{
        				PushFollow(Follow._execute_key_in_execute_as_statement4774);
        				execute_key();
        				PopFollow();
        				if (state.failed) return ;
        			}
        			break;
        	}

        	// AS is required right after the verb, and context_specification then reads whose
        	// security context is being switched to.
        	PushFollow(Follow._as_key_in_execute_as_statement4777);
        	as_key();
        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._context_specification_in_execute_as_statement4779);
        	context_specification();
        	PopFollow();
        	if (state.failed) return ;

        	// The trailing semicolon is consumed only when the synpred116 predicate agrees.
        	// Otherwise it is left for the caller.
        	int alt80 = 2;
        	int LA80_1 = input.LA(1);

        	if ((LA80_1 == SEMICOLON))
        	{
        		int LA80_2 = input.LA(2);

        		if ((EvaluatePredicate(synpred116_TransactSQL_fragment)))
        		{
        			alt80 = 1;
        		}
        	}
        	if ((alt80 == 1))
        	{
        		Match(input,SEMICOLON,Follow._SEMICOLON_in_execute_as_statement4786); if (state.failed) return ;
        	}
        }
        catch (RecognitionException re)
        {
        	// Errors are reported and recovered from inside the rule, so a malformed EXECUTE AS
        	// does not propagate an exception to the caller.
        	ReportError(re);
        	Recover(input,re);
        }
      }
      finally
      {
        // This always runs, which balances the EnterRule call even after an early return on
        // state.failed.
        LeaveRule("execute_as_statement", 72);
      }
    }
  }
}
