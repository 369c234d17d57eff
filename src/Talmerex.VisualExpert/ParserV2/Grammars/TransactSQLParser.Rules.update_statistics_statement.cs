/*
 * Parses an UPDATE STATISTICS statement, following the ANTLR runtime's pattern of bracketing each
 * subrule call with PushFollow/PopFollow and returning at once whenever state.failed is set. After
 * the keywords and the first table or view name, it records links for that name, then decides each
 * optional part by looking ahead one to four tokens, sometimes confirmed by syntactic predicates.
 * The optional parts are a second name, a parenthesized name list, a WITH option clause and a
 * trailing semicolon. Inside WITH, one leading option form is picked from the current identifier's
 * text, and then further options are read in a loop. Local functions after the return hold the
 * token-type sets used by these lookahead decisions. Recognition errors are reported and recovered
 * inside the rule, and LeaveRule runs in finally on every exit.
 */
#pragma warning disable 168, 219, 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using ArrayList = System.Collections.ArrayList;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2.Model;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using System.Text.RegularExpressions;
	using Talmerex.VisualExpert.ParserV2.Model;

	using System.Collections.Generic;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
using System.CodeDom.Compiler;
    
public partial class TransactSQLParser : BaseParser {
    // $ANTLR start "update_statistics_statement"
    [GrammarRule("update_statistics_statement")]
    private void update_statistics_statement()
    {
    	// EnterRule here and LeaveRule in finally bracket the whole rule, so every exit path,
    	// including each early return on state.failed and the catch path, leaves the rule it
    	// entered.
    	EnterRule("update_statistics_statement", ASSIGNEQUAL);
        try
        {
            {
            	// Each subrule runs with its follow set pushed, so error recovery inside it knows
            	// what may come next; the pop happens before the failed check, so the follow stack
            	// stays balanced even when the rule gives up.
            	PushFollow(Follow._update_key_in_update_statistics_statement1172);
            	update_key();
            	PopFollow();
            	// A set failed flag means a backtracking trial did not match; the rule returns
            	// immediately, and the finally block still runs.
            	if (state.failed) return ;
            	PushFollow(Follow._statistics_key_in_update_statistics_statement1174);
            	statistics_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._table_or_indexed_view_name_in_update_statistics_statement1178);
            	ParserRuleReturnScope<IToken> table_or_indexed_view_name52 = table_or_indexed_view_name();
            	PopFollow();
            	if (state.failed) return ;
            	// Links are built only on the real parse (backtracking level 0), so trial parses
            	// run by predicates add nothing to the collection. Only this first name feeds
            	// CreateAlterTableLinks; the names parsed later in this rule produce no links.
            	if ( (state.backtracking == 0) )
            	{
            	    List<VETSqlServerLink> links = CreateAlterTableLinks(table_or_indexed_view_name52);
            	    AddLinksToCollection(links);
            	}

            	// alt52 stays 2, meaning skip, unless the next token is one of the listed types,
            	// in which case a second table_or_indexed_view_name follows at once; its return
            	// value is discarded.
            	int alt52 = 2;
            	switch (input.LA(1))
            	{
            	case 15: case 18: case 20: case 34: case 38: case 43: case 46: case 68: case 76: case 77:
            	case 80: case 81: case 85: case 125: case 130: case 135: case 136: case 146: case 152: case 153:
            	case 160: case 164: case 165: case 166: case 172: case 174: case 181: case 194: case 196: case 206:
            	case 209: case 213: case 215: case 217: case 218: case 219: case 225: case 227: case 228: case 229:
            	case 237: case 244: case 251: case 252: case 253: case 255: case 270: case 272: case 278: case 279:
            	case 289: case 290: case 291:
            	    alt52 = 1;
            	    break;
            	}
            	switch (alt52) 
            	{
            		case 1 :
            			{
            				PushFollow(Follow._table_or_indexed_view_name_in_update_statistics_statement1181);
            				table_or_indexed_view_name();
            				PopFollow();
            				if (state.failed) return ;
            			}
            			break;
            	}

            	// The parenthesized list is entered only when '(' is followed by a token
            	// IsIdentifierToken accepts, so a '(' that does not open a name list stays in the
            	// input for the later decisions.
            	int alt53 = 2;
            	if (input.LA(1) == LPAREN && IsIdentifierToken(input.LA(2)))
            	{
            	    alt53 = 1;
            	}
            	switch (alt53) 
            	{
            		case 1 :
            			{
            				Match(input,LPAREN,Follow._LPAREN_in_update_statistics_statement1191); if (state.failed) return ;
            				PushFollow(Follow._table_or_indexed_view_name_in_update_statistics_statement1193);
            				table_or_indexed_view_name();
            				PopFollow();
            				if (state.failed) return ;
            				// Reads ', name' pairs until the next token is not a comma; the list
            				// holds at least one name and must then be closed by ')'.
            				while (true)
            				{
            					int alt51 = 2;
            					int LA51_0 = input.LA(1);

            					if ((LA51_0==COMMA))
            					{
            					    alt51 = 1;
            					}

            					if (alt51 != 1)
            						break;

            					Match(input,COMMA,Follow._COMMA_in_update_statistics_statement1196); if (state.failed) return ;
            					PushFollow(Follow._table_or_indexed_view_name_in_update_statistics_statement1198);
            					table_or_indexed_view_name();
            					PopFollow();
            					if (state.failed) return ;
            				}

            				Match(input,RPAREN,Follow._RPAREN_in_update_statistics_statement1202); if (state.failed) return ;
            			}
            			break;
            	}

            	// WITH alone does not commit: the option clause is taken only if the second token,
            	// and for some second tokens the third and fourth, fit the checks below. Otherwise
            	// alt60 stays 2 and WITH is left unconsumed for whatever follows this statement.
            	int alt60 = 2;
            	if (input.LA(1) == WITH)
            	{
            	    int LA60_1 = input.LA(2);
            	    switch (LA60_1)
            	    {
            	    // For any of these second tokens, including -1 (end of input), the option
            	    // clause is taken with no further lookahead.
            	    case -1: case 5: case 6: case 24: case 35: case 36: case 44: case 54: case 56: case 58:
            	    case 65: case 69: case 70: case 73: case 74: case 126: case 135: case 136: case 137: case 139:
            	    case 140: case 143: case 161: case 176: case 188: case 202: case 208: case 214: case 216: case 222:
            	    case 226: case 228: case 233: case 235: case 236: case 239: case 262: case 268: case 269: case 271:
            	    case 284: case 285: case 286:
            	        alt60 = 1;
            	        break;
            	    // For this second token, a third token in FollowsWithOption34's set commits,
            	    // and so does '(' when the fourth token is '(' or SELECT; anything else leaves
            	    // WITH unconsumed.
            	    case 34:
            	        {
            	            int LA60_3 = input.LA(3);
            	            if (FollowsWithOption34(LA60_3) || (LA60_3 == LPAREN && (input.LA(4) == LPAREN || input.LA(4) == SELECT)))
            	            {
            	                alt60 = 1;
            	            }
            	        }
            	        break;
            	    // Same shape as the case above, but the third token is checked against
            	    // FollowsWithOption166's set.
            	    case 166:
            	        {
            	            int LA60_3 = input.LA(3);
            	            if (FollowsWithOption166(LA60_3) || (LA60_3 == LPAREN && (input.LA(4) == LPAREN || input.LA(4) == SELECT)))
            	            {
            	                alt60 = 1;
            	            }
            	        }
            	        break;
            	    // Here the third token is checked against FollowsWithIdentifier; a '(' commits
            	    // only when the fourth token is 161, 216 or SELECT, which is narrower than the
            	    // other cases.
            	    case 181:
            	        {
            	            int LA60_3 = input.LA(3);
            	            if (FollowsWithIdentifier(LA60_3))
            	            {
            	                alt60 = 1;
            	            }
            	            else if (LA60_3 == LPAREN)
            	            {
            	                int LA60_4 = input.LA(4);
            	                if (LA60_4 == 161 || LA60_4 == 216 || LA60_4 == SELECT)
            	                {
            	                    alt60 = 1;
            	                }
            	            }
            	        }
            	        break;
            	    // The remaining identifier-like second tokens, AUTO among them, use
            	    // FollowsWithOption for the third token, with the same '(' rule as above.
            	    case AUTO: case 18: case 20: case 38: case 43: case 46: case 68: case 76: case 77: case 80:
            	    case 81: case 85: case 125: case 130: case 146: case 152: case 153: case 160: case 164: case 165:
            	    case 172: case 174: case 194: case 196: case 206: case 209: case 213: case 215: case 217: case 218:
            	    case 219: case 225: case 227: case 229: case 237: case 244: case 251: case 252: case 253: case 255:
            	    case 270: case 272: case 278: case 279: case 289: case 290: case 291:
            	        {
            	            int LA60_3 = input.LA(3);
            	            if (FollowsWithOption(LA60_3) || (LA60_3 == LPAREN && (input.LA(4) == LPAREN || input.LA(4) == SELECT)))
            	            {
            	                alt60 = 1;
            	            }
            	        }
            	        break;
            	    }
            	}
            	switch (alt60) 
            	{
            		case 1 :
            			{
            				PushFollow(Follow._with_key_in_update_statistics_statement1207);
            				with_key();
            				PopFollow();
            				if (state.failed) return ;

            				// withOptionAlt starts at 5, which no case below handles, so when no
            				// leading option is recognized the switch does nothing and parsing
            				// goes straight to the trailing option loop.
            				int withOptionAlt = 5;
            				if (input.LA(1) == NonQuotedIdentifier)
            				{
            				    int LA_2 = input.LA(2);
            				    // Every branch requires the current token to be a
            				    // NonQuotedIdentifier and then reads its text through TextIs,
            				    // ignoring case. Thanks to short-circuiting, a predicate is tried
            				    // only after the token checks before it pass. For example, 'sample
            				    // 10' passes the Integer and text tests and then needs synpred47
            				    // to succeed. In the RESAMPLE branch the predicate runs before the
            				    // text test.
            				    if ((LA_2 == Integer || LA_2 == Number) && TextIs("SAMPLE") && EvaluatePredicate(synpred47_TransactSQL_fragment))
            				    {
            				        withOptionAlt = 2;
            				    }
            				    else if (LA_2 == ON && EvaluatePredicate(synpred48_TransactSQL_fragment) && TextIs("RESAMPLE"))
            				    {
            				        withOptionAlt = 3;
            				    }
            				    else if (LA_2 == ASSIGNEQUAL && (TextIs("STATS_STREAM") || TextIs("PAGECOUNT") || TextIs("ROWCOUNT")) && EvaluatePredicate(synpred49_TransactSQL_fragment))
            				    {
            				        withOptionAlt = 4;
            				    }
            				    else if (TextIs("FULLSCAN") && EvaluatePredicate(synpred46_TransactSQL_fragment))
            				    {
            				        withOptionAlt = 1;
            				    }
            				}
            				switch (withOptionAlt)
            				{
            				case 1:
            					PushFollow(Follow._fullscan_key_in_update_statistics_statement1215);
            					fullscan_key();
            					PopFollow();
            					if (state.failed) return ;
            					break;
            				case 2:
            					{
            						PushFollow(Follow._sample_key_in_update_statistics_statement1229);
            						sample_key();
            						PopFollow();
            						if (state.failed) return ;
            						// The sample size must be a single Integer or Number token and
            						// is consumed as a set match. Clearing errorRecovery and
            						// failed marks a successful match, so later errors are
            						// reported normally.
            						if (input.LA(1) == Integer || input.LA(1) == Number)
            						{
            						    input.Consume();
            						    state.errorRecovery = false;
            						    state.failed = false;
            						}
            						else
            						{
            						    // While backtracking, a mismatch only sets failed and
            						    // returns, so a predicate trial never throws. Outside
            						    // backtracking the exception goes to the catch below.
            						    // Every error point in this rule follows this pattern.
            						    if (state.backtracking > 0) {state.failed = true; return ;}
            						    MismatchedSetException mse = new MismatchedSetException(null, input);
            						    throw mse;
            						}

            						// The unit after the size must be PERCENT or an identifier
            						// spelled 'rows' in any case. Anything else is a
            						// no-viable-alternative error, so 'SAMPLE 50' followed by
            						// neither unit fails here. The initial 2 is overwritten on
            						// every path that continues.
            						int sampleUnitAlt = 2;
            						int LA_unit = input.LA(1);
            						if (LA_unit == PERCENT)
            						{
            						    sampleUnitAlt = 1;
            						}
            						else if (LA_unit == NonQuotedIdentifier && TextIs("rows"))
            						{
            						    sampleUnitAlt = 2;
            						}
            						else
            						{
            						    if (state.backtracking > 0) {state.failed = true; return ;}
            						    NoViableAltException nvae = new NoViableAltException("", Currency, 0, input);
            						    throw nvae;
            						}
            						switch (sampleUnitAlt)
            						{
            						case 1:
            							Match(input,PERCENT,Follow._PERCENT_in_update_statistics_statement1240); if (state.failed) return ;
            							break;
            						case 2:
            							PushFollow(Follow._rows_key_in_update_statistics_statement1244);
            							rows_key();
            							PopFollow();
            							if (state.failed) return ;
            							break;
            						}
            					}
            					break;
            				// RESAMPLE, ON and PARTITIONS are matched in order; the '(' after them
            				// is required before the partition list.
            				case 3:
            					{
            						PushFollow(Follow._resample_key_in_update_statistics_statement1265);
            						resample_key();
            						PopFollow();
            						if (state.failed) return ;
            						PushFollow(Follow._on_key_in_update_statistics_statement1268);
            						on_key();
            						PopFollow();
            						if (state.failed) return ;
            						PushFollow(Follow._partitions_key_in_update_statistics_statement1270);
            						partitions_key();
            						PopFollow();
            						if (state.failed) return ;
            						Match(input,LPAREN,Follow._LPAREN_in_update_statistics_statement1272); if (state.failed) return ;

            						// StartsExpression is checked first, so any token it accepts
            						// selects an expression. Otherwise an Integer is resolved by
            						// the token after it: TO makes the item a range such as '1 TO
            						// 4'. A token in ContinuesIntegerExpression's set makes the
            						// Integer the start of a longer expression. Any other token is
            						// an error.
            						int partitionAlt = 2;
            						int LA_part = input.LA(1);
            						if (StartsExpression(LA_part))
            						{
            						    partitionAlt = 1;
            						}
            						else if (LA_part == Integer)
            						{
            						    int LA_next = input.LA(2);
            						    if (ContinuesIntegerExpression(LA_next))
            						    {
            						        partitionAlt = 1;
            						    }
            						    else if (LA_next == TO)
            						    {
            						        partitionAlt = 2;
            						    }
            						    else
            						    {
            						        if (state.backtracking > 0) {state.failed = true; return ;}
            						        NoViableAltException nvae = new NoViableAltException("", D, 2, input);
            						        throw nvae;
            						    }
            						}
            						else
            						{
            						    if (state.backtracking > 0) {state.failed = true; return ;}
            						    NoViableAltException nvae = new NoViableAltException("", D, 0, input);
            						    throw nvae;
            						}
            						// Both alternatives consume the whole item, leaving the input
            						// at the separating comma or the closing parenthesis.
            						switch (partitionAlt)
            						{
            						case 1:
            							PushFollow(Follow._expression_in_update_statistics_statement1275);
            							expression();
            							PopFollow();
            							if (state.failed) return ;
            							break;
            						case 2:
            							PushFollow(Follow._range_in_update_statistics_statement1279);
            							range();
            							PopFollow();
            							if (state.failed) return ;
            							break;
            						}

            						// Each comma must be followed by another item, decided exactly
            						// like the first one. The loop ends at the first token that is
            						// not a comma, and that token must then be ')'.
            						while (true)
            						{
            							int partitionLoopAlt = 2;
            							if (input.LA(1) == COMMA)
            							{
            							    partitionLoopAlt = 1;
            							}
            							if (partitionLoopAlt != 1)
            								break;

            							Match(input,COMMA,Follow._COMMA_in_update_statistics_statement1283); if (state.failed) return ;

            							int nextPartitionAlt = 2;
            							int LA_nextPart = input.LA(1);
            							if (StartsExpression(LA_nextPart))
            							{
            							    nextPartitionAlt = 1;
            							}
            							else if (LA_nextPart == Integer)
            							{
            							    int LA_next = input.LA(2);
            							    if (ContinuesIntegerExpression(LA_next))
            							    {
            							        nextPartitionAlt = 1;
            							    }
            							    else if (LA_next == TO)
            							    {
            							        nextPartitionAlt = 2;
            							    }
            							    else
            							    {
            							        if (state.backtracking > 0) {state.failed = true; return ;}
            							        NoViableAltException nvae = new NoViableAltException("", DATABASE, 2, input);
            							        throw nvae;
            							    }
            							}
            							else
            							{
            							    if (state.backtracking > 0) {state.failed = true; return ;}
            							    NoViableAltException nvae = new NoViableAltException("", DATABASE, 0, input);
            							    throw nvae;
            							}
            							switch (nextPartitionAlt)
            							{
            							case 1:
            								PushFollow(Follow._expression_in_update_statistics_statement1286);
            								expression();
            								PopFollow();
            								if (state.failed) return ;
            								break;
            							case 2:
            								PushFollow(Follow._range_in_update_statistics_statement1290);
            								range();
            								PopFollow();
            								if (state.failed) return ;
            								break;
            							}
            						}

            						// A missing ')' here fails the rule while backtracking;
            						// otherwise the mismatch goes through the catch below.
            						Match(input,RPAREN,Follow._RPAREN_in_update_statistics_statement1295); if (state.failed) return ;
            					}
            					break;
            				// Stream, page-count and row-count settings: one is read, and further
            				// ones only while a comma is followed by a NonQuotedIdentifier.
            				case 4:
            					PushFollow(Follow._update_stats_stream_option_in_update_statistics_statement1319);
            					update_stats_stream_option();
            					PopFollow();
            					if (state.failed) return ;

            					while (true)
            					{
            						int alt57 = 2;
            						int LA57_0 = input.LA(1);

            						if ((LA57_0==COMMA))
            						{
            						    int LA57_2 = input.LA(2);

            						    // A comma followed by anything else is not consumed here;
            						    // it is left for the update_stat_with_option loop below,
            						    // whose start set includes COMMA.
            						    if ((LA57_2==NonQuotedIdentifier))
            						    {
            						        alt57 = 1;
            						    }
            						}

            						if (alt57 != 1)
            							break;

            						Match(input,COMMA,Follow._COMMA_in_update_statistics_statement1321); if (state.failed) return ;
            						PushFollow(Follow._update_stats_stream_option_in_update_statistics_statement1323);
            						update_stats_stream_option();
            						PopFollow();
            						if (state.failed) return ;
            					}
            					break;
            				}

            				// Trailing options follow any leading option, or come directly after
            				// WITH when none matched. Each round needs the next token in the
            				// listed set and a successful synpred50 trial. The loop stops at the
            				// first token that fails either test, and the order of these tests
            				// means the predicate is tried only for listed tokens.
            				while (true)
            				{
            					int alt59 = 2;
            					int LA59_0 = input.LA(1);

            					if ((LA59_0 == COLUMNS || LA59_0 == COMMA || LA59_0 == 5 || LA59_0 == INDEX || LA59_0 == NORECOMPUTE || LA59_0 == INCREMENTAL)
            					    && EvaluatePredicate(synpred50_TransactSQL_fragment))
            					{
            					    alt59 = 1;
            					}

            					if (alt59 != 1)
            						break;

            					PushFollow(Follow._update_stat_with_option_in_update_statistics_statement1357);
            					update_stat_with_option();
            					PopFollow();
            					if (state.failed) return ;
            				}
            			}
            			break;
            	}

            	// The closing semicolon is optional and is consumed only when the predicate allows
            	// it; otherwise it stays in the input.
            	int alt61 = 2;
            	if (input.LA(1) == SEMICOLON && EvaluatePredicate(synpred51_TransactSQL_fragment))
            	{
            	    alt61 = 1;
            	}
            	switch (alt61) 
            	{
            		case 1 :
            			{
            				Match(input,SEMICOLON,Follow._SEMICOLON_in_update_statistics_statement1368); if (state.failed) return ;
            			}
            			break;
            	}
            }

        }
        catch (RecognitionException re)
        {
            // The error is reported, and recovery then skips input using the follow sets pushed
            // above, so the exception does not propagate and the method returns normally.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("update_statistics_statement", ASSIGNEQUAL);
        }
        // The explicit return ends the rule's work; the functions below are local functions,
        // reached only through calls from the code above.
        return ;

        // Tests the current token (LT(1)), not a later lookahead position, by comparing its text
        // with the given word ignoring case. It reads input, so unlike the helpers below it cannot
        // be static.
        bool TextIs(string word)
        {
            return Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), word);
        }

        // Tokens allowed right after '(' for the name list to be entered. Ranges such as EXPAND to
        // EXPLICIT admit every token type numbered between the two constants, so renumbering token
        // types changes what all these helpers accept.
        static bool IsIdentifierToken(int t)
        {
            return t is 15 or 18 or 20 or 34 or 38 or 43 or 46 or 68
                or (>= EXPAND and <= EXPLICIT) or (>= FAST and <= FASTFIRSTROW) or 85 or 125 or 130
                or (>= IDENTITY and <= IDENTITYCOL) or IO or (>= KEEP and <= KEEPFIXED) or LOOP or (>= MATCHED and <= MERGE)
                or 172 or 174 or 181 or 194 or 196 or 206 or 209 or 213 or 215
                or (>= REFERENCES and <= REPEATABLEREAD) or ROBUST or (>= ROLLUP and <= ROWLOCK)
                or 237 or 244 or (>= TABLOCK and <= TARGET) or 255 or 270 or 272
                or (>= VIEW and <= VIEWS) or (>= XLOCK and <= XMLDATA);
        }

        // Third-token set used for the identifier-like second tokens in the last case of the WITH
        // decision. It includes -1, so WITH followed by such a token at the very end of input
        // still commits.
        static bool FollowsWithOption(int t)
        {
            return t is -1 or 6 or ASCIIStringLiteral or AUTO or BASE64 or BINARY or BULK
                or (>= COLON and <= COLUMNS) or 36 or 38 or (>= CONVERSATION and <= CREATE)
                or 46 or 51 or 54 or (>= DECLARE and <= DELETE) or 63 or 65 or 68 or 70
                or (>= EXEC and <= EXECUTE) or (>= EXPAND and <= EXPLICIT) or (>= FAST and <= FETCH) or FORCE
                or (>= F_CONNECTIONS and <= F_VERSION) or (>= GO and <= GOTO) or 130 or 133
                or (>= IDENTITY and <= IF) or 143 or 146 or 148 or (>= KEEP and <= KEEPFIXED) or 156 or 160
                or (>= MATCHED and <= MINUS) or 172 or 174 or (>= NULL and <= NonQuotedIdentifier)
                or 188 or 194 or 196 or 202 or 206
                or (>= RAISERROR and <= RAW) or (>= READPAST and <= REPEATABLEREAD) or RETURN or (>= ROBUST and <= ROWLOCK)
                or 231 or 233 or (>= SELECT and <= SERIALIZABLE) or 239 or 244
                or (>= TABLOCK and <= TARGET) or 255 or 262
                or (>= UPDATE and <= USER) or UnicodeStringLiteral or (>= VIEW and <= Variable) or (>= WHILE and <= WRITETEXT)
                or (>= XLOCK and <= XMLDATA);
        }

        // Same role as FollowsWithOption, but for second token 166. It differs in some members: it
        // lists INSERT, the INTO to IO range, Integer and 258.
        static bool FollowsWithOption166(int t)
        {
            return t is -1 or 6 or ASCIIStringLiteral or AUTO or BASE64 or BINARY or BULK
                or (>= COLON and <= COLUMNS) or 36 or 38 or (>= CONVERSATION and <= CREATE)
                or 46 or 51 or 54 or (>= DECLARE and <= DELETE) or 63 or 65 or 68 or 70
                or (>= EXEC and <= EXECUTE) or (>= EXPAND and <= EXPLICIT) or (>= FAST and <= FETCH) or FORCE
                or (>= F_CONNECTIONS and <= F_VERSION) or (>= GO and <= GOTO) or 130 or 133
                or (>= IDENTITY and <= IF) or INSERT or (>= INTO and <= IO) or Integer or (>= KEEP and <= KEEPFIXED) or 156 or 160
                or (>= MATCHED and <= MINUS) or 172 or 174 or (>= NULL and <= NonQuotedIdentifier)
                or 188 or 194 or 196 or 202 or 206
                or (>= RAISERROR and <= RAW) or (>= READPAST and <= REPEATABLEREAD) or RETURN or (>= ROBUST and <= ROWLOCK)
                or 231 or 233 or (>= SELECT and <= SERIALIZABLE) or 239 or 244
                or (>= TABLOCK and <= TARGET) or 255 or 258 or 262
                or (>= UPDATE and <= USER) or UnicodeStringLiteral or (>= VIEW and <= Variable) or (>= WHILE and <= WRITETEXT)
                or (>= XLOCK and <= XMLDATA);
        }

        // Third-token set for second token 34. Compared with FollowsWithOption it admits, among
        // others, 5, 12, CONCAT, the ELEMENTS to END range and the INCREMENTAL to INDEX range.
        static bool FollowsWithOption34(int t)
        {
            return t is -1 or 5 or 6 or 12 or 15 or 18 or 20 or 24
                or (>= COLON and <= COMMIT) or CONCAT or (>= CONVERSATION and <= CREATE)
                or 46 or 51 or 54 or (>= DECLARE and <= DELETE) or 63 or 65
                or (>= ELEMENTS and <= END) or (>= EXEC and <= EXECUTE) or (>= EXPAND and <= EXPLICIT) or (>= FAST and <= FETCH) or FORCE
                or (>= F_CONNECTIONS and <= F_VERSION) or (>= GO and <= GOTO) or 130 or 133
                or (>= IDENTITY and <= IF) or (>= INCREMENTAL and <= INDEX) or 143 or 146 or 148 or (>= KEEP and <= KEEPFIXED) or 156 or 160
                or (>= MATCHED and <= MINUS) or 172 or 174 or 176 or (>= NULL and <= NonQuotedIdentifier)
                or 188 or 194 or 196 or 202 or 206
                or (>= RAISERROR and <= RAW) or (>= READPAST and <= REPEATABLEREAD) or RETURN or (>= ROBUST and <= ROWLOCK)
                or 231 or 233 or (>= SELECT and <= SERIALIZABLE) or 239 or 244
                or (>= TABLOCK and <= TARGET) or 255 or 262
                or (>= UPDATE and <= USER) or UnicodeStringLiteral or (>= VIEW and <= Variable) or (>= WHILE and <= WRITETEXT)
                or (>= XLOCK and <= XMLDATA);
        }

        // Third-token set for second token 181, used without the '(' shortcut of the other cases.
        // It admits, among others, the ASCIIStringLiteral to ASSIGNEQUAL range, DATABASE to DBCC,
        // ON to OPEN, TIES and TRAN to TRUNCATE.
        static bool FollowsWithIdentifier(int t)
        {
            return t is -1 or 5 or 6 or (>= ASCIIStringLiteral and <= ASSIGNEQUAL) or 15 or 18 or 20 or 24
                or (>= COLON and <= COMMIT) or CONCAT or (>= CONVERSATION and <= CREATE)
                or 46 or 51 or (>= DATABASE and <= DBCC) or (>= DECLARE and <= DELETE) or 63 or 65
                or (>= ELEMENTS and <= END) or (>= EXEC and <= EXECUTE) or (>= EXPAND and <= EXPLICIT) or (>= FAST and <= FETCH) or FORCE
                or (>= F_CONNECTIONS and <= F_VERSION) or (>= GO and <= GOTO) or 130 or 133
                or (>= IDENTITY and <= IF) or (>= INCREMENTAL and <= INDEX) or 143 or 146 or 148 or (>= KEEP and <= KEEPFIXED) or 156 or 160
                or (>= MATCHED and <= MINUS) or 172 or 174 or 176 or (>= NULL and <= Number) or (>= ON and <= OPEN)
                or 194 or 196 or 202 or 206
                or (>= RAISERROR and <= RAW) or (>= READPAST and <= REPEATABLEREAD) or RETURN or (>= ROBUST and <= ROWLOCK)
                or 231 or 233 or (>= SELECT and <= SERIALIZABLE) or 239 or 244
                or (>= TABLOCK and <= TARGET) or TIES or (>= TRAN and <= TRUNCATE) or TRY
                or (>= UPDATE and <= USER) or UnicodeStringLiteral or (>= VIEW and <= Variable) or (>= WHILE and <= WRITETEXT)
                or (>= XLOCK and <= XMLDATA);
        }

        // Tokens that can begin a partition expression. Because this test runs before the Integer
        // test, any token type in both sets is parsed as an expression.
        static bool StartsExpression(int t)
        {
            return t is 12 or 15 or 18 or 20 or 28 or 34 or 38 or 41 or 43 or 46
                or (>= CURRENT_TIMESTAMP and <= CURRENT_USER) or 51 or 68
                or (>= EXISTS and <= EXPLICIT) or (>= FAST and <= FASTFIRSTROW) or FORCE or (>= F_CONNECTIONS and <= F_VERSION)
                or 125 or 130 or 133
                or (>= IDENTITY and <= IDENTITYCOL) or IO or (>= KEEP and <= KEEPFIXED) or (>= LCURLY and <= LEFT)
                or (>= LOOP and <= LPAREN) or (>= MATCHED and <= MINUS)
                or 172 or 174 or 178 or (>= NULL and <= NonQuotedIdentifier)
                or 194 or 196 or 200 or 206 or 209 or 213 or 215
                or (>= REFERENCES and <= REPEATABLEREAD) or (>= RIGHT and <= ROBUST) or (>= ROLLUP and <= ROWLOCK) or Real
                or (>= SERIALIZABLE and <= SESSION_USER) or 244 or 247
                or (>= TABLOCK and <= TARGET) or (>= TIES and <= TILDE) or 268 or 270 or 272 or 274
                or (>= VIEW and <= Variable) or (>= XLOCK and <= XMLDATA);
        }

        // Tokens that, right after an Integer, mark the item as a longer expression rather than a
        // range start. TO is not needed here, because it is tested separately and is the only
        // token that selects range().
        static bool ContinuesIntegerExpression(int t)
        {
            return t is 5 or (>= 7 and <= 9) or 13 or 19 or (>= BITWISEOR and <= BITWISEXOR)
                or 32 or 35 or 41 or 61 or (>= ESCAPE and <= EXCEPT)
                or 75 or 87 or 127 or 138 or 144 or 147 or (>= LESSTHAN and <= LIKE)
                or 167 or 169 or 178 or 190 or 200 or 230 or 243 or 245 or 256 or 266
                or T__294;
        }
    }
}

}
