/*
 * Parses a GROUP block with recursive-descent rules that follow ANTLR conventions. group matches
 * the GROUP keyword and an opening parenthesis, then repeats either a by = ( ... ) clause or a
 * name = value pair until neither can start, and then requires the closing parenthesis. Each name
 * = value pair goes through paramForGroup, which reads a dotted name with paramForGroupName and
 * the value with paramValue and builds one attribute item. paramForGroupName takes the first part
 * of the name from identifierForGroup. Attributes collect in a case-insensitive dictionary owned
 * by the current group call and are handed on, with a DataWindowItem, to SetItemAndAdd after the
 * closing parenthesis. Semantic actions run only when state.backtracking is zero, so a speculative
 * pass consumes tokens and reports a mismatch through state.failed without building anything.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.Common;
	
	using System.Collections.Generic;
	using System.Text.RegularExpressions;

	public partial class DataWindowParser : BaseParser {
		/// <summary>
		/// Token type numbers compared against LA(1). The range tests in group rely on these values
		/// and on the other token constants keeping their relative order: ACTION..ARGUMENTS covers
		/// 5 and 6, and BITMAP..BUTTON starts at 9, so 7 and 8 fall outside these two ranges.
		/// </summary>
		public const int ACTION = 5;
		public const int ARGUMENTS = 6;
		public const int BITMAP = 9;

        /// <summary>
        /// Rule group returns a scope whose Start is the GROUP token and whose Stop is the closing
        /// parenthesis. It also records one DataWindowItem through SetItemAndAdd. The body must
        /// hold at least one by clause or name = value pair; an empty GROUP() raises
        /// EarlyExitException 88 on the real pass, or sets state.failed while backtracking.
        /// </summary>
        [GrammarRule("group")]
        private ParserRuleReturnScope<IToken> group()
        {
            // EnterRule here and LeaveRule in the finally below use the same name and rule index
            // 48. Because the early returns on state.failed sit inside that try, every exit path
            // runs LeaveRule and the two calls stay balanced.
            EnterRule("group", 48);
            ParserRuleReturnScope<IToken> value = new ParserRuleReturnScope<IToken>();
            // Start is captured before any token is consumed, so it points at the GROUP keyword.
            // Stop is set only after the closing parenthesis, so a scope returned early or after
            // recovery may have no Stop.
            value.Start = input.LT(1);
            // groupToken supplies the item type. byToken holds the most recent BY keyword, and
            // param holds the attribute from the most recent name = value pair.
            IToken groupToken = null;
            IToken byToken = null;
            VEParserItemBase param = null;
            // Built up across the whole rule and handed on only at the end; nothing outside this
            // call sees it before SetItemAndAdd.
            DataWindowItem item = new DataWindowItem();
            // Lookups by key in this dictionary ignore letter case, so attribute names that differ
            // only in case map to the same entry.
            Dictionary<string, VEParserItemBase> attributes = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            try
            {
               
                try
                {
                    // Match returns the consumed token when the type fits. While backtracking, a
                    // mismatch sets state.failed instead of throwing, which is why every match is
                    // followed by a failure check that returns at once.
                    groupToken = ((IToken)Match(input, GROUP, Follow._GROUP_in_group5348));
                    if (state.failed) return value;
                    Match(input, Left_Paren, Follow._Left_Paren_in_group5350);
                    if (state.failed) return value;
                    // ItemType takes the keyword text exactly as written in the input, in whatever
                    // letter case it used, and is set only on the real pass.
                    if (state.backtracking == 0)
                    {
                        item.ItemType = (groupToken != null ? groupToken.Text : null);
                    }

                    // groupCount counts finished iterations so the exit branch can tell an exit on
                    // the first iteration, which is an error, from a normal end after one or more
                    // entries.
                    int groupCount = 0;
                    bool groupDone = false;
                    do
                    {
                        // Exit is the default: alt stays 3 unless the next token is BY or one of
                        // the tokens that can begin a name = value pair. The BY test comes first,
                        // so a BY token is always routed to the by clause.
                        int alt = 3;
                        try
                        {
                            int LA_1 = input.LA(1);
							// The second test lists, partly as numeric ranges, the tokens that may
							// begin paramForGroupName. Any token outside both tests ends the loop,
							// and Right_Paren must follow.
							if (LA_1 == BY)
							{
								alt = 1;
							}
							else if ((LA_1 >= ACTION && LA_1 <= ARGUMENTS || LA_1 >= BITMAP && LA_1 <= BUTTON || LA_1 >= COLUMN && LA_1 <= COLUMNS || LA_1 >= COMPUTE && LA_1 <= CROSSTAB || LA_1 >= DATA && LA_1 <= DETAIL || LA_1 >= ELLIPSE && LA_1 <= EXPORT || LA_1 == FOOTER || LA_1 >= GRAPH && LA_1 <= GROUPBOX || LA_1 == HEADER || LA_1 == ID || LA_1 >= INSERT && LA_1 <= IdField || LA_1 >= LEVEL && LA_1 <= LINE || LA_1 == METHOD || LA_1 >= NAME && LA_1 <= NEST_ARGUMENTS || LA_1 == NUMBER || LA_1 >= OLE && LA_1 <= OVAL || LA_1 >= RECTANGLE && LA_1 <= ROWS || LA_1 >= SOURCENAMES && LA_1 <= SUMMARY || LA_1 >= TABLE && LA_1 <= TEXT || LA_1 >= TREEFIELD && LA_1 <= ThreeD || LA_1 == UPDATE || LA_1 == VALUES))
							{
								alt = 2;
							}
                            
                        }
                        finally { }
                        switch (alt)
                        {
                            // A by = ( v1, v2, ... ) clause. Each value is a double-quoted string,
                            // an ID or a NUMBER, each optionally followed by a comma, so a
                            // trailing comma before the closing parenthesis is accepted.
                            case 1:
                                byToken = ((IToken)Match(input, BY, Follow._BY_in_group5369));
                                if (state.failed) return value;
                                Match(input, Equals_Operator, Follow._Equals_Operator_in_group5371);
                                if (state.failed) return value;
                                Match(input, Left_Paren, Follow._Left_Paren_in_group5373);
                                if (state.failed) return value;
                                // Same one-or-more pattern as the outer loop: if the exit branch
                                // is reached while byCount is still zero, the input was by = ()
                                // with no values.
                                int byCount = 0;
                                bool byDone = false;
                                do
                                {
                                    // Defaults to leaving the value loop; only a token that can
                                    // start a value switches it to 1.
                                    int byAlt = 2;
                                    try
                                    {
                                        int LA_2 = input.LA(1);
										// Only these three token types start a value. Anything
										// else, normally the closing parenthesis, ends the value
										// list.
										if (LA_2 == DQUOTED_STRING || LA_2 == ID || LA_2 == NUMBER)
										{
											byAlt = 1;
										}
                                        
                                    }
                                    finally { }
                                    switch (byAlt)
                                    {
                                        case 1:
                                            // Picks how to consume a value already known to be one
                                            // of the three types. The default branch reports
                                            // decision 85 only if this switch and the check above
                                            // disagree.
                                            int byValueAlt = 3;
                                            try
                                            {
                                                switch (input.LA(1))
                                                {
                                                    case DQUOTED_STRING:
                                                        {
                                                            byValueAlt = 1;
                                                        }
                                                        break;
                                                    case ID:
                                                        {
                                                            byValueAlt = 2;
                                                        }
                                                        break;
                                                    case NUMBER:
                                                        {
                                                            byValueAlt = 3;
                                                        }
                                                        break;
                                                    default:
                                                        // While backtracking this turns the mismatch into
                                                        // state.failed and returns; on the real pass the
                                                        // exception goes to the catch at the end of the
                                                        // rule.
                                                        if (state.backtracking > 0) { state.failed = true; return value; }
                                                        NoViableAltException nvae = new NoViableAltException("", 85, 0, input);
                                                        throw nvae;
                                                }
                                            }
                                            finally { }
                                            switch (byValueAlt)
                                            {
                                                // A double-quoted string is handed to the chain rule
                                                // rather than matched as a single token. IDs and
                                                // numbers are each consumed by one Match.
                                                case 1:
                                                    // PushFollow records where parsing can resume if the
                                                    // nested rule has to recover. PopFollow must follow
                                                    // every call so the follow stack stays balanced.
                                                    PushFollow(Follow._chain_in_group5395);
                                                    chain();
                                                    PopFollow();
                                                    if (state.failed) return value;
                                                    break;
                                                case 2:
                                                    Match(input, ID, Follow._ID_in_group5399);
                                                    if (state.failed) return value;
                                                    break;
                                                case 3:
                                                    Match(input, NUMBER, Follow._NUMBER_in_group5403);
                                                    if (state.failed) return value;
                                                    break;
                                            }

                                            // The comma is optional, so values separated by commas
                                            // and values simply placed side by side, such as two
                                            // quoted strings with nothing between them, both
                                            // parse. The loop tests again for a value either way.
                                            int commaAlt = 2;
                                            try
                                            {
                                                int LA_4 = input.LA(1);
                                                if (LA_4 == COMMA)
                                                {
                                                    commaAlt = 1;
                                                }
                                            }
                                            finally { }
                                            switch (commaAlt)
                                            {
                                                case 1:
                                                    Match(input, COMMA, Follow._COMMA_in_group5407);
                                                    if (state.failed) return value;
                                                    break;
                                            }

                                            break;

                                        default:
                                            // Exit branch of the value loop, taken when the next
                                            // token cannot start a value. After one or more values
                                            // the loop simply ends.
                                            if (byCount >= 1)
                                            {
                                                byDone = true;
                                                break;
                                            }
                                            // An empty value list fails here: state.failed while
                                            // backtracking, otherwise EarlyExitException 87.
                                            if (state.backtracking > 0) { state.failed = true; return value; }
                                            EarlyExitException byExit = new EarlyExitException(87, input);
                                            throw byExit;

                                    }
                                    // Counts the value just parsed. On the exit pass it also
                                    // increments, but the loop then stops on byDone.
                                    byCount++;
                                } while (!byDone);
                                // The closing parenthesis of the by clause; the group's own
                                // closing parenthesis is matched later, after the outer loop.
                                Match(input, Right_Paren, Follow._Right_Paren_in_group5421);
                                if (state.failed) return value;
                                // Only the BY token is passed to GetAttributeItem. The values
                                // matched above are consumed without being collected by this rule
                                // itself, apart from whatever chain does.
                                if (state.backtracking == 0)
                                {
                                    AddAttribute(GetAttributeItem(byToken), attributes);
                                }

                                break;

                            // A name = value pair. Unlike the by clause, the group item is passed
                            // along with the attribute, so AddAttributeAndCheckName receives both.
                            case 2:
                                PushFollow(Follow._paramForGroup_in_group5440);
                                param = paramForGroup();
                                PopFollow();
                                // If paramForGroup recovered from a syntax error it returns null
                                // without setting state.failed, and that null is what reaches the
                                // call below.
                                if (state.failed) return value;
								if (state.backtracking == 0)
								{
									AddAttributeAndCheckName(item, param, attributes);
								}

								break;

                            // Exit branch of the body loop. After at least one entry the loop ends
                            // here; otherwise the empty body is an error.
                            default:
                                if (groupCount >= 1)
                                {
									groupDone = true;
									break;
                                }

                                // Reported as decision 88 on the real pass, or as a plain failure
                                // while backtracking so an enclosing speculative parse can try
                                // something else.
                                if (state.backtracking > 0) { state.failed = true; return value; }
                                EarlyExitException groupExit = new EarlyExitException(88, input);
                                throw groupExit;

                        }
                        // Runs after each by clause or pair. On the exit pass it also runs, but
                        // the loop then ends on groupDone.
                        groupCount++;
                    }
                    while (!groupDone);
                    // Required closing parenthesis of the group. If a token that is neither a body
                    // entry nor Right_Paren ended the loop, the mismatch is detected here.
                    Match(input, Right_Paren, Follow._Right_Paren_in_group5455);
                    if (state.failed) return value;
                    // LT(-1) is the last consumed token, so Stop is the closing parenthesis just
                    // matched.
                    value.Stop = input.LT(-1);

                    // The item, its token span and the collected attributes are handed on together
                    // only after the whole block has parsed. A block that throws or fails partway
                    // is never added.
                    if (state.backtracking == 0)
                    {
                        SetItemAndAdd(item, value, attributes, true);
                    }
                	
                }
                catch (RecognitionException re)
                {
                    // Reports the error and resynchronises using the follow sets pushed by
                    // callers, then falls through to return the partial scope, so the caller
                    // receives no exception.
                    ReportError(re);
                    Recover(input, re);
                }
                finally
                {
                    // Runs on every exit, including the early returns, to pair with EnterRule.
                    LeaveRule("group", 48);
                }
            }
            finally
            {
            }
            // The same scope object is returned on success, after recovery and on a failed
            // backtrack; only a full success has both Start and Stop.
            return value;
        }

        /// <summary>
        /// Rule paramForGroup parses name = value and returns the attribute item that
        /// GetAttributeItem builds from the two token spans. It returns null while backtracking,
        /// because the action is skipped, and also after a mismatch or a recovered syntax error.
        /// </summary>
        [GrammarRule("paramForGroup")]
        private VEParserItemBase paramForGroup()
        {
            // Rule index 49 pairs with the LeaveRule call in the finally below.
            EnterRule("paramForGroup", 49);
            // Starts as null so that every early return and every recovered error yields null
            // rather than a partly built item.
            VEParserItemBase value = null;
            ParserRuleReturnScope<IToken> nameResult = null;
            ParserRuleReturnScope<IToken> valueResult = null;
            try
            {
               
                try
                {
                    // The name may be dotted; its scope spans every part, from the first token to
                    // the last.
                    PushFollow(Follow._paramForGroupName_in_paramForGroup5475);
                    nameResult = paramForGroupName();
                    PopFollow();
                    // A failed name match stops here, so neither the equals sign nor the value is
                    // tried.
                    if (state.failed) return value;
                    // The equals sign is required between the name and the value.
                    Match(input, Equals_Operator, Follow._Equals_Operator_in_paramForGroup5482);
                    if (state.failed) return value;
                    // The value is parsed by paramValue, which returns its own token span.
                    PushFollow(Follow._paramValue_in_paramForGroup5491);
                    valueResult = paramValue();
                    PopFollow();
                    if (state.failed) return value;
                    if (state.backtracking == 0)
                    {
                        // Receives both scopes, each with its own Start and Stop tokens, and is
                        // called only on the real pass after all three pieces matched.
                        value = GetAttributeItem(nameResult, valueResult);
                    }

                }
                catch (RecognitionException re)
                {
                    // After recovery value is still null, so the caller gets null for this pair.
                    ReportError(re);
                    Recover(input, re);
                }
                finally
                {
                    // Always leaves rule 49, including on the early returns above.
                    LeaveRule("paramForGroup", 49);
                }
            }
            finally
            {
            }
            // Non-null only when the real pass matched the name, the equals sign and the value.
            return value;
        }

        /// <summary>
        /// Rule paramForGroupName reads a name made of one part followed by any number of .part
        /// suffixes, for example the tokens ID DOT ID DOT NUMBER. It returns only a token span,
        /// Start at the first part and Stop at the last, and builds nothing from the parts.
        /// </summary>
        [GrammarRule("paramForGroupName")]
        private ParserRuleReturnScope<IToken> paramForGroupName()
        {
            // Rule index 50 pairs with LeaveRule in the finally below.
            EnterRule("paramForGroupName", 50);
            ParserRuleReturnScope<IToken> value = new ParserRuleReturnScope<IToken>();
            // Start is the first token of the name before anything is consumed.
            value.Start = input.LT(1);
            try
            {
               
                try
                {
                    // Chooses how to read the first part; every token either sets alt or ends in
                    // the default branch.
                    int alt = 3;
                    try
                    {
                        // This case list holds the same 45 token types that identifierForGroup
                        // accepts. A type added only there would throw NoViableAltException 89
                        // here, and a type added only here would throw decision 92 inside that
                        // rule. BY is not accepted as a first part.
                        switch (input.LA(1))
                        {
                            case ACTION:
                            case ARGUMENTS:
                            case BITMAP:
                            case COLUMN:
                            case BUTTON:
                            case DATA:
                            case DATAOBJECT:
                            case DATAWINDOW:
                            case COMPUTE:
                            case CROSSTAB:
                            case REPORT:
                            case DETAIL:
                            case ELLIPSE:
                            case EXPORT:
                            case FOOTER:
                            case GRAPH:
                            case GROUP:
                            case GROUPBOX:
                            case HEADER:
                            case ID:
                            case IdField:
                            case INSERT:
                            case LEVEL:
                            case LINE:
                            case METHOD:
                            case NAME:
                            case NEST_ARGUMENTS:
                            case OLE:
                            case OVAL:
                            case RECTANGLE:
                            case RELEASE:
                            case DELETE:
                            case ROUNDRECTANGLE:
                            case COLUMNS:
                            case ROWS:
                            case SOURCENAMES:
                            case SUMMARY:
                            case TABLE:
                            case TABLEBLOB:
                            case TEMPLATE:
                            case TEXT:
                            case TREEFIELD:
                            case TYPE:
                            case UPDATE:
                            case VALUES:
                                {
                                    alt = 1;
                                }
                                break;
                            // ThreeD and NUMBER are allowed as name parts but are matched
                            // directly, not through identifierForGroup.
                            case ThreeD:
                                {
                                    alt = 2;
                                }
                                break;
                            case NUMBER:
                                {
                                    alt = 3;
                                }
                                break;
                            // Any other token is decision 89: state.failed while backtracking, an
                            // exception otherwise.
                            default:
                                if (state.backtracking > 0) { state.failed = true; return value; }
                                NoViableAltException nvae = new NoViableAltException("", 89, 0, input);
                                throw nvae;
                        }

                    }
                    finally
                    {

                    }

                    // Consumes the first part chosen above, then falls through to the suffix loop.
                    switch (alt)
                    {
                        case 1:
                            PushFollow(Follow._identifierForGroup_in_paramForGroupName5513);
                            identifierForGroup();
                            PopFollow();
                            // A failure inside identifierForGroup while backtracking stops the
                            // whole name here.
                            if (state.failed) return value;

                            break;
                        case 2:
                            Match(input, ThreeD, Follow._ThreeD_in_paramForGroupName5517);
                            if (state.failed) return value;
                            break;
                        case 3:
                            Match(input, NUMBER, Follow._NUMBER_in_paramForGroupName5521);
                            if (state.failed) return value;
                            break;
                    }

                    // Zero or more suffixes: the loop continues only while the next token is DOT,
                    // so a name with no dot ends right after its first part.
                    bool done = false;
                    do
                    {
                        // Defaults to ending the name; only a DOT keeps the loop going.
                        int loopAlt = 2;
                        try
                        {
                            int LA_3 = input.LA(1);
							if (LA_3 == DOT)
							{
								loopAlt = 1;
							}

						}
						finally { }

						switch (loopAlt)
						{
							case 1:
								// After the dot a part is required; a dot not followed by a valid
								// part is an error rather than the end of the name.
								Match(input, DOT, Follow._DOT_in_paramForGroupName5528);
								if (state.failed) return value;
								// A part after a dot may be any identifierAll token, ThreeD or
								// NUMBER. Unlike the first part, BY is accepted here, so ID DOT BY
								// parses as one name while a leading BY stays with group's by
								// clause.
								int partAlt = 3;
								try
								{
									switch (input.LA(1))
									{
										case ACTION:
										case ARGUMENTS:
										case BITMAP:
										case COLUMN:
										case BUTTON:
										case DATA:
										case DATAOBJECT:
										case DATAWINDOW:
										case COMPUTE:
										case CROSSTAB:
										case REPORT:
										case DETAIL:
										case ELLIPSE:
										case EXPORT:
										case FOOTER:
										case GRAPH:
										case GROUP:
										case GROUPBOX:
										case HEADER:
										case ID:
										case IdField:
										case INSERT:
										case LEVEL:
										case LINE:
										case METHOD:
										case NAME:
										case NEST_ARGUMENTS:
										case OLE:
										case OVAL:
										case RECTANGLE:
										case RELEASE:
										case DELETE:
										case ROUNDRECTANGLE:
										case COLUMNS:
										case ROWS:
										case SOURCENAMES:
										case SUMMARY:
										case TABLE:
										case TABLEBLOB:
										case TEMPLATE:
										case TEXT:
										case TREEFIELD:
										case TYPE:
										case UPDATE:
										case VALUES:
											{
												partAlt = 1;
											}
											break;
										// BY shares alternative 1 with the keyword list and is
										// consumed through identifierAll.
										case BY:
											{
												partAlt = 1;
											}
											break;
										case ThreeD:
											{
												partAlt = 2;
											}
											break;
										case NUMBER:
											{
												partAlt = 3;
											}
											break;
										// A trailing dot, or a dot followed by a token outside
										// these cases, fails with decision 90.
										default:
											if (state.backtracking > 0) { state.failed = true; return value; }
											NoViableAltException nvae = new NoViableAltException("", 90, 0, input);
											throw nvae;
									}
								}
								finally { }
								// Each alternative consumes exactly one part; the loop then checks
								// for another dot.
								switch (partAlt)
								{
									case 1:
										PushFollow(Follow._identifierAll_in_paramForGroupName5531);
										identifierAll();
										PopFollow();
										if (state.failed) return value;
										break;
									case 2:
										Match(input, ThreeD, Follow._ThreeD_in_paramForGroupName5535);
										if (state.failed) return value;
										break;
									case 3:
										Match(input, NUMBER, Follow._NUMBER_in_paramForGroupName5539);
										if (state.failed) return value;
										break;
								}

								break;
							default:
								// The next token is not a dot, so the name is complete.
								done = true;
								break;
							
						}
					} while (!done);

					// LT(-1) is the last token consumed, the final part of the name. On recovery
					// this line is skipped and Stop stays unset.
					value.Stop = input.LT(-1);

                }
                catch (RecognitionException re)
                {
                    // Recovery resumes at a follow token; the returned span then has only Start
                    // set.
                    ReportError(re);
                    Recover(input, re);
                }
                finally
                {
                    // Always leaves rule 50, including on the early returns above.
                    LeaveRule("paramForGroupName", 50);
                }
            }
            finally
            {
            }
            // The caller reads only Start and Stop from this scope.
            return value;
        }

        /// <summary>
        /// Rule identifierForGroup consumes one token that may serve as a name part: either a plain
        /// ID through the identifier rule or one of 44 keyword tokens matched directly, so keywords
        /// such as GROUP or TEXT can still appear as attribute names. It returns nothing; callers
        /// read the consumed token through their own scope.
        /// </summary>
        [GrammarRule("identifierForGroup")]
        private void identifierForGroup()
        {
            // Rule index 51 pairs with LeaveRule in the finally below.
            EnterRule("identifierForGroup", 51);
            try
            {
               
                try
                {
                    // alt starts at 45, but every token type either sets it or takes the default
                    // branch and leaves, so the initial value never decides which alternative
                    // runs.
                    int alt = 45;
                    try
                    {
                        switch (input.LA(1))
                        {
                            // ID goes through the identifier rule instead of a direct Match, so
                            // whatever that rule does for plain identifiers also applies here.
                            case ID:
                                {
                                    alt = 1;
                                }
                                break;
                            case RELEASE:
                                {
                                    alt = 2;
                                }
                                break;
                            case DATAWINDOW:
                                {
                                    alt = 3;
                                }
                                break;
                            case HEADER:
                                {
                                    alt = 4;
                                }
                                break;
                            case SUMMARY:
                                {
                                    alt = 5;
                                }
                                break;
                            case FOOTER:
                                {
                                    alt = 6;
                                }
                                break;
                            case DETAIL:
                                {
                                    alt = 7;
                                }
                                break;
                            case TEXT:
                                {
                                    alt = 8;
                                }
                                break;
                            case RECTANGLE:
                                {
                                    alt = 9;
                                }
                                break;
                            case ROUNDRECTANGLE:
                                {
                                    alt = 10;
                                }
                                break;
                            case LINE:
                                {
                                    alt = 11;
                                }
                                break;
                            case OVAL:
                                {
                                    alt = 12;
                                }
                                break;
                            case ELLIPSE:
                                {
                                    alt = 13;
                                }
                                break;
                            case GRAPH:
                                {
                                    alt = 14;
                                }
                                break;
                            case GROUPBOX:
                                {
                                    alt = 15;
                                }
                                break;
                            case OLE:
                                {
                                    alt = 16;
                                }
                                break;
                            case TABLE:
                                {
                                    alt = 17;
                                }
                                break;
                            case DATA:
                                {
                                    alt = 18;
                                }
                                break;
                            // GROUP itself is accepted as a name part here, even though the same
                            // token opens the block in the group rule.
                            case GROUP:
                                {
                                    alt = 19;
                                }
                                break;
                            case BITMAP:
                                {
                                    alt = 20;
                                }
                                break;
                            case COLUMN:
                                {
                                    alt = 21;
                                }
                                break;
                            case BUTTON:
                                {
                                    alt = 22;
                                }
                                break;
                            case COMPUTE:
                                {
                                    alt = 23;
                                }
                                break;
                            case CROSSTAB:
                                {
                                    alt = 24;
                                }
                                break;
                            case REPORT:
                                {
                                    alt = 25;
                                }
                                break;
                            case TABLEBLOB:
                                {
                                    alt = 26;
                                }
                                break;
                            case EXPORT:
                                {
                                    alt = 27;
                                }
                                break;
                            case TREEFIELD:
                                {
                                    alt = 28;
                                }
                                break;
                            case TYPE:
                                {
                                    alt = 29;
                                }
                                break;
                            case NAME:
                                {
                                    alt = 30;
                                }
                                break;
                            case ARGUMENTS:
                                {
                                    alt = 31;
                                }
                                break;
                            case INSERT:
                                {
                                    alt = 32;
                                }
                                break;
                            case UPDATE:
                                {
                                    alt = 33;
                                }
                                break;
                            case DELETE:
                                {
                                    alt = 34;
                                }
                                break;
                            case METHOD:
                                {
                                    alt = 35;
                                }
                                break;
                            case IdField:
                                {
                                    alt = 36;
                                }
                                break;
                            case ACTION:
                                {
                                    alt = 37;
                                }
                                break;
                            case COLUMNS:
                                {
                                    alt = 38;
                                }
                                break;
                            case ROWS:
                                {
                                    alt = 39;
                                }
                                break;
                            case VALUES:
                                {
                                    alt = 40;
                                }
                                break;
                            case SOURCENAMES:
                                {
                                    alt = 41;
                                }
                                break;
                            case DATAOBJECT:
                                {
                                    alt = 42;
                                }
                                break;
                            case NEST_ARGUMENTS:
                                {
                                    alt = 43;
                                }
                                break;
                            case TEMPLATE:
                                {
                                    alt = 44;
                                }
                                break;
                            case LEVEL:
                                {
                                    alt = 45;
                                }
                                break;
                            // Any other token is decision 92: state.failed while backtracking, an
                            // exception otherwise.
                            default:
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae = new NoViableAltException("", 92, 0, input);
                                throw nvae;
                        }

                    }
                    finally
                    {

                    }

                    // Each keyword alternative is a single Match of the token already chosen by
                    // the lookahead switch, so this switch only consumes and makes no further
                    // choice.
                    switch (alt)
                    {
                        case 1:
                            // The only alternative that calls a nested rule, so it is the only one
                            // that needs PushFollow and PopFollow.
                            PushFollow(Follow._identifier_in_identifierForGroup5556);
                            identifier();
                            PopFollow();
                            // A failure inside identifier while backtracking returns at once with
                            // state.failed still set for the caller.
                            if (state.failed) return;

                            break;
                        case 2:
                            Match(input, RELEASE, Follow._RELEASE_in_identifierForGroup5562);
                            if (state.failed) return;
                            break;
                        case 3:
                            Match(input, DATAWINDOW, Follow._DATAWINDOW_in_identifierForGroup5568);
                            if (state.failed) return;
                            break;
                        case 4:
                            Match(input, HEADER, Follow._HEADER_in_identifierForGroup5574);
                            if (state.failed) return;
                            break;
                        case 5:
                            Match(input, SUMMARY, Follow._SUMMARY_in_identifierForGroup5580);
                            if (state.failed) return;
                            break;
                        case 6:
                            Match(input, FOOTER, Follow._FOOTER_in_identifierForGroup5586);
                            if (state.failed) return;
                            break;
                        case 7:
                            Match(input, DETAIL, Follow._DETAIL_in_identifierForGroup5592);
                            if (state.failed) return;
                            break;
                        case 8:
                            Match(input, TEXT, Follow._TEXT_in_identifierForGroup5598);
                            if (state.failed) return;
                            break;
                        case 9:
                            Match(input, RECTANGLE, Follow._RECTANGLE_in_identifierForGroup5604);
                            if (state.failed) return;
                            break;
                        case 10:
                            Match(input, ROUNDRECTANGLE, Follow._ROUNDRECTANGLE_in_identifierForGroup5610);
                            if (state.failed) return;
                            break;
                        case 11:
                            Match(input, LINE, Follow._LINE_in_identifierForGroup5616);
                            if (state.failed) return;
                            break;
                        case 12:
                            Match(input, OVAL, Follow._OVAL_in_identifierForGroup5622);
                            if (state.failed) return;
                            break;
                        case 13:
                            Match(input, ELLIPSE, Follow._ELLIPSE_in_identifierForGroup5628);
                            if (state.failed) return;
                            break;
                        case 14:
                            Match(input, GRAPH, Follow._GRAPH_in_identifierForGroup5634);
                            if (state.failed) return;
                            break;
                        case 15:
                            Match(input, GROUPBOX, Follow._GROUPBOX_in_identifierForGroup5640);
                            if (state.failed) return;
                            break;
                        case 16:
                            Match(input, OLE, Follow._OLE_in_identifierForGroup5646);
                            if (state.failed) return;
                            break;
                        case 17:
                            Match(input, TABLE, Follow._TABLE_in_identifierForGroup5652);
                            if (state.failed) return;
                            break;
                        case 18:
                            Match(input, DATA, Follow._DATA_in_identifierForGroup5658);
                            if (state.failed) return;
                            break;
                        case 19:
                            Match(input, GROUP, Follow._GROUP_in_identifierForGroup5664);
                            if (state.failed) return;
                            break;
                        case 20:
                            Match(input, BITMAP, Follow._BITMAP_in_identifierForGroup5670);
                            if (state.failed) return;
                            break;
                        case 21:
                            Match(input, COLUMN, Follow._COLUMN_in_identifierForGroup5676);
                            if (state.failed) return;
                            break;
                        case 22:
                            Match(input, BUTTON, Follow._BUTTON_in_identifierForGroup5682);
                            if (state.failed) return;
                            break;
                        case 23:
                            Match(input, COMPUTE, Follow._COMPUTE_in_identifierForGroup5688);
                            if (state.failed) return;
                            break;
                        case 24:
                            Match(input, CROSSTAB, Follow._CROSSTAB_in_identifierForGroup5694);
                            if (state.failed) return;
                            break;
                        case 25:
                            Match(input, REPORT, Follow._REPORT_in_identifierForGroup5700);
                            if (state.failed) return;
                            break;
                        case 26:
                            Match(input, TABLEBLOB, Follow._TABLEBLOB_in_identifierForGroup5706);
                            if (state.failed) return;
                            break;
                        case 27:
                            Match(input, EXPORT, Follow._EXPORT_in_identifierForGroup5712);
                            if (state.failed) return;
                            break;
                        case 28:
                            Match(input, TREEFIELD, Follow._TREEFIELD_in_identifierForGroup5718);
                            if (state.failed) return;
                            break;
                        case 29:
                            Match(input, TYPE, Follow._TYPE_in_identifierForGroup5724);
                            if (state.failed) return;
                            break;
                        case 30:
                            Match(input, NAME, Follow._NAME_in_identifierForGroup5730);
                            if (state.failed) return;
                            break;
                        case 31:
                            Match(input, ARGUMENTS, Follow._ARGUMENTS_in_identifierForGroup5736);
                            if (state.failed) return;
                            break;
                        case 32:
                            Match(input, INSERT, Follow._INSERT_in_identifierForGroup5742);
                            if (state.failed) return;
                            break;
                        case 33:
                            Match(input, UPDATE, Follow._UPDATE_in_identifierForGroup5748);
                            if (state.failed) return;
                            break;
                        case 34:
                            Match(input, DELETE, Follow._DELETE_in_identifierForGroup5754);
                            if (state.failed) return;
                            break;
                        case 35:
                            Match(input, METHOD, Follow._METHOD_in_identifierForGroup5760);
                            if (state.failed) return;
                            break;
                        case 36:
                            Match(input, IdField, Follow._IdField_in_identifierForGroup5769);
                            if (state.failed) return;
                            break;
                        case 37:
                            Match(input, ACTION, Follow._ACTION_in_identifierForGroup5775);
                            if (state.failed) return;
                            break;
                        case 38:
                            Match(input, COLUMNS, Follow._COLUMNS_in_identifierForGroup5781);
                            if (state.failed) return;
                            break;
                        case 39:
                            Match(input, ROWS, Follow._ROWS_in_identifierForGroup5787);
                            if (state.failed) return;
                            break;
                        case 40:
                            Match(input, VALUES, Follow._VALUES_in_identifierForGroup5793);
                            if (state.failed) return;
                            break;
                        case 41:
                            Match(input, SOURCENAMES, Follow._SOURCENAMES_in_identifierForGroup5799);
                            if (state.failed) return;
                            break;
                        case 42:
                            Match(input, DATAOBJECT, Follow._DATAOBJECT_in_identifierForGroup5805);
                            if (state.failed) return;
                            break;
                        case 43:
                            Match(input, NEST_ARGUMENTS, Follow._NEST_ARGUMENTS_in_identifierForGroup5811);
                            if (state.failed) return;
                            break;
                        case 44:
                            Match(input, TEMPLATE, Follow._TEMPLATE_in_identifierForGroup5817);
                            if (state.failed) return;
                            break;
                        case 45:
                            Match(input, LEVEL, Follow._LEVEL_in_identifierForGroup5823);
                            if (state.failed) return;
                            break;
                    }

                }
                catch (RecognitionException re)
                {
                    // Recovery resynchronises on the callers' follow sets and returns normally, so
                    // paramForGroupName carries on with the next token.
                    ReportError(re);
                    Recover(input, re);
                }
                finally
                {
                    // Always leaves rule 51, including on the early returns in every alternative.
                    LeaveRule("identifierForGroup", 51);
                }
            }
            finally
            {
            }
        }

    }
}
