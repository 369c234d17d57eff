/*
 * Reads a tokenized DataWindow export and records its structure, using the ANTLR runtime in
 * recursive-descent form. startParse is the entry point: it runs dataWindow, then expects end of
 * input. dataWindow accepts optional export headers and a required release statement, then loops
 * over section kinds: common items, table, data, group, bitmap, column, button, crosstab, report,
 * export, treeField or a catch-all. A common item is built from a start keyword plus a
 * parenthesised list of name=value attributes, which are collected into a case-insensitive
 * dictionary and handed to SetItemAndAdd. Helper actions run only while state.backtracking is 0,
 * so speculative predicate checks never change recorded items. CreateColumnsAndLinks runs once the
 * section loop ends.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using System.CodeDom.Compiler;
using Talmerex.VisualExpert.VERuleEngine;

	namespace  Talmerex.VisualExpert.ParserV2.Grammars 
	{
		/** Generated File  
		 **/
		using System.Collections.Generic;
		using Talmerex.VisualExpert.Common.Model;
		using Talmerex.VisualExpert.ParserManagerV2;
		using Talmerex.VisualExpert.VERuleEngine;
		
		
		public partial class DataWindowParser : BaseParser
		{
		    #region Token Types
		    /// <summary>
		    /// Token-type numbers that the rules compare against input.LA results. EOF is -1, as in
		    /// the ANTLR runtime, so it falls below every range test that starts at A (4); a
		    /// lookahead loop therefore stops at end of input.
		    /// </summary>
		    public const int EOF = -1;
		    public const int A = 4;
		    public const int B = 7;
		    public const int BAD = 8;
		    public const int BUTTON = 10;
		    public const int C = 12;
		    public const int COLON = 13;
		    public const int COMMENT = 17;
		    public const int D = 20;
		    public const int DASH = 21;
		    public const int DATAWINDOW = 24;
		    public const int DELETE = 25;
		    public const int DIGIT = 27;
		    public const int DOT3D = 29;
		    public const int DQUOTED_STRING = 30;
		    public const int E = 31;
		    public const int EXPORT_HEADER = 34;
		    public const int E_DOUBLE_QUOTE = 35;
		    public const int E_SINGLE_QUOTE = 36;
		    public const int E_TILDE = 37;
		    public const int F = 39;
		    public const int G = 41;
		    public const int GROUP = 43;
		    public const int H = 45;
		    public const int HEADER = 46;
		    public const int I = 47;
		    public const int ID = 48;
		    public const int ID_PARTS = 49;
		    public const int J = 52;
		    public const int K = 53;
		    public const int L = 54;
		    public const int NUM = 64;
		    public const int O = 66;
		    public const int P = 69;
		    public const int POINT = 70;
		    public const int Q = 71;
		    public const int QUOTED_STRING = 72;
		    public const int R = 73;
		    public const int RELEASE = 75;
		    public const int ROUNDRECTANGLE = 77;
		    public const int Right_Bracket = 79;
		    public const int S = 81;
		    public const int SEMI = 82;
		    public const int Space = 85;
		    public const int T = 86;
		    public const int THREE = 91;
		    public const int TYPE = 93;
		    public const int U = 95;
		    public const int UNDERSCORE = 96;
		    public const int V = 98;
		    public const int White_Space = 101;
		    public const int X = 102;
		    public const int Z = 104;
		    #endregion

		    private DFA112 dfa112;

		    #region Constructors
		    /// <summary>
		    /// Gives the parser its own new RecognizerSharedState, which holds the failed flag,
		    /// backtracking depth and error-recovery flag that every rule below reads and writes.
		    /// </summary>
		    public DataWindowParser( ITokenStream input )
				: this( input, new RecognizerSharedState() )
			{
			}
		    #endregion
		    #region Private Fields
		    
		    private const string pipe = "|";
		    /// <summary>
		    /// DOUBLEQUOTES and DOUBLEQUOTES_CHAR hold the same double-quote character, once as a
		    /// string and once as a char, since char 34 is the double quote.
		    /// </summary>
		    private const string DOUBLEQUOTES = "\"";
		    private const string SINGLEQUOTES = "'";
		    private const string EXPRESSION = "expression";
		    private const string BAND = "band";
		    const string TYPESTRING = "type";
		    const string TILDE = "~t";
		    const string HASH = "#";
		    private const string DDDWName = "dddw.name";
		    const string DBName = "dbname";
		    /// <summary>
		    /// One-element char arrays, the separator form that String.Split accepts.
		    /// </summary>
		    private char[] COMMASEPERATOR = { ',' };
		    private char[] EQUALSSEPERATOR = { '=' };
		    /// <summary>
		    /// Instance state, so each DataWindowParser object starts with an empty column
		    /// dictionary keyed by int and an empty UI column list.
		    /// </summary>
		    Dictionary<int, DataWindowColumnDetails> localColumnList = new Dictionary<int, DataWindowColumnDetails>();
		    List<DataWindowColumnDetails> localUIColumnList = new List<DataWindowColumnDetails>();
		    const char DOUBLEQUOTES_CHAR = (char)34;
		    /// <summary>
		    /// Both counters start at 1 for each new parser instance.
		    /// </summary>
		    int columnID = 1;
		    int tempID = 1;
		    
		    #endregion

		    #region Constructor
		    /// <summary>
		    /// Passes the token stream and shared state on to BaseParser. Callers that supply their
		    /// own state object share its failure and backtracking flags with any other recognizer
		    /// that uses the same object.
		    /// </summary>
		    public DataWindowParser( ITokenStream input, RecognizerSharedState state )
		        : base( input, state )
			{
			}
		        
			#endregion


		    /// <summary>
		    /// Returns the static tokenNames table. ANTLR error reporting uses it to turn
		    /// token-type numbers into names.
		    /// </summary>
		    public override string[] TokenNames {
				get { return DataWindowParser.tokenNames; }
			}

			/// <summary>
			/// Returns a fixed path string for the grammar source. Nothing in the parsing logic
			/// depends on it.
			/// </summary>
			public override string GrammarFileName {
				get { return @"F:\Projects\2012\Sonata Sync\ParserV3\Grammar\PowerBuilderParser\DataWindow\DataWindow.g"; }
			}

		    /// <summary>
		    /// Maps the rule name to an id through
		    /// DataWindowParserMethods.pbDataWindowGrammarMethodsDictionary and calls the int-id
		    /// EnterRule overload. If the name is not a key, nothing is called. The ruleIndex
		    /// argument is not consulted in that case.
		    /// </summary>
		    private void EnterRule(string ruleName, int ruleIndex)
		    {
		        int pbRuleID = -1;
		        
		        // TryGetValue always overwrites pbRuleID, so the -1 starting value is never passed
		        // on. For example, "startParse" is forwarded only if that exact key is in the
		        // dictionary.
		        if (DataWindowParserMethods.pbDataWindowGrammarMethodsDictionary.TryGetValue(ruleName, out pbRuleID))
		        {
		            EnterRule(pbRuleID, ruleIndex);
		        }
		    }

		    /// <summary>
		    /// Passes the name and index straight to the base class, whether or not EnterRule found
		    /// an id for the name.
		    /// </summary>
		    private void LeaveRule(string ruleName, int ruleIndex)
		    {
		       base.LeaveRule(ruleName, ruleIndex);
		    }
		    
			// $ANTLR start "startParse"
			// DataWindow.g:179:1: startParse : startValue= dataWindow EOF ;
			[GrammarRule( "startParse" )]
			public void startParse()
			{
				// Rule index 1 matches the index passed to LeaveRule in the finally block; each
				// rule below pairs its Enter and Leave calls with the same index in the same way.
				EnterRule("startParse", 1);
				try 
				{
				    // PushFollow records what may follow dataWindow, so that error recovery inside
				    // it knows where to resync. PopFollow must run after the call so the follow
				    // stack stays balanced.
				    PushFollow(Follow._dataWindow_in_startParse71);
				    dataWindow();
				    PopFollow();
				    // A sub-rule sets state.failed only while backtracking, where mismatches do
				    // not throw; this return passes that failure back to the predicate evaluator.
				    if (state.failed) return ;
				    // Actions are skipped while a syntactic predicate is speculating, so a trial
				    // parse cannot move the input through SkipAllNewLines.
				    if ( (state.backtracking == 0) )
				    {
				       SkipAllNewLines();
				    }
				    // SkipAllNewLines runs before this match, so whatever it consumes is never
				    // offered to the EOF test.
				    Match(input, EOF, Follow._EOF_in_startParse75); if (state.failed) return ;
				}
				catch (RecognitionException re)
				{
					// ReportError logs the mismatch, then Recover consumes tokens until one in the
					// current follow set. The method then returns normally instead of propagating
					// the exception.
					ReportError(re);
					Recover(input,re);
				}
				finally 
				{
					// Runs on every exit path, including the early returns on state.failed, so
					// each EnterRule call is paired with a LeaveRule.
					LeaveRule("startParse", 1);
				}
				return ;
			}
			// $ANTLR end "startParse"


		    #region Rule export_header
		    
			// $ANTLR start "export_header"
			// DataWindow.g:182:1: export_header : EXPORT_HEADER ;
			[GrammarRule( "export_header" )]
			private void export_header()
			{
				// Matches exactly one EXPORT_HEADER token. dataWindow calls it in a loop for as
				// many headers as lead the input.
				EnterRule("export_header", 2);
				try 
				{
				    // Outside backtracking, Match throws on a mismatch and the catch below
				    // recovers. While backtracking it sets state.failed, and the check returns at
				    // once.
				    Match(input,EXPORT_HEADER,Follow._EXPORT_HEADER_in_export_header102); if (state.failed) return ;
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally 
				{
					LeaveRule("export_header", 2);
				}
				return ;
			}
			// $ANTLR end "export_header"
			
			#endregion


		    #region Rule swallow_to_release
		    
			// $ANTLR start "swallow_to_release"
			[GrammarRule( "swallow_to_release" )]
			private void swallow_to_release()
			{
				// Consumes one or more tokens whose type lies in A through RECTANGLE or REPORT
				// through Z, and stops at the first token outside those ranges.
				EnterRule("swallow_to_release", 3);
				try 
				{
				    int cnt1 = 0;
				    try 
				    {
				        while (true)
				        {
				            int alt1 = 2;
				            try 
				            {
				                // One-token lookahead decides whether another token can be
				                // swallowed; alt1 stays 2 when it cannot.
				                int LA1_0 = input.LA(1);
				                // With EOF at -1 and A at 4, end of input always fails both range
				                // tests, so the loop cannot run past the stream.
				                if ( (LA1_0 >= A && LA1_0 <= RECTANGLE) || (LA1_0 >= REPORT && LA1_0 <= Z) )
				                {
				                    alt1 = 1;
				                }
				            }
				            finally 
				            {
				                // do nothing 
				            }
				            if (alt1 != 1)
				            {
				                // Once at least one token has been consumed, an out-of-range token
				                // simply ends the loop. On the very first pass it is an error
				                // instead.
				                if (cnt1 >= 1) break;
				                // While speculating, the rule reports failure through the flag
				                // instead of throwing. Outside speculation, EarlyExitException
				                // reaches the catch block and Recover.
				                if ( state.backtracking > 0 ) {state.failed = true; return ;}
				                EarlyExitException eee1 =
				                    new EarlyExitException(1, input);
				                throw eee1;
				            }
				            // Consume advances past the token without checking it against an
				            // expected type; the range test here is what restricts which tokens
				            // are taken.
				            if ( (input.LA(1) >= A && input.LA(1) <= RECTANGLE) || (input.LA(1) >= REPORT && input.LA(1) <= Z) )
				            {
				                input.Consume();
				                // A successful consume clears errorRecovery and failed, so an
				                // earlier recovery does not hide errors reported later.
				                state.errorRecovery = false;
				                state.failed = false;
				            }
				            else
				            {
				                if ( state.backtracking > 0 ) {state.failed = true; return ;}
				                MismatchedSetException mse = new MismatchedSetException(null, input);
				                throw mse;
				            }
				            cnt1++;
				        }
				    }
				    finally 
				    {
				        // do nothing 
				    }
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally 
				{
					LeaveRule("swallow_to_release", 3);
				}
				return ;
			}
			// $ANTLR end "swallow_to_release"
			
			#endregion


		    #region Rule dataWindow
		    
			// $ANTLR start "dataWindow"
			// DataWindow.g:185:1: dataWindow : ( export_header )* release_information ( ( is_binary_section_start ) => is_binary_section_start )* ( ( commonFields table | data | group | bitmap | column | button | crosstab | report | export | treeField | all ) )* ;
			[GrammarRule( "dataWindow" )]
			private void dataWindow()
			{
				// Parses the whole body: any number of export headers, then release_information,
				// then a loop that dispatches on the next token to one section rule until no
				// alternative applies.
				EnterRule("dataWindow", 4);
				try 
				{
				    // DataWindow.g:187:20: ( ( export_header )* release_information ( ( is_binary_section_start ) => is_binary_section_start )* ( ( commonFields table | data | group | bitmap | column | button | crosstab | report | export | treeField | all ) )* 
				     
				      try 
				      {
				    	  while (true)
				          {
				              // alt1006 stays 2 unless the next token is EXPORT_HEADER. The
				              // default branch then leaves the header loop, so zero headers are
				              // allowed.
				              int alt1006 = 2;
				          	  try 
				          	   {
				          	       int LA1006_0 = input.LA(1);
				          	       	if ( (LA1006_0 == EXPORT_HEADER) )
				                    {
				          	       		alt1006 = 1;
				          	       	}
				          	       

				          	  }
				          	  finally 
				          	  {
				          	  	 // do nothing 
				          	  }
				          	  switch (alt1006) 
				  	    	{
				  	    		case 1 :
				  	    		    // DataWindow.g:0:0: export_header
				  	    		    {
				  	    		     PushFollow(Follow._export_header_in_dataWindow156);
				  	    		    export_header();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;

				  	    		default:
				  	    		    // Leaves the header loop through the label.
				  	    		    // release_information is required next, so input with no
				  	    		    // release statement fails there.
				  	    		    goto loop1006;
				  	    	}
				      }
					loop1006:
						
						;
				
					} 
					finally 
					{
						// do nothing 
					}
					// The release statement is parsed exactly once, between the headers and the
					// section loop.
					PushFollow(Follow._release_information_in_dataWindow162);
				    release_information();
				    PopFollow();
				    if (state.failed) return ;
					try 
				      {
				      	  while (true)
				          {
				              // Starting at 14, a value no case handles, means that any token not
				              // listed in the switch drops to the default branch and ends the
				              // section loop.
				              int alt1007 = 14;
				          	  try 
				          	   {
				          	      switch (input.LA(1))
				          	      {
				          	      case ID:
				          	      	{
				          	      	// An ID needs a second token of lookahead. Example: ID
				          	      	// followed by ID, with synpred1_DataWindow_fragment
				          	      	// succeeding, selects alternative 1; ID followed by any other
				          	      	// token, or a failed predicate, selects 13 (all).
				          	      	int LA1007_1 = input.LA(2);
				          	      	// EvaluatePredicate runs the fragment speculatively with
				          	      	// backtracking raised, so its actions are skipped and the
				          	      	// input is rewound afterwards.
				          	      	if ( (LA1007_1 == ID) && (EvaluatePredicate(synpred1_DataWindow_fragment)) )
				          	      	{
				          	      	    alt1007 = 1;
				          	      	}
				          	      	else 
				          	      	{
				          	      	    // The catch-all rule all handles any ID-led section that
				          	      	    // is not a binary section start.
				          	      	    alt1007 = 13;
				          	      	}
				          	      	}
				          	      	break;
				          	      case COMPUTE:
				          	      case DATAWINDOW:
				          	      case DETAIL:
				          	      case ELLIPSE:
				          	      case FOOTER:
				          	      case GRAPH:
				          	      case GROUPBOX:
				          	      case HEADER:
				          	      case LINE:
				          	      case OLE:
				          	      case OVAL:
				          	      case RECTANGLE:
				          	      case ROUNDRECTANGLE:
				          	      case SUMMARY:
				          	      case TABLEBLOB:
				          	      case TEXT:
				          	      	{
				          	      	// Each of these start keywords leads to commonFields. They are
				          	      	// the same keywords that commonFieldsStart accepts, except
				          	      	// that TABLE is sent to table() instead.
				          	      	alt1007 = 2;
				          	      	}
				          	      	break;
				          	      case TABLE:
				          	      	{
				          	      	alt1007 = 3;
				          	      	}
				          	      	break;
				          	      case DATA:
				          	      	{
				          	      	alt1007 = 4;
				          	      	}
				          	      	break;
				          	      case GROUP:
				          	      	{
				          	      	alt1007 = 5;
				          	      	}
				          	      	break;
				          	      case BITMAP:
				          	      	{
				          	      	alt1007 = 6;
				          	      	}
				          	      	break;
				          	      case COLUMN:
				          	      	{
				          	      	alt1007 = 7;
				          	      	}
				          	      	break;
				          	      case BUTTON:
				          	      	{
				          	      	alt1007 = 8;
				          	      	}
				          	      	break;
				          	      case CROSSTAB:
				          	      	{
				          	      	alt1007 = 9;
				          	      	}
				          	      	break;
				          	      case REPORT:
				          	      	{
				          	      	alt1007 = 10;
				          	      	}
				          	      	break;
				          	      case EXPORT:
				          	      	{
				          	      	alt1007 = 11;
				          	      	}
				          	      	break;
				          	      case TREEFIELD:
				          	      	{
				          	      	alt1007 = 12;
				          	      	}
				          	      	break;
				          	      
				          	      }
				          	  
				          	  }
				          	  finally 
				          	  {
				          	  	 // do nothing 
				          	  }
				          	  switch (alt1007) 
				  	    	{
				  	    		case 1 :
				  	    		    // DataWindow.g:187:22: ( is_binary_section_start )=> is_binary_section_start
				  	    		    {
				  	    		     PushFollow(Follow._is_binary_section_start_in_dataWindow178);
				  	    		    is_binary_section_start();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    // After the binary section start is recognized,
				  	    		    // SkipUntilBinarySectionEnd moves the input on, outside
				  	    		    // speculation only, before the loop looks at the next token.
				  	    		    if ( (state.backtracking == 0) )
				  	    		    {
				  	    		       SkipUntilBinarySectionEnd();
				  	    		    }
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 2 :
				  	    		    // DataWindow.g:188:6: commonFields
				  	    		    {
				  	    		    PushFollow(Follow._commonFields_in_dataWindow187);
				  	    		    commonFields();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		    
				  	    		case 3 :
				  	    		    // DataWindow.g:189:6: table
				  	    		    {
				  	    		     PushFollow(Follow._table_in_dataWindow194);
				  	    		    table();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 4 :
				  	    		    // DataWindow.g:190:6: data
				  	    		    {
				  	    		     PushFollow(Follow._data_in_dataWindow201);
				  	    		    data();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 5 :
				  	    		    // DataWindow.g:191:6: group
				  	    		    {
				  	    		     PushFollow(Follow._group_in_dataWindow208);
				  	    		    group();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 6 :
				  	    		    // DataWindow.g:192:6: bitmap
				  	    		    {
				  	    		     PushFollow(Follow._bitmap_in_dataWindow215);
				  	    		    bitmap();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 7 :
				  	    		    // DataWindow.g:193:6: column
				  	    		    {
				  	    		     PushFollow(Follow._column_in_dataWindow222);
				  	    		    column();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 8 :
				  	    		    // DataWindow.g:194:6: button
				  	    		    {
				  	    		     PushFollow(Follow._button_in_dataWindow229);
				  	    		    button();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 9 :
				  	    		    // DataWindow.g:196:6: crosstab
				  	    		    {
				  	    		     PushFollow(Follow._crosstab_in_dataWindow240);
				  	    		    crosstab();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 10 :
				  	    		    // DataWindow.g:197:6: report
				  	    		    {
				  	    		     PushFollow(Follow._report_in_dataWindow247);
				  	    		    report();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 11 :
				  	    		    // DataWindow.g:199:11: export
				  	    		    {
				  	    		     PushFollow(Follow._export_in_dataWindow258);
				  	    		    export();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 12 :
				  	    		    // DataWindow.g:200:17: treeField
				  	    		    {
				  	    		     PushFollow(Follow._treeField_in_dataWindow265);
				  	    		    treeField();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;
				  	    		case 13 :
				  	    		    // DataWindow.g:201:17: all
				  	    		    {
				  	    		     PushFollow(Follow._all_in_dataWindow272);
				  	    		    all();
				  	    		    PopFollow();
				  	    		    if (state.failed) return ;
				  	    		    
				  	    		    }
				  	    		    
				  	    		    break;

				  	    		default:
				  	    		    // The only way out of the section loop apart from an early
				  	    		    // return. Every recognized section goes round again.
				  	    		    goto loop1007;
				  	    	}
				      }
					loop1007:
						
						;
				
					} 
					finally 
					{
						// do nothing 
					}
					// CreateColumnsAndLinks runs after the section loop, so it sees every item the
					// loop recorded. It is skipped while speculating.
					if ( state.backtracking == 0 )
					{
					   CreateColumnsAndLinks();
					}
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally 
				{
					LeaveRule("dataWindow", 4);
				}
				return ;
			}
			// $ANTLR end "dataWindow"
			
			#endregion


		    #region Rule release_information
		    
			// $ANTLR start "release_information"
			// DataWindow.g:208:1: release_information : RELEASE ( NUMBER )? SEMI ;
			[GrammarRule( "release_information" )]
			private void release_information()
			{
				// Accepts RELEASE, an optional NUMBER and SEMI. Example: RELEASE NUMBER SEMI takes
				// alternative 1, while RELEASE SEMI leaves alt1008 at 2 and matches SEMI directly.
				EnterRule("release_information", 5);
				try 
				{
				    Match(input,RELEASE,Follow._RELEASE_in_release_information292); if (state.failed) return ;
					// DataWindow.g:210:1: ( NUMBER )?
					int alt1008 = 2;
					try 
					{
					    int LA1008_0 = input.LA(1);
					    
					    if ( (LA1008_0 == NUMBER) )
					    {
					        alt1008 = 1;
					    }
					}
					finally 
					{
						// do nothing 
					}
					// With alt1008 at 2 no case runs, which is how the NUMBER becomes optional.
					switch (alt1008) 
				    {
				        case 1 :        // DataWindow.g:0:0: NUMBER
				            {
				            Match(input,NUMBER,Follow._NUMBER_in_release_information294); if (state.failed) return ;
				            
				            }
				            break;
				    
				    }

				    // SEMI is required. A missing one throws a mismatch that the catch block
				    // reports and recovers from.
				    Match(input,SEMI,Follow._SEMI_in_release_information297); if (state.failed) return ;
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally 
				{
					LeaveRule("release_information", 5);
				}
				return ;
			}
			// $ANTLR end "release_information"
			
			#endregion


		    #region Rule commonFields
		    
			// $ANTLR start "commonFields"
			// DataWindow.g:214:1: commonFields returns [DataWindowItem item] : commonFieldsStart Left_Paren ( paramForCommonFields )+ Right_Paren ;
			[GrammarRule( "commonFields" )]
			private ParserRuleReturnScope<IToken> commonFields()
			{
				// Builds one DataWindowItem: the start keyword text becomes ItemType, each
				// name=value pair inside the parentheses is added through
				// AddAttributeAndCheckName, and SetItemAndAdd runs with the token span once the
				// closing paren is matched.
				EnterRule("commonFields", 6);
				ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
				// Start is captured before any token is consumed, so Start..Stop covers the whole
				// item including its keyword.
				retval.Start = (IToken)input.LT(1);
				   // OrdinalIgnoreCase means that attribute names differing only in letter case
				   // count as the same key in this per-item dictionary.
				   Dictionary<string , VEParserItemBase> attributeDic1 = new Dictionary<string , VEParserItemBase>(StringComparer.OrdinalIgnoreCase);;

				   ParserRuleReturnScope<IToken> commonFieldsStart1 = default(ParserRuleReturnScope<IToken>);
				   VEParserItemBase paramForCommonFields1 = default(VEParserItemBase);
				   // A new item is created on every call, even while backtracking, but it is
				   // populated and passed on only when backtracking is 0.
				   DataWindowItem item = new DataWindowItem();;


				try 
				{
				    // DataWindow.g:220:4: ( commonFieldsStart Left_Paren ( paramForCommonFields )+ Right_Paren )
				    // DataWindow.g:222:6: commonFieldsStart Left_Paren ( paramForCommonFields )+ Right_Paren
				    {
				    PushFollow(Follow._commonFieldsStart_in_commonFields328);
				    commonFieldsStart1 = commonFieldsStart();
				    PopFollow();
				    if (state.failed) return retval;
				    if ( state.backtracking == 0 )
				    {
				       // Uses the text of the token span that commonFieldsStart matched. For
				       // HEADER with its bracketed NUMBER, that span runs from HEADER through
				       // Right_Bracket.
				       item.ItemType = commonFieldsStart1 != null ? input.ToString(commonFieldsStart1.Start, commonFieldsStart1.Stop) : null;
				    }
				    Match(input,Left_Paren,Follow._Left_Paren_in_commonFields345); if (state.failed) return retval;
				    // DataWindow.g:228:1: ( paramForCommonFields )+
				    int cnt1009 = 0;
				    
				    try 
				    {
				    	while (true)
				        {
				            int alt1009 = 2;
				        	try 
				        	 {
				        	    int LA1009_0 = input.LA(1);
				        	    
				        	    // The attribute loop continues while the next token is one of the
				        	    // keyword, ID or NUMBER types that can begin a parameter name. Any
				        	    // other token, such as Right_Paren, leaves alt1009 at 2.
				        	    if ( (LA1009_0 == ACTION || LA1009_0 == ARGUMENTS || (LA1009_0 >= BITMAP && LA1009_0 <= BY) || (LA1009_0 >= COLUMN && LA1009_0 <= COLUMNS) || (LA1009_0 >= COMPUTE && LA1009_0 <= CROSSTAB) || (LA1009_0 >= DATA && LA1009_0 <= DETAIL) || (LA1009_0 >= ELLIPSE && LA1009_0 <= EXPORT) || LA1009_0 == FOOTER || (LA1009_0 >= GRAPH && LA1009_0 <= GROUPBOX) || LA1009_0 == HEADER || LA1009_0 == ID || (LA1009_0 >= INSERT && LA1009_0 <= IdField) || LA1009_0 == LEVEL || LA1009_0 == LINE || LA1009_0 == METHOD || (LA1009_0 >= NAME && LA1009_0 <= NEST_ARGUMENTS) || LA1009_0 == NUMBER || (LA1009_0 >= OLE && LA1009_0 <= OVAL) || (LA1009_0 >= RECTANGLE && LA1009_0 <= ROWS) || (LA1009_0 >= SOURCENAMES && LA1009_0 <= SUMMARY) || (LA1009_0 >= TABLE && LA1009_0 <= TEXT) || (LA1009_0 >= TREEFIELD && LA1009_0 <= ThreeD) || LA1009_0 == UPDATE || LA1009_0 == VALUES) )
				            {
				                alt1009 = 1;
				            }
				            
				        
				        	 }
				        	 finally 
				        	 {
				        	 	// do nothing 
				        	 }
				        	switch (alt1009) 
				    	{
				    		case 1 :
				    		    // DataWindow.g:0:0: paramForCommonFields
				    		    {
				    		     PushFollow(Follow._paramForCommonFields_in_commonFields354);
				    		    paramForCommonFields1 = paramForCommonFields();
				    		    PopFollow();
				    		    if (state.failed) return retval;
				    		    if ( state.backtracking == 0 )
				    		    {
				    		       // Each attribute is handed over together with the item and the
				    		       // dictionary shared across this loop, so later attributes see
				    		       // the ones added before them.
				    		       AddAttributeAndCheckName(item, paramForCommonFields1, attributeDic1);
				    		    }
				    		    
				    		    }
				    		    
				    		    break;

				    		default:
				    		    // One or more attributes are required. After the first, a
				    		    // non-attribute token ends the loop; for example Left_Paren
				    		    // directly followed by Right_Paren fails at this point.
				    		    if (cnt1009 >= 1) goto loop1009;
				    		    // Speculation fails quietly through the flag; a real parse throws
				    		    // EarlyExitException to the catch block below.
				    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				                    EarlyExitException eee1009 =
				                        new EarlyExitException(5, input);
				                    throw eee1009;
				        }
				        cnt1009++;
				    }
				    loop1009:
				    	;
				    
				    	}
				    	finally 
				    	{
				    		// do nothing 
				    	}
				    
				    Match(input,Right_Paren,Follow._Right_Paren_in_commonFields372); if (state.failed) return retval;
				    // Stop is set to the last consumed token, the Right_Paren. This must happen
				    // before SetItemAndAdd so that the span passed to it is complete.
				    retval.Stop = input.LT(-1);
				    if ( state.backtracking == 0 )
				    {
				       // Receives the finished item, its span and the collected attribute
				       // dictionary. The final argument is true at this call site.
				       SetItemAndAdd(item, retval, attributeDic1, true);
				    }
				    
				    }
				    
				}
				catch (RecognitionException ex)
				{
					ReportError(ex);
					Recover(input,ex);
				}
				finally 
				{
					LeaveRule("commonFields", 6);
				}
				return retval;
			}
			// $ANTLR end "commonFields"
			
			#endregion


		    #region Rule commonFieldsStart
		    
			// $ANTLR start "commonFieldsStart"
			// DataWindow.g:232:1: commonFieldsStart : ( DATAWINDOW | HEADER ( Left_Bracket NUMBER Right_Bracket )? | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | COMPUTE | TABLEBLOB );
			[GrammarRule( "commonFieldsStart" )]
			private ParserRuleReturnScope<IToken> commonFieldsStart()
			{
				// Matches one start keyword and returns its token span. Only HEADER takes extra
				// tokens: an optional Left_Bracket NUMBER Right_Bracket.
				EnterRule("commonFieldsStart", 7);
				ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
				retval.Start = (IToken)input.LT(1);
			    try 
				{
			        // DataWindow.g:233:4: ( DATAWINDOW | HEADER ( Left_Bracket NUMBER Right_Bracket )? | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | COMPUTE | TABLEBLOB )
			        int alt1011 = 16;
			        	try 
			        	{
			        	    // A single token of lookahead picks one of 16 alternatives. Because
			        	    // each case maps one token type to one alternative, no predicate is
			        	    // needed.
			        	    switch ( input.LA( 1 ) ) 
			        	    {
			        	    case DATAWINDOW:
			        	    	{
			        	        alt1011 = 1;
			        	        }
			        	        break;
			        	    case HEADER:
			        	    	{
			        	        alt1011 = 2;
			        	        }
			        	        break;
			        	    case SUMMARY:
			        	    	{
			        	        alt1011 = 3;
			        	        }
			        	        break;
			        	    case FOOTER:
			        	    	{
			        	        alt1011 = 4;
			        	        }
			        	        break;
			        	    case DETAIL:
			        	    	{
			        	        alt1011 = 5;
			        	        }
			        	        break;
			        	    case TEXT:
			        	    	{
			        	        alt1011 = 6;
			        	        }
			        	        break;
			        	    case RECTANGLE:
			        	    	{
			        	        alt1011 = 7;
			        	        }
			        	        break;
			        	    case ROUNDRECTANGLE:
			        	    	{
			        	        alt1011 = 8;
			        	        }
			        	        break;
			        	    case LINE:
			        	    	{
			        	        alt1011 = 9;
			        	        }
			        	        break;
			        	    case OVAL:
			        	    	{
			        	        alt1011 = 10;
			        	        }
			        	        break;
			        	    case ELLIPSE:
			        	    	{
			        	        alt1011 = 11;
			        	        }
			        	        break;
			        	    case GRAPH:
			        	    	{
			        	        alt1011 = 12;
			        	        }
			        	        break;
			        	    case GROUPBOX:
			        	    	{
			        	        alt1011 = 13;
			        	        }
			        	        break;
			        	    case OLE:
			        	    	{
			        	        alt1011 = 14;
			        	        }
			        	        break;
			        	    case COMPUTE:
			        	    	{
			        	        alt1011 = 15;
			        	        }
			        	        break;
			        	    case TABLEBLOB:
			        	    	{
			        	        alt1011 = 16;
			        	        }
			        	        break;
			        	    	default:
			        	    	    // A token that is none of the 16 keywords fails here: quietly
			        	    	    // while backtracking, otherwise as NoViableAltException, which
			        	    	    // is caught and recovered below.
			        	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			        	    	    NoViableAltException nvae_d1011s0 =
			        	    	        new NoViableAltException("", 7, 0, input);
			        	    
			        	    	    throw nvae_d1011s0;
			        	    }
			        	
			        	}
			        	finally 
			        	{
			        		// do nothing 
			        	}
			        	switch (alt1011) 
			        	{
			        	    case 1 :
			        	        // DataWindow.g:234:5: DATAWINDOW
			        	        {
			        	        Match(input,DATAWINDOW,Follow._DATAWINDOW_in_commonFieldsStart392); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 2 :
			        	        // DataWindow.g:235:7: HEADER ( Left_Bracket NUMBER Right_Bracket )?
			        	        {
			        	        Match(input,HEADER,Follow._HEADER_in_commonFieldsStart399); if (state.failed) return retval;
			        	        // DataWindow.g:235:13: ( Left_Bracket NUMBER Right_Bracket )?
			        	        int alt1010 = 2;
			        	        try 
			        	        {
			        	            int LA1010_0 = input.LA(1);
			        	            
			        	            // The bracket suffix is taken only when Left_Bracket comes
			        	            // next; otherwise HEADER alone is the whole start.
			        	            if ( (LA1010_0 == Left_Bracket) )
			        	            {
			        	                alt1010 = 1;
			        	            }
			        	        }
			        	        finally 
			        	        {
			        	        	// do nothing 
			        	        }
			        	        switch (alt1010) 
			        	        {
			        	            case 1 :
			        	                // DataWindow.g:235:15: Left_Bracket NUMBER Right_Bracket
			        	                {
			        	                Match(input,Left_Bracket,Follow._Left_Bracket_in_commonFieldsStart403); if (state.failed) return retval;
			        	                Match(input,NUMBER,Follow._NUMBER_in_commonFieldsStart405); if (state.failed) return retval;
			        	                Match(input,Right_Bracket,Follow._Right_Bracket_in_commonFieldsStart407); if (state.failed) return retval;
			        	                
			        	                }
			        	                break;
			        	        
			        	        }

			        	        
			        	        }
			        	        break;
			        	    case 3 :
			        	        // DataWindow.g:237:5: SUMMARY
			        	        {
			        	        Match(input,SUMMARY,Follow._SUMMARY_in_commonFieldsStart417); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 4 :
			        	        // DataWindow.g:238:5: FOOTER
			        	        {
			        	        Match(input,FOOTER,Follow._FOOTER_in_commonFieldsStart425); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 5 :
			        	        // DataWindow.g:239:5: DETAIL
			        	        {
			        	        Match(input,DETAIL,Follow._DETAIL_in_commonFieldsStart433); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 6 :
			        	        // DataWindow.g:240:5: TEXT
			        	        {
			        	        Match(input,TEXT,Follow._TEXT_in_commonFieldsStart441); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 7 :
			        	        // DataWindow.g:241:5: RECTANGLE
			        	        {
			        	        Match(input,RECTANGLE,Follow._RECTANGLE_in_commonFieldsStart449); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 8 :
			        	        // DataWindow.g:242:5: ROUNDRECTANGLE
			        	        {
			        	        Match(input,ROUNDRECTANGLE,Follow._ROUNDRECTANGLE_in_commonFieldsStart456); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 9 :
			        	        // DataWindow.g:243:5: LINE
			        	        {
			        	        Match(input,LINE,Follow._LINE_in_commonFieldsStart463); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 10 :
			        	        // DataWindow.g:244:5: OVAL
			        	        {
			        	        Match(input,OVAL,Follow._OVAL_in_commonFieldsStart470); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 11 :
			        	        // DataWindow.g:245:5: ELLIPSE
			        	        {
			        	        Match(input,ELLIPSE,Follow._ELLIPSE_in_commonFieldsStart477); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 12 :
			        	        // DataWindow.g:246:5: GRAPH
			        	        {
			        	        Match(input,GRAPH,Follow._GRAPH_in_commonFieldsStart484); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 13 :
			        	        // DataWindow.g:247:7: GROUPBOX
			        	        {
			        	        Match(input,GROUPBOX,Follow._GROUPBOX_in_commonFieldsStart492); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 14 :
			        	        // DataWindow.g:248:5: OLE
			        	        {
			        	        Match(input,OLE,Follow._OLE_in_commonFieldsStart499); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 15 :
			        	        // DataWindow.g:249:5: COMPUTE
			        	        {
			        	        Match(input,COMPUTE,Follow._COMPUTE_in_commonFieldsStart507); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	    case 16 :
			        	        // DataWindow.g:250:5: TABLEBLOB
			        	        {
			        	        Match(input,TABLEBLOB,Follow._TABLEBLOB_in_commonFieldsStart514); if (state.failed) return retval;
			        	        
			        	        }
			        	        break;
			        	
			        	}
			        
			    	// Stop marks the last keyword token, so that commonFields can read the keyword
			    	// text through input.ToString.
			    	retval.Stop = input.LT(-1);
			    
			    }
			    catch (RecognitionException reStart)
			    {
			    	ReportError(reStart);
			    	Recover(input,reStart);
			    }
			    finally 
				{
					LeaveRule("commonFieldsStart", 7);
				}
				return retval;
			}
			// $ANTLR end "commonFieldsStart"
			
			#endregion


		    #region Rule paramForCommonFields
		    
			// $ANTLR start "paramForCommonFields"
			// DataWindow.g:254:1: paramForCommonFields returns [VEParserItemBase attribItemPro] : paramName= paramForCommonFieldsName Equals_Operator valueRef= paramValue ;
			[GrammarRule( "paramForCommonFields" )]
			private VEParserItemBase paramForCommonFields()
			{
				// Parses name, Equals_Operator and value, then builds the attribute object from
				// both sub-rule results. It returns null when backtracking, or when a mismatch has
				// been recovered from.
				EnterRule("paramForCommonFields", 8);
				VEParserItemBase attribItemPro = default(VEParserItemBase);

				ParserRuleReturnScope<IToken> paramName = default(ParserRuleReturnScope<IToken>);
				ParserRuleReturnScope<IToken> valueRef = default(ParserRuleReturnScope<IToken>);

				try 
				{
				    // DataWindow.g:256:4: (paramName= paramForCommonFieldsName Equals_Operator valueRef= paramValue )
				    // DataWindow.g:257:6: paramName= paramForCommonFieldsName Equals_Operator valueRef= paramValue
				    {
				    // The name has to be parsed before the equals sign is matched; a failure in
				    // the name returns at once, without the value being read.
				    PushFollow(Follow._paramForCommonFieldsName_in_paramForCommonFields539);
				    paramName = paramForCommonFieldsName();
				    PopFollow();
				    if (state.failed) return attribItemPro;
				    Match(input,Equals_Operator,Follow._Equals_Operator_in_paramForCommonFields546); if (state.failed) return attribItemPro;
				    PushFollow(Follow._paramValue_in_paramForCommonFields555);
				    valueRef = paramValue();
				    PopFollow();
				    if (state.failed) return attribItemPro;
				    if ( state.backtracking == 0 )
				    {
				       // GetAttributeItem receives the full return scopes of name and value, not
				       // just their text, and only outside speculation; while backtracking the
				       // result stays null.
				       attribItemPro = GetAttributeItem(paramName, valueRef);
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
					LeaveRule("paramForCommonFields", 8);
				}
				// Callers receive null after a recovered error; commonFields passes whatever is
				// returned on to AddAttributeAndCheckName.
				return attribItemPro;
			}
			// $ANTLR end "paramForCommonFields"
			
			#endregion

		    
		}
	}
