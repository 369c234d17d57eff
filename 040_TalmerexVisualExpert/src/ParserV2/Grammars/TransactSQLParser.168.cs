#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
	[System.CLSCompliant(false)]
	public partial class TransactSQLParser : BaseParser
	{
		internal static readonly string[] tokenNames = new string[] {
			"<invalid>", 
			"<EOR>", 
			"<DOWN>", 
			"<UP>", 
			"A", 
			"ALL", 
			"ALTER", 
			"AMPERSAND", 
			"AND", 
			"ANY", 
			"AS", 
			"ASC", 
			"ASCIIStringLiteral", 
			"ASSIGNEQUAL", 
			"AUTHORIZATION", 
			"AUTO", 
			"B", 
			"BAD", 
			"BASE64", 
			"BETWEEN", 
			"BINARY", 
			"BITWISEOR", 
			"BITWISEXOR", 
			"BROWSE", 
			"BULK", 
			"BY", 
			"C", 
			"CASCADE", 
			"CASE", 
			"CHECK", 
			"CHECKIDENT", 
			"CLUSTERED", 
			"COLLATE", 
			"COLON", 
			"COLUMNS", 
			"COMMA", 
			"COMMIT", 
			"COMPUTE", 
			"CONCAT", 
			"CONSTRAINT", 
			"CONTAINED", 
			"CONTAINS", 
			"CONTAINSTABLE", 
			"CONVERSATION", 
			"CREATE", 
			"CROSS", 
			"CUBE", 
			"CURRENT", 
			"CURRENT_TIMESTAMP", 
			"CURRENT_USER", 
			"CURSOR", 
			"Currency", 
			"D", 
			"DATABASE", 
			"DBCC", 
			"DBREINDEX", 
			"DECLARE", 
			"DEFAULT", 
			"DELETE", 
			"DESC", 
			"DISTINCT", 
			"DIVIDE", 
			"DOLLAR", 
			"DOT", 
			"DOT_STAR", 
			"DROP", 
			"Digit", 
			"E", 
			"ELEMENTS", 
			"ELSE", 
			"END", 
			"ESCAPE", 
			"EXCEPT", 
			"EXEC", 
			"EXECUTE", 
			"EXISTS", 
			"EXPAND", 
			"EXPLICIT", 
			"Exponent", 
			"F", 
			"FAST", 
			"FASTFIRSTROW", 
			"FETCH", 
			"FILLFACTOR", 
			"FOR", 
			"FORCE", 
			"FOREIGN", 
			"FREETEXT", 
			"FREETEXTTABLE", 
			"FROM", 
			"FULL", 
			"F_CONNECTIONS", 
			"F_CPU_BUSY", 
			"F_CURSOR_ROWS", 
			"F_DATEFIRST", 
			"F_DBTS", 
			"F_ERROR", 
			"F_FETCH_STATUS", 
			"F_IDENTITY", 
			"F_IDLE", 
			"F_IO_BUSY", 
			"F_LANGID", 
			"F_LANGUAGE", 
			"F_LOCK_TIMEOUT", 
			"F_MAX_CONNECTIONS", 
			"F_MAX_PRECISION", 
			"F_NESTLEVEL", 
			"F_OPTIONS", 
			"F_PACKET_ERRORS", 
			"F_PACK_RECEIVED", 
			"F_PACK_SENT", 
			"F_PROCID", 
			"F_REMSERVER", 
			"F_ROWCOUNT", 
			"F_SERVERNAME", 
			"F_SERVICENAME", 
			"F_SPID", 
			"F_TEXTSIZE", 
			"F_TIMETICKS", 
			"F_TOTAL_ERRORS", 
			"F_TOTAL_READ", 
			"F_TOTAL_WRITE", 
			"F_TRANCOUNT", 
			"F_VERSION", 
			"G", 
			"GO", 
			"GOTO", 
			"GREATERTHAN", 
			"GROUP", 
			"H", 
			"HASH", 
			"HAVING", 
			"HOLDLOCK", 
			"HexLiteral", 
			"I", 
			"IDENTITY", 
			"IDENTITYCOL", 
			"IF", 
			"IN", 
			"INCREMENTAL", 
			"INDEX", 
			"INNER", 
			"INSENSITIVE", 
			"INSERT", 
			"INTERSECT", 
			"INTO", 
			"IO", 
			"IS", 
			"Integer", 
			"J", 
			"JOIN", 
			"K", 
			"KEEP", 
			"KEEPFIXED", 
			"KEY", 
			"L", 
			"LCURLY", 
			"LEFT", 
			"LESSTHAN", 
			"LIKE", 
			"LOOP", 
			"LPAREN", 
			"Letter", 
			"M", 
			"MATCHED", 
			"MAXDOP", 
			"MERGE", 
			"MINUS", 
			"MLComment", 
			"MOD", 
			"MultiLineComment", 
			"N", 
			"NEXT", 
			"NOCHECK", 
			"NOLOCK", 
			"NONCLUSTERED", 
			"NORECOMPUTE", 
			"NORESEED", 
			"NOT", 
			"NOTRUNCATE", 
			"NULL", 
			"NonQuotedIdentifier", 
			"Number", 
			"O", 
			"ODBCDateTime", 
			"OF", 
			"OFF", 
			"ON", 
			"OPEN", 
			"OPTION", 
			"OR", 
			"ORDER", 
			"OUTER", 
			"OVER", 
			"OVERRIDE", 
			"P", 
			"PAGLOCK", 
			"PARTITION", 
			"PERCENT", 
			"PLAN", 
			"PLUS", 
			"PRIMARY", 
			"PRINT", 
			"PROC", 
			"PROCEDURE", 
			"Q", 
			"QuotedIdentifier", 
			"R", 
			"RAISERROR", 
			"RAW", 
			"RCURLY", 
			"READ", 
			"READCOMMITTED", 
			"READPAST", 
			"READTEXT", 
			"READUNCOMMITTED", 
			"RECEIVE", 
			"REFERENCES", 
			"REMOTE", 
			"REPEATABLEREAD", 
			"REPLICATION", 
			"RESEED", 
			"RETURN", 
			"RETURNS", 
			"RIGHT", 
			"ROBUST", 
			"ROLLBACK", 
			"ROLLUP", 
			"ROWGUIDCOL", 
			"ROWLOCK", 
			"RPAREN", 
			"Real", 
			"S", 
			"SAVE", 
			"SCHEMA", 
			"SELECT", 
			"SEMICOLON", 
			"SERIALIZABLE", 
			"SESSION_USER", 
			"SET", 
			"SHRINKDATABASE", 
			"SHRINKFILE", 
			"SLComment", 
			"SOME", 
			"SOURCE", 
			"STAR", 
			"STATISTICS", 
			"SYSTEM_USER", 
			"SingleLineComment", 
			"T", 
			"TABLE", 
			"TABLOCK", 
			"TABLOCKX", 
			"TARGET", 
			"THEN", 
			"TIES", 
			"TILDE", 
			"TO", 
			"TOP", 
			"TRAN", 
			"TRANSACTION", 
			"TRIGGER", 
			"TRUNCATE", 
			"TRUNCATEONLY", 
			"TRY", 
			"U", 
			"UNION", 
			"UNIQUE", 
			"UPDATE", 
			"UPDATETEXT", 
			"UPDLOCK", 
			"USE", 
			"USER", 
			"USING", 
			"UnicodeStringLiteral", 
			"V", 
			"VALUES", 
			"VARYING", 
			"VIEW", 
			"VIEWS", 
			"Variable", 
			"W", 
			"WHEN", 
			"WHERE", 
			"WHILE", 
			"WITH", 
			"WRITETEXT", 
			"Whitespace", 
			"X", 
			"XLOCK", 
			"XML", 
			"XMLDATA", 
			"Y", 
			"Z", 
			"'!'"
		};
		public const int A = 4;
		public const int ALL = 5;
		public const int ALTER = 6;
		public const int AMPERSAND = 7;
		public const int AND = 8;
		public const int ANY = 9;
		public const int AS = 10;
		public const int ASC = 11;
		public const int ASCIIStringLiteral = 12;
		public const int ASSIGNEQUAL = 13;
		public const int AUTHORIZATION = 14;
		public const int AUTO = 15;
		public const int B = 16;
		public const int BAD = 17;
		public const int BASE64 = 18;
		public const int BETWEEN = 19;
		public const int BINARY = 20;
		public const int BITWISEOR = 21;
		public const int BITWISEXOR = 22;
		public const int BROWSE = 23;
		public const int BULK = 24;
		public const int BY = 25;
		public const int C = 26;
		public const int CASCADE = 27;
		public const int CASE = 28;
		public const int CHECK = 29;
		public const int CHECKIDENT = 30;
		public const int CLUSTERED = 31;
		public const int COLLATE = 32;
		public const int COLON = 33;
		public const int COLUMNS = 34;
		public const int COMMA = 35;
		public const int COMMIT = 36;
		public const int COMPUTE = 37;
		public const int CONCAT = 38;
		public const int CONSTRAINT = 39;
		public const int CONTAINED = 40;
		public const int CONTAINS = 41;
		public const int CONTAINSTABLE = 42;
		public const int CONVERSATION = 43;
		public const int CREATE = 44;
		public const int CROSS = 45;
		public const int CUBE = 46;
		public const int CURRENT = 47;
		public const int CURRENT_TIMESTAMP = 48;
		public const int CURRENT_USER = 49;
		public const int CURSOR = 50;
		public const int Currency = 51;
		public const int D = 52;
		public const int DATABASE = 53;
		public const int DBCC = 54;
		public const int DBREINDEX = 55;
		public const int DECLARE = 56;
		public const int DEFAULT = 57;
		public const int DELETE = 58;
		public const int DESC = 59;
		public const int DISTINCT = 60;
		public const int DIVIDE = 61;
		public const int DOLLAR = 62;
		public const int DOT = 63;
		public const int DOT_STAR = 64;
		public const int DROP = 65;
		public const int Digit = 66;
		public const int E = 67;
		public const int ELEMENTS = 68;
		public const int ELSE = 69;
		public const int END = 70;
		public const int ESCAPE = 71;
		public const int EXCEPT = 72;
		public const int EXEC = 73;
		public const int EXECUTE = 74;
		public const int EXISTS = 75;
		public const int EXPAND = 76;
		public const int EXPLICIT = 77;
		public const int Exponent = 78;
		public const int F = 79;
		public const int FAST = 80;
		public const int FASTFIRSTROW = 81;
		public const int FETCH = 82;
		public const int FILLFACTOR = 83;
		public const int FOR = 84;
		public const int FORCE = 85;
		public const int FOREIGN = 86;
		public const int FREETEXT = 87;
		public const int FREETEXTTABLE = 88;
		public const int FROM = 89;
		public const int FULL = 90;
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
		public const int F_PACK_RECEIVED = 109;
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
		public const int F_TOTAL_READ = 120;
		public const int F_TOTAL_WRITE = 121;
		public const int F_TRANCOUNT = 122;
		public const int F_VERSION = 123;
		public const int G = 124;
		public const int GO = 125;
		public const int GOTO = 126;
		public const int GREATERTHAN = 127;
		public const int GROUP = 128;
		public const int H = 129;
		public const int HASH = 130;
		public const int HAVING = 131;
		public const int HOLDLOCK = 132;
		public const int HexLiteral = 133;
		public const int I = 134;
		public const int IDENTITY = 135;
		public const int IDENTITYCOL = 136;
		public const int IF = 137;
		public const int IN = 138;
		public const int INCREMENTAL = 139;
		public const int INDEX = 140;
		public const int INNER = 141;
		public const int INSENSITIVE = 142;
		public const int INSERT = 143;
		public const int INTERSECT = 144;
		public const int INTO = 145;
		public const int IO = 146;
		public const int IS = 147;
		public const int Integer = 148;
		public const int J = 149;
		public const int JOIN = 150;
		public const int K = 151;
		public const int KEEP = 152;
		public const int KEEPFIXED = 153;
		public const int KEY = 154;
		public const int L = 155;
		public const int LCURLY = 156;
		public const int LEFT = 157;
		public const int LESSTHAN = 158;
		public const int LIKE = 159;
		public const int LOOP = 160;
		public const int LPAREN = 161;
		public const int Letter = 162;
		public const int M = 163;
		public const int MATCHED = 164;
		public const int MAXDOP = 165;
		public const int MERGE = 166;
		public const int MINUS = 167;
		public const int MLComment = 168;
		public const int MOD = 169;
		public const int MultiLineComment = 170;
		public const int N = 171;
		public const int NEXT = 172;
		public const int NOCHECK = 173;
		public const int NOLOCK = 174;
		public const int NONCLUSTERED = 175;
		public const int NORECOMPUTE = 176;
		public const int NORESEED = 177;
		public const int NOT = 178;
		public const int NOTRUNCATE = 179;
		public const int NULL = 180;
		public const int NonQuotedIdentifier = 181;
		public const int Number = 182;
		public const int O = 183;
		public const int ODBCDateTime = 184;
		public const int OF = 185;
		public const int OFF = 186;
		public const int ON = 187;
		public const int OPEN = 188;
		public const int OPTION = 189;
		public const int OR = 190;
		public const int ORDER = 191;
		public const int OUTER = 192;
		public const int OVER = 193;
		public const int OVERRIDE = 194;
		public const int P = 195;
		public const int PAGLOCK = 196;
		public const int PARTITION = 197;
		public const int PERCENT = 198;
		public const int PLAN = 199;
		public const int PLUS = 200;
		public const int PRIMARY = 201;
		public const int PRINT = 202;
		public const int PROC = 203;
		public const int PROCEDURE = 204;
		public const int Q = 205;
		public const int QuotedIdentifier = 206;
		public const int R = 207;
		public const int RAISERROR = 208;
		public const int RAW = 209;
		public const int RCURLY = 210;
		public const int READ = 211;
		public const int READCOMMITTED = 212;
		public const int READPAST = 213;
		public const int READTEXT = 214;
		public const int READUNCOMMITTED = 215;
		public const int RECEIVE = 216;
		public const int REFERENCES = 217;
		public const int REMOTE = 218;
		public const int REPEATABLEREAD = 219;
		public const int REPLICATION = 220;
		public const int RESEED = 221;
		public const int RETURN = 222;
		public const int RETURNS = 223;
		public const int RIGHT = 224;
		public const int ROBUST = 225;
		public const int ROLLBACK = 226;
		public const int ROLLUP = 227;
		public const int ROWGUIDCOL = 228;
		public const int ROWLOCK = 229;
		public const int RPAREN = 230;
		public const int Real = 231;
		public const int S = 232;
		public const int SAVE = 233;
		public const int SCHEMA = 234;
		public const int SELECT = 235;
		public const int SEMICOLON = 236;
		public const int SERIALIZABLE = 237;
		public const int SESSION_USER = 238;
		public const int SET = 239;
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
		public const int TABLOCK = 251;
		public const int TABLOCKX = 252;
		public const int TARGET = 253;
		public const int THEN = 254;
		public const int TIES = 255;
		public const int TILDE = 256;
		public const int TO = 257;
		public const int TOP = 258;
		public const int TRAN = 259;
		public const int TRANSACTION = 260;
		public const int TRIGGER = 261;
		public const int TRUNCATE = 262;
		public const int TRUNCATEONLY = 263;
		public const int TRY = 264;
		public const int U = 265;
		public const int UNION = 266;
		public const int UNIQUE = 267;
		public const int UPDATE = 268;
		public const int UPDATETEXT = 269;
		public const int UPDLOCK = 270;
		public const int USE = 271;
		public const int USER = 272;
		public const int USING = 273;
		public const int UnicodeStringLiteral = 274;
		public const int V = 275;
		public const int VALUES = 276;
		public const int VARYING = 277;
		public const int VIEW = 278;
		public const int VIEWS = 279;
		public const int Variable = 280;
		public const int W = 281;
		public const int WHEN = 282;
		public const int WHERE = 283;
		public const int WHILE = 284;
		public const int WITH = 285;
		public const int WRITETEXT = 286;
		public const int Whitespace = 287;
		public const int X = 288;
		public const int XLOCK = 289;
		public const int XML = 290;
		public const int XMLDATA = 291;
		public const int Y = 292;
		public const int Z = 293;

			#region execute_parameters
			private sealed partial class execute_parameters_return : ParserRuleReturnScope<IToken> {
				public List<VETSqlServerLink> linksInExecute;
				public execute_parameters_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region column_list_asc_desc
			private sealed partial class column_list_asc_desc_return : ParserRuleReturnScope<IToken> {
				public List<TSqlColumnReturnValue> columnList;
				public column_list_asc_desc_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region column_list
			private sealed partial class column_list_return : ParserRuleReturnScope<IToken> {
				public List<TSqlColumnReturnValue> columnList;
				public column_list_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region common_table_expression_clause
			private sealed partial class common_table_expression_clause_return : ParserRuleReturnScope<IToken> {
				public List<VETSqlExpressionDetails> expList;
				public common_table_expression_clause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region common_table_expression
			private sealed partial class common_table_expression_return : ParserRuleReturnScope<IToken> {
				public VETSqlExpressionDetails expDetails;
				public common_table_expression_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region select_statement
			private sealed partial class select_statement_return : ParserRuleReturnScope<IToken> {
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
				public List<TSqlColumnReturnValue> columnList;
				public selectClause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region whereClause
			private sealed partial class whereClause_return : ParserRuleReturnScope<IToken> {
				public VETSqlExpressionDetails expDetails;
				public whereClause_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region orderByClause
			private sealed partial class orderByClause_return : ParserRuleReturnScope<IToken> {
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
				public VETSqlExpressionDetails columnLinks;
				public column_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region insert_statement
			private sealed partial class insert_statement_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public insert_statement_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region insertValues
			private sealed partial class insertValues_return : ParserRuleReturnScope<IToken> {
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
				public VETSqlExpressionDetails expDetails;
				public whereClause_with_Current_of_operator_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region output_clause_blank
			private sealed partial class output_clause_blank_return : ParserRuleReturnScope<IToken> {
				public TSqlStatementReturnValue subQueryOutput;
				public output_clause_blank_return(TransactSQLParser grammar) { }
			}
			#endregion

			#region update_column_expression_list
			private sealed partial class update_column_expression_list_return : ParserRuleReturnScope<IToken> {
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
	    		public List<VETSqlServerLink> links;
	    		public type_spec_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region type_spac_precision_clause
	    	private sealed partial class type_spac_precision_clause_return : ParserRuleReturnScope<IToken> {
	    		public string precisionValReturn;
	    		public type_spac_precision_clause_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion

	    	#region expression
	    	private sealed partial class expression_return : ParserRuleReturnScope<IToken> {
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
	    		public List<VETSqlExpressionDetails> expList;
	    		public order_clause_return(TransactSQLParser grammar) { }
	    	}
	    	#endregion


		#region Extended Properties
		private class TSQLExtendedProperties
		{
		    public string PropertyName { get; set; }
		    public string PropertyValue { get; set; }
		    public string ObjectName { get; set; }
		    public string SchemaName { get; set; }
		    public string TableName { get; set; }
		    public bool IsColumnProperty { get; set; }
		}
		#endregion

		private partial class DFA15 : DFA
		{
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

			private static readonly short[] DFA15_eot = DFA.UnpackEncodedString(DFA15_eotS);
			private static readonly short[] DFA15_eof = DFA.UnpackEncodedString(DFA15_eofS);
			private static readonly char[] DFA15_min = DFA.UnpackEncodedStringToUnsignedChars(DFA15_minS);
			private static readonly char[] DFA15_max = DFA.UnpackEncodedStringToUnsignedChars(DFA15_maxS);
			private static readonly short[] DFA15_accept = DFA.UnpackEncodedString(DFA15_acceptS);
			private static readonly short[] DFA15_special = DFA.UnpackEncodedString(DFA15_specialS);
			private static readonly short[][] DFA15_transition;

		}
	}
}
