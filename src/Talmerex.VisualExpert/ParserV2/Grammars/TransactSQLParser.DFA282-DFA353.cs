#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	#region Dfa

	public partial class TransactSQLParser : BaseParser
	{
		private partial class DFA282 : DFA
		{
		    /// <summary>
		    /// The runtime uses this text to name the decision when prediction fails, so error
		    /// messages can point at the rule and the alternatives that were in play.
		    /// </summary>
		    public override string Description
		    {
		        // The prefix 748:2 gives the decision's place in the grammar. Every alternative
		        // except the first is guarded by a syntactic predicate (the part before =>), which
		        // tries the token sequence before committing. Longer sequences sit ahead of their
		        // own prefixes. For example, CREATE DATABASE ddl_key event_key notification_key is
		        // tried before CREATE DATABASE, and alter_key ANY DATABASE audit_key before
		        // alter_key ANY DATABASE, so the longer permission name wins. Reordering these
		        // alternatives would let the short form match first.
		        get { return "748:2: ( VIEW ANY column_key encryption_key KEY definition_key | ( alter_key ANY DATABASE scoped_key configuration_key )=> alter_key ANY DATABASE scoped_key configuration_key | ( CREATE DATABASE ddl_key event_key notification_key )=> CREATE DATABASE ddl_key event_key notification_key | ( alter_key ANY DATABASE event_key notification_key )=> alter_key ANY DATABASE event_key notification_key | ( VIEW ANY column_key master_key KEY definition_key )=> VIEW ANY column_key master_key KEY definition_key | ( alter_key ANY external_key file_key format_key )=> alter_key ANY external_key file_key format_key | ( alter_key ANY DATABASE event_key session_key )=> alter_key ANY DATABASE event_key session_key | ( alter_key ANY REMOTE service_key binding_key )=> alter_key ANY REMOTE service_key binding_key | ( alter_key ANY column_key encryption_key KEY )=> alter_key ANY column_key encryption_key KEY | ( CREATE trace_key event_key notification_key )=> CREATE trace_key event_key notification_key | ( alter_key ANY external_key data_key SOURCE )=> alter_key ANY external_key data_key SOURCE | ( subscribe_key query_key notifications_key )=> subscribe_key query_key notifications_key | ( CREATE ddl_key event_key notification_key )=> CREATE ddl_key event_key notification_key | ( alter_key ANY event_key notification_key )=> alter_key ANY event_key notification_key | ( alter_key ANY column_key master_key KEY )=> alter_key ANY column_key master_key KEY | ( alter_key ANY application_key role_key )=> alter_key ANY application_key role_key | ( alter_key ANY DATABASE ddl_key TRIGGER )=> alter_key ANY DATABASE ddl_key TRIGGER | ( alter_key ANY fulltext_key catalog_key )=> alter_key ANY fulltext_key catalog_key | ( alter_key ANY security_key policy_key )=> alter_key ANY security_key policy_key | ( CREATE REMOTE service_key binding_key )=> CREATE REMOTE service_key binding_key | ( alter_key ANY availability_key GROUP )=> alter_key ANY availability_key GROUP | ( external_key access_key assembly_key )=> external_key access_key assembly_key | ( EXECUTE ANY external_key script_key )=> EXECUTE ANY external_key script_key | ( alter_key ANY event_key session_key )=> alter_key ANY event_key session_key | ( alter_key ANY linked_key server_key )=> alter_key ANY linked_key server_key | ( alter_key ANY message_key type_key )=> alter_key ANY message_key type_key | ( administer_key BULK operations_key )=> administer_key BULK operations_key | ( alter_key ANY server_key audit_key )=> alter_key ANY server_key audit_key | ( alter_key ANY server_key role_key )=> alter_key ANY server_key role_key | ( alter_key ANY asymmetric_key KEY )=> alter_key ANY asymmetric_key KEY | ( alter_key ANY DATABASE audit_key )=> alter_key ANY DATABASE audit_key | ( CREATE XML SCHEMA collection_key )=> CREATE XML SCHEMA collection_key | ( kill_key DATABASE connection_key )=> kill_key DATABASE connection_key | ( alter_key ANY symmetric_key KEY )=> alter_key ANY symmetric_key KEY | ( CREATE fulltext_key catalog_key )=> CREATE fulltext_key catalog_key | ( alter_key server_key state_key )=> alter_key server_key state_key | ( SELECT ALL USER securables_key )=> SELECT ALL USER securables_key | ( alter_key ANY certificate_key )=> alter_key ANY certificate_key | ( CREATE availability_key GROUP )=> CREATE availability_key GROUP | ( impersonate_key ANY login_key )=> impersonate_key ANY login_key | ( VIEW change_key tracking_key )=> VIEW change_key tracking_key | ( alter_key ANY connection_key )=> alter_key ANY connection_key | ( alter_key ANY credential_key )=> alter_key ANY credential_key | ( alter_key ANY dataspace_key )=> alter_key ANY dataspace_key | ( CREATE message_key type_key )=> CREATE message_key type_key | ( authenticate_key server_key )=> authenticate_key server_key | ( alter_key ANY assembly_key )=> alter_key ANY assembly_key | ( alter_key ANY contract_key )=> alter_key ANY contract_key | ( alter_key ANY endpoint_key )=> alter_key ANY endpoint_key | ( CREATE server_key role_key )=> CREATE server_key role_key | ( alter_key ANY service_key )=> alter_key ANY service_key | ( CREATE asymmetric_key KEY )=> CREATE asymmetric_key KEY | ( VIEW server_key state_key )=> VIEW server_key state_key | ( CREATE symmetric_key KEY )=> CREATE symmetric_key KEY | ( connect_key ANY DATABASE )=> connect_key ANY DATABASE | ( alter_key ANY route_key )=> alter_key ANY route_key | ( connect_key REPLICATION )=> connect_key REPLICATION | ( VIEW DATABASE state_key )=> VIEW DATABASE state_key | ( alter_key ANY login_key )=> alter_key ANY login_key | ( alter_key resources_key )=> alter_key resources_key | ( unsafe_key assembly_key )=> unsafe_key assembly_key | ( VIEW ANY definition_key )=> VIEW ANY definition_key | ( take_key ownership_key )=> take_key ownership_key | ( alter_key ANY mask_key )=> alter_key ANY mask_key | ( alter_key ANY role_key )=> alter_key ANY role_key | ( CREATE certificate_key )=> CREATE certificate_key | ( alter_key ANY DATABASE )=> alter_key ANY DATABASE | ( alter_key settings_key )=> alter_key settings_key | ( control_key server_key )=> control_key server_key | ( alter_key ANY SCHEMA )=> alter_key ANY SCHEMA | ( CREATE aggregate_key )=> CREATE aggregate_key | ( VIEW definition_key )=> VIEW definition_key | ( backup_key DATABASE )=> backup_key DATABASE | ( CREATE assembly_key )=> CREATE assembly_key | ( CREATE contract_key )=> CREATE contract_key | ( CREATE function_key )=> CREATE function_key | ( CREATE sequence_key )=> CREATE sequence_key | ( alter_key trace_key )=> alter_key trace_key | ( connect_key sql_key )=> connect_key sql_key | ( CREATE ANY DATABASE )=> CREATE ANY DATABASE | ( CREATE endpoint_key )=> CREATE endpoint_key | ( alter_key ANY USER )=> alter_key ANY USER | ( backup_key log_key )=> backup_key log_key | ( CREATE service_key )=> CREATE service_key | ( CREATE synonym_key )=> CREATE synonym_key | ( VIEW ANY DATABASE )=> VIEW ANY DATABASE | ( authenticate_key )=> authenticate_key | ( CREATE PROCEDURE )=> CREATE PROCEDURE | ( CREATE queue_key )=> CREATE queue_key | ( CREATE route_key )=> CREATE route_key | ( CREATE DATABASE )=> CREATE DATABASE | ( CREATE role_key )=> CREATE role_key | ( CREATE rule_key )=> CREATE rule_key | ( CREATE type_key )=> CREATE type_key | ( impersonate_key )=> impersonate_key | ( checkpoint_key )=> checkpoint_key | ( CREATE DEFAULT )=> CREATE DEFAULT | ( CREATE SCHEMA )=> CREATE SCHEMA | ( CREATE TABLE )=> CREATE TABLE | ( showplan_key )=> showplan_key | ( shutdown_key )=> shutdown_key | ( control_key )=> control_key | ( connect_key )=> connect_key | ( CREATE VIEW )=> CREATE VIEW | ( receive_key )=> receive_key | ( REFERENCES )=> REFERENCES | ( unmask_key )=> unmask_key | ( alter_key )=> alter_key | ( send_key )=> send_key | ( EXECUTE )=> EXECUTE | ( DELETE )=> DELETE | ( INSERT )=> INSERT | ( SELECT )=> SELECT | ( UPDATE )=> UPDATE )"; }
		    }

		    /// <summary>
		    /// The runtime calls this hook when no alternative fits the lookahead. The body is
		    /// empty, so this class does nothing extra on failure, and reporting is left to the
		    /// code that asked for the prediction.
		    /// </summary>
		    public override void Error(NoViableAltException nvae)
		    {
		    }
		}

		private partial class DFA353 : DFA
		{
			/// <summary>
			/// This constant and the five below are in the runtime's packed form, where runs of
			/// repeated values are stored as count and value pairs. A long per-state table can
			/// therefore fit in a few characters. They are meant to be expanded into the matching
			/// arrays further down.
			/// </summary>
			private const string DFA353_eotS =
				"\u009a\uffff";
			/// <summary>
			/// Packed source for the end-of-input table. Like the other packed constants, its text
			/// only matters once expanded.
			/// </summary>
			private const string DFA353_eofS =
				"";
			/// <summary>
			/// Packed lowest input symbol per state. Together with the maximum below, it bounds
			/// which symbols a state has a transition for.
			/// </summary>
			private const string DFA353_minS =
				"";
			/// <summary>
			/// Packed highest input symbol per state. Symbols above it get no transition from that
			/// state.
			/// </summary>
			private const string DFA353_maxS =
				"";
			/// <summary>
			/// Packed accept table, giving the alternative that a state predicts once it is
			/// reached.
			/// </summary>
			private const string DFA353_acceptS =
				"";
			/// <summary>
			/// Packed special-state table, marking states whose next step needs code such as a
			/// predicate rather than a plain table lookup.
			/// </summary>
			private const string DFA353_specialS =
				"";
			/// <summary>
			/// One packed string per state, each describing that state's outgoing transitions.
			/// </summary>
			private static readonly string[] DFA353_transitionS;

			/// <summary>
			/// These fields are static readonly, so they can be set only by a field initializer or
			/// a static constructor of this class. After that, every instance shares the same
			/// tables.
			/// </summary>
			private static readonly short[] DFA353_eot;
			/// <summary>
			/// Expanded end-of-input table, one entry per state.
			/// </summary>
			private static readonly short[] DFA353_eof;
			/// <summary>
			/// Expanded per-state minimum symbol. It is subtracted from the current symbol to index
			/// that state's transition row.
			/// </summary>
			private static readonly char[] DFA353_min;
			/// <summary>
			/// Expanded per-state maximum symbol. Symbols above it fall outside the state's
			/// transition row.
			/// </summary>
			private static readonly char[] DFA353_max;
			/// <summary>
			/// Expanded accept table. Non-accepting states hold a value that is not an alternative
			/// number.
			/// </summary>
			private static readonly short[] DFA353_accept;
			/// <summary>
			/// Expanded special-state table, naming the states that need code to decide their next
			/// step.
			/// </summary>
			private static readonly short[] DFA353_special;
			/// <summary>
			/// Jagged table with one row per state, holding the next state for each symbol from
			/// that state's minimum up to its maximum.
			/// </summary>
			private static readonly short[][] DFA353_transition;
		}
	}

	#endregion
}
