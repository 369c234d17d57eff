/*
 * Recognises small SQL fragments from the shared token stream `input`, deciding at each step from
 * the next token's type and, for the generic TOUTID type, from its case-insensitive text. Each
 * rule follows the same frame: it pairs enter and trace calls with leave calls in a finally,
 * predicts an alternative, and consumes tokens through Match or sub-rule calls. A
 * RecognitionException is reported and recovered inside the rule, so parsing goes on after a bad
 * fragment. While `state.backtracking` is above zero, a mismatch only sets `state.failed` and
 * returns, so every caller checks that flag after each Match or sub-rule call. Rules such as
 * leading_key accept a plain TOUTID only when its text is a given word, so ordinary identifiers
 * double as soft keywords.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;

using System.Text;using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;using System.Collections.Generic;


using System.CodeDom.Compiler;
public partial class GenericSQLParser : BaseParser
{
#region Rules

// $ANTLR start "squared_escaped_identifier"
// GenericSQLLexer.g:2189:1: squared_escaped_identifier returns [Antlr.Runtime.ParserRuleReturnScope<IToken> ids] : (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+ RSQUARE ( LSQUARE (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+ RSQUARE )* ;
[GrammarRule("squared_escaped_identifier")]
private GenericSQLParser.squared_escaped_identifier_return squared_escaped_identifier()
{
	// The EnterRule and TraceIn calls are balanced by TraceOut and LeaveRule in the finally
	// further down, so they stay paired even when an error is caught or a backtracking failure
	// returns early.
	EnterRule("squared_escaped_identifier", 250);
	TraceIn("squared_escaped_identifier", 250);
	GenericSQLParser.squared_escaped_identifier_return retval = new GenericSQLParser.squared_escaped_identifier_return(this);
	// Start is taken before anything is consumed, so Start through Stop spans exactly the tokens
	// this rule read.
	retval.Start = input.LT(1);

	IToken tok = null;

	// list_tok gathers the content tokens of every bracket segment, in input order and without the
	// brackets themselves.
	List<IToken> list_tok = new List<IToken>();
	// ids starts as an empty scope, so the caller gets a non-null result even after a failure, a
	// recovered error or a backtracking pass; it is replaced only at the end of a real parse.
	retval.ids = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
	try
	{
	DebugEnterRule(GrammarFileName, "squared_escaped_identifier");
	DebugLocation(2189, 1);
	try
	{
	// GenericSQLLexer.g:2191:3: ( (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+ RSQUARE ( LSQUARE (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+ RSQUARE )* )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:2192:5: (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+ RSQUARE ( LSQUARE (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+ RSQUARE )*
	{
	DebugLocation(2192, 5);
	// GenericSQLLexer.g:2192:5: (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+
	int cnt522 = 0;
	// cnt522 counts the consumed content tokens. The loop is one-or-more, so a first token outside
	// the set is an error, while a later one just ends the loop.
	bool loop522 = true;
	try { DebugEnterSubRule(522);
	while (loop522)
	{
		int alt522 = 2;
		try { DebugEnterDecision(522, false);
		int LA522_0 = input.LA(1);

		// The accepted set is the type ranges 4 through RPAREN and S through Z, which the grammar
		// line above describes as any token except ';', '[', ']', space, CR, LF and tab. Any other
		// type keeps alt522 at 2, which ends or fails the loop.
		if ((LA522_0 >= 4 && LA522_0 <= RPAREN) || (LA522_0 >= S && LA522_0 <= Z))
		{
			alt522 = 1;
		}

		} finally { DebugExitDecision(522); }
		switch (alt522)
		{
		case 1:
			DebugEnterAlt(1);
			// GenericSQLLexer.g:2192:6: tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' )
			{
			DebugLocation(2192, 11);
			// tok is read before Consume, so it refers to the token that is about to be consumed
			// and recorded.
			tok=input.LT(1);
			if ((input.LA(1) >= 4 && input.LA(1) <= RPAREN) || (input.LA(1) >= S && input.LA(1) <= Z))
			{
				input.Consume();
				// Consuming a good token clears errorRecovery, so later errors are reported again
				// instead of being suppressed.
				state.errorRecovery=false;state.failed=false;
			}
			else
			{
				// During backtracking no exception is raised: failed is set and retval comes back
				// at once, and the caller must test state.failed.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				DebugRecognitionException(mse);
				throw mse;
			}

			// Tokens are recorded only during real parsing, so a speculative pass leaves list_tok
			// empty and builds no ids.
			if (state.backtracking == 0)
			{
			list_tok.Add(tok);
			}

			}
			break;

		default:
			// Example with tokens a then RSQUARE: the first pass consumes a and cnt522 becomes 1;
			// the second pass sees RSQUARE, takes default and leaves the loop because cnt522 is at
			// least 1. If RSQUARE comes first, cnt522 is 0 and an EarlyExitException is raised
			// instead.
			if (cnt522 >= 1)
			{
				loop522 = false;
				break;
			}

			if (state.backtracking > 0) {state.failed = true; return retval;}
			EarlyExitException eee522 = new EarlyExitException( 522, input );
			DebugRecognitionException(eee522);
			throw eee522;
		}
		cnt522++;
	}

	} finally { DebugExitSubRule(522); }

	DebugLocation(2193, 5);
	// SkipUntilRSQUAREOrEOF runs only outside backtracking, between the content loop and the
	// closing match; the Match below still requires RSQUARE as the next token after it.
	if ( state.backtracking == 0 )
	{
		SkipUntilRSQUAREOrEOF();
	}
	DebugLocation(2194, 5);
	// No opening LSQUARE is matched for the first segment, so the rule is entered with the stream
	// already past it and ends on this closing RSQUARE.
	Match(input,RSQUARE,Follow._RSQUARE_in_squared_escaped_identifier18037); if (state.failed) return retval;
	DebugLocation(2194, 14);
	// GenericSQLLexer.g:2194:14: ( LSQUARE (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+ RSQUARE )*
	bool loop524 = true;
	try { DebugEnterSubRule(524);
	while (loop524)
	{
		int alt524 = 2;
		try
		{
			// Whether another bracket segment follows is decided by the dfa524 predictor, which
			// may look beyond one token. A NoViableAltException from it is passed to the debug
			// hook and rethrown to the outer catch.
			alt524 = dfa524.Predict(input);
		}
		catch (NoViableAltException nvae)
		{
			DebugRecognitionException(nvae);
			throw;
		}
		switch (alt524)
		{
		case 1:
			DebugEnterAlt(1);
			// GenericSQLLexer.g:2194:15: LSQUARE (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+ RSQUARE
			{
			DebugLocation(2194, 22);
			// Each extra segment is LSQUARE, one or more content tokens, then RSQUARE, and its
			// tokens go into the same list_tok. Example: the stream a ] [ b ] leaves list_tok
			// holding a and b.
			Match(input,LSQUARE,Follow._LSQUARE_in_squared_escaped_identifier18048); if (state.failed) return retval;
			DebugLocation(2195, 5);
			// GenericSQLLexer.g:2195:5: (tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' ) )+
			int cnt523 = 0;
			bool loop523 = true;
			try { DebugEnterSubRule(523);
			while (loop523)
			{
				int alt523 = 2;
				try { DebugEnterDecision(523, false);
				int LA523_0 = input.LA(1);

				if ((LA523_0 >= 4 && LA523_0 <= RPAREN) || (LA523_0 >= S && LA523_0 <= Z))
				{
					alt523 = 1;
				}

				} finally { DebugExitDecision(523); }
				switch (alt523)
				{
				case 1:
					DebugEnterAlt(1);
					// GenericSQLLexer.g:2195:6: tok+= ~ (';'| '['| ']'| ' '| '\\r'| '\\n'| '\\t' )
					{
					DebugLocation(2195, 11);
					tok=input.LT(1);
					if ((input.LA(1) >= 4 && input.LA(1) <= RPAREN) || (input.LA(1) >= S && input.LA(1) <= Z))
					{
						input.Consume();
						state.errorRecovery=false;state.failed=false;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						DebugRecognitionException(mse);
						throw mse;
					}

					if (state.backtracking == 0)
					{
					list_tok.Add(tok);
					}

					}
					break;

				default:
					// The same one-or-more rule applies here: an LSQUARE followed directly by
					// RSQUARE raises EarlyExitException rather than producing an empty segment.
					if (cnt523 >= 1)
					{
						loop523 = false;
						break;
					}

					if (state.backtracking > 0) {state.failed = true; return retval;}
					EarlyExitException eee523 = new EarlyExitException( 523, input );
					DebugRecognitionException(eee523);
					throw eee523;
				}
				cnt523++;
			}

			} finally { DebugExitSubRule(523); }

			DebugLocation(2196, 7);
			if ( state.backtracking == 0 )
			{
				// Each extra segment gets the same skip step before its RSQUARE, again only
				// outside backtracking.
				SkipUntilRSQUAREOrEOF();
			}
			DebugLocation(2197, 7);
			Match(input,RSQUARE,Follow._RSQUARE_in_squared_escaped_identifier18066); if (state.failed) return retval;
			}
			break;

		default:
			// Any prediction other than 1 ends the repetition, so zero extra segments is valid.
			loop524 = false;
			break;
		}
	}

	} finally { DebugExitSubRule(524); }


	}

	// Stop is the last consumed token, which is the final RSQUARE when the rule succeeds.
	retval.Stop = input.LT(-1);

	if ( (state.backtracking==0) )
	{
	   // ids is built by GetSingleToken from the content tokens of all segments together. While
	   // backtracking it is skipped, because list_tok is empty then.
	   retval.ids = GetSingleToken(list_tok); 
	}
	}

	catch (RecognitionException re)
	{
		// After ReportError and Recover the method still returns retval normally. If the error
		// came before Stop was set, Stop stays unset and ids stays the empty scope.
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("squared_escaped_identifier", 250);
		LeaveRule("squared_escaped_identifier", 250);
	}
	DebugLocation(2200, 1);
	} finally { DebugExitRule(GrammarFileName, "squared_escaped_identifier"); }
	return retval;

}
// $ANTLR end "squared_escaped_identifier"

// $ANTLR start "columAliasId"
// GenericSQLLexer.g:2202:1: columAliasId : ( sqlID_1 | LEFT | RIGHT | INSERT | ROW | OPTION );
[GrammarRule("columAliasId")]
private Antlr.Runtime.ParserRuleReturnScope<IToken> columAliasId()
{
	EnterRule("columAliasId", 251);
	TraceIn("columAliasId", 251);
	// This rule returns no value of its own; retval only carries Start and Stop, which give the
	// caller the alias token span.
	Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
	retval.Start = input.LT(1);

	try
	{
	DebugEnterRule(GrammarFileName, "columAliasId");
	DebugLocation(2202, 1);
	try
	{
	// GenericSQLLexer.g:2202:13: ( sqlID_1 | LEFT | RIGHT | INSERT | ROW | OPTION )
	int alt525 = 6;
	try { DebugEnterDecision(525, false);
	// One token of lookahead picks the alternative. All the listed token types go to sqlID_1,
	// while LEFT, RIGHT, INSERT, ROW and OPTION are accepted as alias words in their own right.
	// Any other type falls to default.
	switch (input.LA(1))
	{
	case 9:
	case AT:
	case CASE:
	case 24:
	case 32:
	case 35:
	case 42:
	case 43:
	case 45:
	case 52:
	case 63:
	case 65:
	case 103:
	case 121:
	case 124:
	case 132:
	case 156:
	case 178:
	case 188:
	case 189:
	case 190:
	case TOUTID:
	case 192:
	case 204:
	case 207:
	case 236:
		{
		alt525 = 1;
		}
		break;
	case LEFT:
		{
		alt525 = 2;
		}
		break;
	case RIGHT:
		{
		alt525 = 3;
		}
		break;
	case INSERT:
		{
		alt525 = 4;
		}
		break;
	case ROW:
		{
		alt525 = 5;
		}
		break;
	case OPTION:
		{
		alt525 = 6;
		}
		break;
	default:
		{
			// When no alternative fits, backtracking gives a silent failure. Otherwise the
			// NoViableAltException is caught below, reported and recovered, and Stop is never set.
			if (state.backtracking > 0) {state.failed = true; return retval;}
			NoViableAltException nvae525 = new NoViableAltException("", 525, 0, input);
			DebugRecognitionException(nvae525);
			throw nvae525;
		}
	}

	} finally { DebugExitDecision(525); }
	switch (alt525)
	{
	case 1:
		DebugEnterAlt(1);
		// GenericSQLLexer.g:2203:9: sqlID_1
		{
		DebugLocation(2203, 9);
		// PushFollow and PopFollow bracket the sub-rule call, so error recovery inside sqlID_1
		// knows which tokens may follow here; the failed check passes a backtracking failure
		// upward.
		PushFollow(Follow._sqlID_1_in_columAliasId18085);
		sqlID_1();
		PopFollow();
		if (state.failed) return retval;
		}
		break;
	case 2:
		DebugEnterAlt(2);
		// GenericSQLLexer.g:2204:9: LEFT
		{
		DebugLocation(2204, 9);
		Match(input,LEFT,Follow._LEFT_in_columAliasId18091); if (state.failed) return retval;
		}
		break;
	case 3:
		DebugEnterAlt(3);
		// GenericSQLLexer.g:2205:9: RIGHT
		{
		DebugLocation(2205, 9);
		Match(input,RIGHT,Follow._RIGHT_in_columAliasId18093); if (state.failed) return retval;
		}
		break;
	case 4:
		DebugEnterAlt(4);
		// GenericSQLLexer.g:2206:9: INSERT
		{
		DebugLocation(2206, 9);
		Match(input,INSERT,Follow._INSERT_in_columAliasId18095); if (state.failed) return retval;
		}
		break;
	case 5:
		DebugEnterAlt(5);
		// GenericSQLLexer.g:2207:9: ROW
		{
		DebugLocation(2207, 9);
		Match(input,ROW,Follow._ROW_in_columAliasId18097); if (state.failed) return retval;
		}
		break;
	case 6:
		DebugEnterAlt(6);
		// GenericSQLLexer.g:2208:9: OPTION
		{
		DebugLocation(2208, 9);
		Match(input,OPTION,Follow._OPTION_in_columAliasId18099); if (state.failed) return retval;
		}
		break;

	}
	// Stop is set only when one of the six alternatives completed without an exception.
	retval.Stop = input.LT(-1);

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("columAliasId", 251);
		LeaveRule("columAliasId", 251);
	}
	DebugLocation(2209, 1);
	} finally { DebugExitRule(GrammarFileName, "columAliasId"); }
	return retval;

}
// $ANTLR end "columAliasId"

// $ANTLR start "collate_clause"
// GenericSQLLexer.g:2220:1: collate_clause : COLLATE sqlIDEx ;
[GrammarRule("collate_clause")]
private void collate_clause()
{
	EnterRule("collate_clause", 252);
	TraceIn("collate_clause", 252);

	try
	{
	DebugEnterRule(GrammarFileName, "collate_clause");
	DebugLocation(2220, 1);
	try
	{
	// GenericSQLLexer.g:2220:15: ( COLLATE sqlIDEx )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:2220:17: COLLATE sqlIDEx
	{
	DebugLocation(2220, 17);
	// COLLATE must come first, and the collation name is whatever sqlIDEx accepts. If this Match
	// fails while backtracking, the rule returns before sqlIDEx is called.
	Match(input,COLLATE,Follow._COLLATE_in_collate_clause18110); if (state.failed) return;
	DebugLocation(2220, 25);
	PushFollow(Follow._sqlIDEx_in_collate_clause18112);
	sqlIDEx();
	PopFollow();
	if (state.failed) return;

	}

	}

	catch (RecognitionException re)
	{
		// A void rule gives its caller no result, so after an error the caller sees only the
		// reported message and the tokens that Recover skipped.
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("collate_clause", 252);
		LeaveRule("collate_clause", 252);
	}
	DebugLocation(2221, 1);
	} finally { DebugExitRule(GrammarFileName, "collate_clause"); }
	return;

}
// $ANTLR end "collate_clause"

// $ANTLR start "with_option_clause"
// GenericSQLLexer.g:2223:1: with_option_clause : WITH LPAREN ( keepidentity_key | forcescan_key | forceseek_key | keepdefaults_key | holdlock_key | ignore_constraints_key | ignore_triggers_key | nolock_key | NOWAIT | NOLOCK | paglock_key | readcommitted_key | readcommittedlock_key | READPAST | repeatableread_key | rowlock_key | SERIALIZABLE | snapshot_key | tablock_key | tablockx_key | updlock_key | xlock_key )+ RPAREN ;
[GrammarRule("with_option_clause")]
private void with_option_clause()
{
	EnterRule("with_option_clause", 253);
	TraceIn("with_option_clause", 253);

	try
	{
	DebugEnterRule(GrammarFileName, "with_option_clause");
	DebugLocation(2223, 1);
	try
	{
	// GenericSQLLexer.g:2223:20: ( WITH LPAREN ( keepidentity_key | forcescan_key | forceseek_key | keepdefaults_key | holdlock_key | ignore_constraints_key | ignore_triggers_key | nolock_key | NOWAIT | NOLOCK | paglock_key | readcommitted_key | readcommittedlock_key | READPAST | repeatableread_key | rowlock_key | SERIALIZABLE | snapshot_key | tablock_key | tablockx_key | updlock_key | xlock_key )+ RPAREN )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:2224:5: WITH LPAREN ( keepidentity_key | forcescan_key | forceseek_key | keepdefaults_key | holdlock_key | ignore_constraints_key | ignore_triggers_key | nolock_key | NOWAIT | NOLOCK | paglock_key | readcommitted_key | readcommittedlock_key | READPAST | repeatableread_key | rowlock_key | SERIALIZABLE | snapshot_key | tablock_key | tablockx_key | updlock_key | xlock_key )+ RPAREN
	{
	DebugLocation(2224, 5);
	// WITH and then LPAREN must open the clause, in that order, before any hint is tried.
	Match(input,WITH,Follow._WITH_in_with_option_clause18121); if (state.failed) return;
	DebugLocation(2225, 5);
	Match(input,LPAREN,Follow._LPAREN_in_with_option_clause18123); if (state.failed) return;
	DebugLocation(2225, 9);
	// GenericSQLLexer.g:2225:9: ( keepidentity_key | forcescan_key | forceseek_key | keepdefaults_key | holdlock_key | ignore_constraints_key | ignore_triggers_key | nolock_key | NOWAIT | NOLOCK | paglock_key | readcommitted_key | readcommittedlock_key | READPAST | repeatableread_key | rowlock_key | SERIALIZABLE | snapshot_key | tablock_key | tablockx_key | updlock_key | xlock_key )+
	int cnt526 = 0;
	bool loop526 = true;
	try { DebugEnterSubRule(526);
	while (loop526)
	{
		// alt526 starts at 23, a value no case handles, so a token that matches no hint falls to
		// default.
		int alt526 = 23;
		try { DebugEnterDecision(526, false);
		int LA526_0 = input.LA(1);

		// Most hints arrive as the generic TOUTID type and are told apart only by case-insensitive
		// text, so NoLock and nolock match alike. A TOUTID whose text is not in this list keeps
		// alt 23.
		if ((LA526_0 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepdefaults") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommittedlock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forceseek") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_constraints") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "paglock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "updlock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablockx") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowlock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nolock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommitted") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xlock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "holdlock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forcescan") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "repeatableread") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepidentity") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_triggers")))
		{
			int LA526_1 = input.LA(2);

			// Whole-text comparison keeps prefixes apart: tablock and tablockx, or readcommitted
			// and readcommittedlock, can never be confused. Example: text TabLockX fails the
			// tablock test and selects 20.
			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepidentity")))
			{
				alt526 = 1;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forcescan")))
			{
				alt526 = 2;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forceseek")))
			{
				alt526 = 3;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepdefaults")))
			{
				alt526 = 4;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "holdlock")))
			{
				alt526 = 5;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_constraints")))
			{
				alt526 = 6;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_triggers")))
			{
				alt526 = 7;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nolock")))
			{
				alt526 = 8;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "paglock")))
			{
				alt526 = 11;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommitted")))
			{
				alt526 = 12;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommittedlock")))
			{
				alt526 = 13;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "repeatableread")))
			{
				alt526 = 15;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowlock")))
			{
				alt526 = 16;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot")))
			{
				alt526 = 18;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablock")))
			{
				alt526 = 19;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablockx")))
			{
				alt526 = 20;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "updlock")))
			{
				alt526 = 21;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xlock")))
			{
				alt526 = 22;
			}
		}
		else if ((LA526_0 == NOWAIT))
		{
			alt526 = 9;
		}
		else if ((LA526_0 == NOLOCK))
		{
			alt526 = 10;
		}
		else if ((LA526_0 == READPAST))
		{
			alt526 = 14;
		}
		else if ((LA526_0 == SERIALIZABLE))
		{
			alt526 = 17;
		}

		} finally { DebugExitDecision(526); }
		switch (alt526)
		{
		case 1:
			DebugEnterAlt(1);
			// GenericSQLLexer.g:2225:10: keepidentity_key
			{
			DebugLocation(2225, 10);
			PushFollow(Follow._keepidentity_key_in_with_option_clause18126);
			// Each sub-rule call consumes the hint token. The failed check ends the clause at once
			// if the call failed while backtracking.
			keepidentity_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 2:
			DebugEnterAlt(2);
			// GenericSQLLexer.g:2226:7: forcescan_key
			{
			DebugLocation(2226, 7);
			PushFollow(Follow._forcescan_key_in_with_option_clause18134);
			forcescan_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 3:
			DebugEnterAlt(3);
			// GenericSQLLexer.g:2227:7: forceseek_key
			{
			DebugLocation(2227, 7);
			PushFollow(Follow._forceseek_key_in_with_option_clause18139);
			forceseek_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 4:
			DebugEnterAlt(4);
			// GenericSQLLexer.g:2228:7: keepdefaults_key
			{
			DebugLocation(2228, 7);
			PushFollow(Follow._keepdefaults_key_in_with_option_clause18145);
			keepdefaults_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 5:
			DebugEnterAlt(5);
			// GenericSQLLexer.g:2229:7: holdlock_key
			{
			DebugLocation(2229, 7);
			PushFollow(Follow._holdlock_key_in_with_option_clause18154);
			holdlock_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 6:
			DebugEnterAlt(6);
			// GenericSQLLexer.g:2230:7: ignore_constraints_key
			{
			DebugLocation(2230, 7);
			PushFollow(Follow._ignore_constraints_key_in_with_option_clause18163);
			ignore_constraints_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 7:
			DebugEnterAlt(7);
			// GenericSQLLexer.g:2231:7: ignore_triggers_key
			{
			DebugLocation(2231, 7);
			PushFollow(Follow._ignore_triggers_key_in_with_option_clause18172);
			ignore_triggers_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 8:
			DebugEnterAlt(8);
			// GenericSQLLexer.g:2232:7: nolock_key
			{
			DebugLocation(2232, 7);
			PushFollow(Follow._nolock_key_in_with_option_clause18181);
			nolock_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 9:
			DebugEnterAlt(9);
			// GenericSQLLexer.g:2233:7: NOWAIT
			{
			DebugLocation(2233, 7);
			Match(input,NOWAIT,Follow._NOWAIT_in_with_option_clause18190); if (state.failed) return;
			}
			break;
		case 10:
			DebugEnterAlt(10);
			// GenericSQLLexer.g:2234:7: NOLOCK
			{
			DebugLocation(2234, 7);
			Match(input,NOLOCK,Follow._NOLOCK_in_with_option_clause18198); if (state.failed) return;
			}
			break;
		case 11:
			DebugEnterAlt(11);
			// GenericSQLLexer.g:2235:7: paglock_key
			{
			DebugLocation(2235, 7);
			PushFollow(Follow._paglock_key_in_with_option_clause18204);
			paglock_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 12:
			DebugEnterAlt(12);
			// GenericSQLLexer.g:2236:7: readcommitted_key
			{
			DebugLocation(2236, 7);
			PushFollow(Follow._readcommitted_key_in_with_option_clause18213);
			readcommitted_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 13:
			DebugEnterAlt(13);
			// GenericSQLLexer.g:2237:7: readcommittedlock_key
			{
			DebugLocation(2237, 7);
			PushFollow(Follow._readcommittedlock_key_in_with_option_clause18222);
			readcommittedlock_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 14:
			DebugEnterAlt(14);
			// GenericSQLLexer.g:2238:7: READPAST
			{
			DebugLocation(2238, 7);
			Match(input,READPAST,Follow._READPAST_in_with_option_clause18231); if (state.failed) return;
			}
			break;
		case 15:
			DebugEnterAlt(15);
			// GenericSQLLexer.g:2239:7: repeatableread_key
			{
			DebugLocation(2239, 7);
			PushFollow(Follow._repeatableread_key_in_with_option_clause18240);
			repeatableread_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 16:
			DebugEnterAlt(16);
			// GenericSQLLexer.g:2240:7: rowlock_key
			{
			DebugLocation(2240, 7);
			PushFollow(Follow._rowlock_key_in_with_option_clause18249);
			rowlock_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 17:
			DebugEnterAlt(17);
			// GenericSQLLexer.g:2241:7: SERIALIZABLE
			{
			DebugLocation(2241, 7);
			Match(input,SERIALIZABLE,Follow._SERIALIZABLE_in_with_option_clause18258); if (state.failed) return;
			}
			break;
		case 18:
			DebugEnterAlt(18);
			// GenericSQLLexer.g:2242:7: snapshot_key
			{
			DebugLocation(2242, 7);
			PushFollow(Follow._snapshot_key_in_with_option_clause18267);
			snapshot_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 19:
			DebugEnterAlt(19);
			// GenericSQLLexer.g:2243:7: tablock_key
			{
			DebugLocation(2243, 7);
			PushFollow(Follow._tablock_key_in_with_option_clause18276);
			tablock_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 20:
			DebugEnterAlt(20);
			// GenericSQLLexer.g:2244:7: tablockx_key
			{
			DebugLocation(2244, 7);
			PushFollow(Follow._tablockx_key_in_with_option_clause18285);
			tablockx_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 21:
			DebugEnterAlt(21);
			// GenericSQLLexer.g:2245:7: updlock_key
			{
			DebugLocation(2245, 7);
			PushFollow(Follow._updlock_key_in_with_option_clause18294);
			updlock_key();
			PopFollow();
			if (state.failed) return;
			}
			break;
		case 22:
			DebugEnterAlt(22);
			// GenericSQLLexer.g:2246:7: xlock_key
			{
			DebugLocation(2246, 7);
			PushFollow(Follow._xlock_key_in_with_option_clause18303);
			xlock_key();
			PopFollow();
			if (state.failed) return;
			}
			break;

		default:
			// Example: WITH ( NOLOCK ROWLOCK ) brings cnt526 to 2, then RPAREN gives alt 23 and
			// the loop ends. WITH ( ) leaves the count at 0 and raises EarlyExitException.
			if (cnt526 >= 1)
			{
				loop526 = false;
				break;
			}

			if (state.backtracking > 0) {state.failed = true; return;}
			EarlyExitException eee526 = new EarlyExitException( 526, input );
			DebugRecognitionException(eee526);
			throw eee526;
		}
		cnt526++;
	}

	} finally { DebugExitSubRule(526); }

	DebugLocation(2247, 5);
	// RPAREN must follow the last hint, so a token that is neither a hint nor RPAREN ends the loop
	// and then fails here.
	Match(input,RPAREN,Follow._RPAREN_in_with_option_clause18307); if (state.failed) return;

	}

	}

	catch (RecognitionException re)
	{
		// The error is reported and the stream resynchronised here, so a bad hint list does not
		// stop the parse that contains it.
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("with_option_clause", 253);
		LeaveRule("with_option_clause", 253);
	}
	DebugLocation(2248, 1);
	} finally { DebugExitRule(GrammarFileName, "with_option_clause"); }
	return;

}
// $ANTLR end "with_option_clause"

// $ANTLR start "intervals_clause"
// GenericSQLLexer.g:2250:1: intervals_clause : ( year_key | month_key | day_key | hour_key | minute_key | second_key );
[GrammarRule("intervals_clause")]
private void intervals_clause()
{
	EnterRule("intervals_clause", 254);
	TraceIn("intervals_clause", 254);

	try
	{
	DebugEnterRule(GrammarFileName, "intervals_clause");
	DebugLocation(2250, 1);
	try
	{
	// GenericSQLLexer.g:2250:19: ( year_key | month_key | day_key | hour_key | minute_key | second_key )
	int alt527 = 6;
	try { DebugEnterDecision(527, false);
	int LA527_0 = input.LA(1);

	// Only a TOUTID spelled year, month, day, hour, minute or second, in any case, gets past this
	// test. The inner chain then maps the word to its alternative; for example, Minute selects 5
	// and calls minute_key.
	if ((LA527_0 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second")))
	{
		int LA527_1 = input.LA(2);

		if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year")))
		{
			alt527 = 1;
		}
		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month")))
		{
			alt527 = 2;
		}
		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day")))
		{
			alt527 = 3;
		}
		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour")))
		{
			alt527 = 4;
		}
		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute")))
		{
			alt527 = 5;
		}
		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second")))
		{
			alt527 = 6;
		}
		else
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			NoViableAltException nvae527 = new NoViableAltException("", 527, 1, input);
			DebugRecognitionException(nvae527);
			throw nvae527;
		}
	}
	else
	{
		// Any other token, including a TOUTID with other text, raises NoViableAltException, or
		// gives a silent failure during backtracking.
		if (state.backtracking > 0) {state.failed = true; return;}
		NoViableAltException nvae527 = new NoViableAltException("", 527, 0, input);
		DebugRecognitionException(nvae527);
		throw nvae527;
	}
	} finally { DebugExitDecision(527); }
	switch (alt527)
	{
	case 1:
		DebugEnterAlt(1);
		// GenericSQLLexer.g:2251:6: year_key
		{
		DebugLocation(2251, 6);
		PushFollow(Follow._year_key_in_intervals_clause18316);
		year_key();
		PopFollow();
		if (state.failed) return;
		}
		break;
	case 2:
		DebugEnterAlt(2);
		// GenericSQLLexer.g:2252:8: month_key
		{
		DebugLocation(2252, 8);
		PushFollow(Follow._month_key_in_intervals_clause18320);
		month_key();
		PopFollow();
		if (state.failed) return;
		}
		break;
	case 3:
		DebugEnterAlt(3);
		// GenericSQLLexer.g:2253:8: day_key
		{
		DebugLocation(2253, 8);
		PushFollow(Follow._day_key_in_intervals_clause18324);
		day_key();
		PopFollow();
		if (state.failed) return;
		}
		break;
	case 4:
		DebugEnterAlt(4);
		// GenericSQLLexer.g:2254:8: hour_key
		{
		DebugLocation(2254, 8);
		PushFollow(Follow._hour_key_in_intervals_clause18328);
		hour_key();
		PopFollow();
		if (state.failed) return;
		}
		break;
	case 5:
		DebugEnterAlt(5);
		// GenericSQLLexer.g:2255:8: minute_key
		{
		DebugLocation(2255, 8);
		PushFollow(Follow._minute_key_in_intervals_clause18332);
		minute_key();
		PopFollow();
		if (state.failed) return;
		}
		break;
	case 6:
		DebugEnterAlt(6);
		// GenericSQLLexer.g:2256:8: second_key
		{
		DebugLocation(2256, 8);
		PushFollow(Follow._second_key_in_intervals_clause18336);
		second_key();
		PopFollow();
		if (state.failed) return;
		}
		break;

	}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("intervals_clause", 254);
		LeaveRule("intervals_clause", 254);
	}
	DebugLocation(2257, 1);
	} finally { DebugExitRule(GrammarFileName, "intervals_clause"); }
	return;

}
// $ANTLR end "intervals_clause"

// $ANTLR start "offset_key"
// GenericSQLLexer.g:4592:1: offset_key : OFFSET ;
[GrammarRule("offset_key")]
private void offset_key()
{
	EnterRule("offset_key", 255);
	TraceIn("offset_key", 255);

	try
	{
	DebugEnterRule(GrammarFileName, "offset_key");
	DebugLocation(4592, 1);
	try
	{
	// GenericSQLLexer.g:4592:11: ( OFFSET )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:4592:13: OFFSET
	{
	DebugLocation(4592, 13);
	// OFFSET has its own token type, so this rule matches by type alone, unlike the text-tested
	// keyword rules below.
	Match(input,OFFSET,Follow._OFFSET_in_offset_key21363); if (state.failed) return;

	}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("offset_key", 255);
		LeaveRule("offset_key", 255);
	}
	DebugLocation(4593, 1);
	} finally { DebugExitRule(GrammarFileName, "offset_key"); }
	return;

}
// $ANTLR end "offset_key"

// $ANTLR start "leading_key"
// GenericSQLLexer.g:4643:1: leading_key : { input.LT(1).getText().equalsIgnoreCase(\"leading\") }? TOUTID ;
[GrammarRule("leading_key")]
private void leading_key()
{
	EnterRule("leading_key", 256);
	TraceIn("leading_key", 256);

	try
	{
	DebugEnterRule(GrammarFileName, "leading_key");
	DebugLocation(4643, 1);
	try
	{
	// GenericSQLLexer.g:4643:12: ({ input.LT(1).getText().equalsIgnoreCase(\"leading\") }? TOUTID )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:4643:14: { input.LT(1).getText().equalsIgnoreCase(\"leading\") }? TOUTID
	{
	DebugLocation(4643, 14);
	// The text test runs before the type check. A token spelled leading in any case passes it, and
	// Match then still requires type TOUTID. Any other spelling raises FailedPredicateException,
	// which is caught below and reported, or fails silently while backtracking.
	if (!(input.LT(1).getText().equalsIgnoreCase("leading")))
	{
	    if (state.backtracking > 0) {state.failed = true; return;}
	    throw new FailedPredicateException(input, "leading_key", "input.LT(1).getText().equalsIgnoreCase(\"leading\")");
	}
	DebugLocation(4643, 66);
	Match(input,TOUTID,Follow._TOUTID_in_leading_key21436); if (state.failed) return;

	}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		// Recover resynchronises after either a failed predicate or a mismatched token type, and
		// the rule returns normally.
		Recover(input,re);
	}
	finally
	{
		TraceOut("leading_key", 256);
		LeaveRule("leading_key", 256);
	}
	DebugLocation(4644, 1);
	} finally { DebugExitRule(GrammarFileName, "leading_key"); }
	return;

}
// $ANTLR end "leading_key"

// $ANTLR start "trailing_key"
// GenericSQLLexer.g:4646:1: trailing_key : { input.LT(1).getText().equalsIgnoreCase(\"trailing\") }? TOUTID ;
[GrammarRule("trailing_key")]
private void trailing_key()
{
	EnterRule("trailing_key", 257);
	TraceIn("trailing_key", 257);

	try
	{
	DebugEnterRule(GrammarFileName, "trailing_key");
	DebugLocation(4646, 1);
	try
	{
	// GenericSQLLexer.g:4646:13: ({ input.LT(1).getText().equalsIgnoreCase(\"trailing\") }? TOUTID )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:4646:15: { input.LT(1).getText().equalsIgnoreCase(\"trailing\") }? TOUTID
	{
	DebugLocation(4646, 15);
	// This is the same text-then-type pattern as leading_key: TRAILING as a TOUTID passes, and
	// leading fails the predicate.
	if (!(input.LT(1).getText().equalsIgnoreCase("trailing")))
	{
	    if (state.backtracking > 0) {state.failed = true; return;}
	    throw new FailedPredicateException(input, "trailing_key", "input.LT(1).getText().equalsIgnoreCase(\"trailing\")");
	}
	DebugLocation(4646, 68);
	Match(input,TOUTID,Follow._TOUTID_in_trailing_key21447); if (state.failed) return;

	}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("trailing_key", 257);
		LeaveRule("trailing_key", 257);
	}
	DebugLocation(4647, 1);
	} finally { DebugExitRule(GrammarFileName, "trailing_key"); }
	return;

}
// $ANTLR end "trailing_key"

// $ANTLR start "both_key"
// GenericSQLLexer.g:4649:1: both_key : { input.LT(1).getText().equalsIgnoreCase(\"both\") }? TOUTID ;
[GrammarRule("both_key")]
private void both_key()
{
	EnterRule("both_key", 258);
	TraceIn("both_key", 258);

	try
	{
	DebugEnterRule(GrammarFileName, "both_key");
	DebugLocation(4649, 1);
	try
	{
	// GenericSQLLexer.g:4649:10: ({ input.LT(1).getText().equalsIgnoreCase(\"both\") }? TOUTID )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:4649:12: { input.LT(1).getText().equalsIgnoreCase(\"both\") }? TOUTID
	{
	DebugLocation(4649, 12);
	// The word both is matched the same way, so it stays usable as an ordinary identifier wherever
	// this rule is not called.
	if (!(input.LT(1).getText().equalsIgnoreCase("both")))
	{
	    if (state.backtracking > 0) {state.failed = true; return;}
	    throw new FailedPredicateException(input, "both_key", "input.LT(1).getText().equalsIgnoreCase(\"both\")");
	}
	DebugLocation(4649, 62);
	Match(input,TOUTID,Follow._TOUTID_in_both_key21458); if (state.failed) return;

	}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("both_key", 258);
		LeaveRule("both_key", 258);
	}
	DebugLocation(4650, 1);
	} finally { DebugExitRule(GrammarFileName, "both_key"); }
	return;

}
// $ANTLR end "both_key"

// $ANTLR start "fetch_key"
// GenericSQLLexer.g:4652:1: fetch_key : FETCH ;
[GrammarRule("fetch_key")]
private void fetch_key()
{
	EnterRule("fetch_key", 259);
	TraceIn("fetch_key", 259);

	try
	{
	DebugEnterRule(GrammarFileName, "fetch_key");
	DebugLocation(4652, 1);
	try
	{
	// GenericSQLLexer.g:4652:10: ( FETCH )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:4652:12: FETCH
	{
	DebugLocation(4652, 12);
	// Like offset_key, this relies on the dedicated FETCH token type rather than on text.
	Match(input,FETCH,Follow._FETCH_in_fetch_key21467); if (state.failed) return;

	}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("fetch_key", 259);
		LeaveRule("fetch_key", 259);
	}
	DebugLocation(4653, 1);
	} finally { DebugExitRule(GrammarFileName, "fetch_key"); }
	return;

}
// $ANTLR end "fetch_key"

// $ANTLR start "ties_key"
// GenericSQLLexer.g:4655:1: ties_key : { input.LT(1).getText().equalsIgnoreCase(\"ties\") }? TOUTID ;
[GrammarRule("ties_key")]
private void ties_key()
{
	EnterRule("ties_key", 260);
	TraceIn("ties_key", 260);

	try
	{
	DebugEnterRule(GrammarFileName, "ties_key");
	DebugLocation(4655, 1);
	try
	{
	// GenericSQLLexer.g:4655:10: ({ input.LT(1).getText().equalsIgnoreCase(\"ties\") }? TOUTID )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:4655:12: { input.LT(1).getText().equalsIgnoreCase(\"ties\") }? TOUTID
	{
	DebugLocation(4655, 12);
	// The text test is case-insensitive, so TIES, Ties and ties all pass, provided the token is
	// also of type TOUTID.
	if (!(input.LT(1).getText().equalsIgnoreCase("ties")))
	{
	    if (state.backtracking > 0) {state.failed = true; return;}
	    throw new FailedPredicateException(input, "ties_key", "input.LT(1).getText().equalsIgnoreCase(\"ties\")");
	}
	DebugLocation(4655, 62);
	Match(input,TOUTID,Follow._TOUTID_in_ties_key21477); if (state.failed) return;

	}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("ties_key", 260);
		LeaveRule("ties_key", 260);
	}
	DebugLocation(4656, 1);
	} finally { DebugExitRule(GrammarFileName, "ties_key"); }
	return;

}
// $ANTLR end "ties_key"

// $ANTLR start "percent_key"
// GenericSQLLexer.g:4658:1: percent_key : { input.LT(1).getText().equalsIgnoreCase(\"percent\") }? TOUTID ;
[GrammarRule("percent_key")]
private void percent_key()
{
	EnterRule("percent_key", 261);
	TraceIn("percent_key", 261);

	try
	{
	DebugEnterRule(GrammarFileName, "percent_key");
	DebugLocation(4658, 1);
	try
	{
	// GenericSQLLexer.g:4658:13: ({ input.LT(1).getText().equalsIgnoreCase(\"percent\") }? TOUTID )
	DebugEnterAlt(1);
	// GenericSQLLexer.g:4658:15: { input.LT(1).getText().equalsIgnoreCase(\"percent\") }? TOUTID
	{
	DebugLocation(4658, 15);
	// A token spelled percent passes only as a TOUTID; the same spelling under any other token
	// type passes the text test but then fails in Match.
	if (!(input.LT(1).getText().equalsIgnoreCase("percent")))
	{
	    if (state.backtracking > 0) {state.failed = true; return;}
	    throw new FailedPredicateException(input, "percent_key", "input.LT(1).getText().equalsIgnoreCase(\"percent\")");
	}
	DebugLocation(4658, 67);
	Match(input,TOUTID,Follow._TOUTID_in_percent_key21488); if (state.failed) return;

	}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("percent_key", 261);
		LeaveRule("percent_key", 261);
	}
	DebugLocation(4659, 1);
	} finally { DebugExitRule(GrammarFileName, "percent_key"); }
	return;

}
// $ANTLR end "percent_key"

#endregion Rules


}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars 
