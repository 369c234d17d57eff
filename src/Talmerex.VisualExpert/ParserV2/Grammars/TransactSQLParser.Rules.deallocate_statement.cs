/*
 * Recognizes a T-SQL DEALLOCATE statement as one rule of the partial TransactSQLParser. After the
 * deallocate keyword, it uses one token of lookahead to choose between a cursor name, optionally
 * preceded by the word GLOBAL, and a variable token. It then optionally consumes a trailing
 * semicolon. Each sub-rule call is followed by a state.failed check, so a failure during
 * backtracking unwinds by returning instead of throwing. Cursor and cursor-variable links are
 * recorded only when not backtracking, so speculative parses leave no side effects.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
  using Antlr.Runtime;
  using Hashtable = System.Collections.Hashtable;
  using IToken = Antlr.Runtime.IToken;
  using IDictionary = System.Collections.IDictionary;

  /// <summary>
  /// This class is generated using ANTLR, please do not update this file manually.
  /// </summary>
  public partial class TransactSQLParser : BaseParser
  {

    [GrammarRule("deallocate_statement")]
    private void deallocate_statement()
    {
      // EnterRule and TraceIn are paired with TraceOut and LeaveRule in the finally block, using
      // the same rule name and index 105. This keeps them balanced on every exit path, including
      // early returns.
      EnterRule("deallocate_statement", 105);
      TraceIn("deallocate_statement", 105);
      IToken Variable221 = null;
      ParserRuleReturnScope<IToken> cursor_name222 = default(ParserRuleReturnScope<IToken>);
      try
      {
      	// Src/VisualExpertAntlr3/grammars/TransactSQL.g:2042:2: ( deallocate_key ( ( global_key )? cursor_name | Variable ) ( SEMICOLON )? )
      	DebugEnterAlt(1);
      	// Src/VisualExpertAntlr3/grammars/TransactSQL.g:2043:2: deallocate_key ( ( global_key )? cursor_name | Variable ) ( SEMICOLON )?
      	{
      		DebugLocation(2043, 2);
      		// Pushing the follow set before calling deallocate_key and popping it afterwards keeps
      		// the follow stack balanced. Error recovery relies on that stack to decide which
      		// tokens may resume parsing.
      		PushFollow(Follow._deallocate_key_in_deallocate_statement8409);
      		deallocate_key();
      		PopFollow();
      		if (state.failed) return ;
      		DebugLocation(2044, 2);
      		int alt326 = 2;
      		try { DebugEnterDecision(326, false);
      		int LA326_0 = input.LA(1);
      		// Alternative 1 is chosen when the next token is one of the kinds that can begin a
      		// cursor name or the GLOBAL word. A Variable token picks alternative 2, and any other
      		// token has no viable alternative.
      		if ((LA326_0 == 15 || LA326_0 == 18 || LA326_0 == 20 || LA326_0 == 34 || LA326_0 == 38 || LA326_0 == 43 || LA326_0 == 46 || LA326_0 == 68 || (LA326_0 >= EXPAND && LA326_0 <= EXPLICIT) || (LA326_0 >= FAST && LA326_0 <= FASTFIRSTROW) || LA326_0 == 85 || LA326_0 == 125 || LA326_0 == 130 || (LA326_0 >= IDENTITY && LA326_0 <= IDENTITYCOL) || LA326_0 == IO || (LA326_0 >= KEEP && LA326_0 <= KEEPFIXED) || LA326_0 == LOOP || (LA326_0 >= MATCHED && LA326_0 <= MERGE) || LA326_0 == 172 || LA326_0 == 174 || LA326_0 == NonQuotedIdentifier || LA326_0 == 194 || LA326_0 == 196 || LA326_0 == 206 || LA326_0 == 209 || LA326_0 == 213 || LA326_0 == 215 || (LA326_0 >= REFERENCES && LA326_0 <= REPEATABLEREAD) || LA326_0 == ROBUST || (LA326_0 >= ROLLUP && LA326_0 <= ROWLOCK) || LA326_0 == 237 || LA326_0 == 244 || (LA326_0 >= TABLOCK && LA326_0 <= TARGET) || LA326_0 == 255 || LA326_0 == 270 || LA326_0 == 272 || (LA326_0 >= VIEW && LA326_0 <= VIEWS) || (LA326_0 >= XLOCK && LA326_0 <= XMLDATA)))
      		{
      			alt326 = 1;
      		}
      		else if ((LA326_0 == Variable))
      		{
      			alt326 = 2;
      		}
      		else
      		{
      			// With no viable alternative, a backtracking parse only marks failure and returns,
      			// so the caller can try another path. Otherwise the exception is raised and
      			// handled by the catch block below.
      			if (state.backtracking > 0) {state.failed = true; return ;}
      			NoViableAltException nvae_d326s0 =
      				new NoViableAltException("", 326, 0, input);

      			DebugRecognitionException(nvae_d326s0);
      			throw nvae_d326s0;
      		}
      		} finally { DebugExitDecision(326); }
      		switch (alt326)
      		{
      		case 1:
      			DebugEnterAlt(1);
      			// Src/VisualExpertAntlr3/grammars/TransactSQL.g:2045:4: ( global_key )? cursor_name
      			{
      				DebugLocation(2045, 4);
      				// Src/VisualExpertAntlr3/grammars/TransactSQL.g:2045:4: ( global_key )?
      				int alt325 = 2;
      				try { DebugEnterSubRule(325);
      				try { DebugEnterDecision(325, false);
      				int LA325_0 = input.LA(1);
      				// GLOBAL is taken as the keyword only when the first token is a non-quoted
      				// identifier whose text is "global" ignoring case, and the second token can
      				// begin a cursor name. For example, "DEALLOCATE GLOBAL c1" consumes GLOBAL and
      				// then c1. "DEALLOCATE global;" leaves alt325 at 2 and parses "global" itself
      				// as the cursor name.
      				if ((LA325_0 == NonQuotedIdentifier))
      				{
      					int LA325_1 = input.LA(2);
      					if ((LA325_1 == NonQuotedIdentifier))
      					{
      						int LA325_5 = input.LA(3);
      						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")))
      						{
      							alt325 = 1;
      						}
      					}
      					else if ((LA325_1 == IDENTITY))
      					{
      						int LA325_6 = input.LA(3);
      						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")))
      						{
      							alt325 = 1;
      						}
      					}
      					else if ((LA325_1 == IDENTITYCOL))
      					{
      						int LA325_7 = input.LA(3);
      						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")))
      						{
      							alt325 = 1;
      						}
      					}
      					else if ((LA325_1 == 228))
      					{
      						int LA325_8 = input.LA(3);
      						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")))
      						{
      							alt325 = 1;
      						}
      					}
      					else if ((LA325_1 == MERGE))
      					{
      						int LA325_9 = input.LA(3);
      						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")))
      						{
      							alt325 = 1;
      						}
      					}
      					else if ((LA325_1 == 125))
      					{
      						int LA325_10 = input.LA(3);
      						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")))
      						{
      							alt325 = 1;
      						}
      					}
      					else if ((LA325_1 == 206))
      					{
      						int LA325_11 = input.LA(3);
      						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")))
      						{
      							alt325 = 1;
      						}
      					}
      					else if ((LA325_1 == 15 || LA325_1 == 18 || LA325_1 == 20 || LA325_1 == 34 || LA325_1 == 38 || LA325_1 == 43 || LA325_1 == 46 || LA325_1 == 68 || (LA325_1 >= EXPAND && LA325_1 <= EXPLICIT) || (LA325_1 >= FAST && LA325_1 <= FASTFIRSTROW) || LA325_1 == 85 || LA325_1 == 130 || LA325_1 == IO || (LA325_1 >= KEEP && LA325_1 <= KEEPFIXED) || LA325_1 == LOOP || LA325_1 == MATCHED || LA325_1 == 165 || LA325_1 == 172 || LA325_1 == 174 || LA325_1 == 194 || LA325_1 == 196 || LA325_1 == 209 || LA325_1 == 213 || LA325_1 == 215 || (LA325_1 >= REFERENCES && LA325_1 <= REPEATABLEREAD) || LA325_1 == ROBUST || LA325_1 == ROLLUP || LA325_1 == ROWLOCK || LA325_1 == 237 || LA325_1 == 244 || (LA325_1 >= TABLOCK && LA325_1 <= TARGET) || LA325_1 == 255 || LA325_1 == 270 || LA325_1 == 272 || (LA325_1 >= VIEW && LA325_1 <= VIEWS) || (LA325_1 >= XLOCK && LA325_1 <= XMLDATA)))
      					{
      						int LA325_12 = input.LA(3);
      						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")))
      						{
      							alt325 = 1;
      						}
      					}
      				}
      				} finally { DebugExitDecision(325); }
      				switch (alt325)
      				{
      					case 1:
      						DebugEnterAlt(1);
      						// Src/VisualExpertAntlr3/grammars/TransactSQL.g:0:0: global_key
      						{
      							DebugLocation(4140, 16);
      							PushFollow(Follow._global_key_in_deallocate_statement8414);
      							global_key();
      							PopFollow();
      							if (state.failed) return ;

      						}
      						break;

      				}
      				} finally { DebugExitSubRule(325); }

      				DebugLocation(2047, 5);
      				// The cursor name is parsed whether or not GLOBAL was consumed. Its return
      				// scope is kept so the link can be built from the matched tokens.
      				PushFollow(Follow._cursor_name_in_deallocate_statement8420);
      				cursor_name222 = cursor_name();
      				PopFollow();
      				if (state.failed) return ;
      				DebugLocation(2048, 5);
      				// The cursor link is recorded only outside backtracking, so a speculative
      				// parse of the same tokens does not add it a second time.
      				if ( (state.backtracking == 0) )
      				{

      				  		            CreateAndAddCursorLink(cursor_name222);
      				  		
      				}

      			}
      			break;
      		case 2:
      			DebugEnterAlt(2);
      			// Src/VisualExpertAntlr3/grammars/TransactSQL.g:2055:4: Variable
      			{
      				DebugLocation(2055, 4);
      				// Match returns the consumed token, which is kept so it can be passed to the
      				// cursor variable link. If matching fails while backtracking, the rule returns
      				// at once.
      				Variable221=(IToken)Match(input,Variable,Follow._Variable_in_deallocate_statement8428); if (state.failed) return ;
      				DebugLocation(2056, 3);
      				if ( (state.backtracking == 0) )
      				{

      				   		            CreateAndAddCursorVariableLink(Variable221);
      				   
      				}

      			}
      			break;

      		}

      		DebugLocation(2060, 2);
      		// Src/VisualExpertAntlr3/grammars/TransactSQL.g:2060:4: ( SEMICOLON )?
      		int alt327 = 2;
      		try { DebugEnterSubRule(327);
      		try { DebugEnterDecision(327, false);
      		int LA327_0 = input.LA(1);
      		// The semicolon is consumed here only if it is the next token and the syntactic
      		// predicate succeeds. Otherwise it is left in the input for whatever rule follows this
      		// statement.
      		if ((LA327_0 == SEMICOLON))
      		{
      			int LA327_1 = input.LA(2);
      			if ((EvaluatePredicate(synpred295_TransactSQL_fragment)))
      			{
      				alt327 = 1;
      			}
      		}
      		} finally { DebugExitDecision(327); }
      		switch (alt327)
      		{
      			case 1:
      				DebugEnterAlt(1);
      				// Src/VisualExpertAntlr3/grammars/TransactSQL.g:0:0: SEMICOLON
      				{
      					DebugLocation(4140, 16);
      					Match(input,SEMICOLON,Follow._SEMICOLON_in_deallocate_statement8437); if (state.failed) return ;

      				}
      				break;

      		}
      		} finally { DebugExitSubRule(327); }


      	}

      }
      catch (RecognitionException re)
      {
          // Recognition errors land here: the error is reported and Recover skips input so that
          // parsing of later statements can continue. The rule then returns normally, so callers
          // never see the exception.
          ReportError(re);
          Recover(input,re);
      }
      finally
      {
      		TraceOut("deallocate_statement", 105);
      		LeaveRule("deallocate_statement", 105);
      }
     
      // This final debug location marks the end of the rule and runs after the finally block on a
      // normal or recovered exit. Early returns on state.failed skip it.
      DebugLocation(2062, 1);
    }
  }
}
