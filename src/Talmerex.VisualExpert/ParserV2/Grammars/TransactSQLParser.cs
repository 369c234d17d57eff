/*
 * Parses Transact-SQL token streams with the ANTLR 3 runtime, and holds the token-name table and
 * per-instance counters that the rule methods share. A token stream and a RecognizerSharedState go
 * in through the constructor. Each rule method then brackets its work with EnterRule and
 * LeaveRule, and the private wrappers here add trial hooks around the base tracing. sql_statement
 * reads one DML statement and then any semicolons that pass a syntactic predicate. A failure while
 * backtracking only sets state.failed. Outside backtracking, errors are reported and recovered
 * inside the rule, so the caller keeps parsing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
	

	using System.Collections.Generic;
	using Talmerex.VisualExpert.Common;
	
	public partial class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Token type that ANTLR lookahead returns once the stream is exhausted, so a comparison of
		/// LA(1) with EOF detects end of input. Because it is negative it can never be used as an
		/// index into tokenNames.
		/// </summary>
		public const int EOF=-1;

	
	    /// <summary>
	    /// Gives the parser its own fresh RecognizerSharedState. Use the two-argument constructor
	    /// instead when the failed flag, follow stack and backtracking level must be shared with
	    /// another recognizer.
	    /// </summary>
	    public TransactSQLParser(ITokenStream input)
			: this(input, new RecognizerSharedState()) {
	    }

		#region This

		private const string SQL_Item_Name = "SQL_";
		/// <summary>
		/// Starts at 1, while every other counter below starts at 0, so code that reads it must not
		/// assume zero-based numbering.
		/// </summary>
		private int sqlItemCounter = 1;
		/// <summary>
		/// Public and created empty when the parser is constructed, so callers can enumerate or add
		/// to it without a null check.
		/// </summary>
		public List<int> LineNumbers = new List<int>();
		private int statementCounter = 0;
		private string parentContainer = string.Empty;
		private int counter = 0;
		private int raiseErrorCounter = 0;
		private int blockcounter = 0;
		private string prevBlockParentName = string.Empty;
		/// <summary>
		/// The other string fields here start as string.Empty, but this one starts null. Any code
		/// that compares, concatenates or dereferences it must allow for null.
		/// </summary>
		private string prevParentItemName = null;
		private string prevExParentName = string.Empty;
		private int prevSourceCodeId = 0;

		#endregion


		/// <summary>
		/// Passes the stream and state straight to BaseParser and does no other setup. The
		/// counters, lists and strings above therefore hold only their field-initializer values
		/// until rule code changes them.
		/// </summary>
		public TransactSQLParser(ITokenStream input, RecognizerSharedState state)
			: base(input, state) {

		}
	    
		/// <summary>
		/// Error and trace messages look names up by token type, so the order of tokenNames must
		/// stay aligned with the token-type constants. Entry 0 is "&lt;invalid&gt;", and entries 1
		/// to 3 are the runtime's reserved markers that come before the first real token type, 4.
		/// </summary>
		public override string[] TokenNames {
			get { return TransactSQLParser.tokenNames; }
		}

		/// <summary>
		/// A fixed literal returned for diagnostics. Nothing here opens, reads or checks that path.
		/// </summary>
		public override string GrammarFileName {
			get { return "E:\\Projects\\Sonata\\SVN\\2022\\Sonata\\ParserV3\\Grammar\\SQLParser\\TSQLParser\\TransactSQL.g"; }
		}

		/// <summary>
		/// Declared in the parser itself, so every EnterRule call inside the class binds to this
		/// wrapper and not straight to the base method. That includes sql_statement and the synpred
		/// fragment methods. The trial hook always runs first, so it sees a rule before the base
		/// tracing does.
		/// </summary>
		private void EnterRule(string ruleName, int ruleIndex)
		{
			TrialEnterRule(ruleName);
			base.EnterRule(ruleName, ruleIndex);
		}

		/// <summary>
		/// Undoes EnterRule in reverse order: the base leave runs first and the trial hook last.
		/// The hook calls therefore nest like brackets around the base enter and leave calls. If
		/// the order is changed, TrialLeaveRule would run before the base rule is closed.
		/// </summary>
		private void LeaveRule(string ruleName, int ruleIndex)
		{
			base.LeaveRule(ruleName, ruleIndex);
			TrialLeaveRule();
		}


		/// <summary>
		/// Each field is typed as the DFA class with the same number. None has an initializer here,
		/// so each stays null until something assigns it, and any prediction that uses one must run
		/// after that assignment.
		/// </summary>
		private DFA15 dfa15;
		private DFA90 dfa90;
		private DFA136 dfa136;
		private DFA282 dfa282;
		private DFA353 dfa353;
		private DFA365 dfa365;
		private DFA373 dfa373;
		private DFA376 dfa376;
		private DFA494 dfa494;
		private DFA517 dfa517;
		private DFA547 dfa547;
		private DFA681 dfa681;
		private DFA682 dfa682;
		private DFA712 dfa712;
		private DFA792 dfa792;
		private DFA956 dfa956;
		private DFA960 dfa960;
		private DFA972 dfa972;
		private DFA976 dfa976;
		private DFA997 dfa997;
		private DFA1007 dfa1007;
		private DFA1085 dfa1085;
		private DFA1098 dfa1098;
		private DFA1115 dfa1115;
		private DFA1241 dfa1241;
		private DFA1280 dfa1280;
		private DFA1296 dfa1296;
		private DFA1308 dfa1308;
		private DFA1324 dfa1324;
		private DFA1334 dfa1334;
		private DFA1338 dfa1338;
		private DFA1363 dfa1363;
		/// <summary>
		/// Static, so every parser instance shares one copy. After the plain token names come
		/// quoted literal tokens and rule-style names, and all of them stay in token-type order.
		/// Inserting or removing an entry shifts every later name off its type.
		/// </summary>
		internal static readonly string[] tokenNames = new string[] {
			"<invalid>", "<EOR>", "<DOWN>", "<UP>", "A", "ALL", "ALTER", "AMPERSAND", 
			"AND", "ANY", "AS", "ASC", "ASCIIStringLiteral", "ASSIGNEQUAL", "AUTHORIZATION", 
			"AUTO", "B", "BAD", "BASE64", "BETWEEN", "BINARY", "BITWISEOR", "BITWISEXOR", 
			"BROWSE", "BULK", "BY", "C", "CASCADE", "CASE", "CHECK", "CHECKIDENT", 
			"CLUSTERED", "COLLATE", "COLON", "COLUMNS", "COMMA", "COMMIT", "COMPUTE", 
			"CONCAT", "CONSTRAINT", "CONTAINED", "CONTAINS", "CONTAINSTABLE", "CONVERSATION", 
			"CREATE", "CROSS", "CUBE", "CURRENT", "CURRENT_TIMESTAMP", "CURRENT_USER", 
			"CURSOR", "Currency", "D", "DATABASE", "DBCC", "DBREINDEX", "DECLARE", 
			"DEFAULT", "DELETE", "DESC", "DISTINCT", "DIVIDE", "DOLLAR", "DOT", "DOT_STAR", 
			"DROP", "Digit", "E", "ELEMENTS", "ELSE", "END", "ESCAPE", "EXCEPT", 
			"EXEC", "EXECUTE", "EXISTS", "EXPAND", "EXPLICIT", "Exponent", "F", "FAST", 
			"FASTFIRSTROW", "FETCH", "FILLFACTOR", "FOR", "FORCE", "FOREIGN", "FREETEXT", 
			"FREETEXTTABLE", "FROM", "FULL", "F_CONNECTIONS", "F_CPU_BUSY", "F_CURSOR_ROWS", 
			"F_DATEFIRST", "F_DBTS", "F_ERROR", "F_FETCH_STATUS", "F_IDENTITY", "F_IDLE", 
			"F_IO_BUSY", "F_LANGID", "F_LANGUAGE", "F_LOCK_TIMEOUT", "F_MAX_CONNECTIONS", 
			"F_MAX_PRECISION", "F_NESTLEVEL", "F_OPTIONS", "F_PACKET_ERRORS", "F_PACK_RECEIVED", 
			"F_PACK_SENT", "F_PROCID", "F_REMSERVER", "F_ROWCOUNT", "F_SERVERNAME", 
			"F_SERVICENAME", "F_SPID", "F_TEXTSIZE", "F_TIMETICKS", "F_TOTAL_ERRORS", 
			"F_TOTAL_READ", "F_TOTAL_WRITE", "F_TRANCOUNT", "F_VERSION", "G", "GO", 
			"GOTO", "GREATERTHAN", "GROUP", "H", "HASH", "HAVING", "HOLDLOCK", "HexLiteral", 
			"I", "IDENTITY", "IDENTITYCOL", "IF", "IN", "INCREMENTAL", "INDEX", "INNER", 
			"INSENSITIVE", "INSERT", "INTERSECT", "INTO", "IO", "IS", "Integer", 
			"J", "JOIN", "K", "KEEP", "KEEPFIXED", "KEY", "L", "LCURLY", "LEFT", 
			"LESSTHAN", "LIKE", "LOOP", "LPAREN", "Letter", "M", "MATCHED", "MAXDOP", 
			"MERGE", "MINUS", "MLComment", "MOD", "MultiLineComment", "N", "NEXT", 
			"NOCHECK", "NOLOCK", "NONCLUSTERED", "NORECOMPUTE", "NORESEED", "NOT", 
			"NOTRUNCATE", "NULL", "NonQuotedIdentifier", "Number", "O", "ODBCDateTime", 
			"OF", "OFF", "ON", "OPEN", "OPTION", "OR", "ORDER", "OUTER", "OVER", 
			"OVERRIDE", "P", "PAGLOCK", "PARTITION", "PERCENT", "PLAN", "PLUS", "PRIMARY", 
			"PRINT", "PROC", "PROCEDURE", "Q", "QuotedIdentifier", "R", "RAISERROR", 
			"RAW", "RCURLY", "READ", "READCOMMITTED", "READPAST", "READTEXT", "READUNCOMMITTED", 
			"RECEIVE", "REFERENCES", "REMOTE", "REPEATABLEREAD", "REPLICATION", "RESEED", 
			"RETURN", "RETURNS", "RIGHT", "ROBUST", "ROLLBACK", "ROLLUP", "ROWGUIDCOL", 
			"ROWLOCK", "RPAREN", "Real", "S", "SAVE", "SCHEMA", "SELECT", "SEMICOLON", 
			"SERIALIZABLE", "SESSION_USER", "SET", "SHRINKDATABASE", "SHRINKFILE", 
			"SLComment", "SOME", "SOURCE", "STAR", "STATISTICS", "SYSTEM_USER", "SingleLineComment", 
			"T", "TABLE", "TABLOCK", "TABLOCKX", "TARGET", "THEN", "TIES", "TILDE", 
			"TO", "TOP", "TRAN", "TRANSACTION", "TRIGGER", "TRUNCATE", "TRUNCATEONLY", 
			"TRY", "U", "UNION", "UNIQUE", "UPDATE", "UPDATETEXT", "UPDLOCK", "USE", 
			"USER", "USING", "UnicodeStringLiteral", "V", "VALUES", "VARYING", "VIEW", 
			"VIEWS", "Variable", "W", "WHEN", "WHERE", "WHILE", "WITH", "WRITETEXT", 
			"Whitespace", "X", "XLOCK", "XML", "XMLDATA", "Y", "Z",  "'WITHIN GROUP'", 
			"'PRECISION'", "'CHAR'", "'VARYING'", "'NCHAR'", "'NATIONAL'", "'XML'", 
			"'DOCUMENT'", "'CONTENT'", "'NUMERIC'", "'VARBINARY'", "'INT'", "'BIGINT'", 
			"'SMALLINT'", "'TINYINT'", "'BIT'", "'GEOGRAPHY'", "'GEOMETRY'", "'SQL_VARIANT'", 
			"'DATETIME2'", "'TIME'", "'DATETIMEOFFSET'", "'HIERARCHYID'", "'UNIQUEIDENTIFIER'", 
			"'NTEXT'", "'TIMESTAMP'", "'AFTER'", "'FORMS'", "'GROUPING'", "'ASSEMBLY'", 
			"'EXTERNAL'", "'ALLOW_B1_ACCESS'", "'ALLOW_B1_NO_ACCESS'", "'ALLOW_SNAPSHOT_ISOLATION'", 
			"'READ_COMMITTED_SNAPSHOT'", "'RECURSIVE_TRIGGERS'", "'TRUSTWORTHY'", 
			"'DB_CHAINING'", "'ON_FAILURE'", "'PARAMETERIZATION'", "'OUTPUT'", "'WAITFOR'", 
			"'DELAY'", "'ABORT_AFTER_WAIT'", "'BACKUP'", "'BEGIN DIALOG'", "'END CONVERSATION'", 
			"'BULK ROWSET PROVIDER BLOB'", "'BULK ROWSET PROVIDER CLOB'", "'COLUMN'", 
			"'BULK ROWSET PROVIDER COLUMN'", "'BULK ROWSET PROVIDER NCLOB'", "'ODBC'", 
			"'OLE DB'", "'referenced_container = ODBC'", "'referenced_container = OLE DB'", 
			"'FORMATFILE'", "'FORMATFILE_DATA_SOURCE'", "'ERRORFILE'", "'ERRORFILE_DATA_SOURCE'", 
			"'SHARE'", "'TRUSTED_CONNECTION'", "'FOLLOWING'", "'PRECEDING'", "'TEXTIMAGE_ON'", 
			"'BINARY_CHECKSUM'", "'CHECKSUM'", "'CHECKSUM_AGG'", "'CURRENT_DATE'", 
			"'GETANSINULL'", "'HOST_ID'", "'HOST_NAME'", "'IDENT_CURRENT'", "'IDENT_INCR'", 
			"'IDENT_SEED'", "'ISDATE'", "'ISNUMERIC'", "'LOGIN_NAME'", "'ORIGINAL_LOGIN'", 
			"'PERMISSIONS'", "'SOURCE_ID'", "'SOURCE_NAME'", "'PATH'", "'MANAGE'", 
			"'RENAME'", "'REORGANIZE'", "'STATE'", "'TEXTPOINTER'", "'MARK'", "'FIELD'", 
			"'REPLACE'", "'PROPERTY'", "'BYTE'", "'COLLECTION'", "'GET'", "'HIERARCHYID_DATA'", 
			"'HIERARCHYID_STRUCTURE'", "'LATITUDE'", "'LONGITUDE'", "'SQL_VARIANT_ELEMENT'", 
			"'SQL_VARIANT_VAL'", "'PERSISTED'", "'ERROR_LINE'", "'ERROR_MESSAGE'", 
			"'ERROR_NUMBER'", "'ERROR_PROCEDURE'", "'ERROR_SEVERITY'", "'ERROR_STATE'", 
			"'ANSI_DEFAULTS'", "'ANSI_NULL_DFLT_OFF'", "'ANSI_NULL_DFLT_ON'", "'ANSI_NULLS'", 
			"'ANSI_PADDING'", "'ANSI_WARNINGS'", "'ARITHABORT'", "'ARITHIGNORE'", 
			"'CONCAT_NULL_YIELDS_NULL'", "'CONTEXT_INFO'", "'CONVERT_STYLE'", "'CURSOR_CLOSE_ON_COMMIT'", 
			"'DECIMALSEPARATOR'", "'IDENTITY_INSERT'", "'IMPLICIT_TRANSACTIONS'", 
			"'LOCK_TIMEOUT'", "'LOCKTIMEOUT'", "'NOCOUNT'", "'XACT_ABORT'", "'RECOMPILE'", 
			"'LOGIN'", "'RESTRICTED_USER'", "'THROW'", "'MANUAL'", "'AUTOMATIC'", 
			"'USER_OPTIONS'", "'SESSIONS'", "'DISK'", "'CHECKALLOC'", "'CHECKCATALOG'", 
			"'CHECKCONSTRAINTS'", "'CHECKDB'", "'CHECKFILEGROUP'", "'CHECKTABLE'", 
			"'CLEANTABLE'", "'CONCURRENCY'", "'DBINFO'", "'DBREPAIR'", "'DROPCLEANBUFFERS'", 
			"'FREEPROCCACHE'", "'INPUTBUFFER'", "'INVALIDATE_TEXTPTR'", "'IND'", "'MAP'", 
			"'NO_INFOMSGS'", "'OPENTRAN'", "'OUTPUTBUFFER'", "'PERFORMANCE_COUNTERS'", 
			"'PROCCACHE'", "'READ_ONLY'", "'SQLPERF'", "'STATS_STREAM'", "'TABLERESULTS'", 
			"'TEXTALL'", "'TEXTMIXED'", "'USEROPTIONS'", "'NETWORK'", "'PRINTER'", 
			"'TAPE'", "'LOG ON'", "'LOG OFF'", "'SNAPSHOT'", "'POISON_MESSAGE_HANDLING'", 
			"'BROKERINSTNCE'", "'FIX_BROKER'", "'new_broker'", "'FIRST'", "'LAST'", 
			"'PRIVATE'", "'SHARED'", "'FILEGROUP'", "'PARTNER'", "'SWITCH'", "'SUSPEND'", 
			"'OFFLINE'", "'WITNESS'", "'TRANSFER ERROR'", "'GET_ENDPOINT_WEB_METHOD'", 
			"'GUID_REQUEST'", "'QUERY_STRING_REQUEST'", "'ROOT'", "'WSDL'", "'ARITHLOW'", 
			"'XSINIL'", "'SOAP_FAULT'", "'connection_timeout = TIMEOUT'", "'connection_timeout = timeout_value'", 
			"'connection_timeout = OFF'", "'connection_timeout = INFINITE'", "'BATCHES'", 
			"'ROLES'", "'WIRE_CHECK_SIGNATURE'", "'GETADAPTERPREFERENCE'", "'LISTBACKUPFILEHEADERS'", 
			"'PING'", "'PUSH'", "'ROLLUP_READ_COMMITTED'", "'ROLLUP_TIMEOUT'", "'ROLLUP_USER'", 
			"'DEFAULT_WAREHOUSE'", "'ENABLE_QUEUE'", "'STATS_STREAM_MAX_QUEUED_ITEMS'", 
			"'STATS_STREAM_METADATA'", "'STATS_STREAM_MIN_BACKOFF_INTERVAL'", "'STATS_STREAM_MIN_IDLE_INTERVAL'", 
			"'STATS_STREAM_MIN_MESSAGE_INTERVAL'", "'WAREHOUSE_SERVICE_ENDPOINT_URL'", 
			"'TCP_BACKLOG'", "'TCP_BUFFER_SIZE'", "'TCP_CONGESTION_ALGORITHM'", "'TCP_ENABLE_MTU_DISCOVERY'", 
			"'TCP_KEEP_ALIVE_INTERVAL'", "'TCP_KEEP_ALIVE_TIME'", "'TCP_LOSS_DETECTION_TIMER'", 
			"'TCP_MAX_SEGMENT_SIZE'", "'TCP_MAX_SYN_RETRANSMIT'", "'TCP_NO_DELAY'", 
			"'TCP_RECEIVE_WINDOW_SIZE'", "'TCP_RETRY_COUNTER'", "'TCP_SPLIT_SMALL_SEND_BUFFER'", 
			"'TCP_SYN_PROBE_TIMEOUT'", "'BIG_PAYLOAD'", "'sql_statement'", "'if_statement'", 
			"'conditional_boolean_expr'", "'blog_statement'", "'while_statement'", 
			"'block_statement'", "'statement'", "'go_statement'", "'goto_label_handler'", 
			"'create_database_statement'", "'create_db_opt_col_spec'", "'create_db_opt'", 
			"'containment_db_opt'", "'database_state'", "'db_opt_state_list'", "'drop_database_statement'", 
			"'alter_database_statement'", "'alter_db_option_list'", "'alter_db_option'", 
			"'SIZE'", "'MAXSIZE'", "'FILEGROWTH'", "'NAME'", "'NEWNAME'", "'DEFAULT_LANGUAGE'", 
			"'DEFAULT_FULLTEXT_LANGUAGE'", "'LENGTH'", "'PRECOMPUTE'", "'RESUMABLE'", 
			"'ONLINE'", "'MAX_DOP'", "'db_opt_state_alter'", "'db_opt_Containment'", 
			"'db_opt_cursor'", "'db_opt_auto'", "'db_opt_down'", "'db_opt_recovery'", 
			"'db_opt_misc'", "'db_opt_sql'", "'db_opt_mixed'", "'db_opt_mixed_Service_Broker'", 
			"'db_opt_mixed_Change_Tracking'", "'db_opt_mixed_date'", "'db_opt_mixed_Data_Encryption'", 
			"'db_opt_mixed_ON_off'", "'db_opt_mixed_parameterization'", "'db_opt_mixed_query_Store'", 
			"'create_data_compress'", "'create_external_credential'", "'alter_external_credential'", 
			"'drop_external_credential'", "'create_external_data_source'", "'alter_external_data_source'", 
			"'drop_external_data_source'", "'create_external_file_format'", "'opt_format_file_format'", 
			"'opt_data_compress_file_format'", "'compress_method_list'", "'alter_external_file_format'", 
			"'drop_external_file_format'", "'create_external_resource_pool'", "'alter_external_resource_pool'", 
			"'drop_external_resource_pool'", "'affinity_spec'", "'cpu_cores_spec'", 
			"'cpu_node_spec'", "'create_external_library'", "'language_element'", 
			"'query_parameter_list'", "'drop_external_library'", "'create_external_table'", 
			"'create_hadoop_table'", "'type_spec'", "'opt_type_spec'", "'create_table_statement'", 
			"'create_table_name_as_col'", "'opt_col_def_list'", "'opt_create_hadoop_table_def_list'", 
			"'create_table_def_list'", "'opt_create_hadoop_table_col_def_item'", 
			"'create_table_col_def_item'", "'create_table_computed_col'", "'create_table_constraint'", 
			"'create_table_opt'", "'opt_computed_col'", "'Column_name_list'", "'index_definition'", 
			"'mem_opt_index_definition'", "'mem_opt_create_specification'", "'sharding_columns'", 
			"'partition_column_name'", "'opt_with_partition_column_name'", "'partition_type'", 
			"'with_opt'", "'opt_index_def_item'", "'opt_with'", "'opt_order'", "'create_indexed_view_statement'", 
			"'alter_index_statement'", "'alter_table_statement'", "'MOVE'", "'change_data_compression_clause'", 
			"'OPTIMIZE_FOR_SEQUENTIAL_KEY'", "'optimize_for_sequential_key_setting'", 
			"'split_merge_partition'", "'data_compression_clause'", "'set_out_of_row'", 
			"'drop_table_statement'", "'json_certificate_or_credential'", "'create_certificate_statement'", 
			"'create_certificate_stmt'", "'alter_certificate_statement'", "'alter_certificate_stmt'", 
			"'drop_certificate_statement'", "'create_column_store_index'", "'create_column_index'", 
			"'alter_column_store_index'", "'alter_column_index'", "'opt_store_column_list'", 
			"'drop_column_index_statement'", "'drop_column_store_index_statement'", 
			"'create_columnstore_index_statement'", "'alter_columnstore_index_statement'", 
			"'drop_columnstore_index_statement'", "'create_credential_statement'", 
			"'alter_credential_statement'", "'drop_credential_statement'", "'opt_identity'", 
			"'col_constraint'", "'index_col_list'", "'create_database_encry_key'", 
			"'alter_database_encyrpt_key'", "'create_databse_encry_opt_x'", "'drop_database_encyrpt_key'", 
			"'checkpoint_statement'", "'create_index_statement'", "'create_xml_index_statement'", 
			"'alter_index_statement'", "'alter_xml_index_definition'", "'drop_index_statement'", 
			"'drop_index_name'", "'create_schema_statement'", "'alter_schema_stmt'", 
			"'drop_schema_statement'", "'create_synonym_statement'", "'alter_synonym_statement'", 
			"'drop_synonym_statement'", "'create_view_statement'", "'alter_view_statement'", 
			"'alter_view_option'", "'simple_or_composite_view_column'", "'select_statement'", 
			"'create_workload_classifier'", "'alter_workload_group_statement'", "'common_transaction_mode'", 
			"'_opt_transaction_name'", "'dml_statement'", "'insert'", "'returning_value'", 
			"'on_conflict_opts'", "'query_statement_union_or_except_or_intersect'", 
			"'query_union_or_except_or_intersec'", "'query_statement_intersect'", 
			"'query_excepts'", "'query_expression'", "'insert_parameters'", "'col_name_list'", 
			"'column_name'", "'expression'", "'opt_omitted_expression_list'", "'omitted_expression'", 
			"'merge_statement'", "'matched_row_cond_ins_upd_delete'", "'insert_parameters_opt'", 
			"'update_statement'", "'opt_output_clause'", "'delete_statement'", "'top_options'", 
			"'omitted_expression_self'", "'object_name'", "'delete_opt'", "'opt_query_hints'", 
			"'output_column_name_clause'", "'set_clause_list'", "'set_column_list'", 
			"'merge_opt'", "'insert_opt'", "'truncate_table_statement'", "'truncate_list'", 
			"'opt_table'", "'truncate_range'", "'start_value'", "'end_value'", "'compact_update_statement'", 
			"'opt_query_hints_list'", "'query_hint'", "'opt_column_list'", "'factor'", 
			"'query_hint_opt'", "'recompile'", "'pp_optimize_for_unknown'", "'hashing_hint'", 
			"'hash_group_by_spec'", "'order_group_hint'", "'query_parallel_hint'", 
			"'packAbelow_title'", "'query_parallel_hint_root'", "'query_parallel_hint_merge'", 
			"'query_parallel_hint_concat'", "'merge_union_hint'", "'join_hint'", 
			"'union_hint'", "'partition_switch_hint'", "'keep_plan_every_execution_hint'", 
			"'keep_plan_hint'", "'no_execution_hints_query_plan'", "'estimated_rows_hint'", 
			"'estimated_row_count'", "'estimated_distinct'", "'union_type'", "'join_group_by_spec'", 
			"'join_type'", "'join_hash_spec'", "'hash_modulo_range_spec'", "'grouping_col_name_list'", 
			"'using_barrier'", "'construct_list'", "'join_hint_spec'", "'scope_group_by_spec'", 
			"'scope_join_spec'", "'merge_union_type'", "'parallel_hint_option_opt'", 
			"'relop_left_right_block_read_write_flag_coma'", "'relop_left_right_block_read_write_flag_internal'", 
			"'option_spec'", "'execute_statement'", "'execute_statement_arg'", "'execute_var'", 
			"'execute_option'", "'variable_assign_value_opt'", "'opt_variable_value'", 
			"'pred_exp_list'", "'value_function'", "'exists_output_opt'", "'pred_exp'", 
			"'pred_spec'", "'equals'", "'keyword_ID'", "'datatype'", "'json_cert_cred_list'", 
			"'value'", "'opt_encrypt'", "'function_def_item'", "'opt_ignore'", "'opt_external_name'", 
			"'column_def_item'", "'opt_column_constraint'", "'expression_result_name'", 
			"'table_constrain'", "'index_sort'", "'create_ddl_trigger_statement'", 
			"'alter_ddl_trigger_statement'", "'disable_enable'", "'drop_ddl_trigger_statement'", 
			"'create_event_group_opt_for_server'", "'create_event_notification_statement'", 
			"'event_source'", "'alter_event_notification_statement'", "'drop_event_notification_statement'", 
			"'create_external_table_statement'", "'create_hadoop_table_statement'", 
			"'create_func_stmt'", "'scalar_column_type'", "'alter_func_stmnt'", "'drop_func_statement'", 
			"'create_procedure_statement'", "'alter_procedure_statement'", "'opt_procedure_def'", 
			"'opt_argument_def_list'", "'data_clusters_opt'", "'drop_procedure_statement'", 
			"'create_queue_statement'", "'alter_queue_statement'", "'queue_setting'", 
			"'activation_subproperty'", "'queue_procedure'", "'drop_queue_statement'", 
			"'create_route_statement'", "'alter_route_statement'", "'drop_route_statement'", 
			"'create_trigger_statement'", "'alter_trigger_statement'", "'opt_trigger_modified_option'", 
			"'opt_not_for_replication'", "'body_opt'", "'drop_trigger_statement'", 
			"'single_trigger_event'", "'alter_login_statement'", "'alter_login_add_or_drop_opt'", 
			"'create_login_statement'", "'alter_login_opt_list'", "'create_login_option_list'", 
			"'opt_passwod'", "'opt_passwod_opt_fallow_by'", "'opt_passwod_opt'", 
			"'password_opts'", "'fallow_by_hash'", "'drop_login_statement'", "'disable_enable_login_statement'", 
			"'create_server_role_statement'", "'alter_server_role_statement'", "'drop_server_role_statement'", 
			"'opt_x_continue'", "'for_replication'", "'alter_remote_service_binding_statement'", 
			"'create_remote_srvr_binding_statement'", "'service_and_contract_name'", 
			"'drop_remote_service_binding_statement'", "'create_user_statement'", 
			"'alter_user_statement'", "'create_user_transact_opt'", "'drop_user_statement'", 
			"'reconfigure_statement'", "'shutdown_statement'", "'dbcc_statement'", 
			"'n_arg_list'", "'n_arg'", "'dbcc_option'", "'backup_database_statement'", 
			"'backup_log_statement'", "'backup_certificate_statement'", "'backup_certificate_option_list'", 
			"'backup_service_master_key_statement'", "'backup_master_key_staement'", 
			"'backup_option_list'", "'restore_database_statement'", "'restore_log_statement'", 
			"'restore_headeronly_statement'", "'restore_filelistonly_statement'", 
			"'restore_labelonly_statement'", "'restore_validation_statement'", "'restore_rewindonly_statement'", 
			"'restore_hdr_opt_list'", "'restore_file_opt_list'", "'restore_file_opt'", 
			"'old_restore_file_context'", "'option_list'", "'restore_master_key_statement'", 
			"'restore_certificate_statement'", "'restore_opt_list'", "'pre_stmt_list'", 
			"'post_stmt_list'", "'_cluster_file'", "'opt_file_size'", "'opt_backup_type_disk'", 
			"'opt_backup_type_tape'", "'backup_option'", "'backup_option_A'", "'backup_fileGroup'", 
			"'opt_r_except_group_blog_create'", "'opt_self_json_ob'", "'opt_define'", 
			"'create_xml_schema_collection_stmnt'", "'schema_collection_json_or_document'", 
			"'id_strings_list'"
		};

		#region Rules
		/// <summary>
		/// Parses one DML statement followed by any number of semicolons. Example: with tokens dml
		/// ; ; GO, dml_statement consumes the statement, and the loop matches both semicolons,
		/// provided the predicate passes for each. It then sees GO, leaves alt1 at 2 and exits
		/// without consuming GO.
		/// </summary>
		[GrammarRule("sql_statement")]
		private void sql_statement()
		{
		    // The name and rule index 1 here must match the LeaveRule call in the finally block,
		    // or the enter and leave tracking gets out of balance.
		    EnterRule("sql_statement", 1);
			try
			{
			    // The follow set tells error recovery inside dml_statement which tokens may come
			    // next. It is popped before the failure check so that the follow stack stays
			    // balanced whether the subrule succeeded or not.
			    PushFollow(Follow._dml_statement_in_sql_statement70);
			    dml_statement();
			    PopFollow();
			    // While backtracking, a failed match sets state.failed and does not throw.
			    // Returning here keeps the loop from consuming semicolons after a failed
			    // statement, and the finally block still runs LeaveRule.
			    if (state.failed) return ;
			    while (true)
			    {
			    	// The value 2 means leave the loop. Only the branch below changes it to 1,
			    	// when both the token check and the predicate agree.
			    	int alt1 = 2;
			    	int LA1_0 = input.LA(1);
			    	// A semicolon as the next token is necessary but not enough, because the
			    	// syntactic predicate must also succeed before the loop takes another turn.
			    	if ((LA1_0 == SEMICOLON))
			    	{
			    		int LA1_2 = input.LA(2);
			    		// Runs only after the SEMICOLON check, so the speculative predicate is
			    		// skipped on all other input. If it fails, alt1 stays 2 and the semicolon
			    		// is left for the caller.
			    		if ((EvaluatePredicate(synpred1_TransactSQL_fragment)))
			    		{
			    			alt1 = 1;
			    		}
			    	}

			    	if (alt1 != 1)
			    	{
			    		break;
			    	}

			    	// Consumes the semicolon. If the match fails while backtracking, the flag
			    	// check on the same line returns at once, and LeaveRule still runs in the
			    	// finally block.
			    	Match(input,SEMICOLON,Follow._SEMICOLON_in_sql_statement77); if (state.failed) return ;
			    }
			}
			catch (RecognitionException re)
			{
			    // When not backtracking, a mismatch throws RecognitionException. Reporting it and
			    // then calling Recover handles the error inside this rule, so the caller goes on
			    // parsing and never sees the exception.
			    ReportError(re);
			    Recover(input,re);
			}
		    finally
		    {
		        // Runs on every exit, including the early returns and a recovered error, so each
		        // EnterRule call is paired with exactly one LeaveRule call.
		        LeaveRule("sql_statement", 1);
		    }

			// The method returns nothing, so callers learn of a backtracking failure only through
			// state.failed.
			return ;
		}
		#endregion
	}
}
