using System;
using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
	[System.CLSCompliant(false)]
	public partial class TransactSQLLexer : BaseLexer {
	    public const int EOF=-1;
	    public const int T__294=294;
	    public const int A=4;
	    public const int ALL=5;
	    public const int ALTER=6;
	    public const int AMPERSAND=7;
	    public const int AND=8;
	    public const int ANY=9;
	    public const int AS=10;
	    public const int ASC=11;
	    public const int ASCIIStringLiteral=12;
	    public const int ASSIGNEQUAL=13;
	    public const int AUTHORIZATION=14;
	    public const int AUTO=15;
	    public const int B=16;
	    public const int BAD=17;
	    public const int BASE64=18;
	    public const int BETWEEN=19;
	    public const int BINARY=20;
	    public const int BITWISEOR=21;
	    public const int BITWISEXOR=22;
	    public const int BROWSE=23;
	    public const int BULK=24;
	    public const int BY=25;
	    public const int C=26;
	    public const int CASCADE=27;
	    public const int CASE=28;
	    public const int CHECK=29;
	    public const int CHECKIDENT=30;
	    public const int CLUSTERED=31;
	    public const int COLLATE=32;
	    public const int COLON=33;
	    public const int COLUMNS=34;
	    public const int COMMA=35;
	    public const int COMMIT=36;
	    public const int COMPUTE=37;
	    public const int CONCAT=38;
	    public const int CONSTRAINT=39;
	    public const int CONTAINED=40;
	    public const int CONTAINS=41;
	    public const int CONTAINSTABLE=42;
	    public const int CONVERSATION=43;
	    public const int CREATE=44;
	    public const int CROSS=45;
	    public const int CUBE=46;
	    public const int CURRENT=47;
	    public const int CURRENT_TIMESTAMP=48;
	    public const int CURRENT_USER=49;
	    public const int CURSOR=50;
	    public const int Currency=51;
	    public const int D=52;
	    public const int DATABASE=53;
	    public const int DBCC=54;
	    public const int DBREINDEX=55;
	    public const int DECLARE=56;
	    public const int DEFAULT=57;
	    public const int DELETE=58;
	    public const int DESC=59;
	    public const int DISTINCT=60;
	    public const int DIVIDE=61;
	    public const int DOLLAR=62;
	    public const int DOT=63;
	    public const int DOT_STAR=64;
	    public const int DROP=65;
	    public const int Digit=66;
	    public const int E=67;
	    public const int ELEMENTS=68;
	    public const int ELSE=69;
	    public const int END=70;
	    public const int ESCAPE=71;
	    public const int EXCEPT=72;
	    public const int EXEC=73;
	    public const int EXECUTE=74;
	    public const int EXISTS=75;
	    public const int EXPAND=76;
	    public const int EXPLICIT=77;
	    public const int Exponent=78;
	    public const int F=79;
	    public const int FAST=80;
	    public const int FASTFIRSTROW=81;
	    public const int FETCH=82;
	    public const int FILLFACTOR=83;
	    public const int FOR=84;
	    public const int FORCE=85;
	    public const int FOREIGN=86;
	    public const int FREETEXT=87;
	    public const int FREETEXTTABLE=88;
	    public const int FROM=89;
	    public const int FULL=90;
	    public const int F_CONNECTIONS=91;
	    public const int F_CPU_BUSY=92;
	    public const int F_CURSOR_ROWS=93;
	    public const int F_DATEFIRST=94;
	    public const int F_DBTS=95;
	    public const int F_ERROR=96;
	    public const int F_FETCH_STATUS=97;
	    public const int F_IDENTITY=98;
	    public const int F_IDLE=99;
	    public const int F_IO_BUSY=100;
	    public const int F_LANGID=101;
	    public const int F_LANGUAGE=102;
	    public const int F_LOCK_TIMEOUT=103;
	    public const int F_MAX_CONNECTIONS=104;
	    public const int F_MAX_PRECISION=105;
	    public const int F_NESTLEVEL=106;
	    public const int F_OPTIONS=107;
	    public const int F_PACKET_ERRORS=108;
	    public const int F_PACK_RECEIVED=109;
	    public const int F_PACK_SENT=110;
	    public const int F_PROCID=111;
	    public const int F_REMSERVER=112;
	    public const int F_ROWCOUNT=113;
	    public const int F_SERVERNAME=114;
	    public const int F_SERVICENAME=115;
	    public const int F_SPID=116;
	    public const int F_TEXTSIZE=117;
	    public const int F_TIMETICKS=118;
	    public const int F_TOTAL_ERRORS=119;
	    public const int F_TOTAL_READ=120;
	    public const int F_TOTAL_WRITE=121;
	    public const int F_TRANCOUNT=122;
	    public const int F_VERSION=123;
	    public const int G=124;
	    public const int GO=125;
	    public const int GOTO=126;
	    public const int GREATERTHAN=127;
	    public const int GROUP=128;
	    public const int H=129;
	    public const int HASH=130;
	    public const int HAVING=131;
	    public const int HOLDLOCK=132;
	    public const int HexLiteral=133;
	    public const int I=134;
	    public const int IDENTITY=135;
	    public const int IDENTITYCOL=136;
	    public const int IF=137;
	    public const int IN=138;
	    public const int INCREMENTAL=139;
	    public const int INDEX=140;
	    public const int INNER=141;
	    public const int INSENSITIVE=142;
	    public const int INSERT=143;
	    public const int INTERSECT=144;
	    public const int INTO=145;
	    public const int IO=146;
	    public const int IS=147;
	    public const int Integer=148;
	    public const int J=149;
	    public const int JOIN=150;
	    public const int K=151;
	    public const int KEEP=152;
	    public const int KEEPFIXED=153;
	    public const int KEY=154;
	    public const int L=155;
	    public const int LCURLY=156;
	    public const int LEFT=157;
	    public const int LESSTHAN=158;
	    public const int LIKE=159;
	    public const int LOOP=160;
	    public const int LPAREN=161;
	    public const int Letter=162;
	    public const int M=163;
	    public const int MATCHED=164;
	    public const int MAXDOP=165;
	    public const int MERGE=166;
	    public const int MINUS=167;
	    public const int MLComment=168;
	    public const int MOD=169;
	    public const int MultiLineComment=170;
	    public const int N=171;
	    public const int NEXT=172;
	    public const int NOCHECK=173;
	    public const int NOLOCK=174;
	    public const int NONCLUSTERED=175;
	    public const int NORECOMPUTE=176;
	    public const int NORESEED=177;
	    public const int NOT=178;
	    public const int NOTRUNCATE=179;
	    public const int NULL=180;
	    public const int NonQuotedIdentifier=181;
	    public const int Number=182;
	    public const int O=183;
	    public const int ODBCDateTime=184;
	    public const int OF=185;
	    public const int OFF=186;
	    public const int ON=187;
	    public const int OPEN=188;
	    public const int OPTION=189;
	    public const int OR=190;
	    public const int ORDER=191;
	    public const int OUTER=192;
	    public const int OVER=193;
	    public const int OVERRIDE=194;
	    public const int P=195;
	    public const int PAGLOCK=196;
	    public const int PARTITION=197;
	    public const int PERCENT=198;
	    public const int PLAN=199;
	    public const int PLUS=200;
	    public const int PRIMARY=201;
	    public const int PRINT=202;
	    public const int PROC=203;
	    public const int PROCEDURE=204;
	    public const int Q=205;
	    public const int QuotedIdentifier=206;
	    public const int R=207;
	    public const int RAISERROR=208;
	    public const int RAW=209;
	    public const int RCURLY=210;
	    public const int READ=211;
	    public const int READCOMMITTED=212;
	    public const int READPAST=213;
	    public const int READTEXT=214;
	    public const int READUNCOMMITTED=215;
	    public const int RECEIVE=216;
	    public const int REFERENCES=217;
	    public const int REMOTE=218;
	    public const int REPEATABLEREAD=219;
	    public const int REPLICATION=220;
	    public const int RESEED=221;
	    public const int RETURN=222;
	    public const int RETURNS=223;
	    public const int RIGHT=224;
	    public const int ROBUST=225;
	    public const int ROLLBACK=226;
	    public const int ROLLUP=227;
	    public const int ROWGUIDCOL=228;
	    public const int ROWLOCK=229;
	    public const int RPAREN=230;
	    public const int Real=231;
	    public const int S=232;
	    public const int SAVE=233;
	    public const int SCHEMA=234;
	    public const int SELECT=235;
	    public const int SEMICOLON=236;
	    public const int SERIALIZABLE=237;
	    public const int SESSION_USER=238;
	    public const int SET=239;
	    public const int SHRINKDATABASE=240;
	    public const int SHRINKFILE=241;
	    public const int SLComment=242;
	    public const int SOME=243;
	    public const int SOURCE=244;
	    public const int STAR=245;
	    public const int STATISTICS=246;
	    public const int SYSTEM_USER=247;
	    public const int SingleLineComment=248;
	    public const int T=249;
	    public const int TABLE=250;
	    public const int TABLOCK=251;
	    public const int TABLOCKX=252;
	    public const int TARGET=253;
	    public const int THEN=254;
	    public const int TIES=255;
	    public const int TILDE=256;
	    public const int TO=257;
	    public const int TOP=258;
	    public const int TRAN=259;
	    public const int TRANSACTION=260;
	    public const int TRIGGER=261;
	    public const int TRUNCATE=262;
	    public const int TRUNCATEONLY=263;
	    public const int TRY=264;
	    public const int U=265;
	    public const int UNION=266;
	    public const int UNIQUE=267;
	    public const int UPDATE=268;
	    public const int UPDATETEXT=269;
	    public const int UPDLOCK=270;
	    public const int USE=271;
	    public const int USER=272;
	    public const int USING=273;
	    public const int UnicodeStringLiteral=274;
	    public const int V=275;
	    public const int VALUES=276;
	    public const int VARYING=277;
	    public const int VIEW=278;
	    public const int VIEWS=279;
	    public const int Variable=280;
	    public const int W=281;
	    public const int WHEN=282;
	    public const int WHERE=283;
	    public const int WHILE=284;
	    public const int WITH=285;
	    public const int WRITETEXT=286;
	    public const int Whitespace=287;
	    public const int X=288;
	    public const int XLOCK=289;
	    public const int XML=290;
	    public const int XMLDATA=291;
	    public const int Y=292;
	    public const int Z=293;

		DFA15 dfa15;
		DFA42 dfa42;

	    public TransactSQLLexer() 
	    {
	    }
	    public TransactSQLLexer(ICharStream input)
			: this(input, new RecognizerSharedState()) {
	    }
	    public TransactSQLLexer(ICharStream input, RecognizerSharedState state)
			: base(input,state) 
	    {
	    }
	    override public string GrammarFileName
	    {
		    get { return "E:\\Projects\\Sonata\\SVN\\2022\\Sonata\\ParserV3\\Grammar\\SQLParser\\TSQLParser\\TransactSQL.g"; } 
	    }

	    // $ANTLR start "T__294"
	    [GrammarRule("T__294")]
	    private void mT__294()
	    {
	    	try
	    	{
	    		int _type = T__294;
	    		int _channel = TokenChannels.Default;

	    		Match(COLON); if (state.failed) return ;

	    		state.type = _type;
	    		state.channel = _channel;
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "T__294"

	    // $ANTLR start "A"
	    [GrammarRule("A")]
	    private void mA()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == DROP || input.LA(1) == F_FETCH_STATUS ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "A"

	    // $ANTLR start "B"
	    [GrammarRule("B")]
	    private void mB()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == Digit || input.LA(1) == F_IDENTITY ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "B"

	    // $ANTLR start "C"
	    [GrammarRule("C")]
	    private void mC()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == E || input.LA(1) == F_IDLE ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "C"

	    // $ANTLR start "D"
	    [GrammarRule("D")]
	    private void mD()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == ELEMENTS || input.LA(1) == F_IO_BUSY ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "D"

	    // $ANTLR start "E"
	    [GrammarRule("E")]
	    private void mE()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == ELSE || input.LA(1) == F_LANGID ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "E"

	    // $ANTLR start "F"
	    [GrammarRule("F")]
	    private void mF()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == END || input.LA(1) == F_LANGUAGE ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "F"

	    // $ANTLR start "G"
	    [GrammarRule("G")]
	    private void mG()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == ESCAPE || input.LA(1) == F_LOCK_TIMEOUT ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "G"

	    // $ANTLR start "H"
	    [GrammarRule("H")]
	    private void mH()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == EXCEPT || input.LA(1) == F_MAX_CONNECTIONS ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "H"

	    // $ANTLR start "I"
	    [GrammarRule("I")]
	    private void mI()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == EXEC || input.LA(1) == F_MAX_PRECISION ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "I"

	    // $ANTLR start "J"
	    [GrammarRule("J")]
	    private void mJ()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == EXECUTE || input.LA(1) == F_NESTLEVEL ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "J"

	    // $ANTLR start "K"
	    [GrammarRule("K")]
	    private void mK()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == EXISTS || input.LA(1) == F_OPTIONS ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "K"

	    // $ANTLR start "L"
	    [GrammarRule("L")]
	    private void mL()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == EXPAND || input.LA(1) == F_PACKET_ERRORS ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "L"

	    // $ANTLR start "M"
	    [GrammarRule("M")]
	    private void mM()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == EXPLICIT || input.LA(1) == F_PACK_RECEIVED ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "M"

	    // $ANTLR start "N"
	    [GrammarRule("N")]
	    private void mN()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == Exponent || input.LA(1) == F_PACK_SENT ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "N"

	    // $ANTLR start "O"
	    [GrammarRule("O")]
	    private void mO()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == F || input.LA(1) == F_PROCID ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "O"

	    // $ANTLR start "P"
	    [GrammarRule("P")]
	    private void mP()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FAST || input.LA(1) == F_REMSERVER ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "P"

	    // $ANTLR start "Q"
	    [GrammarRule("Q")]
	    private void mQ()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FASTFIRSTROW || input.LA(1) == F_ROWCOUNT ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "Q"

	    // $ANTLR start "R"
	    [GrammarRule("R")]
	    private void mR()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FETCH || input.LA(1) == F_SERVERNAME ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "R"

	    // $ANTLR start "S"
	    [GrammarRule("S")]
	    private void mS()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FILLFACTOR || input.LA(1) == F_SERVICENAME ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "S"

	    // $ANTLR start "T"
	    [GrammarRule("T")]
	    private void mT()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FOR || input.LA(1) == F_SPID ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "T"

	    // $ANTLR start "U"
	    [GrammarRule("U")]
	    private void mU()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FORCE || input.LA(1) == F_TEXTSIZE ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "U"

	    // $ANTLR start "V"
	    [GrammarRule("V")]
	    private void mV()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FOREIGN || input.LA(1) == F_TIMETICKS ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "V"

	    // $ANTLR start "W"
	    [GrammarRule("W")]
	    private void mW()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FREETEXT || input.LA(1) == F_TOTAL_ERRORS ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "W"

	    // $ANTLR start "X"
	    [GrammarRule("X")]
	    private void mX()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FREETEXTTABLE || input.LA(1) == F_TOTAL_READ ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "X"

	    // $ANTLR start "Y"
	    [GrammarRule("Y")]
	    private void mY()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FROM || input.LA(1) == F_TOTAL_WRITE ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "Y"

	    // $ANTLR start "Z"
	    [GrammarRule("Z")]
	    private void mZ()
	    {
	    	try
	    	{
	    		if ( input.LA(1) == FULL || input.LA(1) == F_TRANCOUNT ) 
	    		{
	    		    input.Consume();
	    		    state.failed = false;
	    		}
	    		else 
	    		{
	    		    if (state.backtracking > 0) {state.failed = true; return ;}
	    		    MismatchedSetException mse = new MismatchedSetException(null,input);
	    		    Recover(mse);
	    		    throw mse;
	    		}
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "Z"

	    // $ANTLR start "ALL"
	    [GrammarRule("ALL")]
	    private void mALL()
	    {
	    	try
	    	{
	    		int _type = ALL;
	    		int _channel = TokenChannels.Default;

	    		// A L L
	    		mA(); if (state.failed) return ;
	    		mL(); if (state.failed) return ;
	    		mL(); if (state.failed) return ;

	    		state.type = _type;
	    		state.channel = _channel;
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "ALL"

	    // $ANTLR start "ALTER"
	    [GrammarRule("ALTER")]
	    private void mALTER()
	    {
	    	try
	    	{
	    		int _type = ALTER;
	    		int _channel = TokenChannels.Default;

	    		// A L T E R
	    		mA(); if (state.failed) return ;
	    		mL(); if (state.failed) return ;
	    		mT(); if (state.failed) return ;
	    		mE(); if (state.failed) return ;
	    		mR(); if (state.failed) return ;

	    		state.type = _type;
	    		state.channel = _channel;
	    	}
	    	finally
	    	{
	    	}
	    }
	    // $ANTLR end "ALTER"
	}
}
