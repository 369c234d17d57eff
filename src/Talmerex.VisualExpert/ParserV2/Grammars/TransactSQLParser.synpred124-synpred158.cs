#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;


	using Antlr.Runtime.Tree;
using  ITree 	= Antlr.Runtime.Tree.ITree;

	public partial class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Succeeds only if alter_key, a token of type 9, DATABASE, event_key and session_key match
		/// in that order. If DATABASE is absent, the DATABASE Match fails, state.failed is set and
		/// the method returns without trying event_key. synpred141 checks the same sequence without
		/// DATABASE.
		/// </summary>
		public void synpred124_TransactSQL_fragment() {
			// The second argument is 1000 plus the number in the method name, 1124 here. The
			// LeaveRule call in the finally block passes the same name and number, so edits must
			// keep the two calls matched.
			EnterRule("synpred124_TransactSQL_fragment", 1124);
			try {
				// TransactSQL.g:5080:4: ( alter_key . DATABASE event_key session_key )
				// TransactSQL.g:5080:5: alter_key . DATABASE event_key session_key
				{
				// PushFollow records the follow set for this subrule call and PopFollow removes
				// it. The pop comes before the state.failed check so that the follow stack stays
				// balanced whether alter_key succeeded or failed.
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred124_TransactSQL5080);
				alter_key();
				PopFollow();
				// Returning at once keeps the later Match calls from consuming more tokens once
				// the predicate has already failed. The finally block still runs LeaveRule on this
				// path.
				if (state.failed) return;

				// The token type here is the literal 9, and its follow set is the one named for
				// the position after alter_key. The same literal appears in every fragment below
				// whose rule has a dot after its first element.
				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred124_TransactSQL5082); if (state.failed) return;

				Match(input, TransactSQLParser.DATABASE, TransactSQLParser.Follow._DATABASE_in_synpred124_TransactSQL5084); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._event_key_in_synpred124_TransactSQL5086);
				event_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._session_key_in_synpred124_TransactSQL5088);
				session_key();
				PopFollow();
				// Reaching this point with state.failed still false is the only success outcome.
				// Nothing is returned, and the tokens matched so far stay consumed.
				if (state.failed) return;

				}

			}
			finally {
				// Runs on every exit path, including the early returns after a failed step and any
				// exception thrown from a subrule, so each EnterRule has a matching LeaveRule.
				LeaveRule("synpred124_TransactSQL_fragment", 1124);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, REMOTE, service_key and binding_key. synpred137
		/// checks the same REMOTE service_key binding_key tail, but directly after CREATE with no
		/// token in between.
		/// </summary>
		public void synpred125_TransactSQL_fragment() {
			EnterRule("synpred125_TransactSQL_fragment", 1125);
			try {
				// TransactSQL.g:5108:4: ( alter_key . REMOTE service_key binding_key )
				// TransactSQL.g:5108:5: alter_key . REMOTE service_key binding_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred125_TransactSQL5108);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred125_TransactSQL5110); if (state.failed) return;

				Match(input, TransactSQLParser.REMOTE, TransactSQLParser.Follow._REMOTE_in_synpred125_TransactSQL5112); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._service_key_in_synpred125_TransactSQL5114);
				service_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._binding_key_in_synpred125_TransactSQL5116);
				binding_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred125_TransactSQL_fragment", 1125);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, column_key, encryption_key and then the KEY token.
		/// Its first three steps are the same as in synpred132. On input whose fourth element
		/// satisfies master_key instead, this method consumes three elements, fails inside
		/// encryption_key and returns.
		/// </summary>
		public void synpred126_TransactSQL_fragment() {
			EnterRule("synpred126_TransactSQL_fragment", 1126);
			try {
				// TransactSQL.g:5136:4: ( alter_key . column_key encryption_key KEY )
				// TransactSQL.g:5136:5: alter_key . column_key encryption_key KEY
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred126_TransactSQL5136);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred126_TransactSQL5138); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._column_key_in_synpred126_TransactSQL5140);
				column_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._encryption_key_in_synpred126_TransactSQL5142);
				encryption_key();
				PopFollow();
				if (state.failed) return;

				// KEY is a direct token match, so no follow set is pushed. During backtracking a
				// mismatch sets state.failed inside Match instead of throwing, and the check on
				// the same line then returns.
				Match(input, TransactSQLParser.KEY, TransactSQLParser.Follow._KEY_in_synpred126_TransactSQL5144); if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred126_TransactSQL_fragment", 1126);
			}
		}

		/// <summary>
		/// Starts with the CREATE token itself instead of a subrule, then trace_key, event_key and
		/// notification_key. There is no type-9 step, so all four elements must be adjacent.
		/// synpred130 has the same shape with ddl_key in second place.
		/// </summary>
		public void synpred127_TransactSQL_fragment() {
			EnterRule("synpred127_TransactSQL_fragment", 1127);
			try {
				// TransactSQL.g:5164:4: ( CREATE trace_key event_key notification_key )
				// TransactSQL.g:5164:5: CREATE trace_key event_key notification_key
				{
				Match(input, TransactSQLParser.CREATE, TransactSQLParser.Follow._CREATE_in_synpred127_TransactSQL5164); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._trace_key_in_synpred127_TransactSQL5166);
				trace_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._event_key_in_synpred127_TransactSQL5168);
				event_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._notification_key_in_synpred127_TransactSQL5170);
				notification_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred127_TransactSQL_fragment", 1127);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, external_key, data_key and then the SOURCE token.
		/// external_key also opens synpred139 and follows EXECUTE in synpred140, so all three
		/// depend on what that subrule accepts.
		/// </summary>
		public void synpred128_TransactSQL_fragment() {
			EnterRule("synpred128_TransactSQL_fragment", 1128);
			try {
				// TransactSQL.g:5188:4: ( alter_key . external_key data_key SOURCE )
				// TransactSQL.g:5188:5: alter_key . external_key data_key SOURCE
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred128_TransactSQL5188);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred128_TransactSQL5190); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._external_key_in_synpred128_TransactSQL5192);
				external_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._data_key_in_synpred128_TransactSQL5194);
				data_key();
				PopFollow();
				if (state.failed) return;

				Match(input, TransactSQLParser.SOURCE, TransactSQLParser.Follow._SOURCE_in_synpred128_TransactSQL5196); if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred128_TransactSQL_fragment", 1128);
			}
		}

		/// <summary>
		/// Consists only of three subrule calls and matches no token directly: subscribe_key,
		/// query_key and notifications_key. notifications_key is a different subrule from the
		/// notification_key used in synpred127, synpred130 and synpred131.
		/// </summary>
		public void synpred129_TransactSQL_fragment() {
			EnterRule("synpred129_TransactSQL_fragment", 1129);
			try {
				// TransactSQL.g:5216:4: ( subscribe_key query_key notifications_key )
				// TransactSQL.g:5216:5: subscribe_key query_key notifications_key
				{
				PushFollow(TransactSQLParser.Follow._subscribe_key_in_synpred129_TransactSQL5216);
				subscribe_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._query_key_in_synpred129_TransactSQL5218);
				query_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._notifications_key_in_synpred129_TransactSQL5220);
				notifications_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred129_TransactSQL_fragment", 1129);
			}
		}

		/// <summary>
		/// Matches CREATE, ddl_key, event_key and notification_key. ddl_key also appears in
		/// synpred134, between DATABASE and TRIGGER, so a change to what ddl_key accepts affects
		/// both predicates.
		/// </summary>
		public void synpred130_TransactSQL_fragment() {
			EnterRule("synpred130_TransactSQL_fragment", 1130);
			try {
				// TransactSQL.g:5236:4: ( CREATE ddl_key event_key notification_key )
				// TransactSQL.g:5236:5: CREATE ddl_key event_key notification_key
				{
				Match(input, TransactSQLParser.CREATE, TransactSQLParser.Follow._CREATE_in_synpred130_TransactSQL5236); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._ddl_key_in_synpred130_TransactSQL5238);
				ddl_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._event_key_in_synpred130_TransactSQL5240);
				event_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._notification_key_in_synpred130_TransactSQL5242);
				notification_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred130_TransactSQL_fragment", 1130);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, event_key and notification_key. Example: on input
		/// whose fourth element satisfies session_key, this method fails at notification_key after
		/// three elements, while synpred141 succeeds on the same input.
		/// </summary>
		public void synpred131_TransactSQL_fragment() {
			EnterRule("synpred131_TransactSQL_fragment", 1131);
			try {
				// TransactSQL.g:5260:4: ( alter_key . event_key notification_key )
				// TransactSQL.g:5260:5: alter_key . event_key notification_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred131_TransactSQL5260);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred131_TransactSQL5262); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._event_key_in_synpred131_TransactSQL5264);
				event_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._notification_key_in_synpred131_TransactSQL5266);
				notification_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred131_TransactSQL_fragment", 1131);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, column_key, master_key and then KEY. It differs
		/// from synpred126 only in having master_key where that method has encryption_key; both end
		/// on the KEY token.
		/// </summary>
		public void synpred132_TransactSQL_fragment() {
			EnterRule("synpred132_TransactSQL_fragment", 1132);
			try {
				// TransactSQL.g:5284:4: ( alter_key . column_key master_key KEY )
				// TransactSQL.g:5284:5: alter_key . column_key master_key KEY
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred132_TransactSQL5284);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred132_TransactSQL5286); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._column_key_in_synpred132_TransactSQL5288);
				column_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._master_key_in_synpred132_TransactSQL5290);
				master_key();
				PopFollow();
				if (state.failed) return;

				Match(input, TransactSQLParser.KEY, TransactSQLParser.Follow._KEY_in_synpred132_TransactSQL5292); if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred132_TransactSQL_fragment", 1132);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, application_key and role_key. role_key is also the
		/// last step of synpred146, which has server_key in third place.
		/// </summary>
		public void synpred133_TransactSQL_fragment() {
			EnterRule("synpred133_TransactSQL_fragment", 1133);
			try {
				// TransactSQL.g:5312:4: ( alter_key . application_key role_key )
				// TransactSQL.g:5312:5: alter_key . application_key role_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred133_TransactSQL5312);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred133_TransactSQL5314); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._application_key_in_synpred133_TransactSQL5316);
				application_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._role_key_in_synpred133_TransactSQL5318);
				role_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred133_TransactSQL_fragment", 1133);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, DATABASE, ddl_key and then TRIGGER. Its first three
		/// steps are the same as in synpred124 and synpred148. The fourth step separates them:
		/// ddl_key here, event_key in synpred124 and audit_key in synpred148.
		/// </summary>
		public void synpred134_TransactSQL_fragment() {
			EnterRule("synpred134_TransactSQL_fragment", 1134);
			try {
				// TransactSQL.g:5336:4: ( alter_key . DATABASE ddl_key TRIGGER )
				// TransactSQL.g:5336:5: alter_key . DATABASE ddl_key TRIGGER
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred134_TransactSQL5336);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred134_TransactSQL5338); if (state.failed) return;

				Match(input, TransactSQLParser.DATABASE, TransactSQLParser.Follow._DATABASE_in_synpred134_TransactSQL5340); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._ddl_key_in_synpred134_TransactSQL5342);
				ddl_key();
				PopFollow();
				if (state.failed) return;

				// TRIGGER is checked only after ddl_key has consumed its input, so a failure here
				// leaves five elements' worth of tokens consumed.
				Match(input, TransactSQLParser.TRIGGER, TransactSQLParser.Follow._TRIGGER_in_synpred134_TransactSQL5344); if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred134_TransactSQL_fragment", 1134);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, fulltext_key and catalog_key. synpred152 checks
		/// fulltext_key and catalog_key directly after CREATE, with no type-9 step.
		/// </summary>
		public void synpred135_TransactSQL_fragment() {
			EnterRule("synpred135_TransactSQL_fragment", 1135);
			try {
				// TransactSQL.g:5364:4: ( alter_key . fulltext_key catalog_key )
				// TransactSQL.g:5364:5: alter_key . fulltext_key catalog_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred135_TransactSQL5364);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred135_TransactSQL5366); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._fulltext_key_in_synpred135_TransactSQL5368);
				fulltext_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._catalog_key_in_synpred135_TransactSQL5370);
				catalog_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred135_TransactSQL_fragment", 1135);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, security_key and policy_key. Both trailing steps
		/// are subrule calls, and each pushes and pops its own follow set.
		/// </summary>
		public void synpred136_TransactSQL_fragment() {
			EnterRule("synpred136_TransactSQL_fragment", 1136);
			try {
				// TransactSQL.g:5388:4: ( alter_key . security_key policy_key )
				// TransactSQL.g:5388:5: alter_key . security_key policy_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred136_TransactSQL5388);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred136_TransactSQL5390); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._security_key_in_synpred136_TransactSQL5392);
				security_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._policy_key_in_synpred136_TransactSQL5394);
				policy_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred136_TransactSQL_fragment", 1136);
			}
		}

		/// <summary>
		/// Makes two direct token matches, CREATE and then REMOTE, before service_key and
		/// binding_key. Because there is no type-9 step, REMOTE must be the very next token after
		/// CREATE, unlike in synpred125.
		/// </summary>
		public void synpred137_TransactSQL_fragment() {
			EnterRule("synpred137_TransactSQL_fragment", 1137);
			try {
				// TransactSQL.g:5412:4: ( CREATE REMOTE service_key binding_key )
				// TransactSQL.g:5412:5: CREATE REMOTE service_key binding_key
				{
				Match(input, TransactSQLParser.CREATE, TransactSQLParser.Follow._CREATE_in_synpred137_TransactSQL5412); if (state.failed) return;

				Match(input, TransactSQLParser.REMOTE, TransactSQLParser.Follow._REMOTE_in_synpred137_TransactSQL5414); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._service_key_in_synpred137_TransactSQL5416);
				service_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._binding_key_in_synpred137_TransactSQL5418);
				binding_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred137_TransactSQL_fragment", 1137);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, availability_key and then the GROUP token.
		/// synpred156 requires availability_key and GROUP immediately after CREATE.
		/// </summary>
		public void synpred138_TransactSQL_fragment() {
			EnterRule("synpred138_TransactSQL_fragment", 1138);
			try {
				// TransactSQL.g:5436:4: ( alter_key . availability_key GROUP )
				// TransactSQL.g:5436:5: alter_key . availability_key GROUP
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred138_TransactSQL5436);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred138_TransactSQL5438); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._availability_key_in_synpred138_TransactSQL5440);
				availability_key();
				PopFollow();
				if (state.failed) return;

				Match(input, TransactSQLParser.GROUP, TransactSQLParser.Follow._GROUP_in_synpred138_TransactSQL5442); if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred138_TransactSQL_fragment", 1138);
			}
		}

		/// <summary>
		/// Has no leading statement token and starts directly with external_key, followed by
		/// access_key and assembly_key. The first step is a subrule call, so the first token must
		/// satisfy external_key.
		/// </summary>
		public void synpred139_TransactSQL_fragment() {
			EnterRule("synpred139_TransactSQL_fragment", 1139);
			try {
				// TransactSQL.g:5460:4: ( external_key access_key assembly_key )
				// TransactSQL.g:5460:5: external_key access_key assembly_key
				{
				PushFollow(TransactSQLParser.Follow._external_key_in_synpred139_TransactSQL5460);
				external_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._access_key_in_synpred139_TransactSQL5462);
				access_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._assembly_key_in_synpred139_TransactSQL5464);
				assembly_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred139_TransactSQL_fragment", 1139);
			}
		}

		/// <summary>
		/// Matches the EXECUTE token, the type-9 token, external_key and script_key. The same fixed
		/// token type that follows alter_key elsewhere follows EXECUTE here.
		/// </summary>
		public void synpred140_TransactSQL_fragment() {
			EnterRule("synpred140_TransactSQL_fragment", 1140);
			try {
				// TransactSQL.g:5480:4: ( EXECUTE . external_key script_key )
				// TransactSQL.g:5480:5: EXECUTE . external_key script_key
				{
				Match(input, TransactSQLParser.EXECUTE, TransactSQLParser.Follow._EXECUTE_in_synpred140_TransactSQL5480); if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred140_TransactSQL5482); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._external_key_in_synpred140_TransactSQL5484);
				external_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._script_key_in_synpred140_TransactSQL5486);
				script_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred140_TransactSQL_fragment", 1140);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, event_key and session_key. synpred124 is the same
		/// sequence with DATABASE matched in third place, so on a given input the element after the
		/// type-9 token is the one tested against either DATABASE or event_key.
		/// </summary>
		public void synpred141_TransactSQL_fragment() {
			EnterRule("synpred141_TransactSQL_fragment", 1141);
			try {
				// TransactSQL.g:5504:4: ( alter_key . event_key session_key )
				// TransactSQL.g:5504:5: alter_key . event_key session_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred141_TransactSQL5504);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred141_TransactSQL5506); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._event_key_in_synpred141_TransactSQL5508);
				event_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._session_key_in_synpred141_TransactSQL5510);
				session_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred141_TransactSQL_fragment", 1141);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, linked_key and server_key. Here server_key is the
		/// last step, while in synpred145, synpred146 and synpred153 it comes right after the
		/// alter_key part.
		/// </summary>
		public void synpred142_TransactSQL_fragment() {
			EnterRule("synpred142_TransactSQL_fragment", 1142);
			try {
				// TransactSQL.g:5528:4: ( alter_key . linked_key server_key )
				// TransactSQL.g:5528:5: alter_key . linked_key server_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred142_TransactSQL5528);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred142_TransactSQL5530); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._linked_key_in_synpred142_TransactSQL5532);
				linked_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._server_key_in_synpred142_TransactSQL5534);
				server_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred142_TransactSQL_fragment", 1142);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, message_key and type_key, all as subrule calls
		/// after the fixed token.
		/// </summary>
		public void synpred143_TransactSQL_fragment() {
			EnterRule("synpred143_TransactSQL_fragment", 1143);
			try {
				// TransactSQL.g:5552:4: ( alter_key . message_key type_key )
				// TransactSQL.g:5552:5: alter_key . message_key type_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred143_TransactSQL5552);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred143_TransactSQL5554); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._message_key_in_synpred143_TransactSQL5556);
				message_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._type_key_in_synpred143_TransactSQL5558);
				type_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred143_TransactSQL_fragment", 1143);
			}
		}

		/// <summary>
		/// Matches administer_key, the BULK token and operations_key. There is no type-9 step, so
		/// BULK must directly follow whatever administer_key consumes.
		/// </summary>
		public void synpred144_TransactSQL_fragment() {
			EnterRule("synpred144_TransactSQL_fragment", 1144);
			try {
				// TransactSQL.g:5576:4: ( administer_key BULK operations_key )
				// TransactSQL.g:5576:5: administer_key BULK operations_key
				{
				PushFollow(TransactSQLParser.Follow._administer_key_in_synpred144_TransactSQL5576);
				administer_key();
				PopFollow();
				if (state.failed) return;

				Match(input, TransactSQLParser.BULK, TransactSQLParser.Follow._BULK_in_synpred144_TransactSQL5578); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._operations_key_in_synpred144_TransactSQL5580);
				operations_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred144_TransactSQL_fragment", 1144);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, server_key and audit_key. synpred146 consumes the
		/// same first three elements, and only the fourth, audit_key here and role_key there,
		/// separates the two.
		/// </summary>
		public void synpred145_TransactSQL_fragment() {
			EnterRule("synpred145_TransactSQL_fragment", 1145);
			try {
				// TransactSQL.g:5596:4: ( alter_key . server_key audit_key )
				// TransactSQL.g:5596:5: alter_key . server_key audit_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred145_TransactSQL5596);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred145_TransactSQL5598); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._server_key_in_synpred145_TransactSQL5600);
				server_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._audit_key_in_synpred145_TransactSQL5602);
				audit_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred145_TransactSQL_fragment", 1145);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, server_key and role_key. See synpred133 for the
		/// other method that ends in role_key.
		/// </summary>
		public void synpred146_TransactSQL_fragment() {
			EnterRule("synpred146_TransactSQL_fragment", 1146);
			try {
				// TransactSQL.g:5620:4: ( alter_key . server_key role_key )
				// TransactSQL.g:5620:5: alter_key . server_key role_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred146_TransactSQL5620);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred146_TransactSQL5622); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._server_key_in_synpred146_TransactSQL5624);
				server_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._role_key_in_synpred146_TransactSQL5626);
				role_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred146_TransactSQL_fragment", 1146);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, asymmetric_key and KEY. asymmetric_key and
		/// symmetric_key, used in synpred151, are separate subrules, and the two methods differ
		/// only at that step.
		/// </summary>
		public void synpred147_TransactSQL_fragment() {
			EnterRule("synpred147_TransactSQL_fragment", 1147);
			try {
				// TransactSQL.g:5644:4: ( alter_key . asymmetric_key KEY )
				// TransactSQL.g:5644:5: alter_key . asymmetric_key KEY
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred147_TransactSQL5644);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred147_TransactSQL5646); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._asymmetric_key_in_synpred147_TransactSQL5648);
				asymmetric_key();
				PopFollow();
				if (state.failed) return;

				Match(input, TransactSQLParser.KEY, TransactSQLParser.Follow._KEY_in_synpred147_TransactSQL5650); if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred147_TransactSQL_fragment", 1147);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, DATABASE and audit_key. This is the shortest of the
		/// three DATABASE methods, with four steps against five in synpred124 and synpred134.
		/// </summary>
		public void synpred148_TransactSQL_fragment() {
			EnterRule("synpred148_TransactSQL_fragment", 1148);
			try {
				// TransactSQL.g:5668:4: ( alter_key . DATABASE audit_key )
				// TransactSQL.g:5668:5: alter_key . DATABASE audit_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred148_TransactSQL5668);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred148_TransactSQL5670); if (state.failed) return;

				Match(input, TransactSQLParser.DATABASE, TransactSQLParser.Follow._DATABASE_in_synpred148_TransactSQL5672); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._audit_key_in_synpred148_TransactSQL5674);
				audit_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred148_TransactSQL_fragment", 1148);
			}
		}

		/// <summary>
		/// Makes three direct token matches, CREATE, XML and SCHEMA, followed by one subrule,
		/// collection_key. If the token after CREATE is not XML, the method fails after consuming
		/// only CREATE, and SCHEMA is never tried.
		/// </summary>
		public void synpred149_TransactSQL_fragment() {
			EnterRule("synpred149_TransactSQL_fragment", 1149);
			try {
				// TransactSQL.g:5692:4: ( CREATE XML SCHEMA collection_key )
				// TransactSQL.g:5692:5: CREATE XML SCHEMA collection_key
				{
				Match(input, TransactSQLParser.CREATE, TransactSQLParser.Follow._CREATE_in_synpred149_TransactSQL5692); if (state.failed) return;

				Match(input, TransactSQLParser.XML, TransactSQLParser.Follow._XML_in_synpred149_TransactSQL5694); if (state.failed) return;

				Match(input, TransactSQLParser.SCHEMA, TransactSQLParser.Follow._SCHEMA_in_synpred149_TransactSQL5696); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._collection_key_in_synpred149_TransactSQL5698);
				// collection_key is the only subrule call here, so this is the only step in the
				// method that pushes a follow set.
				collection_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred149_TransactSQL_fragment", 1149);
			}
		}

		/// <summary>
		/// Matches kill_key, the DATABASE token and connection_key. There is no type-9 step, so
		/// DATABASE must immediately follow what kill_key consumes.
		/// </summary>
		public void synpred150_TransactSQL_fragment() {
			EnterRule("synpred150_TransactSQL_fragment", 1150);
			try {
				// TransactSQL.g:5716:4: ( kill_key DATABASE connection_key )
				// TransactSQL.g:5716:5: kill_key DATABASE connection_key
				{
				PushFollow(TransactSQLParser.Follow._kill_key_in_synpred150_TransactSQL5716);
				kill_key();
				PopFollow();
				if (state.failed) return;

				// Here DATABASE is the second element. In the ALTER methods above it is the third
				// element, because the type-9 token comes between.
				Match(input, TransactSQLParser.DATABASE, TransactSQLParser.Follow._DATABASE_in_synpred150_TransactSQL5718); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._connection_key_in_synpred150_TransactSQL5720);
				connection_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred150_TransactSQL_fragment", 1150);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token, symmetric_key and KEY. Compare synpred147, which
		/// has asymmetric_key at the same step.
		/// </summary>
		public void synpred151_TransactSQL_fragment() {
			EnterRule("synpred151_TransactSQL_fragment", 1151);
			try {
				// TransactSQL.g:5736:4: ( alter_key . symmetric_key KEY )
				// TransactSQL.g:5736:5: alter_key . symmetric_key KEY
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred151_TransactSQL5736);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred151_TransactSQL5738); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._symmetric_key_in_synpred151_TransactSQL5740);
				symmetric_key();
				PopFollow();
				if (state.failed) return;

				Match(input, TransactSQLParser.KEY, TransactSQLParser.Follow._KEY_in_synpred151_TransactSQL5742); if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred151_TransactSQL_fragment", 1151);
			}
		}

		/// <summary>
		/// Matches CREATE, fulltext_key and catalog_key, the same tail that synpred135 checks after
		/// alter_key and the type-9 token.
		/// </summary>
		public void synpred152_TransactSQL_fragment() {
			EnterRule("synpred152_TransactSQL_fragment", 1152);
			try {
				// TransactSQL.g:5760:4: ( CREATE fulltext_key catalog_key )
				// TransactSQL.g:5760:5: CREATE fulltext_key catalog_key
				{
				Match(input, TransactSQLParser.CREATE, TransactSQLParser.Follow._CREATE_in_synpred152_TransactSQL5760); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._fulltext_key_in_synpred152_TransactSQL5762);
				fulltext_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._catalog_key_in_synpred152_TransactSQL5764);
				catalog_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred152_TransactSQL_fragment", 1152);
			}
		}

		/// <summary>
		/// Matches alter_key, server_key and state_key, with no type-9 step between alter_key and
		/// server_key, unlike every other alter_key method here. server_key is therefore tried
		/// against the element right after alter_key, whereas synpred145 and synpred146 first match
		/// one type-9 token there.
		/// </summary>
		public void synpred153_TransactSQL_fragment() {
			EnterRule("synpred153_TransactSQL_fragment", 1153);
			try {
				// TransactSQL.g:5780:4: ( alter_key server_key state_key )
				// TransactSQL.g:5780:5: alter_key server_key state_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred153_TransactSQL5780);
				alter_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._server_key_in_synpred153_TransactSQL5782);
				server_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._state_key_in_synpred153_TransactSQL5784);
				state_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred153_TransactSQL_fragment", 1153);
			}
		}

		/// <summary>
		/// Matches SELECT, then Match on the literal token type 5, whose follow set carries the ALL
		/// name, then USER, then securables_key.
		/// </summary>
		public void synpred154_TransactSQL_fragment() {
			EnterRule("synpred154_TransactSQL_fragment", 1154);
			try {
				// TransactSQL.g:5800:4: ( SELECT ALL USER securables_key )
				// TransactSQL.g:5800:5: SELECT ALL USER securables_key
				{
				Match(input, TransactSQLParser.SELECT, TransactSQLParser.Follow._SELECT_in_synpred154_TransactSQL5800); if (state.failed) return;

				Match(input, 5, TransactSQLParser.Follow._ALL_in_synpred154_TransactSQL5802); if (state.failed) return;

				Match(input, TransactSQLParser.USER, TransactSQLParser.Follow._USER_in_synpred154_TransactSQL5804); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._securables_key_in_synpred154_TransactSQL5806);
				securables_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred154_TransactSQL_fragment", 1154);
			}
		}

		/// <summary>
		/// Matches alter_key, the type-9 token and certificate_key. With only three steps it
		/// succeeds on any input that begins this way, whatever follows certificate_key.
		/// </summary>
		public void synpred155_TransactSQL_fragment() {
			EnterRule("synpred155_TransactSQL_fragment", 1155);
			try {
				// TransactSQL.g:5824:4: ( alter_key . certificate_key )
				// TransactSQL.g:5824:5: alter_key . certificate_key
				{
				PushFollow(TransactSQLParser.Follow._alter_key_in_synpred155_TransactSQL5824);
				alter_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred155_TransactSQL5826); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._certificate_key_in_synpred155_TransactSQL5828);
				certificate_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred155_TransactSQL_fragment", 1155);
			}
		}

		/// <summary>
		/// Matches CREATE, availability_key and then the GROUP token, with no step between CREATE
		/// and availability_key.
		/// </summary>
		public void synpred156_TransactSQL_fragment() {
			EnterRule("synpred156_TransactSQL_fragment", 1156);
			try {
				// TransactSQL.g:5844:4: ( CREATE availability_key GROUP )
				// TransactSQL.g:5844:5: CREATE availability_key GROUP
				{
				Match(input, TransactSQLParser.CREATE, TransactSQLParser.Follow._CREATE_in_synpred156_TransactSQL5844); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._availability_key_in_synpred156_TransactSQL5846);
				availability_key();
				PopFollow();
				if (state.failed) return;

				// GROUP is a direct token match, as in synpred138, so the same token type ends
				// both availability methods.
				Match(input, TransactSQLParser.GROUP, TransactSQLParser.Follow._GROUP_in_synpred156_TransactSQL5848); if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred156_TransactSQL_fragment", 1156);
			}
		}

		/// <summary>
		/// Matches impersonate_key, the type-9 token and login_key, which shows that the type-9
		/// step does not only follow ALTER-style openings.
		/// </summary>
		public void synpred157_TransactSQL_fragment() {
			EnterRule("synpred157_TransactSQL_fragment", 1157);
			try {
				// TransactSQL.g:5864:4: ( impersonate_key . login_key )
				// TransactSQL.g:5864:5: impersonate_key . login_key
				{
				PushFollow(TransactSQLParser.Follow._impersonate_key_in_synpred157_TransactSQL5864);
				impersonate_key();
				PopFollow();
				if (state.failed) return;

				Match(input, 9, TransactSQLParser.Follow._ANY_in_synpred157_TransactSQL5866); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._login_key_in_synpred157_TransactSQL5868);
				login_key();
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred157_TransactSQL_fragment", 1157);
			}
		}

		/// <summary>
		/// Matches the VIEW token, change_key and tracking_key. VIEW is a direct match, so it must
		/// be the first token at the current position.
		/// </summary>
		public void synpred158_TransactSQL_fragment() {
			EnterRule("synpred158_TransactSQL_fragment", 1158);
			try {
				// TransactSQL.g:5884:4: ( VIEW change_key tracking_key )
				// TransactSQL.g:5884:5: VIEW change_key tracking_key
				{
				Match(input, TransactSQLParser.VIEW, TransactSQLParser.Follow._VIEW_in_synpred158_TransactSQL5884); if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._change_key_in_synpred158_TransactSQL5886);
				change_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(TransactSQLParser.Follow._tracking_key_in_synpred158_TransactSQL5888);
				tracking_key();
				// tracking_key is the last step. If it succeeds, state.failed stays false and the
				// method exits through the finally block with three elements consumed.
				PopFollow();
				if (state.failed) return;

				}

			}
			finally {
				LeaveRule("synpred158_TransactSQL_fragment", 1158);
			}
		}

	}
}
