namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;
	using List = System.Collections.IList;
	using ArrayList = System.Collections.Generic.List<object>;
	using Hashtable = System.Collections.Generic.Dictionary<object, object>;

using System.Collections.Generic;
using System.CodeDom.Compiler;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Linq;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("ANTLR", "3.4")]
	[System.CLSCompliant(false)]
	public class SQLQueryParametersParser : BaseParser
	{
		internal static readonly string[] tokenNames = new string[] {
			"<invalid>", "<EOR>", "<DOWN>", "<UP>", "A", "B", "BAD", "C", "COLON", "COMMA", "D", "DIGIT", "DOT", "DOT_ID_STRINGS", "E", "F", "G", "H", "I", "ID_PARTS", "J", "K", "L", "M", "MLSTARTER", "ML_COMMENT", "MUL", "N", "NEWLINECHAR", "O", "P", "Q", "R", "S", "SEMI", "SLSTARTER", "SLSTARTEREX", "SL_COMMENT", "STRINGS", "Simple_Latin_Letter", "Simple_Latin_Lower_Case_Letter", "Simple_Latin_Upper_Case_Letter", "T", "TOUTID", "U", "V", "W", "WS", "X", "Y", "Z"
		};
	    public const int EOF = -1;
	    public const int A = 4;
	    public const int B = 5;
	    public const int BAD = 6;
	    public const int C = 7;
	    public const int COLON = 8;
	    public const int COMMA = 9;
	    public const int D = 10;
	    public const int DIGIT = 11;
	    public const int DOT = 12;
	    public const int DOT_ID_STRINGS = 13;
	    public const int E = 14;
	    public const int F = 15;
	    public const int G = 16;
	    public const int H = 17;
	    public const int I = 18;
	    public const int ID_PARTS = 19;
	    public const int J = 20;
	    public const int K = 21;
	    public const int L = 22;
	    public const int M = 23;
	    public const int MLSTARTER = 24;
	    public const int ML_COMMENT = 25;
	    public const int MUL = 26;
	    public const int N = 27;
	    public const int NEWLINECHAR = 28;
	    public const int O = 29;
	    public const int P = 30;
	    public const int Q = 31;
	    public const int R = 32;
	    public const int S = 33;
	    public const int SEMI = 34;
	    public const int SLSTARTER = 35;
	    public const int SLSTARTEREX = 36;
	    public const int SL_COMMENT = 37;
	    public const int STRINGS = 38;
	    public const int Simple_Latin_Letter = 39;
	    public const int Simple_Latin_Lower_Case_Letter = 40;
	    public const int Simple_Latin_Upper_Case_Letter = 41;
	    public const int T = 42;
	    public const int TOUTID = 43;
	    public const int U = 44;
	    public const int V = 45;
	    public const int W = 46;
	    public const int WS = 47;
	    public const int X = 48;
	    public const int Y = 49;
	    public const int Z = 50;

	    public SQLQueryParametersParser( ITokenStream input )
			: this(input, new RecognizerSharedState())
		{
		}

	    public SQLQueryParametersParser( ITokenStream input, RecognizerSharedState state )
			: base(input, state)
	    {
	    }
		

		public override string[] TokenNames {
			get { return SQLQueryParametersParser.tokenNames; }
		}

		public override string GrammarFileName {
			get { return @"F:\Projects\Live\Sonata\SVNSonata\ParserV3\Grammar\PowerBuilderParser\SQLQueryParametersRecognizer\SQLQueryParameters.g"; }
		}

		private void EnterRule(String ruleName, int ruleIndex)
		{
			int tmp;
			if (SQLQueryParametersParserMethods.pbSQLQueryParametersParserGrammarMethodsDictionary.TryGetValue(ruleName, out tmp))
				EnterRule(tmp, ruleIndex);
		}

		private void LeaveRule(String ruleName, int ruleIndex)
		{
			base.LeaveRule(ruleName, ruleIndex);
		}

	    static class Follow {
	        public static readonly BitSet _stmt_in_start_rule56 = new BitSet(new ulong[]{0x0000000000000002UL});
	        public static readonly BitSet _EOF_in_start_rule61 = new BitSet(new ulong[]{0x0000000000000002UL});
	        public static readonly BitSet _parameter_in_stmt90 = new BitSet(new ulong[]{0x0000084404001302UL});
	        public static readonly BitSet _TOUTID_in_stmt101 = new BitSet(new ulong[]{0x0000084404001302UL});
	        public static readonly BitSet _SEMI_in_stmt107 = new BitSet(new ulong[]{0x0000084404001302UL});
	        public static readonly BitSet _COMMA_in_stmt113 = new BitSet(new ulong[]{0x0000084404001302UL});
	        public static readonly BitSet _DOT_in_stmt119 = new BitSet(new ulong[]{0x0000084404001302UL});
	        public static readonly BitSet _MUL_in_stmt124 = new BitSet(new ulong[]{0x0000084404001302UL});
	        public static readonly BitSet _COLON_in_stmt129 = new BitSet(new ulong[]{0x0000084404001302UL});
	        public static readonly BitSet _STRINGS_in_stmt134 = new BitSet(new ulong[]{0x0000084404001302UL});
	        public static readonly BitSet _COLON_in_parameter149 = new BitSet(new ulong[]{0x0000080000000000UL});
	        public static readonly BitSet _TOUTID_in_parameter151 = new BitSet(new ulong[]{0x0000000000000002UL});
	        public static readonly BitSet _COLON_in_synpred1_SQLQueryParameters79 = new BitSet(new ulong[]{0x0000080000000000UL});
	        public static readonly BitSet _TOUTID_in_synpred1_SQLQueryParameters81 = new BitSet(new ulong[]{0x0000000000000002UL});
	    }


	    // $ANTLR start "start_rule"
	    // SQLQueryParameters.g:75:1: public start_rule : ( stmt | EOF ) ;
	    [GrammarRule("start_rule")]
	    public void start_rule()
	    {
	    	EnterRule("start_rule", 1);
	        try
	        {
	            int alt1 = 2;
	            switch ( input.LA(1) ) 
	            {
	            case COLON:
	            case COMMA:
	            case DOT:
	            case MUL:
	            case SEMI:
	            case STRINGS:
	            case TOUTID:
	                {
	                alt1 = 1;
	                }
	                break;
	            case EOF:
	                {
	                int LA1_2 = input.LA(2);

	                if ( (LA1_2 == EOF) )
	                {
	                    alt1 = 2;
	                }
	                else
	                {
	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
	                    NoViableAltException nvae1 =
	                        new NoViableAltException("", 1, 2, input);

	                    throw nvae1;
	                }
	                }
	                break;
	            default:
	                {
	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
	                NoViableAltException nvae1 =
	                    new NoViableAltException("", 1, 0, input);

	                throw nvae1;
	                }
	            }

	            switch (alt1) 
	            {
	                case 1 :
	                    // SQLQueryParameters.g:75:3: stmt
	                    {
	                    	PushFollow(Follow._stmt_in_start_rule56);
	                    	stmt();
	                    	PopFollow();
	                    	 if (state.failed) return ;

	                    }
	                    break;
	                case 2 :
	                    // EOF
	                    {
	                    	Match(input,EOF,Follow._EOF_in_start_rule61); if (state.failed) return ;

	                    }
	                    break;

	            }

	        }
	        catch(RecognitionException eee)
	        {
	           ReportError(eee);
	           Recover(input,eee);
	        }

	        finally
	        {
	        	// do for sure before leaving
	            LeaveRule("start_rule", 1);
	        }
	    }
	    // $ANTLR end "start_rule"

	    // $ANTLR start "stmt"
	    // SQLQueryParameters.g:78:1: stmt : ( parameter | TOUTID | SEMI | COMMA | DOT | MUL | COLON | STRINGS )* ;
	    [GrammarRule("stmt")]
	    private void stmt()
	    {
	    	EnterRule("stmt", 2);
	        ParserRuleReturnScope<IToken> parameter2 = default(ParserRuleReturnScope<IToken>);

	        try
	        {
	            // SQLQueryParameters.g:79:5: ( ( parameter | TOUTID | SEMI | COMMA | DOT | MUL | COLON | STRINGS )* )
	            // SQLQueryParameters.g:79:3: ( parameter | TOUTID | SEMI | COMMA | DOT | MUL | COLON | STRINGS )*
	            {
	            	// SQLQueryParameters.g:79:3: ( parameter | TOUTID | SEMI | COMMA | DOT | MUL | COLON | STRINGS )*
	            	do 
	            	{
	            	    int alt2 = 9;

	            	    switch ( input.LA(1) ) 
	            	    {
	            	    case COLON:
	            	    	{
	            	    	int LA2_2 = input.LA(2);

	            	    	if ( (LA2_2 == TOUTID) )
	            	    	{
	            	    	    int LA2_7 = input.LA(3);

	            	    	    if ( (EvaluatePredicate(synpred1_SQLQueryParameters_fragment)) )
	            	    	    {
	            	    	        alt2 = 1;
	            	    	    }
	            	    	    else 
	            	    	    {
	            	    	        alt2 = 7;
	            	    	    }
	            	    	}
	            	    	else if ( (LA2_2 == EOF || LA2_2 == COLON || LA2_2 == COMMA || LA2_2 == DOT || LA2_2 == MUL || LA2_2 == SEMI || LA2_2 == STRINGS) )
	            	    	{
	            	    	    alt2 = 7;
	            	    	}


	            	    	}
	            	    	break;
	            	    case TOUTID:
	            	    	{
	            	    	alt2 = 2;
	            	    	}
	            	    	break;
	            	    case SEMI:
	            	    	{
	            	    	alt2 = 3;
	            	    	}
	            	    	break;
	            	    case COMMA:
	            	    	{
	            	    	alt2 = 4;
	            	    	}
	            	    	break;
	            	    case DOT:
	            	    	{
	            	    	alt2 = 5;
	            	    	}
	            	    	break;
	            	    case MUL:
	            	    	{
	            	    	alt2 = 6;
	            	    	}
	            	    	break;
	            	    case STRINGS:
	            	    	{
	            	    	alt2 = 8;
	            	    	}
	            	    	break;

	            	    }

	            	    switch (alt2) 
	            		{
	            			case 1 :
	            			    // SQLQueryParameters.g:79:5: parameter
	            			    {
	            			    	PushFollow(Follow._parameter_in_stmt90);
	            			    	parameter2 = parameter();
	            			    	PopFollow();
	            			    	 if (state.failed) return ;
	            			    	if ( state.backtracking == 0 ){  CreateParameterLinksFromSQLStatement(parameter2);  }

	            			    }
	            			    break;
	            			case 2 :
	            			    // SQLQueryParameters.g:80:6: TOUTID
	            			    {
	            			    	Match(input,TOUTID,Follow._TOUTID_in_stmt101); if (state.failed) return ;

	            			    }
	            			    break;
	            			case 3 :
	            			    // SQLQueryParameters.g:81:6: SEMI
	            			    {
	            			    	Match(input,SEMI,Follow._SEMI_in_stmt107); if (state.failed) return ;

	            			    }
	            			    break;
	            			case 4 :
	            			    // SQLQueryParameters.g:82:6: COMMA
	            			    {
	            			    	Match(input,COMMA,Follow._COMMA_in_stmt113); if (state.failed) return ;

	            			    }
	            			    break;
	            			case 5 :
	            			    // SQLQueryParameters.g:83:6: DOT
	            			    {
	            			    	Match(input,DOT,Follow._DOT_in_stmt119); if (state.failed) return ;

	            			    }
	            			    break;
	            			case 6 :
	            			    // SQLQueryParameters.g:84:6: MUL
	            			    {
	            			    	Match(input,MUL,Follow._MUL_in_stmt124); if (state.failed) return ;

	            			    }
	            			    break;
	            			case 7 :
	            			    // SQLQueryParameters.g:85:6: COLON
	            			    {
	            			    	Match(input,COLON,Follow._COLON_in_stmt129); if (state.failed) return ;

	            			    }
	            			    break;
	            			case 8 :
	            			    // SQLQueryParameters.g:86:7: STRINGS
	            			    {
	            			    	Match(input,STRINGS,Follow._STRINGS_in_stmt134); if (state.failed) return ;

	            			    }
	            			    break;

	            			default:
	            			    goto loop2;
	            	    }
	            	} while (true);

	            	loop2:
	            		;	// Stops C# compiler whinging that label 'loop2' has no statements

	            }


	        }
	        catch(RecognitionException eee)
	        {
	           ReportError(eee);
	           Recover(input,eee);
	        }

	        finally
	        {
	        	// do for sure before leaving
	            LeaveRule("stmt", 2);
	        }
	    }
	    // $ANTLR end "stmt"

	    // $ANTLR start "parameter"
	    // SQLQueryParameters.g:89:1: parameter : COLON TOUTID ;
	    [GrammarRule("parameter")]
	    private ParserRuleReturnScope<IToken> parameter()
	    {
	    	EnterRule("parameter", 3);
	        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
	        retval.Start = input.LT(1);

	        try
	        {
	            // SQLQueryParameters.g:90:5: ( COLON TOUTID )
	            // SQLQueryParameters.g:90:9: COLON TOUTID
	            {
	            	Match(input,COLON,Follow._COLON_in_parameter149); if (state.failed) return retval;
	            	Match(input,TOUTID,Follow._TOUTID_in_parameter151); if (state.failed) return retval;

	            }

	            retval.Stop = input.LT(-1);

	        }
	        catch(RecognitionException eee)
	        {
	           ReportError(eee);
	           Recover(input,eee);
	        }

	        finally
	        {
	        	// do for sure before leaving
	            LeaveRule("parameter", 3);
	        }

	        return retval;
	    }
	    // $ANTLR end "parameter"

	    // $ANTLR start synpred1_SQLQueryParameters
	    public void synpred1_SQLQueryParameters_fragment()
	    {
	    	EnterRule("synpred1_SQLQueryParameters_fragment", 4);
	        try
	        {
	            // SQLQueryParameters.g:79:5: ( parameter )
	            // SQLQueryParameters.g:79:5: parameter
	            {
	            	Match(input,COLON,Follow._COLON_in_synpred1_SQLQueryParameters79); if (state.failed) return ;
	            	Match(input,TOUTID,Follow._TOUTID_in_synpred1_SQLQueryParameters81); if (state.failed) return ;

	            }

	        }
	        finally
	        {
	        	// do for sure before leaving
	            LeaveRule("synpred1_SQLQueryParameters_fragment", 4);
	        }
	    }
	    // $ANTLR end synpred1_SQLQueryParameters

	    #region Synpreds
	    bool EvaluatePredicate(System.Action fragment)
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
	    #endregion


	    #region Construcotrs

		    public int SourceCodeId { get; set; }

		    public VEParserItemBase StatementContainer { get; set; }

		    public DataWindowSQLOutput Output { get; set; }

		    public SQLQueryParametersParser(ITokenStream input, IVEProvider engine, int sourceCodeId, VEParserItemBase container)
				: base(input, new RecognizerSharedState(), engine)
			{
				Output = new DataWindowSQLOutput();
				Output.Parameters = new List<VEPowerBuilderLink>();

				SourceCodeId = sourceCodeId;
				StatementContainer = container;
			}	    
	    #endregion


	    #region Overriden error reporting methods.



		public override string GetMessage(string msg)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.Append("SQL Query Parameters Parser: ");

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

		#endregion

		#region CreateParameterLinksFromSQLStatement

		/// <summary>
		/// Creates links from a COLON DOT_ID_STRINGS sort of structure.  
		/// Think about this but written as individibual tokens seperated by dots and we need to create a dependent link for each token
		/// and appropriate links between them!  Doens't seem to be any major error checking on colon.  
		/// </summary>
		/// <param name="parameter">Note this parameter can be Null (this happens in the Grammar code where there is a match on COLON but
		/// none of the other bits, the begin and end tokens will be -1 on the stream)</param>
		private void CreateParameterLinksFromSQLStatement(ParserRuleReturnScope<IToken> parameter)
		{
			if (parameter == null)
				return;

			int startIndex = parameter.Start == null ? -1 : parameter.Start.TokenIndex;
			int stopIndex = parameter.Stop == null ? -1 : parameter.Stop.TokenIndex;			

			CreateParameterLinksFromSQLStatement(startIndex, stopIndex);
		}

		
		private void CreateParameterLinksFromSQLStatement(int startTokenIndex, int stopTokenIndex)
		{
			if ((startTokenIndex == -1) || (stopTokenIndex == -1)) return;

			IToken t;

			// Walk through the tokens we are interested in searching for the whole subquery
			// keeping track of the sections as we go so that we can chain the colon to dot to identifier to dot bits and pieces
			// into "something" that we can store and work with later.
			for (var i = startTokenIndex; i <= stopTokenIndex; i++)
			{
				t = input.Get(i);

				// Only take action when we find a start. The Create parameter link method
				// tells us where it finished up. So move on once it's done (setting i to lastParsedTokenIndex)
				if (t.Type == COLON)
						i = CreateParameterLink(i + 1, stopTokenIndex);

			}
		}

		/// <summary>
		/// Starts from the token after the first token (which is ":" - so not included)
		/// </summary>
		/// <returns>Last token index examined (which is what should be next in combination with the loop maybe in the method 'above'!</returns>
		private int CreateParameterLink(int nextTokenIndex, int stopTokenIndex)
		{
			var m_tokens = new List<IToken>();
			var i = nextTokenIndex;
			IToken lastToken = null;

			try
			{
				while (i <= stopTokenIndex)
				{
					var t = input.Get(i);

					if (t.Channel == 99)
					{
						i++;
						continue;
					}

					// keep track of if we last saw a DOT, as we have to add 
					// all valid COLON DOT IDENTIFIER pairs
					if (t.Type == DOT)
					{
						lastToken = t;
					}
					else if (IsNotCommaOrSemiToken(t) && IsDotToken(lastToken))
					{
						lastToken = t;

						m_tokens.Add(t);
					}
					else
						break;

					i++;
				}

				GenerateAndAddLinks(m_tokens);
			}
			catch
			{
				// ignore
			}

			return i -1 ;
		}

		private void GenerateAndAddLinks(List<IToken> tokens)
		{
			if (tokens.Count == 0)
				return;

			var links = new List<VEDependantLink>();


			var currentToken = tokens[0];
			
			var dependentLink = VEDependantLink.New(SourceCodeId, StatementContainer, currentToken.Text);
			dependentLink.LinkID = dependentLink.Name;
			dependentLink.StartIndex = currentToken.StartIndex;
			dependentLink.EndIndex = currentToken.StopIndex;
			dependentLink.LineNumber = currentToken.Line;
			dependentLink.CharPositionInLine = currentToken.CharPositionInLine;
			dependentLink.TypeOfLink = VELinkType.PBDWDBColumn;
			links.Add(dependentLink);

			for (int i = 1; i < tokens.Count; i++)
			{

				var lastLink = links.Last();

				currentToken = tokens[i];

				var newLink = VEDependantLink.New(SourceCodeId, StatementContainer, currentToken.Text);
				newLink.LinkID = newLink.Name;
				newLink.StartIndex = currentToken.StartIndex;
				newLink.EndIndex = currentToken.StopIndex;
				newLink.LineNumber = currentToken.Line;
				newLink.CharPositionInLine = currentToken.CharPositionInLine;
				newLink.TypeOfLink = VELinkType.PBDWDBColumn;

				lastLink.Next = newLink;
				newLink.Previous = lastLink;

				links.Add(newLink);
			}

		
			var firstLink = links.First();
			var lastAddedLink = links.Last();
			firstLink.DestinationType = VEItemType.Table;
			lastAddedLink.DestinationType = VEItemType.Table;
			
			if (links.Count == 1)
				Output.Parameters.Add((VEPowerBuilderLink)links[0]);
			else
			{
				Output.Parameters.Add((VEPowerBuilderLink)firstLink);
				Output.Parameters.Add((VEPowerBuilderLink)lastAddedLink);
			}
			
		}

		private bool IsNotCommaOrSemiToken(IToken token)
		{
			return (token.Type != COMMA) && (token.Type != SEMI);
		}

		private bool IsDotToken(IToken lastToken)
		{
			return lastToken == null || lastToken.Type == DOT;
		}

		#endregion
	}
}
