/*
 * Recognizes a T-SQL script made of CREATE TABLE, CREATE VIEW, SELECT and EXEC statements, using
 * ANTLR recursive-descent rules that read tokens from the input stream with one or two tokens of
 * lookahead. sql loops over statements until end of input, and sqlStatement picks a branch from
 * the leading tokens. After a table, view or procedure name is read, the statement rules call
 * model-building hooks of the base class. Each rule invocation pushes its own scope object at
 * entry and pops it in its finally block, so Peek returns the innermost table or view id while
 * that statement's body is parsed. Model actions run only when backtracking is zero, and each rule
 * reports and recovers from its own recognition errors.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Antlr.Runtime;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

public partial class transactSqlServerParser : BaseParser
{
	/// <summary>
	/// Token type numbers must match the ones the lexer assigns, because LA and Match compare raw
	/// ints. Some lookahead checks in the rules also test ranges, such as NTILE through NULL, which
	/// rely on consecutive numbering. Renumbering or reordering these constants therefore silently
	/// changes which alternatives are taken.
	/// </summary>
	public const int EOF=-1;
	public const int T__283=283;
	public const int T__284=284;
	public const int T__285=285;
	public const int T__286=286;
	public const int A=4;
	public const int ACTION=5;
	public const int ALL=6;
	public const int ALLOW_PAGE_LOCKS=7;
	public const int ALLOW_ROW_LOCKS=8;
	public const int AND=9;
	public const int BINARY=21;
	public const int BIT=22;
	public const int BY=23;
	public const int Back_Quote=24;
	public const int Back_Slash=25;
	public const int Basic_Latin=26;
	public const int Basic_Latin_Without_Quotes=27;
	public const int Bit=28;
	public const int Bit_String_Literal=29;
	public const int C=30;
	public const int CASCADE=31;
	public const int CHAR=32;
	public const int CHECK=33;
	public const int CLUSTERED=34;
	public const int COLLATE=35;
	public const int COMMENT=36;
	public const int Character_Set_Name=41;
	public const int Character_String_Literal=42;
	public const int Circumflex=43;
	public const int Colon=44;
	public const int Concatenation_Operator=46;
	public const int D=47;
	public const int DATA_COMPRESSION=48;
	public const int DATE=49;
	public const int DATETIME=50;
	public const int DATETIME2=51;
	public const int DATETIMEOFFSET=52;
	public const int DECIMAL=53;
	public const int DEFAULT=54;
	public const int DELETE=55;
	public const int DENSE_RANK=56;
	public const int Dollar_Sign=65;
	public const int E=68;
	public const int ENCRYPTION=69;
	public const int ESCAPE=70;
	public const int ESC_SEQ=71;
	public const int EXISTS=74;
	public const int End_Comment=75;
	public const int Exclamation=77;
	public const int Extended_Latin_Without_Quotes=78;
	public const int F=79;
	public const int FALSE=80;
	public const int FILESTREAM=82;
	public const int FILLFACTOR=83;
	public const int FLOAT=84;
	public const int FOR=85;
	public const int FOREIGN=88;
	public const int FROM=89;
	public const int FULL=90;
	public const int G=91;
	public const int GEOGRAPHY=92;
	public const int GEOMETRY=93;
	public const int GROUP=94;
	public const int Greater_Or_Equals_Operator=95;
	public const int Greater_Than_Operator=96;
	public const int H=97;
	public const int HASH=98;
	public const int HAVING=99;
	public const int HEX_DIGIT=100;
	public const int HIERARCHYID=101;
	public const int Hash_Sign=103;
	public const int HexPair=104;
	public const int HexQuad=105;
	public const int Hex_String_Literal=106;
	public const int Hexit=107;
	public const int Hyphen=108;
	public const int I=109;
	public const int IDENTITY=110;
	public const int IGNORE_DUP_KEY=111;
	public const int IMAGE=112;
	public const int IN=113;
	public const int INNER=115;
	public const int INT=116;
	public const int IS=119;
	public const int J=120;
	public const int K=122;
	public const int KEY=123;
	public const int L=124;
	public const int LEFT=125;
	public const int LIKE=126;
	public const int LINE_COMMENT=127;
	public const int LOOP=128;
	public const int Left_Brace=129;
	public const int Left_Bracket=130;
	public const int Left_Bracket_Trigraph=131;
	public const int Less_Or_Equals_Operator=133;
	public const int Less_Than_Operator=134;
	public const int Line_Comment=135;
	public const int M=136;
	public const int MAX=137;
	public const int MERGE=138;
	public const int MONEY=139;
	public const int Minus_Sign=140;
	public const int N=141;
	public const int NCHAR=142;
	public const int NO=143;
	public const int NONCLUSTERED=146;
	public const int NONE=147;
	public const int NOT=148;
	public const int NTEXT=150;
	public const int NUMERIC=153;
	public const int National_Character_String_Literal=155;
	public const int Not_Equals_Operator=156;
	public const int Not_Equals_Operator2=157;
	public const int Not_Greater_Operator=158;
	public const int Not_Less_Operator=159;
	public const int Number=160;
	public const int O=161;
	public const int OCTAL_ESC=162;
	public const int OFF=163;
	public const int OPENXML=165;
	public const int OPTION=166;
	public const int OR=167;
	public const int ORDER=168;
	public const int OVER=170;
	public const int OctalDigit=171;
	public const int P=172;
	public const int PAD_INDEX=173;
	public const int PAGE=174;
	public const int PARTITION=176;
	public const int PARTITIONS=177;
	public const int PIVOT=179;
	public const int PRIMARY=180;
	public const int Percent=181;
	public const int Plus_Sign=183;
	public const int Q=184;
	public const int Question_Mark=185;
	public const int Quote=186;
	public const int R=187;
	public const int RANK=188;
	public const int REAL=193;
	public const int REFERENCES=194;
	public const int REMOTE=195;
	public const int REPLICATION=198;
	public const int ROW=200;
	public const int ROWGUIDCOL=201;
	public const int Right_Arrow=206;
	public const int Right_Brace=207;
	public const int Right_Bracket=208;
	public const int Right_Bracket_Trigraph=209;
	public const int S=211;
	public const int SCHEMABINDING=212;
	public const int SELECT=213;
	public const int SET=215;
	public const int SMALLDATETIME=216;
	public const int SMALLINT=217;
	public const int SMALLMONEY=218;
	public const int SOME=219;
	public const int SPARSE=220;
	public const int SQL_Language_Character=221;
	public const int SQL_Special_Character=222;
	public const int SQL_Terminal_Character=223;
	public const int SQL_VARIANT=224;
	public const int STATISTICS_NORECOMPUTE=225;
	public const int Semicolon=227;
	public const int Signed_Integer=229;
	public const int Simple_Latin_Letter=231;
	public const int Simple_Latin_Lower_Case_Letter=232;
	public const int Simple_Latin_Upper_Case_Letter=233;
	public const int Slash=234;
	public const int Space=235;
	public const int SqlServer_Identifier=236;
	public const int SqlServer_Identifier_Part=237;
	public const int SqlServer_Identifier_Start=238;
	public const int Start_Comment=239;
	public const int String_Literal=240;
	public const int T=241;
	public const int TABLE=242;
	public const int TEXT=246;
	public const int TIES=247;
	public const int TIME=248;
	public const int TIMESTAMP=249;
	public const int TINYINT=250;
	public const int TO=251;
	public const int TOP=252;
	public const int U=255;
	public const int UNICODE_ESC=256;
	public const int UNION=257;
	public const int UNIQUE=258;
	public const int UNIQUEIDENTIFIER=259;
	public const int UNPIVOT=261;
	public const int UPDATE=262;
	public const int Underscore=264;
	public const int Unsigned_Integer=266;
	public const int V=268;
	public const int VARBINARY=269;
	public const int VARCHAR=270;
	public const int VIEW=271;
	public const int VIEW_METADATA=272;
	public const int Vertical_Bar=273;
	public const int W=274;
	public const int White_Space=277;
	public const int X=278;
	public const int XML=280;
	public const int Y=281;
	public const int Z=282;

		#region DFA
		DFA191 dfa191;
		private bool insideSelectQuery;
		private bool insideCeateView;

	/// <summary>
	/// Gives the base recognizer the table of token names, so error messages can print a token's
	/// name instead of its number.
	/// </summary>
	public override string[] TokenNames
	{
		get { return tokenNames; }
	}

	/// <summary>
	/// Every rule passes this value to DebugEnterRule and DebugExitRule as the grammar identifier.
	/// The rules shown never open the path; they only use it as a label.
	/// </summary>
	public override string GrammarFileName
	{
		get { return "E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g"; }
	}


		#endregion DFA

	/// <summary>
	/// Starts with a fresh RecognizerSharedState, so the backtracking depth, the failed flag and
	/// the follow stack all begin empty for this parse.
	/// </summary>
	public transactSqlServerParser(ITokenStream input)
		: this(input, new RecognizerSharedState())
    {
    }

	/// <summary>
	/// There is one stack per rule that declares scoped attributes. Each invocation pushes its own
	/// scope, so nested or recursive invocations never overwrite an outer one, and Peek returns the
	/// innermost scope.
	/// </summary>
	protected readonly Antlr.Runtime.Misc.ListStack<createTable_scope> createTable_stack = new Antlr.Runtime.Misc.ListStack<createTable_scope>();
	protected readonly Antlr.Runtime.Misc.ListStack<createView_scope> createView_stack = new Antlr.Runtime.Misc.ListStack<createView_scope>();
	protected readonly Antlr.Runtime.Misc.ListStack<search_condition_scope> search_condition_stack = new Antlr.Runtime.Misc.ListStack<search_condition_scope>();
	protected readonly Antlr.Runtime.Misc.ListStack<group_by_scope> group_by_stack = new Antlr.Runtime.Misc.ListStack<group_by_scope>();
	protected readonly Antlr.Runtime.Misc.ListStack<column_definition_scope> column_definition_stack = new Antlr.Runtime.Misc.ListStack<column_definition_scope>();
	protected readonly Antlr.Runtime.Misc.ListStack<expression_scope> expression_stack = new Antlr.Runtime.Misc.ListStack<expression_scope>();

	#region Sources

	private Talmerex.VisualExpert.Common.Model.VEParserItemBase sourceItem = null;
	#endregion



	/// <summary>
	/// Accepts an existing shared state so that recognizers can share backtracking depth, the
	/// failure flag and error recovery data; the base class stores both arguments.
	/// </summary>
	public transactSqlServerParser(ITokenStream input, RecognizerSharedState state)
		: base(input, state)
	{
	}

	/// <summary>
	/// On entry the trial hook runs before the base bookkeeping.
	/// </summary>
	private void EnterRule(string ruleName, int ruleIndex)
	{
		TrialEnterRule(ruleName);
		base.EnterRule(ruleName, ruleIndex);
	}

	/// <summary>
	/// On exit the order is reversed, base first and trial hook last, so the trial calls nest
	/// around the base calls.
	/// </summary>
	private void LeaveRule(string ruleName, int ruleIndex)
	{
		base.LeaveRule(ruleName, ruleIndex);
		TrialLeaveRule();
	}



	// $ANTLR start "sql"
	// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:219:1: sql : ( sqlStatement )* EOF ;
	[GrammarRule("sql")]
	public void sql()
	{
		EnterRule("sql", 1);
		try
		{
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:220:2: ( ( sqlStatement )* EOF )
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:220:4: ( sqlStatement )* EOF
			{
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:220:4: ( sqlStatement )*

			try { DebugEnterSubRule(1);
			// Matches zero or more statements. Each pass peeks one token without consuming it and
			// continues only on CREATE, EXEC or SELECT; any other token, including EOF, ends the
			// loop. Empty input therefore loops zero times and goes straight to the EOF match.
			while (true)
			{
				int alt1=2;
				DebugEnterDecision(1, false);
				try
				{
					int LA1_0 = input.LA(1);

					if ((LA1_0==CREATE||LA1_0==EXEC||LA1_0==SELECT))
					{
						alt1 = 1;
					}

				}
				finally { DebugExitDecision(1); }
				switch (alt1)
				{
				case 1:
					DebugEnterAlt(1);
					// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:220:7: sqlStatement
					{
					DebugLocation(220, 7);
					PushFollow(Follow._sqlStatement_in_sql78);
					sqlStatement();
					PopFollow();
					// During backtracking a failed nested rule sets state.failed instead of
					// throwing, so the rule stops here and the failure propagates to the caller,
					// which may try another path.
					if (state.failed) return;

					}
					break;

				default:
					goto loop1;
				}
			}

			loop1:
				;

			} finally { DebugExitSubRule(1); }

			DebugLocation(220, 23);
			// The whole stream must be consumed. If a statement starts with a token the loop does
			// not accept, such as UPDATE, the loop ends and this match fails; outside backtracking
			// that raises a RecognitionException, which the catch below handles.
			Match(input,EOF,Follow._EOF_in_sql81); if (state.failed) return;

			}

		}
		catch (RecognitionException re)
	    {
	        // The error is reported, then Recover skips tokens to a resynchronization point, so
	        // the exception never leaves this rule and the caller continues as if the rule had
	        // returned normally.
	        ReportError(re);
	        Recover(input,re);
	    }
		finally
		{
			// Being in finally, this runs on every exit path, including the early returns on
			// state.failed and the recovered error path.
			TraceOut("sql", 1);
			LeaveRule("sql", 1);
		}

		return ;
	}

	// $ANTLR start "sqlStatement"
	// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:222:1: sqlStatement : ( createTable | selectQuery | createView | executeStoredProcedure );
	[GrammarRule("sqlStatement")]
	private void sqlStatement()
	{
		EnterRule("sqlStatement", 2);
		try
		{
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:223:2: ( createTable | selectQuery | createView | executeStoredProcedure )
			int alt2=4;
			try { DebugEnterDecision(2, false);
			// CREATE needs a second token to choose a branch: LA(2) of TABLE selects createTable
			// and VIEW selects createView. For example, for CREATE VIEW v AS SELECT ..., LA(1) is
			// CREATE and LA(2) is VIEW, so alt2 becomes 3. SELECT and EXEC are decided from the
			// first token alone.
			switch (input.LA(1))
			{
			case CREATE:
				{
				int LA2_1 = input.LA(2);

				if ((LA2_1==TABLE))
				{
					alt2 = 1;
				}
				else if ((LA2_1==VIEW))
				{
					alt2 = 3;
				}
				else
				{
					// While backtracking no exception is built. The rule only flags failure and
					// returns, leaving the choice of another alternative to the backtracking
					// caller.
					if (state.backtracking > 0) {state.failed = true; return ;}
					// The state argument of 1 records that the failure happened after CREATE had
					// been seen. The default branch below uses state 0, which means the first
					// token itself started no statement.
					NoViableAltException nvae = new NoViableAltException("", 2, 1, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case SELECT:
				{
				alt2 = 2;
				}
				break;
			case EXEC:
				{
				alt2 = 4;
				}
				break;
			default:
				{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 2, 0, input);

				DebugRecognitionException(nvae);
				throw nvae;
			}
			} } finally { DebugExitDecision(2); }
			switch (alt2)
			{
			case 1:
				DebugEnterAlt(1);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:223:6: createTable
				{
				DebugLocation(223, 6);
				// The follow set pushed here tells error recovery which tokens may come after
				// createTable. PopFollow must run after every successful return to keep the follow
				// stack aligned.
				PushFollow(Follow._createTable_in_sqlStatement99);
				createTable();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:224:6: selectQuery
				{
				DebugLocation(224, 6);
				PushFollow(Follow._selectQuery_in_sqlStatement104);
				selectQuery();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:225:6: createView
				{
				DebugLocation(225, 6);
				PushFollow(Follow._createView_in_sqlStatement109);
				createView();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:226:6: executeStoredProcedure
				{
				DebugLocation(226, 6);
				PushFollow(Follow._executeStoredProcedure_in_sqlStatement114);
				executeStoredProcedure();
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
			TraceOut("sqlStatement", 2);
			LeaveRule("sqlStatement", 2);
		}

		return ;
	}

	// $ANTLR start "createTable"
	// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:239:1: createTable : CREATE TABLE table_name Left_Paren column_details ( Comma column_details )* Right_Paren ( Semicolon )? ;
	[GrammarRule("createTable")]
	private void createTable()
	{
		EnterRule("createTable", 3);
		// The scope is pushed before the try and popped in its finally, so every exit leaves the
		// stack balanced. That covers early returns on state.failed as well as recovered errors.
		createTable_stack.Push(new createTable_scope(this));
		TraceIn("createTable", 3);
		IToken CREATE3 = null;
		IToken TABLE4 = null;
		IToken Left_Paren6 = null;
		IToken Comma8 = null;
		IToken Right_Paren10 = null;
		IToken Semicolon11 = null;
		ParserRuleReturnScope<IToken> table_name5 = default(ParserRuleReturnScope<IToken>);

		try { DebugEnterRule(GrammarFileName, "createTable");
		DebugLocation(239, 1);
		try
		{
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:240:2: ( CREATE TABLE table_name Left_Paren column_details ( Comma column_details )* Right_Paren ( Semicolon )? )
			DebugEnterAlt(1);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:240:4: CREATE TABLE table_name Left_Paren column_details ( Comma column_details )* Right_Paren ( Semicolon )?
			{
			DebugLocation(240, 4);
			CREATE3=(IToken)Match(input,CREATE,Follow._CREATE_in_createTable132); if (state.failed) return;
			DebugLocation(240, 11);
			TABLE4=(IToken)Match(input,TABLE,Follow._TABLE_in_createTable134); if (state.failed) return;
			DebugLocation(240, 17);
			PushFollow(Follow._table_name_in_createTable138);
			table_name5 = table_name();
			PopFollow();
			if (state.failed) return;
			// This action is skipped while backtracking, so a speculative pass creates no table
			// item. The table's ParserId is stored in this invocation's scope and stays there
			// until the finally block pops it.
			if ( (state.backtracking==0) )
			{
			 
			                    IToken source = ((table_name5 != null) ? ((IToken)table_name5.Start) : null);
			                    var currentTable = CreateTableOrView(table_name5, VEItemType.Table);
			                    createTable_stack.Peek().TableID = currentTable.ParserId;
			                
			}
			DebugLocation(245, 4);
			Left_Paren6=(IToken)Match(input,Left_Paren,Follow._Left_Paren_in_createTable148); if (state.failed) return;
			DebugLocation(245, 16);
			PushFollow(Follow._column_details_in_createTable155);
			column_details();
			PopFollow();
			if (state.failed) return;
			DebugLocation(280, 4);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:280:4: ( Comma column_details )*
			try { DebugEnterSubRule(3);
			// Each Comma starts another column_details, and the loop stops at the first token that
			// is not a comma, which must then be Right_Paren. For example, (a INT, b INT) runs
			// column_details once before the loop and once inside it.
			while (true)
			{
				int alt3=2;
				DebugEnterDecision(3, false);
				try
				{
					int LA3_0 = input.LA(1);

					if ((LA3_0==Comma))
					{
						alt3 = 1;
					}

				}
				finally { DebugExitDecision(3); }
				switch (alt3)
				{
				case 1:
					DebugEnterAlt(1);
					// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:280:8: Comma column_details
					{
					DebugLocation(280, 8);
					Comma8=(IToken)Match(input,Comma,Follow._Comma_in_createTable158); if (state.failed) return;
					DebugLocation(282, 8);
					PushFollow(Follow._column_details_in_createTable160);
					column_details();
					PopFollow();
					if (state.failed) return;

					}
					break;

				default:
					goto loop3;
				}
			}

			loop3:
				;

			} finally { DebugExitSubRule(3); }

			DebugLocation(323, 4);
			Match(input,Right_Paren,Follow._Right_Paren_in_createTable167); if (state.failed) return;
			DebugLocation(325, 4);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:325:4: ( Semicolon )?
			int alt4=2;
			try { DebugEnterSubRule(4);
			try
			{
				int LA4_0 = input.LA(1);

				// The trailing semicolon is optional and is decided from one token; if it is
				// absent, nothing is consumed and the rule ends.
				if ((LA4_0==Semicolon))
				{
					alt4 = 1;
				}
			}
			finally { DebugExitDecision(4); }
			switch (alt4)
			{
			case 1:
				DebugEnterAlt(1);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:325:5: Semicolon
				{
				DebugLocation(325, 5);
				Match(input,Semicolon,Follow._Semicolon_in_createTable172); if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(4); }

			}

		}
		catch (RecognitionException re)
	    {
	        ReportError(re);
	        Recover(input,re);
	    }
		finally
		{
			TraceOut("createTable", 3);
			LeaveRule("createTable", 3);
			// Popping in finally matches the push at entry even when the body failed or recovered.
			createTable_stack.Pop();

		}
		DebugLocation(325, 16);

		}
		finally { DebugExitRule(GrammarFileName, "createTable"); }
		return ;
	}
	// $ANTLR end "createTable"



	// $ANTLR start "executeStoredProcedure"
	// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:363:1: executeStoredProcedure : EXEC table_name ( Left_Paren ( expression ( Comma expression )* )? Right_Paren )? ( Semicolon )? ;
	[GrammarRule("executeStoredProcedure")]
	private void executeStoredProcedure()
	{
		EnterRule("executeStoredProcedure", 4);
		TraceIn("executeStoredProcedure", 4);
		IToken EXEC12 = null;
		IToken Left_Paren14 = null;
		IToken Comma16 = null;
		IToken Right_Paren18 = null;
		IToken Semicolon19 = null;
		ParserRuleReturnScope<IToken> table_name13 = default(ParserRuleReturnScope<IToken>);

		try { DebugEnterRule(GrammarFileName, "executeStoredProcedure");
		DebugLocation(363, 1);
		try
		{
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:364:2: ( EXEC table_name ( Left_Paren ( expression ( Comma expression )* )? Right_Paren )? ( Semicolon )? )
			DebugEnterAlt(1);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:364:4: EXEC table_name ( Left_Paren ( expression ( Comma expression )* )? Right_Paren )? ( Semicolon )?
			{
			DebugLocation(364, 4);
			EXEC12=(IToken)Match(input,EXEC,Follow._EXEC_in_executeStoredProcedure189); if (state.failed) return;
			DebugLocation(364, 9);
			PushFollow(Follow._table_name_in_executeStoredProcedure195);
			// The procedure name is read with the same rule that reads table names, and its return
			// scope is kept for the link action below.
			table_name13 = table_name();
			PopFollow();
			if (state.failed) return;
			DebugLocation(365, 4);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:365:4: ( Left_Paren ( expression ( Comma expression )* )? Right_Paren )?
			int alt7=2;
			try { DebugEnterSubRule(7);
			try
			{
				// A Left_Paren opens an optional argument list. Without one, parsing goes directly
				// to the link action, so EXEC p; and EXEC p() both reach it.
				int LA7_0 = input.LA(1);

				if ((LA7_0==Left_Paren))
				{
					alt7 = 1;
				}
			}
			finally { DebugExitDecision(7); }
			switch (alt7)
			{
			case 1:
				DebugEnterAlt(1);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:365:5: Left_Paren ( expression ( Comma expression )* )? Right_Paren
				{
				DebugLocation(365, 5);
				Left_Paren14=(IToken)Match(input,Left_Paren,Follow._Left_Paren_in_executeStoredProcedure198); if (state.failed) return;
				DebugLocation(367, 5);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:367:5: ( expression ( Comma expression )* )?
				int alt6=2;
				try { DebugEnterSubRule(6);
				try
				{
					int LA6_0 = input.LA(1);

					// The argument list may be empty. The expression branch is taken only when the
					// next token can start an expression, and several of the checks here are
					// numeric ranges of token types. For EXEC p(), the next token is Right_Paren,
					// so alt6 stays 2 and only the closing parenthesis is matched.
					if ((LA6_0==Bit_String_Literal||LA6_0==Character_String_Literal||LA6_0==Colon||LA6_0==DENSE_RANK||LA6_0==DQUOTED_STRING||LA6_0==FALSE||LA6_0==Hex_String_Literal||LA6_0==Left_Paren||LA6_0==MAX||(LA6_0 >= NTILE && LA6_0 <= NULL)||LA6_0==National_Character_String_Literal||LA6_0==RANK||(LA6_0 >= ROW_NUMBER && LA6_0 <= Regular_Identifier)||(LA6_0 >= Signed_Float && LA6_0 <= Signed_Large_Integer)||(LA6_0 >= TRUE && LA6_0 <= Tilde)||LA6_0==UNKNOWN||(LA6_0 >= Unsigned_Float && LA6_0 <= Unsigned_Large_Integer)))
					{
						alt6 = 1;
					}
				}
				finally { DebugExitDecision(6); }
				switch (alt6)
				{
				case 1:
					DebugEnterAlt(1);
					// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:367:6: expression ( Comma expression )*
					{
					DebugLocation(367, 6);
					PushFollow(Follow._expression_in_executeStoredProcedure201);
					expression();
					PopFollow();
					if (state.failed) return;
					DebugLocation(369, 6);
					// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:369:6: ( Comma expression )*
					try { DebugEnterSubRule(5);
					while (true)
					{
						int alt5=2;
						DebugEnterDecision(5, false);
						try
						{
							int LA5_0 = input.LA(1);

							// Arguments are comma separated; the first non-comma token ends the
							// list and must be Right_Paren.
							if ((LA5_0==Comma))
							{
								alt5 = 1;
							}

						}
						finally { DebugExitDecision(5); }
						switch (alt5)
						{
						case 1:
							DebugEnterAlt(1);
							// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:369:7: Comma expression
							{
							DebugLocation(369, 7);
							Comma16=(IToken)Match(input,Comma,Follow._Comma_in_executeStoredProcedure204); if (state.failed) return;
							DebugLocation(371, 7);
							PushFollow(Follow._expression_in_executeStoredProcedure206);
							expression();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							goto loop5;
						}
					}

					loop5:
						;

					} finally { DebugExitSubRule(5); }


					}
					break;

				}
				} finally { DebugExitSubRule(6); }

				DebugLocation(375, 5);
				Match(input,Right_Paren,Follow._Right_Paren_in_executeStoredProcedure212); if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(7); }

			DebugLocation(441, 5);
			// The link action runs after any arguments are consumed and before the optional
			// semicolon, and only outside backtracking. A speculative parse of EXEC therefore adds
			// no procedure links.
			if ( (state.backtracking==0) )
			{
			    CreateStoredProcedureLinks(table_name13, true);
			}
			DebugLocation(445, 4);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:445:4: ( Semicolon )?
			int alt8=2;
			try { DebugEnterSubRule(8);
			try
			{
				int LA8_0 = input.LA(1);

				if ((LA8_0==Semicolon))
				{
					alt8 = 1;
				}
			}
			finally { DebugExitDecision(8); }
			switch (alt8)
			{
			case 1:
				DebugEnterAlt(1);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:445:5: Semicolon
				{
				DebugLocation(445, 5);
				Match(input,Semicolon,Follow._Semicolon_in_executeStoredProcedure222); if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(8); }


			}

		}
		catch (RecognitionException re)
	    {
	        ReportError(re);
	        Recover(input,re);
	    }
		finally
		{
			TraceOut("executeStoredProcedure", 4);
			LeaveRule("executeStoredProcedure", 4);
		}
		DebugLocation(445, 16);

		}
		finally { DebugExitRule(GrammarFileName, "executeStoredProcedure"); }
		return ;
	}
	// $ANTLR end "executeStoredProcedure"


	// $ANTLR start "createView"
	// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:455:1: createView : CREATE VIEW view_name ( Left_Paren column_name ( Comma column_name )* Right_Paren )? ( WITH view_attribute ( Comma view_attribute )* )? AS select_statement ( WITH CHECK OPTION )? ( Semicolon )? ;
	[GrammarRule("createView")]
	private void createView()
	{
		EnterRule("createView", 5);
		// This follows the same push and pop pattern as createTable. The view's ParserId is stored
		// in this scope so it stays reachable by Peek while the view body is parsed.
		createView_stack.Push(new createView_scope(this));
		TraceIn("createView", 5);
		IToken CREATE21 = null;
		IToken VIEW22 = null;
		IToken Left_Paren24 = null;
		IToken Comma26 = null;
		IToken Right_Paren28 = null;
		IToken WITH30 = null;
		IToken Comma32 = null;
		IToken AS34 = null;
		IToken WITH40 = null;
		IToken CHECK41 = null;
		IToken OPTION42 = null;
		IToken Semicolon43 = null;
		ParserRuleReturnScope<IToken> view_name23 = default(ParserRuleReturnScope<IToken>);
		// This variable is set by the name action below and later passed to OnCreateViewEnter. It
		// stays null while backtracking, but the enter hook is skipped in that case too.
		Talmerex.VisualExpert.Common.Model.VEParserItemBase newView = null;

		try { DebugEnterRule(GrammarFileName, "createView");
		DebugLocation(455, 1);
		try
		{
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:456:2: ( CREATE VIEW view_name ( Left_Paren column_name ( Comma column_name )* Right_Paren )? ( WITH view_attribute ( Comma view_attribute )* )? AS select_statement ( WITH CHECK OPTION )? ( Semicolon )? )
			DebugEnterAlt(1);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:456:4: CREATE VIEW view_name ( Left_Paren column_name ( Comma column_name )* Right_Paren )? ( WITH view_attribute ( Comma view_attribute )* )? AS select_statement ( WITH CHECK OPTION )? ( Semicolon )?
			{
			DebugLocation(456, 4);
			CREATE21=(IToken)Match(input,CREATE,Follow._CREATE_in_createView251); if (state.failed) return;
			DebugLocation(456, 11);
			VIEW22=(IToken)Match(input,VIEW,Follow._VIEW_in_createView253); if (state.failed) return;
			DebugLocation(456, 16);
			PushFollow(Follow._view_name_in_createView257);
			view_name23 = view_name();
			PopFollow();
			if (state.failed) return;
			// This action is skipped while backtracking. Otherwise it creates the view item and
			// records its ParserId in this invocation's scope before the column list and the query
			// are read.
			if ( (state.backtracking==0) )
			{
			 
			        IToken source = ((view_name23 != null) ? ((IToken)view_name23.Start) : null);
				    newView = CreateTableOrView(view_name23, VEItemType.View);
				    createView_stack.Peek().ViewID = newView.ParserId;
				
			}
			DebugLocation(464, 4);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:464:4: ( Left_Paren column_name ( Comma column_name )* Right_Paren )?
			int alt10=2;
			try { DebugEnterSubRule(10);
			try
			{
				int LA10_0 = input.LA(1);

				// The optional column list is checked for syntax only, and this rule attaches no
				// action to the names it reads.
				if ((LA10_0==Left_Paren))
				{
					alt10 = 1;
				}
			}
			finally { DebugExitDecision(10); }
			switch (alt10)
			{
			case 1:
				DebugEnterAlt(1);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:464:5: Left_Paren column_name ( Comma column_name )* Right_Paren
				{
				DebugLocation(464, 5);
				Left_Paren24=(IToken)Match(input,Left_Paren,Follow._Left_Paren_in_createView277); if (state.failed) return;
				DebugLocation(464, 16);
				PushFollow(Follow._column_name_in_createView279);
				column_name();
				PopFollow();
				if (state.failed) return;
				DebugLocation(464, 27);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:464:27: ( Comma column_name )*
				try { DebugEnterSubRule(9);
				while (true)
				{
					int alt9=2;
					DebugEnterDecision(9, false);
					try
					{
						int LA9_0 = input.LA(1);

						if ((LA9_0==Comma))
						{
							alt9 = 1;
						}

					}
					finally { DebugExitDecision(9); }
					switch (alt9)
					{
					case 1:
						DebugEnterAlt(1);
						// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:464:28: Comma column_name
						{
						DebugLocation(464, 28);
						Comma26=(IToken)Match(input,Comma,Follow._Comma_in_createView282); if (state.failed) return;
						DebugLocation(464, 35);
						PushFollow(Follow._column_name_in_createView284);
						column_name();
						PopFollow();
						if (state.failed) return;

						}
						break;

					default:
						goto loop9;
					}
				}

				loop9:
					;

				} finally { DebugExitSubRule(9); }

				DebugLocation(464, 48);
				Right_Paren28=(IToken)Match(input,Right_Paren,Follow._Right_Paren_in_createView288); if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(10); }

			DebugLocation(470, 4);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:470:4: ( WITH view_attribute ( Comma view_attribute )* )?
			int alt12=2;
			try { DebugEnterSubRule(12);
			try
			{
				int LA12_0 = input.LA(1);

				// A WITH at this point means view attributes, because it comes before AS. The WITH
				// that follows the query is read by the check option branch further down, so one
				// token of lookahead is enough at each position.
				if ((LA12_0==WITH))
				{
					alt12 = 1;
				}
			}
			finally { DebugExitDecision(12); }
			switch (alt12)
			{
			case 1:
				DebugEnterAlt(1);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:470:5: WITH view_attribute ( Comma view_attribute )*
				{
				DebugLocation(470, 5);
				WITH30=(IToken)Match(input,WITH,Follow._WITH_in_createView299); if (state.failed) return;
				DebugLocation(470, 10);
				PushFollow(Follow._view_attribute_in_createView301);
				view_attribute();
				PopFollow();
				if (state.failed) return;
				DebugLocation(470, 25);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:470:25: ( Comma view_attribute )*
				try { DebugEnterSubRule(11);
				while (true)
				{
					int alt11=2;
					DebugEnterDecision(11, false);
					try
					{
						int LA11_0 = input.LA(1);

						if ((LA11_0==Comma))
						{
							alt11 = 1;
						}

					}
					finally { DebugExitDecision(11); }
					switch (alt11)
					{
					case 1:
						DebugEnterAlt(1);
						// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:470:26: Comma view_attribute
						{
						DebugLocation(470, 26);
						Comma32=(IToken)Match(input,Comma,Follow._Comma_in_createView304); if (state.failed) return;
						DebugLocation(470, 33);
						PushFollow(Follow._view_attribute_in_createView306);
						view_attribute();
						PopFollow();
						if (state.failed) return;

						}
						break;

					default:
						goto loop11;
					}
				}

				loop11:
					;

				} finally { DebugExitSubRule(11); }


				}
				break;

			}
			} finally { DebugExitSubRule(12); }

			DebugLocation(470, 51);
			AS34=(IToken)Match(input,AS,Follow._AS_in_createView316); if (state.failed) return;
			DebugLocation(471, 4);
			// OnCreateViewEnter and OnCreateViewExit bracket select_statement, so whatever the
			// base class does in these hooks applies while the view's query is parsed. Both hooks
			// are skipped while backtracking.
			if ( (state.backtracking == 0) )
			{
			    OnCreateViewEnter(newView);
			}
			DebugLocation(475, 4);
			PushFollow(Follow._select_statement_in_createView329);
			select_statement();
			PopFollow();
			// If the query fails during backtracking the rule returns here, before the exit hook,
			// but in that mode the enter hook never ran either.
			if (state.failed) return;
			DebugLocation(477, 4);
			if ( (state.backtracking == 0) )
			{
			    OnCreateViewExit();
			}
			DebugLocation(509, 4);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:509:4: ( WITH CHECK OPTION )?
			int alt13=2;
			try { DebugEnterSubRule(13);
			try
			{
				int LA13_0 = input.LA(1);

				// A WITH after the query can only begin WITH CHECK OPTION. All three tokens must
				// then follow in order, or the Match calls fail.
				if ((LA13_0==WITH))
				{
					alt13 = 1;
				}
			}
			finally { DebugExitDecision(13); }
			switch (alt13)
			{
			case 1:
				DebugEnterAlt(1);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:509:5: WITH CHECK OPTION
				{
				DebugLocation(509, 5);
				WITH40=(IToken)Match(input,WITH,Follow._WITH_in_createView340); if (state.failed) return;
				DebugLocation(509, 10);
				CHECK41=(IToken)Match(input,CHECK,Follow._CHECK_in_createView342); if (state.failed) return;
				DebugLocation(509, 16);
				OPTION42=(IToken)Match(input,OPTION,Follow._OPTION_in_createView344); if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(13); }

			DebugLocation(511, 4);
			// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:511:4: ( Semicolon )?
			int alt14=2;
			try { DebugEnterSubRule(14);
			try
			{
				int LA14_0 = input.LA(1);

				// The trailing semicolon is optional, just as in the other statement rules.
				if ((LA14_0==Semicolon))
				{
					alt14 = 1;
				}
			}
			finally { DebugExitDecision(14); }
			switch (alt14)
			{
			case 1:
				DebugEnterAlt(1);
				// E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g:511:5: Semicolon
				{
				DebugLocation(511, 5);
				Match(input,Semicolon,Follow._Semicolon_in_createView351); if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(14); }


			}

		}
		catch (RecognitionException re)
	    {
	        ReportError(re);
	        Recover(input,re);
	    }
		finally
		{
			TraceOut("createView", 5);
			LeaveRule("createView", 5);
			// Popping the scope last in finally keeps the view's id reachable through Peek for the
			// whole rule, including both hook calls.
			createView_stack.Pop();

		}
		DebugLocation(513, 16);

		}
		finally { DebugExitRule(GrammarFileName, "createView"); }
		return ;
	}
	// $ANTLR end "createView"
}
}
