using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Antlr.Runtime;
using Talmerex.VisualExpert.VERuleEngine;
using System.Reflection;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

// $ANTLR 3.4 F:\\Projects\\2012\\Sonata Sync\\ParserV3\\Grammar\\PowerBuilderParser\\DataWindowSQL\\DWSQL.g 2026-10-26 11:13:06

// Unreachable code detected.
#pragma warning disable 0162
// The variable '...' is assigned but its value is never used.
#pragma warning disable 0219
// Missing XML comment for publicly visible type or member '...'
#pragma warning disable 1591


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	/// <summary>
	/// Parses the SQL definition of a DataWindow
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
	[System.CLSCompliant(false)]
	public class DWSQLParser : BaseParser
	{
		internal static readonly string[] tokenNames = new string[]
		{
			"<invalid>", "<EOR>", "<DOWN>", "<UP>", "A", "ALIAS", "ARG", "ASC", "B", "C", "COLON", "COLUMN", "COMMA", "COMMENT", "COMPUTE", "D", "DASH", "DIGIT", "DISTINCT", "DOT", "DQUOTED_STRING", "E", "ESC_SEQ", "EXP1", "EXP2", "E_DOUBLE_QUOTE", "E_TILDE", "Equals_Operator", "F", "G", "GROUP", "H", "HAVING", "I", "ID", "ID_PARTS", "J", "JOIN", "K", "L", "LEFT", "LOGIC", "Left_Bracket", "Left_Paren", "M", "N", "NAME", "NEST", "NO", "NUM", "NUMBER", "O", "ONE", "OP", "ORDER", "OUTER1", "OUTER2", "P", "PBSELECT", "POINT", "Q", "QUOTED_STRING", "R", "RIGHT", "Right_Bracket", "Right_Paren", "S", "SEMI", "STAR", "Space", "T", "TABLE", "THREE", "TWO", "TYPE", "U", "UNDERSCORE", "UNION", "V", "VERSION", "W", "WHERE", "White_Space", "X", "Y", "YES", "Z"
		};
		public const int EOF=-1;
		public const int A=4;
		public const int ALIAS=5;
		public const int ARG=6;
		public const int ASC=7;
		public const int B=8;
		public const int C=9;
		public const int COLON=10;
		public const int COLUMN=11;
		public const int COMMA=12;
		public const int COMMENT=13;
		public const int COMPUTE=14;
		public const int D=15;
		public const int DASH=16;
		public const int DIGIT=17;
		public const int DISTINCT=18;
		public const int DOT=19;
		public const int DQUOTED_STRING=20;
		public const int E=21;
		public const int ESC_SEQ=22;
		public const int EXP1=23;
		public const int EXP2=24;
		public const int E_DOUBLE_QUOTE=25;
		public const int E_TILDE=26;
		public const int Equals_Operator=27;
		public const int F=28;
		public const int G=29;
		public const int GROUP=30;
		public const int H=31;
		public const int HAVING=32;
		public const int I=33;
		public const int ID=34;
		public const int ID_PARTS=35;
		public const int J=36;
		public const int JOIN=37;
		public const int K=38;
		public const int L=39;
		public const int LEFT=40;
		public const int LOGIC=41;
		public const int Left_Bracket=42;
		public const int Left_Paren=43;
		public const int M=44;
		public const int N=45;
		public const int NAME=46;
		public const int NEST=47;
		public const int NO=48;
		public const int NUM=49;
		public const int NUMBER=50;
		public const int O=51;
		public const int ONE=52;
		public const int OP=53;
		public const int ORDER=54;
		public const int OUTER1=55;
		public const int OUTER2=56;
		public const int P=57;
		public const int PBSELECT=58;
		public const int POINT=59;
		public const int Q=60;
		public const int QUOTED_STRING=61;
		public const int R=62;
		public const int RIGHT=63;
		public const int Right_Bracket=64;
		public const int Right_Paren=65;
		public const int S=66;
		public const int SEMI=67;
		public const int STAR=68;
		public const int Space=69;
		public const int T=70;
		public const int TABLE=71;
		public const int THREE=72;
		public const int TWO=73;
		public const int TYPE=74;
		public const int U=75;
		public const int UNDERSCORE=76;
		public const int UNION=77;
		public const int V=78;
		public const int VERSION=79;
		public const int W=80;
		public const int WHERE=81;
		public const int White_Space=82;
		public const int X=83;
		public const int Y=84;
		public const int YES=85;
		public const int Z=86;

		public string returnValue;

		#region Properties
		public Talmerex.VisualExpert.ParserManagerV2.DataWindowSQLOutput DWSQLOutput { get; set; }
		public Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes { get; set; }
		public int SourceCodeId { get; set; }
		public Talmerex.VisualExpert.Common.Model.VEParserItemBase StatementContainer { get; set; }
		#endregion

		#region Constructors
		public DWSQLParser(ITokenStream input, IVEProvider engine) : base(input, new RecognizerSharedState(), engine)
		{
		}
        #endregion


        public DWSQLParser(ITokenStream input)
	    	: this(input, new RecognizerSharedState())
	    {
    	}
        
		public DWSQLParser(ITokenStream input, RecognizerSharedState state)
			: base(input, state)
		{
		}
		
				
		public override string[] TokenNames {
			get { return DWSQLParser.tokenNames; }
		}

		public override string GrammarFileName {
			get { return "F:\\Projects\\2012\\Sonata Sync\\ParserV3\\Grammar\\PowerBuilderParser\\DataWindowSQL\\DWSQL.g"; }
		}

        /// <summary>
        /// Enters the rule with the grammar index registered for the rule name, if any.
        /// </summary>
        /// <param name="ruleName"></param>
        /// <param name="ruleIndex"></param>
        private void EnterRule(string ruleName, int ruleIndex)
        {
            int grammarIndex = -1;

            if (DWSQLParserMethods.pbDWSQLParserGrammarMethodsDictionary.TryGetValue(ruleName, out grammarIndex))
            {
                EnterRule(grammarIndex, ruleIndex);
            }
        }
        /// <summary>
        /// Leaves the rule.
        /// </summary>
        /// <param name="ruleName"></param>
        /// <param name="ruleIndex"></param>
        private void LeaveRule(string ruleName, int ruleIndex)
        {
            base.LeaveRule(ruleName, ruleIndex);
        }


		// $ANTLR start "startParse"
		// DWSQL.g:247:1: startParse : ( dwSQL )+ EOF ;
		[GrammarRule("startParse")]
		public void startParse()
		{
		
			EnterRule("startParse", 1);
			try 
			{
				// DWSQL.g:248:1: ( ( dwSQL )+ EOF )
				// DWSQL.g:248:3: ( dwSQL )+ EOF
				{
				// DWSQL.g:248:3: ( dwSQL )+
				int cnt1 = 0;
				try
				{
					this.DebugEnterSubRule(1);
					while (true)
					{
						int alt1 = 2;
						try
						{
							this.DebugEnterDecision(1, false);
							int LA1_0 = input.LA(1);
							if ( (LA1_0 == PBSELECT) )
							{
								alt1 = 1;
							}
						}
						finally
						{
							this.DebugExitDecision(1);
						}

						if (alt1 != 1)
						{
							if ( cnt1 >= 1 ) break;
							if (state.backtracking > 0) {state.failed = true; return;}
							EarlyExitException eee = new EarlyExitException( 1, input );
							DebugRecognitionException(eee);
							throw eee;
						}

						DebugEnterAlt(1);
						PushFollow(Follow._dwSQL_in_startParse62);
						dwSQL();
						PopFollow();
						if (state.failed) return;

						cnt1++;
					}
				}
				finally
				{
					this.DebugExitSubRule(1);
				}

				Match(input,EOF,Follow._EOF_in_startParse65); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("startParse", 1);

			}
			return ;
		}
		// $ANTLR end "startParse"


		// $ANTLR start "dwSQL"
		// DWSQL.g:250:1: dwSQL returns [string value] : PBSELECT Left_Paren ( VERSION Left_Paren NUMBER Right_Paren )? (set= ( COLUMN | TABLE | COMPUTE | GROUP ) Left_Paren NAME '=' nameChain= chain ( ALIAS '=' aliasChain= chain )? ( Right_Paren )? |set= ( HAVING | WHERE | JOIN ) Left_Paren ( exp1 | LEFT ) '=' leftChain= chain ( OP '=' operatorChain= chain )? ( ( exp2 | RIGHT ) '=' rightChain= chain | NEST '=' nestedQuery= dwSQL ) ( LOGIC '=' logicChain= chain | ( OUTER1 | OUTER2 ) '=' chain )? Right_Paren | STAR | DISTINCT Left_Paren ( Right_Paren )? )+ ( Right_Paren )? (set= ( ARG | ORDER ) Left_Paren ( NAME '=' nameChain= chain | TYPE '=' typeToken= ID | ASC '=' ascToken= ( NO | YES ) )+ ( Right_Paren )? | UNION Left_Paren unionQuery= dwSQL Right_Paren )* ;
		[GrammarRule("dwSQL")]
		private string dwSQL()
		{
			EnterRule("dwSQL", 2);
			string value = null;
			IToken set=null;
			IToken typeToken=null;
			IToken ascToken=null;
			ParserRuleReturnScope<IToken> nameChain =null;
			ParserRuleReturnScope<IToken> aliasChain =null;
			ParserRuleReturnScope<IToken> leftChain =null;
			ParserRuleReturnScope<IToken> operatorChain =null;
			ParserRuleReturnScope<IToken> rightChain =null;
			string nestedQuery =null;
			ParserRuleReturnScope<IToken> logicChain =null;
			string unionQuery =null;

			// set up the DataWindowSQL for building....
			DataWindowSQL dataWindowSQL = new DataWindowSQL(this.PBSystemTypes, this.SourceCodeId, this.StatementContainer);
			dataWindowSQL.input = input;

			ParserRuleReturnScope<IToken> orderName =null;
			IToken orderType =null;
			IToken orderAsc =null;

			try 
			{
				// DWSQL.g:260:5: PBSELECT Left_Paren ( VERSION Left_Paren NUMBER Right_Paren )? (set= ( COLUMN | TABLE | COMPUTE | GROUP ) Left_Paren NAME '=' nameChain= chain ( ALIAS '=' aliasChain= chain )? ( Right_Paren )? |set= ( HAVING | WHERE | JOIN ) Left_Paren ( exp1 | LEFT ) '=' leftChain= chain ( OP '=' operatorChain= chain )? ( ( exp2 | RIGHT ) '=' rightChain= chain | NEST '=' nestedQuery= dwSQL ) ( LOGIC '=' logicChain= chain | ( OUTER1 | OUTER2 ) '=' chain )? Right_Paren | STAR | DISTINCT Left_Paren ( Right_Paren )? )+ ( Right_Paren )? (set= ( ARG | ORDER ) Left_Paren ( NAME '=' nameChain= chain | TYPE '=' typeToken= ID | ASC '=' ascToken= ( NO | YES ) )+ ( Right_Paren )? | UNION Left_Paren unionQuery= dwSQL Right_Paren )*
				{
				Match(input,PBSELECT,Follow._PBSELECT_in_dwSQL91); if (state.failed) return value;
				Match(input,Left_Paren,Follow._Left_Paren_in_dwSQL96); if (state.failed) return value;
				// DWSQL.g:261:5: ( VERSION Left_Paren NUMBER Right_Paren )?
				int alt1 = 2;
				try 
				{
					this.DebugEnterDecision(1, false);
					try
					{
					int LA1_0 = input.LA(1);
					if ( (LA1_0 == VERSION) )
					{
						alt1 = 1;
					}
					}
					finally
					{
						this.DebugExitDecision(1);

					}

					switch (alt1) 
					{
					    case 1:
					        DebugEnterAlt(1);
					        // DWSQL.g:261:6: VERSION Left_Paren NUMBER Right_Paren
					        {
					        Match(input,VERSION,Follow._VERSION_in_dwSQL102); if (state.failed) return value;
					        Match(input,Left_Paren,Follow._Left_Paren_in_dwSQL104); if (state.failed) return value;
					        Match(input,NUMBER,Follow._NUMBER_in_dwSQL106); if (state.failed) return value;
					        Match(input,Right_Paren,Follow._Right_Paren_in_dwSQL108); if (state.failed) return value;

					        }
					        break;

					}
				}
				finally 
				{

				}

				DebugLocation(263, 5);
				// DWSQL.g:263:5: (set= ( COLUMN | TABLE | COMPUTE | GROUP ) ... | STAR | DISTINCT Left_Paren ( Right_Paren )? )+
				int cnt2 = 0;
				try 
				{
					this.DebugEnterSubRule(2);
					while (true)
					{
						int alt2 = 5;
						try 
						{
							this.DebugEnterDecision(2, false);
							try
							{
							switch (input.LA(1))
							{
							case COLUMN:
							case COMPUTE:
							case GROUP:
							case TABLE:
								{
								alt2 = 1;
								}
								break;
							case HAVING:
							case JOIN:
							case WHERE:
								{
								alt2 = 2;
								}
								break;
							case STAR:
								{
								alt2 = 3;
								}
								break;
							case DISTINCT:
								{
								alt2 = 4;
								}
								break;

							}

							}
							finally
							{
								this.DebugExitDecision(2);

							}

							switch ( alt2 ) 
							{
							case 1:
								DebugEnterAlt(1);
								// DWSQL.g:264:6: set= ( COLUMN | TABLE | COMPUTE | GROUP ) Left_Paren NAME '=' nameChain= chain ( ALIAS '=' aliasChain= chain )? ( Right_Paren )?
								{
								DebugLocation(264, 9);
								set=(IToken)input.LT(1);
								if ( input.LA(1) == COLUMN||input.LA(1) == COMPUTE||input.LA(1) == GROUP||input.LA(1) == TABLE ) 
								{
									input.Consume();
									state.errorRecovery = false;state.failed = false;
								}
								else 
								{
									if (state.backtracking > 0) {state.failed = true; return value;}
									MismatchedSetException mse = new MismatchedSetException(null,input);
									this.DebugRecognitionException(mse);
									throw mse;
								}
								DebugLocation(268, 8);
								Match(input,Left_Paren,Follow._Left_Paren_in_dwSQL151); if (state.failed) return value;
								DebugLocation(269, 8);
								Match(input,NAME,Follow._NAME_in_dwSQL160); if (state.failed) return value;
								DebugLocation(269, 13);
								Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL162); if (state.failed) return value;
								DebugLocation(269, 15);
								PushFollow(Follow._chain_in_dwSQL166);
								nameChain = chain();
								PopFollow();
								if (state.failed) return value;
								DebugLocation(270, 9);
								// DWSQL.g:270:9: ( ALIAS '=' aliasChain= chain )?
								int alt3 = 2;
								try 
								{
									this.DebugEnterSubRule(3);
									try
									{
									int LA3_0 = input.LA(1);
									if ( (LA3_0 == ALIAS))
									{
										alt3 = 1;
									}
									}
									finally 
									{
										this.DebugExitSubRule(3);
									}

									switch (alt3) 
									{
									    case 1:
									        DebugEnterAlt(1);
									        // DWSQL.g:271:11: ALIAS '=' aliasChain= chain
									        {
									        DebugLocation(271, 12);
									        Match(input,ALIAS,Follow._ALIAS_in_dwSQL169); if (state.failed) return value;
									        DebugLocation(271, 18);
									        Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL171); if (state.failed) return value;
									        DebugLocation(271, 20);
									        PushFollow(Follow._chain_in_dwSQL175);
									        aliasChain = chain();
									        PopFollow();
									        if (state.failed) return value;

									        }
									        break;

									}
								}
								finally 
								{

								}

								DebugLocation(275, 9);
								if ( (state.backtracking==0) )
								  {
								    dataWindowSQL.ProcessElement(set, nameChain, aliasChain);
								    aliasChain=null;
								  }
								DebugLocation(278, 8);
								// DWSQL.g:278:8: ( Right_Paren )?
								int alt4 = 2;
								try 
								{
									this.DebugEnterSubRule(4);
									try
									{
									int LA4_0 = input.LA(1);
									if ( (LA4_0 == Right_Paren) )
									{
										int LA4_1 = input.LA(2);
										if ( (EvaluatePredicate(synpred1_DWSQL_fragment)) )
										{
											alt4 = 1;
										}
									}
									}
									finally 
									{
										this.DebugExitSubRule(4);
									}

									switch (alt4) 
									{
									    case 1:
									        DebugEnterAlt(1);
									        // DWSQL.g:280:11: Right_Paren
									        {
									        DebugLocation(280, 11);
									        Match(input,Right_Paren,Follow._Right_Paren_in_dwSQL207); if (state.failed) return value;

									        }
									        break;

									}
								}
								finally 
								{

								}


								}
								break;
							case 2:
								DebugEnterAlt(2);
								// DWSQL.g:284:7: set= ( HAVING | WHERE | JOIN ) Left_Paren ( exp1 | LEFT ) '=' leftChain= chain ( OP '=' operatorChain= chain )? ( ( exp2 | RIGHT ) '=' rightChain= chain | NEST '=' nestedQuery= dwSQL ) ( LOGIC '=' logicChain= chain | ( OUTER1 | OUTER2 ) '=' chain )? Right_Paren
								{
								DebugLocation(284, 10);
								set=(IToken)input.LT(1);
								if ( input.LA(1) == HAVING||input.LA(1) == JOIN||input.LA(1) == WHERE ) 
								{
									input.Consume();
									state.errorRecovery = false;state.failed = false;
								}
								else 
								{
									if (state.backtracking > 0) {state.failed = true; return value;}
									MismatchedSetException mse = new MismatchedSetException(null,input);
									this.DebugRecognitionException(mse);
									throw mse;
								}
								DebugLocation(291, 8);
								Match(input,Left_Paren,Follow._Left_Paren_in_dwSQL253); if (state.failed) return value;
								DebugLocation(292, 8);
								// DWSQL.g:292:8: ( exp1 | LEFT )
								int alt5 = 2;
								try 
								{
									this.DebugEnterSubRule(5);
									try
									{
									int LA5_0 = input.LA(1);
									if ( (LA5_0 == EXP1 || LA5_0 == ID) )
									{
										alt5 = 1;
									}
									else if ( (LA5_0 == LEFT) )
									{
										alt5 = 2;
									}
									else 
									{
									    if (state.backtracking > 0) {state.failed = true; return value;}
										NoViableAltException nvae = new NoViableAltException("", 5, 0, input);

										this.DebugRecognitionException(nvae);
										throw nvae;
									}
									}
									finally 
									{
										this.DebugExitSubRule(5);
									}

									switch (alt5) 
									{
									    case 1:
									        DebugEnterAlt(1);
									        // DWSQL.g:293:19: exp1
									        {
									        DebugLocation(293, 19);
									        PushFollow(Follow._exp1_in_dwSQL263);
									        exp1();
									        PopFollow();
									        if (state.failed) return value;

									        }
									        break;
									    case 2:
									        DebugEnterAlt(2);
									        // DWSQL.g:294:19: LEFT
									        {
									        DebugLocation(294, 19);
									        Match(input,LEFT,Follow._LEFT_in_dwSQL267); if (state.failed) return value;

									        }
									        break;

									}
								}
								finally 
								{

								}

								DebugLocation(296, 8);
								Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL270); if (state.failed) return value;
								DebugLocation(296, 10);
								PushFollow(Follow._chain_in_dwSQL274);
								leftChain = chain();
								PopFollow();
								if (state.failed) return value;
								DebugLocation(297, 8);
								// DWSQL.g:297:8: ( OP '=' operatorChain= chain )?
								int alt6 = 2;
								try 
								{
									this.DebugEnterSubRule(6);
									try
									{
									int LA6_0 = input.LA(1);
									if ( (LA6_0 == OP))
									{
										alt6 = 1;
									}
									}
									finally 
									{
										this.DebugExitSubRule(6);
									}

									switch (alt6) 
									{
									    case 1:
									        DebugEnterAlt(1);
									        // DWSQL.g:298:10: OP '=' operatorChain= chain
									        {
									        DebugLocation(298, 11);
									        Match(input,OP,Follow._OP_in_dwSQL277); if (state.failed) return value;
									        DebugLocation(298, 13);
									        Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL279); if (state.failed) return value;
									        DebugLocation(298, 15);
									        PushFollow(Follow._chain_in_dwSQL283);
									        operatorChain = chain();
									        PopFollow();
									        if (state.failed) return value;

									        }
									        break;

									}
								}
								finally 
								{

								}

								DebugLocation(299, 8);
								// DWSQL.g:299:8: ( ( exp2 | RIGHT ) '=' rightChain= chain | NEST '=' nestedQuery= dwSQL )
								int alt8 = 2;
								try 
								{
									this.DebugEnterSubRule(8);
									try
									{
									int LA8_0 = input.LA(1);
									if ( (LA8_0 == EXP2 || LA8_0 == ID || LA8_0 == RIGHT) )
									{
										alt8 = 1;
									}
									else if ( (LA8_0 == NEST) )
									{
										alt8 = 2;
									}
									else 
									{
									    if (state.backtracking > 0) {state.failed = true; return value;}
										NoViableAltException nvae = new NoViableAltException("", 8, 0, input);

										this.DebugRecognitionException(nvae);
										throw nvae;
									}
									}
									finally 
									{
										this.DebugExitSubRule(8);
									}

									switch (alt8) 
									{
									    case 1:
									        DebugEnterAlt(1);
									        // DWSQL.g:300:10: ( exp2 | RIGHT ) '=' rightChain= chain
									        {
									        DebugLocation(300, 10);
									        // DWSQL.g:300:10: ( exp2 | RIGHT )
									        int alt7 = 2;
									        try 
									        {
									            this.DebugEnterSubRule(7);
									            try
									            {
									            int LA7_0 = input.LA(1);
									            if ( (LA7_0 == EXP2 || LA7_0 == ID) )
									            {
									                alt7 = 1;
									            }
									            else if ( (LA7_0 == RIGHT) )
									            {
									                alt7 = 2;
									            }
									            else 
									            {
									                if (state.backtracking > 0) {state.failed = true; return value;}
									                NoViableAltException nvae = new NoViableAltException("", 7, 0, input);

									                this.DebugRecognitionException(nvae);
									                throw nvae;
									            }
									            }
									            finally 
									            {
									                this.DebugExitSubRule(7);
									            }

									            switch (alt7) 
									            {
									                case 1:
									                    DebugEnterAlt(1);
									                    // DWSQL.g:301:11: exp2
									                    {
									                    DebugLocation(301, 11);
									                    PushFollow(Follow._exp2_in_dwSQL306);
									                    exp2();
									                    PopFollow();
									                    if (state.failed) return value;

									                    }
									                    break;
									                case 2:
									                    DebugEnterAlt(2);
									                    // DWSQL.g:302:11: RIGHT
									                    {
									                    DebugLocation(302, 11);
									                    Match(input,RIGHT,Follow._RIGHT_in_dwSQL310); if (state.failed) return value;

									                    }
									                    break;

									            }
									        }
									        finally 
									        {

									        }

									        DebugLocation(303, 11);
									        Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL313); if (state.failed) return value;
									        DebugLocation(303, 13);
									        PushFollow(Follow._chain_in_dwSQL317);
									        rightChain = chain();
									        PopFollow();
									        if (state.failed) return value;

									        }
									        break;
									    case 2:
									        DebugEnterAlt(2);
									        // DWSQL.g:305:10: NEST '=' nestedQuery= dwSQL
									        {
									        DebugLocation(305, 10);
									        Match(input,NEST,Follow._NEST_in_dwSQL330); if (state.failed) return value;
									        DebugLocation(306, 11);
									        Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL332); if (state.failed) return value;
									        DebugLocation(306, 13);
									        PushFollow(Follow._dwSQL_in_dwSQL336);
									        nestedQuery = dwSQL();
									        PopFollow();
									        if (state.failed) return value;

									        }
									        break;

									}
								}
								finally 
								{

								}

								DebugLocation(309, 8);
								// DWSQL.g:309:8: ( LOGIC '=' logicChain= chain | ( OUTER1 | OUTER2 ) '=' chain )?
								int alt9 = 3;
								try 
								{
									this.DebugEnterSubRule(9);
									try
									{
									int LA9_0 = input.LA(1);
									if ( (LA9_0 == LOGIC))
									{
										alt9 = 1;
									}
									else if ( ((LA9_0 >= OUTER1 && LA9_0 <= OUTER2)) )
									{
										alt9 = 2;
									}
									}
									finally 
									{
										this.DebugExitSubRule(9);
									}

									switch (alt9) 
									{
									    case 1:
									        DebugEnterAlt(1);
									        // DWSQL.g:310:10: LOGIC '=' logicChain= chain
									        {
									        DebugLocation(310, 11);
									        Match(input,LOGIC,Follow._LOGIC_in_dwSQL364); if (state.failed) return value;
									        DebugLocation(310, 17);
									        Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL366); if (state.failed) return value;
									        DebugLocation(310, 19);
									        PushFollow(Follow._chain_in_dwSQL370);
									        logicChain = chain();
									        PopFollow();
									        if (state.failed) return value;

									        }
									        break;
									    case 2:
									        DebugEnterAlt(2);
									        // DWSQL.g:314:10: ( OUTER1 | OUTER2 ) '=' chain
									        {
									        DebugLocation(314, 10);
									        if ( (input.LA(1) >= OUTER1 && input.LA(1) <= OUTER2) ) 
									        {
									            input.Consume();
									            state.errorRecovery = false;state.failed = false;
									        }
									        else 
									        {
									            if (state.backtracking > 0) {state.failed = true; return value;}
									            MismatchedSetException mse = new MismatchedSetException(null,input);
									            this.DebugRecognitionException(mse);
									            throw mse;
									        }
									        DebugLocation(316, 10);
									        Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL390); if (state.failed) return value;
									        DebugLocation(316, 12);
									        PushFollow(Follow._chain_in_dwSQL392);
									        chain();
									        PopFollow();
									        if (state.failed) return value;

									        }
									        break;

									}
								}
								finally 
								{

								}

								DebugLocation(318, 8);
								Match(input,Right_Paren,Follow._Right_Paren_in_dwSQL409); if (state.failed) return value;
								DebugLocation(320, 8);
								if ( (state.backtracking==0) )
								  {
								    dataWindowSQL.ProcessCondition(set, leftChain, operatorChain, rightChain, logicChain, nestedQuery);
								    rightChain=null;
								    logicChain=null;
								    nestedQuery=null;
								    operatorChain=null;
								  }

								}
								break;
							case 3:
								DebugEnterAlt(3);
								// DWSQL.g:327:7: STAR
								{
								DebugLocation(327, 7);
								Match(input,STAR,Follow._STAR_in_dwSQL431); if (state.failed) return value;

								}
								break;
							case 4:
								DebugEnterAlt(4);
								// DWSQL.g:328:7: DISTINCT Left_Paren ( Right_Paren )?
								{
								DebugLocation(328, 7);
								Match(input,DISTINCT,Follow._DISTINCT_in_dwSQL439); if (state.failed) return value;
								DebugLocation(328, 16);
								Match(input,Left_Paren,Follow._Left_Paren_in_dwSQL441); if (state.failed) return value;
								DebugLocation(328, 29);
								// DWSQL.g:328:29: ( Right_Paren )?
								int alt10 = 2;
								try 
								{
									this.DebugEnterSubRule(10);
									try
									{
									int LA10_0 = input.LA(1);
									if ( (LA10_0 == Right_Paren) )
									{
										int LA10_1 = input.LA(2);
										if ( (EvaluatePredicate(synpred2_DWSQL_fragment)) )
										{
											alt10 = 1;
										}
									}
									}
									finally 
									{
										this.DebugExitSubRule(10);
									}

									switch (alt10) 
									{
									    case 1:
									        DebugEnterAlt(1);
									        // DWSQL.g:330:11: Right_Paren
									        {
									        DebugLocation(330, 11);
									        Match(input,Right_Paren,Follow._Right_Paren_in_dwSQL450); if (state.failed) return value;

									        }
									        break;

									}
								}
								finally 
								{

								}

								DebugLocation(332, 8);
								if ( (state.backtracking==0) )
								  {
								    dataWindowSQL.isDistinct = true;
								  }

								}
								break;

							default:
								if ( cnt2 >= 1 ) goto loop2;
								if (state.backtracking > 0) {state.failed = true; return value;}
								EarlyExitException eee = new EarlyExitException( 11, input );
								DebugRecognitionException(eee);
								throw eee;
							}
							cnt2++;
						}
						finally 
						{

						}
					}
					loop2:
						;

				}
				finally 
				{
					this.DebugExitSubRule(2);
				}

				DebugLocation(336, 5);
				// DWSQL.g:336:5: ( Right_Paren )?
				int alt12 = 2;
				try 
				{
					this.DebugEnterSubRule(12);
					try
					{
					int LA12_0 = input.LA(1);
					if ( (LA12_0 == Right_Paren) )
					{
						int LA12_1 = input.LA(2);
						if ( (EvaluatePredicate(synpred3_DWSQL_fragment)) )
						{
							alt12 = 1;
						}
					}
					}
					finally 
					{
						this.DebugExitSubRule(12);
					}

					switch (alt12) 
					{
					    case 1:
					        DebugEnterAlt(1);
					        // DWSQL.g:338:7: Right_Paren
					        {
					        DebugLocation(338, 10);
					        Match(input,Right_Paren,Follow._Right_Paren_in_dwSQL476); if (state.failed) return value;

					        }
					        break;

					}
				}
				finally 
				{

				}

				DebugLocation(340, 5);
				// DWSQL.g:340:5: (set= ( ARG | ORDER ) Left_Paren ( NAME '=' nameChain= chain | TYPE '=' typeToken= ID | ASC '=' ascToken= ( NO | YES ) )+ ( Right_Paren )? | UNION Left_Paren unionQuery= dwSQL Right_Paren )*
				try 
				{
					this.DebugEnterSubRule(15);
					while (true)
					{
						int alt15 = 3;
						try 
						{
							this.DebugEnterDecision(15, false);
							try
							{
							int LA15_0 = input.LA(1);
							if ( (LA15_0 == ARG || LA15_0 == ORDER) )
							{
								alt15 = 1;
							}
							else if ( (LA15_0 == UNION) )
							{
								alt15 = 2;
							}

							}
							finally
							{
								this.DebugExitDecision(15);

							}

							switch ( alt15 ) 
							{
							case 1:
								DebugEnterAlt(1);
								// DWSQL.g:341:6: set= ( ARG | ORDER ) Left_Paren ( NAME '=' nameChain= chain | TYPE '=' typeToken= ID | ASC '=' ascToken= ( NO | YES ) )+ ( Right_Paren )?
								{
								DebugLocation(341, 9);
								set=(IToken)input.LT(1);
								if ( input.LA(1) == ARG||input.LA(1) == ORDER ) 
								{
									input.Consume();
									state.errorRecovery = false;state.failed = false;
								}
								else 
								{
									if (state.backtracking > 0) {state.failed = true; return value;}
									MismatchedSetException mse = new MismatchedSetException(null,input);
									this.DebugRecognitionException(mse);
									throw mse;
								}
								DebugLocation(345, 8);
								if ( (state.backtracking==0) )
								  {
								    orderName = null;
								    orderType = null;
								    orderAsc = null;
								  }
								DebugLocation(349, 8);
								Match(input,Left_Paren,Follow._Left_Paren_in_dwSQL516); if (state.failed) return value;
								DebugLocation(349, 21);
								// DWSQL.g:349:21: ( NAME '=' nameChain= chain | TYPE '=' typeToken= ID | ASC '=' ascToken= ( NO | YES ) )+
								int cnt13 = 0;
								try 
								{
									this.DebugEnterSubRule(13);
									while (true)
									{
										int alt13 = 4;
										try 
										{
											this.DebugEnterDecision(13, false);
											try
											{
											switch (input.LA(1))
											{
											case NAME:
												{
												alt13 = 1;
												}
												break;
											case TYPE:
												{
												alt13 = 2;
												}
												break;
											case ASC:
												{
												alt13 = 3;
												}
												break;

											}

											}
											finally
											{
												this.DebugExitDecision(13);

											}

											switch ( alt13 ) 
											{
											case 1:
												DebugEnterAlt(1);
												// DWSQL.g:350:10: NAME '=' nameChain= chain
												{
												DebugLocation(350, 10);
												Match(input,NAME,Follow._NAME_in_dwSQL530); if (state.failed) return value;
												DebugLocation(350, 15);
												Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL532); if (state.failed) return value;
												DebugLocation(350, 17);
												PushFollow(Follow._chain_in_dwSQL536);
												nameChain = chain();
												PopFollow();
												if (state.failed) return value;
												DebugLocation(350, 23);
												if ( (state.backtracking==0) )
												  {
												    orderName = nameChain;
												  }

												}
												break;
											case 2:
												DebugEnterAlt(2);
												// DWSQL.g:666:10: TYPE '=' typeToken= ID
												{
												DebugLocation(666, 10);
												Match(input,TYPE,Follow._TYPE_in_dwSQL547); if (state.failed) return value;
												DebugLocation(666, 15);
												Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL549); if (state.failed) return value;
												DebugLocation(666, 17);
												typeToken=(IToken)Match(input,ID,Follow._ID_in_dwSQL553); if (state.failed) return value;
												DebugLocation(666, 22);
												if ( (state.backtracking==0) )
												  {
												    orderType = typeToken;
												  }

												}
												break;
											case 3:
												DebugEnterAlt(3);
												// DWSQL.g:667:10: ASC '=' ascToken= ( NO | YES )
												{
												DebugLocation(667, 10);
												Match(input,ASC,Follow._ASC_in_dwSQL563); if (state.failed) return value;
												DebugLocation(667, 13);
												Match(input,Equals_Operator,Follow._Equals_Operator_in_dwSQL565); if (state.failed) return value;
												DebugLocation(667, 15);
												ascToken=(IToken)input.LT(1);
												if ( input.LA(1) == NO||input.LA(1) == YES ) 
												{
													input.Consume();
													state.errorRecovery = false;state.failed = false;
												}
												else 
												{
													if (state.backtracking > 0) {state.failed = true; return value;}
													MismatchedSetException mse = new MismatchedSetException(null,input);
													this.DebugRecognitionException(mse);
													throw mse;
												}
												DebugLocation(667, 31);
												if ( (state.backtracking==0) )
												  {
												    orderAsc = ascToken;
												  }

												}
												break;

											default:
												if ( cnt13 >= 1 ) goto loop13;
												if (state.backtracking > 0) {state.failed = true; return value;}
												EarlyExitException eee = new EarlyExitException( 13, input );
												DebugRecognitionException(eee);
												throw eee;
											}
											cnt13++;
										}
										finally 
										{

										}
									}
									loop13:
										;

								}
								finally 
								{
									this.DebugExitSubRule(13);
								}

								DebugLocation(669, 8);
								if ( (state.backtracking==0) )
								  {
								    dataWindowSQL.ProcessOrderOrArgument(set, orderName, orderType, orderAsc);
								    orderName=null;
								    orderType=null;
								    orderAsc=null;
								  }
								DebugLocation(672, 8);
								// DWSQL.g:672:8: ( Right_Paren )?
								int alt14 = 2;
								try 
								{
									this.DebugEnterSubRule(14);
									try
									{
									int LA14_0 = input.LA(1);
									if ( (LA14_0 == Right_Paren) )
									{
										int LA14_1 = input.LA(2);
										if ( (EvaluatePredicate(synpred4_DWSQL_fragment)) )
										{
											alt14 = 1;
										}
									}
									}
									finally 
									{
										this.DebugExitSubRule(14);
									}

									switch (alt14) 
									{
									    case 1:
									        DebugEnterAlt(1);
									        // DWSQL.g:674:11: Right_Paren
									        {
									        DebugLocation(674, 11);
									        Match(input,Right_Paren,Follow._Right_Paren_in_dwSQL610); if (state.failed) return value;

									        }
									        break;

									}
								}
								finally 
								{

								}


								}
								break;
							case 2:
								DebugEnterAlt(2);
								// DWSQL.g:679:7: UNION Left_Paren unionQuery= dwSQL Right_Paren
								{
								DebugLocation(679, 7);
								Match(input,UNION,Follow._UNION_in_dwSQL633); if (state.failed) return value;
								DebugLocation(681, 8);
								Match(input,Left_Paren,Follow._Left_Paren_in_dwSQL635); if (state.failed) return value;
								DebugLocation(682, 8);
								PushFollow(Follow._dwSQL_in_dwSQL639);
								unionQuery = dwSQL();
								PopFollow();
								if (state.failed) return value;
								DebugLocation(683, 8);
								Match(input,Right_Paren,Follow._Right_Paren_in_dwSQL641); if (state.failed) return value;
								DebugLocation(685, 8);
								if ( (state.backtracking==0) )
								  {
								    dataWindowSQL.ProcessUnion(unionQuery);
								  }

								}
								break;

							default:
								goto loop15;
							}
						}
						finally 
						{

						}
					}

					loop15:
						;

				}
				finally 
				{
					this.DebugExitSubRule(15);
				}

				DebugLocation(688, 5);
				if ( (state.backtracking==0) )
				  {
				    DWSQLOutput.QueryString = dataWindowSQL.GetQueryString();
				    DWSQLOutput.Parameters = dataWindowSQL.GetParameterLinks();
				    returnValue = DWSQLOutput.QueryString;
				    value = returnValue;
				  }

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
		    	TraceOut("dwSQL", 2);
				LeaveRule("dwSQL", 2);
			}
			DebugLocation(699, 2);
		
		    return value;
		}
		// $ANTLR end "dwSQL"


		// $ANTLR start "exp1"
		// DWSQL.g:702:1: exp1 : ( ID ( DOT ID )* Left_Paren EXP1 Right_Paren | EXP1 );
		[GrammarRule("exp1")]
		private void exp1()
		{
		
			EnterRule("exp1", 3);
			try 
			{
				// DWSQL.g:703:8: ( ID ( DOT ID )* Left_Paren EXP1 Right_Paren | EXP1 )
				int alt17 = 2;
				try 
				{
					this.DebugEnterDecision(17, false);
					int LA17_0 = input.LA(1);
					if ( (LA17_0 == ID) )
					{
						alt17 = 1;
					}
					else if ( (LA17_0 == EXP1) )
					{
						alt17 = 2;
					}
					else 
					{
					    if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 17, 0, input);

						this.DebugRecognitionException(nvae);
						throw nvae;
					}
				}
				finally
				{
					this.DebugExitDecision(17);
				}

				switch (alt17) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        // DWSQL.g:704:9: ID ( DOT ID )* Left_Paren EXP1 Right_Paren
				        {
				        DebugLocation(704, 9);
				        Match(input,ID,Follow._ID_in_exp1669); if (state.failed) return;
				        DebugLocation(704, 12);
				        // DWSQL.g:704:12: ( DOT ID )*
				        try 
				        {
				            this.DebugEnterSubRule(16);
				            while (true)
				            {
				                int alt16 = 2;
				                try 
				                {
				                    this.DebugEnterDecision(16, false);
				                    int LA16_0 = input.LA(1);
				                    if ( (LA16_0 == DOT) )
				                    {
				                        alt16 = 1;
				                    }
				                }
				                finally
				                {
				                    this.DebugExitDecision(16);
				                }

				                if (alt16 != 1) break;

				                DebugEnterAlt(1);
				                // DWSQL.g:704:14: DOT ID
				                DebugLocation(704, 14);
				                Match(input,DOT,Follow._DOT_in_exp1672); if (state.failed) return;
				                DebugLocation(704, 18);
				                Match(input,ID,Follow._ID_in_exp1674); if (state.failed) return;
				            }
				        }
				        finally 
				        {
				            this.DebugExitSubRule(16);
				        }

				        DebugLocation(704, 27);
				        Match(input,Left_Paren,Follow._Left_Paren_in_exp1678); if (state.failed) return;
				        DebugLocation(704, 39);
				        Match(input,EXP1,Follow._EXP1_in_exp1680); if (state.failed) return;
				        DebugLocation(704, 44);
				        Match(input,Right_Paren,Follow._Right_Paren_in_exp1682); if (state.failed) return;

				        }
				        break;
				    case 2:
				        DebugEnterAlt(2);
				        // DWSQL.g:705:9: EXP1
				        {
				        DebugLocation(705, 9);
				        Match(input,EXP1,Follow._EXP1_in_exp1686); if (state.failed) return;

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
		    	TraceOut("exp1", 3);
				LeaveRule("exp1", 3);
			}
			DebugLocation(706, 6);
		}
		// $ANTLR end "exp1"


		// $ANTLR start "exp2"
		// DWSQL.g:709:1: exp2 : ( ID ( DOT ID )* Left_Paren EXP2 Right_Paren | EXP2 );
		[GrammarRule("exp2")]
		private void exp2()
		{
		
			EnterRule("exp2", 4);
			try 
			{
				// DWSQL.g:710:8: ( ID ( DOT ID )* Left_Paren EXP2 Right_Paren | EXP2 )
				int alt19 = 2;
				try 
				{
					this.DebugEnterDecision(19, false);
					int LA19_0 = input.LA(1);
					if ( (LA19_0 == ID) )
					{
						alt19 = 1;
					}
					else if ( (LA19_0 == EXP2) )
					{
						alt19 = 2;
					}
					else 
					{
					    if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 19, 0, input);

						this.DebugRecognitionException(nvae);
						throw nvae;
					}
				}
				finally
				{
					this.DebugExitDecision(19);
				}

				switch (alt19) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        // DWSQL.g:711:9: ID ( DOT ID )* Left_Paren EXP2 Right_Paren
				        {
				        DebugLocation(711, 9);
				        Match(input,ID,Follow._ID_in_exp2695); if (state.failed) return;
				        DebugLocation(711, 12);
				        // DWSQL.g:711:12: ( DOT ID )*
				        try 
				        {
				            this.DebugEnterSubRule(18);
				            while (true)
				            {
				                int alt18 = 2;
				                try 
				                {
				                    this.DebugEnterDecision(18, false);
				                    int LA18_0 = input.LA(1);
				                    if ( (LA18_0 == DOT) )
				                    {
				                        alt18 = 1;
				                    }
				                }
				                finally
				                {
				                    this.DebugExitDecision(18);
				                }

				                if (alt18 != 1) break;

				                DebugEnterAlt(1);
				                // DWSQL.g:711:14: DOT ID
				                DebugLocation(711, 14);
				                Match(input,DOT,Follow._DOT_in_exp2698); if (state.failed) return;
				                DebugLocation(711, 18);
				                Match(input,ID,Follow._ID_in_exp2700); if (state.failed) return;
				            }
				        }
				        finally 
				        {
				            this.DebugExitSubRule(18);
				        }

				        DebugLocation(711, 27);
				        Match(input,Left_Paren,Follow._Left_Paren_in_exp2704); if (state.failed) return;
				        DebugLocation(711, 39);
				        Match(input,EXP2,Follow._EXP2_in_exp2706); if (state.failed) return;
				        DebugLocation(711, 44);
				        Match(input,Right_Paren,Follow._Right_Paren_in_exp2708); if (state.failed) return;

				        }
				        break;
				    case 2:
				        DebugEnterAlt(2);
				        // DWSQL.g:712:9: EXP2
				        {
				        DebugLocation(712, 9);
				        Match(input,EXP2,Follow._EXP2_in_exp2712); if (state.failed) return;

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
		    	TraceOut("exp2", 4);
				LeaveRule("exp2", 4);
			}
			DebugLocation(713, 6);
		}
		// $ANTLR end "exp2"


		// $ANTLR start "chain"
		// DWSQL.g:716:1: chain : ( QUOTED_STRING | DQUOTED_STRING );
		[GrammarRule("chain")]
		private ParserRuleReturnScope<IToken> chain()
		{
			EnterRule("chain", 5);
			TraceIn("chain", 5);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			try 
			{
				// DWSQL.g:717:8: ( QUOTED_STRING | DQUOTED_STRING )
				{
				DebugLocation(717, 8);
				if ( input.LA(1) == DQUOTED_STRING || input.LA(1) == QUOTED_STRING ) 
				{
					input.Consume();
					state.errorRecovery = false;state.failed = false;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					MismatchedSetException mse = new MismatchedSetException(null,input);
					this.DebugRecognitionException(mse);
					throw mse;
				}
				DebugLocation(717, 43);
				retval.Stop = input.LT(-1);


				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
		    	TraceOut("chain", 5);
				LeaveRule("chain", 5);
			}
			DebugLocation(718, 6);
		
		    return retval;
		}
		// $ANTLR end "chain"


		// $ANTLR start "table"
		// DWSQL.g:919:1: table : TABLE ;
		[GrammarRule("table")]
		private void table()
		{
		
			EnterRule("table", 6);
			try 
			{
				// DWSQL.g:920:8: ( TABLE )
				// DWSQL.g:920:10: TABLE
				{
				DebugLocation(920, 10);
				Match(input,TABLE,Follow._TABLE_in_table739); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
		    	TraceOut("table", 6);
				LeaveRule("table", 6);
			}
			return ;
		}
		// $ANTLR end "table"


		// $ANTLR start "column"
		// DWSQL.g:923:1: column : COLUMN ;
		[GrammarRule("column")]
		private void column()
		{
		
			EnterRule("column", 7);
			try 
			{
				// DWSQL.g:924:8: ( COLUMN )
				// DWSQL.g:924:10: COLUMN
				{
				DebugLocation(924, 10);
				Match(input,COLUMN,Follow._COLUMN_in_column747); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
		    	TraceOut("column", 7);
				LeaveRule("column", 7);
			}
			return ;
		}
		// $ANTLR end "column"


		// $ANTLR start "compute"
		// DWSQL.g:927:1: compute : COMPUTE ;
		[GrammarRule("compute")]
		private void compute()
		{
		
			EnterRule("compute", 8);
			try 
			{
				// DWSQL.g:928:8: ( COMPUTE )
				// DWSQL.g:928:10: COMPUTE
				{
				DebugLocation(928, 10);
				Match(input,COMPUTE,Follow._COMPUTE_in_compute754); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
		    	TraceOut("compute", 8);
				LeaveRule("compute", 8);
			}
			return ;
		}
		// $ANTLR end "compute"


		// $ANTLR start "group"
		// DWSQL.g:931:1: group : GROUP ;
		[GrammarRule("group")]
		private void group()
		{
		
			EnterRule("group", 9);
			try 
			{
				// DWSQL.g:932:8: ( GROUP )
				// DWSQL.g:932:10: GROUP
				{
				DebugLocation(932, 10);
				Match(input,GROUP,Follow._GROUP_in_group761); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
		    	TraceOut("group", 9);
				LeaveRule("group", 9);
			}
			return ;
		}
		// $ANTLR end "group"

		// $ANTLR start synpred1_DWSQL
		public void synpred1_DWSQL_fragment()
		{
			EnterRule("synpred1_DWSQL_fragment", 10);
			try 
			{
			// DWSQL.g:281:12: ( Right_Paren )
			// DWSQL.g:281:14: Right_Paren
			{
			DebugLocation(281, 14);
			Match(input,Right_Paren,Follow._Right_Paren_in_synpred1_DWSQL202); if (state.failed) return;

			}

			}
			finally 
			{
				LeaveRule("synpred1_DWSQL_fragment", 10);
			}
		}
		// $ANTLR end synpred1_DWSQL

		// $ANTLR start synpred2_DWSQL
		public void synpred2_DWSQL_fragment()
		{
			EnterRule("synpred2_DWSQL_fragment", 11);
			try 
			{
			// DWSQL.g:331:12: ( Right_Paren )
			// DWSQL.g:331:14: Right_Paren
			{
			DebugLocation(331, 14);
			Match(input,Right_Paren,Follow._Right_Paren_in_synpred2_DWSQL445); if (state.failed) return;

			}

			}
			finally 
			{
				LeaveRule("synpred2_DWSQL_fragment", 11);
			}
		}
		// $ANTLR end synpred2_DWSQL

		// $ANTLR start synpred3_DWSQL
		public void synpred3_DWSQL_fragment()
		{
			EnterRule("synpred3_DWSQL_fragment", 12);
			try 
			{
			// DWSQL.g:339:13: ( Right_Paren )
			// DWSQL.g:339:15: Right_Paren
			{
			DebugLocation(339, 15);
			Match(input,Right_Paren,Follow._Right_Paren_in_synpred3_DWSQL471); if (state.failed) return;

			}

			}
			finally 
			{
				LeaveRule("synpred3_DWSQL_fragment", 12);
			}
		}
		// $ANTLR end synpred3_DWSQL

		// $ANTLR start synpred4_DWSQL
		public void synpred4_DWSQL_fragment()
		{
			EnterRule("synpred4_DWSQL_fragment", 13);
			try 
			{
			// DWSQL.g:673:12: ( Right_Paren )
			// DWSQL.g:673:14: Right_Paren
			{
			DebugLocation(673, 14);
			Match(input,Right_Paren,Follow._Right_Paren_in_synpred4_DWSQL605); if (state.failed) return;

			}

			}
			finally 
			{
				LeaveRule("synpred4_DWSQL_fragment", 13);
			}
		}
		// $ANTLR end synpred4_DWSQL

		#region Follow sets

		private static class Follow {
			public static readonly BitSet _dwSQL_in_startParse62 = new BitSet(new ulong[]{288230376151711744UL});
			public static readonly BitSet _EOF_in_startParse65 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _PBSELECT_in_dwSQL91 = new BitSet(new ulong[]{8796093022208UL});
			public static readonly BitSet _Left_Paren_in_dwSQL96 = new BitSet(new ulong[]{142807943168UL,163984UL});
			public static readonly BitSet _VERSION_in_dwSQL102 = new BitSet(new ulong[]{8796093022208UL});
			public static readonly BitSet _Left_Paren_in_dwSQL104 = new BitSet(new ulong[]{1125899906842624UL});
			public static readonly BitSet _NUMBER_in_dwSQL106 = new BitSet(new ulong[]{0UL,2UL});
			public static readonly BitSet _Right_Paren_in_dwSQL108 = new BitSet(new ulong[]{142807943168UL,131216UL});
			public static readonly BitSet _set_in_dwSQL130 = new BitSet(new ulong[]{8796093022208UL});
			public static readonly BitSet _Left_Paren_in_dwSQL151 = new BitSet(new ulong[]{70368744177664UL});
			public static readonly BitSet _NAME_in_dwSQL160 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL162 = new BitSet(new ulong[]{2305843009214742528UL});
			public static readonly BitSet _chain_in_dwSQL166 = new BitSet(new ulong[]{18014541317425250UL,139410UL});
			public static readonly BitSet _ALIAS_in_dwSQL169 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL171 = new BitSet(new ulong[]{2305843009214742528UL});
			public static readonly BitSet _chain_in_dwSQL175 = new BitSet(new ulong[]{18014541317425218UL,139410UL});
			public static readonly BitSet _Right_Paren_in_dwSQL207 = new BitSet(new ulong[]{18014541317425218UL,139410UL});
			public static readonly BitSet _set_in_dwSQL236 = new BitSet(new ulong[]{8796093022208UL});
			public static readonly BitSet _Left_Paren_in_dwSQL253 = new BitSet(new ulong[]{1116699885568UL});
			public static readonly BitSet _exp1_in_dwSQL263 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _LEFT_in_dwSQL267 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL270 = new BitSet(new ulong[]{2305843009214742528UL});
			public static readonly BitSet _chain_in_dwSQL274 = new BitSet(new ulong[]{9232519990794518528UL});
			public static readonly BitSet _OP_in_dwSQL277 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL279 = new BitSet(new ulong[]{2305843009214742528UL});
			public static readonly BitSet _chain_in_dwSQL283 = new BitSet(new ulong[]{9223512791539777536UL});
			public static readonly BitSet _exp2_in_dwSQL306 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _RIGHT_in_dwSQL310 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL313 = new BitSet(new ulong[]{2305843009214742528UL});
			public static readonly BitSet _chain_in_dwSQL317 = new BitSet(new ulong[]{108088590080147456UL,2UL});
			public static readonly BitSet _NEST_in_dwSQL330 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL332 = new BitSet(new ulong[]{288230376151711744UL});
			public static readonly BitSet _dwSQL_in_dwSQL336 = new BitSet(new ulong[]{108088590080147456UL,2UL});
			public static readonly BitSet _LOGIC_in_dwSQL364 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL366 = new BitSet(new ulong[]{2305843009214742528UL});
			public static readonly BitSet _chain_in_dwSQL370 = new BitSet(new ulong[]{0UL,2UL});
			public static readonly BitSet _set_in_dwSQL382 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL390 = new BitSet(new ulong[]{2305843009214742528UL});
			public static readonly BitSet _chain_in_dwSQL392 = new BitSet(new ulong[]{0UL,2UL});
			public static readonly BitSet _Right_Paren_in_dwSQL409 = new BitSet(new ulong[]{18014541317425218UL,139410UL});
			public static readonly BitSet _STAR_in_dwSQL431 = new BitSet(new ulong[]{18014541317425218UL,139410UL});
			public static readonly BitSet _DISTINCT_in_dwSQL439 = new BitSet(new ulong[]{8796093022208UL});
			public static readonly BitSet _Left_Paren_in_dwSQL441 = new BitSet(new ulong[]{18014541317425218UL,139410UL});
			public static readonly BitSet _Right_Paren_in_dwSQL450 = new BitSet(new ulong[]{18014541317425218UL,139410UL});
			public static readonly BitSet _Right_Paren_in_dwSQL476 = new BitSet(new ulong[]{18014398509482050UL,8192UL});
			public static readonly BitSet _set_in_dwSQL498 = new BitSet(new ulong[]{8796093022208UL});
			public static readonly BitSet _Left_Paren_in_dwSQL516 = new BitSet(new ulong[]{70368744177792UL,1024UL});
			public static readonly BitSet _NAME_in_dwSQL530 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL532 = new BitSet(new ulong[]{2305843009214742528UL});
			public static readonly BitSet _chain_in_dwSQL536 = new BitSet(new ulong[]{18084767253659842UL,9218UL});
			public static readonly BitSet _TYPE_in_dwSQL547 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL549 = new BitSet(new ulong[]{17179869184UL});
			public static readonly BitSet _ID_in_dwSQL553 = new BitSet(new ulong[]{18084767253659842UL,9218UL});
			public static readonly BitSet _ASC_in_dwSQL563 = new BitSet(new ulong[]{134217728UL});
			public static readonly BitSet _Equals_Operator_in_dwSQL565 = new BitSet(new ulong[]{281474976710656UL,2097152UL});
			public static readonly BitSet _set_in_dwSQL569 = new BitSet(new ulong[]{18084767253659842UL,9218UL});
			public static readonly BitSet _Right_Paren_in_dwSQL610 = new BitSet(new ulong[]{18014398509482050UL,8192UL});
			public static readonly BitSet _UNION_in_dwSQL633 = new BitSet(new ulong[]{8796093022208UL});
			public static readonly BitSet _Left_Paren_in_dwSQL635 = new BitSet(new ulong[]{288230376151711744UL});
			public static readonly BitSet _dwSQL_in_dwSQL639 = new BitSet(new ulong[]{0UL,2UL});
			public static readonly BitSet _Right_Paren_in_dwSQL641 = new BitSet(new ulong[]{18014398509482050UL,8192UL});
			public static readonly BitSet _ID_in_exp1669 = new BitSet(new ulong[]{8796093546496UL});
			public static readonly BitSet _DOT_in_exp1672 = new BitSet(new ulong[]{17179869184UL});
			public static readonly BitSet _ID_in_exp1674 = new BitSet(new ulong[]{8796093546496UL});
			public static readonly BitSet _Left_Paren_in_exp1678 = new BitSet(new ulong[]{8388608UL});
			public static readonly BitSet _EXP1_in_exp1680 = new BitSet(new ulong[]{0UL,2UL});
			public static readonly BitSet _Right_Paren_in_exp1682 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _EXP1_in_exp1686 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _ID_in_exp2695 = new BitSet(new ulong[]{8796093546496UL});
			public static readonly BitSet _DOT_in_exp2698 = new BitSet(new ulong[]{17179869184UL});
			public static readonly BitSet _ID_in_exp2700 = new BitSet(new ulong[]{8796093546496UL});
			public static readonly BitSet _Left_Paren_in_exp2704 = new BitSet(new ulong[]{16777216UL});
			public static readonly BitSet _EXP2_in_exp2706 = new BitSet(new ulong[]{0UL,2UL});
			public static readonly BitSet _Right_Paren_in_exp2708 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _EXP2_in_exp2712 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _TABLE_in_table739 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _COLUMN_in_column747 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _COMPUTE_in_compute754 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _GROUP_in_group761 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _Right_Paren_in_synpred1_DWSQL202 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _Right_Paren_in_synpred2_DWSQL445 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _Right_Paren_in_synpred3_DWSQL471 = new BitSet(new ulong[]{2UL});
			public static readonly BitSet _Right_Paren_in_synpred4_DWSQL605 = new BitSet(new ulong[]{2UL});
		}

        #endregion Follow sets


		public override string GetMessage(string msg)
		{
			StringBuilder returnMessage = new StringBuilder();

			returnMessage.Append("DataWindowSQL Parser: ");

			if (Source != null)
			{
				returnMessage.Append(Source.ToString());
				returnMessage.Append(":::");
			}

			returnMessage.AppendLine(msg);
			returnMessage.AppendLine();
			returnMessage.AppendLine();

			return returnMessage.ToString();
		}

		#region Validation methods
		private bool EvaluatePredicate(System.Action fragment)
		{
			bool result = false;
			state.backtracking++;
			int start = input.Mark();
			try
			{
				fragment();
			}
			catch (RecognitionException e)
			{
				System.Console.Error.WriteLine("impossible: " + e);
			}
			result = !state.failed;
			input.Rewind(start);
			state.backtracking--;
			state.failed = false;
			return result;
		}
		#endregion Validation methods

	}

}
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 1591
