/*
 * Recognizes the TABLESAMPLE clause, table hints and a few one-token wrapper rules of a
 * Transact-SQL parser by consuming tokens from input, without returning any value.
 * tablesample_clause calls sample_number and repeat_seed, table_hint calls index_value and
 * index_column_name, and those wrappers and variable each delegate to numeric_literal or
 * identifier. Every rule brackets its work with EnterRule/LeaveRule and picks alternatives by
 * peeking with input.LA. All rules share the parser's state object: while state.backtracking is
 * above zero a mismatch only sets state.failed and returns, otherwise a RecognitionException is
 * thrown and the rule's own catch reports it and recovers.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;


using Antlr.Runtime.Tree;

public partial class transactSqlServerParser : BaseParser
{
	/// <summary>
	/// Token type codes that the decisions below compare against input.LA results; each value must
	/// equal the type the token stream assigns to that keyword or symbol, or the branch testing it
	/// is never taken.
	/// </summary>
	public const int ANY = 10;
	public const int ASC = 13;
	public const int AT_Sign = 14;
	public const int Ampersand = 15;
	public const int B = 17;
	public const int BAD = 18;
	public const int BETWEEN = 19;
	public const int BIGINT = 20;
	public const int Double_Quote = 67;
	public const int Equals_Operator = 76;
	public const int FASTFIRSTROW = 81;
	public const int FORCESCAN = 86;
	public const int FORCESEEK = 87;
	public const int HOLDLOCK = 102;
	public const int INDEX = 114;
	public const int NOEXPAND = 144;
	public const int NOLOCK = 145;
	public const int NOWAIT = 149;
	public const int PAGLOCK = 175;
	public const int PERCENT = 178;
	public const int READCOMMITTED = 189;
	public const int READCOMMITTEDLOCK = 190;
	public const int READPAST = 191;
	public const int READUNCOMMITTED = 192;
	public const int REPEATABLE = 196;
	public const int REPEATABLEREAD = 197;
	public const int ROWLOCK = 202;
	public const int ROWS = 203;
	public const int Right_Paren = 210;
	public const int SERIALIZABLE = 214;
	public const int SYSTEM = 226;
	public const int TABLESAMPLE = 243;
	public const int TABLOCK = 244;
	public const int TABLOCKX = 245;
	public const int UPDLOCK = 263;
	public const int XLOCK = 279;

	// $ANTLR start "tablesample_clause"
	// transactSqlServer.g:1242:1: tablesample_clause : TABLESAMPLE ( SYSTEM )? '(' sample_number ( PERCENT | ROWS ) ')' ( REPEATABLE '(' repeat_seed ')' )? ;
	[GrammarRule("tablesample_clause")]
	private void tablesample_clause()
	{
		// Registers entry under this rule's name and number; the finally block calls LeaveRule
		// with the same pair on every exit, including the early returns after a failed match, so
		// the two calls stay balanced.
		EnterRule("tablesample_clause", 14);

		try
		{
			// transactSqlServer.g:1242:19: ( TABLESAMPLE ( SYSTEM )? '(' sample_number ( PERCENT | ROWS ) ')' ( REPEATABLE '(' repeat_seed ')' )? )
			// transactSqlServer.g:1243:5: TABLESAMPLE ( SYSTEM )? '(' sample_number ( PERCENT | ROWS ) ')' ( REPEATABLE '(' repeat_seed ')' )?
			{
			 	DebugLocation(1243, 5);
			 	// TABLESAMPLE is mandatory; each Match is followed by a state.failed check so
			 	// that, while backtracking, a mismatch abandons the rule at once instead of
			 	// reading further tokens.
			 	Match(input, TABLESAMPLE, Follow._TABLESAMPLE_in_tablesample_clause1494); if (state.failed) return;
			 	DebugLocation(1243, 17);
			 	// transactSqlServer.g:1243:17: ( SYSTEM )?
			 	int alt49 = 2;
			 	// The nested try/finally pairs keep each DebugEnter call matched with its
			 	// DebugExit even when a decision throws or the rule returns early.
			 	try { DebugEnterSubRule(49);
			 	try { DebugEnterDecision(49, decisionCanBacktrack[49]);
			 	// One token of lookahead decides the optional SYSTEM keyword: alt49 starts at 2
			 	// (skip) and becomes 1 only when the next token is SYSTEM, so "TABLESAMPLE (" goes
			 	// straight to the parenthesis.
			 	int LA49_1 = input.LA(1);

			 	if ((LA49_1 == SYSTEM))
			 	{
			 	    alt49 = 1;
			 	}
			 	} finally { DebugExitDecision(49); }
			 	switch (alt49)
			 	{
			 	    case 1:
			 	        DebugEnterAlt(1);
			 	        // transactSqlServer.g:1243:18: SYSTEM
			 	        {
			 	        DebugLocation(1243, 18);
			 	        	Match(input,SYSTEM,Follow._SYSTEM_in_tablesample_clause1497); if (state.failed) return ;

			 	        }
			 	        break;

			 	}
			 	} finally { DebugExitSubRule(49); }

			 	DebugLocation(1243, 27);
			 	// The opening parenthesis is required whether or not SYSTEM was present.
			 	Match(input,Left_Paren,Follow._Left_Paren_in_tablesample_clause1501); if (state.failed) return;
			 	DebugLocation(1243, 31);
			 	// The pushed follow set tells error recovery inside sample_number which tokens may
			 	// come next at this call site; PopFollow runs after the call so the follow stack
			 	// stays aligned with the call depth.
			 	PushFollow(Follow._sample_number_in_tablesample_clause1503);
			 	sample_number();

			 	PopFollow();
			 	// sample_number may have set state.failed while backtracking; checking it here
			 	// stops the rule before any more tokens are read.
			 	if (state.failed) return;
			 	DebugLocation(1243, 45);
			 	// transactSqlServer.g:1243:45: ( PERCENT | ROWS )
			 	int alt50 = 1;
			 	try { DebugEnterSubRule(50);
			 	try { DebugEnterDecision(50, decisionCanBacktrack[50]);
			 	int LA50_1 = input.LA(1);

			 	if ((LA50_1 == PERCENT || LA50_1 == ROWS))
			 	{
			 	    alt50 = 1;
			 	}
			 	} finally { DebugExitDecision(50); }
			 	switch (alt50)
			 	{
			 	    case 1:
			 	        DebugEnterAlt(1);
			 	        {
			 	        DebugLocation(1243, 45);
			 	        	// Either keyword is consumed directly rather than through Match;
			 	        	// clearing errorRecovery and failed marks a successful match, so a
			 	        	// later error is reported again rather than suppressed as part of an
			 	        	// earlier recovery.
			 	        	if ( input.LA(1) == PERCENT || input.LA(1) == ROWS ) 
			 	        	{
			 	        	    input.Consume();
			 	        	    state.errorRecovery = false;state.failed = false;
			 	        	}
			 	        	else 
			 	        	{
			 	        	    // While backtracking the mismatch is only flagged and the rule
			 	        	    // returns; otherwise a MismatchedSetException is thrown and lands
			 	        	    // in this rule's catch block.
			 	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			 	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
			 	        	    throw mse;
			 	        	}

			 	        }
			 	        break;

			 	}
			 	} finally { DebugExitSubRule(50); }

			 	DebugLocation(1243, 62);
			 	// The closing parenthesis ends the sample size; for "TABLESAMPLE (10 PERCENT)" the
			 	// rule has by now taken TABLESAMPLE, '(', the literal 10 through sample_number,
			 	// PERCENT and ')'.
			 	Match(input,Right_Paren,Follow._Right_Paren_in_tablesample_clause1516); if (state.failed) return;
			 	DebugLocation(1243, 66);
			 	// transactSqlServer.g:1243:66: ( REPEATABLE '(' repeat_seed ')' )?
			 	int alt51 = 2;
			 	try { DebugEnterSubRule(51);
			 	try { DebugEnterDecision(51, decisionCanBacktrack[51]);
			 	// The REPEATABLE group is entered only when the next token is exactly REPEATABLE;
			 	// any other token leaves alt51 at 2 and the rule ends after ')'. REPEATABLEREAD is
			 	// a separate token type and does not start this group.
			 	int LA51_1 = input.LA(1);

			 	if ((LA51_1 == REPEATABLE))
			 	{
			 	    alt51 = 1;
			 	}
			 	} finally { DebugExitDecision(51); }
			 	switch (alt51)
			 	{
			 	    case 1:
			 	        DebugEnterAlt(1);
			 	        // transactSqlServer.g:1243:67: REPEATABLE '(' repeat_seed ')'
			 	        {
			 	        DebugLocation(1243, 67);
			 	        	// Inside the group all four parts are required in order: REPEATABLE,
			 	        	// '(', repeat_seed and ')'; for "REPEATABLE (42)" the seed 42 is read
			 	        	// by repeat_seed.
			 	        	Match(input,REPEATABLE,Follow._REPEATABLE_in_tablesample_clause1530); if (state.failed) return ;
			 	        	DebugLocation(1243, 77);
			 	        	Match(input,Left_Paren,Follow._Left_Paren_in_tablesample_clause1532); if (state.failed) return ;
			 	        	DebugLocation(1243, 81);
			 	        	PushFollow(Follow._repeat_seed_in_tablesample_clause1534);
			 	        	repeat_seed();

			 	        	PopFollow();
			 	        	if (state.failed) return ;
			 	        	DebugLocation(1243, 91);
			 	        	Match(input,Right_Paren,Follow._Right_Paren_in_tablesample_clause1536); if (state.failed) return ;

			 	        }
			 	        break;

			 	}
			 	} finally { DebugExitSubRule(51); }

			}

		}
		catch (RecognitionException re)
		{
			// In normal parsing an exception thrown in this rule's body is reported and Recover
			// resynchronises the input; the rule then returns normally, so its caller carries on
			// as if the clause had matched.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Being in finally, LeaveRule also runs after an early return or an exception.
			LeaveRule("tablesample_clause", 14);

		}
		return ;
	}
	// $ANTLR end "tablesample_clause"


	// $ANTLR start "sample_number"
	// transactSqlServer.g:1246:1: sample_number : numeric_literal ;
	[GrammarRule("sample_number")]
	private void sample_number()
	{
		// sample_number accepts whatever numeric_literal accepts and nothing more; it only adds
		// its own rule entry, follow set and error handling around that call.
		EnterRule("sample_number", 15);

		try
		{
			// transactSqlServer.g:1246:17: ( numeric_literal )
			// transactSqlServer.g:1247:5: numeric_literal
			{
			 	DebugLocation(1247, 5);
			 	// Same push, call, pop and failed-check sequence as in tablesample_clause, with a
			 	// follow set specific to this call site.
			 	PushFollow(Follow._numeric_literal_in_sample_number1551);
			 	numeric_literal();

			 	PopFollow();
			 	if (state.failed) return;

			}

		}
		catch (RecognitionException re)
		{
			// Errors reaching this catch are reported and recovered from here, so
			// tablesample_clause sees a normal return and goes on to look for PERCENT or ROWS.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("sample_number", 15);
		}
		return ;
	}
	// $ANTLR end "sample_number"


	// $ANTLR start "repeat_seed"
	// transactSqlServer.g:1249:1: repeat_seed : numeric_literal ;
	[GrammarRule("repeat_seed")]
	private void repeat_seed()
	{
		// repeat_seed has the same shape as sample_number, differing only in rule name, number and
		// follow set, so the seed and the sample size share the numeric_literal syntax.
		EnterRule("repeat_seed", 16);

		try
		{
			// transactSqlServer.g:1249:13: ( numeric_literal )
			// transactSqlServer.g:1250:5: numeric_literal
			{
			 	DebugLocation(1250, 5);
			 	PushFollow(Follow._numeric_literal_in_repeat_seed1560);
			 	numeric_literal();

			 	PopFollow();
			 	if (state.failed) return;

			}

		}
		catch (RecognitionException re)
		{
			// After recovery here tablesample_clause still expects the closing ')' of the
			// REPEATABLE group.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("repeat_seed", 16);
		}
		return ;
	}
	// $ANTLR end "repeat_seed"


	// $ANTLR start "table_hint"
	// transactSqlServer.g:1252:1: table_hint : ( NOEXPAND )? ( INDEX '(' index_value ( Comma index_value )* ')' | INDEX '=' '(' index_value ')' | FASTFIRSTROW | FORCESEEK ( '(' index_value '(' index_column_name ( Comma index_column_name )* ')' ')' )? | FORCESCAN | HOLDLOCK | NOLOCK | NOWAIT | PAGLOCK | READCOMMITTED | READCOMMITTEDLOCK | READPAST | READUNCOMMITTED | REPEATABLEREAD | ROWLOCK | SERIALIZABLE | TABLOCK | TABLOCKX | UPDLOCK | XLOCK );
	[GrammarRule("table_hint")]
	private void table_hint()
	{
		// Reads one optional NOEXPAND prefix followed by exactly one hint; a comma-separated
		// series of hints is not handled inside this method.
		EnterRule("table_hint", 17);

		try
		{
			// transactSqlServer.g:1252:12: ( ( NOEXPAND )? ( INDEX '(' index_value ( Comma index_value )* ')' | INDEX '=' '(' index_value ')' | FASTFIRSTROW | FORCESEEK ( '(' index_value '(' index_column_name ( Comma index_column_name )* ')' ')' )? | FORCESCAN | HOLDLOCK | NOLOCK | NOWAIT | PAGLOCK | READCOMMITTED | READCOMMITTEDLOCK | READPAST | READUNCOMMITTED | REPEATABLEREAD | ROWLOCK | SERIALIZABLE | TABLOCK | TABLOCKX | UPDLOCK | XLOCK ) )
			// transactSqlServer.g:1253:5: ( NOEXPAND )? ( INDEX '(' index_value ( Comma index_value )* ')' | INDEX '=' '(' index_value ')' | FASTFIRSTROW | FORCESEEK ( '(' index_value '(' index_column_name ( Comma index_column_name )* ')' ')' )? | FORCESCAN | HOLDLOCK | NOLOCK | NOWAIT | PAGLOCK | READCOMMITTED | READCOMMITTEDLOCK | READPAST | READUNCOMMITTED | REPEATABLEREAD | ROWLOCK | SERIALIZABLE | TABLOCK | TABLOCKX | UPDLOCK | XLOCK )
			{
			 	DebugLocation(1253, 5);
			 	// transactSqlServer.g:1253:5: ( NOEXPAND )?
			 	int alt52 = 2;
			 	try { DebugEnterSubRule(52);
			 	try { DebugEnterDecision(52, decisionCanBacktrack[52]);
			 	// NOEXPAND is taken only when it is the very next token; "NOEXPAND INDEX(1)"
			 	// matches it and then the INDEX list form, while plain "INDEX(1)" skips it.
			 	int LA52_1 = input.LA(1);

			 	if ((LA52_1 == NOEXPAND))
			 	{
			 	    alt52 = 1;
			 	}
			 	} finally { DebugExitDecision(52); }
			 	switch (alt52)
			 	{
			 	    case 1:
			 	        DebugEnterAlt(1);
			 	        // transactSqlServer.g:1253:6: NOEXPAND
			 	        {
			 	        DebugLocation(1253, 6);
			 	        	Match(input,NOEXPAND,Follow._NOEXPAND_in_table_hint1573); if (state.failed) return ;

			 	        }
			 	        break;

			 	}
			 	} finally { DebugExitSubRule(52); }

			 	DebugLocation(1254, 5);
			 	// transactSqlServer.g:1254:5: ( INDEX '(' index_value ( Comma index_value )* ')' | INDEX '=' '(' index_value ')' | FASTFIRSTROW | FORCESEEK ( '(' index_value '(' index_column_name ( Comma index_column_name )* ')' ')' )? | FORCESCAN | HOLDLOCK | NOLOCK | NOWAIT | PAGLOCK | READCOMMITTED | READCOMMITTEDLOCK | READPAST | READUNCOMMITTED | REPEATABLEREAD | ROWLOCK | SERIALIZABLE | TABLOCK | TABLOCKX | UPDLOCK | XLOCK )
			 	int alt56 = 20;
			 	try { DebugEnterSubRule(56);
			 	try { DebugEnterDecision(56, decisionCanBacktrack[56]);
			 	// One token is enough to choose among the twenty hint forms for every keyword
			 	// except INDEX, which begins two different forms.
			 	switch (input.LA(1))
			 	{
			 	case INDEX:
			 		{
			 	    // For INDEX the second token decides: '(' picks the list form (alt 1) and '='
			 	    // picks the single-value form (alt 2). For "INDEX = (3)" LA(2) is
			 	    // Equals_Operator, so alt56 becomes 2.
			 	    int LA56_2 = input.LA(2);

			 	    if ((LA56_2 == Left_Paren))
			 	    {
			 	        alt56 = 1;
			 	    }
			 	    else if ((LA56_2 == Equals_Operator))
			 	    {
			 	        alt56 = 2;
			 	    }
			 	    else 
			 	    {
			 	        // Any other token after INDEX cannot start either form; while backtracking
			 	        // this only flags failure, otherwise a NoViableAltException is thrown to
			 	        // the catch at the end of the method.
			 	        if (state.backtracking > 0) {state.failed = true; return ;}
			 	        NoViableAltException nvae = new NoViableAltException("", 67, 1, input);
			 	        DebugRecognitionException(nvae);
			 	        throw nvae;
			 	    }
			 	    }
			 	    break;
			 	case FASTFIRSTROW:
			 		{
			 	    alt56 = 3;
			 	    }
			 	    break;
			 	case FORCESEEK:
			 		{
			 	    alt56 = 4;
			 	    }
			 	    break;
			 	case FORCESCAN:
			 		{
			 	    alt56 = 5;
			 	    }
			 	    break;
			 	case HOLDLOCK:
			 		{
			 	    alt56 = 6;
			 	    }
			 	    break;
			 	case NOLOCK:
			 		{
			 	    alt56 = 7;
			 	    }
			 	    break;
			 	case NOWAIT:
			 		{
			 	    alt56 = 8;
			 	    }
			 	    break;
			 	case PAGLOCK:
			 		{
			 	    alt56 = 9;
			 	    }
			 	    break;
			 	case READCOMMITTED:
			 		{
			 	    alt56 = 10;
			 	    }
			 	    break;
			 	case READCOMMITTEDLOCK:
			 		{
			 	    alt56 = 11;
			 	    }
			 	    break;
			 	case READPAST:
			 		{
			 	    alt56 = 12;
			 	    }
			 	    break;
			 	case READUNCOMMITTED:
			 		{
			 	    alt56 = 13;
			 	    }
			 	    break;
			 	case REPEATABLEREAD:
			 		{
			 	    alt56 = 14;
			 	    }
			 	    break;
			 	case ROWLOCK:
			 		{
			 	    alt56 = 15;
			 	    }
			 	    break;
			 	case SERIALIZABLE:
			 		{
			 	    alt56 = 16;
			 	    }
			 	    break;
			 	case TABLOCK:
			 		{
			 	    alt56 = 17;
			 	    }
			 	    break;
			 	case TABLOCKX:
			 		{
			 	    alt56 = 18;
			 	    }
			 	    break;
			 	case UPDLOCK:
			 		{
			 	    alt56 = 19;
			 	    }
			 	    break;
			 	case XLOCK:
			 		{
			 	    alt56 = 20;
			 	    }
			 	    break;
			 		// A first token that is none of the hint keywords gets the same fail-or-throw
			 		// handling; this also covers NOEXPAND followed by a token that starts no hint,
			 		// since NOEXPAND was already consumed.
			 		default:
			 		{
			 		    if (state.backtracking > 0) {state.failed = true; return ;}
			 		    NoViableAltException nvae = new NoViableAltException("", 67, 0, input);

			 		    DebugRecognitionException(nvae);
			 		    throw nvae;
			 		}
			 	}

			 	} finally { DebugExitDecision(56); }
			 	// Tokens are consumed only after the decision is fixed; the decision merely peeks,
			 	// so a failed decision leaves the input at the hint keyword.
			 	switch (alt56)
			 	{
			 	    case 1:
			 	        DebugEnterAlt(1);
			 	        // transactSqlServer.g:1255:7: INDEX '(' index_value ( Comma index_value )* ')'
			 	        {
			 	        DebugLocation(1255, 7);
			 	        	// List form: INDEX and '(' then at least one index_value, then any
			 	        	// number of comma-and-index_value pairs, then ')'.
			 	        	Match(input,INDEX,Follow._INDEX_in_table_hint1591); if (state.failed) return ;
			 	        	DebugLocation(1255, 13);
			 	        	Match(input,Left_Paren,Follow._Left_Paren_in_table_hint1593); if (state.failed) return ;
			 	        	DebugLocation(1255, 17);
			 	        	PushFollow(Follow._index_value_in_table_hint1595);
			 	        	index_value();

			 	        	PopFollow();
			 	        	if (state.failed) return ;
			 	        	DebugLocation(1255, 27);
			 	        	// transactSqlServer.g:1255:27: ( Comma index_value )*
			 	        	try { DebugEnterSubRule(53);
			 	        	// The loop repeats while the next token is Comma; for "INDEX(1, 2, 3)"
			 	        	// it runs twice, reading 2 and 3, and exits on seeing ')'.
			 	        	while (true)
			 	        	{
			 	        	    int alt53 = 2;
			 	        	    try { DebugEnterDecision(53, decisionCanBacktrack[53]);
			 	        	    int LA53_1 = input.LA(1);

			 	        	    if ((LA53_1 == Comma))
			 	        	    {
			 	        	        alt53 = 1;
			 	        	    }


			 	        	    } finally { DebugExitDecision(53); }
			 	        	    // Only a Comma keeps the loop going; any other token breaks out,
			 	        	    // and the closing parenthesis is then required.
			 	        	    if (alt53 != 1)
			 	        	        break;

			 	        	    DebugEnterAlt(1);
			 	        	    // transactSqlServer.g:1255:28: Comma index_value
			 	        	    DebugLocation(1255, 28);
			 	        	    Match(input,Comma,Follow._Comma_in_table_hint1598); if (state.failed) return ;
			 	        	    DebugLocation(1255, 34);
			 	        	    PushFollow(Follow._index_value_in_table_hint1600);
			 	        	    index_value();

			 	        	    PopFollow();
			 	        	    if (state.failed) return ;
			 	        	}

			 	        	} finally { DebugExitSubRule(53); }

			 	        	DebugLocation(1255, 48);
			 	        	Match(input,Right_Paren,Follow._Right_Paren_in_table_hint1604); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 2:
			 	        DebugEnterAlt(2);
			 	        // transactSqlServer.g:1256:7: INDEX '=' '(' index_value ')'
			 	        {
			 	        DebugLocation(1256, 7);
			 	        	// Single-value form: exactly one index_value between the parentheses,
			 	        	// so in "INDEX = (1, 2)" the comma is met where ')' is required and
			 	        	// the match fails.
			 	        	Match(input,INDEX,Follow._INDEX_in_table_hint1610); if (state.failed) return ;
			 	        	DebugLocation(1256, 13);
			 	        	Match(input,Equals_Operator,Follow._Equals_Operator_in_table_hint1612); if (state.failed) return ;
			 	        	DebugLocation(1256, 16);
			 	        	Match(input,Left_Paren,Follow._Left_Paren_in_table_hint1614); if (state.failed) return ;
			 	        	DebugLocation(1256, 20);
			 	        	PushFollow(Follow._index_value_in_table_hint1616);
			 	        	index_value();

			 	        	PopFollow();
			 	        	if (state.failed) return ;
			 	        	DebugLocation(1256, 30);
			 	        	Match(input,Right_Paren,Follow._Right_Paren_in_table_hint1618); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 3:
			 	        DebugEnterAlt(3);
			 	        // transactSqlServer.g:1257:7: FASTFIRSTROW
			 	        {
			 	        DebugLocation(1257, 7);
			 	        	Match(input,FASTFIRSTROW,Follow._FASTFIRSTROW_in_table_hint1627); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 4:
			 	        DebugEnterAlt(4);
			 	        // transactSqlServer.g:1258:7: FORCESEEK ( '(' index_value '(' index_column_name ( Comma index_column_name )* ')' ')' )?
			 	        {
			 	        DebugLocation(1258, 7);
			 	        	// FORCESEEK may stand alone; the bracketed index and column list is
			 	        	// entered only when the next token is '('.
			 	        	Match(input,FORCESEEK,Follow._FORCESEEK_in_table_hint1636); if (state.failed) return ;
			 	        	DebugLocation(1258, 17);
			 	        	// transactSqlServer.g:1258:17: ( '(' index_value '(' index_column_name ( Comma index_column_name )* ')' ')' )?
			 	        	int alt55 = 2;
			 	        	try { DebugEnterSubRule(55);
			 	        	try { DebugEnterDecision(55, decisionCanBacktrack[55]);
			 	        	int LA55_1 = input.LA(1);

			 	        	if ((LA55_1 == Left_Paren))
			 	        	{
			 	        	    alt55 = 1;
			 	        	}
			 	        	} finally { DebugExitDecision(55); }
			 	        	switch (alt55)
			 	        	{
			 	        	    case 1:
			 	        	        DebugEnterAlt(1);
			 	        	        // transactSqlServer.g:1258:18: '(' index_value '(' index_column_name ( Comma index_column_name )* ')' ')'
			 	        	        {
			 	        	        DebugLocation(1258, 18);
			 	        	        	// The nested form is '(' index_value '(' column names ')'
			 	        	        	// ')', so "FORCESEEK (1 (a, b))" reads 1 as the index, a
			 	        	        	// and b as columns, and then needs both closing
			 	        	        	// parentheses.
			 	        	        	Match(input,Left_Paren,Follow._Left_Paren_in_table_hint1640); if (state.failed) return ;
			 	        	        	DebugLocation(1258, 22);
			 	        	        	PushFollow(Follow._index_value_in_table_hint1642);
			 	        	        	index_value();

			 	        	        	PopFollow();
			 	        	        	if (state.failed) return ;
			 	        	        	DebugLocation(1258, 32);
			 	        	        	Match(input,Left_Paren,Follow._Left_Paren_in_table_hint1644); if (state.failed) return ;
			 	        	        	DebugLocation(1258, 36);
			 	        	        	PushFollow(Follow._index_column_name_in_table_hint1646);
			 	        	        	index_column_name();

			 	        	        	PopFollow();
			 	        	        	if (state.failed) return ;
			 	        	        	DebugLocation(1258, 56);
			 	        	        	// transactSqlServer.g:1258:56: ( Comma index_column_name )*
			 	        	        	try { DebugEnterSubRule(54);
			 	        	        	// Same Comma-driven loop as the INDEX list, but over
			 	        	        	// index_column_name, which reads identifiers instead of
			 	        	        	// numeric literals.
			 	        	        	while (true)
			 	        	        	{
			 	        	        	    int alt54 = 2;
			 	        	        	    try { DebugEnterDecision(54, decisionCanBacktrack[54]);
			 	        	        	    int LA54_1 = input.LA(1);

			 	        	        	    if ((LA54_1 == Comma))
			 	        	        	    {
			 	        	        	        alt54 = 1;
			 	        	        	    }


			 	        	        	    } finally { DebugExitDecision(54); }
			 	        	        	    if (alt54 != 1)
			 	        	        	        break;

			 	        	        	    DebugEnterAlt(1);
			 	        	        	    // transactSqlServer.g:1258:57: Comma index_column_name
			 	        	        	    DebugLocation(1258, 57);
			 	        	        	    Match(input,Comma,Follow._Comma_in_table_hint1649); if (state.failed) return ;
			 	        	        	    DebugLocation(1258, 63);
			 	        	        	    PushFollow(Follow._index_column_name_in_table_hint1651);
			 	        	        	    index_column_name();

			 	        	        	    PopFollow();
			 	        	        	    if (state.failed) return ;
			 	        	        	}

			 	        	        	} finally { DebugExitSubRule(54); }

			 	        	        	DebugLocation(1258, 78);
			 	        	        	// The first ')' closes the column list and the second
			 	        	        	// closes the outer group opened right after FORCESEEK.
			 	        	        	Match(input,Right_Paren,Follow._Right_Paren_in_table_hint1655); if (state.failed) return ;
			 	        	        	DebugLocation(1258, 82);
			 	        	        	Match(input,Right_Paren,Follow._Right_Paren_in_table_hint1657); if (state.failed) return ;

			 	        	        }
			 	        	        break;

			 	        	}
			 	        	} finally { DebugExitSubRule(55); }


			 	        }
			 	        break;
			 	    case 5:
			 	        DebugEnterAlt(5);
			 	        // transactSqlServer.g:1259:7: FORCESCAN
			 	        {
			 	        DebugLocation(1259, 7);
			 	        	// This and the following alternatives are bare keywords without
			 	        	// arguments; each consumes only its own token.
			 	        	Match(input,FORCESCAN,Follow._FORCESCAN_in_table_hint1668); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 6:
			 	        DebugEnterAlt(6);
			 	        // transactSqlServer.g:1260:7: HOLDLOCK
			 	        {
			 	        DebugLocation(1260, 7);
			 	        	Match(input,HOLDLOCK,Follow._HOLDLOCK_in_table_hint1676); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 7:
			 	        DebugEnterAlt(7);
			 	        // transactSqlServer.g:1261:7: NOLOCK
			 	        {
			 	        DebugLocation(1261, 7);
			 	        	Match(input,NOLOCK,Follow._NOLOCK_in_table_hint1685); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 8:
			 	        DebugEnterAlt(8);
			 	        // transactSqlServer.g:1262:7: NOWAIT
			 	        {
			 	        DebugLocation(1262, 7);
			 	        	Match(input,NOWAIT,Follow._NOWAIT_in_table_hint1694); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 9:
			 	        DebugEnterAlt(9);
			 	        // transactSqlServer.g:1263:7: PAGLOCK
			 	        {
			 	        DebugLocation(1263, 7);
			 	        	Match(input,PAGLOCK,Follow._PAGLOCK_in_table_hint1702); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 10:
			 	        DebugEnterAlt(10);
			 	        // transactSqlServer.g:1264:7: READCOMMITTED
			 	        {
			 	        DebugLocation(1264, 7);
			 	        	Match(input,READCOMMITTED,Follow._READCOMMITTED_in_table_hint1711); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 11:
			 	        DebugEnterAlt(11);
			 	        // transactSqlServer.g:1265:7: READCOMMITTEDLOCK
			 	        {
			 	        DebugLocation(1265, 7);
			 	        	Match(input,READCOMMITTEDLOCK,Follow._READCOMMITTEDLOCK_in_table_hint1720); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 12:
			 	        DebugEnterAlt(12);
			 	        // transactSqlServer.g:1266:7: READPAST
			 	        {
			 	        DebugLocation(1266, 7);
			 	        	Match(input,READPAST,Follow._READPAST_in_table_hint1729); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 13:
			 	        DebugEnterAlt(13);
			 	        // transactSqlServer.g:1267:7: READUNCOMMITTED
			 	        {
			 	        DebugLocation(1267, 7);
			 	        	Match(input,READUNCOMMITTED,Follow._READUNCOMMITTED_in_table_hint1738); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 14:
			 	        DebugEnterAlt(14);
			 	        // transactSqlServer.g:1268:7: REPEATABLEREAD
			 	        {
			 	        DebugLocation(1268, 7);
			 	        	Match(input,REPEATABLEREAD,Follow._REPEATABLEREAD_in_table_hint1747); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 15:
			 	        DebugEnterAlt(15);
			 	        // transactSqlServer.g:1269:7: ROWLOCK
			 	        {
			 	        DebugLocation(1269, 7);
			 	        	Match(input,ROWLOCK,Follow._ROWLOCK_in_table_hint1756); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 16:
			 	        DebugEnterAlt(16);
			 	        // transactSqlServer.g:1270:7: SERIALIZABLE
			 	        {
			 	        DebugLocation(1270, 7);
			 	        	Match(input,SERIALIZABLE,Follow._SERIALIZABLE_in_table_hint1765); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 17:
			 	        DebugEnterAlt(17);
			 	        // transactSqlServer.g:1271:7: TABLOCK
			 	        {
			 	        DebugLocation(1271, 7);
			 	        	Match(input,TABLOCK,Follow._TABLOCK_in_table_hint1774); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 18:
			 	        DebugEnterAlt(18);
			 	        // transactSqlServer.g:1272:7: TABLOCKX
			 	        {
			 	        DebugLocation(1272, 7);
			 	        	Match(input,TABLOCKX,Follow._TABLOCKX_in_table_hint1783); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 19:
			 	        DebugEnterAlt(19);
			 	        // transactSqlServer.g:1273:7: UPDLOCK
			 	        {
			 	        DebugLocation(1273, 7);
			 	        	Match(input,UPDLOCK,Follow._UPDLOCK_in_table_hint1792); if (state.failed) return ;

			 	        }
			 	        break;
			 	    case 20:
			 	        DebugEnterAlt(20);
			 	        // transactSqlServer.g:1274:7: XLOCK
			 	        {
			 	        DebugLocation(1274, 7);
			 	        	Match(input,XLOCK,Follow._XLOCK_in_table_hint1801); if (state.failed) return ;

			 	        }
			 	        break;

			 	}
			 	} finally { DebugExitSubRule(56); }

			}

		}
		catch (RecognitionException re)
		{
			// As in the other rules, an error reaching this catch is reported and the input is
			// resynchronised, and the caller continues after the hint.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("table_hint", 17);
		}
		return ;
	}
	// $ANTLR end "table_hint"


	// $ANTLR start "index_value"
	// transactSqlServer.g:1276:1: index_value : numeric_literal ;
	[GrammarRule("index_value")]
	private void index_value()
	{
		// index_value is only a numeric_literal, so INDEX and FORCESEEK index positions take the
		// same literal syntax as the sample size and the seed.
		EnterRule("index_value", 18);

		try
		{
			// transactSqlServer.g:1276:13: ( numeric_literal )
			// transactSqlServer.g:1277:5: numeric_literal
			{
			 	DebugLocation(1277, 5);
			 	PushFollow(Follow._numeric_literal_in_index_value1823);
			 	numeric_literal();

			 	PopFollow();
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
			LeaveRule("index_value", 18);
		}
		return ;
	}
	// $ANTLR end "index_value"


	// $ANTLR start "index_column_name"
	// transactSqlServer.g:1279:1: index_column_name : identifier ;
	[GrammarRule("index_column_name")]
	private void index_column_name()
	{
		// index_column_name wraps identifier and in these rules is called only from the FORCESEEK
		// column list.
		EnterRule("index_column_name", 19);

		try
		{
			// transactSqlServer.g:1279:18: ( identifier )
			// transactSqlServer.g:1280:5: identifier
			{
			 	DebugLocation(1280, 5);
			 	PushFollow(Follow._identifier_in_index_column_name1832);
			 	identifier();

			 	PopFollow();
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
			LeaveRule("index_column_name", 19);
		}
		return ;
	}
	// $ANTLR end "index_column_name"


	// $ANTLR start "variable"
	// transactSqlServer.g:1282:1: variable : identifier ;
	[GrammarRule("variable")]
	private void variable()
	{
		// Same body as index_column_name; the two differ only in the rule name and number given to
		// EnterRule/LeaveRule and in the follow set pushed, which is what separates them in debug
		// events and error recovery.
		EnterRule("variable", 20);

		try
		{
			// transactSqlServer.g:1282:9: ( identifier )
			// transactSqlServer.g:1283:5: identifier
			{
			 	DebugLocation(1283, 5);
			 	PushFollow(Follow._identifier_in_variable1841);
			 	identifier();

			 	PopFollow();
			 	if (state.failed) return;

			}

		}
		catch (RecognitionException re)
		{
			// Errors are reported and recovered here, so an exception from a bad identifier does
			// not reach the caller of variable.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("variable", 20);
		}
		return ;
	}
	// $ANTLR end "variable"



}
}
