// $ANTLR 3.4 E:\\Temp\\PBTypesGrammar - 20Mar2013\\testTokens.g 2026-09-21 11:15:49

	#pragma warning disable 168, 219
	#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)]
public class testTokensParser : Parser
{
	internal static readonly string[] tokenNames = new string[]
	{
		"<invalid>", "<EOR>", "<DOWN>", "<UP>", "A", "B", "C", "D", "DIGIT", "DOUBLECOLON", "E", "F", "G", "GLOBAL", "H", "I", "ID", "IDEXTENDED", "ID_PARTS", "ID_PARTS_Extended", "J", "K", "L", "M", "N", "NEWLINE", "NUM", "NUMBER", "O", "P", "POINT", "Q", "R", "S", "Simple_Latin_Letter", "Simple_Latin_Lower_Case_Letter", "Simple_Latin_Upper_Case_Letter", "T", "U", "V", "W", "WS", "X", "Y", "Z"
	};

	public const int EOF=-1;
	public const int A=4;
	public const int B=5;
	public const int C=6;
	public const int D=7;
	public const int DIGIT=8;
	public const int DOUBLECOLON=9;
	public const int E=10;
	public const int F=11;
	public const int G=12;
	public const int GLOBAL=13;
	public const int H=14;
	public const int I=15;
	public const int ID=16;
	public const int IDEXTENDED=17;
	public const int ID_PARTS=18;
	public const int ID_PARTS_Extended=19;
	public const int J=20;
	public const int K=21;
	public const int L=22;
	public const int M=23;
	public const int N=24;
	public const int NEWLINE=25;
	public const int NUM=26;
	public const int NUMBER=27;
	public const int O=28;
	public const int P=29;
	public const int POINT=30;
	public const int Q=31;
	public const int R=32;
	public const int S=33;
	public const int Simple_Latin_Letter=34;
	public const int Simple_Latin_Lower_Case_Letter=35;
	public const int Simple_Latin_Upper_Case_Letter=36;
	public const int T=37;
	public const int U=38;
	public const int V=39;
	public const int W=40;
	public const int WS=41;
	public const int X=42;
	public const int Y=43;
	public const int Z=44;

	public testTokensParser(ITokenStream input)
		: this(input, new RecognizerSharedState())
	{
	}
	public testTokensParser(ITokenStream input, RecognizerSharedState state)
		: base(input, state)
	{
	}

	public override string[] TokenNames { get { return testTokensParser.tokenNames; } }
	public override string GrammarFileName { get { return "E:\\Temp\\PBTypesGrammar - 20Mar2013\\testTokens.g"; } }


	// $ANTLR start "startRule"
	// testTokens.g:25:1: startRule : (n+= NUMBER G= GLOBAL D= DOUBLECOLON i= ID )+ ;
	[GrammarRule("startRule")]
	public void startRule()
	{

		try 
		{
			// testTokens.g:26:2: ( (n+= NUMBER G= GLOBAL D= DOUBLECOLON i= ID )+ )
			// testTokens.g:27:2: (n+= NUMBER G= GLOBAL D= DOUBLECOLON i= ID )+
			{
			// testTokens.g:27:4: (n+= NUMBER G= GLOBAL D= DOUBLECOLON i= ID )+
			int cnt1=0;
			bool exitLoop1=false;
			do
			{
				int alt1=2;
				try {
				int LA1_0 = input.LA(1);

				if ((LA1_0==NUMBER))
				{
					alt1 = 1;
				}


				} finally { DebugExitDecision(1); }
				switch (alt1)
				{
				case 1:
					DebugEnterAlt(1);
					// testTokens.g:33:4: n+= NUMBER G= GLOBAL D= DOUBLECOLON i= ID
					{
					DebugLocation(33, 7);
					Match(input,NUMBER,Follow._NUMBER_in_startRule28); 
					DebugLocation(35, 7);
					Match(input,GLOBAL,Follow._GLOBAL_in_startRule30); 
					DebugLocation(36, 7);
					Match(input,DOUBLECOLON,Follow._DOUBLECOLON_in_startRule33); 
					DebugLocation(38, 7);
					Match(input,ID,Follow._ID_in_startRule35); 
					}
					break;

				default:
					if (cnt1 >= 1)
					{
						exitLoop1 = true;
						break;
					}

					EarlyExitException eee1 = new EarlyExitException(1, input);
					DebugRecognitionException(eee1);
					throw eee1;
				}
				if (exitLoop1)
					break;
				cnt1++;
			} while (true);

			}

		}
		catch (RecognitionException e) 
		{
			 ReportError(e);
			 Recover(input, e);
		}
		finally 
		{
		}
		return ;
	}
	// $ANTLR end "startRule"

	private static class Follow
	{
		public static readonly BitSet _NUMBER_in_startRule28 = new BitSet(new ulong[]{0x2000UL});
		public static readonly BitSet _GLOBAL_in_startRule30 = new BitSet(new ulong[]{0x200UL});
		public static readonly BitSet _DOUBLECOLON_in_startRule33 = new BitSet(new ulong[]{0x10000UL});
		public static readonly BitSet _ID_in_startRule35 = new BitSet(new ulong[]{0x8000002UL});
	}
}
} // namespace  Talmerex.VisualExpert.ParserV2.Grammars 
