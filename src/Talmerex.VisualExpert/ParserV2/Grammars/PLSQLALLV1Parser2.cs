/*
 * Holds a run of ANTLR 3 syntactic predicate fragments that try to parse a short stretch of input
 * without building anything: most try one rule, four try a pair of rules in order, one accepts an
 * optional NOT before NULL, and one matches a PERIOD token followed by a REGULAR_ID token. Each
 * fragment brackets its work in an EnterRule/LeaveRule pair keyed by its own integer, and it
 * pushes a follow set before each sub-rule call and pops it afterwards. A fragment returns void
 * and reports its outcome only through the shared recognizer state. It returns early as soon as
 * state.failed is set after a step, and otherwise returns normally after its last step. All
 * fragments share the parser's input stream and state, and none of them marks or rewinds the
 * input, so tokens matched during a fragment stay consumed when it returns.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections;
	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;
	using DictionaryEntry = System.Collections.DictionaryEntry;
	
	partial class PLSQLALLV1Parser
	{
		/// <summary>
		/// Tests whether the input at the current position starts with
		/// nested_table_col_properties_tail; the caller learns the result by reading state.failed
		/// after this returns.
		/// </summary>
		public void synpred104_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:13511:7: ( nested_table_col_properties_tail )
			// The integer 2073 is passed again to LeaveRule in the finally block; every fragment
			// in this class uses its own integer and repeats it in both calls, so the two hooks
			// always pair up.
			EnterRule("", 2073);
			// The try/finally makes LeaveRule run on every exit path: the early return after a
			// failed sub-rule, the normal end, and any exception thrown by the sub-rule.
			try {
				// Grammars\\PLSQLALLV1.g:13511:8: nested_table_col_properties_tail
				{
					// The pushed follow set tells the called rule which tokens may come after it,
					// for use in its error recovery; it must be popped as soon as the call ends.
					PushFollow(Follow._nested_table_col_properties_tail_in_synpred104_PLSQLALLV111989);
					nested_table_col_properties_tail();
					// Popping before the failure check keeps the follow stack balanced, because
					// the early return below would otherwise leave this entry on the stack.
					PopFollow();
					// In the ANTLR 3 runtime, a mismatch during backtracking sets state.failed
					// instead of throwing, so checking the flag right after the call is how the
					// fragment stops at the first step that did not match.
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2073);
			}
		}

		/// <summary>
		/// Tries only is_key and checks nothing after it, so the fragment succeeds whenever the
		/// input begins with is_key's tokens, whatever follows them.
		/// </summary>
		public void synpred105_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:14275:9: ( is_key )
			EnterRule("", 2074);
			try {
				// Grammars\\PLSQLALLV1.g:14275:10: is_key
				{
					PushFollow(Follow._is_key_in_synpred105_PLSQLALLV112457);
					is_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2074);
			}
		}

		/// <summary>
		/// record_format_info_options_predicate runs with the same input and state as the
		/// surrounding parse, so any tokens it matches stay consumed after this fragment returns.
		/// </summary>
		public void synpred106_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:15219:7: ( record_format_info_options_predicate )
			EnterRule("", 2075);
			try {
				// Grammars\\PLSQLALLV1.g:15219:8: record_format_info_options_predicate
				{
					PushFollow(Follow._record_format_info_options_predicate_in_synpred106_PLSQLALLV112801);
					record_format_info_options_predicate();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2075);
			}
		}

		/// <summary>
		/// Starts a series, synpred107 through synpred126, in which each fragment tests exactly one
		/// rule; each can succeed on a prefix of the input, because nothing is checked after that
		/// rule.
		/// </summary>
		public void synpred107_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24069:13: ( administer_key )
			EnterRule("", 2076);
			try {
				// Grammars\\PLSQLALLV1.g:24069:14: administer_key
				{
					// Each fragment pushes its own follow set, which is specific to this call
					// site, so follow sets are never shared between fragments even when they call
					// the same rule.
					PushFollow(Follow._administer_key_in_synpred107_PLSQLALLV114984);
					administer_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2076);
			}
		}

		/// <summary>
		/// Same single-rule test as above, applied to alter_key; the integer 2077 keeps its
		/// EnterRule and LeaveRule calls paired.
		/// </summary>
		public void synpred108_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24073:13: ( alter_key )
			EnterRule("", 2077);
			try {
				// Grammars\\PLSQLALLV1.g:24073:14: alter_key
				{
					PushFollow(Follow._alter_key_in_synpred108_PLSQLALLV114993);
					alter_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2077);
			}
		}

		/// <summary>
		/// Tests analyze_key alone; if it fails, the early return still passes through the finally
		/// block before the caller sees state.failed.
		/// </summary>
		public void synpred109_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24077:13: ( analyze_key )
			EnterRule("", 2078);
			try {
				// Grammars\\PLSQLALLV1.g:24077:14: analyze_key
				{
					PushFollow(Follow._analyze_key_in_synpred109_PLSQLALLV115002);
					analyze_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2078);
			}
		}

		/// <summary>
		/// Tests audit_key alone, with the same push, call, pop and check steps as the other
		/// single-rule fragments.
		/// </summary>
		public void synpred110_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24081:13: ( audit_key )
			EnterRule("", 2079);
			try {
				// Grammars\\PLSQLALLV1.g:24081:14: audit_key
				{
					PushFollow(Follow._audit_key_in_synpred110_PLSQLALLV115011);
					audit_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2079);
			}
		}

		/// <summary>
		/// Tests comment_key alone; as in every fragment here, a successful return leaves the input
		/// positioned after the tokens that comment_key matched.
		/// </summary>
		public void synpred111_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24085:13: ( comment_key )
			EnterRule("", 2080);
			try {
				// Grammars\\PLSQLALLV1.g:24085:14: comment_key
				{
					PushFollow(Follow._comment_key_in_synpred111_PLSQLALLV115020);
					comment_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2080);
			}
		}

		/// <summary>
		/// Tests create_key alone.
		/// </summary>
		public void synpred112_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24089:13: ( create_key )
			EnterRule("", 2081);
			try {
				// Grammars\\PLSQLALLV1.g:24089:14: create_key
				{
					PushFollow(Follow._create_key_in_synpred112_PLSQLALLV115029);
					create_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2081);
			}
		}

		/// <summary>
		/// debug_key is tested here and again by synpred142 further down; the two are separate
		/// methods with different follow sets and EnterRule integers, so editing one leaves the
		/// other unchanged.
		/// </summary>
		public void synpred113_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24093:13: ( debug_key )
			EnterRule("", 2082);
			try {
				// Grammars\\PLSQLALLV1.g:24093:14: debug_key
				{
					PushFollow(Follow._debug_key_in_synpred113_PLSQLALLV115038);
					debug_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2082);
			}
		}

		/// <summary>
		/// Tests delete_key alone.
		/// </summary>
		public void synpred114_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24097:13: ( delete_key )
			EnterRule("", 2083);
			try {
				// Grammars\\PLSQLALLV1.g:24097:14: delete_key
				{
					PushFollow(Follow._delete_key_in_synpred114_PLSQLALLV115047);
					delete_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2083);
			}
		}

		/// <summary>
		/// Tests drop_key alone; the longer drop_* statement fragments near the end of this class
		/// are separate methods.
		/// </summary>
		public void synpred115_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24101:13: ( drop_key )
			EnterRule("", 2084);
			try {
				// Grammars\\PLSQLALLV1.g:24101:14: drop_key
				{
					PushFollow(Follow._drop_key_in_synpred115_PLSQLALLV115056);
					drop_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2084);
			}
		}

		/// <summary>
		/// execute_key is also tested by synpred144; each copy has its own follow set and rule
		/// integer.
		/// </summary>
		public void synpred116_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24105:13: ( execute_key )
			EnterRule("", 2085);
			try {
				// Grammars\\PLSQLALLV1.g:24105:14: execute_key
				{
					PushFollow(Follow._execute_key_in_synpred116_PLSQLALLV115065);
					execute_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2085);
			}
		}

		/// <summary>
		/// Tests exempt_key alone.
		/// </summary>
		public void synpred117_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24109:13: ( exempt_key )
			EnterRule("", 2086);
			try {
				// Grammars\\PLSQLALLV1.g:24109:14: exempt_key
				{
					PushFollow(Follow._exempt_key_in_synpred117_PLSQLALLV115074);
					exempt_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2086);
			}
		}

		/// <summary>
		/// Accepts flashback_key whatever follows it, unlike synpred145, which also requires
		/// archive_key next.
		/// </summary>
		public void synpred118_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24113:13: ( flashback_key )
			EnterRule("", 2087);
			try {
				// Grammars\\PLSQLALLV1.g:24113:14: flashback_key
				{
					PushFollow(Follow._flashback_key_in_synpred118_PLSQLALLV115083);
					flashback_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2087);
			}
		}

		/// <summary>
		/// Tests force_key alone.
		/// </summary>
		public void synpred119_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24117:13: ( force_key )
			EnterRule("", 2088);
			try {
				// Grammars\\PLSQLALLV1.g:24117:14: force_key
				{
					PushFollow(Follow._force_key_in_synpred119_PLSQLALLV115092);
					force_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2088);
			}
		}

		/// <summary>
		/// Tests grant_key alone.
		/// </summary>
		public void synpred120_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24121:13: ( grant_key )
			EnterRule("", 2089);
			try {
				// Grammars\\PLSQLALLV1.g:24121:14: grant_key
				{
					PushFollow(Follow._grant_key_in_synpred120_PLSQLALLV115101);
					grant_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2089);
			}
		}

		/// <summary>
		/// Tests insert_key alone.
		/// </summary>
		public void synpred121_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24125:13: ( insert_key )
			EnterRule("", 2090);
			try {
				// Grammars\\PLSQLALLV1.g:24125:14: insert_key
				{
					PushFollow(Follow._insert_key_in_synpred121_PLSQLALLV115110);
					insert_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2090);
			}
		}

		/// <summary>
		/// Tests manage_key alone.
		/// </summary>
		public void synpred122_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24129:13: ( manage_key )
			EnterRule("", 2091);
			try {
				// Grammars\\PLSQLALLV1.g:24129:14: manage_key
				{
					PushFollow(Follow._manage_key_in_synpred122_PLSQLALLV115119);
					manage_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2091);
			}
		}

		/// <summary>
		/// Tests select_only_key alone.
		/// </summary>
		public void synpred123_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24133:13: ( select_only_key )
			EnterRule("", 2092);
			try {
				// Grammars\\PLSQLALLV1.g:24133:14: select_only_key
				{
					PushFollow(Follow._select_only_key_in_synpred123_PLSQLALLV115128);
					select_only_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2092);
			}
		}

		/// <summary>
		/// under_key is tested here and again by synpred154, with different follow sets and rule
		/// integers.
		/// </summary>
		public void synpred124_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24137:13: ( under_key )
			EnterRule("", 2093);
			try {
				// Grammars\\PLSQLALLV1.g:24137:14: under_key
				{
					PushFollow(Follow._under_key_in_synpred124_PLSQLALLV115137);
					under_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2093);
			}
		}

		/// <summary>
		/// Tests update_only_key alone.
		/// </summary>
		public void synpred125_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24141:13: ( update_only_key )
			EnterRule("", 2094);
			try {
				// Grammars\\PLSQLALLV1.g:24141:14: update_only_key
				{
					PushFollow(Follow._update_only_key_in_synpred125_PLSQLALLV115146);
					update_only_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2094);
			}
		}

		/// <summary>
		/// Ends the one-rule-per-fragment series that began at synpred107; it calls
		/// other_privileges instead of a single keyword rule, but it follows the same steps.
		/// </summary>
		public void synpred126_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:24146:13: ( other_privileges )
			EnterRule("", 2095);
			try {
				// Grammars\\PLSQLALLV1.g:24146:14: other_privileges
				{
					PushFollow(Follow._other_privileges_in_synpred126_PLSQLALLV115155);
					other_privileges();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2095);
			}
		}

		/// <summary>
		/// Tests advisor_key alone.
		/// </summary>
		public void synpred127_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:25347:9: ( advisor_key )
			EnterRule("", 2096);
			try {
				// Grammars\\PLSQLALLV1.g:25347:10: advisor_key
				{
					PushFollow(Follow._advisor_key_in_synpred127_PLSQLALLV116397);
					advisor_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2096);
			}
		}

		/// <summary>
		/// Tests lock_key alone.
		/// </summary>
		public void synpred128_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:25353:13: ( lock_key )
			EnterRule("", 2097);
			try {
				// Grammars\\PLSQLALLV1.g:25353:14: lock_key
				{
					PushFollow(Follow._lock_key_in_synpred128_PLSQLALLV116406);
					lock_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2097);
			}
		}

		/// <summary>
		/// Tests unlimited_key alone.
		/// </summary>
		public void synpred129_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:25388:9: ( unlimited_key )
			EnterRule("", 2098);
			try {
				// Grammars\\PLSQLALLV1.g:25388:10: unlimited_key
				{
					PushFollow(Follow._unlimited_key_in_synpred129_PLSQLALLV116419);
					unlimited_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2098);
			}
		}

		/// <summary>
		/// Tests sysdba_key alone.
		/// </summary>
		public void synpred130_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:25424:13: ( sysdba_key )
			EnterRule("", 2099);
			try {
				// Grammars\\PLSQLALLV1.g:25424:14: sysdba_key
				{
					PushFollow(Follow._sysdba_key_in_synpred130_PLSQLALLV116430);
					sysdba_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2099);
			}
		}

		/// <summary>
		/// Tests sysoper_key alone.
		/// </summary>
		public void synpred131_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:25429:14: ( sysoper_key )
			EnterRule("", 2100);
			try {
				// Grammars\\PLSQLALLV1.g:25429:15: sysoper_key
				{
					PushFollow(Follow._sysoper_key_in_synpred131_PLSQLALLV116439);
					sysoper_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2100);
			}
		}

		/// <summary>
		/// Accepts merge_key whatever follows it, while synpred148 also requires view_key after
		/// merge_key.
		/// </summary>
		public void synpred132_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:26372:9: ( merge_key )
			EnterRule("", 2101);
			try {
				// Grammars\\PLSQLALLV1.g:26372:10: merge_key
				{
					PushFollow(Follow._merge_key_in_synpred132_PLSQLALLV116448);
					merge_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2101);
			}
		}

		/// <summary>
		/// Tests on_key alone.
		/// </summary>
		public void synpred133_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:26481:15: ( on_key )
			EnterRule("", 2102);
			try {
				// Grammars\\PLSQLALLV1.g:26481:16: on_key
				{
					PushFollow(Follow._on_key_in_synpred133_PLSQLALLV116461);
					on_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2102);
			}
		}

		/// <summary>
		/// Accepts query_key whatever follows it, while synpred150 also requires rewrite_key after
		/// query_key.
		/// </summary>
		public void synpred134_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:26630:9: ( query_key )
			EnterRule("", 2103);
			try {
				// Grammars\\PLSQLALLV1.g:26630:10: query_key
				{
					PushFollow(Follow._query_key_in_synpred134_PLSQLALLV116474);
					query_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2103);
			}
		}

		/// <summary>
		/// Tests restricted_key alone.
		/// </summary>
		public void synpred135_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:26641:13: ( restricted_key )
			EnterRule("", 2104);
			try {
				// Grammars\\PLSQLALLV1.g:26641:14: restricted_key
				{
					PushFollow(Follow._restricted_key_in_synpred135_PLSQLALLV116485);
					restricted_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2104);
			}
		}

		/// <summary>
		/// Tests resumable_key alone.
		/// </summary>
		public void synpred136_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:26653:13: ( resumable_key )
			EnterRule("", 2105);
			try {
				// Grammars\\PLSQLALLV1.g:26653:14: resumable_key
				{
					PushFollow(Follow._resumable_key_in_synpred136_PLSQLALLV116496);
					resumable_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2105);
			}
		}

		/// <summary>
		/// Tests global_key alone.
		/// </summary>
		public void synpred137_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:26735:9: ( global_key )
			EnterRule("", 2106);
			try {
				// Grammars\\PLSQLALLV1.g:26735:10: global_key
				{
					PushFollow(Follow._global_key_in_synpred137_PLSQLALLV116505);
					global_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2106);
			}
		}

		/// <summary>
		/// Tests backup_key alone.
		/// </summary>
		public void synpred138_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:26786:9: ( backup_key )
			EnterRule("", 2107);
			try {
				// Grammars\\PLSQLALLV1.g:26786:10: backup_key
				{
					PushFollow(Follow._backup_key_in_synpred138_PLSQLALLV116518);
					backup_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2107);
			}
		}

		/// <summary>
		/// Tests become_key alone.
		/// </summary>
		public void synpred139_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:26939:13: ( become_key )
			EnterRule("", 2108);
			try {
				// Grammars\\PLSQLALLV1.g:26939:14: become_key
				{
					PushFollow(Follow._become_key_in_synpred139_PLSQLALLV116531);
					become_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2108);
			}
		}

		/// <summary>
		/// Tests change_key alone.
		/// </summary>
		public void synpred140_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:26945:13: ( change_key )
			EnterRule("", 2109);
			try {
				// Grammars\\PLSQLALLV1.g:26945:14: change_key
				{
					PushFollow(Follow._change_key_in_synpred140_PLSQLALLV116543);
					change_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2109);
			}
		}

		/// <summary>
		/// Second test of debug_key; its follow set and its integer 2111 differ from those in
		/// synpred113.
		/// </summary>
		public void synpred142_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:27035:9: ( debug_key )
			EnterRule("", 2111);
			try {
				// Grammars\\PLSQLALLV1.g:27035:10: debug_key
				{
					PushFollow(Follow._debug_key_in_synpred142_PLSQLALLV116580);
					debug_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2111);
			}
		}

		/// <summary>
		/// Second test of execute_key, with the integer 2113 and its own follow set.
		/// </summary>
		public void synpred144_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:27050:15: ( execute_key )
			EnterRule("", 2113);
			try {
				// Grammars\\PLSQLALLV1.g:27050:16: execute_key
				{
					PushFollow(Follow._execute_key_in_synpred144_PLSQLALLV116588);
					execute_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2113);
			}
		}

		/// <summary>
		/// Succeeds only if flashback_key matches and archive_key matches right after it, so it
		/// fails on input where flashback_key is followed by anything archive_key rejects.
		/// </summary>
		public void synpred145_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:27228:9: ( flashback_key archive_key )
			EnterRule("", 2114);
			try {
				// Grammars\\PLSQLALLV1.g:27228:10: flashback_key archive_key
				{
					PushFollow(Follow._flashback_key_in_synpred145_PLSQLALLV116592);
					flashback_key();
					PopFollow();
					// Returning here means archive_key is never attempted after a failed
					// flashback_key; the first follow set has already been popped, so the stack is
					// balanced.
					if (state.failed) return ;
					// The second follow set is pushed only after the first has been popped, so the
					// follow stack never holds both entries at once.
					PushFollow(Follow._archive_key_in_synpred145_PLSQLALLV116594);
					archive_key();
					PopFollow();
					// Only if this second check passes does the fragment reach its normal end,
					// which is the sole success path.
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2114);
			}
		}

		/// <summary>
		/// Two-step sequence: merge_key followed directly by view_key; it fails when merge_key is
		/// followed by anything view_key rejects.
		/// </summary>
		public void synpred148_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:27375:11: ( merge_key view_key )
			EnterRule("", 2117);
			try {
				// Grammars\\PLSQLALLV1.g:27375:12: merge_key view_key
				{
					PushFollow(Follow._merge_key_in_synpred148_PLSQLALLV116606);
					merge_key();
					PopFollow();
					// A failed merge_key returns before view_key's follow set is pushed.
					if (state.failed) return ;
					PushFollow(Follow._view_key_in_synpred148_PLSQLALLV116608);
					view_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2117);
			}
		}

		/// <summary>
		/// Two-step sequence: query_key followed directly by rewrite_key; both must match in that
		/// order.
		/// </summary>
		public void synpred150_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:27414:9: ( query_key rewrite_key )
			EnterRule("", 2119);
			try {
				// Grammars\\PLSQLALLV1.g:27414:10: query_key rewrite_key
				{
					PushFollow(Follow._query_key_in_synpred150_PLSQLALLV116620);
					query_key();
					PopFollow();
					// A failed query_key returns before rewrite_key is tried.
					if (state.failed) return ;
					PushFollow(Follow._rewrite_key_in_synpred150_PLSQLALLV116622);
					rewrite_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2119);
			}
		}

		/// <summary>
		/// Tests read_key alone.
		/// </summary>
		public void synpred151_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:27456:13: ( read_key )
			EnterRule("", 2120);
			try {
				// Grammars\\PLSQLALLV1.g:27456:14: read_key
				{
					PushFollow(Follow._read_key_in_synpred151_PLSQLALLV116626);
					read_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2120);
			}
		}

		/// <summary>
		/// Tests references_key alone.
		/// </summary>
		public void synpred152_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:27462:13: ( references_key )
			EnterRule("", 2121);
			try {
				// Grammars\\PLSQLALLV1.g:27462:14: references_key
				{
					PushFollow(Follow._references_key_in_synpred152_PLSQLALLV116630);
					references_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2121);
			}
		}

		/// <summary>
		/// Second test of under_key, with the integer 2123 and its own follow set.
		/// </summary>
		public void synpred154_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:27625:13: ( under_key )
			EnterRule("", 2123);
			try {
				// Grammars\\PLSQLALLV1.g:27625:14: under_key
				{
					PushFollow(Follow._under_key_in_synpred154_PLSQLALLV116638);
					under_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2123);
			}
		}

		/// <summary>
		/// Tests use_key alone.
		/// </summary>
		public void synpred156_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:27713:9: ( use_key )
			EnterRule("", 2125);
			try {
				// Grammars\\PLSQLALLV1.g:27713:10: use_key
				{
					PushFollow(Follow._use_key_in_synpred156_PLSQLALLV116646);
					use_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2125);
			}
		}

		/// <summary>
		/// Tests array_DML_clause_predicate; any lookahead or nested tests inside that rule run
		/// under this fragment's shared state.
		/// </summary>
		public void synpred157_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:28726:9: ( array_DML_clause_predicate )
			EnterRule("", 2126);
			try {
				// Grammars\\PLSQLALLV1.g:28726:10: array_DML_clause_predicate
				{
					PushFollow(Follow._array_DML_clause_predicate_in_synpred157_PLSQLALLV116758);
					array_DML_clause_predicate();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2126);
			}
		}

		/// <summary>
		/// Matches two tokens directly instead of calling rules, so it pushes no follow set and
		/// needs no PopFollow; each successful Match consumes one token.
		/// </summary>
		public void synpred158_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:30050:17: ( PERIOD REGULAR_ID )
			EnterRule("", 2127);
			try {
				// Grammars\\PLSQLALLV1.g:30050:18: PERIOD REGULAR_ID
				{
					// Each Match has its own failure check on the same line. For example, if the
					// current token is not PERIOD, the fragment returns at once and REGULAR_ID is
					// never examined; if the tokens are PERIOD and then REGULAR_ID, both match and
					// the fragment ends normally.
					Match(input,PERIOD,Follow._PERIOD_in_synpred158_PLSQLALLV116840); if (state.failed) return ;
					Match(input,REGULAR_ID,Follow._REGULAR_ID_in_synpred158_PLSQLALLV116842); if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2127);
			}
		}

		/// <summary>
		/// Two-step sequence: of_key followed directly by xmltype_key; a failed of_key returns
		/// before xmltype_key is tried.
		/// </summary>
		public void synpred159_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:32658:9: ( of_key xmltype_key )
			EnterRule("", 2128);
			try {
				// Grammars\\PLSQLALLV1.g:32658:10: of_key xmltype_key
				{
					PushFollow(Follow._of_key_in_synpred159_PLSQLALLV118163);
					of_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._xmltype_key_in_synpred159_PLSQLALLV118165);
					xmltype_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2128);
			}
		}

		/// <summary>
		/// Accepts null_key with an optional not_key in front, and it decides whether to parse
		/// not_key from one token of lookahead.
		/// </summary>
		public void synpred160_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:33078:9: ( ( not_key )? null_key )
			EnterRule("", 2129);
			try {
				// Grammars\\PLSQLALLV1.g:33078:10: ( not_key )? null_key
				{
					// alt617 starts at 2, the branch that skips not_key; only a next token of type
					// SQL92_RESERVED_NOT switches it to 1.
					int alt617 = 2;
					// LA(1) reads the type of the next token without consuming it, so making the
					// choice uses up no input.
					int LA617_0 = input.LA(1);
					if ( (LA617_0 == SQL92_RESERVED_NOT) ) {
						alt617 = 1;
					}
					// The switch has no case for 2, so the default falls straight through to
					// null_key. Example: if the next token is SQL92_RESERVED_NOT, not_key is
					// parsed and null_key must then match the token after it; if the next token is
					// anything else, null_key must match that token itself.
					switch (alt617) {
					case 1 :
						// Grammars\\PLSQLALLV1.g:33078:11: not_key
						{
							PushFollow(Follow._not_key_in_synpred160_PLSQLALLV118606);
							not_key();
							PopFollow();
							// Once SQL92_RESERVED_NOT has been seen, the fragment is committed to
							// not_key; there is no retry without it, so a failure here ends the
							// fragment.
							if (state.failed) return ;
						}
						break;
					}
					// null_key is required on both branches, so the fragment never succeeds on the
					// NOT token alone.
					PushFollow(Follow._null_key_in_synpred160_PLSQLALLV118609);
					null_key();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2129);
			}
		}

		/// <summary>
		/// Tests index_name; although it calls a name rule instead of a keyword rule, it uses the
		/// same push, call, pop and check steps.
		/// </summary>
		public void synpred161_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:37795:11: ( index_name )
			EnterRule("", 2130);
			try {
				// Grammars\\PLSQLALLV1.g:37795:12: index_name
				{
					PushFollow(Follow._index_name_in_synpred161_PLSQLALLV119162);
					index_name();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2130);
			}
		}

		/// <summary>
		/// Tests on_hash_partitioned_table; whatever tokens that rule matches stay consumed on
		/// return.
		/// </summary>
		public void synpred162_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:38789:13: ( on_hash_partitioned_table )
			EnterRule("", 2131);
			try {
				// Grammars\\PLSQLALLV1.g:38789:14: on_hash_partitioned_table
				{
					PushFollow(Follow._on_hash_partitioned_table_in_synpred162_PLSQLALLV119288);
					on_hash_partitioned_table();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2131);
			}
		}

		/// <summary>
		/// Tests on_comp_partitioned_table, with its own follow set and the integer 2132.
		/// </summary>
		public void synpred163_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:38802:13: ( on_comp_partitioned_table )
			EnterRule("", 2132);
			try {
				// Grammars\\PLSQLALLV1.g:38802:14: on_comp_partitioned_table
				{
					PushFollow(Follow._on_comp_partitioned_table_in_synpred163_PLSQLALLV119299);
					on_comp_partitioned_table();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2132);
			}
		}

		/// <summary>
		/// key_table_compression is tested here and again by synpred166, with different follow sets
		/// and rule integers.
		/// </summary>
		public void synpred164_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:39196:9: ( key_table_compression )
			EnterRule("", 2133);
			try {
				// Grammars\\PLSQLALLV1.g:39196:10: key_table_compression
				{
					PushFollow(Follow._key_table_compression_in_synpred164_PLSQLALLV119755);
					key_table_compression();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2133);
			}
		}

		/// <summary>
		/// Tests inmemory_clause alone.
		/// </summary>
		public void synpred165_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:39244:9: ( inmemory_clause )
			EnterRule("", 2134);
			try {
				// Grammars\\PLSQLALLV1.g:39244:10: inmemory_clause
				{
					PushFollow(Follow._inmemory_clause_in_synpred165_PLSQLALLV119803);
					inmemory_clause();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2134);
			}
		}

		/// <summary>
		/// Second test of key_table_compression; it is a separate method from synpred164, so the
		/// two can be edited independently.
		/// </summary>
		public void synpred166_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:39356:9: ( key_table_compression )
			EnterRule("", 2135);
			try {
				// Grammars\\PLSQLALLV1.g:39356:10: key_table_compression
				{
					PushFollow(Follow._key_table_compression_in_synpred166_PLSQLALLV119915);
					key_table_compression();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2135);
			}
		}

		/// <summary>
		/// Tests domain_index_filter_orderby_online_clause_predicate alone.
		/// </summary>
		public void synpred167_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:40011:7: ( domain_index_filter_orderby_online_clause_predicate )
			EnterRule("", 2136);
			try {
				// Grammars\\PLSQLALLV1.g:40011:8: domain_index_filter_orderby_online_clause_predicate
				{
					PushFollow(Follow._domain_index_filter_orderby_online_clause_predicate_in_synpred167_PLSQLALLV120054);
					domain_index_filter_orderby_online_clause_predicate();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2136);
			}
		}

		/// <summary>
		/// Tests parallel_clause_options alone.
		/// </summary>
		public void synpred168_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:40609:11: ( parallel_clause_options )
			EnterRule("", 2137);
			try {
				// Grammars\\PLSQLALLV1.g:40609:12: parallel_clause_options
				{
					PushFollow(Follow._parallel_clause_options_in_synpred168_PLSQLALLV120283);
					parallel_clause_options();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2137);
			}
		}

		/// <summary>
		/// Starts a run of fragments that each test one drop_* rule; each succeeds as soon as that
		/// rule's tokens match, whatever follows them.
		/// </summary>
		public void synpred169_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:44732:9: ( drop_function )
			EnterRule("", 2138);
			try {
				// Grammars\\PLSQLALLV1.g:44732:10: drop_function
				{
					PushFollow(Follow._drop_function_in_synpred169_PLSQLALLV121039);
					drop_function();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2138);
			}
		}

		/// <summary>
		/// Tests drop_package alone.
		/// </summary>
		public void synpred170_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:45093:7: ( drop_package )
			EnterRule("", 2139);
			try {
				// Grammars\\PLSQLALLV1.g:45093:8: drop_package
				{
					PushFollow(Follow._drop_package_in_synpred170_PLSQLALLV121050);
					drop_package();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2139);
			}
		}

		/// <summary>
		/// Tests drop_procedure alone.
		/// </summary>
		public void synpred171_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:45462:7: ( drop_procedure )
			EnterRule("", 2140);
			try {
				// Grammars\\PLSQLALLV1.g:45462:8: drop_procedure
				{
					PushFollow(Follow._drop_procedure_in_synpred171_PLSQLALLV121061);
					drop_procedure();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2140);
			}
		}

		/// <summary>
		/// Tests drop_sequence alone.
		/// </summary>
		public void synpred172_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:45860:7: ( drop_sequence )
			EnterRule("", 2141);
			try {
				// Grammars\\PLSQLALLV1.g:45860:8: drop_sequence
				{
					PushFollow(Follow._drop_sequence_in_synpred172_PLSQLALLV121072);
					drop_sequence();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2141);
			}
		}

		/// <summary>
		/// Tests drop_trigger alone.
		/// </summary>
		public void synpred173_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:46272:9: ( drop_trigger )
			EnterRule("", 2142);
			try {
				// Grammars\\PLSQLALLV1.g:46272:10: drop_trigger
				{
					PushFollow(Follow._drop_trigger_in_synpred173_PLSQLALLV121083);
					drop_trigger();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2142);
			}
		}

		/// <summary>
		/// Tests drop_type alone.
		/// </summary>
		public void synpred174_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:46630:7: ( drop_type )
			EnterRule("", 2143);
			try {
				// Grammars\\PLSQLALLV1.g:46630:8: drop_type
				{
					PushFollow(Follow._drop_type_in_synpred174_PLSQLALLV121094);
					drop_type();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2143);
			}
		}

		/// <summary>
		/// Tests drop_database_link_statement alone; it is a separate fragment from synpred176,
		/// which tests drop_database_statement.
		/// </summary>
		public void synpred175_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:47077:7: ( drop_database_link_statement )
			EnterRule("", 2144);
			try {
				// Grammars\\PLSQLALLV1.g:47077:8: drop_database_link_statement
				{
					PushFollow(Follow._drop_database_link_statement_in_synpred175_PLSQLALLV121102);
					drop_database_link_statement();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2144);
			}
		}

		/// <summary>
		/// Tests drop_database_statement alone.
		/// </summary>
		public void synpred176_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:47321:7: ( drop_database_statement )
			EnterRule("", 2145);
			try {
				// Grammars\\PLSQLALLV1.g:47321:8: drop_database_statement
				{
					PushFollow(Follow._drop_database_statement_in_synpred176_PLSQLALLV121108);
					drop_database_statement();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2145);
			}
		}

		/// <summary>
		/// Tests drop_cluster_statement alone.
		/// </summary>
		public void synpred177_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:47550:9: ( drop_cluster_statement )
			EnterRule("", 2146);
			try {
				// Grammars\\PLSQLALLV1.g:47550:10: drop_cluster_statement
				{
					PushFollow(Follow._drop_cluster_statement_in_synpred177_PLSQLALLV121114);
					drop_cluster_statement();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2146);
			}
		}

		/// <summary>
		/// Tests drop_context_statement alone. On success it leaves the input after that rule's
		/// tokens, and on any exit its finally block calls LeaveRule with the integer 2147.
		/// </summary>
		public void synpred178_PLSQLALLV1_fragment() {				// Grammars\\PLSQLALLV1.g:47650:7: ( drop_context_statement )
			EnterRule("", 2147);
			try {
				// Grammars\\PLSQLALLV1.g:47650:8: drop_context_statement
				{
					PushFollow(Follow._drop_context_statement_in_synpred178_PLSQLALLV121120);
					drop_context_statement();
					PopFollow();
					if (state.failed) return ;
				}
			} finally {
				LeaveRule("", 2147);
			}
		}
	}
}
