namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Antlr.Runtime;using IList 			= System.Collections.IList;
using ArrayList 		= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.CodeDom.Compiler;
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)]
public partial class DataWindowLexer : BaseLexer 
{
	public const int EOF=-1;
	public const int A=4;
	public const int ACTION=5;
	public const int ARGUMENTS=6;
	public const int B=7;
	public const int BAD=8;
	public const int BITMAP=9;
	public const int BUTTON=10;
	public const int BY=11;
	public const int C=12;
	public const int COLON=13;
	public const int COLUMN=14;
	public const int COLUMNS=15;
	public const int COMMA=16;
	public const int COMMENT=17;
	public const int COMPUTE=18;
	public const int CROSSTAB=19;
	public const int D=20;
	public const int DASH=21;
	public const int DATA=22;
	public const int DATAOBJECT=23;
	public const int DATAWINDOW=24;
	public const int DELETE=25;
	public const int DETAIL=26;
	public const int DIGIT=27;
	public const int DOT=28;
	public const int DOT3D=29;
	public const int DQUOTED_STRING=30;
	public const int E=31;
	public const int ELLIPSE=32;
	public const int EXPORT=33;
	public const int EXPORT_HEADER=34;
	public const int E_DOUBLE_QUOTE=35;
	public const int E_SINGLE_QUOTE=36;
	public const int E_TILDE=37;
	public const int Equals_Operator=38;
	public const int F=39;
	public const int FOOTER=40;
	public const int G=41;
	public const int GRAPH=42;
	public const int GROUP=43;
	public const int GROUPBOX=44;
	public const int H=45;
	public const int HEADER=46;
	public const int I=47;
	public const int ID=48;
	public const int ID_PARTS=49;
	public const int INSERT=50;
	public const int IdField=51;
	public const int J=52;
	public const int K=53;
	public const int L=54;
	public const int LEVEL=55;
	public const int LINE=56;
	public const int Left_Bracket=57;
	public const int Left_Paren=58;
	public const int M=59;
	public const int METHOD=60;
	public const int N=61;
	public const int NAME=62;
	public const int NEST_ARGUMENTS=63;
	public const int NUM=64;
	public const int NUMBER=65;
	public const int O=66;
	public const int OLE=67;
	public const int OVAL=68;
	public const int P=69;
	public const int POINT=70;
	public const int Q=71;
	public const int QUOTED_STRING=72;
	public const int R=73;
	public const int RECTANGLE=74;
	public const int RELEASE=75;
	public const int REPORT=76;
	public const int ROUNDRECTANGLE=77;
	public const int ROWS=78;
	public const int Right_Bracket=79;
	public const int Right_Paren=80;
	public const int S=81;
	public const int SEMI=82;
	public const int SOURCENAMES=83;
	public const int SUMMARY=84;
	public const int Space=85;
	public const int T=86;
	public const int TABLE=87;
	public const int TABLEBLOB=88;
	public const int TEMPLATE=89;
	public const int TEXT=90;
	public const int THREE=91;
	public const int TREEFIELD=92;
	public const int TYPE=93;
	public const int ThreeD=94;
	public const int U=95;
	public const int UNDERSCORE=96;
	public const int UPDATE=97;
	public const int V=98;
	public const int VALUES=99;
	public const int W=100;
	public const int White_Space=101;
	public const int X=102;
	public const int Y=103;
	public const int Z=104;

    public DataWindowLexer() 
    {
    }
    
    public DataWindowLexer(ICharStream input )
		: this(input, new RecognizerSharedState()) 
    {
    }
    public DataWindowLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) 
    {
    }
    public DataWindowLexer(ICharStream input, IVEProvider engine)
		: base(input, new RecognizerSharedState(), engine) 
    {
    }
    public override string GrammarFileName { get { return "F:\\Projects\\2012\\Sonata Sync\\ParserV3\\Grammar\\PowerBuilderParser\\DataWindow\\DataWindow.g"; } }

    public override string GetMessage(string msg)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("DataWindow Lexer: ");
        if (Source != null)
        {
            sb.Append(Source.ToString());
            sb.Append(":::");
        }
        sb.AppendLine(msg);
        sb.AppendLine();
        sb.AppendLine();
        return sb.ToString();
    }

    // $ANTLR start "THREE"
    [GrammarRule("THREE")]
    private void mTHREE()
    {
    	try
    	{
    		{
    		Match(IdField); if (state.failed) return ;

    		}


    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "THREE"

    // $ANTLR start "A"
    [GrammarRule("A")]
    private void mA()
    {
    	try
    	{
    		{
    		if ( input.LA(1) == NUMBER || input.LA(1) == UPDATE )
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
    		if ( input.LA(1) == O || input.LA(1) == V )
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
    		if ( input.LA(1) == OLE || input.LA(1) == VALUES )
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
    		if ( input.LA(1) == OVAL || input.LA(1) == W )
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
    		if ( input.LA(1) == P || input.LA(1) == White_Space )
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
    		if ( input.LA(1) == POINT || input.LA(1) == X )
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
    		if ( input.LA(1) == Q || input.LA(1) == Y )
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
    		if ( input.LA(1) == QUOTED_STRING || input.LA(1) == Z )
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
    		if ( input.LA(1) == R || input.LA(1) == 'i' )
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
    		if ( input.LA(1) == RECTANGLE || input.LA(1) == 'j' )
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
    		if ( input.LA(1) == RELEASE || input.LA(1) == 'k' )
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
    		if ( input.LA(1) == REPORT || input.LA(1) == 'l' )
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
    		if ( input.LA(1) == ROUNDRECTANGLE || input.LA(1) == 'm' )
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
    		if ( input.LA(1) == ROWS || input.LA(1) == 'n' )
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
    		if ( input.LA(1) == Right_Bracket || input.LA(1) == 'o' )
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
    		if ( input.LA(1) == Right_Paren || input.LA(1) == 'p' )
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
    		if ( input.LA(1) == S || input.LA(1) == 'q' )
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
    		if ( input.LA(1) == SEMI || input.LA(1) == 'r' )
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
    		if ( input.LA(1) == SOURCENAMES || input.LA(1) == 's' )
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
    		if ( input.LA(1) == SUMMARY || input.LA(1) == 't' )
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
    		if ( input.LA(1) == Space || input.LA(1) == 'u' )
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
    		if ( input.LA(1) == T || input.LA(1) == 'v' )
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
    		if ( input.LA(1) == TABLE || input.LA(1) == 'w' )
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
    		if ( input.LA(1) == TABLEBLOB || input.LA(1) == 'x' )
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
    		if ( input.LA(1) == TEMPLATE || input.LA(1) == 'y' )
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
    		if ( input.LA(1) == TEXT || input.LA(1) == 'z' )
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

    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Z"

    // $ANTLR start "DOT3D"
    [GrammarRule("DOT3D")]
    private void mDOT3D()
    {
    	try
    	{
    		int _type = DOT3D;
    		int _channel = DefaultTokenChannel;
    		{
    		mPOINT(); if (state.failed) return ;
    		mTHREE(); if (state.failed) return ;
    		mD(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DOT3D"

    // $ANTLR start "ThreeD"
    [GrammarRule("ThreeD")]
    private void mThreeD()
    {
    	try
    	{
    		int _type = ThreeD;
    		int _channel = DefaultTokenChannel;
    		{
    		mTHREE(); if (state.failed) return ;
    		mD(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "ThreeD"

    // $ANTLR start "RELEASE"
    [GrammarRule("RELEASE")]
    private void mRELEASE()
    {
    	try
    	{
    		int _type = RELEASE;
    		int _channel = DefaultTokenChannel;
    		{
    		mR(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mS(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "RELEASE"

    // $ANTLR start "DATAWINDOW"
    [GrammarRule("DATAWINDOW")]
    private void mDATAWINDOW()
    {
    	try
    	{
    		int _type = DATAWINDOW;
    		int _channel = DefaultTokenChannel;
    		{
    		mD(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mW(); if (state.failed) return ;
    		mI(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mD(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mW(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DATAWINDOW"

    // $ANTLR start "HEADER"
    [GrammarRule("HEADER")]
    private void mHEADER()
    {
    	try
    	{
    		int _type = HEADER;
    		int _channel = DefaultTokenChannel;
    		{
    		mH(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mD(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mR(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "HEADER"

    // $ANTLR start "SUMMARY"
    [GrammarRule("SUMMARY")]
    private void mSUMMARY()
    {
    	try
    	{
    		int _type = SUMMARY;
    		int _channel = DefaultTokenChannel;
    		{
    		mS(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mY(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "SUMMARY"

    // $ANTLR start "FOOTER"
    [GrammarRule("FOOTER")]
    private void mFOOTER()
    {
    	try
    	{
    		int _type = FOOTER;
    		int _channel = DefaultTokenChannel;
    		{
    		mF(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mR(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "FOOTER"

    // $ANTLR start "DETAIL"
    [GrammarRule("DETAIL")]
    private void mDETAIL()
    {
    	try
    	{
    		int _type = DETAIL;
    		int _channel = DefaultTokenChannel;
    		{
    		mD(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mI(); if (state.failed) return ;
    		mL(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DETAIL"

    // $ANTLR start "TEXT"
    [GrammarRule("TEXT")]
    private void mTEXT()
    {
    	try
    	{
    		int _type = TEXT;
    		int _channel = DefaultTokenChannel;
    		{
    		mT(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mX(); if (state.failed) return ;
    		mT(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "TEXT"

    // $ANTLR start "RECTANGLE"
    [GrammarRule("RECTANGLE")]
    private void mRECTANGLE()
    {
    	try
    	{
    		int _type = RECTANGLE;
    		int _channel = DefaultTokenChannel;
    		{
    		mR(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mC(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mG(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "RECTANGLE"

    // $ANTLR start "ROUNDRECTANGLE"
    [GrammarRule("ROUNDRECTANGLE")]
    private void mROUNDRECTANGLE()
    {
    	try
    	{
    		int _type = ROUNDRECTANGLE;
    		int _channel = DefaultTokenChannel;
    		{
    		mR(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mD(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mC(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mG(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "ROUNDRECTANGLE"

    // $ANTLR start "LINE"
    [GrammarRule("LINE")]
    private void mLINE()
    {
    	try
    	{
    		int _type = LINE;
    		int _channel = DefaultTokenChannel;
    		{
    		mL(); if (state.failed) return ;
    		mI(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "LINE"

    // $ANTLR start "OVAL"
    [GrammarRule("OVAL")]
    private void mOVAL()
    {
    	try
    	{
    		int _type = OVAL;
    		int _channel = DefaultTokenChannel;
    		{
    		mO(); if (state.failed) return ;
    		mV(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mL(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "OVAL"

    // $ANTLR start "ELLIPSE"
    [GrammarRule("ELLIPSE")]
    private void mELLIPSE()
    {
    	try
    	{
    		int _type = ELLIPSE;
    		int _channel = DefaultTokenChannel;
    		{
    		mE(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mI(); if (state.failed) return ;
    		mP(); if (state.failed) return ;
    		mS(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "ELLIPSE"

    // $ANTLR start "GRAPH"
    [GrammarRule("GRAPH")]
    private void mGRAPH()
    {
    	try
    	{
    		int _type = GRAPH;
    		int _channel = DefaultTokenChannel;
    		{
    		mG(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mP(); if (state.failed) return ;
    		mH(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "GRAPH"

    // $ANTLR start "GROUPBOX"
    [GrammarRule("GROUPBOX")]
    private void mGROUPBOX()
    {
    	try
    	{
    		int _type = GROUPBOX;
    		int _channel = DefaultTokenChannel;
    		{
    		mG(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mP(); if (state.failed) return ;
    		mB(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mX(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "GROUPBOX"

    // $ANTLR start "OLE"
    [GrammarRule("OLE")]
    private void mOLE()
    {
    	try
    	{
    		int _type = OLE;
    		int _channel = DefaultTokenChannel;
    		{
    		mO(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "OLE"

    // $ANTLR start "TABLE"
    [GrammarRule("TABLE")]
    private void mTABLE()
    {
    	try
    	{
    		int _type = TABLE;
    		int _channel = DefaultTokenChannel;
    		{
    		mT(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mB(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "TABLE"

    // $ANTLR start "DATA"
    [GrammarRule("DATA")]
    private void mDATA()
    {
    	try
    	{
    		int _type = DATA;
    		int _channel = DefaultTokenChannel;
    		{
    		mD(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mA(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DATA"

    // $ANTLR start "GROUP"
    [GrammarRule("GROUP")]
    private void mGROUP()
    {
    	try
    	{
    		int _type = GROUP;
    		int _channel = DefaultTokenChannel;
    		{
    		mG(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mP(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "GROUP"

    // $ANTLR start "BITMAP"
    [GrammarRule("BITMAP")]
    private void mBITMAP()
    {
    	try
    	{
    		int _type = BITMAP;
    		int _channel = DefaultTokenChannel;
    		{
    		mB(); if (state.failed) return ;
    		mI(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mP(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "BITMAP"

    // $ANTLR start "COLUMN"
    [GrammarRule("COLUMN")]
    private void mCOLUMN()
    {
    	try
    	{
    		int _type = COLUMN;
    		int _channel = DefaultTokenChannel;
    		{
    		mC(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mN(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "COLUMN"

    // $ANTLR start "BUTTON"
    [GrammarRule("BUTTON")]
    private void mBUTTON()
    {
    	try
    	{
    		int _type = BUTTON;
    		int _channel = DefaultTokenChannel;
    		{
    		mB(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mN(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "BUTTON"

    // $ANTLR start "COMPUTE"
    [GrammarRule("COMPUTE")]
    private void mCOMPUTE()
    {
    	try
    	{
    		int _type = COMPUTE;
    		int _channel = DefaultTokenChannel;
    		{
    		mC(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mP(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "COMPUTE"

    // $ANTLR start "CROSSTAB"
    [GrammarRule("CROSSTAB")]
    private void mCROSSTAB()
    {
    	try
    	{
    		int _type = CROSSTAB;
    		int _channel = DefaultTokenChannel;
    		{
    		mC(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mS(); if (state.failed) return ;
    		mS(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mB(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "CROSSTAB"

    // $ANTLR start "REPORT"
    [GrammarRule("REPORT")]
    private void mREPORT()
    {
    	try
    	{
    		int _type = REPORT;
    		int _channel = DefaultTokenChannel;
    		{
    		mR(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mP(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mT(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "REPORT"

    // $ANTLR start "TABLEBLOB"
    [GrammarRule("TABLEBLOB")]
    private void mTABLEBLOB()
    {
    	try
    	{
    		int _type = TABLEBLOB;
    		int _channel = DefaultTokenChannel;
    		{
    		mT(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mB(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mB(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mB(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "TABLEBLOB"

    // $ANTLR start "EXPORT"
    [GrammarRule("EXPORT")]
    private void mEXPORT()
    {
    	try
    	{
    		int _type = EXPORT;
    		int _channel = DefaultTokenChannel;
    		{
    		mE(); if (state.failed) return ;
    		mX(); if (state.failed) return ;
    		mP(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mT(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "EXPORT"

    // $ANTLR start "TREEFIELD"
    [GrammarRule("TREEFIELD")]
    private void mTREEFIELD()
    {
    	try
    	{
    		int _type = TREEFIELD;
    		int _channel = DefaultTokenChannel;
    		{
    		mT(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "TREEFIELD"

    // $ANTLR start "TYPE"
    [GrammarRule("TYPE")]
    private void mTYPE()
    {
    	try
    	{
    		int _type = TYPE;
    		int _channel = DefaultTokenChannel;
    		{
    		mT(); if (state.failed) return ;
    		mY(); if (state.failed) return ;
    		mP(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "TYPE"

    // $ANTLR start "NAME"
    [GrammarRule("NAME")]
    private void mNAME()
    {
    	try
    	{
    		int _type = NAME;
    		int _channel = DefaultTokenChannel;
    		{
    		mN(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "NAME"

    // $ANTLR start "ARGUMENTS"
    [GrammarRule("ARGUMENTS")]
    private void mARGUMENTS()
    {
    	try
    	{
    		int _type = ARGUMENTS;
    		int _channel = DefaultTokenChannel;
    		{
    		mA(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mG(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mS(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "ARGUMENTS"

    // $ANTLR start "INSERT"
    [GrammarRule("INSERT")]
    private void mINSERT()
    {
    	try
    	{
    		int _type = INSERT;
    		int _channel = DefaultTokenChannel;
    		{
    		mI(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mS(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mT(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "INSERT"

    // $ANTLR start "UPDATE"
    [GrammarRule("UPDATE")]
    private void mUPDATE()
    {
    	try
    	{
    		int _type = UPDATE;
    		int _channel = DefaultTokenChannel;
    		{
    		mU(); if (state.failed) return ;
    		mP(); if (state.failed) return ;
    		mD(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "UPDATE"

    // $ANTLR start "DELETE"
    [GrammarRule("DELETE")]
    private void mDELETE()
    {
    	try
    	{
    		int _type = DELETE;
    		int _channel = DefaultTokenChannel;
    		{
    		mD(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DELETE"

    // $ANTLR start "METHOD"
    [GrammarRule("METHOD")]
    private void mMETHOD()
    {
    	try
    	{
    		int _type = METHOD;
    		int _channel = DefaultTokenChannel;
    		{
    		mM(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mH(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mD(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "METHOD"

    // $ANTLR start "BY"
    [GrammarRule("BY")]
    private void mBY()
    {
    	try
    	{
    		int _type = BY;
    		int _channel = DefaultTokenChannel;
    		{
    		mB(); if (state.failed) return ;
    		mY(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "BY"

    // $ANTLR start "IdField"
    [GrammarRule("IdField")]
    private void mIdField()
    {
    	try
    	{
    		int _type = IdField;
    		int _channel = DefaultTokenChannel;
    		{
    		mI(); if (state.failed) return ;
    		mD(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "IdField"

    // $ANTLR start "ACTION"
    [GrammarRule("ACTION")]
    private void mACTION()
    {
    	try
    	{
    		int _type = ACTION;
    		int _channel = DefaultTokenChannel;
    		{
    		mA(); if (state.failed) return ;
    		mC(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mI(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mN(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "ACTION"

    // $ANTLR start "COLUMNS"
    [GrammarRule("COLUMNS")]
    private void mCOLUMNS()
    {
    	try
    	{
    		int _type = COLUMNS;
    		int _channel = DefaultTokenChannel;
    		{
    		mC(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mS(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "COLUMNS"

    // $ANTLR start "ROWS"
    [GrammarRule("ROWS")]
    private void mROWS()
    {
    	try
    	{
    		int _type = ROWS;
    		int _channel = DefaultTokenChannel;
    		{
    		mR(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mW(); if (state.failed) return ;
    		mS(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "ROWS"

    // $ANTLR start "VALUES"
    [GrammarRule("VALUES")]
    private void mVALUES()
    {
    	try
    	{
    		int _type = VALUES;
    		int _channel = DefaultTokenChannel;
    		{
    		mV(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mS(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "VALUES"

    // $ANTLR start "SOURCENAMES"
    [GrammarRule("SOURCENAMES")]
    private void mSOURCENAMES()
    {
    	try
    	{
    		int _type = SOURCENAMES;
    		int _channel = DefaultTokenChannel;
    		{
    		mS(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mC(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mS(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "SOURCENAMES"

    // $ANTLR start "DATAOBJECT"
    [GrammarRule("DATAOBJECT")]
    private void mDATAOBJECT()
    {
    	try
    	{
    		int _type = DATAOBJECT;
    		int _channel = DefaultTokenChannel;
    		{
    		mD(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mO(); if (state.failed) return ;
    		mB(); if (state.failed) return ;
    		mJ(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mC(); if (state.failed) return ;
    		mT(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DATAOBJECT"

    // $ANTLR start "NEST_ARGUMENTS"
    [GrammarRule("NEST_ARGUMENTS")]
    private void mNEST_ARGUMENTS()
    {
    	try
    	{
    		int _type = NEST_ARGUMENTS;
    		int _channel = DefaultTokenChannel;
    		{
    		mN(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mS(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mUNDERSCORE(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mR(); if (state.failed) return ;
    		mG(); if (state.failed) return ;
    		mU(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mN(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mS(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "NEST_ARGUMENTS"

    // $ANTLR start "TEMPLATE"
    [GrammarRule("TEMPLATE")]
    private void mTEMPLATE()
    {
    	try
    	{
    		int _type = TEMPLATE;
    		int _channel = DefaultTokenChannel;
    		{
    		mT(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mM(); if (state.failed) return ;
    		mP(); if (state.failed) return ;
    		mL(); if (state.failed) return ;
    		mA(); if (state.failed) return ;
    		mT(); if (state.failed) return ;
    		mE(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "TEMPLATE"

    // $ANTLR start "LEVEL"
    [GrammarRule("LEVEL")]
    private void mLEVEL()
    {
    	try
    	{
    		int _type = LEVEL;
    		int _channel = DefaultTokenChannel;
    		{
    		mL(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mV(); if (state.failed) return ;
    		mE(); if (state.failed) return ;
    		mL(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "LEVEL"

    // $ANTLR start "ID_PARTS"
    [GrammarRule("ID_PARTS")]
    private void mID_PARTS()
    {
    	try
    	{
    		{
    		if ( (input.LA(1) >= NUMBER && input.LA(1) <= TEXT) || (input.LA(1) >= UPDATE && input.LA(1) <= 122) || (input.LA(1) >= 128 && input.LA(1) <= 65534) )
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
    		try 
    		{
    		    while (true)
    		    {
    		        int alt1 = 2;
    		        try 
    		        {
    		        int LA1_0 = input.LA(1);

    		        if ( ((LA1_0 >= E_DOUBLE_QUOTE && LA1_0 <= E_TILDE)||LA1_0 == H||(LA1_0 >= ID && LA1_0 <= Left_Bracket)||(LA1_0 >= NUMBER && LA1_0 <= TEXT)||LA1_0 == U||(LA1_0 >= UPDATE && LA1_0 <= 122)||(LA1_0 >= 128 && LA1_0 <= 65534)) )
    		        {
    		            alt1 = 1;
    		        }


    		        }
    			finally 
    			{
    			}
    		        switch (alt1) 
    				{
    					case 1 :
    					    {
    					    input.Consume();state.failed = false;


    					    }
    					    break;

    				default:
    				    goto loop1;
    		        }
    		    }

    		    loop1:
    				;

    		}
    		finally 
    		{
    		}


    		}

    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "ID_PARTS"

    // $ANTLR start "ID"
    [GrammarRule("ID")]
    private void mID()
    {
    	try
    	{
    		int _type = ID;
    		int _channel = DefaultTokenChannel;
    		{
    		mID_PARTS(); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "ID"

    // $ANTLR start "EXPORT_HEADER"
    [GrammarRule("EXPORT_HEADER")]
    private void mEXPORT_HEADER()
    {
    	try
    	{
    		int _type = EXPORT_HEADER;
    		int _channel = DefaultTokenChannel;
    		{
			int alt4 = 2;
			int LA4_0 = input.LA(1);

			if ( (LA4_0 == E_SINGLE_QUOTE) )
			{
			    alt4 = 1;
			}
			else if ( (LA4_0 == QUOTED_STRING) )
			{
			    alt4 = 2;
			}
			else 
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    NoViableAltException nvae_d4s0 =
			        new NoViableAltException("", 2, 0, input);

			    throw nvae_d4s0;
			}
			switch (alt4) 
			{
			    case 1 :
			        {
			        Match(E_SINGLE_QUOTE); if (state.failed) return ;

			        }
			        break;
			    case 2 :
			        {
			        Match(QUOTED_STRING); if (state.failed) return ;
			        Match(NUMBER); if (state.failed) return ;
			        Match(E_SINGLE_QUOTE); if (state.failed) return ;

			        }
			        break;

			}

			MatchRange(NUMBER,TEXT); if (state.failed) return ;
			try 
			{
			    while (true)
			    {
			        int alt3 = 2;
			        try 
			        {
			        int LA3_0 = input.LA(1);

			        if ( (LA3_0 == '#'||LA3_0 == '%'||LA3_0 == '-'||(LA3_0 >= '0' && LA3_0 <= '9')||(LA3_0 >= 'A' && LA3_0 <= 'Z')||LA3_0 == '_'||(LA3_0 >= 'a' && LA3_0 <= 'z')) )
			        {
			            alt3 = 1;
			        }


			        }
				finally 
				{
				}
			        switch (alt3) 
					{
						case 1 :
						    {
						    input.Consume();state.failed = false;


						    }
						    break;

						default:
						    goto loop3;
			        }
			    }
			    loop3:
					;

			}
			finally 
			{
			}
			Match(E_SINGLE_QUOTE); if (state.failed) return ;
			try 
			{
			    while (true)
			    {
			        int alt6 = 2;
			        try 
			        {
			        int LA6_0 = input.LA(1);

			        if ( ((LA6_0 >= 0 && LA6_0 <= 9)||(LA6_0 >= BY && LA6_0 <= C)||(LA6_0 >= COLUMN && LA6_0 <= 65535)) )
			        {
			            alt6 = 1;
			        }


			        }
				finally 
				{
				}
			        switch (alt6) 
					{
						case 1 :
						    {
						    input.Consume();state.failed = false;


						    }
						    break;

						default:
						    goto loop6;
			        }
			    }
			    loop6:
					;

			}
			finally 
			{
			}


			}

			state.type = _type;
			state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "EXPORT_HEADER"

    // $ANTLR start "UNDERSCORE"
    [GrammarRule("UNDERSCORE")]
    private void mUNDERSCORE()
    {
    	try
    	{
    		int _type = UNDERSCORE;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('_'); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "UNDERSCORE"

    // $ANTLR start "COMMA"
    [GrammarRule("COMMA")]
    private void mCOMMA()
    {
    	try
    	{
    		int _type = COMMA;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(','); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "COMMA"

    // $ANTLR start "Equals_Operator"
    [GrammarRule("Equals_Operator")]
    private void mEquals_Operator()
    {
    	try
    	{
    		int _type = Equals_Operator;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('='); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Equals_Operator"

    // $ANTLR start "Left_Bracket"
    [GrammarRule("Left_Bracket")]
    private void mLeft_Bracket()
    {
    	try
    	{
    		int _type = Left_Bracket;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('['); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Left_Bracket"

    // $ANTLR start "Right_Bracket"
    [GrammarRule("Right_Bracket")]
    private void mRight_Bracket()
    {
    	try
    	{
    		int _type = Right_Bracket;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(']'); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Right_Bracket"

    // $ANTLR start "Left_Paren"
    [GrammarRule("Left_Paren")]
    private void mLeft_Paren()
    {
    	try
    	{
    		int _type = Left_Paren;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('('); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Left_Paren"

    // $ANTLR start "Right_Paren"
    [GrammarRule("Right_Paren")]
    private void mRight_Paren()
    {
    	try
    	{
    		int _type = Right_Paren;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(')'); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Right_Paren"

    // $ANTLR start "SEMI"
    [GrammarRule("SEMI")]
    private void mSEMI()
    {
    	try
    	{
    		int _type = SEMI;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(';'); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "SEMI"

    // $ANTLR start "COLON"
    [GrammarRule("COLON")]
    private void mCOLON()
    {
    	try
    	{
    		int _type = COLON;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(':'); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "COLON"

    // $ANTLR start "DASH"
    [GrammarRule("DASH")]
    private void mDASH()
    {
    	try
    	{
    		int _type = DASH;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('-'); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DASH"

    // $ANTLR start "DQUOTED_STRING"
    [GrammarRule("DQUOTED_STRING")]
    private void mDQUOTED_STRING()
    {
    	try
    	{
    		int _type = DQUOTED_STRING;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('\"'); if (state.failed) return ;
    		try 
    		{
    		    while (true)
    		    {
    		        int alt8 = 4;
    		        try 
    		        {
    		        try 
    				{
    				    int LA8_0 = input.LA(1);

    				    if ( (LA8_0 == '~') )
    				    {
    				        int LA8_1 = input.LA(2);

    				        if ( (LA8_1 == EXPORT_HEADER) )
    				        {
    				            int LA8_4 = input.LA(3);

    				            if ( ((LA8_4 >= 0 && LA8_4 <= 65535)) )
    				            {
    				                alt8 = 3;
    				            }
    				            else
    				            {
    				                alt8 = 1;}

    				        }
    				        else if ( ((LA8_1 >= 0 && LA8_1 <= EXPORT)) )
    				        {
    				            alt8 = 1;
    				        }
    				        else if ( ((LA8_1 >= E_DOUBLE_QUOTE && LA8_1 <= 65535)) )
    				        {
    				            alt8 = 1;
    				        }

    				    }
    				    else if ( ((LA8_0 >= 0 && LA8_0 <= EXPORT)||(LA8_0 >= E_DOUBLE_QUOTE && LA8_0 <= '}')||(LA8_0 >= 127 && LA8_0 <= 65535)) )
    				    {
    				        alt8 = 2;
    				    }

    				}
    				finally 
    				{
    				}
    		        }
    			finally 
    			{
    			}
    		        switch (alt8) 
    				{
    					case 1 :
    					    {
    					    mE_TILDE(); if (state.failed) return ;

    					    }
    					    break;
    					case 2 :
    					    {
    					    input.Consume();state.failed = false;


    					    }
    					    break;
    					case 3 :
    					    {
    					    mE_DOUBLE_QUOTE(); if (state.failed) return ;

    					    }
    					    break;

    				default:
    				    goto loop8;
    		        }
    		    }

    		    loop8:
    				;

    		}
    		finally 
    		{
    		}
    		Match('\"'); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DQUOTED_STRING"

    // $ANTLR start "QUOTED_STRING"
    [GrammarRule("QUOTED_STRING")]
    private void mQUOTED_STRING()
    {
    	try
    	{
    		int _type = QUOTED_STRING;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('\''); if (state.failed) return ;
    		try 
    		{
    		    while (true)
    		    {
    		        int alt9 = 4;
    		        try 
    		        {
    		        try 
    				{
    				    int LA9_0 = input.LA(1);

    				    if ( (LA9_0 == '~') )
    				    {
    				        int LA9_1 = input.LA(2);

    				        if ( (LA9_1 == '\'') )
    				        {
    				            int LA9_4 = input.LA(3);

    				            if ( ((LA9_4 >= 0 && LA9_4 <= 65535)) )
    				            {
    				                alt9 = 3;
    				            }
    				            else
    				            {
    				                alt9 = 1;}

    				        }
    				        else if ( ((LA9_1 >= 0 && LA9_1 <= Equals_Operator)) )
    				        {
    				            alt9 = 1;
    				        }
    				        else if ( ((LA9_1 >= FOOTER && LA9_1 <= 65535)) )
    				        {
    				            alt9 = 1;
    				        }

    				    }
    				    else if ( ((LA9_0 >= 0 && LA9_0 <= Equals_Operator)||(LA9_0 >= FOOTER && LA9_0 <= '}')||(LA9_0 >= 127 && LA9_0 <= 65535)) )
    				    {
    				        alt9 = 2;
    				    }

    				}
    				finally 
    				{
    				}
    		        }
    			finally 
    			{
    			}
    		        switch (alt9) 
    				{
    					case 1 :
    					    {
    					    mE_TILDE(); if (state.failed) return ;

    					    }
    					    break;
    					case 2 :
    					    {
    					    input.Consume();state.failed = false;


    					    }
    					    break;
    					case 3 :
    					    {
    					    mE_SINGLE_QUOTE(); if (state.failed) return ;

    					    }
    					    break;

    				default:
    				    goto loop9;
    		        }
    		    }

    		    loop9:
    				;

    		}
    		finally 
    		{
    		}
    		Match('\''); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "QUOTED_STRING"

    // $ANTLR start "NUMBER"
    [GrammarRule("NUMBER")]
    private void mNUMBER()
    {
    	try
    	{
    		int _type = NUMBER;
    		int _channel = DefaultTokenChannel;
    		{
    		int alt10 = 2;
    		try 
    		{
    		    int LA10_0 = input.LA(1);

    		    if ( (LA10_0 == GROUP || LA10_0 == H) && (EvaluatePredicate(synpred1_DataWindow_fragment)) )
    		    {
    		        alt10 = 1;
    		    }
    		}
    		finally 
    		{
    		}
    		switch (alt10) 
    		{
    		    case 1 :
    		        {
    		        input.Consume();state.failed = false;


    		        }
    		        break;

    		}

    		int alt13 = 3;
    		try 
    		{
    		    alt13 = dfa9.Predict(input);
    		}
    		catch (NoViableAltException nvae_d13s0) 
    		{
    		    throw nvae_d13s0;
    		}
    		switch (alt13) 
    		{
    		    case 1 :
    		        {
    		        mNUM(); if (state.failed) return ;
    		        mPOINT(); if (state.failed) return ;
    		        int alt11 = 2;
    		        try 
    		        {
    		            int LA11_0 = input.LA(1);

    		            if ( ((LA11_0 >= ID && LA11_0 <= Left_Bracket)) )
    		            {
    		                alt11 = 1;
    		            }
    		        }
    		        finally 
    		        {
    		        }
    		        switch (alt11) 
    		        {
    		            case 1 :
    		                {
    		                mNUM(); if (state.failed) return ;

    		                }
    		                break;

    		        }


    		        }
    		        break;
    		    case 2 :
    		        {
    		        mPOINT(); if (state.failed) return ;
    		        mNUM(); if (state.failed) return ;

    		        }
    		        break;
    		    case 3 :
    		        {
    		        mNUM(); if (state.failed) return ;

    		        }
    		        break;

    		}

    		int alt14 = 2;
    		try 
    		{
    		    int LA14_0 = input.LA(1);

    		    if ( (LA14_0 == P) && (EvaluatePredicate(synpred3_DataWindow_fragment)) )
    		    {
    		        alt14 = 1;
    		    }
    		}
    		finally 
    		{
    		}
    		switch (alt14) 
    		{
    		    case 1 :
    		        {
    		        Match(P); if (state.failed) return ;
    		        int alt15 = 2;
    		        try 
    		        {
    		            int LA15_0 = input.LA(1);

    		            if ( (LA15_0 == GROUP || LA15_0 == H) )
    		            {
    		                alt15 = 1;
    		            }
    		        }
    		        finally 
    		        {
    		        }
    		        switch (alt15) 
    		        {
    		            case 1 :
    		                {
    		                input.Consume();state.failed = false;


    		                }
    		                break;

    		        }

    		        mNUM(); if (state.failed) return ;

    		        }
    		        break;

    		}

    		int alt16 = 2;
    		try 
    		{
    		    int LA16_0 = input.LA(1);

    		    if ( (LA16_0 == OVAL || LA16_0 == POINT) && (EvaluatePredicate(synpred4_DataWindow_fragment)) )
    		    {
    		        alt16 = 1;
    		    }
    		}
    		finally 
    		{
    		}
    		switch (alt16) 
    		{
    		    case 1 :
    		        {
    		        input.Consume();state.failed = false;


    		        }
    		        break;

    		}


    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "NUMBER"

    // $ANTLR start "NUM"
    [GrammarRule("NUM")]
    private void mNUM()
    {
    	try
    	{
    		{
    		mDIGIT(); if (state.failed) return ;
    		try 
    		{
    		    while (true)
    		    {
    		        int alt17 = 2;
    		        try 
    		        {
    		        int LA17_0 = input.LA(1);

    		        if ( ((LA17_0 >= ID && LA17_0 <= Left_Bracket)) )
    		        {
    		            alt17 = 1;
    		        }


    		        }
    			finally 
    			{
    			}
    		        switch (alt17) 
    				{
    					case 1 :
    					    {
    					    input.Consume();state.failed = false;


    					    }
    					    break;

    				default:
    				    goto loop17;
    		        }
    		    }

    		    loop17:
    				;

    		}
    		finally 
    		{
    		}


    		}

    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "NUM"

    // $ANTLR start "DOT"
    [GrammarRule("DOT")]
    private void mDOT()
    {
    	try
    	{
    		int _type = DOT;
    		int _channel = DefaultTokenChannel;
    		{
    		if ( input.LA(1) == HEADER )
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

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DOT"

    // $ANTLR start "POINT"
    [GrammarRule("POINT")]
    private void mPOINT()
    {
    	try
    	{
    		{
    		Match('.'); if (state.failed) return ;

    		}


    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "POINT"

    // $ANTLR start "E_TILDE"
    [GrammarRule("E_TILDE")]
    private void mE_TILDE()
    {
    	try
    	{
    		{
    		Match('~'); if (state.failed) return ;
    		int alt18 = 2;
    		try 
    		{
    		    int LA18_0 = input.LA(1);

    		    if ( (LA18_0 == '~') )
    		    {
    		        alt18 = 1;
    		    }
    		}
    		finally 
    		{
    		}
    		switch (alt18) 
    		{
    		    case 1 :
    		        {
    		        Match('~'); if (state.failed) return ;

    		        }
    		        break;

    		}


    		}


    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "E_TILDE"

    // $ANTLR start "E_DOUBLE_QUOTE"
    [GrammarRule("E_DOUBLE_QUOTE")]
    private void mE_DOUBLE_QUOTE()
    {
    	try
    	{
    		{
    		Match("~\""); if (state.failed) return ;


    		}


    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "E_DOUBLE_QUOTE"

    // $ANTLR start "E_SINGLE_QUOTE"
    [GrammarRule("E_SINGLE_QUOTE")]
    private void mE_SINGLE_QUOTE()
    {
    	try
    	{
    		{
    		Match("~'"); if (state.failed) return ;


    		}


    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "E_SINGLE_QUOTE"

    // $ANTLR start "DIGIT"
    [GrammarRule("DIGIT")]
    private void mDIGIT()
    {
    	try
    	{
    		{
    		if ( (input.LA(1) >= ID && input.LA(1) <= Left_Bracket) )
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

    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "DIGIT"

    // $ANTLR start "Space"
    [GrammarRule("Space")]
    private void mSpace()
    {
    	try
    	{
    		int _type = Space;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(' '); if (state.failed) return ;
    		if ( state.backtracking == 0 )
    		{
    		 	_channel = Hidden; 
    		}


    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "Space"

    // $ANTLR start "COMMENT"
    [GrammarRule("COMMENT")]
    private void mCOMMENT()
    {
    	try
    	{
    		int _type = COMMENT;
    		int _channel = DefaultTokenChannel;
    		int alt24 = 2;
    		try 
    		{
    		    int LA24_0 = input.LA(1);

    		    if ( (LA24_0 == I) )
    		    {
    		        int LA24_1 = input.LA(2);

    		        if ( (LA24_1 == I) )
    		        {
    		            alt24 = 1;
    		        }
    		        else if ( (LA24_1 == GRAPH) )
    		        {
    		            alt24 = 2;
    		        }
    		        else 
    		        {
    		            if (state.backtracking > 0) {state.failed = true; return ;}
    		            NoViableAltException nvae_d24s1 =
    		                new NoViableAltException("", 18, 1, input);

    		            throw nvae_d24s1;
    		        }
    		    }
    		    else 
    		    {
    		        if (state.backtracking > 0) {state.failed = true; return ;}
    		        NoViableAltException nvae_d24s0 =
    		            new NoViableAltException("", 18, 0, input);

    		        throw nvae_d24s0;
    		    }
    		}
    		finally 
    		{
    		}
    		switch (alt24) 
    		{
    		    case 1 :
    		        {
    		        Match("//"); if (state.failed) return ;
    		        try 
    		        {
    		            while (true)
    		            {
    		                int alt19 = 2;
    		                try 
    		                {
    		                int LA19_0 = input.LA(1);

    		                if ( ((LA19_0 >= 0 && LA19_0 <= 9)||(LA19_0 >= BY && LA19_0 <= C)||(LA19_0 >= COLUMN && LA19_0 <= 65535)) )
    		                {
    		                    alt19 = 1;
    		                }


    		                }
    		    			finally 
    		    			{
    		    			}
    		                switch (alt19) 
    		    			{
    		    				case 1 :
    		    				    {
    		    				    input.Consume();state.failed = false;


    		    				    }
    		    				    break;

    		    			default:
    		    			    goto loop19;
    		                }
    		            }

    		            loop19:
    		    				;

    		        }
    		        finally 
    		        {
    		        }
    		        int alt20 = 2;
    		        try 
    		        {
    		            int LA20_0 = input.LA(1);

    		            if ( (LA20_0 == COLON) )
    		            {
    		                alt20 = 1;
    		            }
    		        }
    		        finally 
    		        {
    		        }
    		        switch (alt20) 
    		        {
    		            case 1 :
    		                {
    		                Match('\r'); if (state.failed) return ;

    		                }
    		                break;

    		        }

    		        Match(BUTTON); if (state.failed) return ;
    		        if ( state.backtracking == 0 )
    		        {
    		         	_channel = Hidden; 
    		        }


    		        }
    		        break;
    		    case 2 :
    		        {
    		        Match("/*"); if (state.failed) return ;
    		        try 
    		        {
    		            while (true)
    		            {
    		                int alt21 = 2;
    		                try 
    		                {
    		                int LA21_0 = input.LA(1);

    		                if ( (LA21_0 == GRAPH) )
    		                {
    		                    int LA21_1 = input.LA(2);

    		                    if ( (LA21_1 == I) )
    		                    {
    		                        alt21 = 2;
    		                    }
    		                    else if ( (((LA21_1 >= 0 && LA21_1 <= HEADER)||(LA21_1 >= ID && LA21_1 <= 65535))) )
    		                    {
    		                        alt21 = 1;
    		                    }


    		                }
    		                else if ( (((LA21_0 >= 0 && LA21_0 <= G)||(LA21_0 >= GROUP && LA21_0 <= 65535))) )
    		                {
    		                    alt21 = 1;
    		                }


    		                }
    		    			finally 
    		    			{
    		    			}
    		                switch (alt21) 
    		    			{
    		    				case 1 :
    		    				    {
    		    				    MatchAny(); if (state.failed) return ;

    		    				    }
    		    				    break;

    		    			default:
    		    			    goto loop21;
    		                }
    		            }

    		            loop21:
    		    				;

    		        }
    		        finally 
    		        {
    		        }
    		        Match("*/"); if (state.failed) return ;
    		        if ( state.backtracking == 0 )
    		        {
    		         	_channel = Hidden; 
    		        }


    		        }
    		        break;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "COMMENT"

    // $ANTLR start "White_Space"
    [GrammarRule("White_Space")]
    private void mWhite_Space()
    {
    	try
    	{
    		int _type = White_Space;
    		int _channel = DefaultTokenChannel;
    		{
    		if ( (input.LA(1) >= 9 && input.LA(1) <= BUTTON) || (input.LA(1) >= C && input.LA(1) <= COLON) )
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

    		if ( state.backtracking == 0 )
    		{
    		 	_channel = Hidden; 
    		}


    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "White_Space"

    // $ANTLR start "BAD"
    [GrammarRule("BAD")]
    private void mBAD()
    {
    	try
    	{
    		int _type = BAD;
    		int _channel = DefaultTokenChannel;
    		{
    		MatchAny(); if (state.failed) return ;
    		if ( state.backtracking == 0 )
    		{
    		 	_channel = Hidden; 
    		}


    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally 
    	{
    	}
    }
    // $ANTLR end "BAD"

    public override void mTokens()
    {
        int alt25 = 67;
        try 
        {
            alt25 = dfa19.Predict(input);
        }
        catch (NoViableAltException nvae_d25s0) 
        {
            throw nvae_d25s0;
        }
        switch (alt25) 
        {
            case 1 :
                {
                mDOT3D(); if (state.failed) return ;

                }
                break;
            case 2 :
                {
                mThreeD(); if (state.failed) return ;

                }
                break;
            case 3 :
                {
                mRELEASE(); if (state.failed) return ;

                }
                break;
            case 4 :
                {
                mDATAWINDOW(); if (state.failed) return ;

                }
                break;
            case 5 :
                {
                mHEADER(); if (state.failed) return ;

                }
                break;
            case 6 :
                {
                mSUMMARY(); if (state.failed) return ;

                }
                break;
            case 7 :
                {
                mFOOTER(); if (state.failed) return ;

                }
                break;
            case 8 :
                {
                mDETAIL(); if (state.failed) return ;

                }
                break;
            case 9 :
                {
                mTEXT(); if (state.failed) return ;

                }
                break;
            case 10 :
                {
                mRECTANGLE(); if (state.failed) return ;

                }
                break;
            case 11 :
                {
                mROUNDRECTANGLE(); if (state.failed) return ;

                }
                break;
            case 12 :
                {
                mLINE(); if (state.failed) return ;

                }
                break;
            case 13 :
                {
                mOVAL(); if (state.failed) return ;

                }
                break;
            case 14 :
                {
                mELLIPSE(); if (state.failed) return ;

                }
                break;
            case 15 :
                {
                mGRAPH(); if (state.failed) return ;

                }
                break;
            case 16 :
                {
                mGROUPBOX(); if (state.failed) return ;

                }
                break;
            case 17 :
                {
                mOLE(); if (state.failed) return ;

                }
                break;
            case 18 :
                {
                mTABLE(); if (state.failed) return ;

                }
                break;
            case 19 :
                {
                mDATA(); if (state.failed) return ;

                }
                break;
            case 20 :
                {
                mGROUP(); if (state.failed) return ;

                }
                break;
            case 21 :
                {
                mBITMAP(); if (state.failed) return ;

                }
                break;
            case 22 :
                {
                mCOLUMN(); if (state.failed) return ;

                }
                break;
            case 23 :
                {
                mBUTTON(); if (state.failed) return ;

                }
                break;
            case 24 :
                {
                mCOMPUTE(); if (state.failed) return ;

                }
                break;
            case 25 :
                {
                mCROSSTAB(); if (state.failed) return ;

                }
                break;
            case 26 :
                {
                mREPORT(); if (state.failed) return ;

                }
                break;
            case 27 :
                {
                mTABLEBLOB(); if (state.failed) return ;

                }
                break;
            case 28 :
                {
                mEXPORT(); if (state.failed) return ;

                }
                break;
            case 29 :
                {
                mTREEFIELD(); if (state.failed) return ;

                }
                break;
            case 30 :
                {
                mTYPE(); if (state.failed) return ;

                }
                break;
            case 31 :
                {
                mNAME(); if (state.failed) return ;

                }
                break;
            case 32 :
                {
                mARGUMENTS(); if (state.failed) return ;

                }
                break;
            case 33 :
                {
                mINSERT(); if (state.failed) return ;

                }
                break;
            case 34 :
                {
                mUPDATE(); if (state.failed) return ;

                }
                break;
            case 35 :
                {
                mDELETE(); if (state.failed) return ;

                }
                break;
            case 36 :
                {
                mMETHOD(); if (state.failed) return ;

                }
                break;
            case 37 :
                {
                mBY(); if (state.failed) return ;

                }
                break;
            case 38 :
                {
                mIdField(); if (state.failed) return ;

                }
                break;
            case 39 :
                {
                mACTION(); if (state.failed) return ;

                }
                break;
            case 40 :
                {
                mCOLUMNS(); if (state.failed) return ;

                }
                break;
            case 41 :
                {
                mROWS(); if (state.failed) return ;

                }
                break;
            case 42 :
                {
                mVALUES(); if (state.failed) return ;

                }
                break;
            case 43 :
                {
                mSOURCENAMES(); if (state.failed) return ;

                }
                break;
            case 44 :
                {
                mDATAOBJECT(); if (state.failed) return ;

                }
                break;
            case 45 :
                {
                mNEST_ARGUMENTS(); if (state.failed) return ;

                }
                break;
            case 46 :
                {
                mTEMPLATE(); if (state.failed) return ;

                }
                break;
            case 47 :
                {
                mLEVEL(); if (state.failed) return ;

                }
                break;
            case 48 :
                {
                mID(); if (state.failed) return ;

                }
                break;
            case 49 :
                {
                mEXPORT_HEADER(); if (state.failed) return ;

                }
                break;
            case 50 :
                {
                mUNDERSCORE(); if (state.failed) return ;

                }
                break;
            case 51 :
                {
                mCOMMA(); if (state.failed) return ;

                }
                break;
            case 52 :
                {
                mEquals_Operator(); if (state.failed) return ;

                }
                break;
            case 53 :
                {
                mLeft_Bracket(); if (state.failed) return ;

                }
                break;
            case 54 :
                {
                mRight_Bracket(); if (state.failed) return ;

                }
                break;
            case 55 :
                {
                mLeft_Paren(); if (state.failed) return ;

                }
                break;
            case 56 :
                {
                mRight_Paren(); if (state.failed) return ;

                }
                break;
            case 57 :
                {
                mSEMI(); if (state.failed) return ;

                }
                break;
            case 58 :
                {
                mCOLON(); if (state.failed) return ;

                }
                break;
            case 59 :
                {
                mDASH(); if (state.failed) return ;

                }
                break;
            case 60 :
                {
                mDQUOTED_STRING(); if (state.failed) return ;

                }
                break;
            case 61 :
                {
                mQUOTED_STRING(); if (state.failed) return ;

                }
                break;
            case 62 :
                {
                mNUMBER(); if (state.failed) return ;

                }
                break;
            case 63 :
                {
                mDOT(); if (state.failed) return ;

                }
                break;
            case 64 :
                {
                mSpace(); if (state.failed) return ;

                }
                break;
            case 65 :
                {
                mCOMMENT(); if (state.failed) return ;

                }
                break;
            case 66 :
                {
                mWhite_Space(); if (state.failed) return ;

                }
                break;
            case 67 :
                {
                mBAD(); if (state.failed) return ;

                }
                break;

        }

    }

    // $ANTLR start synpred1_DataWindow
    public void synpred1_DataWindow_fragment() {
        {
        if ( input.LA(1) == GROUP || input.LA(1) == H )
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
    }
    // $ANTLR end synpred1_DataWindow

    // $ANTLR start synpred2_DataWindow
    public void synpred2_DataWindow_fragment() {
        {
        mNUM(); if (state.failed) return ;
        mPOINT(); if (state.failed) return ;
        int alt27 = 2;
        try 
        {
            int LA27_0 = input.LA(1);

            if ( ((LA27_0 >= ID && LA27_0 <= Left_Bracket)) )
            {
                alt27 = 1;
            }
        }
        finally 
        {
        }
        switch (alt27) 
        {
            case 1 :
                {
                mNUM(); if (state.failed) return ;

                }
                break;

        }

        }
    }
    // $ANTLR end synpred2_DataWindow

    // $ANTLR start synpred3_DataWindow
    public void synpred3_DataWindow_fragment() {
        {
        Match(P); if (state.failed) return ;
        int alt26 = 2;
        try 
        {
            int LA26_0 = input.LA(1);

            if ( (LA26_0 == GROUP || LA26_0 == H) )
            {
                alt26 = 1;
            }
        }
        finally 
        {
        }
        switch (alt26) 
        {
            case 1 :
                {
                if ( input.LA(1) == GROUP || input.LA(1) == H )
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
                break;

        }

        mNUM(); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred3_DataWindow

    // $ANTLR start synpred4_DataWindow
    public void synpred4_DataWindow_fragment() {
        {
        if ( input.LA(1) == OVAL || input.LA(1) == POINT )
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
    }
    // $ANTLR end synpred4_DataWindow

   	private bool EvaluatePredicate(System.Action fragment)
   	{
   	    bool success = false;
   		state.backtracking++;
   	    try
   	    {
   	        int start = input.Mark();
   	        try
   	        {
   	          	fragment();
   	        }
   	        catch ( RecognitionException re )
   	        {
   	            System.Console.Error.WriteLine("impossible: "+re);
   	        }
   	        success = !state.failed;
   	        input.Rewind(start);
   	    }
   	    finally { }
   	    state.backtracking--;
   	    state.failed = false;
   	    return success;
   	}
   	private DFA9 dfa9;
	private DFA19 dfa19;
	protected override void InitDFAs()
	{
		base.InitDFAs();
		dfa9 = new DFA9(this, SpecialStateTransition9);
		dfa19 = new DFA19(this, SpecialStateTransition19);
	}

    private int SpecialStateTransition9(DFA dfa, int s, IIntStream _input)
    {
        IIntStream input = _input;
        int _s = s;
        switch (s)
        {
            case 0:
                {
                int LA9_0 = input.LA(1);
                int index9_0 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA9_0 == '.') && (EvaluatePredicate(synpred2_DataWindow_fragment)) ) {s = 5;}
                else if ( ((LA9_0 >= '0' && LA9_0 <= '9')) ) {s = 4;}
                else {s = 3;}
                input.Seek(index9_0);
                if ( s >= 0 ) return s;
                break;
                }
            case 1:
                {
                int LA9_1 = input.LA(1);
                int index9_1 = input.Index;
                input.Rewind();
                s = -1;
                if ( ((LA9_1 >= '0' && LA9_1 <= '9')) ) {s = 4;}
                else if ( (LA9_1 == '.') && (EvaluatePredicate(synpred2_DataWindow_fragment)) ) {s = 5;}
                else {s = 3;}
                input.Seek(index9_1);
                if ( s >= 0 ) return s;
                break;
                }
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae = new NoViableAltException(dfa.Description, 9, _s, input);
        dfa.Error(nvae);
        throw nvae;
    }

    private int SpecialStateTransition19(DFA dfa, int s, IIntStream _input)
    {
        IIntStream input = _input;
        int _s = s;
        switch (s)
        {
            case 0:
                {
                int LA19_0 = input.LA(1);
                s = -1;
                if ( ((LA19_0 >= '#' && LA19_0 <= '%')||LA19_0 == '-'||(LA19_0 >= '0' && LA19_0 <= '9')||(LA19_0 >= 'A' && LA19_0 <= 'Z')||LA19_0 == '_'||(LA19_0 >= 'a' && LA19_0 <= 'z')||(LA19_0 >= 128 && LA19_0 <= 65534)) ) {s = 229;}
                else if ( ((LA19_0 >= 0 && LA19_0 <= 9)||(LA19_0 >= 11 && LA19_0 <= 12)||(LA19_0 >= 14 && LA19_0 <= 34)||(LA19_0 >= 38 && LA19_0 <= 44)||(LA19_0 >= 46 && LA19_0 <= 47)||(LA19_0 >= 58 && LA19_0 <= 64)||(LA19_0 >= 91 && LA19_0 <= 94)||LA19_0 == 96||(LA19_0 >= 123 && LA19_0 <= 127)||LA19_0 == 65535) ) {s = 82;}
                else {s = 47;}
                if ( s >= 0 ) return s;
                break;
                }
            case 1:
                {
                int LA19_1 = input.LA(1);
                s = -1;
                if ( ((LA19_1 >= '#' && LA19_1 <= '%')||LA19_1 == '-'||(LA19_1 >= '0' && LA19_1 <= '9')||(LA19_1 >= 'A' && LA19_1 <= 'Z')||LA19_1 == '_'||(LA19_1 >= 'a' && LA19_1 <= 'z')||(LA19_1 >= 128 && LA19_1 <= 65534)) ) {s = 229;}
                else if ( ((LA19_1 >= 0 && LA19_1 <= 9)||(LA19_1 >= 11 && LA19_1 <= 12)||(LA19_1 >= 14 && LA19_1 <= 34)||(LA19_1 >= 38 && LA19_1 <= 44)||(LA19_1 >= 46 && LA19_1 <= 47)||(LA19_1 >= 58 && LA19_1 <= 64)||(LA19_1 >= 91 && LA19_1 <= 94)||LA19_1 == 96||(LA19_1 >= 123 && LA19_1 <= 127)||LA19_1 == 65535) ) {s = 82;}
                else {s = 47;}
                if ( s >= 0 ) return s;
                break;
                }
            case 2:
                {
                int LA19_2 = input.LA(1);
                s = -1;
                if ( ((LA19_2 >= 0 && LA19_2 <= 65535)) ) {s = 93;}
                else {s = 41;}
                if ( s >= 0 ) return s;
                break;
                }
            case 3:
                {
                int LA19_3 = input.LA(1);
                s = -1;
                if ( (LA19_3 == '.') ) {s = 1;}
                else if ( (LA19_3 == '3') ) {s = 2;}
                else if ( (LA19_3 == 'R' || LA19_3 == 'r') ) {s = 3;}
                else if ( (LA19_3 == 'D' || LA19_3 == 'd') ) {s = 4;}
                else if ( (LA19_3 == 'H') ) {s = 5;}
                else if ( (LA19_3 == 'S' || LA19_3 == 's') ) {s = 6;}
                else if ( (LA19_3 == 'F' || LA19_3 == 'f') ) {s = 7;}
                else if ( (LA19_3 == 'T' || LA19_3 == 't') ) {s = 8;}
                else if ( (LA19_3 == 'L' || LA19_3 == 'l') ) {s = 9;}
                else if ( (LA19_3 == 'O' || LA19_3 == 'o') ) {s = 10;}
                else if ( (LA19_3 == 'E' || LA19_3 == 'e') ) {s = 11;}
                else if ( (LA19_3 == 'G' || LA19_3 == 'g') ) {s = 12;}
                else if ( (LA19_3 == 'B' || LA19_3 == 'b') ) {s = 13;}
                else if ( (LA19_3 == 'C' || LA19_3 == 'c') ) {s = 14;}
                else if ( (LA19_3 == 'N' || LA19_3 == 'n') ) {s = 15;}
                else if ( (LA19_3 == 'A' || LA19_3 == 'a') ) {s = 16;}
                else if ( (LA19_3 == 'I' || LA19_3 == 'i') ) {s = 17;}
                else if ( (LA19_3 == 'U' || LA19_3 == 'u') ) {s = 18;}
                else if ( (LA19_3 == 'M' || LA19_3 == 'm') ) {s = 19;}
                else if ( (LA19_3 == 'V' || LA19_3 == 'v') ) {s = 20;}
                else if ( ((LA19_3 >= 'J' && LA19_3 <= 'K')||(LA19_3 >= 'P' && LA19_3 <= 'Q')||(LA19_3 >= 'W' && LA19_3 <= 'Z')||(LA19_3 >= 'j' && LA19_3 <= 'k')||(LA19_3 >= 'p' && LA19_3 <= 'q')||(LA19_3 >= 'w' && LA19_3 <= 'z')||(LA19_3 >= 128 && LA19_3 <= 65534)) ) {s = 21;}
                else if ( (LA19_3 == '$') ) {s = 22;}
                else if ( (LA19_3 == 'h') ) {s = 23;}
                else if ( (LA19_3 == '_') ) {s = 24;}
                else if ( (LA19_3 == ',') ) {s = 25;}
                else if ( (LA19_3 == '=') ) {s = 26;}
                else if ( (LA19_3 == '[') ) {s = 27;}
                else if ( (LA19_3 == ']') ) {s = 28;}
                else if ( (LA19_3 == '(') ) {s = 29;}
                else if ( (LA19_3 == ')') ) {s = 30;}
                else if ( (LA19_3 == ';') ) {s = 31;}
                else if ( (LA19_3 == ':') ) {s = 32;}
                else if ( (LA19_3 == '-') ) {s = 33;}
                else if ( (LA19_3 == '\"') ) {s = 34;}
                else if ( (LA19_3 == '\'') ) {s = 35;}
                else if ( (LA19_3 == '+') ) {s = 36;}
                else if ( ((LA19_3 >= '0' && LA19_3 <= '2')||(LA19_3 >= '4' && LA19_3 <= '9')) ) {s = 37;}
                else if ( (LA19_3 == ' ') ) {s = 38;}
                else if ( (LA19_3 == '/') ) {s = 39;}
                else if ( ((LA19_3 >= '\t' && LA19_3 <= '\n')||(LA19_3 >= '\f' && LA19_3 <= '\r')) ) {s = 40;}
                else if ( ((LA19_3 >= 0 && LA19_3 <= 8)||LA19_3 == 11||(LA19_3 >= 14 && LA19_3 <= 31)||LA19_3 == '!'||LA19_3 == '#'||(LA19_3 >= '%' && LA19_3 <= '&')||LA19_3 == '*'||LA19_3 == '<'||(LA19_3 >= '>' && LA19_3 <= '@')||LA19_3 == '\\'||LA19_3 == '^'||LA19_3 == '`'||(LA19_3 >= 123 && LA19_3 <= 127)||LA19_3 == 65535) ) {s = 41;}
                if ( s >= 0 ) return s;
                break;
                }
            case 4:
                {
                int LA19_4 = input.LA(1);
                s = -1;
                if ( ((LA19_4 >= 0 && LA19_4 <= 65535)) ) {s = 94;}
                else {s = 41;}
                if ( s >= 0 ) return s;
                break;
                }
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae = new NoViableAltException(dfa.Description, 19, _s, input);
        dfa.Error(nvae);
        throw nvae;
    }

    private class DFA9 : DFA
    {
        private const string DFA9_eotS =
            "\x7\uffff";
        private const string DFA9_eofS =
            "\x7\uffff";
        private const string DFA9_minS =
            "\x1\x2e\x1\x0\x1\x30\x4\x0";
        private const string DFA9_maxS =
            "\x1\x39\x1\x0\x1\x39\x4\x0";
        private const string DFA9_acceptS =
            "\x3\uffff\x1\x3\x1\uffff\x1\x1\x1\x2";
        private const string DFA9_specialS =
            "\x1\uffff\x1\x0\x2\uffff\x1\x1\x2\uffff}>";
        private static readonly string[] DFA9_transitionS =
            {
                "\x1\x2\x1\uffff\xa\x1",
                "",
                "\xa\x6",
                "",
                "",
                "",
                ""
            };

        private static readonly short[] DFA9_eot = DFA.UnpackEncodedString(DFA9_eotS);
        private static readonly short[] DFA9_eof = DFA.UnpackEncodedString(DFA9_eofS);
        private static readonly char[] DFA9_min = DFA.UnpackEncodedStringToUnsignedChars(DFA9_minS);
        private static readonly char[] DFA9_max = DFA.UnpackEncodedStringToUnsignedChars(DFA9_maxS);
        private static readonly short[] DFA9_accept = DFA.UnpackEncodedString(DFA9_acceptS);
        private static readonly short[] DFA9_special = DFA.UnpackEncodedString(DFA9_specialS);
        private static readonly short[][] DFA9_transition;

        static DFA9()
        {
            int numStates = DFA9_transitionS.Length;
            DFA9_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ )
            {
                DFA9_transition[i] = DFA.UnpackEncodedString(DFA9_transitionS[i]);
            }
        }

        public DFA9( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 9;
            this.eot = DFA9_eot;
            this.eof = DFA9_eof;
            this.min = DFA9_min;
            this.max = DFA9_max;
            this.accept = DFA9_accept;
            this.special = DFA9_special;
            this.transition = DFA9_transition;

        }

        override public string Description
        {
            get { return "1785:9: ( ( NUM POINT ( NUM )? )=> NUM POINT ( NUM )? | POINT NUM | NUM )"; }
        }
	    public override void Error(NoViableAltException nvae)
	    {
		    
	    }


    }
    private partial class DFA19 : DFA
    {
        private const string DFA19_eotS =
            "\xCF\xFFFF";
        private const string DFA19_eofS =
            "\x14E\xFFFF";
        private const string DFA19_minS =
			"";
        private const string DFA19_maxS =
			"";
        private const string DFA19_acceptS =
			"";
        private const string DFA19_specialS =
			"";
        private static readonly string[] DFA19_transitionS =
            {
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "\x1A\x52", "", "", "", "", "", "", "",
			"", "", "", "", "\x00\x5D", "\x00\x5E", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "\x01\x6C", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "\x1A\x95",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "\x01\xD6", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", ""
            };

        private static readonly short[] DFA19_eot = DFA.UnpackEncodedString(DFA19_eotS);
        private static readonly short[] DFA19_eof = DFA.UnpackEncodedString(DFA19_eofS);
        private static readonly char[] DFA19_min = DFA.UnpackEncodedStringToUnsignedChars(DFA19_minS);
        private static readonly char[] DFA19_max = DFA.UnpackEncodedStringToUnsignedChars(DFA19_maxS);
        private static readonly short[] DFA19_accept = DFA.UnpackEncodedString(DFA19_acceptS);
        private static readonly short[] DFA19_special = DFA.UnpackEncodedString(DFA19_specialS);
        private static readonly short[][] DFA19_transition;

        static DFA19()
        {
            int numStates = DFA19_transitionS.Length;
            DFA19_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ )
            {
                DFA19_transition[i] = DFA.UnpackEncodedString(DFA19_transitionS[i]);
            }
        }

        public DFA19( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 19;
            this.eot = DFA19_eot;
            this.eof = DFA19_eof;
            this.min = DFA19_min;
            this.max = DFA19_max;
            this.accept = DFA19_accept;
            this.special = DFA19_special;
            this.transition = DFA19_transition;

        }

        override public string Description
        {
            get { return "1:1: Tokens : ( DOT3D | ThreeD | RELEASE | DATAWINDOW | HEADER | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | TABLE | DATA | GROUP | BITMAP | COLUMN | BUTTON | COMPUTE | CROSSTAB | REPORT | TABLEBLOB | EXPORT | TREEFIELD | TYPE | NAME | ARGUMENTS | INSERT | UPDATE | DELETE | METHOD | BY | IdField | ACTION | COLUMNS | ROWS | VALUES | SOURCENAMES | DATAOBJECT | NEST_ARGUMENTS | TEMPLATE | LEVEL | ID | EXPORT_HEADER | UNDERSCORE | COMMA | Equals_Operator | Left_Bracket | Right_Bracket | Left_Paren | Right_Paren | SEMI | COLON | DASH | DQUOTED_STRING | QUOTED_STRING | NUMBER | DOT | Space | COMMENT | White_Space | BAD );"; }
        }
	    public override void Error(NoViableAltException nvae)
	    {
		    
	    }


    }

}
}
