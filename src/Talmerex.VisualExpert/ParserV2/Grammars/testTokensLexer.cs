using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System;
using System.Collections.Generic;

#pragma warning disable 168
#pragma warning disable 219
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)]
public class testTokensLexer : Lexer 
{
	public const int EOF = -1;
	public const int A = 4;
	public const int B = 5;
	public const int C = 6;
	public const int D = 7;
	public const int DIGIT = 8;
	public const int DOUBLECOLON = 9;
	public const int E = 10;
	public const int F = 11;
	public const int G = 12;
	public const int GLOBAL = 13;
	public const int H = 14;
	public const int I = 15;
	public const int ID = 16;
	public const int IDEXTENDED = 17;
	public const int ID_PARTS = 18;
	public const int ID_PARTS_Extended = 19;
	public const int J = 20;
	public const int K = 21;
	public const int L = 22;
	public const int M = 23;
	public const int N = 24;
	public const int NEWLINE = 25;
	public const int NUM = 26;
	public const int NUMBER = 27;
	public const int O = 28;
	public const int P = 29;
	public const int POINT = 30;
	public const int Q = 31;
	public const int R = 32;
	public const int S = 33;
	public const int Simple_Latin_Letter = 34;
	public const int Simple_Latin_Lower_Case_Letter = 35;
	public const int Simple_Latin_Upper_Case_Letter = 36;
	public const int T = 37;
	public const int U = 38;
	public const int V = 39;
	public const int W = 40;
	public const int WS = 41;
	public const int X = 42;
	public const int Y = 43;
	public const int Z = 44;

	private DFA5 dfa5;
	private DFA10 dfa10;

    private List<IToken> tokens = new List<IToken>();
    IToken PreviousToken;

	public testTokensLexer()
	{
	}

	public testTokensLexer(ICharStream input)
		: this(input, new RecognizerSharedState())
	{
	}

	public testTokensLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state)
	{
	}

	public override string GrammarFileName
	{
		get { return "E:\\Temp\\PBTypesGrammar - 20Mar2013\\testTokens.g"; }
	}

	public void processDC(IToken t)
	{
	}

	public override void Emit(IToken token)
	{
	    if (token.Type == DOUBLECOLON)
	    {
	        if (PreviousToken != null && PreviousToken.Type == NUMBER)
	        {
	            CommonToken ct = new CommonToken(input, GLOBAL, state.channel, state.tokenStartCharIndex, CharIndex);
	            ct.Text = "GLOBAL";
	            Emit(ct);
	        }
	    }
        state.token = token;
		tokens.Add(token);
	}

	public override IToken NextToken()
	{
		base.NextToken();
		if ( tokens.Count == 0 ) {
			return new CommonToken(EOF);
		}
		IToken emittedToken = tokens[0];
		PreviousToken = emittedToken;
		tokens.RemoveAt(0);
		return emittedToken;
	}

	private static bool IsDigit(int c)
	{
		return c >= '0' && c <= '9';
	}

	private static bool IsIdPartChar(int c)
	{
		return (c >= '#' && c <= '%')
			|| c == '-'
			|| (c >= '0' && c <= '9')
			|| (c >= '?' && c <= 'Z')
			|| c == '_'
			|| (c >= 'a' && c <= 'z')
			|| (c >= '\u0080' && c <= '\uFFFE');
	}

	private void MatchSetChar(bool matches)
	{
		if (matches)
		{
			input.Consume();
			state.failed = false;
			return;
		}
		if (state.backtracking > 0)
		{
			state.failed = true;
			return;
		}
		MismatchedSetException mse = new MismatchedSetException(null, input);
		Recover(mse);
		throw mse;
	}

	private void MatchCaseInsensitive(char upper)
	{
		int la = input.LA(1);
		MatchSetChar(la == upper || la == char.ToLowerInvariant(upper));
	}

	[GrammarRule("Simple_Latin_Letter")]
	private void mSimple_Latin_Letter()
	{
		int la = input.LA(1);
		MatchSetChar((la >= 'A' && la <= 'Z') || (la >= 'a' && la <= 'z') || (la >= '\u0080' && la <= '\uFFFE'));
	}

	[GrammarRule("A")]
	private void mA()
	{
		MatchCaseInsensitive('A');
	}

	[GrammarRule("B")]
	private void mB()
	{
		MatchCaseInsensitive('B');
	}

	[GrammarRule("C")]
	private void mC()
	{
		MatchCaseInsensitive('C');
	}

	[GrammarRule("D")]
	private void mD()
	{
		MatchCaseInsensitive('D');
	}

	[GrammarRule("E")]
	private void mE()
	{
		MatchCaseInsensitive('E');
	}

	[GrammarRule("F")]
	private void mF()
	{
		MatchCaseInsensitive('F');
	}

	[GrammarRule("G")]
	private void mG()
	{
		MatchCaseInsensitive('G');
	}

	[GrammarRule("H")]
	private void mH()
	{
		MatchCaseInsensitive('H');
	}

	[GrammarRule("I")]
	private void mI()
	{
		MatchCaseInsensitive('I');
	}

	[GrammarRule("J")]
	private void mJ()
	{
		MatchCaseInsensitive('J');
	}

	[GrammarRule("K")]
	private void mK()
	{
		MatchCaseInsensitive('K');
	}

	[GrammarRule("L")]
	private void mL()
	{
		MatchCaseInsensitive('L');
	}

	[GrammarRule("M")]
	private void mM()
	{
		MatchCaseInsensitive('M');
	}

	[GrammarRule("N")]
	private void mN()
	{
		MatchCaseInsensitive('N');
	}

	[GrammarRule("O")]
	private void mO()
	{
		MatchCaseInsensitive('O');
	}

	[GrammarRule("P")]
	private void mP()
	{
		MatchCaseInsensitive('P');
	}

	[GrammarRule("Q")]
	private void mQ()
	{
		MatchCaseInsensitive('Q');
	}

	[GrammarRule("R")]
	private void mR()
	{
		MatchCaseInsensitive('R');
	}

	[GrammarRule("S")]
	private void mS()
	{
		MatchCaseInsensitive('S');
	}

	[GrammarRule("T")]
	private void mT()
	{
		MatchCaseInsensitive('T');
	}

	[GrammarRule("U")]
	private void mU()
	{
		MatchCaseInsensitive('U');
	}

	[GrammarRule("V")]
	private void mV()
	{
		MatchCaseInsensitive('V');
	}

	[GrammarRule("W")]
	private void mW()
	{
		MatchCaseInsensitive('W');
	}

	[GrammarRule("X")]
	private void mX()
	{
		MatchCaseInsensitive('X');
	}

	[GrammarRule("Y")]
	private void mY()
	{
		MatchCaseInsensitive('Y');
	}

	[GrammarRule("Z")]
	private void mZ()
	{
		MatchCaseInsensitive('Z');
	}

	[GrammarRule("Simple_Latin_Upper_Case_Letter")]
	private void mSimple_Latin_Upper_Case_Letter()
	{
		int la = input.LA(1);
		MatchSetChar(la >= 'A' && la <= 'Z');
	}

	[GrammarRule("Simple_Latin_Lower_Case_Letter")]
	private void mSimple_Latin_Lower_Case_Letter()
	{
		int la = input.LA(1);
		MatchSetChar(la >= 'a' && la <= 'z');
	}

	[GrammarRule("DIGIT")]
	private void mDIGIT()
	{
		MatchSetChar(IsDigit(input.LA(1)));
	}

	[GrammarRule("ID_PARTS")]
	private void mID_PARTS()
	{
		while (true)
		{
			int la = input.LA(1);
			if (la != '#' && la != '%' && la != '@' && la != '_')
				break;
			input.Consume();
			state.failed = false;
		}

		mSimple_Latin_Letter();
		if (state.failed) return;

		while (IsIdPartChar(input.LA(1)))
		{
			input.Consume();
			state.failed = false;
		}
	}

	[GrammarRule("POINT")]
	private void mPOINT()
	{
		Match('.');
		if (state.failed) return;
	}

	[GrammarRule("ID_PARTS_Extended")]
	private void mID_PARTS_Extended()
	{
		int la = input.LA(1);
		MatchSetChar(la == '#' || la == '@' || la == '_');
		if (state.failed) return;

		while (IsIdPartChar(input.LA(1)))
		{
			input.Consume();
			state.failed = false;
		}
	}

	[GrammarRule("DOUBLECOLON")]
	private void mDOUBLECOLON()
	{
		int type = DOUBLECOLON;
		int channel = 0;
		CommonToken dc = null;
		int dcStart = CharIndex;
		Match("::");
		if (state.failed) return;
		int dcLine = Line;
		int dcCharPosition = CharPositionInLine;
		dc = new CommonToken(input, 0, 0, dcStart, CharIndex - 1);
		dc.Line = dcLine;
		dc.CharPositionInLine = dcCharPosition;
		if (state.backtracking == 0)
		{
			processDC(dc);
		}
		state.type = type;
		state.channel = channel;
	}

	[GrammarRule("GLOBAL")]
	private void mGLOBAL()
	{
		int type = GLOBAL;
		int channel = 0;
		mG();
		if (state.failed) return;
		mL();
		if (state.failed) return;
		mO();
		if (state.failed) return;
		mB();
		if (state.failed) return;
		mA();
		if (state.failed) return;
		mL();
		if (state.failed) return;
		state.type = type;
		state.channel = channel;
	}

	[GrammarRule("ID")]
	private void mID()
	{
		int type = ID;
		int channel = 0;
		mID_PARTS();
		if (state.failed) return;
		state.type = type;
		state.channel = channel;
	}

	[GrammarRule("IDEXTENDED")]
	private void mIDEXTENDED()
	{
		int type = IDEXTENDED;
		int channel = 0;
		mID_PARTS_Extended();
		if (state.failed) return;
		state.type = type;
		state.channel = channel;
	}

	[GrammarRule("NUMBER")]
	private void mNUMBER()
	{
		int type = NUMBER;
		int channel = 0;

		int alt = dfa5.Predict(input);
		switch (alt)
		{
		case 1:
			mNUM();
			if (state.failed) return;
			mPOINT();
			if (state.failed) return;
			if (IsDigit(input.LA(1)))
			{
				mNUM();
				if (state.failed) return;
			}
			break;
		case 2:
			mPOINT();
			if (state.failed) return;
			mNUM();
			if (state.failed) return;
			break;
		case 3:
			mNUM();
			if (state.failed) return;
			break;
		}

		if (input.LA(1) == 'E')
		{
			Match('E');
			if (state.failed) return;
			int sign = input.LA(1);
			if (sign == '+' || sign == '-')
			{
				input.Consume();
				state.failed = false;
			}
			mNUM();
			if (state.failed) return;
		}

		int suffix = input.LA(1);
		if (suffix == 'D' || suffix == 'F')
		{
			input.Consume();
			state.failed = false;
		}

		state.type = type;
		state.channel = channel;
	}

	[GrammarRule("NUM")]
	private void mNUM()
	{
		mDIGIT();
		if (state.failed) return;
		while (IsDigit(input.LA(1)))
		{
			input.Consume();
			state.failed = false;
		}
	}

	[GrammarRule("WS")]
	private void mWS()
	{
		int type = WS;
		int channel = 0;
		int la = input.LA(1);
		MatchSetChar(la == '\t' || la == ' ');
		if (state.failed) return;
		if (state.backtracking == 0)
		{
			channel = 99;
		}
		state.type = type;
		state.channel = channel;
	}

	[GrammarRule("NEWLINE")]
	private void mNEWLINE()
	{
		int type = NEWLINE;
		int channel = 0;
		Match("\r\n");
		if (state.failed) return;
		if (state.backtracking == 0)
		{
			channel = 99;
		}
		state.type = type;
		state.channel = channel;
	}

	public override void mTokens()
	{
		int alt = dfa10.Predict(input);
		switch (alt)
		{
		case 1:
			mDOUBLECOLON();
			if (state.failed) return;
			break;
		case 2:
			mGLOBAL();
			if (state.failed) return;
			break;
		case 3:
			mID();
			if (state.failed) return;
			break;
		case 4:
			mIDEXTENDED();
			if (state.failed) return;
			break;
		case 5:
			mNUMBER();
			if (state.failed) return;
			break;
		case 6:
			mWS();
			if (state.failed) return;
			break;
		case 7:
			mNEWLINE();
			if (state.failed) return;
			break;
		}
	}

	public void synpred1_testTokens_fragment()
	{
		mNUM();
		if (state.failed) return;
		mPOINT();
		if (state.failed) return;
		if (IsDigit(input.LA(1)))
		{
			mNUM();
			if (state.failed) return;
		}
	}

	private bool EvaluatePredicate(Action fragment)
	{
		bool success = false;
		state.backtracking++;
		int start = input.Mark();
		try
		{
			fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}
		success = !state.failed;
		input.Rewind(start);
		state.backtracking--;
		state.failed = false;
		return success;
	}

	protected override void InitDFAs()
	{
		base.InitDFAs();
		dfa5 = new DFA5(this, SpecialStateTransition5);
		dfa10 = new DFA10(this);
	}

	private int SpecialStateTransition5(DFA dfa, int s, IIntStream stream)
	{
		int initialState = s;
		switch (s)
		{
		case 0:
			{
				int la = stream.LA(1);
				int index = stream.Index;
				stream.Rewind();
				s = -1;
				if (la == '.' && EvaluatePredicate(synpred1_testTokens_fragment)) { s = 5; }
				else if (IsDigit(la)) { s = 4; }
				else { s = 3; }
				stream.Seek(index);
				if (s >= 0) return s;
				break;
			}
		case 1:
			{
				int la = stream.LA(1);
				int index = stream.Index;
				stream.Rewind();
				s = -1;
				if (IsDigit(la)) { s = 4; }
				else if (la == '.' && EvaluatePredicate(synpred1_testTokens_fragment)) { s = 5; }
				else { s = 3; }
				stream.Seek(index);
				if (s >= 0) return s;
				break;
			}
		}
		if (state.backtracking > 0)
		{
			state.failed = true;
			return -1;
		}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 5, initialState, stream);
		dfa.Error(nvae);
		throw nvae;
	}

	private class DFA5 : DFA
	{
		private const string DFA5_eotS = "";
		private const string DFA5_eofS = "\u0006\uFFFF";
		private const string DFA5_minS = "";
		private const string DFA5_maxS = "";
		private const string DFA5_acceptS = "";
		private const string DFA5_specialS = "";
		private static readonly string[] DFA5_transitionS;

		private static readonly short[] DFA5_eot;
		private static readonly short[] DFA5_eof;
		private static readonly char[] DFA5_min;
		private static readonly char[] DFA5_max;
		private static readonly short[] DFA5_accept;
		private static readonly short[] DFA5_special;
		private static readonly short[][] DFA5_transition;

		static DFA5()
		{
			DFA5_transitionS = new string[] { "", "", "", "", "", "" };
			DFA5_eot = DFA.UnpackEncodedString(DFA5_eotS);
			DFA5_eof = DFA.UnpackEncodedString(DFA5_eofS);
			DFA5_min = DFA.UnpackEncodedStringToUnsignedChars(DFA5_minS);
			DFA5_max = DFA.UnpackEncodedStringToUnsignedChars(DFA5_maxS);
			DFA5_accept = DFA.UnpackEncodedString(DFA5_acceptS);
			DFA5_special = DFA.UnpackEncodedString(DFA5_specialS);

			int numStates = DFA5_transitionS.Length;
			DFA5_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA5_transition[i] = DFA.UnpackEncodedString(DFA5_transitionS[i]);
			}
		}

		public DFA5(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 5;
			this.eot = DFA5_eot;
			this.eof = DFA5_eof;
			this.min = DFA5_min;
			this.max = DFA5_max;
			this.accept = DFA5_accept;
			this.special = DFA5_special;
			this.transition = DFA5_transition;
		}

		public override string Description
		{
			get { return "141:9: ( ( NUM POINT ( NUM )? )=> NUM POINT ( NUM )? | POINT NUM | NUM )"; }
		}

		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private class DFA10 : DFA
	{
		private const string DFA10_eotS = "";
		private const string DFA10_eofS = "\u0012\uFFFF";
		private const string DFA10_minS = "";
		private const string DFA10_maxS = "";
		private const string DFA10_acceptS = "";
		private const string DFA10_specialS = "\u0012\uFFFF}>";
		private static readonly string[] DFA10_transitionS;

		private static readonly short[] DFA10_eot;
		private static readonly short[] DFA10_eof;
		private static readonly char[] DFA10_min;
		private static readonly char[] DFA10_max;
		private static readonly short[] DFA10_accept;
		private static readonly short[] DFA10_special;
		private static readonly short[][] DFA10_transition;

		static DFA10()
		{
			DFA10_transitionS = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
			DFA10_eot = DFA.UnpackEncodedString(DFA10_eotS);
			DFA10_eof = DFA.UnpackEncodedString(DFA10_eofS);
			DFA10_min = DFA.UnpackEncodedStringToUnsignedChars(DFA10_minS);
			DFA10_max = DFA.UnpackEncodedStringToUnsignedChars(DFA10_maxS);
			DFA10_accept = DFA.UnpackEncodedString(DFA10_acceptS);
			DFA10_special = DFA.UnpackEncodedString(DFA10_specialS);

			int numStates = DFA10_transitionS.Length;
			DFA10_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA10_transition[i] = DFA.UnpackEncodedString(DFA10_transitionS[i]);
			}
		}

		public DFA10(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 10;
			this.eot = DFA10_eot;
			this.eof = DFA10_eof;
			this.min = DFA10_min;
			this.max = DFA10_max;
			this.accept = DFA10_accept;
			this.special = DFA10_special;
			this.transition = DFA10_transition;
		}

		public override string Description
		{
			get { return "1:1: Tokens : ( DOUBLECOLON | GLOBAL | ID | IDEXTENDED | NUMBER | WS | NEWLINE );"; }
		}

		public override void Error(NoViableAltException nvae)
		{
		}
	}

} // end lexer class
}
#pragma warning restore 168
#pragma warning restore 219
