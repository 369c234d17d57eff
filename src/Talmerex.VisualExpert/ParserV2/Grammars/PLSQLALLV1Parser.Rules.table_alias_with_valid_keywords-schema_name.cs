/*
 * Parsing routines for PL/SQL table aliases, WHERE clauses, INTO targets and several name rules,
 * all on a partial parser class. Each routine reads tokens from the shared input stream and
 * chooses an alternative by looking one or two tokens ahead. It then calls its sub-rules in a
 * fixed order. The inherited state object is shared by all of them: while state.backtracking is
 * above zero, a failure sets state.failed and returns instead of throwing, and the actions that
 * build expLinks are skipped. where_clause, current_of_clause and into_clause return expLinks
 * collected from their sub-rules, and into_clause tags each target with SQL_Select_Into. Every
 * rule wraps its work in EnterRule/LeaveRule and debug enter/exit calls inside finally blocks, and
 * catches RecognitionException to report the error and resynchronise rather than pass it to the
 * caller.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Antlr.Runtime;using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;





using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common.Model;


using System.CodeDom.Compiler;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
/// <summary>
/// The decisions below compare lookahead results against these token-type constants. Their values
/// must match the token types the input stream produces, or tokens will be routed to the wrong
/// sub-rule.
/// </summary>
public const int INTRODUCER = 45;
public const int SQL92_RESERVED_CONNECT = 146;
public const int SQL92_RESERVED_DISTINCT = 155;
public const int SQL92_RESERVED_GRANT = 166;
public const int SQL92_RESERVED_IN = 169;
public const int SQL92_RESERVED_INTERSECT = 171;
public const int SQL92_RESERVED_INTO = 172;
public const int SQL92_RESERVED_OVERLAPS = 182;
public const int VERTICAL_BAR = 216;
        #region Rules


        // $ANTLR start "table_alias_with_valid_keywords"
        // PLSQLALLV1.g:4464:1: table_alias_with_valid_keywords : ({...}? => INTRODUCER char_set_name )? ( DELIMITED_ID | REGULAR_ID ) | alias_quoted_string | valid_keywords_in_sql ;
        [GrammarRule("table_alias_with_valid_keywords")]
        private ParserRuleReturnScope<IToken> table_alias_with_valid_keywords()
        {
            // Pairs with the LeaveRule call in the finally block under the same name and index.
            // That call runs on every exit path, including the early returns taken when
            // state.failed is set.
            EnterRule("table_alias_with_valid_keywords", 911);

            // The return scope records the first and last token this rule covered, so callers can
            // read the matched range from Start and Stop.
            var retval = new ParserRuleReturnScope<IToken>();

                // Start is captured before anything is consumed, so it holds the lookahead token
                // even if the rule later fails.
                retval.Start = (IToken)input.LT(1);


            // DebugEnterRule is balanced by DebugExitRule in the outermost finally, which runs
            // after LeaveRule. The DebugLocation calls only inform debug listeners and never move
            // the token stream.
            try { DebugEnterRule(GrammarFileName, "table_alias_with_valid_keywords");
            	DebugLocation(4464, 2);
            	// Any RecognitionException raised below, including one thrown by the lookahead
            	// decision itself, is caught by this try's catch block.
            	try
            	{
            	    // PLSQLALLV1.g:4466:5: ({...}? => INTRODUCER char_set_name )? ( DELIMITED_ID | REGULAR_ID ) | alias_quoted_string | valid_keywords_in_sql
            	    int alt1161 = 3;
            	    // One token of lookahead is enough here because the three alternatives start
            	    // with disjoint sets of token types.
            	    DebugEnterDecision(1161, decisionCanBacktrack[1161]);
            	    try
            	    {
            	        int LA1161_1 = ((IIntStream)input).LA(1);

            	        // Example: REGULAR_ID or INTRODUCER selects the identifier alternative,
            	        // NATIONAL_CHAR_STRING_LIT selects the quoted-string one, and
            	        // SQL92_RESERVED_END selects the keyword one.
            	        switch (LA1161_1)
            	        {
            	        case DELIMITED_ID:
            	        case INTRODUCER:
            	        case REGULAR_ID:
            	            {
            	            alt1161 = 1;
            	            }
            	            break;
            	        case 16:
            	        case 18:
            	        case NATIONAL_CHAR_STRING_LIT:
            	            {
            	            alt1161 = 2;
            	            }
            	            break;
            	        case 79:
            	        case SQL92_RESERVED_END:
            	            {
            	            alt1161 = 3;
            	            }
            	            break;
            	        default:
            	            {
            	            // During a speculative parse, failure is reported only through
            	            // state.failed and an early return, so no exception is built and no
            	            // error is reported.
            	            if ( state.backtracking > 0 ) 
            	            	{
            	            		state.failed = true; return retval;
            	            		
            	            	}
            	            // Outside backtracking, the exception is thrown and then caught by
            	            // this rule's own catch, which reports it and recovers. The arguments
            	            // identify the decision and state for the error message.
            	            NoViableAltException nvae = new NoViableAltException("", 2044, 0, (IIntStream)input );

            	            DebugRecognitionException(nvae);
            	            throw nvae;
            	            }
            	        }

            	    }
            	    finally { DebugExitDecision(1161); }
            	    // Runs the chosen alternative. Only the first alternative consumes tokens
            	    // inline; the other two delegate to sub-rules.
            	    switch (alt1161) 
            	    {
            	        case 1 :
            	            DebugEnterAlt(1);
            	            // PLSQLALLV1.g:4466:9: ({...}? => INTRODUCER char_set_name )? ( DELIMITED_ID | REGULAR_ID )
            	            {
            	            	DebugLocation(4466, 9);
            	            	// PLSQLALLV1.g:4466:9: ({...}? => INTRODUCER char_set_name )?
            	            	int alt1159 = 2;
            	            	try { DebugEnterSubRule(1159);
            	            	try { DebugEnterDecision(1159, decisionCanBacktrack[1159]);

            	            	int LA1159_0 = ((IIntStream)input).LA(1);

            	            	// The optional introducer part is entered only when the next token
            	            	// is INTRODUCER. Otherwise the rule goes straight to the
            	            	// identifier set match.
            	            	if ( (LA1159_0 == INTRODUCER) ) 
            	            	{
            	            	    alt1159 = 1;
            	            	}
            	            	} finally { DebugExitDecision(1159); }
            	            	switch (alt1159) 
            	            	{
            	            	    case 1 :
            	            	        DebugEnterAlt(1);
            	            	        // PLSQLALLV1.g:0:0: INTRODUCER char_set_name
            	            	        {
            	            	        	DebugLocation(4466, 82);
            	            	        	// Match returns through state.failed only while
            	            	        	// backtracking. Outside backtracking a mismatch raises
            	            	        	// an exception, which the catch below handles.
            	            	        	Match(input,INTRODUCER,Follow._INTRODUCER_in_table_alias_with_valid_keywords58117); if (state.failed) return retval;
            	            	        	DebugLocation(4466, 93);
            	            	        	// PushFollow puts the follow set for char_set_name on
            	            	        	// a stack, so error recovery inside that sub-rule
            	            	        	// knows which tokens may come next. PopFollow removes
            	            	        	// it once the call returns.
            	            	        	PushFollow(Follow._char_set_name_in_table_alias_with_valid_keywords58119);
            	            	        	char_set_name();
            	            	        	PopFollow();
            	            	        	if (state.failed) return retval;

            	            	        }
            	            	        break;

            	            	}
            	            	} finally { DebugExitSubRule(1159); }

            	            	DebugLocation(4467, 6);
            	            	// This is a set match: either DELIMITED_ID or REGULAR_ID is
            	            	// accepted and consumed directly, without calling a sub-rule.
            	            	// Example: with INTRODUCER followed by a char_set_name, the next
            	            	// token must still be one of these two.
            	            	if (((IIntStream)input).LA(1) == DELIMITED_ID || ((IIntStream)input).LA(1) == REGULAR_ID)
            	            	{
            	            	    ((IIntStream)input).Consume();
            	            	    // A successful consume clears errorRecovery and failed, just
            	            	    // as an ordinary Match does, which ends any recovery mode left
            	            	    // over from an earlier error.
            	            	    state.errorRecovery = false;
            	            	    state.failed = false;
            	            	}
            	            	else
            	            	{
            	            	    // Uses the same split as the decision: while backtracking, set
            	            	    // the flag and return; otherwise throw a
            	            	    // MismatchedSetException for the catch block. A quoted string
            	            	    // after INTRODUCER and char_set_name ends up here.
            	            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	            	    DebugRecognitionException(mse);
            	            	    throw mse;
            	            	}


            	            }
            	            break;
            	        case 2 :
            	            DebugEnterAlt(2);
            	            // PLSQLALLV1.g:4468:9: alias_quoted_string
            	            {
            	            	DebugLocation(4468, 9);
            	            	PushFollow(Follow._alias_quoted_string_in_table_alias_with_valid_keywords58165);
            	            	// The second alternative hands everything to alias_quoted_string,
            	            	// which parses a single quoted_string.
            	            	alias_quoted_string();
            	            	PopFollow();
            	            	if (state.failed) return retval;

            	            }
            	            break;
            	        case 3 :
            	            DebugEnterAlt(3);
            	            // PLSQLALLV1.g:4469:9: valid_keywords_in_sql
            	            {
            	            	DebugLocation(4469, 9);
            	            	PushFollow(Follow._valid_keywords_in_sql_in_table_alias_with_valid_keywords58175);
            	            	// valid_keywords_in_sql receives token type 79 and
            	            	// SQL92_RESERVED_END here, so those keyword tokens can serve as a
            	            	// table alias.
            	            	valid_keywords_in_sql();
            	            	PopFollow();
            	            	if (state.failed) return retval;

            	            }
            	            break;

            	    }

            	    // Stop is the last consumed token. It is set only on success, so after an
            	    // error or a backtracking failure Stop stays unset while Start is filled.
            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    // ReportError emits the diagnostic, and Recover skips tokens using the follow
            	    // sets. Parsing then continues and the caller still receives retval.
            	    ReportError(re);
            	    DebugLocation(4469, 33);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("table_alias_with_valid_keywords", 911);
                }
                DebugLocation(4469, EndLocationLine(4469));
            } finally { DebugExitRule(GrammarFileName, "table_alias_with_valid_keywords"); }

            return retval;
        }
        // $ANTLR end "table_alias_with_valid_keywords"


        // $ANTLR start "table_alias"
        // PLSQLALLV1.g:4471:1: table_alias : ({...}? => SQL92_RESERVED_AS )? ( id | valid_keywords_in_sql | alias_quoted_string ) ;
        [GrammarRule("table_alias")]
        private ParserRuleReturnScope<IToken> table_alias()
        {
            // Same enter/leave pairing as the other rules. The index passed here must match the
            // one in the LeaveRule call in the finally block.
            EnterRule("table_alias", 912);

            var retval = new ParserRuleReturnScope<IToken>();

                // Start is captured before the optional AS, so a matched AS is included in this
                // rule's token range.
                retval.Start = (IToken)input.LT(1);


            try { DebugEnterRule(GrammarFileName, "table_alias");
            	DebugLocation(4471, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4473:5: ({...}? => SQL92_RESERVED_AS )? ( id | valid_keywords_in_sql | alias_quoted_string )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4473:9: ({...}? => SQL92_RESERVED_AS )? ( id | valid_keywords_in_sql | alias_quoted_string )
            	    {
            	    	DebugLocation(4473, 9);
            	    	// PLSQLALLV1.g:4473:9: ({...}? => SQL92_RESERVED_AS )?
            	    	int alt1162 = 2;
            	    	try { DebugEnterSubRule(1162);
            	    	try { DebugEnterDecision(1162, decisionCanBacktrack[1162]);

            	    	int LA1162_0 = ((IIntStream)input).LA(1);

            	    	// AS is consumed only when the syntactic predicate also succeeds.
            	    	// EvaluatePredicate runs a trial parse of the fragment and rewinds the
            	    	// stream, so when the trial fails the AS token is left in place for what
            	    	// follows.
            	    	if ( (LA1162_0 == SQL92_RESERVED_AS) && (EvaluatePredicate(synpred402_PLSQLALLV1_fragment)) )
            	    	{
            	    	    alt1162 = 1;
            	    	}
            	    	} finally { DebugExitDecision(1162); }
            	    	switch (alt1162) 
            	    	{
            	    	    case 1 :
            	    	        DebugEnterAlt(1);
            	    	        // PLSQLALLV1.g:0:0: SQL92_RESERVED_AS
            	    	        {
            	    	        	DebugLocation(4473, 88);
            	    	        	// Match uses this rule's own follow set, so a missing token at
            	    	        	// this point can be recovered from.
            	    	        	this.Match(input, SQL92_RESERVED_AS, Follow._SQL92_RESERVED_AS_in_table_alias58199); if (state.failed) return retval;

            	    	        }
            	    	        break;

            	    	}
            	    	} finally { DebugExitSubRule(1162); }

            	    	DebugLocation(4474, 9);
            	    	// PLSQLALLV1.g:4474:9: ( id | valid_keywords_in_sql | alias_quoted_string )
            	    	int alt1163 = 3;
            	    	try { DebugEnterSubRule(1163);
            	    	DebugEnterDecision(1163, decisionCanBacktrack[1163]);
            	    	try
            	    	{
            	    	    // The identifier branch here accepts a wider set than
            	    	    // table_alias_with_valid_keywords. Besides DELIMITED_ID, INTRODUCER
            	    	    // and REGULAR_ID, it takes PIVOT, UNPIVOT and several SQL92 reserved
            	    	    // tokens such as CURRENT, CURSOR, DELETE, FETCH, PRIOR and TRUE, and
            	    	    // passes all of them to id. Example: AS t consumes AS and then sends
            	    	    // REGULAR_ID to id.
            	    	    switch (((IIntStream)input).LA(1))
            	    	    {
            	    	    case DELIMITED_ID:
            	    	    case INTRODUCER:
            	    	    case PLSQL_NON_RESERVED_PIVOT:
            	    	    case PLSQL_NON_RESERVED_UNPIVOT:
            	    	    case 81:
            	    	    case REGULAR_ID:
            	    	    case SQL92_RESERVED_CURRENT:
            	    	    case SQL92_RESERVED_CURSOR:
            	    	    case SQL92_RESERVED_DELETE:
            	    	    case 159:
            	    	    case 160:
            	    	    case 161:
            	    	    case SQL92_RESERVED_FETCH:
            	    	    case SQL92_RESERVED_PRIOR:
            	    	    case SQL92_RESERVED_TRUE:
            	    	        {
            	    	        alt1163 = 1;
            	    	        }
            	    	        break;
            	    	    // Token type 79 and SQL92_RESERVED_END go to valid_keywords_in_sql,
            	    	    // the same split that table_alias_with_valid_keywords uses.
            	    	    case 79:
            	    	    case SQL92_RESERVED_END:
            	    	        {
            	    	        alt1163 = 2;
            	    	        }
            	    	        break;
            	    	    // Token types 16 and 18 and NATIONAL_CHAR_STRING_LIT are the
            	    	    // quoted-string starters, the same set used by xml_column_name and
            	    	    // table_alias_with_valid_keywords.
            	    	    case 16:
            	    	    case 18:
            	    	    case NATIONAL_CHAR_STRING_LIT:
            	    	        {
            	    	        alt1163 = 3;
            	    	        }
            	    	        break;
            	    	    default:
            	    	        {
            	    	        // If no alternative fits after an optional AS, a backtracking
            	    	        // parse fails quietly. A real parse throws, and the error is
            	    	        // reported by the catch below.
            	    	        if ( state.backtracking > 0 ) 
            	    	        	{
            	    	        		state.failed = true; return retval;
            	    	        		
            	    	        	}
            	    	        NoViableAltException nvae = new NoViableAltException("", 2046, 0, (IIntStream)input );

            	    	        DebugRecognitionException(nvae);
            	    	        throw nvae;
            	    	        }
            	    	    }

            	    	}
            	    	finally { DebugExitDecision(1163); }
            	    	switch (alt1163) 
            	    	{
            	    	    case 1 :
            	    	        DebugEnterAlt(1);
            	    	        // PLSQLALLV1.g:4474:13: id
            	    	        {
            	    	        	DebugLocation(4474, 13);
            	    	        	PushFollow(Follow._id_in_table_alias58205);
            	    	        	id();
            	    	        	PopFollow();
            	    	        	if (state.failed) return retval;

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        DebugEnterAlt(2);
            	    	        // PLSQLALLV1.g:4474:18: valid_keywords_in_sql
            	    	        {
            	    	        	DebugLocation(4474, 18);
            	    	        	PushFollow(Follow._valid_keywords_in_sql_in_table_alias58209);
            	    	        	valid_keywords_in_sql();
            	    	        	PopFollow();
            	    	        	if (state.failed) return retval;

            	    	        }
            	    	        break;
            	    	    case 3 :
            	    	        DebugEnterAlt(3);
            	    	        // PLSQLALLV1.g:4474:42: alias_quoted_string
            	    	        {
            	    	        	DebugLocation(4474, 42);
            	    	        	PushFollow(Follow._alias_quoted_string_in_table_alias58213);
            	    	        	alias_quoted_string();
            	    	        	PopFollow();
            	    	        	if (state.failed) return retval;

            	    	        }
            	    	        break;

            	    	}
            	    	}
            	    	finally { DebugExitSubRule(1163); }


            	    }

            	    // Stop marks the last token of the alias, whichever of the three branches
            	    // matched it.
            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4474, 62);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("table_alias", 912);
                }
                DebugLocation(4474, EndLocationLine(4474));
            } finally { DebugExitRule(GrammarFileName, "table_alias"); }

            return retval;
        }
        // $ANTLR end "table_alias"


        // $ANTLR start "alias_quoted_string"
        // PLSQLALLV1.g:4477:1: alias_quoted_string : quoted_string ;
        [GrammarRule("alias_quoted_string")]
        private ParserRuleReturnScope<IToken> alias_quoted_string()
        {
            EnterRule("alias_quoted_string", 913);

            var retval = new ParserRuleReturnScope<IToken>();

                retval.Start = (IToken)input.LT(1);


            try { DebugEnterRule(GrammarFileName, "alias_quoted_string");
            	DebugLocation(4477, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4479:5: ( quoted_string )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4479:9: quoted_string
            	    {
            	    	DebugLocation(4479, 9);
            	    	PushFollow(Follow._quoted_string_in_alias_quoted_string58235);
            	    	quoted_string();
            	    	PopFollow();
            	    	if (state.failed) return retval;

            	    }

            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4479, 26);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("alias_quoted_string", 913);
                }
                DebugLocation(4480, EndLocationLine(4480));
            } finally { DebugExitRule(GrammarFileName, "alias_quoted_string"); }

            return retval;
        }
        // $ANTLR end "alias_quoted_string"


        // $ANTLR start "where_clause"
        // PLSQLALLV1.g:4482:1: where_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : where_key ( current_of_clause | condition_wrapper ) ;
        [GrammarRule("where_clause")]
        private PLSQLALLV1Parser.where_clause_return where_clause()
        {
            EnterRule("where_clause", 914);

            var retval = new PLSQLALLV1Parser.where_clause_return(this);

                retval.Start = (IToken)input.LT(1);

            // Holds the current_of_clause result so its expLinks can be copied into this rule's
            // result once the call succeeds.
            PLSQLALLV1Parser.current_of_clause_return current_of_clause1 = default(PLSQLALLV1Parser.current_of_clause_return);

            PLSQLALLV1Parser.condition_wrapper_return condition_wrapper2 = default(PLSQLALLV1Parser.condition_wrapper_return);

             // expLinks starts as an empty PlSqlExpressionDetails, so callers see a non-null value
             // when parsing fails or runs in backtracking mode. In those cases the assignments
             // below are skipped.
             retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails(); 
            try { DebugEnterRule(GrammarFileName, "where_clause");
            	DebugLocation(4482, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4484:5: ( where_key ( current_of_clause | condition_wrapper ) )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4484:9: where_key ( current_of_clause | condition_wrapper )
            	    {
            	    	DebugLocation(4484, 9);
            	    	PushFollow(Follow._where_key_in_where_clause58263);
            	    	// where_key must match first. If it fails, the rule returns at once with
            	    	// the empty expLinks.
            	    	where_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	DebugLocation(4485, 9);
            	    	// PLSQLALLV1.g:4485:9: ( current_of_clause | condition_wrapper )
            	    	int alt1164 = 2;
            	    	try { DebugEnterSubRule(1164);
            	    	DebugEnterDecision(1164, decisionCanBacktrack[1164]);
            	    	try
            	    	{
            	    	    int LA1164_0 = ((IIntStream)input).LA(1);

            	    	    // CURRENT is ambiguous here: it can open CURRENT OF cursor, or it can
            	    	    // be an ordinary identifier inside a condition. A second token of
            	    	    // lookahead settles which one it is.
            	    	    if ( (LA1164_0 == SQL92_RESERVED_CURRENT) )
            	    	    {
            	    	        int LA1164_1 = ((IIntStream)input).LA(2);

            	    	        // Example: WHERE CURRENT OF c1 gives LA(1)=CURRENT and
            	    	        // LA(2)=SQL92_RESERVED_OF, which selects current_of_clause.
            	    	        if ( (LA1164_1 == SQL92_RESERVED_OF) )
            	    	        {
            	    	            alt1164 = 1;
            	    	        }
            	    	        else if ( (LA1164_1 == EOF || (LA1164_1 >= 8 && LA1164_1 <= 9) || LA1164_1 == 15 || LA1164_1 == COMMA || LA1164_1 == 27 || LA1164_1 == 32 || LA1164_1 == 35 || (LA1164_1 >= GREATER_THAN_OP && LA1164_1 <= GREATER_THAN_OR_EQUALS_OP) || (LA1164_1 >= LEFT_BRACKET && LA1164_1 <= LESS_THAN_OR_EQUALS_OP) || LA1164_1 == 55 || LA1164_1 == 62 || (LA1164_1 >= PERCENT && LA1164_1 <= PERIOD) || LA1164_1 == 69 || LA1164_1 == 72 || LA1164_1 == 82 || LA1164_1 == 87 || LA1164_1 == 89 || LA1164_1 == 93 || LA1164_1 == 98 || LA1164_1 == REGULAR_ID || LA1164_1 == 122 || LA1164_1 == 125 || LA1164_1 == 133 || LA1164_1 == 137 || LA1164_1 == SQL92_RESERVED_AS || LA1164_1 == 142 || LA1164_1 == 144 || (LA1164_1 >= SQL92_RESERVED_CONNECT && LA1164_1 <= SQL92_RESERVED_CREATE) || LA1164_1 == SQL92_RESERVED_DELETE || (LA1164_1 >= SQL92_RESERVED_FETCH && LA1164_1 <= SQL92_RESERVED_FOR) || (LA1164_1 >= SQL92_RESERVED_GRANT && LA1164_1 <= SQL92_RESERVED_IN) || LA1164_1 == SQL92_RESERVED_INTERSECT || (LA1164_1 >= SQL92_RESERVED_IS && LA1164_1 <= SQL92_RESERVED_NOT) || (LA1164_1 >= SQL92_RESERVED_OR && LA1164_1 <= SQL92_RESERVED_OVERLAPS) || LA1164_1 == 197 || LA1164_1 == 202 || LA1164_1 == 204 || LA1164_1 == VERTICAL_BAR) )
            	    	        {
            	    	            alt1164 = 2;
            	    	        }
            	    	        else
            	    	        {
            	    	            // CURRENT followed by a token outside both sets has no viable
            	    	            // alternative. The state argument differs from the one used
            	    	            // for a failing first token below, so the two cases can be
            	    	            // told apart in reports.
            	    	            if (state.backtracking > 0) {state.failed = true; return retval;}
            	    	            NoViableAltException nvae = new NoViableAltException("", 2047, 1, (IIntStream)input);

            	    	            DebugRecognitionException(nvae);
            	    	            throw nvae;
            	    	        }
            	    	    }
            	    	    else if ( (LA1164_0 == 6 || LA1164_0 == 12 || LA1164_0 == 16 || LA1164_0 == 18 || LA1164_0 == 20 || LA1164_0 == DELIMITED_ID || LA1164_0 == 33 || LA1164_0 == INTRODUCER || LA1164_0 == 51 || LA1164_0 == 55 || LA1164_0 == NATIONAL_CHAR_STRING_LIT || LA1164_0 == 67 || (LA1164_0 >= PLSQL_NON_RESERVED_PIVOT && LA1164_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1164_0 == 79 || LA1164_0 == 81 || LA1164_0 == 93 || LA1164_0 == 104 || LA1164_0 == REGULAR_ID || LA1164_0 == 135 || LA1164_0 == 138 || LA1164_0 == 144 || (LA1164_0 >= SQL92_RESERVED_CURSOR && LA1164_0 <= SQL92_RESERVED_DATE) || (LA1164_0 >= SQL92_RESERVED_DEFAULT && LA1164_0 <= SQL92_RESERVED_DELETE) || LA1164_0 == SQL92_RESERVED_DISTINCT || (LA1164_0 >= SQL92_RESERVED_END && LA1164_0 <= SQL92_RESERVED_FETCH) || (LA1164_0 >= SQL92_RESERVED_NOT && LA1164_0 <= SQL92_RESERVED_NULL) || (LA1164_0 >= SQL92_RESERVED_PRIOR && LA1164_0 <= SQL92_RESERVED_PROCEDURE) || LA1164_0 == SQL92_RESERVED_SUBTYPE || LA1164_0 == SQL92_RESERVED_TRUE || LA1164_0 == 198 || LA1164_0 == UNSIGNED_INTEGER) )
            	    	    {
            	    	        // Tokens that can start a condition without a leading CURRENT go
            	    	        // straight to condition_wrapper.
            	    	        alt1164 = 2;
            	    	    }
            	    	    else
            	    	    {
            	    	        if ( state.backtracking > 0 ) 
            	    	        	{
            	    	        		state.failed = true; return retval;
            	    	        		
            	    	        	}
            	    	        // A first token outside every listed set means the WHERE keyword
            	    	        // is not followed by anything this rule can parse.
            	    	        NoViableAltException nvae = new NoViableAltException("", 2047, 0, (IIntStream)input );

            	    	        DebugRecognitionException(nvae);
            	    	        throw nvae;
            	    	    }
            	    	}
            	    	finally { DebugExitDecision(1164); }
            	    	switch (alt1164) 
            	    	{
            	    	    case 1 :
            	    	        DebugEnterAlt(1);
            	    	        // PLSQLALLV1.g:4485:13: current_of_clause
            	    	        {
            	    	        	DebugLocation(4485, 13);
            	    	        	PushFollow(Follow._current_of_clause_in_where_clause58277);
            	    	        	current_of_clause1 = current_of_clause();
            	    	        	PopFollow();
            	    	        	if (state.failed) return retval;
            	    	        	// Actions guarded by backtracking == 0 run only in the real
            	    	        	// parse, so speculative passes never build or replace link
            	    	        	// details.
            	    	        	if ( state.backtracking == 0 )
            	    	        	{
            	    	        	   // The sub-rule's expLinks replaces the initial empty object
            	    	        	   // rather than being merged into it. A null sub-result
            	    	        	   // leaves expLinks null.
            	    	        	   retval.expLinks = (current_of_clause1 is not null) ? current_of_clause1.expLinks : null; 
            	    	        	}

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        DebugEnterAlt(2);
            	    	        // PLSQLALLV1.g:4487:13: condition_wrapper
            	    	        {
            	    	        	DebugLocation(4487, 13);
            	    	        	PushFollow(Follow._condition_wrapper_in_where_clause58289);
            	    	        	condition_wrapper2 = condition_wrapper();
            	    	        	PopFollow();
            	    	        	if (state.failed) return retval;
            	    	        	if ( state.backtracking == 0 )
            	    	        	{
            	    	        	   // The condition branch replaces expLinks in the same way,
            	    	        	   // so the result holds only what condition_wrapper
            	    	        	   // collected.
            	    	        	   retval.expLinks = (condition_wrapper2 is not null) ? condition_wrapper2.expLinks : null; 
            	    	        	}

            	    	        }
            	    	        break;

            	    	}
            	    	}
            	    	finally { DebugExitSubRule(1164); }


            	    }

            	    // Stop covers the whole clause, from the WHERE keyword through the last token
            	    // of the condition or cursor name.
            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4485, 34);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("where_clause", 914);
                }
                DebugLocation(4489, EndLocationLine(4489));
            } finally { DebugExitRule(GrammarFileName, "where_clause"); }

            return retval;
        }
        // $ANTLR end "where_clause"


        // $ANTLR start "current_of_clause"
        // PLSQLALLV1.g:4491:1: current_of_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : current_key of_key cursor_name ;
        [GrammarRule("current_of_clause")]
        private PLSQLALLV1Parser.current_of_clause_return current_of_clause()
        {
            EnterRule("current_of_clause", 915);

            var retval = new PLSQLALLV1Parser.current_of_clause_return(this);

                retval.Start = (IToken)input.LT(1);

            PLSQLALLV1Parser.cursor_name_return cursor_name3 = default(PLSQLALLV1Parser.cursor_name_return);

             // Starts as an empty value, which is kept if any of the three sub-rules fails or if
             // the rule runs while backtracking.
             retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails(); 
            try { DebugEnterRule(GrammarFileName, "current_of_clause");
            	DebugLocation(4491, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4493:5: ( current_key of_key cursor_name )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4493:9: current_key of_key cursor_name
            	    {
            	    	DebugLocation(4493, 9);
            	    	PushFollow(Follow._current_key_in_current_of_clause58326);
            	    	// The three sub-rules run in strict order: current_key, of_key, then
            	    	// cursor_name. Each is followed by a failure check that returns early with
            	    	// the empty expLinks.
            	    	current_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	DebugLocation(4494, 9);
            	    	PushFollow(Follow._of_key_in_current_of_clause58328);
            	    	of_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	DebugLocation(4495, 9);
            	    	PushFollow(Follow._cursor_name_in_current_of_clause58341);
            	    	cursor_name3 = cursor_name();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( state.backtracking == 0 )
            	    	{
            	    	   // Only cursor_name contributes links; the CURRENT and OF keywords add
            	    	   // nothing to expLinks.
            	    	   retval.expLinks = (cursor_name3 is not null) ? cursor_name3.expLinks : null; 
            	    	}

            	    }

            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4496, 8);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("current_of_clause", 915);
                }
                DebugLocation(4497, EndLocationLine(4497));
            } finally { DebugExitRule(GrammarFileName, "current_of_clause"); }

            return retval;
        }
        // $ANTLR end "current_of_clause"


        // $ANTLR start "into_clause"
        // PLSQLALLV1.g:4499:1: into_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : ( into_key expression ( COMMA expression )* | bulk_key collect_key into_key variable_name ( COMMA variable_name )* );
        [GrammarRule("into_clause")]
        private PLSQLALLV1Parser.into_clause_return into_clause()
        {
            EnterRule("into_clause", 916);

            var retval = new PLSQLALLV1Parser.into_clause_return(this);

                retval.Start = (IToken)input.LT(1);

            PLSQLALLV1Parser.expression_return expression4 = default(PLSQLALLV1Parser.expression_return);

            PLSQLALLV1Parser.expression_return expression5 = default(PLSQLALLV1Parser.expression_return);

            PLSQLALLV1Parser.variable_name_return variable_name6 = default(PLSQLALLV1Parser.variable_name_return);

            PLSQLALLV1Parser.variable_name_return variable_name7 = default(PLSQLALLV1Parser.variable_name_return);

             // Accumulates links from every target. The first target's links replace it, and each
             // later target is merged in.
             retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails(); 
            try { DebugEnterRule(GrammarFileName, "into_clause");
            	DebugLocation(4499, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4501:5: ( into_key expression ( COMMA expression )* | bulk_key collect_key into_key variable_name ( COMMA variable_name )* )
            	    int alt1168 = 2;
            	    try { DebugEnterDecision(1168, decisionCanBacktrack[1168]);
            	    int LA1168_0 = input.LA(1);

            	    // An INTO token as the first token selects the plain form, whose targets are
            	    // expressions.
            	    if ( (LA1168_0 == SQL92_RESERVED_INTO) )
            	    {
            	        alt1168 = 1;
            	    }
            	    else if ( (LA1168_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bulk")) )
            	    {
            	        alt1168 = 2;
            	    }
            	    else
            	    {
            	        if ( state.backtracking > 0 ) 
            	        	{
            	        		state.failed = true; return retval;
            	        		
            	        	}
            	        // Neither INTO nor a REGULAR_ID spelling bulk: outside backtracking this
            	        // throws, and the catch below reports it and recovers.
            	        NoViableAltException nvae = new NoViableAltException("", 2050, 0, input);

            	        DebugRecognitionException(nvae);
            	        throw nvae;
            	    }
            	    } finally { DebugExitDecision(1168); }
            	    switch (alt1168) 
            	    {
            	        case 1 :
            	            DebugEnterAlt(1);
            	            // PLSQLALLV1.g:4501:9: into_key expression ( COMMA expression )*
            	            {
            	            	DebugLocation(4501, 9);
            	            	PushFollow(Follow._into_key_in_into_clause58371);
            	            	into_key();
            	            	PopFollow();
            	            	if (state.failed) return retval;
            	            	DebugLocation(4502, 8);
            	            	PushFollow(Follow._expression_in_into_clause58384);
            	            	// In the plain INTO form each target is parsed as a full
            	            	// expression, not just a variable name.
            	            	expression4 = expression();
            	            	PopFollow();
            	            	if (state.failed) return retval;
            	            	if ( state.backtracking == 0 )
            	            	{
            	            	   // The first target's links become the result and are tagged
            	            	   // with the SQL_Select_Into location type. Like the other
            	            	   // actions, this is skipped while backtracking.
            	            	   retval.expLinks = (expression4 is not null) ? expression4.expLinks : null;  this.SetLinkLocationType((expression4 is not null) ? expression4.expLinks : null, VELinkLocationType.SQL_Select_Into); 
            	            	}
            	            	DebugLocation(4503, 2);
            	            	// PLSQLALLV1.g:4503:2: ( COMMA expression )*
            	            	try { DebugEnterSubRule(1166);
            	            	// The loop runs while the next token is COMMA, consuming one comma
            	            	// and one expression on each pass. Example: INTO a, b, c parses a
            	            	// before the loop and then runs the loop twice.
            	            	bool loop1166 = true;
            	            	while (loop1166)
            	            	{
            	            	    int alt1166 = 2;
            	            	    try { DebugEnterDecision(1166, decisionCanBacktrack[1166]);
            	            	    int LA1166_0 = input.LA(1);

            	            	    // Any token other than COMMA ends the list without an error,
            	            	    // leaving that token for the caller.
            	            	    if ( (LA1166_0 == COMMA) )
            	            	    {
            	            	        alt1166 = 1;
            	            	    }


            	            	    } finally { DebugExitDecision(1166); }
            	            	    switch ( alt1166 ) 
            	            		{
            	            			case 1 :
            	            			    DebugEnterAlt(1);
            	            			    // PLSQLALLV1.g:4503:3: COMMA expression
            	            			    {
            	            			    	DebugLocation(4503, 3);
            	            			    	// After a comma an expression is required. A
            	            			    	// trailing comma therefore makes expression fail,
            	            			    	// and the rule returns or throws instead of stopping
            	            			    	// quietly.
            	            			    	Match(input,COMMA,Follow._COMMA_in_into_clause58395); if (state.failed) return retval;
            	            			    	DebugLocation(4504, 8);
            	            			    	PushFollow(Follow._expression_in_into_clause58401);
            	            			    	expression5 = expression();
            	            			    	PopFollow();
            	            			    	if (state.failed) return retval;
            	            			    	if ( state.backtracking == 0 )
            	            			    	{
            	            			    	   // Later targets are merged into the accumulator
            	            			    	   // passed by ref, so MergePlSqlExpressionDetails may
            	            			    	   // update or replace retval.expLinks. Each target's
            	            			    	   // own links are also tagged SQL_Select_Into.
            	            			    	   MergePlSqlExpressionDetails(ref retval.expLinks, (expression5 is not null) ? expression5.expLinks : null);  this.SetLinkLocationType((expression5 is not null) ? expression5.expLinks : null, VELinkLocationType.SQL_Select_Into); 
            	            			    	}

            	            			    }
            	            			    break;

            	            			default:
            	            			    loop1166 = false;
            	            			    break;
            	            	    }
            	            	}

            	            	} finally { DebugExitSubRule(1166); }


            	            }
            	            break;
            	        case 2 :
            	            DebugEnterAlt(2);
            	            // PLSQLALLV1.g:4507:9: bulk_key collect_key into_key variable_name ( COMMA variable_name )*
            	            {
            	            	DebugLocation(4507, 9);
            	            	PushFollow(Follow._bulk_key_in_into_clause58417);
            	            	// bulk_key, collect_key and into_key must appear in that order. If
            	            	// COLLECT is missing after BULK, collect_key fails and the rule
            	            	// returns or throws.
            	            	bulk_key();
            	            	PopFollow();
            	            	if (state.failed) return retval;
            	            	DebugLocation(4507, 18);
            	            	PushFollow(Follow._collect_key_in_into_clause58419);
            	            	collect_key();
            	            	PopFollow();
            	            	if (state.failed) return retval;
            	            	DebugLocation(4507, 29);
            	            	PushFollow(Follow._into_key_in_into_clause58421);
            	            	into_key();
            	            	PopFollow();
            	            	if (state.failed) return retval;
            	            	DebugLocation(4508, 8);
            	            	PushFollow(Follow._variable_name_in_into_clause58427);
            	            	// In the bulk form only variable names are accepted as targets,
            	            	// unlike the expressions allowed after a plain INTO.
            	            	variable_name6 = variable_name();
            	            	PopFollow();
            	            	if (state.failed) return retval;
            	            	if ( state.backtracking == 0 )
            	            	{
            	            	   // The first variable's links start the result and are tagged
            	            	   // SQL_Select_Into, the same way as the first expression in the
            	            	   // plain form.
            	            	   retval.expLinks = (variable_name6 is not null) ? variable_name6.expLinks : null;  this.SetLinkLocationType((variable_name6 is not null) ? variable_name6.expLinks : null, VELinkLocationType.SQL_Select_Into); 
            	            	}
            	            	DebugLocation(4509, 2);
            	            	// PLSQLALLV1.g:4509:2: ( COMMA variable_name )*
            	            	try { DebugEnterSubRule(1167);
            	            	// The comma loop works like the one in the plain form, but each
            	            	// pass parses a variable_name instead of an expression.
            	            	bool loop1167 = true;
            	            	while (loop1167)
            	            	{
            	            	    int alt1167 = 2;
            	            	    try { DebugEnterDecision(1167, decisionCanBacktrack[1167]);
            	            	    int LA1167_0 = input.LA(1);

            	            	    if ( (LA1167_0 == COMMA) )
            	            	    {
            	            	        alt1167 = 1;
            	            	    }


            	            	    } finally { DebugExitDecision(1167); }
            	            	    switch ( alt1167 ) 
            	            		{
            	            			case 1 :
            	            			    DebugEnterAlt(1);
            	            			    // PLSQLALLV1.g:4509:3: COMMA variable_name
            	            			    {
            	            			    	DebugLocation(4509, 3);
            	            			    	Match(input,COMMA,Follow._COMMA_in_into_clause58439); if (state.failed) return retval;
            	            			    	DebugLocation(4510, 8);
            	            			    	PushFollow(Follow._variable_name_in_into_clause58445);
            	            			    	variable_name7 = variable_name();
            	            			    	PopFollow();
            	            			    	if (state.failed) return retval;
            	            			    	if ( state.backtracking == 0 )
            	            			    	{
            	            			    	   // Each further variable's links are merged into the
            	            			    	   // accumulator and tagged SQL_Select_Into, so all
            	            			    	   // bulk targets carry the same location type.
            	            			    	   MergePlSqlExpressionDetails(ref retval.expLinks, (variable_name7 is not null) ? variable_name7.expLinks : null);  this.SetLinkLocationType((variable_name7 is not null) ? variable_name7.expLinks : null, VELinkLocationType.SQL_Select_Into); 
            	            			    	}

            	            			    }
            	            			    break;

            	            			default:
            	            			    loop1167 = false;
            	            			    break;
            	            	    }
            	            	}

            	            	} finally { DebugExitSubRule(1167); }


            	            }
            	            break;

            	    }

            	    // Stop marks the last target parsed in either form, so the range runs from
            	    // INTO or BULK to the final expression or variable.
            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4512, 5);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("into_clause", 916);
                }
                DebugLocation(4512, EndLocationLine(4512));
            } finally { DebugExitRule(GrammarFileName, "into_clause"); }

            return retval;
        }
        // $ANTLR end "into_clause"


        // $ANTLR start "xml_column_name"
        // PLSQLALLV1.g:4515:1: xml_column_name : ( id_with_SQL_Reserved_Keywords | quoted_string );
        [GrammarRule("xml_column_name")]
        private ParserRuleReturnScope<IToken> xml_column_name()
        {
            EnterRule("xml_column_name", 917);

            var retval = new ParserRuleReturnScope<IToken>();

                retval.Start = (IToken)input.LT(1);


            try { DebugEnterRule(GrammarFileName, "xml_column_name");
            	DebugLocation(4515, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4517:5: ( id_with_SQL_Reserved_Keywords | quoted_string )
            	    int alt1169 = 2;
            	    try { DebugEnterDecision(1169, decisionCanBacktrack[1169]);
            	    int LA1169_0 = input.LA(1);

            	    // Identifier-like tokens, including several SQL92 reserved words and token
            	    // type 79, go to id_with_SQL_Reserved_Keywords. This lets a reserved word name
            	    // an XML column.
            	    if ( (LA1169_0 == DELIMITED_ID || LA1169_0 == INTRODUCER || (LA1169_0 >= PLSQL_NON_RESERVED_PIVOT && LA1169_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1169_0 == 79 || LA1169_0 == 81 || LA1169_0 == REGULAR_ID || LA1169_0 == 144 || (LA1169_0 >= SQL92_RESERVED_CURRENT && LA1169_0 <= SQL92_RESERVED_CURSOR) || LA1169_0 == SQL92_RESERVED_DELETE || (LA1169_0 >= SQL92_RESERVED_END && LA1169_0 <= SQL92_RESERVED_FETCH) || (LA1169_0 >= SQL92_RESERVED_PRIOR && LA1169_0 <= SQL92_RESERVED_PROCEDURE) || LA1169_0 == SQL92_RESERVED_SUBTYPE || LA1169_0 == SQL92_RESERVED_TRUE) )
            	    {
            	        alt1169 = 1;
            	    }
            	    else if ( (LA1169_0 == 16 || LA1169_0 == 18 || LA1169_0 == NATIONAL_CHAR_STRING_LIT) )
            	    {
            	        alt1169 = 2;
            	    }
            	    else
            	    {
            	        if ( state.backtracking > 0 ) 
            	        	{
            	        		state.failed = true; return retval;
            	        		
            	        	}
            	        // Any other first token fails: quietly while backtracking, otherwise with
            	        // an exception that the catch below reports.
            	        NoViableAltException nvae = new NoViableAltException("", 2051, 0, input);

            	        DebugRecognitionException(nvae);
            	        throw nvae;
            	    }
            	    } finally { DebugExitDecision(1169); }
            	    switch (alt1169) 
            	    {
            	        case 1 :
            	            DebugEnterAlt(1);
            	            // PLSQLALLV1.g:4517:9: id_with_SQL_Reserved_Keywords
            	            {
            	            	DebugLocation(4517, 9);
            	            	PushFollow(Follow._id_with_SQL_Reserved_Keywords_in_xml_column_name58474);
            	            	id_with_SQL_Reserved_Keywords();
            	            	PopFollow();
            	            	if (state.failed) return retval;

            	            }
            	            break;
            	        case 2 :
            	            DebugEnterAlt(2);
            	            // PLSQLALLV1.g:4518:9: quoted_string
            	            {
            	            	DebugLocation(4518, 9);
            	            	PushFollow(Follow._quoted_string_in_xml_column_name58485);
            	            	quoted_string();
            	            	PopFollow();
            	            	if (state.failed) return retval;

            	            }
            	            break;

            	    }

            	    // Stop is the single token or literal span consumed by whichever branch
            	    // matched.
            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4518, 26);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("xml_column_name", 917);
                }
                DebugLocation(4519, EndLocationLine(4519));
            } finally { DebugExitRule(GrammarFileName, "xml_column_name"); }

            return retval;
        }
        // $ANTLR end "xml_column_name"


        // $ANTLR start "cost_class_name"
        // PLSQLALLV1.g:4521:1: cost_class_name : id ;
        [GrammarRule("cost_class_name")]
        private ParserRuleReturnScope<IToken> cost_class_name()
        {
            // This rule has one alternative: it wraps id and adds only the Start/Stop token range
            // to the result.
            EnterRule("cost_class_name", 918);

            var retval = new ParserRuleReturnScope<IToken>();

                retval.Start = (IToken)input.LT(1);


            try { DebugEnterRule(GrammarFileName, "cost_class_name");
            	DebugLocation(4521, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4523:5: ( id )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4523:9: id
            	    {
            	    	DebugLocation(4523, 9);
            	    	PushFollow(Follow._id_in_cost_class_name58505);
            	    	id();
            	    	PopFollow();
            	    	// If id fails while backtracking, the rule returns here with Start set and
            	    	// Stop unset.
            	    	if (state.failed) return retval;

            	    }

            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4523, 12);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("cost_class_name", 918);
                }
                DebugLocation(4524, EndLocationLine(4524));
            } finally { DebugExitRule(GrammarFileName, "cost_class_name"); }

            return retval;
        }
        // $ANTLR end "cost_class_name"


        // $ANTLR start "attribute_name"
        // PLSQLALLV1.g:4526:1: attribute_name : id ;
        [GrammarRule("attribute_name")]
        private void attribute_name()
        {
            // A void rule: it builds no return scope, so callers get no token range. Only id's
            // effects on the stream and any error recovery remain.
            EnterRule("attribute_name", 919);

            
            try { DebugEnterRule(GrammarFileName, "attribute_name");
            	DebugLocation(4526, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4528:5: ( id )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4528:9: id
            	    {
            	    	DebugLocation(4528, 9);
            	    	PushFollow(Follow._id_in_attribute_name58525);
            	    	id();
            	    	PopFollow();
            	    	// In backtracking mode a failure exits here with state.failed still set,
            	    	// and the caller must check the flag itself.
            	    	if (state.failed) return ;

            	    }

            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4528, 12);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("attribute_name", 919);
                }
                DebugLocation(4529, EndLocationLine(4529));
            } finally { DebugExitRule(GrammarFileName, "attribute_name"); }
            
            return ;

        }
        // $ANTLR end "attribute_name"


        // $ANTLR start "savepoint_name"
        // PLSQLALLV1.g:4531:1: savepoint_name : id ;
        [GrammarRule("savepoint_name")]
        private void savepoint_name()
        {
            // Like attribute_name, this wraps id without returning a scope. A caller that needs
            // the token must read it from the stream.
            EnterRule("savepoint_name", 920);

            
            try { DebugEnterRule(GrammarFileName, "savepoint_name");
            	DebugLocation(4531, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4533:5: ( id )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4533:9: id
            	    {
            	    	DebugLocation(4533, 9);
            	    	PushFollow(Follow._id_in_savepoint_name58545);
            	    	id();
            	    	PopFollow();
            	    	// The early exit leaves state.failed set for the caller; LeaveRule still
            	    	// runs through the finally block.
            	    	if (state.failed) return ;

            	    }

            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4533, 12);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("savepoint_name", 920);
                }
                DebugLocation(4534, EndLocationLine(4534));
            } finally { DebugExitRule(GrammarFileName, "savepoint_name"); }
            
            return ;

        }
        // $ANTLR end "savepoint_name"


        // $ANTLR start "rollback_segment_name"
        // PLSQLALLV1.g:4536:1: rollback_segment_name : id ;
        [GrammarRule("rollback_segment_name")]
        private void rollback_segment_name()
        {
            // A third void wrapper around id, with the same error handling and no token range
            // returned.
            EnterRule("rollback_segment_name", 921);

            
            try { DebugEnterRule(GrammarFileName, "rollback_segment_name");
            	DebugLocation(4536, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4538:5: ( id )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4538:9: id
            	    {
            	    	DebugLocation(4538, 9);
            	    	PushFollow(Follow._id_in_rollback_segment_name58565);
            	    	id();
            	    	PopFollow();
            	    	// Outside backtracking, an error inside id is reported and recovered from
            	    	// there, so this check only matters during speculative parses.
            	    	if (state.failed) return ;

            	    }

            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4538, 12);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("rollback_segment_name", 921);
                }
                DebugLocation(4539, EndLocationLine(4539));
            } finally { DebugExitRule(GrammarFileName, "rollback_segment_name"); }
            
            return ;

        }
        // $ANTLR end "rollback_segment_name"


        // $ANTLR start "table_var_name"
        // PLSQLALLV1.g:4541:1: table_var_name : id ;
        [GrammarRule("table_var_name")]
        private ParserRuleReturnScope<IToken> table_var_name()
        {
            // Returns a scope around a single id, so callers can take the variable name's token
            // range from Start and Stop.
            EnterRule("table_var_name", 922);

            var retval = new ParserRuleReturnScope<IToken>();

                retval.Start = (IToken)input.LT(1);


            try { DebugEnterRule(GrammarFileName, "table_var_name");
            	DebugLocation(4541, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4543:5: ( id )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4543:9: id
            	    {
            	    	DebugLocation(4543, 9);
            	    	PushFollow(Follow._id_in_table_var_name58586);
            	    	id();
            	    	PopFollow();
            	    	if (state.failed) return retval;

            	    }

            	    // Stop is set only after id succeeds. A recovered error leaves it unset while
            	    // Start is filled.
            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    ReportError(re);
            	    DebugLocation(4543, 12);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("table_var_name", 922);
                }
                DebugLocation(4544, EndLocationLine(4544));
            } finally { DebugExitRule(GrammarFileName, "table_var_name"); }

            return retval;
        }
        // $ANTLR end "table_var_name"


        // $ANTLR start "schema_name"
        // PLSQLALLV1.g:4546:1: schema_name : id ;
        [GrammarRule("schema_name")]
        private ParserRuleReturnScope<IToken> schema_name()
        {
            // Wraps a single id and records its token range, the same way table_var_name does.
            EnterRule("schema_name", 923);

            var retval = new ParserRuleReturnScope<IToken>();

                retval.Start = (IToken)input.LT(1);


            try { DebugEnterRule(GrammarFileName, "schema_name");
            	DebugLocation(4546, 2);
            	try
            	{
            	    // PLSQLALLV1.g:4548:5: ( id )
            	    DebugEnterAlt(1);
            	    // PLSQLALLV1.g:4548:9: id
            	    {
            	    	DebugLocation(4548, 9);
            	    	PushFollow(Follow._id_in_schema_name58606);
            	    	id();
            	    	PopFollow();
            	    	// A failed id during backtracking returns here without setting Stop; the
            	    	// finally block still calls LeaveRule.
            	    	if (state.failed) return retval;

            	    }

            	    // On success Start and Stop both point into id's span, which is one token for
            	    // a plain identifier.
            	    retval.Stop = input.LT(-1);
            	}
            	catch (RecognitionException re)
            	{
            	    // Outside backtracking, errors from id that reach this rule are reported and
            	    // resynchronised here, and the partly filled retval is still returned.
            	    ReportError(re);
            	    DebugLocation(4548, 12);
            	    Recover(input,re);
            	}
                finally
                {
            	// do for sure before leaving
            	LeaveRule("schema_name", 923);
                }
                DebugLocation(4550, EndLocationLine(4550));
            } finally { DebugExitRule(GrammarFileName, "schema_name"); }

            return retval;
        }
        // $ANTLR end "schema_name"
        #endregion

    }
}
