using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
namespace Talmerex.VisualExpert.ParserV2.Grammars {
#pragma warning disable 168, 219
#pragma warning disable 162

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)]
public partial class DataWindowParser : BaseParser {
	public const int BY=11;
	public const int COLUMN=14;
	public const int COLUMNS=15;
	public const int COMMA=16;
	public const int COMPUTE=18;
	public const int CROSSTAB=19;
	public const int DATA=22;
	public const int DATAOBJECT=23;
	public const int DETAIL=26;
	public const int DOT=28;
	public const int ELLIPSE=32;
	public const int EXPORT=33;
	public const int Equals_Operator=38;
	public const int FOOTER=40;
	public const int GRAPH=42;
	public const int GROUPBOX=44;
	public const int INSERT=50;
	public const int IdField=51;
	public const int LEVEL=55;
	public const int LINE=56;
	public const int Left_Bracket=57;
	public const int Left_Paren=58;
	public const int M=59;
	public const int METHOD=60;
	public const int N=61;
	public const int NAME=62;
	public const int NEST_ARGUMENTS=63;
	public const int NUMBER=65;
	public const int OLE=67;
	public const int OVAL=68;
	public const int RECTANGLE=74;
	public const int REPORT=76;
	public const int ROWS=78;
	public const int Right_Paren=80;
	public const int SOURCENAMES=83;
	public const int SUMMARY=84;
	public const int TABLE=87;
	public const int TABLEBLOB=88;
	public const int TEMPLATE=89;
	public const int TEXT=90;
	public const int TREEFIELD=92;
	public const int ThreeD=94;
	public const int UPDATE=97;
	public const int VALUES=99;
	public const int W=100;
	public const int Y=103;
	[GrammarRule("report")]
	private ParserRuleReturnScope<IToken> report()
	{
		EnterRule("report", Left_Bracket);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		IToken REPORT23 = null;
		IToken DATAOBJECT25 = null;
		IToken NEST_ARGUMENTS26 = null;
		ParserRuleReturnScope<IToken> chain24 = default(ParserRuleReturnScope<IToken>);

		VEParserItemBase paramForReport28 = default(VEParserItemBase);


		DataWindowItem resultItem = new DataWindowItem();
		Dictionary<string, VEParserItemBase> attributeItems = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

		try {
			// Grammar/DataWindow.g:155:5: ( REPORT Left_Paren ( DATAOBJECT Equals_Operator chain | NEST_ARGUMENTS Equals_Operator Left_Paren Left_Paren chain Right_Paren ( COMMA Left_Paren chain Right_Paren )* Right_Paren | paramForReport )+ Right_Paren )
			// Grammar/DataWindow.g:155:7: REPORT Left_Paren ( DATAOBJECT Equals_Operator chain | NEST_ARGUMENTS Equals_Operator Left_Paren Left_Paren chain Right_Paren ( COMMA Left_Paren chain Right_Paren )* Right_Paren | paramForReport )+ Right_Paren
			{
			REPORT23=(IToken)Match(input,REPORT,Follow._REPORT_in_report6260); if (state.failed) return retval;
			Match(input,Left_Paren,Follow._Left_Paren_in_report6262); if (state.failed) return retval;
			if ( (state.backtracking==0) )
			{
			  	  		resultItem.ItemType = (REPORT23 != null ? REPORT23.Text : null);
			  		
			}
			// Grammar/DataWindow.g:160:3: ( DATAOBJECT Equals_Operator chain | NEST_ARGUMENTS Equals_Operator Left_Paren Left_Paren chain Right_Paren ( COMMA Left_Paren chain Right_Paren )* Right_Paren | paramForReport )+
			int cnt2=0;
			do
			{
				int alt2=4;
				switch ( input.LA(1) ) 
				{
				case DATAOBJECT:
					{
					alt2 = 1;
					}
					break;
				case NEST_ARGUMENTS:
					{
					alt2 = 2;
					}
					break;
				case 5:
				case 6:
				case 9:
				case 10:
				case BY:
				case COLUMN:
				case COLUMNS:
				case COMPUTE:
				case CROSSTAB:
				case DATA:
				case 24:
				case 25:
				case DETAIL:
				case ELLIPSE:
				case EXPORT:
				case FOOTER:
				case GRAPH:
				case 43:
				case GROUPBOX:
				case 46:
				case 48:
				case INSERT:
				case IdField:
				case LEVEL:
				case LINE:
				case METHOD:
				case NAME:
				case NUMBER:
				case OLE:
				case OVAL:
				case RECTANGLE:
				case 75:
				case REPORT:
				case 77:
				case ROWS:
				case SOURCENAMES:
				case SUMMARY:
				case TABLE:
				case TABLEBLOB:
				case TEMPLATE:
				case TEXT:
				case TREEFIELD:
				case 93:
				case ThreeD:
				case UPDATE:
				case VALUES:
					{
					alt2 = 3;
					}
					break;
				}
				switch (alt2) 
				{
				case 1:
					// Grammar/DataWindow.g:160:5: DATAOBJECT Equals_Operator chain
					{
					DATAOBJECT25=(IToken)Match(input,DATAOBJECT,Follow._DATAOBJECT_in_report6275); if (state.failed) return retval;
					Match(input,Equals_Operator,Follow._Equals_Operator_in_report6277); if (state.failed) return retval;
					PushFollow(Follow._chain_in_report6281);
					chain24 = chain();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					    		  	  		VEParserItemBase item = GetAttributeItem(DATAOBJECT25, chain24);
					    		  	  		AddAttribute(item, attributeItems);
					    		  	  		GenerateDataObjectLink(item);
					    		  	}
					break;
					}
				case 2:
					// Grammar/DataWindow.g:190:5: NEST_ARGUMENTS Equals_Operator Left_Paren Left_Paren chain Right_Paren ( COMMA Left_Paren chain Right_Paren )* Right_Paren
					{
					NEST_ARGUMENTS26=(IToken)Match(input,NEST_ARGUMENTS,Follow._NEST_ARGUMENTS_in_report6296); if (state.failed) return retval;
					Match(input,Equals_Operator,Follow._Equals_Operator_in_report6298); if (state.failed) return retval;
					Match(input,Left_Paren,Follow._Left_Paren_in_report6300); if (state.failed) return retval;
					Match(input,Left_Paren,Follow._Left_Paren_in_report6303); if (state.failed) return retval;
					PushFollow(Follow._chain_in_report6305);
					chain();
					PopFollow();
					if (state.failed) return retval;
					Match(input,Right_Paren,Follow._Right_Paren_in_report6307); if (state.failed) return retval;
					// Grammar/DataWindow.g:190:76: ( COMMA Left_Paren chain Right_Paren )*
					while (true)
					{
						int alt1=2;
						int LA1_0 = input.LA(1);
						if ( (LA1_0==COMMA) )
						{
							alt1=1;
						}


						switch (alt1) 
						{
						case 1:
							// Grammar/DataWindow.g:190:77: COMMA Left_Paren chain Right_Paren
							{
							Match(input,COMMA,Follow._COMMA_in_report6311); if (state.failed) return retval;
							Match(input,Left_Paren,Follow._Left_Paren_in_report6314); if (state.failed) return retval;
							PushFollow(Follow._chain_in_report6316);
							chain();
							PopFollow();
							if (state.failed) return retval;
							Match(input,Right_Paren,Follow._Right_Paren_in_report6318); if (state.failed) return retval;
							}
							break;

						default:
							goto loop1;
						}
					}

					loop1:
						;	// Stops C# compiler whinging that label 'loop1' has no statements

					Match(input,Right_Paren,Follow._Right_Paren_in_report6323); if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					    		  	  		AddAttribute(GetAttributeItem(NEST_ARGUMENTS26), attributeItems);
					    		  	  	}
					break;
					}
				case 3:
					// Grammar/DataWindow.g:216:9: paramForReport
					{
					PushFollow(Follow._paramForReport_in_report6336);
					paramForReport28 = paramForReport();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					    		     	AddAttributeAndCheckName(resultItem, paramForReport28, attributeItems);
					    		  	  	}
					break;
					}

				default:
					if ( cnt2 >= 1 ) goto loop2;
					if (state.backtracking > 0) {state.failed = true; return retval;}
					EarlyExitException eee2 = new EarlyExitException( 99, input );
					throw eee2;
				}
				cnt2++;
			} while (true);


			loop2:
				;	// Stops C# compiler whinging that label 'loop2' has no statements

			Match(input,Right_Paren,Follow._Right_Paren_in_report6351); if (state.failed) return retval;
			// Grammar/DataWindow.g:218:5: 
			{
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			   			  	SetItemAndAdd(resultItem, retval, attributeItems, true);
			  			}
			}

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			// do for sure before leaving
			LeaveRule("report", Left_Bracket);
		}
		return retval;
	}

	[GrammarRule("export")]
	private ParserRuleReturnScope<IToken> export()
	{
		EnterRule("export", Left_Paren);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		IToken TEMPLATE29 = null;
		ParserRuleReturnScope<IToken> exportName30 = default(ParserRuleReturnScope<IToken>);

		VEParserItemBase paramForCommonFields31 = default(VEParserItemBase);
		VEParserItemBase paramForExport32 = default(VEParserItemBase);


		DataWindowItem resultItem = new DataWindowItem();
		Dictionary<string, VEParserItemBase> attributeItems = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

		try {
			// Grammar/DataWindow.g:224:5: ( exportName Left_Paren ( TEMPLATE Equals_Operator Left_Paren ( paramForCommonFields )+ Right_Paren | paramForExport )* Right_Paren )
			// Grammar/DataWindow.g:224:7: exportName Left_Paren ( TEMPLATE Equals_Operator Left_Paren ( paramForCommonFields )+ Right_Paren | paramForExport )* Right_Paren
			{
			PushFollow(Follow._exportName_in_export6378);
			exportName30 = exportName();
			PopFollow();
			if (state.failed) return retval;
			Match(input,Left_Paren,Follow._Left_Paren_in_export6380); if (state.failed) return retval;
			if ( (state.backtracking==0) )
			{
			  	  	resultItem.ItemType = (exportName30 != null ? input.ToString(exportName30.Start,exportName30.Stop) : null);
			  	  	
			}
			// Grammar/DataWindow.g:229:3: ( TEMPLATE Equals_Operator Left_Paren ( paramForCommonFields )+ Right_Paren | paramForExport )*
			while (true)
			{
				int alt5=3;
				int LA5_0 = input.LA(1);
				if ( (LA5_0==TEMPLATE) )
				{
					alt5=1;
				}
				else if ( ((LA5_0 >= 5 && LA5_0 <= 6)||(LA5_0 >= 9 && LA5_0 <= BY)||(LA5_0 >= COLUMN && LA5_0 <= COLUMNS)||(LA5_0 >= COMPUTE && LA5_0 <= CROSSTAB)||(LA5_0 >= DATA && LA5_0 <= DETAIL)||(LA5_0 >= ELLIPSE && LA5_0 <= EXPORT)||LA5_0==FOOTER||(LA5_0 >= GRAPH && LA5_0 <= GROUPBOX)||LA5_0==46||LA5_0==48||(LA5_0 >= INSERT && LA5_0 <= IdField)||(LA5_0 >= LEVEL && LA5_0 <= LINE)||LA5_0==METHOD||(LA5_0 >= NAME && LA5_0 <= NEST_ARGUMENTS)||LA5_0==NUMBER||(LA5_0 >= OLE && LA5_0 <= OVAL)||(LA5_0 >= RECTANGLE && LA5_0 <= ROWS)||(LA5_0 >= SOURCENAMES && LA5_0 <= SUMMARY)||(LA5_0 >= TABLE && LA5_0 <= TABLEBLOB)||LA5_0==TEXT||(LA5_0 >= TREEFIELD && LA5_0 <= ThreeD)||LA5_0==UPDATE||LA5_0==VALUES) )
				{
					alt5=2;
				}


				switch (alt5) 
				{
				case 1:
					// Grammar/DataWindow.g:229:5: TEMPLATE Equals_Operator Left_Paren ( paramForCommonFields )+ Right_Paren
					{
					TEMPLATE29=(IToken)Match(input,TEMPLATE,Follow._TEMPLATE_in_export6393); if (state.failed) return retval;
					Match(input,Equals_Operator,Follow._Equals_Operator_in_export6395); if (state.failed) return retval;
					Match(input,Left_Paren,Follow._Left_Paren_in_export6397); if (state.failed) return retval;
					// Grammar/DataWindow.g:229:41: ( paramForCommonFields )+
					int cnt3=0;
					do
					{
						int alt3=2;
						int LA3_0 = input.LA(1);
						if ( ((LA3_0 >= 5 && LA3_0 <= 6)||(LA3_0 >= 9 && LA3_0 <= BY)||(LA3_0 >= COLUMN && LA3_0 <= COLUMNS)||(LA3_0 >= COMPUTE && LA3_0 <= CROSSTAB)||(LA3_0 >= DATA && LA3_0 <= DETAIL)||(LA3_0 >= ELLIPSE && LA3_0 <= EXPORT)||LA3_0==FOOTER||(LA3_0 >= GRAPH && LA3_0 <= GROUPBOX)||LA3_0==46||LA3_0==48||(LA3_0 >= INSERT && LA3_0 <= IdField)||(LA3_0 >= LEVEL && LA3_0 <= LINE)||LA3_0==METHOD||(LA3_0 >= NAME && LA3_0 <= NEST_ARGUMENTS)||LA3_0==NUMBER||(LA3_0 >= OLE && LA3_0 <= OVAL)||(LA3_0 >= RECTANGLE && LA3_0 <= ROWS)||(LA3_0 >= SOURCENAMES && LA3_0 <= SUMMARY)||(LA3_0 >= TABLE && LA3_0 <= TEXT)||(LA3_0 >= TREEFIELD && LA3_0 <= ThreeD)||LA3_0==UPDATE||LA3_0==VALUES) )
						{
							alt3=1;
						}


						switch (alt3) 
						{
						case 1:
							// Grammar/DataWindow.g:229:43: paramForCommonFields
							{
							PushFollow(Follow._paramForCommonFields_in_export6399);
							paramForCommonFields31 = paramForCommonFields();
							PopFollow();
							if (state.failed) return retval;
							}
							break;

						default:
							if ( cnt3 >= 1 ) goto loop3;
							if (state.backtracking > 0) {state.failed = true; return retval;}
							EarlyExitException eee3 = new EarlyExitException( 100, input );
							throw eee3;
						}
						cnt3++;
					} while (true);


					loop3:
						;	// Stops C# compiler whinging that label 'loop3' has no statements

					Match(input,Right_Paren,Follow._Right_Paren_in_export6402); if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					    		  	  	AddAttribute(GetAttributeItem(TEMPLATE29), attributeItems);
					    		  	  	}
					}
					break;
				case 2:
					// Grammar/DataWindow.g:248:9: paramForExport
					{
					PushFollow(Follow._paramForExport_in_export6415);
					paramForExport32 = paramForExport();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					    		     	AddAttributeAndCheckName(resultItem, paramForExport32, attributeItems);
					    		  	  	}
					}
					break;

				default:
					goto loop5;
				}
			}

			loop5:
				;	// Stops C# compiler whinging that label 'loop5' has no statements

			Match(input,Right_Paren,Follow._Right_Paren_in_export6430); if (state.failed) return retval;
			// Grammar/DataWindow.g:250:5: 
			{
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			   		  	SetItemAndAdd(resultItem, retval, attributeItems, true);
			  		}
			}

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			// do for sure before leaving
			LeaveRule("export", Left_Paren);
		}
		return retval;
	}

	[GrammarRule("exportName")]
	private ParserRuleReturnScope<IToken> exportName()
	{
		EnterRule("exportName", M);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try {
			// Grammar/DataWindow.g:254:5: ( EXPORT ( DOT identifierAll )? )
			// Grammar/DataWindow.g:254:7: EXPORT ( DOT identifierAll )?
			{
			Match(input,EXPORT,Follow._EXPORT_in_exportName6444); if (state.failed) return retval;
			// Grammar/DataWindow.g:254:14: ( DOT identifierAll )?
			int alt6=2;
			int LA6_0 = input.LA(1);
			if ( (LA6_0==DOT) )
			{
				alt6=1;
			}
			switch (alt6) 
			{
			case 1:
				// Grammar/DataWindow.g:254:15: DOT identifierAll
				{
				Match(input,DOT,Follow._DOT_in_exportName6447); if (state.failed) return retval;
				PushFollow(Follow._identifierAll_in_exportName6449);
				identifierAll();
				PopFollow();
				if (state.failed) return retval;
				}
				break;

			}

			}

			retval.Stop = input.LT(-1);


		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			// do for sure before leaving
			LeaveRule("exportName", M);
		}
		return retval;
	}

	[GrammarRule("treeField")]
	private ParserRuleReturnScope<IToken> treeField()
	{
		EnterRule("treeField", METHOD);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		IToken TREEFIELD33 = null;

		DataWindowItem resultItem = new DataWindowItem();
		Dictionary<string, VEParserItemBase> attributeItems = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

		try {
			// Grammar/DataWindow.g:266:5: ( TREEFIELD Left_Paren ( paramForTreeField )+ ( LEVEL Equals_Operator Left_Paren ( paramForCommonFields )* Right_Paren )* Right_Paren )
			// Grammar/DataWindow.g:266:7: TREEFIELD Left_Paren ( paramForTreeField )+ ( LEVEL Equals_Operator Left_Paren ( paramForCommonFields )* Right_Paren )* Right_Paren
			{
			TREEFIELD33=(IToken)Match(input,TREEFIELD,Follow._TREEFIELD_in_treeField6476); if (state.failed) return retval;
			Match(input,Left_Paren,Follow._Left_Paren_in_treeField6478); if (state.failed) return retval;
			if ( (state.backtracking==0) )
			{
			  	  	resultItem.ItemType = (TREEFIELD33 != null ? TREEFIELD33.Text : null);
			  	  	
			}
			// Grammar/DataWindow.g:271:3: ( paramForTreeField )+
			int cnt7=0;
			do
			{
				int alt7=2;
				int LA7_0 = input.LA(1);
				if ( ((LA7_0 >= 5 && LA7_0 <= 6)||(LA7_0 >= 9 && LA7_0 <= BY)||(LA7_0 >= COLUMN && LA7_0 <= COLUMNS)||(LA7_0 >= COMPUTE && LA7_0 <= CROSSTAB)||(LA7_0 >= DATA && LA7_0 <= DETAIL)||(LA7_0 >= ELLIPSE && LA7_0 <= EXPORT)||LA7_0==FOOTER||(LA7_0 >= GRAPH && LA7_0 <= GROUPBOX)||LA7_0==46||LA7_0==48||(LA7_0 >= INSERT && LA7_0 <= IdField)||LA7_0==LINE||LA7_0==METHOD||(LA7_0 >= NAME && LA7_0 <= NEST_ARGUMENTS)||LA7_0==NUMBER||(LA7_0 >= OLE && LA7_0 <= OVAL)||(LA7_0 >= RECTANGLE && LA7_0 <= ROWS)||(LA7_0 >= SOURCENAMES && LA7_0 <= SUMMARY)||(LA7_0 >= TABLE && LA7_0 <= TEXT)||(LA7_0 >= TREEFIELD && LA7_0 <= ThreeD)||LA7_0==UPDATE||LA7_0==VALUES) )
				{
					alt7=1;
				}


				switch (alt7) 
				{
				case 1:
					// Grammar/DataWindow.g:271:5: paramForTreeField
					{
					PushFollow(Follow._paramForTreeField_in_treeField6487);
					paramForTreeField();
					PopFollow();
					if (state.failed) return retval;
					}
					break;

				default:
					if ( cnt7 >= 1 ) goto loop7;
					if (state.backtracking > 0) {state.failed = true; return retval;}
					EarlyExitException eee7 = new EarlyExitException( 103, input );
					throw eee7;
				}
				cnt7++;
			} while (true);


			loop7:
				;	// Stops C# compiler whinging that label 'loop7' has no statements

			// Grammar/DataWindow.g:274:3: ( LEVEL Equals_Operator Left_Paren ( paramForCommonFields )* Right_Paren )*
			while (true)
			{
				int alt9=2;
				int LA9_0 = input.LA(1);
				if ( (LA9_0==LEVEL) )
				{
					alt9=1;
				}


				switch (alt9) 
				{
				case 1:
					// Grammar/DataWindow.g:274:4: LEVEL Equals_Operator Left_Paren ( paramForCommonFields )* Right_Paren
					{
					Match(input,LEVEL,Follow._LEVEL_in_treeField6502); if (state.failed) return retval;
					Match(input,Equals_Operator,Follow._Equals_Operator_in_treeField6504); if (state.failed) return retval;
					Match(input,Left_Paren,Follow._Left_Paren_in_treeField6506); if (state.failed) return retval;
					// Grammar/DataWindow.g:274:38: ( paramForCommonFields )*
					while (true)
					{
						int alt8=2;
						int LA8_0 = input.LA(1);
						if ( ((LA8_0 >= 5 && LA8_0 <= 6)||(LA8_0 >= 9 && LA8_0 <= BY)||(LA8_0 >= COLUMN && LA8_0 <= COLUMNS)||(LA8_0 >= COMPUTE && LA8_0 <= CROSSTAB)||(LA8_0 >= DATA && LA8_0 <= DETAIL)||(LA8_0 >= ELLIPSE && LA8_0 <= EXPORT)||LA8_0==FOOTER||(LA8_0 >= GRAPH && LA8_0 <= GROUPBOX)||LA8_0==46||LA8_0==48||(LA8_0 >= INSERT && LA8_0 <= IdField)||(LA8_0 >= LEVEL && LA8_0 <= LINE)||LA8_0==METHOD||(LA8_0 >= NAME && LA8_0 <= NEST_ARGUMENTS)||LA8_0==NUMBER||(LA8_0 >= OLE && LA8_0 <= OVAL)||(LA8_0 >= RECTANGLE && LA8_0 <= ROWS)||(LA8_0 >= SOURCENAMES && LA8_0 <= SUMMARY)||(LA8_0 >= TABLE && LA8_0 <= TEXT)||(LA8_0 >= TREEFIELD && LA8_0 <= ThreeD)||LA8_0==UPDATE||LA8_0==VALUES) )
						{
							alt8=1;
						}


						switch (alt8) 
						{
						case 1:
							// Grammar/DataWindow.g:274:39: paramForCommonFields
							{
							PushFollow(Follow._paramForCommonFields_in_treeField6508);
							paramForCommonFields();
							PopFollow();
							if (state.failed) return retval;
							}
							break;

						default:
							goto loop8;
						}
					}

					loop8:
						;	// Stops C# compiler whinging that label 'loop8' has no statements

					Match(input,Right_Paren,Follow._Right_Paren_in_treeField6511); if (state.failed) return retval;
					}
					break;

				default:
					goto loop9;
				}
			}

			loop9:
				;	// Stops C# compiler whinging that label 'loop9' has no statements

			Match(input,Right_Paren,Follow._Right_Paren_in_treeField6517); if (state.failed) return retval;
			// Grammar/DataWindow.g:276:5: 
			{
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			    		  	SetItemAndAdd(resultItem, retval, attributeItems, true);
			  		}
			}

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			// do for sure before leaving
			LeaveRule("treeField", METHOD);
		}
		return retval;
	}

	[GrammarRule("all")]
	private void all()
	{
		EnterRule("all", N);

		try {
			// Grammar/DataWindow.g:281:5: ( allName Left_Paren ( paramForCommonFields )* Right_Paren )
			// Grammar/DataWindow.g:281:7: allName Left_Paren ( paramForCommonFields )* Right_Paren
			{
			PushFollow(Follow._allName_in_all6530);
			allName();
			PopFollow();
			if (state.failed) return;
			Match(input,Left_Paren,Follow._Left_Paren_in_all6535); if (state.failed) return;
			// Grammar/DataWindow.g:281:25: ( paramForCommonFields )*
			while (true)
			{
				int alt10=2;
				int LA10_0 = input.LA(1);
				if ( ((LA10_0 >= 5 && LA10_0 <= 6)||(LA10_0 >= 9 && LA10_0 <= BY)||(LA10_0 >= COLUMN && LA10_0 <= COLUMNS)||(LA10_0 >= COMPUTE && LA10_0 <= CROSSTAB)||(LA10_0 >= DATA && LA10_0 <= DETAIL)||(LA10_0 >= ELLIPSE && LA10_0 <= EXPORT)||LA10_0==FOOTER||(LA10_0 >= GRAPH && LA10_0 <= GROUPBOX)||LA10_0==46||LA10_0==48||(LA10_0 >= INSERT && LA10_0 <= IdField)||(LA10_0 >= LEVEL && LA10_0 <= LINE)||LA10_0==METHOD||(LA10_0 >= NAME && LA10_0 <= NEST_ARGUMENTS)||LA10_0==NUMBER||(LA10_0 >= OLE && LA10_0 <= OVAL)||(LA10_0 >= RECTANGLE && LA10_0 <= ROWS)||(LA10_0 >= SOURCENAMES && LA10_0 <= SUMMARY)||(LA10_0 >= TABLE && LA10_0 <= TEXT)||(LA10_0 >= TREEFIELD && LA10_0 <= ThreeD)||LA10_0==UPDATE||LA10_0==VALUES) )
				{
					alt10=1;
				}


				switch (alt10) 
				{
				case 1:
					// Grammar/DataWindow.g:281:27: paramForCommonFields
					{
					PushFollow(Follow._paramForCommonFields_in_all6542);
					paramForCommonFields();
					PopFollow();
					if (state.failed) return;
					}
					break;

				default:
					goto loop10;
				}
			}

			loop10:
				;	// Stops C# compiler whinging that label 'loop10' has no statements

			Match(input,Right_Paren,Follow._Right_Paren_in_all6548); if (state.failed) return;
			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			// do for sure before leaving
			LeaveRule("all", N);
		}
		return;
	}

	[GrammarRule("allName")]
	private void allName()
	{
		EnterRule("allName", NAME);

		try {
			// Grammar/DataWindow.g:283:5: ( identifier ( DOT identifierAll )? )
			// Grammar/DataWindow.g:283:7: identifier ( DOT identifierAll )?
			{
			PushFollow(Follow._identifier_in_allName6561);
			identifier();
			PopFollow();
			if (state.failed) return;
			// Grammar/DataWindow.g:283:18: ( DOT identifierAll )?
			int alt11=2;
			int LA11_0 = input.LA(1);
			if ( (LA11_0==DOT) )
			{
				alt11=1;
			}
			switch (alt11) 
			{
			case 1:
				// Grammar/DataWindow.g:283:19: DOT identifierAll
				{
				Match(input,DOT,Follow._DOT_in_allName6564); if (state.failed) return;
				PushFollow(Follow._identifierAll_in_allName6566);
				identifierAll();
				PopFollow();
				if (state.failed) return;
				}
				break;

			}

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			// do for sure before leaving
			LeaveRule("allName", NAME);
		}
		return;
	}


}
}
