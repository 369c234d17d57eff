#pragma warning disable 168, 219
#pragma warning disable 162


using System;
using System.Collections.Generic;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	
	public partial class DataWindowParser : BaseParser 
	{
		
		#region bitmap
		
		// $ANTLR start "bitmap"
		[GrammarRule("bitmap")]
		private ParserRuleReturnScope<IToken> bitmap()
		{
			// EnterRule and TraceIn are paired with TraceOut and LeaveRule in the outer finally,
			// so every exit stays balanced, including the early returns on state.failed.
			EnterRule("bitmap", 52);
			TraceIn("bitmap", 52);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start records the first token of the rule, the BITMAP keyword. Together with Stop,
			// it marks the token span that callers can turn back into text.
			retval.Start = input.LT(1);

			IToken string_literal145 = null;
			IToken NAME146 = null;
			ParserRuleReturnScope<IToken> bitmapName147 = default(ParserRuleReturnScope<IToken>);
			VEParserItemBase paramForBitmap148 = default(VEParserItemBase);

			
				// The item and its attribute dictionary exist only for this call and are filled
				// across the loop below. OrdinalIgnoreCase makes keys that differ only in letter
				// case refer to the same entry.
				DataWindowItem dataWindowItem = new DataWindowItem();

				Dictionary<string, VEParserItemBase> processedAttributes = 
					new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

			
			try 
			{
				DebugEnterRule(GrammarFileName, "bitmap");
				DebugLocation(1641, 9);
				try
				{
					// DataWindowSQL.g3:1645:3: ( BITMAP Left_Paren ( ( NAME Equals_Operator bitmapName )=> NAME Equals_Operator bitmapName | paramForBitmap )+ Right_Paren )
					DebugEnterAlt(1);
					// DataWindowSQL.g3:1645:7: BITMAP Left_Paren ( ( NAME Equals_Operator bitmapName )=> NAME Equals_Operator bitmapName | paramForBitmap )+ Right_Paren
					{
					DebugLocation(1645, 7);
					// Outside backtracking, a mismatch in Match throws a RecognitionException.
					// While backtracking, Match sets state.failed instead, and the rule returns at
					// once with a partial retval.
					string_literal145 = (IToken)Match(input,BITMAP,Follow._BITMAP_in_bitmap5849); if (state.failed) return retval;
					DebugLocation(1645, 13);
					Match(input,Left_Paren,Follow._Left_Paren_in_bitmap5851); if (state.failed) return retval;
					DebugLocation(1646, 3);
					// The item is touched only on a real parse, not during a speculative
					// (backtracking) attempt.
					if ( (state.backtracking==0) )
					{

						  // ItemType takes the literal keyword text as written in the source.
						  dataWindowItem.ItemType = string_literal145 != null ? string_literal145.Text : null;

					}
					DebugLocation(1650, 3);
					// cnt131 counts the attributes read. Together with the default branch, it
					// enforces the one-or-more form, so an empty list fails.
					int cnt131 = 0;
					bool loop131 = true;
					try { DebugEnterSubRule(93);
					while (loop131)
					{
						// The value 3 means no alternative applies. It stays 3 when the lookahead
						// is in neither set, which sends control to the default branch and ends
						// the loop.
						int alt131=3;
						try { DebugEnterDecision(93, decisionCanBacktrack[93]);
						int LA131_0 = input.LA(1);

						// A NAME token always selects the name branch, so every NAME attribute is
						// read as NAME = bitmapName and never reaches paramForBitmap.
						if ( (LA131_0 == NAME) )
						{
							alt131 = 1;
						}
						else if ( (((LA131_0 >= ACTION && LA131_0 <= 6) || (LA131_0 >= BITMAP && LA131_0 <= BY) || (LA131_0 >= COLUMN && LA131_0 <= COLUMNS) || (LA131_0 >= COMPUTE && LA131_0 <= CROSSTAB) || (LA131_0 >= DATA && LA131_0 <= DETAIL) || (LA131_0 >= ELLIPSE && LA131_0 <= EXPORT) || LA131_0 == FOOTER || (LA131_0 >= GRAPH && LA131_0 <= GROUPBOX) || LA131_0 == 46 || LA131_0 == 48 || (LA131_0 >= INSERT && LA131_0 <= IdField) || (LA131_0 >= LEVEL && LA131_0 <= LINE) || LA131_0 == METHOD || LA131_0 == NEST_ARGUMENTS || LA131_0 == NUMBER || (LA131_0 >= OLE && LA131_0 <= OVAL) || (LA131_0 >= RECTANGLE && LA131_0 <= ROWS) || (LA131_0 >= SOURCENAMES && LA131_0 <= SUMMARY) || (LA131_0 >= TABLE && LA131_0 <= TEXT) || (LA131_0 >= TREEFIELD && LA131_0 <= ThreeD) || LA131_0 == UPDATE || LA131_0 == VALUES)) )
						{
							alt131 = 2;
						}


						} finally { DebugExitDecision(93); }
						switch (alt131)
						{
						case 1:
							DebugEnterAlt(1);
							// DataWindowSQL.g3:1652:5: ( NAME Equals_Operator bitmapName )=> NAME Equals_Operator bitmapName
							{
							DebugLocation(1654, 7);
							NAME146 = (IToken)Match(input,NAME,Follow._NAME_in_bitmap5865); if (state.failed) return retval;
							DebugLocation(1656, 7);
							Match(input,Equals_Operator,Follow._Equals_Operator_in_bitmap5867); if (state.failed) return retval;
							DebugLocation(1657, 7);
							// PushFollow puts on a stack the tokens that may follow the sub-rule.
							// Recover uses them to resynchronise after an error, and PopFollow
							// removes them once the sub-rule returns.
							PushFollow(Follow._bitmapName_in_bitmap5871);
							bitmapName147 = bitmapName();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// Name becomes the raw text of the tokens that bitmapName
									// spanned, taken from its Start..Stop. If a second NAME
									// attribute appears, it replaces the earlier value.
									dataWindowItem.Name = bitmapName147 != null ? input.ToString(bitmapName147.Start, bitmapName147.Stop) : null;

							}

							}
							break;
						case 2:
							DebugEnterAlt(2);
							// DataWindowSQL.g3:1661:5: paramForBitmap
							{
							DebugLocation(1661, 5);
							PushFollow(Follow._paramForBitmap_in_bitmap5884);
							paramForBitmap148 = paramForBitmap();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// Generic attributes go only into the dictionary. They do not
									// affect Name.
									AddAttribute(paramForBitmap148, processedAttributes);

							}

							}
							break;

						default:
							// Once at least one attribute has been read, an unexpected token such
							// as the closing parenthesis ends the loop normally.
							if (cnt131 >= 1)
							{
								loop131 = false;
								// This break leaves only the switch; setting loop131 to false is
								// what stops the while. cnt131 is still incremented once more,
								// which has no effect.
								break;
							}

							// With no attribute read, a speculative pass just flags failure. A
							// real pass throws EarlyExitException, which the catch below reports.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							EarlyExitException eee131 =
								new EarlyExitException(93, input);
							DebugRecognitionException(eee131);
							throw eee131;
						}
						cnt131++;
					}

					} finally { DebugExitSubRule(93); }

					DebugLocation(1664, 5);
					// The closing parenthesis must follow the last attribute. Any other token
					// fails the rule here.
					Match(input,Right_Paren,Follow._Right_Paren_in_bitmap5900); if (state.failed) return retval;

					}

					// LT(-1) is the last consumed token, the closing parenthesis, so the span
					// covers the whole definition.
					retval.Stop = input.LT(-1);
					if ( (state.backtracking==0) )
					{

						  // The item is added only after a complete, successful match. After a
						  // RecognitionException control jumps past this line, so a malformed
						  // bitmap adds nothing.
						  SetItemAndAdd(dataWindowItem, retval, processedAttributes, true);

					}

				}
				catch (RecognitionException re)
				{
					// ReportError records the error. Recover then skips tokens until one in the
					// follow set, so parsing continues and the method still returns retval.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				// This finally block runs on every exit path: normal return, early return and
				// exception.
				TraceOut("bitmap", 52);
				LeaveRule("bitmap", 52);
			}
			DebugLocation(1669, 5);

			return retval;
		}
		// $ANTLR end "bitmap"

		#endregion


		#region bitmapName
		
		// $ANTLR start "bitmapName"
		[GrammarRule("bitmapName")]
		private ParserRuleReturnScope<IToken> bitmapName()
		{
			EnterRule("bitmapName", 53);
			TraceIn("bitmapName", 53);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// bitmapName builds no item. Its caller reads the name text only through the Start and
			// Stop span recorded here.
			retval.Start = input.LT(1);
			try 
			{
				DebugEnterRule(GrammarFileName, "bitmapName");
				DebugLocation(1672, 3);
				try
				{
					// DataWindowSQL.g3:1673:3: ( identifierAll | chain )
					int alt132=2;
					try { DebugEnterDecision(94, decisionCanBacktrack[94]);
					int LA132_0 = input.LA(1);

					// Keyword and identifier tokens, from NAME through NEST_ARGUMENTS among them,
					// are read as a plain identifier. A double-quoted string is read as a chain.
					if ( (((LA132_0 >= ACTION && LA132_0 <= 6) || (LA132_0 >= BITMAP && LA132_0 <= BY) || (LA132_0 >= COLUMN && LA132_0 <= COLUMNS) || (LA132_0 >= COMPUTE && LA132_0 <= CROSSTAB) || (LA132_0 >= DATA && LA132_0 <= DETAIL) || (LA132_0 >= ELLIPSE && LA132_0 <= EXPORT) || LA132_0 == FOOTER || (LA132_0 >= GRAPH && LA132_0 <= GROUPBOX) || LA132_0 == 46 || LA132_0 == 48 || (LA132_0 >= INSERT && LA132_0 <= IdField) || (LA132_0 >= LEVEL && LA132_0 <= LINE) || LA132_0 == METHOD || (LA132_0 >= NAME && LA132_0 <= NEST_ARGUMENTS) || (LA132_0 >= OLE && LA132_0 <= OVAL) || (LA132_0 >= RECTANGLE && LA132_0 <= ROWS) || (LA132_0 >= SOURCENAMES && LA132_0 <= SUMMARY) || (LA132_0 >= TABLE && LA132_0 <= TEXT) || (LA132_0 >= TREEFIELD && LA132_0 <= TYPE) || LA132_0 == UPDATE || LA132_0 == VALUES)) )
					{
						alt132 = 1;
					}
					else if ( (LA132_0 == DQUOTED_STRING) )
					{
						alt132 = 2;
					}
					else 
					{
						// If the token starts neither form, a speculative pass only flags failure,
						// while a real pass throws NoViableAltException for decision 94.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae132 =
							new NoViableAltException("", 94, 0, input);

						DebugRecognitionException(nvae132);
						throw nvae132;
					}
					} finally { DebugExitDecision(94); }
					switch (alt132)
					{
					case 1:
						DebugEnterAlt(1);
						// DataWindowSQL.g3:1679:4: identifierAll
						{
						DebugLocation(1679, 4);
						PushFollow(Follow._identifierAll_in_bitmapName5912);
						// The result of identifierAll is discarded, because only the consumed span
						// matters to the caller.
						identifierAll();
						PopFollow();

						if (state.failed) return retval;

						}
						break;
					case 2:
						DebugEnterAlt(2);
						// DataWindowSQL.g3:1680:5: chain
						{
						DebugLocation(1680, 5);
						PushFollow(Follow._chain_in_bitmapName5916);
						chain();
						PopFollow();

						if (state.failed) return retval;

						}
						break;

					}

					// Stop is set only when one of the branches succeeded. On an exception it is
					// left as it was.
					retval.Stop = input.LT(-1);

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("bitmapName", 53);
				LeaveRule("bitmapName", 53);
			}
			DebugLocation(1681, 5);

			return retval;
		}
		// $ANTLR end "bitmapName"

		#endregion


		#region column
		
		// $ANTLR start "column"
		[GrammarRule("column")]
		private ParserRuleReturnScope<IToken> column()
		{
			EnterRule("column", 54);
			TraceIn("column", 54);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			IToken string_literal149 = null;
			IToken NAME150 = null;
			IToken IdField151 = null;
			IToken NUMBER152 = null;
			ParserRuleReturnScope<IToken> paramValue153 = default(ParserRuleReturnScope<IToken>);
			VEParserItemBase paramForColumn154 = default(VEParserItemBase);

			
				DataWindowItem dataWindowItem = new DataWindowItem();

				Dictionary<string, VEParserItemBase> processedAttributes = 
					new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

				// The value -1 remains when no id= attribute is present, and it reaches
				// StoreUIColumnDetailsLocally unchanged.
				int columnId = -1;
			
			try 
			{
				DebugEnterRule(GrammarFileName, "column");
				DebugLocation(1692, 9);
				try
				{
					// DataWindowSQL.g3:1696:4: ( COLUMN Left_Paren ( ( NAME Equals_Operator paramValue )=> NAME Equals_Operator paramValue | ( IdField Equals_Operator NUMBER )=> IdField Equals_Operator NUMBER | paramForColumn )+ Right_Paren )
					DebugEnterAlt(1);
					// DataWindowSQL.g3:1696:8: COLUMN Left_Paren ( ( NAME Equals_Operator paramValue )=> NAME Equals_Operator paramValue | ( IdField Equals_Operator NUMBER )=> IdField Equals_Operator NUMBER | paramForColumn )+ Right_Paren
					{
					DebugLocation(1696, 8);
					string_literal149 = (IToken)Match(input,COLUMN,Follow._COLUMN_in_column5942); if (state.failed) return retval;
					DebugLocation(1696, 14);
					Match(input,Left_Paren,Follow._Left_Paren_in_column5944); if (state.failed) return retval;
					DebugLocation(1699, 5);
					if ( (state.backtracking==0) )
					{

						  // The suffix marks this as a UI column. For example, keyword text
						  // "column" gives "columnUI". If the token were null, C# string
						  // concatenation would give just "UI".
						  dataWindowItem.ItemType = (string_literal149 != null ? string_literal149.Text : null) + "UI";

					}
					DebugLocation(1703, 5);
					int cnt133 = 0;
					bool loop133 = true;
					try { DebugEnterSubRule(95);
					while (loop133)
					{
						int alt133=4;
						try { DebugEnterDecision(95, decisionCanBacktrack[95]);
						// NAME picks the name branch and IdField picks the id branch. The listed
						// tokens go to paramForColumn, and anything else leaves alt133 at 4 and
						// ends the loop.
						switch ( input.LA(1) ) 
						{
						case NAME:
							{
							alt133 = 1;
							}
							break;
						case IdField:
							{
							alt133 = 2;
							}
							break;
						case ACTION:
						case 6:
						case BITMAP:
						case BUTTON:
						case BY:
						case COLUMN:
						case COLUMNS:
						case COMPUTE:
						case CROSSTAB:
						case DATA:
						case 23:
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
						case LEVEL:
						case LINE:
						case METHOD:
						case NEST_ARGUMENTS:
						case NUMBER:
						case OLE:
						case OVAL:
						case RECTANGLE:
						case 75:
						case 76:
						case 77:
						case ROWS:
						case SOURCENAMES:
						case SUMMARY:
						case TABLE:
						case 88:
						case 89:
						case TEXT:
						case TREEFIELD:
						case TYPE:
						case ThreeD:
						case UPDATE:
						case VALUES:
							{
							alt133 = 3;
							}
							break;
						}

						} finally { DebugExitDecision(95); }
						switch (alt133)
						{
						case 1:
							DebugEnterAlt(1);
							// DataWindowSQL.g3:1706:7: ( NAME Equals_Operator paramValue )=> NAME Equals_Operator paramValue
							{
							DebugLocation(1707, 9);
							NAME150 = (IToken)Match(input,NAME,Follow._NAME_in_column5957); if (state.failed) return retval;
							DebugLocation(1708, 9);
							Match(input,Equals_Operator,Follow._Equals_Operator_in_column5959); if (state.failed) return retval;
							DebugLocation(1709, 9);
							PushFollow(Follow._paramValue_in_column5964);
							paramValue153 = paramValue();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// Here the name comes from paramValue rather than bitmapName,
									// again as the raw text of the matched span.
									dataWindowItem.Name = paramValue153 != null ? input.ToString(paramValue153.Start, paramValue153.Stop) : null;

							}

							}
							break;
						case 2:
							DebugEnterAlt(2);
							// DataWindowSQL.g3:1713:7: ( IdField Equals_Operator NUMBER )=> IdField Equals_Operator NUMBER
							{
							DebugLocation(1715, 9);
							IdField151 = (IToken)Match(input,IdField,Follow._IdField_in_column5981); if (state.failed) return retval;
							DebugLocation(1716, 9);
							Match(input,Equals_Operator,Follow._Equals_Operator_in_column5983); if (state.failed) return retval;
							DebugLocation(1717, 9);
							NUMBER152 = (IToken)Match(input,NUMBER,Follow._NUMBER_in_column5987); if (state.failed) return retval;
							DebugLocation(1718, 9);
							if ( (state.backtracking==0) )
							{

									// The id attribute is both stored in the dictionary and kept
									// as an integer. If id= appears more than once, the last one
									// sets columnId.
									VEParserItemBase idItem = GetAttributeItem(IdField151, NUMBER152);

									AddAttribute(idItem, processedAttributes);

									// Convert.ToInt32 turns the attribute's ItemValue into the
									// numeric column id that is passed on at the end of the rule.
									columnId =  Convert.ToInt32((idItem as VEPowerBuilderItem).ItemValue);

							}

							}
							break;
						case 3:
							DebugEnterAlt(3);
							// DataWindowSQL.g3:1722:7: paramForColumn
							{
							DebugLocation(1722, 7);
							PushFollow(Follow._paramForColumn_in_column6003);
							paramForColumn154 = paramForColumn();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// Each generic column attribute is first stored. It is then
									// passed to CheckAndCreateDDDWLink, which receives every such
									// attribute, not only particular names.
									VEParserItemBase item = paramForColumn154;

									AddAttribute(item, processedAttributes);

									CheckAndCreateDDDWLink(item);

							}

							}
							break;

						default:
							if (cnt133 >= 1)
							{
								loop133 = false;
								break;
							}

							if (state.backtracking > 0) {state.failed = true; return retval;}
							EarlyExitException eee133 =
								new EarlyExitException(95, input);
							DebugRecognitionException(eee133);
							throw eee133;
						}
						cnt133++;
					}

					} finally { DebugExitSubRule(95); }

					DebugLocation(1728, 5);
					Match(input,Right_Paren,Follow._Right_Paren_in_column6019); if (state.failed) return retval;

					}

					retval.Stop = input.LT(-1);
					if ( (state.backtracking==0) )
					{

						  // Unlike the other three rules, column does not call SetItemAndAdd. It
						  // stores the item locally with its span, attributes and columnId.
						  StoreUIColumnDetailsLocally(dataWindowItem, retval, processedAttributes, columnId);

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("column", 54);
				LeaveRule("column", 54);
			}
			DebugLocation(1731, 6);

			return retval;
		}
		// $ANTLR end "column"

		#endregion


		#region button
		
		// $ANTLR start "button"
		[GrammarRule("button")]
		private ParserRuleReturnScope<IToken> button()
		{
			EnterRule("button", 55);
			TraceIn("button", 55);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is the BUTTON keyword that the rule matches first.
			retval.Start = input.LT(1);

			IToken string_literal155 = null;
			IToken ACTION156 = null;
			ParserRuleReturnScope<IToken> chain157 = default(ParserRuleReturnScope<IToken>);
			VEParserItemBase paramForButton158 = default(VEParserItemBase);

			
				DataWindowItem dataWindowItem = new DataWindowItem();

				Dictionary<string, VEParserItemBase> processedAttributes = 
					new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

			
			try 
			{
				DebugEnterRule(GrammarFileName, "button");
				DebugLocation(1739, 9);
				try
				{
					// DataWindowSQL.g3:1742:3: ( BUTTON Left_Paren ( ( ACTION Equals_Operator chain )=> ACTION Equals_Operator chain | paramForButton )+ Right_Paren )
					DebugEnterAlt(1);
					// DataWindowSQL.g3:1742:7: BUTTON Left_Paren ( ( ACTION Equals_Operator chain )=> ACTION Equals_Operator chain | paramForButton )+ Right_Paren
					{
					DebugLocation(1742, 7);
					string_literal155 = (IToken)Match(input,BUTTON,Follow._BUTTON_in_button6046); if (state.failed) return retval;
					DebugLocation(1742, 13);
					Match(input,Left_Paren,Follow._Left_Paren_in_button6048); if (state.failed) return retval;
					DebugLocation(1743, 3);
					if ( (state.backtracking==0) )
					{

						  // ItemType is the keyword text, with no suffix added, unlike column.
						  dataWindowItem.ItemType = string_literal155 != null ? string_literal155.Text : null;

					}
					DebugLocation(1747, 3);
					int cnt134 = 0;
					bool loop134 = true;
					try { DebugEnterSubRule(96);
					while (loop134)
					{
						int alt134=3;
						try { DebugEnterDecision(96, decisionCanBacktrack[96]);
						int LA134_0 = input.LA(1);

						// ACTION selects the action branch. ACTION is left out of the generic set
						// below, which begins at token 6, so it is never handed to paramForButton.
						if ( (LA134_0 == ACTION) )
						{
							alt134 = 1;
						}
						else if ( ((LA134_0 == 6 || (LA134_0 >= BITMAP && LA134_0 <= BY) || (LA134_0 >= COLUMN && LA134_0 <= COLUMNS) || (LA134_0 >= COMPUTE && LA134_0 <= CROSSTAB) || (LA134_0 >= DATA && LA134_0 <= DETAIL) || (LA134_0 >= ELLIPSE && LA134_0 <= EXPORT) || LA134_0 == FOOTER || (LA134_0 >= GRAPH && LA134_0 <= GROUPBOX) || LA134_0 == 46 || LA134_0 == 48 || (LA134_0 >= INSERT && LA134_0 <= IdField) || (LA134_0 >= LEVEL && LA134_0 <= LINE) || LA134_0 == METHOD || (LA134_0 >= NAME && LA134_0 <= NEST_ARGUMENTS) || LA134_0 == NUMBER || (LA134_0 >= OLE && LA134_0 <= OVAL) || (LA134_0 >= RECTANGLE && LA134_0 <= ROWS) || (LA134_0 >= SOURCENAMES && LA134_0 <= SUMMARY) || (LA134_0 >= TABLE && LA134_0 <= TEXT) || (LA134_0 >= TREEFIELD && LA134_0 <= ThreeD) || LA134_0 == UPDATE || LA134_0 == VALUES)) )
						{
							alt134 = 2;
						}


						} finally { DebugExitDecision(96); }
						switch (alt134)
						{
						case 1:
							DebugEnterAlt(1);
							// DataWindowSQL.g3:1750:5: ( ACTION Equals_Operator chain )=> ACTION Equals_Operator chain
							{
							DebugLocation(1752, 7);
							ACTION156 = (IToken)Match(input,ACTION,Follow._ACTION_in_button6061); if (state.failed) return retval;
							DebugLocation(1753, 7);
							Match(input,Equals_Operator,Follow._Equals_Operator_in_button6063); if (state.failed) return retval;
							DebugLocation(1754, 7);
							PushFollow(Follow._chain_in_button6067);
							chain157 = chain();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// GetAttributeItem pairs the ACTION token with the span of the
									// chain, and the resulting item is stored like any other
									// attribute.
									AddAttribute(GetAttributeItem(ACTION156, chain157), processedAttributes);

							}

							}
							break;
						case 2:
							DebugEnterAlt(2);
							// DataWindowSQL.g3:1757:5: paramForButton
							{
							DebugLocation(1757, 5);
							PushFollow(Follow._paramForButton_in_button6080);
							paramForButton158 = paramForButton();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// Generic button attributes go through
									// AddAttributeAndCheckName, which also receives the item
									// itself, unlike the plain AddAttribute used for the action.
									AddAttributeAndCheckName(dataWindowItem, paramForButton158, processedAttributes);

							}

							}
							break;

						default:
							// The same one-or-more exit rule as in bitmap applies: after the first
							// attribute, the first unexpected token ends the list.
							if (cnt134 >= 1)
							{
								loop134 = false;
								break;
							}

							if (state.backtracking > 0) {state.failed = true; return retval;}
							EarlyExitException eee134 =
								new EarlyExitException(96, input);
							DebugRecognitionException(eee134);
							throw eee134;
						}
						cnt134++;
					}

					} finally { DebugExitSubRule(96); }

					DebugLocation(1760, 5);
					Match(input,Right_Paren,Follow._Right_Paren_in_button6095); if (state.failed) return retval;

					}

					// The span runs from BUTTON to the closing parenthesis.
					retval.Stop = input.LT(-1);
					if ( (state.backtracking==0) )
					{

						  // As in bitmap, the item is added only when the whole definition parsed.
						  SetItemAndAdd(dataWindowItem, retval, processedAttributes, true);

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("button", 55);
				LeaveRule("button", 55);
			}
			DebugLocation(1764, 5);

			return retval;
		}
		// $ANTLR end "button"

		#endregion


		#region crosstab
		
		// $ANTLR start "crosstab"
		[GrammarRule("crosstab")]
		private ParserRuleReturnScope<IToken> crosstab()
		{
			EnterRule("crosstab", 56);
			TraceIn("crosstab", 56);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is the CROSSTAB keyword.
			retval.Start = input.LT(1);

			IToken string_literal159 = null;
			IToken COLUMNS160 = null;
			IToken ROWS162 = null;
			IToken VALUES164 = null;
			IToken SOURCENAMES166 = null;
			ParserRuleReturnScope<IToken> chain161 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> chain163 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> chain165 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> chain167 = default(ParserRuleReturnScope<IToken>);
			VEParserItemBase paramForCrosstab168 = default(VEParserItemBase);

			
				DataWindowItem dataWindowItem = new DataWindowItem();

				Dictionary<string, VEParserItemBase> processedAttributes = 
					new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

			
			try 
			{
				DebugEnterRule(GrammarFileName, "crosstab");
				DebugLocation(1772, 9);
				try
				{
					// DataWindowSQL.g3:1776:4: ( CROSSTAB Left_Paren ( ( COLUMNS Equals_Operator chain )=> COLUMNS Equals_Operator chain | ( ROWS Equals_Operator chain )=> ROWS Equals_Operator chain | ( VALUES Equals_Operator chain )=> VALUES Equals_Operator chain | ( SOURCENAMES Equals_Operator chain )=> SOURCENAMES Equals_Operator chain | paramForCrosstab )+ Right_Paren )
					DebugEnterAlt(1);
					// DataWindowSQL.g3:1776:8: CROSSTAB Left_Paren ( ( COLUMNS Equals_Operator chain )=> COLUMNS Equals_Operator chain | ( ROWS Equals_Operator chain )=> ROWS Equals_Operator chain | ( VALUES Equals_Operator chain )=> VALUES Equals_Operator chain | ( SOURCENAMES Equals_Operator chain )=> SOURCENAMES Equals_Operator chain | paramForCrosstab )+ Right_Paren
					{
					DebugLocation(1776, 8);
					string_literal159 = (IToken)Match(input,CROSSTAB,Follow._CROSSTAB_in_crosstab6121); if (state.failed) return retval;
					DebugLocation(1776, 16);
					Match(input,Left_Paren,Follow._Left_Paren_in_crosstab6123); if (state.failed) return retval;
					DebugLocation(1778, 6);
					if ( (state.backtracking==0) )
					{

						  dataWindowItem.ItemType = string_literal159 != null ? string_literal159.Text : null;

					}
					DebugLocation(1782, 6);
					int cnt135 = 0;
					bool loop135 = true;
					try { DebugEnterSubRule(97);
					while (loop135)
					{
						int alt135=6;
						try { DebugEnterDecision(97, decisionCanBacktrack[97]);
						// COLUMNS, ROWS, VALUES and SOURCENAMES each route to their own branch and
						// are missing from the generic list. NAME and IdField are in that list, so
						// here they count as ordinary crosstab attributes.
						switch ( input.LA(1) ) 
						{
						case COLUMNS:
							{
							alt135 = 1;
							}
							break;
						case ROWS:
							{
							alt135 = 2;
							}
							break;
						case VALUES:
							{
							alt135 = 3;
							}
							break;
						case SOURCENAMES:
							{
							alt135 = 4;
							}
							break;
						case ACTION:
						case 6:
						case BITMAP:
						case BUTTON:
						case BY:
						case COLUMN:
						case COMPUTE:
						case CROSSTAB:
						case DATA:
						case 23:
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
						case NEST_ARGUMENTS:
						case NUMBER:
						case OLE:
						case OVAL:
						case RECTANGLE:
						case 75:
						case 76:
						case 77:
						case SUMMARY:
						case TABLE:
						case 88:
						case 89:
						case TEXT:
						case TREEFIELD:
						case TYPE:
						case ThreeD:
						case UPDATE:
							{
							// Any token not listed in this switch leaves alt135 at 6, which falls
							// to the default branch and ends the list.
							alt135 = 5;
							}
							break;
						}

						} finally { DebugExitDecision(97); }
						switch (alt135)
						{
						case 1:
							DebugEnterAlt(1);
							// DataWindowSQL.g3:1785:6: ( COLUMNS Equals_Operator chain )=> COLUMNS Equals_Operator chain
							{
							DebugLocation(1787, 8);
							COLUMNS160 = (IToken)Match(input,COLUMNS,Follow._COLUMNS_in_crosstab6136); if (state.failed) return retval;
							DebugLocation(1788, 8);
							Match(input,Equals_Operator,Follow._Equals_Operator_in_crosstab6138); if (state.failed) return retval;
							DebugLocation(1789, 8);
							PushFollow(Follow._chain_in_crosstab6142);
							chain161 = chain();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// Each of these four keyword = chain pairs becomes one
									// attribute item keyed by its keyword, the same way the button
									// action is stored.
									AddAttribute(GetAttributeItem(COLUMNS160, chain161), processedAttributes);

							}

							}
							break;
						case 2:
							DebugEnterAlt(2);
							// DataWindowSQL.g3:1794:6: ( ROWS Equals_Operator chain )=> ROWS Equals_Operator chain
							{
							DebugLocation(1796, 8);
							ROWS162 = (IToken)Match(input,ROWS,Follow._ROWS_in_crosstab6157); if (state.failed) return retval;
							DebugLocation(1797, 8);
							Match(input,Equals_Operator,Follow._Equals_Operator_in_crosstab6159); if (state.failed) return retval;
							DebugLocation(1798, 8);
							PushFollow(Follow._chain_in_crosstab6163);
							chain163 = chain();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// Only the attribute is recorded for ROWS; it does not change
									// the item's Name.
									AddAttribute(GetAttributeItem(ROWS162, chain163), processedAttributes);

							}

							}
							break;
						case 3:
							DebugEnterAlt(3);
							// DataWindowSQL.g3:1803:6: ( VALUES Equals_Operator chain )=> VALUES Equals_Operator chain
							{
							DebugLocation(1805, 8);
							VALUES164 = (IToken)Match(input,VALUES,Follow._VALUES_in_crosstab6178); if (state.failed) return retval;
							DebugLocation(1806, 8);
							Match(input,Equals_Operator,Follow._Equals_Operator_in_crosstab6180); if (state.failed) return retval;
							DebugLocation(1807, 8);
							PushFollow(Follow._chain_in_crosstab6184);
							chain165 = chain();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// The span of the chain supplies the attribute value for
									// VALUES.
									AddAttribute(GetAttributeItem(VALUES164, chain165), processedAttributes);

							}

							}
							break;
						case 4:
							DebugEnterAlt(4);
							// DataWindowSQL.g3:1812:6: ( SOURCENAMES Equals_Operator chain )=> SOURCENAMES Equals_Operator chain
							{
							DebugLocation(1814, 8);
							SOURCENAMES166 = (IToken)Match(input,SOURCENAMES,Follow._SOURCENAMES_in_crosstab6199); if (state.failed) return retval;
							DebugLocation(1815, 8);
							Match(input,Equals_Operator,Follow._Equals_Operator_in_crosstab6201); if (state.failed) return retval;
							DebugLocation(1816, 8);
							PushFollow(Follow._chain_in_crosstab6205);
							chain167 = chain();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// SOURCENAMES follows the same pattern as the three branches
									// above.
									AddAttribute(GetAttributeItem(SOURCENAMES166, chain167), processedAttributes);

							}

							}
							break;
						case 5:
							DebugEnterAlt(5);
							// DataWindowSQL.g3:1821:6: paramForCrosstab
							{
							DebugLocation(1821, 6);
							PushFollow(Follow._paramForCrosstab_in_crosstab6218);
							paramForCrosstab168 = paramForCrosstab();
							PopFollow();

							if (state.failed) return retval;
							if ( (state.backtracking==0) )
							{

									// Generic crosstab attributes use the name-checking add,
									// matching button.
									AddAttributeAndCheckName(dataWindowItem, paramForCrosstab168, processedAttributes);

							}

							}
							break;

						default:
							// An empty attribute list fails through EarlyExitException for
							// decision 97, just as in the other rules.
							if (cnt135 >= 1)
							{
								loop135 = false;
								break;
							}

							if (state.backtracking > 0) {state.failed = true; return retval;}
							EarlyExitException eee135 =
								new EarlyExitException(97, input);
							DebugRecognitionException(eee135);
							throw eee135;
						}
						cnt135++;
					}

					} finally { DebugExitSubRule(97); }

					DebugLocation(1824, 8);
					Match(input,Right_Paren,Follow._Right_Paren_in_crosstab6233); if (state.failed) return retval;

					}

					// The span runs from CROSSTAB to the closing parenthesis.
					retval.Stop = input.LT(-1);
					if ( (state.backtracking==0) )
					{

						  // The crosstab item is added only after a complete match. On error,
						  // Recover resynchronises and nothing is added.
						  SetItemAndAdd(dataWindowItem, retval, processedAttributes, true);

					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				// Every exit balances the EnterRule and TraceIn calls made at the start of the
				// rule.
				TraceOut("crosstab", 56);
				LeaveRule("crosstab", 56);
			}
			DebugLocation(1829, 9);

			return retval;
		}
		// $ANTLR end "crosstab"

		#endregion

	} // class DataWindowParser
	
} // namespace
