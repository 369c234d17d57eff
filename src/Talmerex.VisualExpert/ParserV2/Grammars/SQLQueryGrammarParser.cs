namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    
    using Stack = System.Collections.Generic.Stack<object>;
    using System.CodeDom.Compiler;

    using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.VERuleEngine;
    
    
	[GeneratedCode("ANTLR", "3.4")]
	[CLSCompliant(false)]
	public class SQLQueryGrammarParser : BaseParser
	{
        public const int EOF=-1;
        public const int A=4;
        public const int B=5;
        public const int BAD=6;
        public const int C=7;
        public const int D=8;
        public const int DELETE=9;
        public const int DIGIT=10;
        public const int E=11;
        public const int F=12;
        public const int G=13;
        public const int H=14;
        public const int I=15;
        public const int ID_PARTS=16;
        public const int INSERT=17;
        public const int J=18;
        public const int K=19;
        public const int L=20;
        public const int M=21;
        public const int MLSTARTER=22;
        public const int ML_COMMENT=23;
        public const int N=24;
        public const int NEWLINECHAR=25;
        public const int O=26;
        public const int P=27;
        public const int Q=28;
        public const int R=29;
        public const int S=30;
        public const int SELECT=31;
        public const int SELECTBLOB=32;
        public const int SLSTARTER=33;
        public const int SLSTARTEREX=34;
        public const int SL_COMMENT=35;
        public const int STRINGS=36;
        public const int Simple_Latin_Letter=37;
        public const int Simple_Latin_Lower_Case_Letter=38;
        public const int Simple_Latin_Upper_Case_Letter=39;
        public const int T=40;
        public const int TOUTID=41;
        public const int U=42;
        public const int UPDATE=43;
        public const int UPDATEBLOB=44;
        public const int V=45;
        public const int W=46;
        public const int WS=47;
        public const int X=48;
        public const int Y=49;
        public const int Z=50;

        public SQLQueryGrammarParser( ITokenStream input ) : this( input, new RecognizerSharedState() )
		{

		}
        
        private int mQureyType = -1;

		public SQLQueryGrammarParser( ITokenStream input, RecognizerSharedState state ) : base( input, state )
		{
		}

		
		public override string[] TokenNames { get { return SQLQueryGrammarParser.tokenNames; } }
		
		public override string GrammarFileName { get { return @"F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g"; } }
		
		
        private void EnterRule(string ruleName, int ruleIndex)
        {
            int  rule;

            if (SQLQueryGrammarParserMethods.pbSQLQueryGrammarParserGrammarMethodsDictionary.TryGetValue(ruleName, out rule))
            {
                this.EnterRule(rule, ruleIndex);
            }
        }

        private void LeaveRule(string ruleName, int ruleIndex)
        {
            base.LeaveRule(ruleName, ruleIndex);
        }
		

		public class start_rule_return : ParserRuleReturnScope<IToken>
		{
		}
		
		//$ANTLR start "start_rule"
		// F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:69:1: start_rule : ( SELECT | SELECTBLOB | INSERT | UPDATE | UPDATEBLOB | DELETE | TOUTID | STRINGS | );
		[GrammarRule("start_rule")]
		public void start_rule()
		{
		    this.EnterRule("start_rule", 1);
			try 
			{
				// F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:70:2: ( SELECT | SELECTBLOB | INSERT | UPDATE | UPDATEBLOB | DELETE | TOUTID | STRINGS | )
				int alt1 = 9;
			    
				try { DebugEnterDecision(1, false);
				
				int LA1_0 = input.LA(1);
				if ( (LA1_0 == SELECT) )
				{
				    alt1 = 1;
				}
				else if ( (LA1_0 == SELECTBLOB) )
				{
				    alt1 = 2;
				}
				else if ( (LA1_0 == INSERT) )
				{
				    alt1 = 3;
				}
				else if ( (LA1_0 == UPDATE) )
				{
				    alt1 = 4;
				}
				else if ( (LA1_0 == UPDATEBLOB) )
				{
				    alt1 = 5;
				}
				else if ( (LA1_0 == DELETE) )
				{
				    alt1 = 6;
				}
				else if ( (LA1_0 == TOUTID) )
				{
				    alt1 = 7;
				}
				else if ( (LA1_0 == STRINGS) )
				{
				    alt1 = 8;
				}
				else if ( (LA1_0 == EOF) )
				{
				    alt1 = 9;
				}
				else 
				{
				    NoViableAltException nvae = new NoViableAltException("", 1, 0, input);
				    DebugRecognitionException(nvae);
				    throw nvae;
				}
				} finally { DebugExitDecision(1); }
				switch (alt1) 
				{
				    case 1 :
				        DebugEnterAlt(1);
				        // F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:71:3: SELECT
				        {
				        	DebugLocation(71, 3);
				        	Match(input, SELECT, Follow._SELECT_in_start_rule53); 
				        			   SetType(0);
				        	

				        }
				        break;
				    case 2 :
				        DebugEnterAlt(2);
				        // F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:72:5: SELECTBLOB
				        {
				        	DebugLocation(72, 5);
				        	Match(input, SELECTBLOB, Follow._SELECTBLOB_in_start_rule60); 
				        			   SetType(0);
				        	

				        }
				        break;
				    case 3 :
				        DebugEnterAlt(3);
				        // F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:73:5: INSERT
				        {
				        	DebugLocation(73, 5);
				        	Match(input, INSERT, Follow._INSERT_in_start_rule67); 
				        			   SetType(1);
				        	

				        }
				        break;
				    case 4 :
				        DebugEnterAlt(4);
				        // F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:74:5: UPDATE
				        {
				        	DebugLocation(74, 5);
				        	Match(input, UPDATE, Follow._UPDATE_in_start_rule74); 
				        			   SetType(2);
				        	

				        }
				        break;
				    case 5 :
				        DebugEnterAlt(5);
				        // F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:75:5: UPDATEBLOB
				        {
				        	DebugLocation(75, 5);
				        	Match(input, UPDATEBLOB, Follow._UPDATEBLOB_in_start_rule81); 
				        			   SetType(2);
				        	

				        }
				        break;
				    case 6 :
				        DebugEnterAlt(6);
				        // F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:76:5: DELETE
				        {
				        	DebugLocation(76, 5);
				        	Match(input, DELETE, Follow._DELETE_in_start_rule88); 
				        			   SetType(3);
				        	

				        }
				        break;
				    case 7 :
				        DebugEnterAlt(7);
				        // F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:77:5: TOUTID
				        {
				        	DebugLocation(77, 5);
				        	Match(input, TOUTID, Follow._TOUTID_in_start_rule95); 
				        			   SetType(4);
				        	

				        }
				        break;
				    case 8 :
				        DebugEnterAlt(8);
				        // F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:78:5: STRINGS
				        {
				        	DebugLocation(78, 5);
				        	Match(input, STRINGS, Follow._STRINGS_in_start_rule102); 
				        			   SetType(4);
				        	

				        }
				        break;
				    case 9 :
				        DebugEnterAlt(9);
				        // F:\Projects\Sonata\2012\Sonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryRecognizer\SQLQueryGrammar.g:80:5: EOF
				        {
				        	DebugLocation(80, 5);
				        	Match(input, EOF, Follow._EOF_in_start_rule109); 
				        			   SetType(4);
				        	

				        }
				        break;

				}
				
			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
			    this.LeaveRule("start_rule", 1);
				TraceOut("start_rule");
			}
			
		}
		// $ANTLR end "start_rule"

		
		public int QueryType 
		{
            get 
            { 
                return mQureyType; 
            } 
            set
            { 
                mQureyType = value; 
            }
        }

		public SQLQueryGrammarParser( ITokenStream input, IVEProvider engine ) : base( input, new RecognizerSharedState(), engine )
		{
		}
		

		public override string GetMessage(string msg)
		{
		    StringBuilder sb = new StringBuilder();

		    sb.Append("SQL Query Recognizer Parser: ");
		    if (this.Source != null)
		    {
		        sb.Append(this.Source.ToString());
		        sb.Append(":::");
		    }
		    sb.AppendLine(msg);
		    sb.AppendLine();
		    sb.AppendLine();
		    return sb.ToString();

		}

		void SetType(int type)
		{
		    QueryType = type;
		}

        internal static readonly string[] tokenNames = new string[] 
        {
        	"<invalid>", "<EOR>", "<DOWN>", "<UP>", "A", "B", "BAD", "C", "D", "DELETE", "DIGIT", "E", "F", "G", "H", "I", "ID_PARTS", "INSERT", "J", "K", "L", "M", "MLSTARTER", "ML_COMMENT", "N", "NEWLINECHAR", "O", "P", "Q", "R", "S", "SELECT", "SELECTBLOB", "SLSTARTER", "SLSTARTEREX", "SL_COMMENT", "STRINGS", "Simple_Latin_Letter", "Simple_Latin_Lower_Case_Letter", "Simple_Latin_Upper_Case_Letter", "T", "TOUTID", "U", "UPDATE", "UPDATEBLOB", "V", "W", "WS", "X", "Y", "Z"
        };
        private static class Follow
        {
#pragma warning disable 169
            public static readonly BitSet _SELECT_in_start_rule53 = new BitSet(new ulong[]{0x0000000000000002UL});
            public static readonly BitSet _SELECTBLOB_in_start_rule60 = new BitSet(new ulong[]{0x0000000000000002UL});
            public static readonly BitSet _INSERT_in_start_rule67 = new BitSet(new ulong[]{0x0000000000000002UL});
            public static readonly BitSet _UPDATE_in_start_rule74 = new BitSet(new ulong[]{0x0000000000000002UL});
            public static readonly BitSet _UPDATEBLOB_in_start_rule81 = new BitSet(new ulong[]{0x0000000000000002UL});
            public static readonly BitSet _DELETE_in_start_rule88 = new BitSet(new ulong[]{0x0000000000000002UL});
            public static readonly BitSet _TOUTID_in_start_rule95 = new BitSet(new ulong[]{0x0000000000000002UL});
            public static readonly BitSet _STRINGS_in_start_rule102 = new BitSet(new ulong[]{0x0000000000000002UL});
            public static readonly BitSet _EOF_in_start_rule109 = new BitSet(new ulong[]{0x0000000000000002UL});
        }
	}
}
