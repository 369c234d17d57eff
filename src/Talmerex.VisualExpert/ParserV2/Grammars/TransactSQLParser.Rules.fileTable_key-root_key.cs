/*
 * Recognises single Transact-SQL keywords, one small rule each, on the shared TransactSQLParser
 * token stream; each rule consumes exactly one token or fails. Keywords that have a token type of
 * their own are checked by Match against that type. Words the lexer leaves as NonQuotedIdentifier
 * are first gated by a predicate on the look-ahead token's text and then matched as identifiers.
 * Every rule brackets its work with EnterRule and LeaveRule, honours the shared backtracking and
 * failed flags in state, and reports and recovers from recognition errors itself. So a caller sees
 * either a consumed token or state.failed, and begin_key, exec_key and execute_key also hand back
 * the token span they covered.
 */
using Antlr.Runtime;
using System.Collections;
using System.CodeDom.Compiler;

using Antlr.Runtime.Tree;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Hashtable	= System.Collections.Hashtable;

	public partial class TransactSQLParser : BaseParser
	{
		// $ANTLR start "fileTable_key"
		// Parser/Grammaires/TransactOperation.g:613:1: fileTable_key : { input.LT(1).getText().equalsIgnoreCase(\"filetable\")}?=> NonQuotedIdentifier ;
		[GrammarRule("fileTable_key")]
		private void fileTable_key()
		{
			// Opens rule 612. The matching LeaveRule sits in finally, so the pair stays balanced
			// on every exit path: normal completion, the early returns taken while backtracking,
			// and the path through the catch block.
			EnterRule("fileTable_key", 612);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:614:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"filetable\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:614:5: { input.LT(1).getText().equalsIgnoreCase(\"filetable\")}?=> NonQuotedIdentifier
				{
					// Gates the rule on the text of the next token rather than its type, because
					// filetable reaches the parser as an ordinary NonQuotedIdentifier. Only this
					// comparison through equalsIgnoreCase separates the keyword from any other
					// name. LT(1) only peeks, so nothing has been consumed if the check fails.
					if ( !((input.LT(1).getText().equalsIgnoreCase("filetable"))) )
					{
						// While a speculative parse is running (backtracking above zero), a failed
						// check only sets state.failed and returns. The enclosing decision can
						// then try another alternative without an error being raised or reported.
						// At depth zero the exception below is thrown instead.
						if (state.backtracking > 0) {state.failed = true; return;}
						// Thrown inside this rule's own try, so the catch below handles it here
						// and the exception never reaches the caller.
						throw new FailedPredicateException(input, "fileTable_key", "input.LT(1).getText().equalsIgnoreCase(\"filetable\")");
					}

					// The token must also be of type NonQuotedIdentifier. A token whose text reads
					// filetable but which has another type passes the check above and is then
					// rejected here. The follow set is what Match uses to attempt recovery on a
					// mismatch, and the state.failed test carries a backtracking failure straight
					// back to the caller.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_fileTable_key37281); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				// Reports the recognition error before Recover skips input, so one malformed
				// keyword does not unwind the whole parse and parsing resumes after it.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// Runs whether the rule matched, failed while backtracking, or recovered from an
				// error.
				LeaveRule("fileTable_key", 612);

			}
			return ;
		}
		// $ANTLR end "fileTable_key"


		// $ANTLR start "proc_key"
		// Parser/Grammaires/TransactOperation.g:615:1: proc_key : PROC ;
		[GrammarRule("proc_key")]
		private void proc_key()
		{
			// Rule 613. PROC has its own token type, so a single Match decides the rule and no
			// token text is inspected, unlike the predicate-gated rules.
			EnterRule("proc_key", 613);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:616:3: ( PROC )
				// Parser/Grammaires/TransactOperation.g:616:5: PROC
				{
					// On a mismatch while backtracking, Match sets state.failed instead of
					// throwing, and the check after it leaves the rule at once. Outside
					// backtracking, a mismatch that Match cannot repair is raised and lands in the
					// catch below.
					Match(input,PROC,Follow._PROC_in_proc_key37289); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				// Reached only outside speculative parsing, since failures while backtracking have
				// already returned through state.failed.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("proc_key", 613);

			}
			return ;
		}
		// $ANTLR end "proc_key"


		// $ANTLR start "procedure_key"
		// Parser/Grammaires/TransactOperation.g:617:1: procedure_key : PROCEDURE ;
		[GrammarRule("procedure_key")]
		private void procedure_key()
		{
			// Accepts only the PROCEDURE token type. A PROC token is rejected here even though
			// proc_key accepts it, so the two spellings are separate rules.
			EnterRule("procedure_key", 614);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:618:3: ( PROCEDURE )
				// Parser/Grammaires/TransactOperation.g:618:5: PROCEDURE
				{
					// Consumes exactly one token on success; the rule produces no value and
					// returns no span.
					Match(input,PROCEDURE,Follow._PROCEDURE_in_procedure_key37296); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				// After recovery the rule returns normally, so the caller continues with whatever
				// token Recover left at LT(1).
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("procedure_key", 614);

			}
			return ;
		}
		// $ANTLR end "procedure_key"


		// $ANTLR start "begin_key"
		// Parser/Grammaires/TransactOperation.g:619:1: begin_key : { input.LT(1).getText().equalsIgnoreCase(\"BEGIN\")}?=> NonQuotedIdentifier ;
		[GrammarRule("begin_key")]
		private ParserRuleReturnScope<IToken> begin_key()
		{
			// Rule 615, one of the few here that hand back the token span they covered.
			EnterRule("begin_key", 615);
			// The scope records the first and last token of the match for the caller.
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is taken from LT(1) before anything is consumed, so it is set even when the
			// rule then fails.
			retval.Start = input.LT(1);

			try 
			{
				// Parser/Grammaires/TransactOperation.g:620:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"BEGIN\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:620:6: { input.LT(1).getText().equalsIgnoreCase(\"BEGIN\")}?=>
				// NonQuotedIdentifier
				{
					// BEGIN is recognised by text on a NonQuotedIdentifier token, compared through
					// equalsIgnoreCase. The whole text is compared, so a token reading BEGINS or
					// BEGIN_X does not pass.
					if ( !((input.LT(1).getText().equalsIgnoreCase("BEGIN"))) )
					{
						// The failing return hands back retval with Start set and Stop still
						// unset; state.failed tells the caller to disregard it.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						throw new FailedPredicateException(input, "begin_key", "input.LT(1).getText().equalsIgnoreCase(\"BEGIN\")");
					}

					// The predicate only peeks; this Match is what consumes the identifier and
					// checks its type.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_begin_key37305); if (state.failed) return retval;
					// After a successful match LT(-1) is the token just consumed, so for this
					// one-token rule Stop equals Start. For input BEGIN TRAN, both point at the
					// BEGIN token and LT(1) has moved on to TRAN.
					retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				// When an exception is caught, the line that sets Stop was skipped, so the scope
				// returned below carries only Start.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("begin_key", 615);

			}
			// Returned on both success and recovery; a caller has to consult state or Stop to tell
			// them apart.
			return retval;
		}
		// $ANTLR end "begin_key"


		// $ANTLR start "end_key"
		// Parser/Grammaires/TransactOperation.g:623:1: end_key : END ;
		[GrammarRule("end_key")]
		private void end_key()
		{
			// Rule 616. END has its own token type, so no predicate is needed here, unlike
			// begin_key, which recognises BEGIN by text. This rule also returns no span.
			EnterRule("end_key", 616);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:624:3: ( END )
				// Parser/Grammaires/TransactOperation.g:624:5: END
				{
					// One Match against END; a backtracking failure propagates through
					// state.failed.
					Match(input,END,Follow._END_in_end_key37312); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// Balances the EnterRule call above with the same name and index, 616.
				LeaveRule("end_key", 616);

			}
			return ;
		}
		// $ANTLR end "end_key"


		// $ANTLR start "varying_key"
		// Parser/Grammaires/TransactOperation.g:625:1: varying_key : VARYING ;
		[GrammarRule("varying_key")]
		private void varying_key()
		{
			// Rule 617. VARYING is a dedicated token type, so the rule is a single Match.
			EnterRule("varying_key", 617);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:626:3: ( VARYING )
				// Parser/Grammaires/TransactOperation.g:626:5: VARYING
				{
					// On mismatch while backtracking, Match sets state.failed and the check after
					// it returns at once, leaving the token in place.
					Match(input,VARYING,Follow._VARYING_in_varying_key37319); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("varying_key", 617);

			}
			return ;
		}
		// $ANTLR end "varying_key"


		// $ANTLR start "out_key"
		// Parser/Grammaires/TransactOperation.g:627:1: out_key : { input.LT(1).getText().equalsIgnoreCase(\"out\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("out_key")]
		private void out_key()
		{
			// Rule 618. out and output are separate rules with separate predicates. The comparison
			// covers the whole token text, so out_key never accepts output and output_key never
			// accepts out.
			EnterRule("out_key", 618);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:628:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"out\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:628:5: { input.LT(1).getText().equalsIgnoreCase(\"out\")}?=>
				// NonQuotedIdentifier
				{
					// Reads LT(1) without consuming. If the text is not out, the rule fails before
					// touching the stream, and the position stays unchanged for the caller's next
					// alternative.
					if ( !((input.LT(1).getText().equalsIgnoreCase("out"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "out_key", "input.LT(1).getText().equalsIgnoreCase(\"out\")");
					}

					// Consumes the identifier only after the text check has passed.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_out_key37329); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("out_key", 618);

			}
			return ;
		}
		// $ANTLR end "out_key"


		// $ANTLR start "output_key"
		// Parser/Grammaires/TransactOperation.g:629:1: output_key : { input.LT(1).getText().equalsIgnoreCase(\"output\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("output_key")]
		private void output_key()
		{
			// Rule 619, the longer spelling of the parameter direction word.
			EnterRule("output_key", 619);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:630:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"output\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:630:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"output\")}?=> NonQuotedIdentifier
				{
					// For input OUTPUT the check passes and Match consumes the identifier. For OUT
					// it fails, and at backtracking depth zero the resulting
					// FailedPredicateException is reported and recovered from in this rule's catch
					// block.
					if ( !((input.LT(1).getText().equalsIgnoreCase("output"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "output_key", "input.LT(1).getText().equalsIgnoreCase(\"output\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_output_key37339); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("output_key", 619);

			}
			return ;
		}
		// $ANTLR end "output_key"


		// $ANTLR start "readonly_key"
		// Parser/Grammaires/TransactOperation.g:631:1: readonly_key : { input.LT(1).getText().equalsIgnoreCase(\"readonly\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("readonly_key")]
		private void readonly_key()
		{
			// Rule 620. readonly arrives as a plain identifier and is recognised by text alone; a
			// token spelled read is left to read_key, which matches the READ token type instead.
			EnterRule("readonly_key", 620);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:632:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"readonly\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:632:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"readonly\")}?=> NonQuotedIdentifier
				{
					// Only the first token is examined, and its whole text must equal readonly
					// through equalsIgnoreCase.
					if ( !((input.LT(1).getText().equalsIgnoreCase("readonly"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "readonly_key", "input.LT(1).getText().equalsIgnoreCase(\"readonly\")");
					}

					// Consumes the one identifier token; on success the rule ends without
					// producing a value.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_readonly_key37349); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("readonly_key", 620);

			}
			return ;
		}
		// $ANTLR end "readonly_key"


		// $ANTLR start "encryption_key"
		// Parser/Grammaires/TransactOperation.g:633:1: encryption_key : { input.LT(1).getText().equalsIgnoreCase(\"encryption\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("encryption_key")]
		private void encryption_key()
		{
			// Rule 621, another option word that has no token type of its own.
			EnterRule("encryption_key", 621);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:634:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"encryption\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:634:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"encryption\")}?=> NonQuotedIdentifier
				{
					// Same check-then-match shape as the other option words: the predicate decides
					// whether this identifier counts as the keyword, and Match then takes it.
					if ( !((input.LT(1).getText().equalsIgnoreCase("encryption"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "encryption_key", "input.LT(1).getText().equalsIgnoreCase(\"encryption\")");
					}

					// Each rule passes its own follow set, so recovery after a mismatch here is
					// tuned to what can follow this keyword.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_encryption_key37359); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("encryption_key", 621);

			}
			return ;
		}
		// $ANTLR end "encryption_key"


		// $ANTLR start "recompile_key"
		// Parser/Grammaires/TransactOperation.g:635:1: recompile_key : { input.LT(1).getText().equalsIgnoreCase(\"recompile\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("recompile_key")]
		private void recompile_key()
		{
			// Rule 622, gated by text like encryption_key.
			EnterRule("recompile_key", 622);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:636:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"recompile\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:636:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"recompile\")}?=> NonQuotedIdentifier
				{
					// A token reading recompile passes the gate; any other identifier fails it
					// without being consumed.
					if ( !((input.LT(1).getText().equalsIgnoreCase("recompile"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "recompile_key", "input.LT(1).getText().equalsIgnoreCase(\"recompile\")");
					}

					// Fails through state.failed while backtracking, otherwise by exception into
					// the catch block.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_recompile_key37369); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("recompile_key", 622);

			}
			return ;
		}
		// $ANTLR end "recompile_key"


		// $ANTLR start "exec_key"
		// Parser/Grammaires/TransactOperation.g:637:1: exec_key : EXEC ;
		[GrammarRule("exec_key")]
		private ParserRuleReturnScope<IToken> exec_key()
		{
			// Rule 623. Like begin_key it returns a token span, but EXEC is a token type, so no
			// text check precedes the match.
			EnterRule("exec_key", 623);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is captured before the match, so a caller can locate the position even when
			// the rule fails.
			retval.Start = input.LT(1);

			try 
			{
				// Parser/Grammaires/TransactOperation.g:638:3: ( EXEC )
				// Parser/Grammaires/TransactOperation.g:638:5: EXEC
				{
					// Consumes the EXEC token; a failed match while backtracking returns the
					// partly filled scope.
					Match(input,EXEC,Follow._EXEC_in_exec_key37376); if (state.failed) return retval;
					// Set only on success, from LT(-1). For input EXEC proc1, the match consumes
					// EXEC, LT(-1) is then that EXEC token, and LT(1) has moved on to proc1.
					retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				// A mismatch reaches here with Stop still unset, and the scope is returned after
				// recovery.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("exec_key", 623);

			}
			return retval;
		}
		// $ANTLR end "exec_key"


		// $ANTLR start "execute_key"
		// Parser/Grammaires/TransactOperation.g:640:1: execute_key : EXECUTE ;
		[GrammarRule("execute_key")]
		private ParserRuleReturnScope<IToken> execute_key()
		{
			// Rule 624. EXECUTE is a token type separate from EXEC, so the two spellings are two
			// rules, and both return their span in the same way.
			EnterRule("execute_key", 624);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start holds the look-ahead token before consumption.
			retval.Start = input.LT(1);

			try 
			{
				// Parser/Grammaires/TransactOperation.g:641:3: ( EXECUTE )
				// Parser/Grammaires/TransactOperation.g:641:5: EXECUTE
				{
					// A backtracking failure returns here with Stop unset.
					Match(input,EXECUTE,Follow._EXECUTE_in_execute_key37383); if (state.failed) return retval;
					// The one consumed token becomes Stop, so Start and Stop coincide after a
					// successful match.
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
				LeaveRule("execute_key", 624);

			}
			return retval;
		}
		// $ANTLR end "execute_key"


		// $ANTLR start "caller_key"
		// Parser/Grammaires/TransactOperation.g:643:1: caller_key : { input.LT(1).getText().equalsIgnoreCase(\"caller\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("caller_key")]
		private void caller_key()
		{
			// Rule 625, one of three EXECUTE AS style words (caller, self, owner) that are
			// recognised by text.
			EnterRule("caller_key", 625);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:644:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"caller\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:644:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"caller\")}?=> NonQuotedIdentifier
				{
					// Compares the whole text of the next token with caller through
					// equalsIgnoreCase.
					if ( !((input.LT(1).getText().equalsIgnoreCase("caller"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "caller_key", "input.LT(1).getText().equalsIgnoreCase(\"caller\")");
					}

					// Consumes the identifier that passed the text gate; a type mismatch still
					// fails here.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_caller_key37393); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("caller_key", 625);

			}
			return ;
		}
		// $ANTLR end "caller_key"


		// $ANTLR start "self_key"
		// Parser/Grammaires/TransactOperation.g:645:1: self_key : { input.LT(1).getText().equalsIgnoreCase(\"self\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("self_key")]
		private void self_key()
		{
			// Rule 626.
			EnterRule("self_key", 626);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:646:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"self\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:646:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"self\")}?=> NonQuotedIdentifier
				{
					// The text self is tested on the look-ahead token before anything is consumed.
					if ( !((input.LT(1).getText().equalsIgnoreCase("self"))) )
					{
						// Failing here while backtracking returns before Match, so no token has
						// been consumed and the enclosing decision still sees the stream where it
						// was.
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "self_key", "input.LT(1).getText().equalsIgnoreCase(\"self\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_self_key37403); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("self_key", 626);

			}
			return ;
		}
		// $ANTLR end "self_key"


		// $ANTLR start "owner_key"
		// Parser/Grammaires/TransactOperation.g:647:1: owner_key : { input.LT(1).getText().equalsIgnoreCase(\"owner\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("owner_key")]
		private void owner_key()
		{
			// Rule 627.
			EnterRule("owner_key", 627);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:648:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"owner\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:648:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"owner\")}?=> NonQuotedIdentifier
				{
					// Only a token whose whole text is owner passes.
					if ( !((input.LT(1).getText().equalsIgnoreCase("owner"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "owner_key", "input.LT(1).getText().equalsIgnoreCase(\"owner\")");
					}

					// Match also checks the token type, so a token reading owner but lexed as
					// another type is rejected here.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_owner_key37413); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("owner_key", 627);

			}
			return ;
		}
		// $ANTLR end "owner_key"


		// $ANTLR start "native_compilation_key"
		// Parser/Grammaires/TransactOperation.g:649:1: native_compilation_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"native_compilation\")}?=> NonQuotedIdentifier ;
		[GrammarRule("native_compilation_key")]
		private void native_compilation_key()
		{
			// Rule 628.
			EnterRule("native_compilation_key", 628);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:650:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"native_compilation\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:650:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"native_compilation\")}?=>
				// NonQuotedIdentifier
				{
					// The compared text includes the underscore, so native_compilation must arrive
					// as one identifier token. Written as two words, the check fails on the first
					// word, native.
					if ( !((input.LT(1).getText().equalsIgnoreCase("native_compilation"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "native_compilation_key", "input.LT(1).getText().equalsIgnoreCase(\"native_compilation\")");
					}

					// Consumes that single identifier after the gate has passed.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_native_compilation_key37423); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("native_compilation_key", 628);

			}
			return ;
		}
		// $ANTLR end "native_compilation_key"


		// $ANTLR start "schemabinding_key"
		// Parser/Grammaires/TransactOperation.g:651:1: schemabinding_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"schemabinding\")}?=> NonQuotedIdentifier ;
		[GrammarRule("schemabinding_key")]
		private void schemabinding_key()
		{
			// Rule 629, an option word gated by text.
			EnterRule("schemabinding_key", 629);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:652:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"schemabinding\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:652:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"schemabinding\")}?=> NonQuotedIdentifier
				{
					// schemabinding must be the entire text of the next token; a longer identifier
					// that starts with it fails.
					if ( !((input.LT(1).getText().equalsIgnoreCase("schemabinding"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "schemabinding_key", "input.LT(1).getText().equalsIgnoreCase(\"schemabinding\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_schemabinding_key37433); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("schemabinding_key", 629);

			}
			return ;
		}
		// $ANTLR end "schemabinding_key"


		// $ANTLR start "atomic_key"
		// Parser/Grammaires/TransactOperation.g:653:1: atomic_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"atomic\")}?=> NonQuotedIdentifier ;
		[GrammarRule("atomic_key")]
		private void atomic_key()
		{
			// Rule 630.
			EnterRule("atomic_key", 630);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:654:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"atomic\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:654:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"atomic\")}?=> NonQuotedIdentifier
				{
					// atomic is checked on the look-ahead token's text, and the token stays in the
					// stream when the check fails.
					if ( !((input.LT(1).getText().equalsIgnoreCase("atomic"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "atomic_key", "input.LT(1).getText().equalsIgnoreCase(\"atomic\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_atomic_key37443); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("atomic_key", 630);

			}
			return ;
		}
		// $ANTLR end "atomic_key"


		// $ANTLR start "language_key"
		// Parser/Grammaires/TransactOperation.g:655:1: language_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"language\")}?=> NonQuotedIdentifier ;
		[GrammarRule("language_key")]
		private void language_key()
		{
			// Rule 631.
			EnterRule("language_key", 631);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:656:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"language\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:656:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"language\")}?=> NonQuotedIdentifier
				{
					// Only a token reading language passes; the argument after it is not examined
					// here.
					if ( !((input.LT(1).getText().equalsIgnoreCase("language"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "language_key", "input.LT(1).getText().equalsIgnoreCase(\"language\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_language_key37453); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("language_key", 631);

			}
			return ;
		}
		// $ANTLR end "language_key"


		// $ANTLR start "transaction_key"
		// Parser/Grammaires/TransactOperation.g:657:1: transaction_key : ( TRANSACTION | TRAN );
		[GrammarRule("transaction_key")]
		private void transaction_key()
		{
			// Rule 632. TRANSACTION and TRAN are token types, so this rule tests a set of types
			// instead of calling Match.
			EnterRule("transaction_key", 632);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:658:3: ( TRANSACTION | TRAN )
				// Parser/Grammaires/TransactOperation.g:
				{
					// Accepts any token whose type lies between TRAN and TRANSACTION inclusive,
					// which covers both spellings. Because the test is a numeric range on token
					// type values, any token type numbered between the two would be accepted as
					// well.
					if ( (input.LA(1) >= TRAN && input.LA(1) <= TRANSACTION) ) 
					{
						// Consumed directly rather than through Match, so no follow set is
						// involved and no single-token repair is attempted.
						input.Consume();
						// Clearing errorRecovery lets errors after this point be reported again,
						// and clearing failed marks the rule as successful for the caller.
						state.errorRecovery = false;state.failed = false;
					}
					else 
					{
						// In a speculative parse the rule only marks failure and returns with the
						// token unconsumed.
						if (state.backtracking > 0) {state.failed = true; return;}
						// Built with null for the expected set, then thrown into this rule's own
						// catch block, which reports it and calls Recover.
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}


				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("transaction_key", 632);

			}
			return ;
		}
		// $ANTLR end "transaction_key"


		// $ANTLR start "isolation_key"
		// Parser/Grammaires/TransactOperation.g:661:1: isolation_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"isolation\")}?=> NonQuotedIdentifier ;
		[GrammarRule("isolation_key")]
		private void isolation_key()
		{
			// Rule 633.
			EnterRule("isolation_key", 633);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:662:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"isolation\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:662:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"isolation\")}?=> NonQuotedIdentifier
				{
					// Looks only at the next token. After isolation is consumed, a following level
					// word is left in the stream for level_key.
					if ( !((input.LT(1).getText().equalsIgnoreCase("isolation"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "isolation_key", "input.LT(1).getText().equalsIgnoreCase(\"isolation\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_isolation_key37476); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("isolation_key", 633);

			}
			return ;
		}
		// $ANTLR end "isolation_key"


		// $ANTLR start "level_key"
		// Parser/Grammaires/TransactOperation.g:663:1: level_key : { input.LT(1).getText().equalsIgnoreCase(\"level\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("level_key")]
		private void level_key()
		{
			// Rule 634.
			EnterRule("level_key", 634);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:664:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"level\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:664:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"level\")}?=> NonQuotedIdentifier
				{
					// level is gated by text on the look-ahead token.
					if ( !((input.LT(1).getText().equalsIgnoreCase("level"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "level_key", "input.LT(1).getText().equalsIgnoreCase(\"level\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_level_key37486); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("level_key", 634);

			}
			return ;
		}
		// $ANTLR end "level_key"


		// $ANTLR start "repeatable_key"
		// Parser/Grammaires/TransactOperation.g:665:1: repeatable_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"repeatable\")}?=> NonQuotedIdentifier ;
		[GrammarRule("repeatable_key")]
		private void repeatable_key()
		{
			// Rule 635.
			EnterRule("repeatable_key", 635);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:666:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"repeatable\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:666:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"repeatable\")}?=> NonQuotedIdentifier
				{
					// repeatable must be the whole token text; the word after it is not checked
					// here.
					if ( !((input.LT(1).getText().equalsIgnoreCase("repeatable"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "repeatable_key", "input.LT(1).getText().equalsIgnoreCase(\"repeatable\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_repeatable_key37496); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("repeatable_key", 635);

			}
			return ;
		}
		// $ANTLR end "repeatable_key"


		// $ANTLR start "read_key"
		// Parser/Grammaires/TransactOperation.g:667:1: read_key : READ ;
		[GrammarRule("read_key")]
		private void read_key()
		{
			// Rule 636. READ is a token type, so no text gate is needed.
			EnterRule("read_key", 636);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:668:3: ( READ )
				// Parser/Grammaires/TransactOperation.g:668:5: READ
				{
					// One Match; a backtracking failure returns immediately through state.failed.
					Match(input,READ,Follow._READ_in_read_key37503); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("read_key", 636);

			}
			return ;
		}
		// $ANTLR end "read_key"


		// $ANTLR start "serializable_key"
		// Parser/Grammaires/TransactOperation.g:669:1: serializable_key : SERIALIZABLE ;
		[GrammarRule("serializable_key")]
		private void serializable_key()
		{
			// Rule 637. SERIALIZABLE has a token type of its own, unlike repeatable, which is
			// gated by text.
			EnterRule("serializable_key", 637);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:670:3: ( SERIALIZABLE )
				// Parser/Grammaires/TransactOperation.g:670:5: SERIALIZABLE
				{
					// Consumes the SERIALIZABLE token or fails without a value.
					Match(input,SERIALIZABLE,Follow._SERIALIZABLE_in_serializable_key37510); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("serializable_key", 637);

			}
			return ;
		}
		// $ANTLR end "serializable_key"


		// $ANTLR start "datefirst_key"
		// Parser/Grammaires/TransactOperation.g:671:1: datefirst_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"datefirst\")}?=> NonQuotedIdentifier ;
		[GrammarRule("datefirst_key")]
		private void datefirst_key()
		{
			// Rule 638.
			EnterRule("datefirst_key", 638);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:672:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"datefirst\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:672:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"datefirst\")}?=> NonQuotedIdentifier
				{
					// datefirst and dateformat share the prefix date, but the whole text is
					// compared. Neither rule accepts the other's word, and neither accepts date
					// alone.
					if ( !((input.LT(1).getText().equalsIgnoreCase("datefirst"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "datefirst_key", "input.LT(1).getText().equalsIgnoreCase(\"datefirst\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_datefirst_key37520); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("datefirst_key", 638);

			}
			return ;
		}
		// $ANTLR end "datefirst_key"


		// $ANTLR start "dateformat_key"
		// Parser/Grammaires/TransactOperation.g:673:1: dateformat_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"dateformat\")}?=> NonQuotedIdentifier ;
		[GrammarRule("dateformat_key")]
		private void dateformat_key()
		{
			// Rule 639.
			EnterRule("dateformat_key", 639);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:674:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"dateformat\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:674:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"dateformat\")}?=> NonQuotedIdentifier
				{
					// Only a token reading dateformat passes; a datefirst token fails here without
					// being consumed.
					if ( !((input.LT(1).getText().equalsIgnoreCase("dateformat"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "dateformat_key", "input.LT(1).getText().equalsIgnoreCase(\"dateformat\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_dateformat_key37530); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("dateformat_key", 639);

			}
			return ;
		}
		// $ANTLR end "dateformat_key"


		// $ANTLR start "delayed_durability_key"
		// Parser/Grammaires/TransactOperation.g:675:1: delayed_durability_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"delayed_durability\")}?=> NonQuotedIdentifier ;
		[GrammarRule("delayed_durability_key")]
		private void delayed_durability_key()
		{
			// Rule 640.
			EnterRule("delayed_durability_key", 640);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:676:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"delayed_durability\")}?=>
				// NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:676:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"delayed_durability\")}?=> NonQuotedIdentifier
				{
					// delayed_durability must arrive as one identifier including the underscore;
					// the compared text is the whole token.
					if ( !((input.LT(1).getText().equalsIgnoreCase("delayed_durability"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "delayed_durability_key", "input.LT(1).getText().equalsIgnoreCase(\"delayed_durability\")");
					}

					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_delayed_durability_key37540); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("delayed_durability_key", 640);

			}
			return ;
		}
		// $ANTLR end "delayed_durability_key"


		// $ANTLR start "view_key"
		// Parser/Grammaires/TransactOperation.g:677:1: view_key : VIEW ;
		[GrammarRule("view_key")]
		private void view_key()
		{
			// Rule 641. VIEW is a token type, so a single Match decides the rule.
			EnterRule("view_key", 641);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:678:3: ( VIEW )
				// Parser/Grammaires/TransactOperation.g:678:5: VIEW
				{
					// A failed match while backtracking exits through state.failed with the token
					// in place.
					Match(input,VIEW,Follow._VIEW_in_view_key37549); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("view_key", 641);

			}
			return ;
		}
		// $ANTLR end "view_key"


		// $ANTLR start "option_key"
		// Parser/Grammaires/TransactOperation.g:679:1: option_key : OPTION ;
		[GrammarRule("option_key")]
		private void option_key()
		{
			// Rule 642. OPTION is a token type; the rule consumes exactly one token.
			EnterRule("option_key", 642);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:680:3: ( OPTION )
				// Parser/Grammaires/TransactOperation.g:680:5: OPTION
				{
					// Outside backtracking, a mismatch Match cannot repair is thrown and handled
					// by the catch below.
					Match(input,OPTION,Follow._OPTION_in_option_key37556); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("option_key", 642);

			}
			return ;
		}
		// $ANTLR end "option_key"


		// $ANTLR start "view_metadata_key"
		// Parser/Grammaires/TransactOperation.g:681:1: view_metadata_key : {
		// input.LT(1).getText().equalsIgnoreCase(\"view_metadata\")}?=> NonQuotedIdentifier ;
		[GrammarRule("view_metadata_key")]
		private void view_metadata_key()
		{
			// Rule 643.
			EnterRule("view_metadata_key", 643);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:682:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"view_metadata\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:682:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"view_metadata\")}?=>
				// NonQuotedIdentifier
				{
					// view_metadata is one identifier text, checked here by text. A bare VIEW
					// token has its own type and is matched by view_key instead.
					if ( !((input.LT(1).getText().equalsIgnoreCase("view_metadata"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "view_metadata_key", "input.LT(1).getText().equalsIgnoreCase(\"view_metadata\")");
					}

					// The underscore form must be a single NonQuotedIdentifier for this Match to
					// succeed.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_view_metadata_key37566); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("view_metadata_key", 643);

			}
			return ;
		}
		// $ANTLR end "view_metadata_key"


		// $ANTLR start "base64_key"
		// Parser/Grammaires/TransactOperation.g:683:1: base64_key : BASE64 ;
		[GrammarRule("base64_key")]
		private void base64_key()
		{
			// Rule 644. BASE64 is a token type, so no text check is made.
			EnterRule("base64_key", 644);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:684:3: ( BASE64 )
				// Parser/Grammaires/TransactOperation.g:684:5: BASE64
				{
					// Consumes the BASE64 token or fails.
					Match(input,BASE64,Follow._BASE64_in_base64_key37574); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("base64_key", 644);

			}
			return ;
		}
		// $ANTLR end "base64_key"


		// $ANTLR start "root_key"
		// Parser/Grammaires/TransactOperation.g:685:1: root_key : { input.LT(1).getText().equalsIgnoreCase(\"root\")}?=>
		// NonQuotedIdentifier ;
		[GrammarRule("root_key")]
		private void root_key()
		{
			// Rule 645, the last keyword rule here.
			EnterRule("root_key", 645);
			try 
			{
				// Parser/Grammaires/TransactOperation.g:686:3: ( {
				// input.LT(1).getText().equalsIgnoreCase(\"root\")}?=> NonQuotedIdentifier )
				// Parser/Grammaires/TransactOperation.g:686:5: {
				// input.LT(1).getText().equalsIgnoreCase(\"root\")}?=> NonQuotedIdentifier
				{
					// root is gated by text like the other option words; any other identifier
					// leaves the stream untouched.
					if ( !((input.LT(1).getText().equalsIgnoreCase("root"))) )
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new FailedPredicateException(input, "root_key", "input.LT(1).getText().equalsIgnoreCase(\"root\")");
					}

					// Consumes the identifier after the gate passes; a failure propagates through
					// state.failed while backtracking.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_root_key37584); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				// Reports and recovers inside the rule, so the caller continues parsing after the
				// bad token.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// Closes rule 645 on every path, matching its EnterRule.
				LeaveRule("root_key", 645);

			}
			// Returns normally after success or recovery; only a backtracking failure reaches the
			// caller with state.failed set.
			return ;
		}
		// $ANTLR end "root_key"

	}
}
