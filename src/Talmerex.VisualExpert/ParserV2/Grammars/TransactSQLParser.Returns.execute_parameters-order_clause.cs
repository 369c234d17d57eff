#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Token-type numbers: a rule matches a token when input.LA(1) equals one of these values,
		/// so a value changed here without the same change in the token source stops every match on
		/// that token. Being public const, each value is copied into the code that uses it at
		/// compile time, so other assemblies see a new value only after they are rebuilt.
		/// </summary>
		public const int A = 4;
		public const int ALL = 5;
		public const int ALTER = 6;
		public const int AMPERSAND = 7;
		public const int AND = 8;
		public const int ANY = 9;
		/// <summary>
		/// The values are plain integers and carry no behaviour; only their equality with the type
		/// of the incoming token matters, which is why they must not repeat.
		/// </summary>
		public const int EXISTS = 75;
		public const int Exponent = 78;
		public const int F = 79;
		public const int FILLFACTOR = 83;
		public const int FOREIGN = 86;
		public const int FREETEXT = 87;
		public const int FREETEXTTABLE = 88;
		/// <summary>
		/// The F_ group is a set of token types like any other; a rule that accepts several of them
		/// has to list each number, since nothing here groups them.
		/// </summary>
		public const int F_CONNECTIONS = 91;
		public const int F_CPU_BUSY = 92;
		public const int F_CURSOR_ROWS = 93;
		public const int F_DATEFIRST = 94;
		public const int F_DBTS = 95;
		public const int F_ERROR = 96;
		public const int F_FETCH_STATUS = 97;
		public const int F_IDENTITY = 98;
		public const int F_IDLE = 99;
		public const int F_IO_BUSY = 100;
		public const int F_LANGID = 101;
		public const int F_LANGUAGE = 102;
		public const int F_LOCK_TIMEOUT = 103;
		public const int F_MAX_CONNECTIONS = 104;
		public const int F_MAX_PRECISION = 105;
		public const int F_NESTLEVEL = 106;
		public const int F_OPTIONS = 107;
		public const int F_PACKET_ERRORS = 108;
		public const int F_PACK_SENT = 110;
		public const int F_PROCID = 111;
		public const int F_REMSERVER = 112;
		public const int F_ROWCOUNT = 113;
		public const int F_SERVERNAME = 114;
		public const int F_SERVICENAME = 115;
		public const int F_SPID = 116;
		public const int F_TEXTSIZE = 117;
		public const int F_TIMETICKS = 118;
		public const int F_TOTAL_ERRORS = 119;
		public const int F_TRANCOUNT = 122;
		public const int F_VERSION = 123;
		public const int G = 124;
		public const int GREATERTHAN = 127;
		public const int GROUP = 128;
		public const int H = 129;
		public const int HAVING = 131;
		public const int HOLDLOCK = 132;
		/// <summary>
		/// Literal, comment and whitespace kinds such as HexLiteral, Integer, Real and Whitespace
		/// are token types too; whether the parser ever sees them depends on how the token stream
		/// delivers them, not on anything declared here.
		/// </summary>
		public const int HexLiteral = 133;
		public const int I = 134;
		public const int IN = 138;
		public const int INCREMENTAL = 139;
		public const int INDEX = 140;
		public const int INNER = 141;
		public const int INSENSITIVE = 142;
		public const int INTERSECT = 144;
		public const int INTO = 145;
		public const int IS = 147;
		public const int Integer = 148;
		public const int J = 149;
		public const int JOIN = 150;
		public const int K = 151;
		public const int L = 155;
		public const int LCURLY = 156;
		public const int LEFT = 157;
		public const int Letter = 162;
		public const int M = 163;
		public const int MINUS = 167;
		public const int MLComment = 168;
		public const int MOD = 169;
		public const int MultiLineComment = 170;
		public const int N = 171;
		public const int NOCHECK = 173;
		public const int NOLOCK = 174;
		public const int NONCLUSTERED = 175;
		public const int NORECOMPUTE = 176;
		public const int NORESEED = 177;
		public const int NOT = 178;
		public const int NOTRUNCATE = 179;
		public const int NULL = 180;
		public const int Number = 182;
		public const int O = 183;
		public const int ODBCDateTime = 184;
		public const int OPTION = 189;
		public const int OR = 190;
		public const int OUTER = 192;
		public const int OVER = 193;
		public const int OVERRIDE = 194;
		public const int P = 195;
		public const int PAGLOCK = 196;
		public const int PARTITION = 197;
		public const int PLUS = 200;
		public const int PROC = 203;
		public const int Q = 205;
		public const int R = 207;
		public const int RCURLY = 210;
		public const int READ = 211;
		public const int READCOMMITTED = 212;
		public const int READUNCOMMITTED = 215;
		public const int REMOTE = 218;
		public const int RESEED = 221;
		public const int RETURNS = 223;
		public const int RIGHT = 224;
		public const int Real = 231;
		public const int S = 232;
		public const int SESSION_USER = 238;
		public const int SHRINKDATABASE = 240;
		public const int SHRINKFILE = 241;
		public const int SLComment = 242;
		public const int SOME = 243;
		public const int SOURCE = 244;
		public const int STAR = 245;
		public const int STATISTICS = 246;
		public const int SYSTEM_USER = 247;
		public const int SingleLineComment = 248;
		public const int T = 249;
		public const int TABLE = 250;
		public const int TABLOCKX = 252;
		public const int THEN = 254;
		public const int TIES = 255;
		public const int TILDE = 256;
		public const int TOP = 258;
		public const int TRAN = 259;
		public const int TRANSACTION = 260;
		public const int TRUNCATEONLY = 263;
		public const int TRY = 264;
		public const int U = 265;
		public const int UNION = 266;
		public const int UNIQUE = 267;
		public const int UPDLOCK = 270;
		public const int USING = 273;
		public const int V = 275;
		public const int VALUES = 276;
		public const int VARYING = 277;
		public const int W = 281;
		public const int WHEN = 282;
		public const int WHERE = 283;
		public const int Whitespace = 287;
		public const int X = 288;
		public const int Y = 292;
		public const int Z = 293;

			#region execute_parameters
			private sealed partial class execute_parameters_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// Links collected while reading the parameters of an EXECUTE; as a reference field
				/// it stays null unless the rule assigns a list, so a caller has to allow for null
				/// before adding to or walking it.
				/// </summary>
				public List<VETSqlServerLink> linksInExecute;
				/// <summary>
				/// The grammar argument is accepted but not stored, so the scope holds no reference
				/// to the parser and keeps only its tokens and the field above.
				/// </summary>
				public execute_parameters_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region column_list_asc_desc
			private sealed partial class column_list_asc_desc_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// Columns of a list that may carry ASC or DESC; the type is the same as
				/// column_list's, so either result can be put where the other is expected.
				/// </summary>
				public List<TSqlColumnReturnValue> columnList;
				public column_list_asc_desc_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region column_list
			private sealed partial class column_list_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// Same column type as selectClause, selectList and update_column_expression_list,
				/// which lets column results from different statements be merged into one list.
				/// </summary>
				public List<TSqlColumnReturnValue> columnList;
				public column_list_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region common_table_expression_clause
			private sealed partial class common_table_expression_clause_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// A list of expression details for the whole WITH clause, next to the single
				/// expDetails of common_table_expression below; the two shapes differ only in being
				/// a list or one value.
				/// </summary>
				public List<VETSqlExpressionDetails> expList;
				public common_table_expression_clause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region common_table_expression
			private sealed partial class common_table_expression_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// One set of expression details for a single table expression; if the clause is
				/// built from these, it can add each one to its expList.
				/// </summary>
				public VETSqlExpressionDetails expDetails;
				public common_table_expression_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region select_statement
			private sealed partial class select_statement_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// select_statement, queryExpression, subQueryExpression and querySpecification all
				/// return a TSqlStatementReturnValue under the same name, so a nested query's
				/// output can be passed upward unchanged.
				/// </summary>
				public TSqlStatementReturnValue subQueryOutput;
				public select_statement_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region queryExpression
			private sealed partial class queryExpression_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public queryExpression_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region subQueryExpression
			private sealed partial class subQueryExpression_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public subQueryExpression_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region querySpecification
			private sealed partial class querySpecification_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public querySpecification_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region selectClause
			private sealed partial class selectClause_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// Several columns for the SELECT clause, while selectItem returns one
				/// columnOutput; a list field is null until the rule creates it, even when the
				/// clause reads no columns.
				/// </summary>
				public List<TSqlColumnReturnValue> columnList;
				public selectClause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region whereClause
			private sealed partial class whereClause_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// WHERE, HAVING and searchCondition each return one set of expression details
				/// rather than a list, so a condition made of several parts has to be gathered into
				/// one VETSqlExpressionDetails.
				/// </summary>
				public VETSqlExpressionDetails expDetails;
				public whereClause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region orderByClause
			private sealed partial class orderByClause_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// ORDER BY, OFFSET/FETCH and GROUP BY each return a list, one entry per element
				/// read, unlike the single-value condition clauses.
				/// </summary>
				public List<VETSqlExpressionDetails> expList;
				public orderByClause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region offset_fetch
			private sealed partial class offset_fetch_return : ParserRuleReturnScope<IToken> {
				public List<VETSqlExpressionDetails> expList;
				public offset_fetch_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region groupByClause
			private sealed partial class groupByClause_return : ParserRuleReturnScope<IToken> {
				public List<VETSqlExpressionDetails> expList;
				public groupByClause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region havingClause
			private sealed partial class havingClause_return : ParserRuleReturnScope<IToken> {
				public VETSqlExpressionDetails expDetails;
				public havingClause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region searchCondition
			private sealed partial class searchCondition_return : ParserRuleReturnScope<IToken> {
				public VETSqlExpressionDetails expDetails;
				public searchCondition_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region selectList
			private sealed partial class selectList_return : ParserRuleReturnScope<IToken> {
				public List<TSqlColumnReturnValue> columnList;
				public selectList_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region selectItem
			private sealed partial class selectItem_return : ParserRuleReturnScope<IToken> {
				public TSqlColumnReturnValue columnOutput;
				public selectItem_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region fromClause
			private sealed partial class fromClause_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// fromClause, tableSource, joinedTable and joinedTables return lists of tables,
				/// while subTableSource returns one tableOutput; a join result can therefore be
				/// appended to a FROM list directly.
				/// </summary>
				public List<TSqlTableReturnValue> tableList;
				public fromClause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region tableSource
			private sealed partial class tableSource_return : ParserRuleReturnScope<IToken> {
				public List<TSqlTableReturnValue> tableList;
				public tableSource_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region subTableSource
			private sealed partial class subTableSource_return : ParserRuleReturnScope<IToken> {
				public TSqlTableReturnValue tableOutput;
				public subTableSource_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region joinedTable
			private sealed partial class joinedTable_return : ParserRuleReturnScope<IToken> {
				public List<TSqlTableReturnValue> tableList;
				public joinedTable_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region joinedTables
			private sealed partial class joinedTables_return : ParserRuleReturnScope<IToken> {
				public List<TSqlTableReturnValue> tableList;
				public joinedTables_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region column
			private sealed partial class column_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// The field is named columnLinks but holds expression details of the same type as
				/// expression returns, so a column can stand where an expression result is read.
				/// </summary>
				public VETSqlExpressionDetails columnLinks;
				public column_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region insert_statement
			private sealed partial class insert_statement_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// Every DML statement rule here (insert, bulk insert, the text statements, delete,
				/// update, merge and its matched or not-matched parts) returns one
				/// TSqlStatementReturnValue under subQueryOutput, the same name and type the query
				/// rules use.
				/// </summary>
				public TSqlStatementReturnValue subQueryOutput;
				public insert_statement_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region insertValues
			private sealed partial class insertValues_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// The VALUES part of an INSERT returns expression details rather than columns, so
				/// values are kept apart from the target column list.
				/// </summary>
				public VETSqlExpressionDetails expDetails;
				public insertValues_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region bulkinsert_statement
			private sealed partial class bulkinsert_statement_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public bulkinsert_statement_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region writeText
			private sealed partial class writeText_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public writeText_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region readText
			private sealed partial class readText_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public readText_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region updateText
			private sealed partial class updateText_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public updateText_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region delete_statement
			private sealed partial class delete_statement_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public delete_statement_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region update_statement
			private sealed partial class update_statement_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public update_statement_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region whereClause_with_Current_of_operator
			private sealed partial class whereClause_with_Current_of_operator_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// The WHERE variant that allows CURRENT OF has its own result class but the same
				/// field and type as whereClause, so either can fill a statement's condition.
				/// </summary>
				public VETSqlExpressionDetails expDetails;
				public whereClause_with_Current_of_operator_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region output_clause_blank
			private sealed partial class output_clause_blank_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// An OUTPUT clause is returned as a whole statement value, not as columns, which
				/// lets it sit next to the statement it belongs to.
				/// </summary>
				public TSqlStatementReturnValue subQueryOutput;
				public output_clause_blank_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region update_column_expression_list
			private sealed partial class update_column_expression_list_return : ParserRuleReturnScope<IToken> {
				/// <summary>
				/// SET assignments of an UPDATE come back as columns: the list for all assignments,
				/// update_column_expression below for one.
				/// </summary>
				public List<TSqlColumnReturnValue> columnList;
				public update_column_expression_list_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region update_column_expression
			private sealed partial class update_column_expression_return : ParserRuleReturnScope<IToken> {
				public TSqlColumnReturnValue columnOutput;
				public update_column_expression_return(TransactSQLParser grammar) { }
			}
			#endregion

	    	#region merge_statement
	    	private sealed partial class merge_statement_return : ParserRuleReturnScope<IToken> {
	    		public TSqlStatementReturnValue subQueryOutput;
	    		public merge_statement_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region merge_matched
	    	private sealed partial class merge_matched_return : ParserRuleReturnScope<IToken> {
	    		/// <summary>
	    		/// The matched and not-matched branches of MERGE each return a statement value, so
	    		/// each branch can be recorded like a statement of its own.
	    		/// </summary>
	    		public TSqlStatementReturnValue subQueryOutput;
	    		public merge_matched_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region merge_not_matched
	    	private sealed partial class merge_not_matched_return : ParserRuleReturnScope<IToken> {
	    		public TSqlStatementReturnValue subQueryOutput;
	    		public merge_not_matched_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region type_spec
	    	private sealed partial class type_spec_return : ParserRuleReturnScope<IToken> {
	    		/// <summary>
	    		/// A data type returns links rather than expression details; left unassigned, a
	    		/// caller reads null.
	    		/// </summary>
	    		public List<VETSqlServerLink> links;
	    		public type_spec_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region type_spac_precision_clause
	    	private sealed partial class type_spac_precision_clause_return : ParserRuleReturnScope<IToken> {
	    		/// <summary>
	    		/// The only string result in this file; it holds the precision text as read, and is
	    		/// null when the rule sets nothing.
	    		/// </summary>
	    		public string precisionValReturn;
	    		public type_spac_precision_clause_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region expression
	    	private sealed partial class expression_return : ParserRuleReturnScope<IToken> {
	    		/// <summary>
	    		/// expression, subExpression, function and the function forms below (ODBC scalar,
	    		/// conversion, CASE and its WHEN/THEN/ELSE parts, STRING_AGG) all return
	    		/// VETSqlExpressionDetails under expDetails, so any of them can be used as an
	    		/// expression result.
	    		/// </summary>
	    		public VETSqlExpressionDetails expDetails;
	    		public expression_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region subExpression
	    	private sealed partial class subExpression_return : ParserRuleReturnScope<IToken> {
	    		public VETSqlExpressionDetails expDetails;
	    		public subExpression_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region function
	    	private sealed partial class function_return : ParserRuleReturnScope<IToken> {
	    		public VETSqlExpressionDetails expDetails;
	    		public function_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region odbc_scalar_functions
	    	private sealed partial class odbc_scalar_functions_return : ParserRuleReturnScope<IToken> {
	    		public VETSqlExpressionDetails expDetails;
	    		public odbc_scalar_functions_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region conversionFunctions
	    	private sealed partial class conversionFunctions_return : ParserRuleReturnScope<IToken> {
	    		public VETSqlExpressionDetails expDetails;
	    		public conversionFunctions_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region caseFunction
	    	private sealed partial class caseFunction_return : ParserRuleReturnScope<IToken> {
	    		public VETSqlExpressionDetails expDetails;
	    		public caseFunction_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region cf_when_expression_clause
	    	private sealed partial class cf_when_expression_clause_return : ParserRuleReturnScope<IToken> {
	    		/// <summary>
	    		/// Each part of a CASE returns its own details; the whole CASE returns one set
	    		/// under caseFunction, so the parts have to be combined into it.
	    		/// </summary>
	    		public VETSqlExpressionDetails expDetails;
	    		public cf_when_expression_clause_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region cf_then_expression_clause
	    	private sealed partial class cf_then_expression_clause_return : ParserRuleReturnScope<IToken> {
	    		public VETSqlExpressionDetails expDetails;
	    		public cf_then_expression_clause_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region cf_when_searchCondition_clause
	    	private sealed partial class cf_when_searchCondition_clause_return : ParserRuleReturnScope<IToken> {
	    		public VETSqlExpressionDetails expDetails;
	    		public cf_when_searchCondition_clause_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region cf_else_expression_clause
	    	private sealed partial class cf_else_expression_clause_return : ParserRuleReturnScope<IToken> {
	    		public VETSqlExpressionDetails expDetails;
	    		public cf_else_expression_clause_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region string_agg_function
	    	private sealed partial class string_agg_function_return : ParserRuleReturnScope<IToken> {
	    		public VETSqlExpressionDetails expDetails;
	    		public string_agg_function_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region order_clause
	    	private sealed partial class order_clause_return : ParserRuleReturnScope<IToken> {
	    		/// <summary>
	    		/// The ORDER part inside a function or window returns a list like orderByClause,
	    		/// one entry per ordering element.
	    		/// </summary>
	    		public List<VETSqlExpressionDetails> expList;
	    		public order_clause_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion


		#region Extended Properties
		/// <summary>
		/// Plain holder for one extended property: its name and value and the schema, table and
		/// object it belongs to; it has no logic, the strings start as null and IsColumnProperty
		/// starts as false.
		/// </summary>
		private class TSQLExtendedProperties
		{
		    public string PropertyName { get; set; }
		    public string PropertyValue { get; set; }
		    public string ObjectName { get; set; }
		    public string SchemaName { get; set; }
		    public string TableName { get; set; }
		    /// <summary>
		    /// Set to true when the property belongs to a column rather than to the table or object
		    /// itself; callers that read ObjectName need this flag to know which one it names.
		    /// </summary>
		    public bool IsColumnProperty { get; set; }
		}
		#endregion

		private partial class DFA15 : DFA
		{
			/// <summary>
			/// Packed tables of a prediction DFA, kept as encoded strings so they can be stored as
			/// constants and unpacked once at run time.
			/// </summary>
			private const string DFA15_eotS =
				"¸\uffff";
			private const string DFA15_eofS =
				"";
			private const string DFA15_minS =
				"";
			private const string DFA15_maxS =
				"";
			private const string DFA15_acceptS =
				"";
			private const string DFA15_specialS =
				"";
			private static readonly string[] DFA15_transitionS = {
};

			/// <summary>
			/// The static readonly arrays are filled the first time DFA15 is used and are then
			/// shared by every instance, so each unpacking runs once per application domain.
			/// </summary>
			private static readonly short[] DFA15_eot = DFA.UnpackEncodedString(DFA15_eotS);
			private static readonly short[] DFA15_eof = DFA.UnpackEncodedString(DFA15_eofS);
			/// <summary>
			/// Minimum and maximum tables are unpacked as chars rather than shorts because they
			/// hold token-range bounds, while eot, eof, accept and special hold state numbers.
			/// </summary>
			private static readonly char[] DFA15_min = DFA.UnpackEncodedStringToUnsignedChars(DFA15_minS);
			private static readonly char[] DFA15_max = DFA.UnpackEncodedStringToUnsignedChars(DFA15_maxS);
			private static readonly short[] DFA15_accept = DFA.UnpackEncodedString(DFA15_acceptS);
			private static readonly short[] DFA15_special = DFA.UnpackEncodedString(DFA15_specialS);
			private static readonly short[][] DFA15_transition;

		}
	}
}
