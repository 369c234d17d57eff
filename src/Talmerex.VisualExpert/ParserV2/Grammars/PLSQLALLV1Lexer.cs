using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;  using Exception = System.Exception;
    using System.Collections.Generic;
    [CLSCompliant(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ANTLR", "3.4")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1806:DoNotIgnoreMethodResults", Justification = "Generated code")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code")]
    public partial class PLSQLALLV1Lexer : BaseLexer
    {
    	public const int EOF = -1;
    	public const int T__222 = 222;
    	public const int A = 4;
    	public const int AMPERSAND = 5;
    	public const int APPROXIMATE_NUM_LIT = 6;
    	public const int ASSIGN_OP = 7;
    	public const int ASTERISK = 8;
    	public const int AT_SIGN = 9;
    	public const int B = 10;
    	public const int BAD = 11;
    	public const int BINDVAR_QUESTION_MARK = 12;
    	public const int BIT_STRING_LIT = 13;
    	public const int C = 14;
    	public const int CARRET_OPERATOR_PART = 15;
    	public const int CHAR_STRING = 16;
    	public const int CHAR_STRING_F = 17;
    	public const int CHAR_STRING_PERL = 18;
    	public const int CHAR_STRING_PERL_F = 19;
    	public const int COLON = 20;
    	public const int COMMA = 21;
    	public const int COMMENT = 22;
    	public const int D = 23;
    	public const int DELIMITED_ID = 24;
    	public const int DELIMITED_ID_F = 25;
    	public const int DOLLAR_SIGN = 26;
    	public const int DOUBLE_ASTERISK = 27;
    	public const int DOUBLE_AT_SIGN = 28;
    	public const int DOUBLE_PERIOD = 29;
    	public const int DQUOTE = 30;
    	public const int E = 31;
    	public const int EQUALS_OP = 32;
    	public const int EXACT_NUM_LIT = 33;
    	public const int EXCEPTION_KEYWORD = 34;
    	public const int EXCLAMATION_OPERATOR_PART = 35;
    	public const int F = 36;
    	public const int FOR_NOTATION = 37;
    	public const int G = 38;
    	public const int GREATER_THAN_OP = 39;
    	public const int GREATER_THAN_OR_EQUALS_OP = 40;
    	public const int H = 41;
    	public const int HASH_SIGN = 42;
    	public const int HEX_STRING_LIT = 43;
    	public const int I = 44;
    	public const int INTRODUCER = 45;
    	public const int J = 46;
    	public const int K = 47;
    	public const int L = 48;
    	public const int LEFT_BRACE = 49;
    	public const int LEFT_BRACKET = 50;
    	public const int LEFT_PAREN = 51;
    	public const int LESS_THAN_OP = 52;
    	public const int LESS_THAN_OR_EQUALS_OP = 53;
    	public const int M = 54;
    	public const int MINUS_SIGN = 55;
    	public const int MLCOMMENT_F = 56;
    	public const int MODEL_KEYWORD = 57;
    	public const int N = 58;
    	public const int NATIONAL_CHAR_STRING_LIT = 59;
    	public const int NATIONAL_CHAR_STRING_LIT_F = 60;
    	public const int NEWLINE = 61;
    	public const int NOT_EQUAL_OP = 62;
    	public const int O = 63;
    	public const int P = 64;
    	public const int PERCENT = 65;
    	public const int PERIOD = 66;
    	public const int PLSQL_NON_RESERVED_CONNECT_BY_ROOT = 67;
    	public const int PLSQL_NON_RESERVED_ELSIF = 68;
    	public const int PLSQL_NON_RESERVED_MODEL = 69;
    	public const int PLSQL_NON_RESERVED_PIVOT = 70;
    	public const int PLSQL_NON_RESERVED_UNPIVOT = 71;
    	public const int PLSQL_NON_RESERVED_USING = 72;
    	public const int PLSQL_RESERVED_CLUSTERS = 73;
    	public const int PLSQL_RESERVED_COLAUTH = 74;
    	public const int PLSQL_RESERVED_COMPRESS = 75;
    	public const int PLSQL_RESERVED_CRASH = 76;
    	public const int PLSQL_RESERVED_EXCLUSIVE = 77;
    	public const int PLSQL_RESERVED_IDENTIFIED = 78;
    	public const int PLSQL_RESERVED_IF = 79;
    	public const int PLSQL_RESERVED_INDEX = 80;
    	public const int PLSQL_RESERVED_LOCK = 81;
    	public const int PLSQL_RESERVED_MINUS = 82;
    	public const int PLSQL_RESERVED_MODE = 83;
    	public const int PLSQL_RESERVED_NOCOMPRESS = 84;
    	public const int PLSQL_RESERVED_NOWAIT = 85;
    	public const int PLSQL_RESERVED_RESOURCE = 86;
    	public const int PLSQL_RESERVED_RETURNING = 87;
    	public const int PLSQL_RESERVED_SHARE = 88;
    	public const int PLSQL_RESERVED_START = 89;
    	public const int PLSQL_RESERVED_TABAUTH = 90;
    	public const int PLSQL_RESERVED_VIEWS = 91;
    	public const int PLSQL_RESERVED_WRAPPED = 92;
    	public const int PLUS_SIGN = 93;
    	public const int Preprocessor_ELSE = 94;
    	public const int Preprocessor_ELSE_KEYWORD = 95;
    	public const int Preprocessor_ELSIF = 96;
    	public const int Preprocessor_ELSIF_KEYWORD = 97;
    	public const int Preprocessor_END = 98;
    	public const int Preprocessor_END_KEYWORD = 99;
    	public const int Preprocessor_ERROR = 100;
    	public const int Preprocessor_ERROR_KEYWORD = 101;
    	public const int Preprocessor_IF = 102;
    	public const int Preprocessor_IF_KEYWORD = 103;
    	public const int Preprocessor_Inquiry_Derective = 104;
    	public const int Preprocessor_THEN = 105;
    	public const int Preprocessor_THEN_KEYWORD = 106;
    	public const int Q = 107;
    	public const int QS_ANGLE = 108;
    	public const int QS_BRACE = 109;
    	public const int QS_BRACK = 110;
    	public const int QS_OTHER = 111;
    	public const int QS_OTHER_CH = 112;
    	public const int QS_PAREN = 113;
    	public const int QUESTION_MARK = 114;
    	public const int QUOTE = 115;
    	public const int R = 116;
    	public const int REGULAR_ID = 117;
    	public const int REGULAR_ID_F = 118;
    	public const int REMCOMMENT_F = 119;
    	public const int RIGHT_BRACE = 120;
    	public const int RIGHT_BRACKET = 121;
    	public const int RIGHT_PAREN = 122;
    	public const int S = 123;
    	public const int SELECTBLOB = 124;
    	public const int SEMICOLON = 125;
    	public const int SEPARATOR = 126;
    	public const int SEPARATOR_NEWLINE = 127;
    	public const int SIMPLE_LETTER = 128;
    	public const int SLASH = 129;
    	public const int SLCOMMENT_F = 130;
    	public const int SLSTARTER = 131;
    	public const int SLSTARTEREX = 132;
    	public const int SOLIDUS = 133;
    	public const int SPACE = 134;
    	public const int SQL92_RESERVED_ALL = 135;
    	public const int SQL92_RESERVED_ALTER = 136;
    	public const int SQL92_RESERVED_AND = 137;
    	public const int SQL92_RESERVED_ANY = 138;
    	public const int SQL92_RESERVED_AS = 139;
    	public const int SQL92_RESERVED_ASC = 140;
    	public const int SQL92_RESERVED_BEGIN = 141;
    	public const int SQL92_RESERVED_BETWEEN = 142;
    	public const int SQL92_RESERVED_BY = 143;
    	public const int SQL92_RESERVED_CASE = 144;
    	public const int SQL92_RESERVED_CHECK = 145;
    	public const int SQL92_RESERVED_CONNECT = 146;
    	public const int SQL92_RESERVED_CREATE = 147;
    	public const int SQL92_RESERVED_CURRENT = 148;
    	public const int SQL92_RESERVED_CURSOR = 149;
    	public const int SQL92_RESERVED_DATE = 150;
    	public const int SQL92_RESERVED_DECLARE = 151;
    	public const int SQL92_RESERVED_DEFAULT = 152;
    	public const int SQL92_RESERVED_DELETE = 153;
    	public const int SQL92_RESERVED_DESC = 154;
    	public const int SQL92_RESERVED_DISTINCT = 155;
    	public const int SQL92_RESERVED_DROP = 156;
    	public const int SQL92_RESERVED_ELSE = 157;
    	public const int SQL92_RESERVED_END = 158;
    	public const int SQL92_RESERVED_EXCEPTION = 159;
    	public const int SQL92_RESERVED_EXISTS = 160;
    	public const int SQL92_RESERVED_FALSE = 161;
    	public const int SQL92_RESERVED_FETCH = 162;
    	public const int SQL92_RESERVED_FOR = 163;
    	public const int SQL92_RESERVED_FROM = 164;
    	public const int SQL92_RESERVED_GOTO = 165;
    	public const int SQL92_RESERVED_GRANT = 166;
    	public const int SQL92_RESERVED_GROUP = 167;
    	public const int SQL92_RESERVED_HAVING = 168;
    	public const int SQL92_RESERVED_IN = 169;
    	public const int SQL92_RESERVED_INSERT = 170;
    	public const int SQL92_RESERVED_INTERSECT = 171;
    	public const int SQL92_RESERVED_INTO = 172;
    	public const int SQL92_RESERVED_IS = 173;
    	public const int SQL92_RESERVED_LIKE = 174;
    	public const int SQL92_RESERVED_NOT = 175;
    	public const int SQL92_RESERVED_NULL = 176;
    	public const int SQL92_RESERVED_OF = 177;
    	public const int SQL92_RESERVED_ON = 178;
    	public const int SQL92_RESERVED_OPTION = 179;
    	public const int SQL92_RESERVED_OR = 180;
    	public const int SQL92_RESERVED_ORDER = 181;
    	public const int SQL92_RESERVED_OVERLAPS = 182;
    	public const int SQL92_RESERVED_PRIOR = 183;
    	public const int SQL92_RESERVED_PROCEDURE = 184;
    	public const int SQL92_RESERVED_PUBLIC = 185;
    	public const int SQL92_RESERVED_REM = 186;
    	public const int SQL92_RESERVED_REMARK = 187;
    	public const int SQL92_RESERVED_REVOKE = 188;
    	public const int SQL92_RESERVED_SELECT = 189;
    	public const int SQL92_RESERVED_SIZE = 190;
    	public const int SQL92_RESERVED_SUBTYPE = 191;
    	public const int SQL92_RESERVED_TABLE = 192;
    	public const int SQL92_RESERVED_THE = 193;
    	public const int SQL92_RESERVED_THEN = 194;
    	public const int SQL92_RESERVED_TO = 195;
    	public const int SQL92_RESERVED_TRUE = 196;
    	public const int SQL92_RESERVED_UNION = 197;
    	public const int SQL92_RESERVED_UNIQUE = 198;
    	public const int SQL92_RESERVED_UPDATE = 199;
    	public const int SQL92_RESERVED_VALUES = 200;
    	public const int SQL92_RESERVED_VIEW = 201;
    	public const int SQL92_RESERVED_WHEN = 202;
    	public const int SQL92_RESERVED_WHERE = 203;
    	public const int SQL92_RESERVED_WITH = 204;
    	public const int Simple_Latin_Lower_Case_Letter = 205;
    	public const int Simple_Latin_Upper_Case_Letter = 206;
    	public const int T = 207;
    	public const int TILDE_OPERATOR_PART = 208;
    	public const int TRIPPLE_PERIOD = 209;
    	public const int U = 210;
    	public const int UNDERSCORE = 211;
    	public const int UNDERSCORE_SIGN = 212;
    	public const int UNSIGNED_INTEGER = 213;
    	public const int UPDATEBLOB = 214;
    	public const int V = 215;
    	public const int VERTICAL_BAR = 216;
    	public const int W = 217;
    	public const int X = 218;
    	public const int Y = 219;
    	public const int Z = 220;
    	public const int ZV = 221;

      private PLSQLALLV1Lexer.DFA50 dfa50;

    	// Holds counter variables and flags that are used to control visibility of tokens.
      private List<IToken> tokenBuffer = new List<IToken>();
      private int ExceptionKeywordCounter = 0;
      private bool isFirstPreprocessor = true;
      private bool globalHideFurtherTokens = false;
      private int modelLexerCounter = 0;

    public PLSQLALLV1Lexer()
    {
    }

    public PLSQLALLV1Lexer(ICharStream input)
    		: this(input, new RecognizerSharedState())
    {
    }

    public PLSQLALLV1Lexer(ICharStream input, RecognizerSharedState state)
    		: base(input, state)
    {
    }
    
    public override string GrammarFileName
    {
    	get { return @"E:\\Projects\\Sonata\\SVN\\2026\\Sonata\\ParserV3\\Grammar\\PLSQLParser\\PLSQLALLV1.g"; }
    }

    // $ANTLR start "T__222"
    [GrammarRule("T__222")]
    private void mT__222()
    {
    	try
    	{
    	    int _type = T__222;
    		int _channel = DEFAULT_TOKEN_CHANNEL;
    		{
    		Match("#$@hash_subpartition_desc#$@"); 


    		}

        	state.type = _type;
        	state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "T__222"

    // $ANTLR start "A"
    [GrammarRule("A")]
    private void mA()
    {
    	try
    	{
    		{
    		if (input.LA(1) == PERCENT || input.LA(1) == Preprocessor_ELSIF_KEYWORD) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PERIOD || input.LA(1) == Preprocessor_END) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_NON_RESERVED_CONNECT_BY_ROOT || input.LA(1) == Preprocessor_END_KEYWORD) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_NON_RESERVED_ELSIF || input.LA(1) == Preprocessor_ERROR) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_NON_RESERVED_MODEL || input.LA(1) == Preprocessor_ERROR_KEYWORD) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_NON_RESERVED_PIVOT || input.LA(1) == Preprocessor_IF) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_NON_RESERVED_UNPIVOT || input.LA(1) == Preprocessor_IF_KEYWORD) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_NON_RESERVED_USING || input.LA(1) == Preprocessor_Inquiry_Derective) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_CLUSTERS || input.LA(1) == Preprocessor_THEN) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_COLAUTH || input.LA(1) == Preprocessor_THEN_KEYWORD) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_COMPRESS || input.LA(1) == Q) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_CRASH || input.LA(1) == QS_ANGLE) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_EXCLUSIVE || input.LA(1) == QS_BRACE) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_IDENTIFIED || input.LA(1) == QS_BRACK) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_IF || input.LA(1) == QS_OTHER) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_INDEX || input.LA(1) == QS_OTHER_CH) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_LOCK || input.LA(1) == QS_PAREN) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_MINUS || input.LA(1) == QUESTION_MARK) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_MODE || input.LA(1) == QUOTE) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_NOCOMPRESS || input.LA(1) == R) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_NOWAIT || input.LA(1) == REGULAR_ID) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_RESOURCE || input.LA(1) == REGULAR_ID_F) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_RETURNING || input.LA(1) == REMCOMMENT_F) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_SHARE || input.LA(1) == RIGHT_BRACE) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_START || input.LA(1) == RIGHT_BRACKET) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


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
    		{
    		if (input.LA(1) == PLSQL_RESERVED_TABAUTH || input.LA(1) == RIGHT_PAREN) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


    		}
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Z"

    // $ANTLR start "Simple_Latin_Upper_Case_Letter"
    [GrammarRule("Simple_Latin_Upper_Case_Letter")]
    private void mSimple_Latin_Upper_Case_Letter()
    {
    	try
    	{
    		{
    		if ( (input.LA(1) >= PERCENT && input.LA(1) <= PLSQL_RESERVED_TABAUTH) ) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


    		}
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Simple_Latin_Upper_Case_Letter"

    // $ANTLR start "Simple_Latin_Lower_Case_Letter"
    [GrammarRule("Simple_Latin_Lower_Case_Letter")]
    private void mSimple_Latin_Lower_Case_Letter()
    {
    	try
    	{
    		{
    		if ( (input.LA(1) >= Preprocessor_ELSIF_KEYWORD && input.LA(1) <= RIGHT_PAREN) ) 
    		{
    			input.Consume();
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			Recover(mse);
    			throw mse;
    		}


    		}
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Simple_Latin_Lower_Case_Letter"
}
}
