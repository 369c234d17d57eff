/*
 * Declares the token type numbers, the one-letter fragment rules, and the predictor for the
 * mTokens decision. InitDFAs creates dfa28 and binds it to this lexer. Each mTokens call asks
 * dfa28.Predict for an alternative number, then runs the token rule under that case. Predict
 * builds, once, an array of the lexer's rule methods in alternative order and hands it, with the
 * lexer's input and shared state, to LexerTokenPrediction.Predict. The fragments consume one
 * character each, and they fail quietly while backtracking, so they can be used inside speculative
 * runs such as synpred2, which calls mE.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
/// <summary>
/// Pieces of the generated PowerBuilder lexer that were not shipped: its token types (the same
/// numbers as PBTypesGrammarV3ExtParser.tokenNames), the case-insensitive letter fragments the
/// keyword rules call, and the mTokens decision (DFA28), predicted by trying the token rules in
/// alternative order (tools/antlr-restore/lexer_tokens.py lists them).
/// </summary>
public partial class PBTypesGrammarV3ExtLexer
{
	/// <summary>
	/// Token type numbers start at 4 here and run without gaps up to 229 for Z, 226 values in all.
	/// A rule publishes its number through state.type when it succeeds, so changing a value here
	/// changes the type carried by every token of that kind.
	/// </summary>
	public const int A = 4;
	public const int ALIAS = 5;
	public const int AMPERSAND = 6;
	public const int AND = 7;
	public const int ANY = 8;
	public const int AUTOINSTANTIATE = 9;
	public const int B = 10;
	public const int BAD = 11;
	public const int BLOB = 12;
	public const int BOOLEAN = 13;
	public const int BYTE = 14;
	public const int C = 15;
	public const int CALL = 16;
	public const int CASE = 17;
	public const int CATCH = 18;
	public const int CHAR = 19;
	public const int CHARACTER = 20;
	public const int CHILDREF = 21;
	public const int CHOOSE = 22;
	public const int CLOSE = 23;
	public const int COLON = 24;
	public const int COMMA = 25;
	public const int COMMIT = 26;
	public const int CONCATE_OP = 27;
	public const int CONNECT = 28;
	public const int CONSTANT = 29;
	public const int CONTINUE = 30;
	public const int CR = 31;
	/// <summary>
	/// Besides naming a token type, this value is compared with input characters by WS, by the
	/// AMPERSAND loop and by the LINE_CONTINUATION loop. Renumbering it therefore changes which
	/// character those rules accept as a blank.
	/// </summary>
	public const int CREATE = 32;
	public const int CURSOR = 33;
	public const int D = 34;
	public const int DATETIME = 35;
	/// <summary>
	/// EXPORT_HEADER matches both its opening and its closing delimiter with Match(DATETYPE), so
	/// this number also works as a character code.
	/// </summary>
	public const int DATETYPE = 36;
	public const int DEC = 37;
	/// <summary>
	/// AMPERSAND matches its single leading character with Match(DECIMAL), so this value is also
	/// that character's code.
	/// </summary>
	public const int DECIMAL = 38;
	public const int DECLARE = 39;
	public const int DELETE = 40;
	public const int DESCRIBE = 41;
	public const int DESCRIPTOR = 42;
	/// <summary>
	/// synpred2 accepts the optional exponent sign only as a character code equal to this value or
	/// to DISCONNECT.
	/// </summary>
	public const int DESTROY = 43;
	public const int DIGIT = 44;
	public const int DISCONNECT = 45;
	/// <summary>
	/// SpecialStateTransition7 evaluates the synpred1 predicate only when the next character code
	/// equals this value.
	/// </summary>
	public const int DIV = 46;
	public const int DIVEQUAL = 47;
	/// <summary>
	/// DO and ELSE bound an inclusive range of ten codes, 48 through 57, which synpred1 and both
	/// states of SpecialStateTransition7 test. Both ends must keep their values for those tests to
	/// stay the same.
	/// </summary>
	public const int DO = 48;
	public const int DOT = 49;
	public const int DOUBLE = 50;
	public const int DOUBLECOLON = 51;
	public const int DQUOTE = 52;
	public const int DQUOTED_STRING = 53;
	public const int DYNAMIC = 54;
	public const int DynamicIdentifier = 55;
	public const int E = 56;
	public const int ELSE = 57;
	public const int ELSEIF = 58;
	public const int END = 59;
	public const int ENUM = 60;
	public const int EQUAL = 61;
	public const int ESC_SEQ = 62;
	public const int EVENT = 63;
	public const int EXECUTE = 64;
	/// <summary>
	/// EXIT and HashELSEIF bound MatchRange(EXIT, HashELSEIF) in EXPORT_HEADER. That range is
	/// inclusive and covers 26 codes, from 65 to 90, for the first character of the header name.
	/// </summary>
	public const int EXIT = 65;
	public const int EXPORT_HEADER = 66;
	public const int EXTERNAL = 67;
	public const int E_DOUBLE_QUOTE = 68;
	public const int E_QUOTE = 69;
	public const int E_TILDE = 70;
	public const int F = 71;
	public const int FALSE = 72;
	public const int FETCH = 73;
	public const int FINALLY = 74;
	public const int FIRST = 75;
	public const int FOR = 76;
	public const int FORWARD = 77;
	public const int FROM = 78;
	public const int FUNCTION = 79;
	public const int G = 80;
	public const int GLOBAL = 81;
	public const int GLOBALCALL = 82;
	public const int GOTO = 83;
	public const int GREATER = 84;
	public const int GREATEREQUAL = 85;
	public const int GREATERLESS = 86;
	public const int H = 87;
	public const int HALT = 88;
	public const int HashELSE = 89;
	public const int HashELSEIF = 90;
	public const int HashEND = 91;
	public const int HashIF = 92;
	public const int I = 93;
	public const int ID = 94;
	public const int ID_PARTS = 95;
	public const int IF = 96;
	public const int IMMEDIATE = 97;
	public const int IN = 98;
	/// <summary>
	/// WS, ML_COMMENT, LINE_CONTINUATION and BAD assign this value as their channel. Their tokens
	/// therefore carry channel 99 instead of the default 0.
	/// </summary>
	public const int INDIRECT = 99;
	public const int INPUT = 100;
	public const int INSERT = 101;
	public const int INT = 102;
	public const int INTEGER = 103;
	public const int INTO = 104;
	public const int IS = 105;
	public const int J = 106;
	public const int K = 107;
	public const int L = 108;
	public const int LAST = 109;
	public const int LCURLY = 110;
	public const int LESS = 111;
	public const int LESSEQUAL = 112;
	public const int LF = 113;
	public const int LIBRARY = 114;
	public const int LINE_CONTINUATION = 115;
	public const int LOCAL = 116;
	public const int LONG = 117;
	public const int LONGLONG = 118;
	public const int LONGPTR = 119;
	public const int LOOP = 120;
	public const int LPAREN = 121;
	public const int LSQUARE = 122;
	public const int M = 123;
	public const int MERGE = 124;
	public const int MINUS = 125;
	public const int MINUSEQUAL = 126;
	public const int MINUSMINUS = 127;
	public const int MINUS_F = 128;
	public const int MLSTARTER = 129;
	public const int ML_COMMENT = 130;
	public const int MUL = 131;
	public const int MULEQUAL = 132;
	public const int N = 133;
	public const int NATIVE = 134;
	public const int NEWLINE = 135;
	public const int NEWLINECHAR = 136;
	public const int NEXT = 137;
	public const int NOT = 138;
	public const int NULL = 139;
	public const int NUM = 140;
	public const int NUMBER = 141;
	public const int O = 142;
	public const int ON = 143;
	public const int OPEN = 144;
	public const int OR = 145;
	public const int OUT = 146;
	public const int OUTPUT = 147;
	public const int P = 148;
	public const int PBEXPORT = 149;
	public const int PBSELECT = 150;
	public const int PLUS = 151;
	public const int PLUSEQUAL = 152;
	public const int PLUSPLUS = 153;
	public const int PLUS_F = 154;
	public const int POINT = 155;
	public const int POST = 156;
	public const int POWER = 157;
	public const int PREPARE = 158;
	public const int PRIOR = 159;
	public const int PRIVATE = 160;
	public const int PRIVATEREAD = 161;
	public const int PRIVATEWRITE = 162;
	public const int PROCEDURE = 163;
	public const int PROTECTED = 164;
	public const int PROTECTEDREAD = 165;
	public const int PROTECTEDWRITE = 166;
	public const int PROTOTYPES = 167;
	public const int PUBLIC = 168;
	public const int Q = 169;
	public const int QUOTED_STRING = 170;
	public const int R = 171;
	public const int RCURLY = 172;
	public const int READONLY = 173;
	public const int REAL = 174;
	public const int REF = 175;
	public const int RELEASE = 176;
	public const int RETURN = 177;
	public const int ROLLBACK = 178;
	public const int RPAREN = 179;
	public const int RPCFUNC = 180;
	public const int RSQUARE = 181;
	public const int S = 182;
	public const int SELECT = 183;
	public const int SELECTBLOB = 184;
	public const int SEMI = 185;
	public const int SHARED = 186;
	public const int SLSTARTER = 187;
	public const int SL_COMMENT = 188;
	public const int SL_COMMENTS = 189;
	public const int STATIC = 190;
	public const int STEP = 191;
	public const int STRING = 192;
	public const int SUBROUTINE = 193;
	public const int SUPER = 194;
	public const int Simple_Latin_Letter = 195;
	public const int Simple_Latin_Lower_Case_Letter = 196;
	public const int Simple_Latin_Upper_Case_Letter = 197;
	public const int T = 198;
	public const int TAB = 199;
	public const int THEN = 200;
	public const int THROW = 201;
	public const int THROWS = 202;
	public const int TIME = 203;
	public const int TIMETYPE = 204;
	public const int TO = 205;
	public const int TRIGGER = 206;
	public const int TRUE = 207;
	public const int TRY = 208;
	public const int TYPE = 209;
	public const int U = 210;
	public const int UINT = 211;
	public const int ULONG = 212;
	public const int UNSIGNEDINTEGER = 213;
	public const int UNSIGNEDLONG = 214;
	public const int UNTIL = 215;
	public const int UPDATE = 216;
	public const int UPDATEBLOB = 217;
	public const int USING = 218;
	public const int V = 219;
	public const int VARIABLES = 220;
	public const int W = 221;
	public const int WHILE = 222;
	public const int WINDOW = 223;
	public const int WITH = 224;
	public const int WITHIN = 225;
	public const int WS = 226;
	public const int X = 227;
	public const int Y = 228;
	public const int Z = 229;

	/// <summary>
	/// Indexed by decision number and passed to DebugEnterDecision. The 29 slots cover decisions 0
	/// through 28, where 28 is the mTokens decision, so a decision numbered 29 or higher would
	/// throw IndexOutOfRangeException. Its elements start as false.
	/// </summary>
	private static readonly bool[] decisionCanBacktrack = new bool[29];

	/// <summary>
	/// Each lexer instance gets its own list, which starts empty.
	/// </summary>
	private List<IToken> TokenList { get; set; } = new List<IToken>();

	/// <summary>
	/// Both DFAs stay null until InitDFAs assigns them. mTokens calls dfa28.Predict first thing,
	/// which would fail with a null reference before that set-up.
	/// </summary>
	private DFA7 dfa7;
	private DFA28 dfa28;

	// $ANTLR start "A"
	[GrammarRule("A")]
	private void mA()
	{
		// Peeks at LA(1) without consuming, so a mismatch leaves the input where it was. Only a
		// match consumes exactly one character, in either case. Fragments never set state.type or
		// state.channel, so the calling rule's own values stay in force.
		if ( input.LA(1) == 'A' || input.LA(1) == 'a' )
		{
			input.Consume();
			// Cleared after a match so that a failure left by an earlier speculative attempt does
			// not trip the caller's following `if (state.failed) return`.
			state.failed = false;
		}
		else
		{
			// While backtracking is above zero, as it is inside EvaluatePredicate, a mismatch only
			// sets state.failed and returns. The caller can then drop the alternative without an
			// exception.
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			// Recover runs before the throw, so whatever it does to the input has already happened
			// when the caller handles the exception.
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "A"

	// $ANTLR start "B"
	[GrammarRule("B")]
	private void mB()
	{
		// Same contract as mA: one character, B or b, consumed on a match, with a quiet failure
		// while backtracking.
		if ( input.LA(1) == 'B' || input.LA(1) == 'b' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "B"

	// $ANTLR start "C"
	[GrammarRule("C")]
	private void mC()
	{
		if ( input.LA(1) == 'C' || input.LA(1) == 'c' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "C"

	// $ANTLR start "D"
	[GrammarRule("D")]
	private void mD()
	{
		if ( input.LA(1) == 'D' || input.LA(1) == 'd' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "D"

	// $ANTLR start "E"
	[GrammarRule("E")]
	private void mE()
	{
		// synpred2 calls this fragment for the exponent marker, so an exponent written with either
		// case of the letter passes that predicate.
		if ( input.LA(1) == 'E' || input.LA(1) == 'e' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "E"

	// $ANTLR start "F"
	[GrammarRule("F")]
	private void mF()
	{
		// Unlike most fragments here, this one accepts four characters: F, f and the two
		// full-width forms U+FF26 and U+FF46. Everything else follows mA.
		if ( input.LA(1) == 'F' || input.LA(1) == 'f' || input.LA(1) == '\uFF26' || input.LA(1) == '\uFF46' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "F"

	// $ANTLR start "G"
	[GrammarRule("G")]
	private void mG()
	{
		if ( input.LA(1) == 'G' || input.LA(1) == 'g' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "G"

	// $ANTLR start "H"
	[GrammarRule("H")]
	private void mH()
	{
		if ( input.LA(1) == 'H' || input.LA(1) == 'h' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "H"

	// $ANTLR start "I"
	[GrammarRule("I")]
	private void mI()
	{
		if ( input.LA(1) == 'I' || input.LA(1) == 'i' || input.LA(1) == '\uFF29' || input.LA(1) == '\uFF49' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "I"

	// $ANTLR start "K"
	[GrammarRule("K")]
	private void mK()
	{
		if ( input.LA(1) == 'K' || input.LA(1) == 'k' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "K"

	// $ANTLR start "L"
	[GrammarRule("L")]
	private void mL()
	{
		if ( input.LA(1) == 'L' || input.LA(1) == 'l' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "L"

	// $ANTLR start "M"
	[GrammarRule("M")]
	private void mM()
	{
		if ( input.LA(1) == 'M' || input.LA(1) == 'm' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "M"

	// $ANTLR start "N"
	[GrammarRule("N")]
	private void mN()
	{
		if ( input.LA(1) == 'N' || input.LA(1) == 'n' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "N"

	// $ANTLR start "O"
	[GrammarRule("O")]
	private void mO()
	{
		if ( input.LA(1) == 'O' || input.LA(1) == 'o' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "O"

	// $ANTLR start "P"
	[GrammarRule("P")]
	private void mP()
	{
		if ( input.LA(1) == 'P' || input.LA(1) == 'p' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "P"

	// $ANTLR start "R"
	[GrammarRule("R")]
	private void mR()
	{
		if ( input.LA(1) == 'R' || input.LA(1) == 'r' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "R"

	// $ANTLR start "S"
	[GrammarRule("S")]
	private void mS()
	{
		// Consumes one S or s. A mismatch throws outside backtracking and only sets state.failed
		// inside it.
		if ( input.LA(1) == 'S' || input.LA(1) == 's' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "S"

	// $ANTLR start "T"
	[GrammarRule("T")]
	private void mT()
	{
		if ( input.LA(1) == 'T' || input.LA(1) == 't' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "T"

	// $ANTLR start "U"
	[GrammarRule("U")]
	private void mU()
	{
		if ( input.LA(1) == 'U' || input.LA(1) == 'u' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "U"

	// $ANTLR start "V"
	[GrammarRule("V")]
	private void mV()
	{
		if ( input.LA(1) == 'V' || input.LA(1) == 'v' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "V"

	// $ANTLR start "W"
	[GrammarRule("W")]
	private void mW()
	{
		if ( input.LA(1) == 'W' || input.LA(1) == 'w' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "W"

	// $ANTLR start "X"
	[GrammarRule("X")]
	private void mX()
	{
		if ( input.LA(1) == 'X' || input.LA(1) == 'x' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "X"

	// $ANTLR start "Y"
	[GrammarRule("Y")]
	private void mY()
	{
		// The last fragment of this set. Like the others it leaves its outcome only in the
		// consumed input and in state.failed.
		if ( input.LA(1) == 'Y' || input.LA(1) == 'y' )
		{
			input.Consume();
			state.failed = false;
		}
		else
		{
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			Recover(mse);
			throw mse;
		}
	}
	// $ANTLR end "Y"

	private class DFA28 : DFA
	{
		/// <summary>
		/// The handler passed to the base class resolves the DFA's special states. The recognizer
		/// must be this lexer, because Predict casts it back.
		/// </summary>
		public DFA28(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			// Stored so that Predict can reach the lexer's rule methods, input and shared state.
			this.recognizer = recognizer;
			// Matches the DebugEnterDecision(28) call in mTokens and the number forwarded to
			// LexerTokenPrediction.Predict.
			this.decisionNumber = 28;
		}

		/// <summary>
		/// Lists the alternatives in the same order as the rules array and the numbered cases in
		/// mTokens. COMMA is case 1, and BAD is case 177, the last.
		/// </summary>
		public override string Description { get { return "1:1: Tokens : ( COMMA | SEMI | LPAREN | RPAREN | COLON | DOT | DQUOTE | PLUSEQUAL | MINUSEQUAL | MULEQUAL | DIVEQUAL | PLUSPLUS | MINUSMINUS | MINUS | PLUS | MUL | DIV | POWER | LSQUARE | RSQUARE | EQUAL | LCURLY | RCURLY | CHILDREF | DOUBLECOLON | GREATERLESS | GREATEREQUAL | LESSEQUAL | GREATER | LESS | OR | AND | NOT | TRUE | FALSE | ANY | BLOB | BOOLEAN | BYTE | CHARACTER | CHAR | DATETYPE | DATETIME | DECIMAL | DEC | DOUBLE | INTEGER | INT | LONG | LONGLONG | LONGPTR | REAL | STRING | TIMETYPE | UNSIGNEDINTEGER | UINT | UNSIGNEDLONG | ULONG | WINDOW | OUTPUT | INPUT | OUT | IN | NULL | ON | TO | FROM | REF | HALT | WITH | WITHIN | AUTOINSTANTIATE | DESCRIPTOR | VARIABLES | NATIVE | FORWARD | END | HashEND | GLOBAL | LOCAL | SHARED | PUBLIC | PRIVATE | PRIVATEREAD | PRIVATEWRITE | PROTECTED | PROTECTEDREAD | PROTECTEDWRITE | INDIRECT | CONSTANT | FUNCTION | SUBROUTINE | LIBRARY | ALIAS | FOR | RPCFUNC | THROWS | PROTOTYPES | EVENT | CREATE | DESTROY | TRY | RETURN | DYNAMIC | STATIC | CALL | SUPER | USING | STEP | NEXT | FIRST | LAST | PRIOR | INTO | DO | WHILE | UNTIL | LOOP | IF | HashIF | THEN | ELSE | HashELSE | ELSEIF | HashELSEIF | CONTINUE | POST | TRIGGER | EXIT | CHOOSE | CASE | IS | GOTO | CATCH | FINALLY | THROW | PBEXPORT | RELEASE | SELECT | SELECTBLOB | UPDATE | UPDATEBLOB | INSERT | MERGE | DELETE | PREPARE | EXECUTE | IMMEDIATE | DECLARE | CLOSE | FETCH | OPEN | COMMIT | ROLLBACK | CONNECT | DISCONNECT | TYPE | DESCRIBE | READONLY | CURSOR | PROCEDURE | EXTERNAL | DQUOTED_STRING | QUOTED_STRING | ENUM | ID | NUMBER | SL_COMMENTS | ML_COMMENT | WS | NEWLINE | AMPERSAND | LINE_CONTINUATION | EXPORT_HEADER | PBSELECT | TIME | BAD );"; } }

		// NUMBER is only tried where its mantissa decision (DFA7) can start: DFA7 fails quietly while
		// backtracking and the exponent's EvaluatePredicate then clears state.failed, which would
		// measure "e+5" as a NUMBER.
		// SL_COMMENTS is measured by its first element SL_COMMENT: its loop over further comments
		// is guarded by IsSL_COMMENT(), which the rule skips while backtracking, so a speculative
		// run of the whole rule fails on a following block comment although the real run stops
		// before it. No other token rule starts with "//", so the prediction is the same.
		private Action[] rules;

		/// <summary>
		/// mTokens matches the chosen rule from the current input position right after this
		/// returns. The prediction must therefore leave the input at the start of the token.
		/// </summary>
		public override int Predict(IIntStream input)
		{
			// Throws InvalidCastException if this DFA was built for another recognizer. InitDFAs
			// passes the lexer itself.
			PBTypesGrammarV3ExtLexer lexer = (PBTypesGrammarV3ExtLexer)recognizer;
			// Built on the first call and reused afterwards, with delegates bound to the lexer
			// seen then. The 177 entries follow Description's order, so adding or removing a token
			// rule means editing this array, Description and the mTokens cases together. For
			// example, ID is entry 166 when counted from 1, and it is case 166 in mTokens.
			rules ??= new Action[]
			{
				lexer.mCOMMA, lexer.mSEMI, lexer.mLPAREN, lexer.mRPAREN, lexer.mCOLON, lexer.mDOT,
				lexer.mDQUOTE, lexer.mPLUSEQUAL, lexer.mMINUSEQUAL, lexer.mMULEQUAL, lexer.mDIVEQUAL, lexer.mPLUSPLUS,
				lexer.mMINUSMINUS, lexer.mMINUS, lexer.mPLUS, lexer.mMUL, lexer.mDIV, lexer.mPOWER,
				lexer.mLSQUARE, lexer.mRSQUARE, lexer.mEQUAL, lexer.mLCURLY, lexer.mRCURLY, lexer.mCHILDREF,
				lexer.mDOUBLECOLON, lexer.mGREATERLESS, lexer.mGREATEREQUAL, lexer.mLESSEQUAL, lexer.mGREATER, lexer.mLESS,
				lexer.mOR, lexer.mAND, lexer.mNOT, lexer.mTRUE, lexer.mFALSE, lexer.mANY,
				lexer.mBLOB, lexer.mBOOLEAN, lexer.mBYTE, lexer.mCHARACTER, lexer.mCHAR, lexer.mDATETYPE,
				lexer.mDATETIME, lexer.mDECIMAL, lexer.mDEC, lexer.mDOUBLE, lexer.mINTEGER, lexer.mINT,
				lexer.mLONG, lexer.mLONGLONG, lexer.mLONGPTR, lexer.mREAL, lexer.mSTRING, lexer.mTIMETYPE,
				lexer.mUNSIGNEDINTEGER, lexer.mUINT, lexer.mUNSIGNEDLONG, lexer.mULONG, lexer.mWINDOW, lexer.mOUTPUT,
				lexer.mINPUT, lexer.mOUT, lexer.mIN, lexer.mNULL, lexer.mON, lexer.mTO,
				lexer.mFROM, lexer.mREF, lexer.mHALT, lexer.mWITH, lexer.mWITHIN, lexer.mAUTOINSTANTIATE,
				lexer.mDESCRIPTOR, lexer.mVARIABLES, lexer.mNATIVE, lexer.mFORWARD, lexer.mEND, lexer.mHashEND,
				lexer.mGLOBAL, lexer.mLOCAL, lexer.mSHARED, lexer.mPUBLIC, lexer.mPRIVATE, lexer.mPRIVATEREAD,
				lexer.mPRIVATEWRITE, lexer.mPROTECTED, lexer.mPROTECTEDREAD, lexer.mPROTECTEDWRITE, lexer.mINDIRECT, lexer.mCONSTANT,
				lexer.mFUNCTION, lexer.mSUBROUTINE, lexer.mLIBRARY, lexer.mALIAS, lexer.mFOR, lexer.mRPCFUNC,
				lexer.mTHROWS, lexer.mPROTOTYPES, lexer.mEVENT, lexer.mCREATE, lexer.mDESTROY, lexer.mTRY,
				lexer.mRETURN, lexer.mDYNAMIC, lexer.mSTATIC, lexer.mCALL, lexer.mSUPER, lexer.mUSING,
				lexer.mSTEP, lexer.mNEXT, lexer.mFIRST, lexer.mLAST, lexer.mPRIOR, lexer.mINTO,
				lexer.mDO, lexer.mWHILE, lexer.mUNTIL, lexer.mLOOP, lexer.mIF, lexer.mHashIF,
				lexer.mTHEN, lexer.mELSE, lexer.mHashELSE, lexer.mELSEIF, lexer.mHashELSEIF, lexer.mCONTINUE,
				lexer.mPOST, lexer.mTRIGGER, lexer.mEXIT, lexer.mCHOOSE, lexer.mCASE, lexer.mIS,
				lexer.mGOTO, lexer.mCATCH, lexer.mFINALLY, lexer.mTHROW, lexer.mPBEXPORT, lexer.mRELEASE,
				lexer.mSELECT, lexer.mSELECTBLOB, lexer.mUPDATE, lexer.mUPDATEBLOB, lexer.mINSERT, lexer.mMERGE,
				lexer.mDELETE, lexer.mPREPARE, lexer.mEXECUTE, lexer.mIMMEDIATE, lexer.mDECLARE, lexer.mCLOSE,
				lexer.mFETCH, lexer.mOPEN, lexer.mCOMMIT, lexer.mROLLBACK, lexer.mCONNECT, lexer.mDISCONNECT,
				lexer.mTYPE, lexer.mDESCRIBE, lexer.mREADONLY, lexer.mCURSOR, lexer.mPROCEDURE, lexer.mEXTERNAL,
				lexer.mDQUOTED_STRING, lexer.mQUOTED_STRING, lexer.mENUM, lexer.mID, () => { if (LexerTokenPrediction.StartsNumber(lexer.input, false)) lexer.mNUMBER(); else lexer.state.failed = true; }, lexer.mSL_COMMENT /* SL_COMMENTS */,
				lexer.mML_COMMENT, lexer.mWS, lexer.mNEWLINE, lexer.mAMPERSAND, lexer.mLINE_CONTINUATION, lexer.mEXPORT_HEADER,
				lexer.mPBSELECT, lexer.mTIME, lexer.mBAD,
			};
			// Passes the lexer's own input and shared state to the predictor together with the
			// rule list and this decision. The returned number becomes alt28 and selects the case
			// that mTokens runs.
			return LexerTokenPrediction.Predict(lexer.input, lexer.state, rules, this, decisionNumber);
		}
	}
}
}
