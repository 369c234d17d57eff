using System;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime.Tree;

using System.CodeDom.Compiler;
[GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)]
 public partial class PBTypesGrammarV3ExtParser : BaseParser 
{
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
    public const int CREATE = 32;
    public const int CURSOR = 33;
    public const int D = 34;
    public const int DATETIME = 35;
    public const int DATETYPE = 36;
    public const int DEC = 37;
    public const int DECIMAL = 38;
    public const int DECLARE = 39;
    public const int DELETE = 40;
    public const int DESCRIBE = 41;
    public const int DESCRIPTOR = 42;
    public const int DESTROY = 43;
    public const int DIGIT = 44;
    public const int DISCONNECT = 45;
    public const int DIV = 46;
    public const int DIVEQUAL = 47;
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
    public const int FUNCTION = 79;
    public const int GLOBAL = 81;
    public const int GLOBALCALL = 82;
    public const int GOTO = 83;
    public const int HALT = 88;
    public const int HashELSE = 89;
    public const int HashELSEIF = 90;
    public const int HashEND = 91;
    public const int HashIF = 92;
    public const int ID = 94;
    public const int IF = 96;
    public const int INDIRECT = 99;
    public const int INT = 102;
    public const int INTEGER = 103;
    public const int LOCAL = 116;
    public const int LONG = 117;
    public const int LONGPTR = 119;
    public const int LOOP = 120;
    public const int NEWLINE = 135;
    public const int NEXT = 137;
    public const int NUMBER = 141;
    public const int ON = 143;
    public const int OPEN = 144;
    public const int OUT = 146;
    public const int OUTPUT = 147;
    public const int PLUS = 151;
    public const int POST = 156;
    public const int PREPARE = 158;
    public const int PRIVATE = 160;
    public const int PRIVATEREAD = 161;
    public const int PRIVATEWRITE = 162;
    public const int PROTECTED = 164;
    public const int PROTECTEDREAD = 165;
    public const int PROTECTEDWRITE = 166;
    public const int PUBLIC = 168;
    public const int QUOTED_STRING = 170;
    public const int RETURN = 177;
    public const int ROLLBACK = 178;
    public const int SELECT = 183;
    public const int SELECTBLOB = 184;
    public const int SEMI = 185;
    public const int SHARED = 186;
    public const int STATIC = 190;
    public const int STEP = 191;
    public const int SUBROUTINE = 193;
    public const int SUPER = 194;
    public const int THROW = 201;
    public const int TIME = 203;
    public const int TRIGGER = 206;
    public const int TRUE = 207;
    public const int TRY = 208;
    public const int TYPE = 209;
    public const int UINT = 211;
    public const int UNSIGNEDLONG = 214;
    public const int UPDATE = 216;
    public const int UPDATEBLOB = 217;
    public const int WINDOW = 223;
    #region Dynamic Global Scopes
    #endregion

    #region Dynamic Rule Scopes
    #endregion

    #region Rule Return Scopes

    #endregion

    public Talmerex.VisualExpert.ParserManagerV2.PBGrammarMainApplication MainApplication { get; set; }
    public string ScopeType { get; set; }
    public string VariableScopeType { get; set; }
    public string ComponentAncestorName { get; set; }
    public PBTypesGrammarV3ExtLexer LexerContext { get; set; }
    private Talmerex.VisualExpert.ParserManagerV2.VEDependantLink InitialValueLink { get; set; }
    public Talmerex.VisualExpert.ParserManagerV2.VEPBMethodsStack MethodsStack { get; set; }

    public PBTypesGrammarV3ExtParser(ITokenStream input, PBTypesGrammarV3ExtLexer lexer, Talmerex.VisualExpert.Common.IVEProvider engine)
    	: base(input, new RecognizerSharedState(), engine)
    {
       
        LexerContext = lexer;
        
        MethodsStack = new Talmerex.VisualExpert.ParserManagerV2.VEPBMethodsStack();
    }

    private int SpecialStateTransition316(DFA dfa, int s, IIntStream _input)
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	int LA316_1 = input.LA(1);
                   	 
                   	int index316_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA316_1==HALT) && ((true)) ) { s = 1; }
                   	else if ( (LA316_1==110||LA316_1==121||LA316_1==125||LA316_1==138||LA316_1==PLUS) ) { s = 2; }
                   	else if ( (LA316_1==CREATE) ) { s = 7; }
                   	else if ( (LA316_1==GLOBALCALL) ) { s = 8; }
                   	else if ( (LA316_1==COLON) ) { s = 9; }
                   	else if ( (LA316_1==SUPER) ) { s = 10; }
                   	else if ( (LA316_1==8||(LA316_1>=BLOB && LA316_1<=BYTE)||(LA316_1>=CHAR && LA316_1<=CHARACTER)||(LA316_1>=DATETIME && LA316_1<=DECIMAL)||LA316_1==DOUBLE||(LA316_1>=INT && LA316_1<=INTEGER)||(LA316_1>=LONG && LA316_1<=LONGPTR)||LA316_1==174||LA316_1==192||LA316_1==204||(LA316_1>=UINT && LA316_1<=UNSIGNEDLONG)||LA316_1==WINDOW) ) { s = 11; }
                   	else if ( (LA316_1==DESCRIBE) ) { s = 12; }
                   	else if ( (LA316_1==POST) ) { s = 13; }
                   	else if ( (LA316_1==TRIGGER) ) { s = 14; }
                   	else if ( (LA316_1==EVENT) ) { s = 15; }
                   	else if ( (LA316_1==DYNAMIC) ) { s = 16; }
                   	else if ( (LA316_1==STATIC) ) { s = 17; }
                   	else if ( (LA316_1==FUNCTION) ) { s = 18; }
                   	else if ( (LA316_1==UPDATE) ) { s = 19; }
                   	else if ( (LA316_1==NUMBER) ) { s = 20; }
                   	else if ( (LA316_1==FALSE||LA316_1==TRUE) ) { s = 21; }
                   	else if ( (LA316_1==ENUM) ) { s = 22; }
                   	else if ( (LA316_1==DQUOTED_STRING||LA316_1==QUOTED_STRING) ) { s = 23; }
                   	else if ( (LA316_1==DIGIT) ) { s = 24; }
                   	else if ( (LA316_1==TIME) ) { s = 25; }
                   	else if ( (LA316_1==SEMI) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 26; }
                   	else if ( (LA316_1==-1) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 27; }
                   	else if ( (LA316_1==END) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 28; }
                   	else if ( (LA316_1==CLOSE) ) { s = 29; }
                   	else if ( (LA316_1==DELETE||LA316_1==101||(LA316_1>=SELECT && LA316_1<=SELECTBLOB)||LA316_1==UPDATEBLOB) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 30; }
                   	else if ( (LA316_1==DECLARE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 31; }
                   	else if ( (LA316_1==COMMIT) ) { s = 32; }
                   	else if ( (LA316_1==ROLLBACK) ) { s = 33; }
                   	else if ( (LA316_1==OPEN) ) { s = 34; }
                   	else if ( (LA316_1==CONNECT) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 35; }
                   	else if ( (LA316_1==DISCONNECT) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 36; }
                   	else if ( (LA316_1==PREPARE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 37; }
                   	else if ( (LA316_1==EXTERNAL) ) { s = 38; }
                   	else if ( (LA316_1==EXECUTE||LA316_1==FETCH) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 39; }
                   	else if ( (LA316_1==ID) ) { s = 40; }
                   	else if ( (LA316_1==HashIF) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 41; }
                   	else if ( (LA316_1==IF) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 42; }
                   	else if ( (LA316_1==TRY) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 43; }
                   	else if ( (LA316_1==PUBLIC) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 44; }
                   	else if ( (LA316_1==CONSTANT) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 45; }
                   	else if ( (LA316_1==DO) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 46; }
                   	else if ( (LA316_1==THROW) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 47; }
                   	else if ( (LA316_1==CHOOSE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 48; }
                   	else if ( (LA316_1==RETURN) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 49; }
                   	else if ( (LA316_1==FOR) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 50; }
                   	else if ( (LA316_1==CONTINUE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 51; }
                   	else if ( (LA316_1==CALL) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 52; }
                   	else if ( (LA316_1==DESTROY) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 53; }
                   	else if ( (LA316_1==GOTO) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 54; }
                   	else if ( (LA316_1==EXIT) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 55; }
                   	else if ( (LA316_1==NEXT) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 56; }
                   	else if ( (LA316_1==LOOP) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 57; }
                   	else if ( (LA316_1==HashELSE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 58; }
                   	else if ( (LA316_1==NEWLINE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 59; }
                   	else if ( (LA316_1==LOCAL) ) { s = 60; }
                   	else if ( (LA316_1==FORWARD) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 61; }
                   	else if ( (LA316_1==5||LA316_1==DynamicIdentifier||LA316_1==98||LA316_1==100||LA316_1==124||LA316_1==139||(LA316_1>=OUT && LA316_1<=OUTPUT)||LA316_1==149||LA316_1==163||LA316_1==176||LA316_1==STEP) ) { s = 62; }
                   	else if ( (LA316_1==GLOBAL) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 63; }
                   	else if ( (LA316_1==TYPE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 64; }
                   	else if ( (LA316_1==PRIVATE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 65; }
                   	else if ( (LA316_1==PROTECTED) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 66; }
                   	else if ( (LA316_1==INDIRECT||(LA316_1>=PRIVATEREAD && LA316_1<=PRIVATEWRITE)||(LA316_1>=PROTECTEDREAD && LA316_1<=PROTECTEDWRITE)) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 67; }
                   	else if ( (LA316_1==SHARED) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 68; }
                   	else if ( (LA316_1==SUBROUTINE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 69; }
                   	else if ( (LA316_1==ON) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 70; }
                   	else if ( (LA316_1==HashELSEIF) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 71; }
                   	else if ( (LA316_1==HashEND) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 72; }
                   	else if ( (LA316_1==ELSE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 73; }
                   	else if ( (LA316_1==ELSEIF) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 74; }
                   	else if ( (LA316_1==CASE) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 75; }
                   	else if ( (LA316_1==CATCH) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 76; }
                   	else if ( (LA316_1==FINALLY) && (EvaluatePredicate(synpred26_PBTypesGrammarV3Ext_fragment)) ) { s = 77; }
           
                   	 
                   	input.Seek(index316_1);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 1 : 
                   	int LA316_2 = input.LA(1);
                   	 
                   	int index316_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 2 : 
                   	int LA316_3 = input.LA(1);
                   	 
                   	int index316_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 3 : 
                   	int LA316_4 = input.LA(1);
                   	 
                   	int index316_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_4);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 4 : 
                   	int LA316_5 = input.LA(1);
                   	 
                   	int index316_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_5);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 5 : 
                   	int LA316_6 = input.LA(1);
                   	 
                   	int index316_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_6);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 6 : 
                   	int LA316_7 = input.LA(1);
                   	 
                   	int index316_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_7);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 7 : 
                   	int LA316_8 = input.LA(1);
                   	 
                   	int index316_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_8);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 8 : 
                   	int LA316_9 = input.LA(1);
                   	 
                   	int index316_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_9);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 9 : 
                   	int LA316_10 = input.LA(1);
                   	 
                   	int index316_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_10);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 10 : 
                   	int LA316_11 = input.LA(1);
                   	 
                   	int index316_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_11);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 11 : 
                   	int LA316_12 = input.LA(1);
                   	 
                   	int index316_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_12);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 12 : 
                   	int LA316_13 = input.LA(1);
                   	 
                   	int index316_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_13);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 13 : 
                   	int LA316_14 = input.LA(1);
                   	 
                   	int index316_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_14);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 14 : 
                   	int LA316_15 = input.LA(1);
                   	 
                   	int index316_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_15);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 15 : 
                   	int LA316_16 = input.LA(1);
                   	 
                   	int index316_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_16);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 16 : 
                   	int LA316_17 = input.LA(1);
                   	 
                   	int index316_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_17);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 17 : 
                   	int LA316_18 = input.LA(1);
                   	 
                   	int index316_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_18);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 18 : 
                   	int LA316_19 = input.LA(1);
                   	 
                   	int index316_19 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_19);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 19 : 
                   	int LA316_20 = input.LA(1);
                   	 
                   	int index316_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_20);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 20 : 
                   	int LA316_21 = input.LA(1);
                   	 
                   	int index316_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_21);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 21 : 
                   	int LA316_22 = input.LA(1);
                   	 
                   	int index316_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_22);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 22 : 
                   	int LA316_23 = input.LA(1);
                   	 
                   	int index316_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_23);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 23 : 
                   	int LA316_24 = input.LA(1);
                   	 
                   	int index316_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_24);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 24 : 
                   	int LA316_25 = input.LA(1);
                   	 
                   	int index316_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_25);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 25 : 
                   	int LA316_26 = input.LA(1);
                   	 
                   	int index316_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_26);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 26 : 
                   	int LA316_27 = input.LA(1);
                   	 
                   	int index316_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_27);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 27 : 
                   	int LA316_28 = input.LA(1);
                   	 
                   	int index316_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_28);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 28 : 
                   	int LA316_29 = input.LA(1);
                   	 
                   	int index316_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((true)) ) { s = 2; }

                   	 
                   	input.Seek(index316_29);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae316 =
            new NoViableAltException(dfa.Description, 316, _s, input);
        dfa.Error(nvae316);
        throw nvae316;
    }
}
}
