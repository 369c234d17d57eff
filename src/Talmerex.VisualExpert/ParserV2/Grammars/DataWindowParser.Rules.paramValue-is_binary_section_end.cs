/*
 * Builds PowerBuilder DataWindow attribute items with their source positions, and holds the
 * grammar rules paramValue, export_header_predicate and the two binary-section marker rules, plus
 * the helper that runs lookahead predicates. The attribute builders read name and value text from
 * rule results and call SetItemPosition to copy start and stop indexes, line and column from
 * tokens. They then pass the value text to ProcessExpressionsAndBand. The rule methods share the
 * parser's input stream and RecognizerSharedState. When state.backtracking is above zero, a rule
 * reports a mismatch through state.failed and returns; otherwise it throws and then recovers
 * through ReportError and Recover. EvaluatePredicate raises backtracking, runs a fragment such as
 * synpred1_DataWindow_fragment, and rewinds the stream so that the lookahead consumes nothing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

                   using Talmerex.VisualExpert.Common;
                   using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserV2.Model;
public partial class DataWindowParser : BaseParser
{
	#region INITDFAS
	/// <summary>
	/// Base initialization runs first, then dfa112 is created. The repetition loop in paramValue
	/// calls dfa112.Predict, so this field must be set before that rule is entered.
	/// </summary>
	protected override void InitDFAs()
	{
		base.InitDFAs();
		this.dfa112 = new DFA112(this);
	}
	#endregion

    public Talmerex.VisualExpert.ParserManagerV2.PBDWMainApplication MainApplication { get; set;}

        #region Constructors
        /// <summary>
        /// Each parser gets a new RecognizerSharedState, so its backtracking depth and failed flag
        /// belong to this parser instance alone.
        /// </summary>
        public DataWindowParser(Antlr.Runtime.ITokenStream input, Talmerex.VisualExpert.Common.IVEProvider engine)
            : base(input, new RecognizerSharedState(), engine)
		{
		}
		#endregion

    /// <summary>
    /// Builds the text of a parser message: a fixed prefix, then the Source text and ':::' when
    /// Source is set, then the message and two blank lines. For Source 'x' and msg 'bad' the result
    /// is 'DataWindow Parser : x:::bad' followed by three line breaks.
    /// </summary>
    public override string GetMessage(string msg)
    {
        System.Text.StringBuilder buffer = new System.Text.StringBuilder();
        buffer.Append("DataWindow Parser : ");
        // Without a Source, the message follows the prefix directly with no separator.
        if (Source != null)
        {
            buffer.Append(Source.ToString());
            buffer.Append(":::"); 
        }
        buffer.AppendLine(msg);
        buffer.AppendLine();
        buffer.AppendLine();
        return buffer.ToString();
    }

        /// <summary>
        /// Positions an item by the span of a rule result. Start index, line and column come from
        /// the first token, and the end index comes from the stop token. When a value rule result
        /// is given, its tokens also become the item's AttributeValuePosition; passing null leaves
        /// that property untouched.
        /// </summary>
        public void SetItemPosition(VEPowerBuilderObjectItem item, ParserRuleReturnScope<IToken> result, ParserRuleReturnScope<IToken> attributeValueTextToken)
        {
            // A rule that failed or recovered before setting Stop still has a Start. GetStopToken
            // falls back to it, and the span then covers only the first token.
            IToken resultStop = this.GetStopToken(result);

            item.StartIndex = result.Start.StartIndex;
			item.EndIndex = resultStop.StopIndex;
			item.LineNumber = result.Start.Line;
			item.CharPositionInLine = result.Start.CharPositionInLine;
			item.SourceCodeExtractedId = this.SourceCodeId;
            if (attributeValueTextToken != null)
            {
                 item.AttributeValuePosition = new VEDWAttributeValuePositionInfo(attributeValueTextToken);
            }
        }

        /// <summary>
        /// Single-token variant: the same token gives both ends of the span, so StartIndex and
        /// EndIndex are that token's own character range.
        /// </summary>
        public void SetItemPosition(VEPowerBuilderObjectItem item, IToken result, IToken attributeValueTextToken)
        {
			item.StartIndex = result.StartIndex;
			item.EndIndex = result.StopIndex;
			item.LineNumber = result.Line;
			item.CharPositionInLine = result.CharPositionInLine;
			item.SourceCodeExtractedId = this.SourceCodeId;
			if (attributeValueTextToken != null)
            {
                item.AttributeValuePosition = new VEDWAttributeValuePositionInfo(attributeValueTextToken);
            }
        }

	/// <summary>
	/// Spans a DataWindowItem from the first character of startToken to the last character of
	/// endToken. Line and column come from startToken, and no attribute value position is recorded.
	/// </summary>
	public void SetItemPosition(Talmerex.VisualExpert.ParserManagerV2.DataWindowItem item, IToken startToken, IToken endToken)
	{
	    item.StartIndex = startToken.StartIndex;
	    item.EndIndex = endToken.StopIndex;
	    item.LineNumber = startToken.Line;
	    item.CharPositionInLine = startToken.CharPositionInLine;
	    item.SourceCodeExtractedId = this.SourceCodeId;
	}

	/// <summary>
	/// Positions any VEParserItemBase on one token, without an attribute value position.
	/// </summary>
	public void SetItemPosition(VEParserItemBase item, IToken result)
		{
			item.StartIndex = result.StartIndex;
			item.EndIndex = result.StopIndex;
			item.LineNumber = result.Line;
			item.CharPositionInLine = result.CharPositionInLine;
			item.SourceCodeExtractedId = this.SourceCodeId;
		}

        /// <summary>
        /// Builds a PBDWAttribute item whose name and value are the text of the two rule results in
        /// the current input. The position spans the name rule result, and the value result is kept
        /// as AttributeValuePosition. The value text is then handed to ProcessExpressionsAndBand
        /// together with the item.
        /// </summary>
        public VEParserItemBase GetAttributeItem(ParserRuleReturnScope<IToken> attributeName, ParserRuleReturnScope<IToken> attributeValue)
        {
            VEPowerBuilderObjectItem newItem = new VEPowerBuilderObjectItem();
            string atValue = attributeValue.Text(input);

            newItem.Type = Talmerex.VisualExpert.Common.Model.VEItemType.PBDWAttribute;
            newItem.Name = attributeName.Text(input);
            newItem.ItemValue = atValue;
            this.SetItemPosition(newItem, attributeName, attributeValue);
            this.ProcessExpressionsAndBand(newItem, atValue);
            return newItem;
        }

        /// <summary>
        /// Wraps GetAttributeItemExtended for table column attributes. For a plain attribute, not a
        /// dot method, whose lower-cased name is update, updatewhere, updatewhereclause or
        /// updatekeyinplace, the item value is also stored under the matching VEAttributeType. For
        /// example, the name 'UpdateWhereClause' with value v records PBDWColumnUpdateWhereClause =
        /// v. Other names and all dot-method calls return the item without an added attribute.
        /// </summary>
        public VEParserItemBase GetTableColumnAttributeItemExtended(ParserRuleReturnScope<IToken> attributeName, ParserRuleReturnScope<IToken> attributeValue, bool isAttributeDotMethod)
        {
		
            // GetAttributeItemExtended always returns a VEPowerBuilderObjectItem, so this cast
            // does not yield null.
            VEPowerBuilderObjectItem attributeItem = this.GetAttributeItemExtended(attributeName, attributeValue, isAttributeDotMethod) as VEPowerBuilderObjectItem;
            if (!isAttributeDotMethod)
            {
                switch (attributeItem.Name.ToLower())
                {
                    case "update":
                        attributeItem.SetAttribute(VEAttributeType.PBDWColumnUpdate, attributeItem.ItemValue);
                        break;
                    case "updatewhere":
                        attributeItem.SetAttribute(VEAttributeType.PBDWColumnUpdateWhere, attributeItem.ItemValue);
                        break;
                    case "updatewhereclause":
                        attributeItem.SetAttribute(VEAttributeType.PBDWColumnUpdateWhereClause, attributeItem.ItemValue);
                        break;
                    case "updatekeyinplace":
                        attributeItem.SetAttribute(VEAttributeType.PBDWColumnUpdateKeyInPlace, attributeItem.ItemValue);
                        break;

                }
            }
            return attributeItem;
        }

        /// <summary>
        /// Builds a PBDWAttribute item like GetAttributeItem, but picks its position by name. With
        /// isAttributeDotMethod, '.method' is appended to the lower-cased name, so 'Insert' becomes
        /// 'insert.method'. The dot-method forms of insert, update and delete, a plain 'update',
        /// and the name equal to DBName are positioned on the value alone and narrowed by one
        /// character at each end. Every other name is positioned on the name span, with the value
        /// kept as AttributeValuePosition.
        /// </summary>
        public VEParserItemBase GetAttributeItemExtended(ParserRuleReturnScope<IToken> attributeName, ParserRuleReturnScope<IToken> attributeValue, bool isAttributeDotMethod)
        {
            VEPowerBuilderObjectItem newItem = new VEPowerBuilderObjectItem();
            newItem.Type = Talmerex.VisualExpert.Common.Model.VEItemType.PBDWAttribute;
            newItem.Name = attributeName.Text(input);

            newItem.ItemValue = attributeValue.Text(input);

            // The name is compared in lower case, so 'UPDATE' and 'update' take the same branch.
            string lowerCaseName = newItem.Name.ToLower();
            if (isAttributeDotMethod)
                lowerCaseName = lowerCaseName + ".method";
            switch(lowerCaseName)
            {
                case "insert.method":
                case "update.method":
                case "delete.method":
                // A plain 'update' also lands in this group; an 'update' flagged as a dot method
                // arrives here as 'update.method'.
                case "update":
                case DBName:
                    // Passing null for the value argument means no AttributeValuePosition is set,
                    // because the span itself is the value.
                    this.SetItemPosition(newItem, attributeValue, null);
                    // Drops the first and last character of the value span: a value running from
                    // index 40 to 47 ends up as 41 to 46.
                    newItem.StartIndex = newItem.StartIndex + 1;
                    newItem.EndIndex = newItem.EndIndex - 1;
                    break;
                default:
                    this.SetItemPosition(newItem, attributeName, attributeValue);
                    break;
            }

            // The text is read again from the value rule result and equals the ItemValue set
            // above.
            this.ProcessExpressionsAndBand(newItem, attributeValue.Text(input));
            return newItem;
        }


// $ANTLR start "paramValue"
// DataWindow.g:169:1: paramValue : ( NUMBER | chain | QUOTED_STRING | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? ( NUMBER | DOT ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? )* ;
	[GrammarRule("paramValue")]
	private ParserRuleReturnScope<IToken> paramValue()
	{
		// Parses a parameter value, and the first lookahead token picks the form. The first form
		// is a leading NUMBER, chain, QUOTED_STRING or identifierAll with an optional bracketed
		// NUMBER index. Any run of bare NUMBER tokens or DOT-separated parts may follow, each part
		// with its own optional index. The second form is a dataRule wrapped in parentheses. The
		// returned scope spans from Start to the last consumed token.
		EnterRule_paramValue();
		EnterRule("paramValue", 63);
		TraceIn("paramValue", 63);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		// Start is captured before any token is consumed, so it is set even when the rule fails on
		// its first token.
		retval.Start = input.LT(1);

		try
		{
		DebugEnterRule(GrammarFileName, "paramValue");
		DebugLocation(169 , 1);
		try
		{
			// DataWindow.g:170:5: ( ( NUMBER | chain | QUOTED_STRING | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? ( NUMBER | DOT ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? )* | Left_Paren dataRule Right_Paren )
			int alt113 = 2;
			try 
			{
				DebugEnterDecision(113, decisionCanBacktrack[113]);
				// Decides on one token of lookahead: a token that can begin the first form selects
				// alternative 1, and Left_Paren selects the parenthesized dataRule.
				int LA113_0 = input.LA(1);

				if (((LA113_0 >= 5 && LA113_0 <= 6) || (LA113_0 >= 9 && LA113_0 <= BY) || (LA113_0 >= COLUMN && LA113_0 <= COLUMNS) || (LA113_0 >= COMPUTE && LA113_0 <= CROSSTAB) || (LA113_0 >= DATA && LA113_0 <= DETAIL) || LA113_0 == DQUOTED_STRING || (LA113_0 >= ELLIPSE && LA113_0 <= EXPORT) || LA113_0 == FOOTER || (LA113_0 >= GRAPH && LA113_0 <= GROUPBOX) || LA113_0 == 46 || LA113_0 == ID || LA113_0 == INSERT || LA113_0 == IdField || (LA113_0 >= LEVEL && LA113_0 <= LINE) || LA113_0 == METHOD || (LA113_0 >= NAME && LA113_0 <= NEST_ARGUMENTS) || LA113_0 == NUMBER || (LA113_0 >= OLE && LA113_0 <= OVAL) || LA113_0 == QUOTED_STRING || (LA113_0 >= RECTANGLE && LA113_0 <= ROWS) || (LA113_0 >= SOURCENAMES && LA113_0 <= SUMMARY) || (LA113_0 >= TABLE && LA113_0 <= TEXT) || (LA113_0 >= TREEFIELD && LA113_0 <= TYPE) || LA113_0 == UPDATE || LA113_0 == VALUES))
				{
					alt113 = 1;
				}
				else if ((LA113_0 == Left_Paren))
				{
					alt113 = 2;
				}
				else 
				{
					// While backtracking, a mismatch is signalled only through state.failed and an
					// early return, so the caller that marked the stream can rewind. Outside
					// backtracking, the exception reaches the outer catch, which reports it and
					// resynchronizes.
					if (state.backtracking > 0) {state.failed = true; DebugExitDecision(113); return retval;}
					NoViableAltException nvae = new NoViableAltException("", 113, 0, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			finally 
			{
				DebugExitDecision(113);
			}
			switch (alt113) 
			{
			case 1 :
				DebugEnterAlt(1);
				// DataWindow.g:171:5: ( NUMBER | chain | QUOTED_STRING | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? ( NUMBER | DOT ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? )*
				{
				DebugLocation(171, 5);
				// DataWindow.g:171:5: ( NUMBER | chain | QUOTED_STRING | identifierAll )
				int alt108 = 4;
				try 
				{
					DebugEnterSubRule(108);
					try 
					{
						DebugEnterDecision(108, decisionCanBacktrack[108]);
						// The leading part is chosen by its first token. NUMBER and QUOTED_STRING
						// are matched directly, DQUOTED_STRING enters chain, and the listed
						// keyword and identifier tokens enter identifierAll.
						switch (input.LA(1)) 
						{
						case NUMBER:
							{
							alt108 = 1;
							}
							break;
						case DQUOTED_STRING:
							{
							alt108 = 2;
							}
							break;
						case QUOTED_STRING:
							{
							alt108 = 3;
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
						case ID:
						case INSERT:
						case IdField:
						case LEVEL:
						case LINE:
						case METHOD:
						case NAME:
						case NEST_ARGUMENTS:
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
						case UPDATE:
						case VALUES:
							{
							alt108 = 4;
							}
							break;
						default:
							{
								if (state.backtracking > 0) {state.failed = true; DebugExitDecision(108); return retval;}
								NoViableAltException nvae = new NoViableAltException("", 108, 0, input);

								DebugRecognitionException(nvae);
								throw nvae;
							}
						}

					}
					finally 
					{
						DebugExitDecision(108);
					}
					switch (alt108) 
					{
					case 1 :
						DebugEnterAlt(1);
						// DataWindow.g:171:6: NUMBER
						{
						DebugLocation(171, 6);
						Match(input,NUMBER,Follow._NUMBER_in_paramValue6595); if (state.failed) return retval;

						}
						break;
					case 2 :
						DebugEnterAlt(2);
						// DataWindow.g:171:15: chain
						{
						DebugLocation(171, 15);
						// PushFollow records which tokens may follow chain so that error recovery
						// inside it can resynchronize. It must stay paired with PopFollow.
						PushFollow(Follow._chain_in_paramValue6599);
						chain();
						PopFollow();

						// A sub-rule that failed while backtracking leaves state.failed set.
						// Returning at once keeps this rule from matching more tokens on a dead
						// path.
						if (state.failed) return retval;

						}
						break;
					case 3 :
						DebugEnterAlt(3);
						// DataWindow.g:171:23: QUOTED_STRING
						{
						DebugLocation(171, 23);
						Match(input,QUOTED_STRING,Follow._QUOTED_STRING_in_paramValue6603); if (state.failed) return retval;

						}
						break;
					case 4 :
						DebugEnterAlt(4);
						// DataWindow.g:171:39: identifierAll
						{
						DebugLocation(171, 39);
						PushFollow(Follow._identifierAll_in_paramValue6607);
						identifierAll();
						PopFollow();

						if (state.failed) return retval;

						}
						break;

					}
				}
				finally { DebugExitSubRule(108); }

				DebugLocation(171, 55);
				// DataWindow.g:171:55: ( Left_Bracket NUMBER Right_Bracket )?
				int alt109 = 2;
				try 
				{
					DebugEnterSubRule(109);
					try 
					{
						DebugEnterDecision(109, decisionCanBacktrack[109]);
						int LA109_0 = input.LA(1);

						// The index part is optional and is taken only when the next token is
						// Left_Bracket. Once it is taken, NUMBER and Right_Bracket must follow or
						// Match fails.
						if ((LA109_0 == Left_Bracket))
						{
							alt109 = 1;
						}
					}
					finally 
					{
						DebugExitDecision(109);
					}
					switch (alt109) 
					{
					case 1 :
						DebugEnterAlt(1);
						// DataWindow.g:171:56: Left_Bracket NUMBER Right_Bracket
						{
						DebugLocation(171, 56);
						Match(input,Left_Bracket,Follow._Left_Bracket_in_paramValue6611); if (state.failed) return retval;
						DebugLocation(171, 69);
						Match(input,NUMBER,Follow._NUMBER_in_paramValue6613); if (state.failed) return retval;
						DebugLocation(171, 76);
						Match(input,Right_Bracket,Follow._Right_Bracket_in_paramValue6615); if (state.failed) return retval;

						}
						break;

					}
				}
				finally { DebugExitSubRule(109); }

				DebugLocation(171, 94);
				// DataWindow.g:171:94: ( NUMBER | DOT ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? )*
				try 
				{
					DebugEnterSubRule(112);
					bool loop112Done = false;
					// Repeats until dfa112 predicts neither 1 nor 2. Alternative 1 consumes a
					// single NUMBER. Alternative 2 consumes DOT, then a NUMBER, chain or
					// identifierAll, then an optional bracketed index. For the tokens ID DOT ID
					// Left_Bracket NUMBER Right_Bracket, if dfa112 predicts 2 after the first ID
					// and something else next, the loop takes one dotted part with its index and
					// stops.
					while (!loop112Done)
					{
						int alt112 = 3;
						try
						{
							// Prediction may look past the next token. A NoViableAltException is
							// rethrown unchanged to the rule's catch.
							alt112 = dfa112.Predict(input);
						}
						catch (NoViableAltException) 
						{
							throw;
						}
						switch (alt112) 
						{
						case 1 :
							DebugEnterAlt(1);
							// DataWindow.g:171:95: NUMBER
							{
							DebugLocation(171, 95);
							Match(input,NUMBER,Follow._NUMBER_in_paramValue6627); if (state.failed) return retval;

							}
							break;
						case 2 :
							DebugEnterAlt(2);
							// DataWindow.g:171:104: DOT ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )?
							{
							DebugLocation(171, 104);
							Match(input,DOT,Follow._DOT_in_paramValue6632); if (state.failed) return retval;
							DebugLocation(171, 108);
							// DataWindow.g:171:108: ( NUMBER | chain | identifierAll )
							int alt110 = 3;
							try 
							{
								DebugEnterSubRule(110);
								try 
								{
									DebugEnterDecision(110, decisionCanBacktrack[110]);
									// After DOT, NUMBER, DQUOTED_STRING (through chain) and the
									// identifierAll tokens are accepted, but QUOTED_STRING is not.
									switch (input.LA(1)) 
									{
									case NUMBER:
										{
										alt110 = 1;
										}
										break;
									case DQUOTED_STRING:
										{
										alt110 = 2;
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
									case ID:
									case INSERT:
									case IdField:
									case LEVEL:
									case LINE:
									case METHOD:
									case NAME:
									case NEST_ARGUMENTS:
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
									case UPDATE:
									case VALUES:
										{
										alt110 = 3;
										}
										break;
									default:
										{
											// Both the sub-rule and the decision are left in the
											// debug trace before the early return.
											if (state.backtracking > 0) {state.failed = true; DebugExitSubRule(110); DebugExitDecision(110); return retval;}
											NoViableAltException nvae = new NoViableAltException("", 110, 0, input);

											DebugRecognitionException(nvae);
											throw nvae;
										}
									}

								}
								finally 
								{
									DebugExitDecision(110);
								}
								switch (alt110) 
								{
								case 1 :
									DebugEnterAlt(1);
									// DataWindow.g:171:109: NUMBER
									{
									DebugLocation(171, 109);
									Match(input,NUMBER,Follow._NUMBER_in_paramValue6636); if (state.failed) return retval;

									}
									break;
								case 2 :
									DebugEnterAlt(2);
									// DataWindow.g:171:118: chain
									{
									DebugLocation(171, 118);
									PushFollow(Follow._chain_in_paramValue6640);
									chain();
									PopFollow();

									if (state.failed) return retval;

									}
									break;
								case 3 :
									DebugEnterAlt(3);
									// DataWindow.g:171:126: identifierAll
									{
									DebugLocation(171, 126);
									PushFollow(Follow._identifierAll_in_paramValue6644);
									identifierAll();
									PopFollow();

									if (state.failed) return retval;

									}
									break;

								}
							}
							finally { DebugExitSubRule(110); }

							DebugLocation(171, 142);
							// DataWindow.g:171:142: ( Left_Bracket NUMBER Right_Bracket )?
							int alt111 = 2;
							try 
							{
								DebugEnterSubRule(111);
								try 
								{
									DebugEnterDecision(111, decisionCanBacktrack[111]);
									int LA111_0 = input.LA(1);

									if ((LA111_0 == Left_Bracket))
									{
										alt111 = 1;
									}
								}
								finally 
								{
									DebugExitDecision(111);
								}
								switch (alt111) 
								{
								case 1 :
									DebugEnterAlt(1);
									// DataWindow.g:171:143: Left_Bracket NUMBER Right_Bracket
									{
									DebugLocation(171, 143);
									Match(input,Left_Bracket,Follow._Left_Bracket_in_paramValue6648); if (state.failed) return retval;
									DebugLocation(171, 156);
									Match(input,NUMBER,Follow._NUMBER_in_paramValue6650); if (state.failed) return retval;
									DebugLocation(171, 163);
									Match(input,Right_Bracket,Follow._Right_Bracket_in_paramValue6652); if (state.failed) return retval;

									}
									break;

								}
							}
							finally { DebugExitSubRule(111); }


							}
							break;

						// Any other prediction ends the loop without consuming a token.
						default:
							loop112Done = true;
							break;
						}
					}

				}
				finally { DebugExitSubRule(112); }


				}
				break;
			case 2 :
				DebugEnterAlt(2);
				// DataWindow.g:173:5: Left_Paren dataRule Right_Paren
				{
				DebugLocation(173, 5);
				// Second form: Left_Paren is matched, then dataRule must succeed before
				// Right_Paren is checked.
				Match(input,Left_Paren,Follow._Left_Paren_in_paramValue6672); if (state.failed) return retval;
				DebugLocation(173, 17);
				PushFollow(Follow._dataRule_in_paramValue6674);
				dataRule();
				PopFollow();

				if (state.failed) return retval;
				DebugLocation(173, 28);
				Match(input,Right_Paren,Follow._Right_Paren_in_paramValue6676); if (state.failed) return retval;

				}
				break;

			}
			// LT(-1) is the last consumed token and becomes the end of the span. This line is
			// skipped when an exception is caught or a failure returns early, so Stop then stays
			// null.
			retval.Stop = input.LT(-1);


		}
		catch (RecognitionException e)
		{
		    // The error is reported and recovery skips tokens. The rule then returns normally with
		    // Stop unset, which is why GetStopToken falls back to Start.
		    ReportError(e);
		    // A exception was thrown somewhere in this rule, we must resynchronize to finsh the process.
		    Recover(input,e);
		}
		finally
		{
			// Runs on every exit, including the early returns while backtracking, so each enter
			// call is matched by a leave call.
			LeaveRule("paramValue", 63);
			TraceOut("paramValue", 63);
			LeaveRule_paramValue();
		}
		DebugLocation(174, 5);
		} finally { DebugExitRule(GrammarFileName, "paramValue"); }
		return retval;

	}
	// $ANTLR end "paramValue"


// $ANTLR start "export_header_predicate"
// DataWindow.g:176:1: export_header_predicate : ( ID {...}? | EXPORT_HEADER );
	[GrammarRule("export_header_predicate")]
	private void export_header_predicate()
	{
		// Accepts the export header either as an ID whose text contains 'pbexport' in any letter
		// case, or as an EXPORT_HEADER token.
		EnterRule_export_header_predicate();
		EnterRule("export_header_predicate", 64);
		TraceIn("export_header_predicate", 64);
		IToken ID266 = null;

		try
		{
		DebugEnterRule(GrammarFileName, "export_header_predicate");
		DebugLocation(176, 1);
		try
		{
			// DataWindow.g:177:5: ( ID {...}? | EXPORT_HEADER )
			int alt114 = 2;
			try 
			{
				DebugEnterDecision(114, decisionCanBacktrack[114]);
				int LA114_0 = input.LA(1);

				if ((LA114_0 == ID))
				{
					alt114 = 1;
				}
				else if ((LA114_0 == EXPORT_HEADER))
				{
					alt114 = 2;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; DebugExitDecision(114); return ;}
					NoViableAltException nvae = new NoViableAltException("", 114, 0, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			finally 
			{
				DebugExitDecision(114);
			}
			switch (alt114) 
			{
			case 1 :
				DebugEnterAlt(1);
				// DataWindow.g:178:5: ID {...}?
				{
				DebugLocation(178, 5);
				// The predicate looks at LT(1), the ID not yet consumed, before Match runs. An ID
				// 'MyPBExportX' lowers to 'mypbexportx' and passes, while 'export' alone fails. A
				// failure throws FailedPredicateException or, while backtracking, sets
				// state.failed.
				if (!((input.LT(1).Text.ToLower().Contains("pbexport")))) { if (state.backtracking > 0) {state.failed = true; return ;} throw new FailedPredicateException(input, "export_header_predicate", " input.LT(1).Text.ToLower().Contains(\"pbexport\") "); }
				DebugLocation(179, 5);
				ID266=(IToken)Match(input,ID,Follow._ID_in_export_header_predicate6694); if (state.failed) return ;

				}
				break;
			case 2 :
				DebugEnterAlt(2);
				// DataWindow.g:180:7: EXPORT_HEADER
				{
				DebugLocation(180, 7);
				Match(input,EXPORT_HEADER,Follow._EXPORT_HEADER_in_export_header_predicate6699); if (state.failed) return ;

				}
				break;

			}
		}
		catch (RecognitionException e)
		{
		    ReportError(e);
		    // A exception was thrown somewhere in this rule, we must resynchronize to finsh the process.
		    Recover(input,e);
		}
		finally
		{
			LeaveRule("export_header_predicate", 64);
			TraceOut("export_header_predicate", 64);
			LeaveRule_export_header_predicate();
		}
		DebugLocation(181, 5);
		} finally { DebugExitRule(GrammarFileName, "export_header_predicate"); }
		return ;

	}
	// $ANTLR end "export_header_predicate"


// $ANTLR start "is_binary_section_start"
// is_binary_section_start : ID {...}? ID {...}? ID {...}? ID {...}? DATA ID {...}? COLON ID {...}? ID {...}? ID {...}? ;
	[GrammarRule("is_binary_section_start")]
	private void is_binary_section_start()
	{
		// Matches a fixed marker word by word: the IDs start, of, powerbuilder and binary, then a
		// DATA token, the ID section, a COLON, and the IDs do, not and edit. Match consumes each
		// ID first, and IsPreviousToken checks it afterwards, so each check concerns the token
		// just consumed. The DATA and COLON tokens are matched by type only, with no text check.
		EnterRule_is_binary_section_start();
		EnterRule("is_binary_section_start", 65);
		TraceIn("is_binary_section_start", 65);
		try
		{
		DebugEnterRule(GrammarFileName, "is_binary_section_start");
		try
		{
			DebugEnterAlt(1);
			{
			Match(input,ID,Follow._ID_in_is_binary_section_start6708); if (state.failed) return ;
			// A failed word check while backtracking sets state.failed and returns. Otherwise
			// FailedPredicateException is thrown and handled by the catch below.
			if (!((IsPreviousToken("start"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"start\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_start6714); if (state.failed) return ;
			if (!((IsPreviousToken("of"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"of\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_start6720); if (state.failed) return ;
			if (!((IsPreviousToken("powerbuilder"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"powerbuilder\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_start6724); if (state.failed) return ;
			if (!((IsPreviousToken("binary"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"binary\")");
			}
			Match(input,DATA,Follow._DATA_in_is_binary_section_start6728); if (state.failed) return ;
			Match(input,ID,Follow._ID_in_is_binary_section_start6731); if (state.failed) return ;
			if (!((IsPreviousToken("section"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"section\")");
			}
			Match(input,COLON,Follow._COLON_in_is_binary_section_start6735); if (state.failed) return ;
			Match(input,ID,Follow._ID_in_is_binary_section_start6737); if (state.failed) return ;
			if (!((IsPreviousToken("do"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"do\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_start6741); if (state.failed) return ;
			if (!((IsPreviousToken("not"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"not\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_start6745); if (state.failed) return ;
			if (!((IsPreviousToken("edit"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"edit\")");
			}

			}

		}
		catch (RecognitionException e)
		{
		    // Outside backtracking, a mismatch is reported and recovered from here, so the method
		    // returns normally and its caller sees no exception.
		    ReportError(e);
		    // A exception was thrown somewhere in this rule, we must resynchronize to finsh the process.
		    Recover(input,e);
		}
		finally
		{
			LeaveRule("is_binary_section_start", 65);
			TraceOut("is_binary_section_start", 65);
			LeaveRule_is_binary_section_start();
		}
		} finally { DebugExitRule(GrammarFileName, "is_binary_section_start"); }
		return ;

	}
	// $ANTLR end "is_binary_section_start"


// $ANTLR start "is_binary_section_end"
// is_binary_section_end : ID {...}? ID {...}? ID {...}? ID {...}? DATA ID {...}? COLON ID {...}? ID {...}? ID {...}? ID {...}? ID {...}? POINT ;
	[GrammarRule("is_binary_section_end")]
	private void is_binary_section_end()
	{
		// Uses the same word-by-word scheme as is_binary_section_start for the closing marker. It
		// expects end, of, powerbuilder, binary, DATA, section and COLON, then no, source,
		// expected, after and this, and a final POINT token. The two rules agree from the second
		// ID up to the COLON, and differ in the first word and in everything after the COLON.
		EnterRule_is_binary_section_end();
		EnterRule("is_binary_section_end", 66);
		TraceIn("is_binary_section_end", 66);
		try
		{
		DebugEnterRule(GrammarFileName, "is_binary_section_end");
		try
		{
			DebugEnterAlt(1);
			{
			Match(input,ID,Follow._ID_in_is_binary_section_end6757); if (state.failed) return ;
			if (!((IsPreviousToken("end"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"end\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_end6763); if (state.failed) return ;
			if (!((IsPreviousToken("of"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"of\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_end6769); if (state.failed) return ;
			if (!((IsPreviousToken("powerbuilder"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"powerbuilder\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_end6773); if (state.failed) return ;
			if (!((IsPreviousToken("binary"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"binary\")");
			}
			Match(input,DATA,Follow._DATA_in_is_binary_section_end6777); if (state.failed) return ;
			Match(input,ID,Follow._ID_in_is_binary_section_end6780); if (state.failed) return ;
			if (!((IsPreviousToken("section"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"section\")");
			}
			Match(input,COLON,Follow._COLON_in_is_binary_section_end6784); if (state.failed) return ;
			Match(input,ID,Follow._ID_in_is_binary_section_end6786); if (state.failed) return ;
			if (!((IsPreviousToken("no"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"no\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_end6790); if (state.failed) return ;
			if (!((IsPreviousToken("source"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"source\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_end6794); if (state.failed) return ;
			if (!((IsPreviousToken("expected"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"expected\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_end6798); if (state.failed) return ;
			if (!((IsPreviousToken("after"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"after\")");
			}
			Match(input,ID,Follow._ID_in_is_binary_section_end6802); if (state.failed) return ;
			if (!((IsPreviousToken("this"))))
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"this\")");
			}
			// The closing POINT is matched by type only, with no text check.
			Match(input,POINT,Follow._POINT_in_is_binary_section_end6806); if (state.failed) return ;

			}

		}
		catch (RecognitionException e)
		{
		    ReportError(e);
		    // A exception was thrown somewhere in this rule, we must resynchronize to finsh the process.
		    Recover(input,e);
		}
		finally
		{
			LeaveRule("is_binary_section_end", 66);
			TraceOut("is_binary_section_end", 66);
			LeaveRule_is_binary_section_end();
		}
		} finally { DebugExitRule(GrammarFileName, "is_binary_section_end"); }
		return ;

	}
	// $ANTLR end "is_binary_section_end"

	// $ANTLR start synpred1_DataWindow
	public void synpred1_DataWindow_fragment()
	{
		// Runs is_binary_section_start as a lookahead test, with no catch of its own. When it runs
		// under EvaluatePredicate, backtracking is raised, so a mismatch sets state.failed instead
		// of throwing.
		EnterRule_synpred1_DataWindow();
		EnterRule("synpred1_DataWindow_fragment", 67);
		TraceIn("synpred1_DataWindow_fragment", 67);

		try
		{
			// DataWindow.g:72:5: ( is_binary_section_start )
			DebugEnterAlt(1);
			// DataWindow.g:72:7: is_binary_section_start
			{
			DebugLocation(72, 7);
			PushFollow(Follow._is_binary_section_start_in_synpred1_DataWindow173);
			is_binary_section_start();
			PopFollow();

			// Returning here leaves state.failed set for the caller to read.
			if (state.failed) return ;

			}

		}
		finally
		{
			LeaveRule("synpred1_DataWindow_fragment", 67);
			TraceOut("synpred1_DataWindow_fragment", 67);
			LeaveRule_synpred1_DataWindow();
		}
	}
	// $ANTLR end synpred1_DataWindow

    #region Grammar and Rule Supporting
    private bool EvaluatePredicate(System.Action fragment)
    {
        // Runs a fragment speculatively and reports whether it matched, without consuming input.
        // Raising state.backtracking makes the rules signal mismatches through state.failed
        // instead of throwing. The stream position is marked before the run and rewound after it,
        // and failed is cleared afterwards. For example, if the fragment matches four tokens, the
        // result is true and LA(1) is still the first of those four.
        bool result = false;
        state.backtracking++;
        DebugBeginBacktrack(state.backtracking);
        // Mark must come before the fragment runs; without the rewind, the tokens it matched would
        // be missing from the real parse.
        int start = input.Mark();
        try
        {
            fragment();
        }
        catch (RecognitionException re)
        {
            // A RecognitionException that still escapes is written to standard error and not
            // rethrown. The result then depends only on state.failed.
            Console.Error.WriteLine("impossible: " + re);
        }
        result = !state.failed;
        input.Rewind(start);
        DebugEndBacktrack(state.backtracking, result);
        state.backtracking--;
        // Clearing failed keeps a failed lookahead from cutting short the rule that asked for it.
        state.failed = false;
        return result;
    }

    /// <summary>
    /// Returns Stop when it is set, otherwise Start, so rules that ended before setting Stop still
    /// give callers a token to position on.
    /// </summary>
    private IToken GetStopToken(ParserRuleReturnScope<IToken> result)
    {
        return (result.Stop == null ? result.Start : result.Stop);
    }

	#endregion Grammar and Rule Supporting
}
}
