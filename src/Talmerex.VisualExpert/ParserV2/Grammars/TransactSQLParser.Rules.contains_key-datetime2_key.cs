/*
 * Recognizes single T-SQL keywords for TransactSQLParser, with one private rule method per
 * keyword, each consuming one token from the shared input stream. Two patterns recur. Some rules
 * match a dedicated token type such as CONTAINS or KEY. The rest accept a NonQuotedIdentifier
 * token only when a predicate on its text names the keyword, so words like login or datetime2 need
 * no token type of their own. Every rule wraps its work in EnterRule and LeaveRule with the same
 * name and number, and reports and recovers from recognition errors itself. While
 * state.backtracking is above zero, a rule signals failure through state.failed instead of
 * throwing, so a speculating caller can try another alternative. Only key_key returns a value.
 */
using System;
using System.Text.RegularExpressions;
using Antlr.Runtime;
using Console=System.Console;
using Antlr.Runtime.Tree;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Token type codes that Match compares with the type of the next token. Each must equal
		/// the type the token stream assigns to that keyword, or the type-matching rules below can
		/// never succeed.
		/// </summary>
		public const int CONTAINS = 41;
		public const int FOR = 84;
		public const int AS = 10;
		public const int FROM = 89;
		public const int AUTHORIZATION = 14;
		public const int KEY = 154;
		public const int SCHEMA = 234;
		public const int USER = 272;
		public const int BINARY = 20;
		public const int OF = 185;

		#region Rules

		/// <summary>
		/// Consumes one CONTAINS token. Match receives this position's Follow set so that, on a
		/// mismatch outside backtracking, the runtime can attempt single-token recovery. During
		/// backtracking it sets state.failed instead, which the check after Match turns into an
		/// early return.
		/// </summary>
		[GrammarRule("contains_key")]
		private void contains_key()
		{
			// Paired with the LeaveRule call in the finally block, which runs on every exit path,
			// including the early returns taken when state.failed is set.
			EnterRule("contains_key", 479);
			try
			{
				// The outer try exists only for the finally. The inner try catches
				// RecognitionException so that a bad token is reported and recovered from inside
				// this rule instead of unwinding into the caller.
				try
				{
					{
					Match(input,CONTAINS,Follow._CONTAINS_in_contains_key36045); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					// ReportError records the problem, then Recover consumes input toward a token
					// that can follow this rule, and the method returns normally so the caller's
					// rule continues.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("contains_key", 479);
			}
			return ;
		}


		/// <summary>
		/// Accepts the word memory_optimized_data, which has no token type of its own here. It
		/// tests the text of the lookahead token before consuming it.
		/// </summary>
		[GrammarRule("memory_optimized_data_key")]
		private void memory_optimized_data_key()  
		{
			EnterRule("memory_optimized_data_key", 480);
			try
			{
				try
				{
					{
					// The predicate runs before Match, so the text is tested without consuming
					// anything. If it passes, Match still requires the token's type to be
					// NonQuotedIdentifier; matching text alone is not enough.
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"memory_optimized_data"))
					{
					    // While backtracking, failure is signalled by the flag and a return rather
					    // than by an exception, so a speculative attempt produces no error report.
					    // The finally block still calls LeaveRule.
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    // Outside backtracking, this exception is caught by the catch just below,
					    // which reports it and recovers. It does not propagate out of this method.
					    throw new FailedPredicateException(input, "memory_optimized_data_key", "input.LT(1).getText().equalsIgnoreCase(\"memory_optimized_data\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_memory_optimized_data_key36055); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("memory_optimized_data_key", 480);
			}
			return ;
		}


		/// <summary>
		/// Accepts enable_broker with the same predicate-then-match pattern. The token is consumed
		/// only after its text passes the check.
		/// </summary>
		[GrammarRule("enable_broker_key")]
		private void enable_broker_key()  
		{
			EnterRule("enable_broker_key", 481);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable_broker"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "enable_broker_key", "input.LT(1).getText().equalsIgnoreCase(\"enable_broker\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_enable_broker_key36065); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("enable_broker_key", 481);
			}
			return ;
		}


		/// <summary>
		/// Accepts new_broker. The check reads input.LT(1) through Extensions.getText, so it
		/// inspects the next unconsumed token; whatever the caller consumed before decides which
		/// token is tested.
		/// </summary>
		[GrammarRule("new_broker_key")]
		private void new_broker_key()  
		{
			EnterRule("new_broker_key", 482);
			try
			{
				try
				{
					{
					// The token text is the first argument and the keyword the second. The third
					// argument of the FailedPredicateException below only restates this condition
					// as text for the error message.
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"new_broker"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "new_broker_key", "input.LT(1).getText().equalsIgnoreCase(\"new_broker\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_new_broker_key36075); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("new_broker_key", 482);
			}
			return ;
		}


		/// <summary>
		/// Accepts error_broker_conversations. Only LT(1) is examined, so the rule succeeds only
		/// when one token carries the whole word, underscores included.
		/// </summary>
		[GrammarRule("error_broker_conversations_key")]
		private void error_broker_conversations_key()  
		{
			EnterRule("error_broker_conversations_key", 483);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"error_broker_conversations"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "error_broker_conversations_key", "input.LT(1).getText().equalsIgnoreCase(\"error_broker_conversations\")");
					}
					// By this point the predicate has passed. The state.failed check covers only a
					// failure of Match itself during backtracking.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_error_broker_conversations_key36085); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("error_broker_conversations_key", 483);
			}
			return ;
		}


		/// <summary>
		/// Accepts directory_name, with the same predicate and error handling as the other
		/// text-based keyword rules.
		/// </summary>
		[GrammarRule("directory_name_key")]
		private void directory_name_key()  
		{
			EnterRule("directory_name_key", 484);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"directory_name"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "directory_name_key", "input.LT(1).getText().equalsIgnoreCase(\"directory_name\")");
					}
					// Each rule passes its own Follow set. Passing another rule's set would change
					// which tokens recovery treats as valid successors at this point.
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_directory_name_key36095); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("directory_name_key", 484);
			}
			return ;
		}


		/// <summary>
		/// Matches FOR by its token type with no text predicate, because FOR has its own type code.
		/// Compare sid_key, which has to test text.
		/// </summary>
		[GrammarRule("for_key")]
		private void for_key()  
		{
			EnterRule("for_key", 485);
			try
			{
				try
				{
					{
					// If the next token is not FOR while backtracking, Match sets state.failed,
					// and this return leaves the token unconsumed.
					Match(input,FOR,Follow._FOR_in_for_key36104); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("for_key", 485);
			}
			return ;
		}


		/// <summary>
		/// Accepts attach. The predicate compares the whole token text, so a token reading
		/// attach_rebuild_log does not satisfy this rule and is left for attach_rebuild_log_key.
		/// </summary>
		[GrammarRule("attach_key")]
		private void attach_key()  
		{
			EnterRule("attach_key", 486);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"attach"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "attach_key", "input.LT(1).getText().equalsIgnoreCase(\"attach\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_attach_key36114); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("attach_key", 486);
			}
			return ;
		}


		/// <summary>
		/// Accepts attach_rebuild_log. Like attach_key, it requires the complete word in a single
		/// NonQuotedIdentifier token.
		/// </summary>
		[GrammarRule("attach_rebuild_log_key")]
		private void attach_rebuild_log_key()  
		{
			EnterRule("attach_rebuild_log_key", 487);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"attach_rebuild_log"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "attach_rebuild_log_key", "input.LT(1).getText().equalsIgnoreCase(\"attach_rebuild_log\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_attach_rebuild_log_key36124); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("attach_rebuild_log_key", 487);
			}
			return ;
		}


		/// <summary>
		/// Accepts restricted_user. On failure outside backtracking it throws a
		/// FailedPredicateException naming this rule, which the catch below reports.
		/// </summary>
		[GrammarRule("restricted_user_key")]
		private void restricted_user_key()  
		{
			EnterRule("restricted_user_key", 488);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"restricted_user"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "restricted_user_key", "input.LT(1).getText().equalsIgnoreCase(\"restricted_user\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_restricted_user_key36134); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("restricted_user_key", 488);
			}
			return ;
		}


		/// <summary>
		/// Matches the AS token type. The finally block makes LeaveRule run whether Match succeeds,
		/// fails under backtracking or raises an exception.
		/// </summary>
		[GrammarRule("as_key")]
		private void as_key()  
		{
			EnterRule("as_key", 489);
			try
			{
				try
				{
					{
					Match(input,AS,Follow._AS_in_as_key36141); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("as_key", 489);
			}
			return ;
		}


		/// <summary>
		/// Accepts snapshot by testing identifier text, then consumes it as a NonQuotedIdentifier.
		/// </summary>
		[GrammarRule("snapshot_key")]
		private void snapshot_key()  
		{
			EnterRule("snapshot_key", 490);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"snapshot"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "snapshot_key", "input.LT(1).getText().equalsIgnoreCase(\"snapshot\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_snapshot_key36151); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("snapshot_key", 490);
			}
			return ;
		}


		/// <summary>
		/// Matches OF by token type, following the same enter, match, report and leave sequence as
		/// for_key.
		/// </summary>
		[GrammarRule("of_key")]
		private void of_key()  
		{
			EnterRule("of_key", 491);
			try
			{
				try
				{
					{
					Match(input,OF,Follow._OF_in_of_key36158); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("of_key", 491);
			}
			return ;
		}


		/// <summary>
		/// Matches SCHEMA by token type. default_schema_key below tests identifier text instead, so
		/// a token typed SCHEMA can never satisfy that rule.
		/// </summary>
		[GrammarRule("schema_key")]
		private void schema_key()  
		{
			EnterRule("schema_key", 492);
			try
			{
				try
				{
					{
					Match(input,SCHEMA,Follow._SCHEMA_in_schema_key36167); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("schema_key", 492);
			}
			return ;
		}


		/// <summary>
		/// Matches the AUTHORIZATION token type, with no text predicate.
		/// </summary>
		[GrammarRule("authorization_key")]
		private void authorization_key()  
		{
			EnterRule("authorization_key", 493);
			try
			{
				try
				{
					{
					Match(input,AUTHORIZATION,Follow._AUTHORIZATION_in_authorization_key36174); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("authorization_key", 493);
			}
			return ;
		}


		/// <summary>
		/// Accepts role as identifier text. A failed predicate while backtracking returns at once
		/// with state.failed set and nothing consumed.
		/// </summary>
		[GrammarRule("role_key")]
		private void role_key()  
		{
			EnterRule("role_key", 494);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"role"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "role_key", "input.LT(1).getText().equalsIgnoreCase(\"role\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_role_key36185); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("role_key", 494);
			}
			return ;
		}


		/// <summary>
		/// Matches USER by token type. restricted_user_key above shares no matching logic with it,
		/// since that rule tests identifier text.
		/// </summary>
		[GrammarRule("user_key")]
		private void user_key()  
		{
			EnterRule("user_key", 495);
			try
			{
				try
				{
					{
					Match(input,USER,Follow._USER_in_user_key36194); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("user_key", 495);
			}
			return ;
		}


		/// <summary>
		/// Matches FROM by token type. A mismatch outside backtracking is handled by Match's
		/// recovery or by the catch below.
		/// </summary>
		[GrammarRule("from_key")]
		private void from_key()  
		{
			EnterRule("from_key", 496);
			try
			{
				try
				{
					{
					Match(input,FROM,Follow._FROM_in_from_key36201); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("from_key", 496);
			}
			return ;
		}


		/// <summary>
		/// Accepts login as identifier text, using the same predicate and recovery sequence as
		/// role_key.
		/// </summary>
		[GrammarRule("login_key")]
		private void login_key()  
		{
			EnterRule("login_key", 497);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"login"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "login_key", "input.LT(1).getText().equalsIgnoreCase(\"login\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_login_key36211); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("login_key", 497);
			}
			return ;
		}


		/// <summary>
		/// Accepts default_schema as a single NonQuotedIdentifier whose whole text must pass the
		/// predicate.
		/// </summary>
		[GrammarRule("default_schema_key")]
		private void default_schema_key()  
		{
			EnterRule("default_schema_key", 498);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"default_schema"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "default_schema_key", "input.LT(1).getText().equalsIgnoreCase(\"default_schema\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_default_schema_key36221); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("default_schema_key", 498);
			}
			return ;
		}


		/// <summary>
		/// Accepts the keyword password by comparing the lookahead token's text with that word
		/// before consuming it.
		/// </summary>
		[GrammarRule("password_key")]
		private void password_key()  
		{
			EnterRule("password_key", 499);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"password"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "password_key", "input.LT(1).getText().equalsIgnoreCase(\"password\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_password_key36231); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("password_key", 499);
			}
			return ;
		}


		/// <summary>
		/// Accepts certificate as identifier text. On failure outside backtracking, the exception
		/// names certificate_key.
		/// </summary>
		[GrammarRule("certificate_key")]
		private void certificate_key()  
		{
			EnterRule("certificate_key", 500);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"certificate"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "certificate_key", "input.LT(1).getText().equalsIgnoreCase(\"certificate\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_certificate_key36241); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("certificate_key", 500);
			}
			return ;
		}


		/// <summary>
		/// Accepts asymmetric as identifier text, consuming exactly one token on success.
		/// </summary>
		[GrammarRule("asymmetric_key")]
		private void asymmetric_key()  
		{
			EnterRule("asymmetric_key", 501);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"asymmetric"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "asymmetric_key", "input.LT(1).getText().equalsIgnoreCase(\"asymmetric\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_asymmetric_key36251); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("asymmetric_key", 501);
			}
			return ;
		}


		/// <summary>
		/// Matches KEY and, unlike the other rules here, returns a ParserRuleReturnScope. Start is
		/// the lookahead token taken before matching. Stop is set only after a successful Match.
		/// </summary>
		[GrammarRule("key_key")]
		private ParserRuleReturnScope<IToken> key_key()  
		{
			EnterRule("key_key", 502);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Captured before Match, so Start refers to the token about to be consumed even when
			// matching then fails.
			retval.Start = input.LT(1);
			try
			{
				try
				{
					{
					// A backtracking failure returns retval with Start set but Stop unassigned, so
					// a caller reading Stop has to check state.failed first.
					Match(input,KEY,Follow._KEY_in_key_key36258); if (state.failed) return retval;
					// LT(-1) is the token just consumed, so after this one-token match Start and
					// Stop are the same KEY token.
					retval.Stop = input.LT(-1);

					}

				}
				catch (RecognitionException re)
				{
					// When an exception lands here, Stop also stays unassigned, yet retval is
					// still returned below.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("key_key", 502);
			}
			return retval;
		}


		/// <summary>
		/// Accepts without as identifier text. A caller that backtracks sees failure only through
		/// state.failed, since this method returns nothing.
		/// </summary>
		[GrammarRule("without_key")]
		private void without_key()  
		{
			EnterRule("without_key", 503);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"without"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "without_key", "input.LT(1).getText().equalsIgnoreCase(\"without\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_without_key36268); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("without_key", 503);
			}
			return ;
		}


		/// <summary>
		/// Accepts sid. It has no token type of its own, so its text is tested and the token is
		/// then matched as a NonQuotedIdentifier.
		/// </summary>
		[GrammarRule("sid_key")]
		private void sid_key()  
		{
			EnterRule("sid_key", 504);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"sid"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "sid_key", "input.LT(1).getText().equalsIgnoreCase(\"sid\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_sid_key36278); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("sid_key", 504);
			}
			return ;
		}


		/// <summary>
		/// Accepts synonym as identifier text, following the same predicate, match and recovery
		/// sequence as the rules above.
		/// </summary>
		[GrammarRule("synonym_key")]
		private void synonym_key()  
		{
			EnterRule("synonym_key", 505);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"synonym"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "synonym_key", "input.LT(1).getText().equalsIgnoreCase(\"synonym\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_synonym_key36289); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("synonym_key", 505);
			}
			return ;
		}


		/// <summary>
		/// Accepts bigint as identifier text. Because the whole text is compared, a token reading
		/// bigint does not satisfy bit_key.
		/// </summary>
		[GrammarRule("bigint_key")]
		private void bigint_key()  
		{
			EnterRule("bigint_key", 506);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"bigint"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "bigint_key", "input.LT(1).getText().equalsIgnoreCase(\"bigint\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_bigint_key36300); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("bigint_key", 506);
			}
			return ;
		}


		/// <summary>
		/// BINARY has its own token type and is matched by type, while the neighbouring type words
		/// bigint and bit are checked by text.
		/// </summary>
		[GrammarRule("binary_key")]
		private void binary_key()  
		{
			EnterRule("binary_key", 507);
			try
			{
				try
				{
					{
					Match(input,BINARY,Follow._BINARY_in_binary_key36307); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("binary_key", 507);
			}
			return ;
		}


		/// <summary>
		/// Accepts bit. The whole-text comparison keeps it from matching tokens such as bigint that
		/// merely begin with the same letters.
		/// </summary>
		[GrammarRule("bit_key")]
		private void bit_key()  
		{
			EnterRule("bit_key", 508);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"bit"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "bit_key", "input.LT(1).getText().equalsIgnoreCase(\"bit\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_bit_key36317); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("bit_key", 508);
			}
			return ;
		}


		/// <summary>
		/// Accepts char as identifier text, then consumes it as a NonQuotedIdentifier.
		/// </summary>
		[GrammarRule("char_key")]
		private void char_key()  
		{
			EnterRule("char_key", 509);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"char"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "char_key", "input.LT(1).getText().equalsIgnoreCase(\"char\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_char_key36327); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("char_key", 509);
			}
			return ;
		}


		/// <summary>
		/// Accepts date. A token reading datetime fails this predicate, since the whole text is
		/// compared, not a prefix.
		/// </summary>
		[GrammarRule("date_key")]
		private void date_key()  
		{
			EnterRule("date_key", 510);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"date"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "date_key", "input.LT(1).getText().equalsIgnoreCase(\"date\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_date_key36337); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("date_key", 510);
			}
			return ;
		}


		/// <summary>
		/// Accepts datetime. The token datetime2 fails this rule and passes only datetime2_key, so
		/// a caller choosing between them must try the one that fits.
		/// </summary>
		[GrammarRule("datetime_key")]
		private void datetime_key()  
		{
			EnterRule("datetime_key", 511);
			try
			{
				try
				{
					{
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"datetime"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "datetime_key", "input.LT(1).getText().equalsIgnoreCase(\"datetime\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_datetime_key36347); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				LeaveRule("datetime_key", 511);
			}
			return ;
		}


		/// <summary>
		/// Accepts datetime2 as identifier text, the last keyword rule in this group.
		/// </summary>
		[GrammarRule("datetime2_key")]
		private void datetime2_key()  
		{
			EnterRule("datetime2_key", 512);
			try
			{
				try
				{
					{
					// The digit is part of the compared text, so the token must read datetime2 as
					// a whole for the predicate to hold.
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"datetime2"))
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    throw new FailedPredicateException(input, "datetime2_key", "input.LT(1).getText().equalsIgnoreCase(\"datetime2\")");
					}
					Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_datetime2_key36357); if (state.failed) return ;

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 	{
				// Runs after success, after a backtracking return, or after recovery, so EnterRule
				// and LeaveRule stay balanced for this rule.
				LeaveRule("datetime2_key", 512);
			}
			return ;
		}

		#endregion Rules
	}
}
