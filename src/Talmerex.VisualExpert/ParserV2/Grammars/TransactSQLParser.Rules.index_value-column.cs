/*
 * Recognises small pieces of Transact-SQL: identifiers used as index values or index column names,
 * COLLATE clauses, aliases with or without AS, "object.*" selections and column references. Every
 * rule wraps its work in EnterRule and LeaveRule. Each sub-rule call sits between PushFollow and
 * PopFollow, and a rule returns as soon as state.failed is set, so a backtracking attempt unwinds
 * without going further. alias2, tableColumns and column return a scope holding their first and
 * last tokens. column also collects the objects it references into a VETSqlExpressionDetails,
 * either through CreateColumnLinks or by taking the links of a parenthesised inner column.
 * Recognition errors are reported and recovered inside each rule rather than passed to the caller.
 */
using System;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.ParserManagerV2;
using Antlr.Runtime;
using System.CodeDom.Compiler;
using Talmerex.VisualExpert.Common;
using DateTime = System.DateTime;



namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

 public partial class TransactSQLParser : BaseParser 
{

    /// <summary>
    /// Accepts exactly one identifier and keeps nothing from it, so an index value is checked only
    /// for syntax.
    /// </summary>
    [GrammarRule("index_value")]
    void index_value()
    {
        // The name and index given here must match the ones in LeaveRule; the finally block makes
        // LeaveRule run on every exit, including the early returns.
        EnterRule("index_value", 275);
        try
        {
            // ( identifier ) // identifier
            {
            	// The follow set pushed here tells error recovery which tokens may come after the
            	// identifier; PopFollow must run once identifier returns, or the follow stack
            	// would stay out of balance for the caller.
            	PushFollow(Follow._identifier_in_index_value25255);
            	identifier();
            	PopFollow();
            	// state.failed is set only while backtracking, so this return lets a speculative
            	// attempt stop without raising an error.
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            // After reporting, Recover skips input until it reaches a token in the current follow
            // set, and the rule then returns as if it had matched.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("index_value", 275);
        }

    }
    // $ANTLR end "index_value"


    [GrammarRule("index_column_name")]
    void index_column_name()
    {
        // Works the same way as index_value: one identifier, checked and dropped, with its own
        // follow set for recovery.
        EnterRule("index_column_name", 276);
        try
        {
            // ( identifier ) // identifier
            {
            	PushFollow(Follow._identifier_in_index_column_name25264);
            	identifier();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("index_column_name", 276);
        }

    }
    // $ANTLR end "index_column_name"


    [GrammarRule("collate")]
    void collate()
    {
        EnterRule("collate", 277);
        try
        {
            // ( COLLATE identifier )
            // COLLATE identifier
            {
            	// The COLLATE keyword must come first; if it is missing while backtracking, the
            	// rule returns before trying to read the collation name.
            	Match(input,COLLATE,Follow._COLLATE_in_collate25277); if (state.failed) return ;
            	PushFollow(Follow._identifier_in_collate25279);
            	identifier();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("collate", 277);
        }

    }
    // $ANTLR end "collate"


    [GrammarRule("alias1")]
    void alias1()
    {
        // Reads an optional AS and then one alias token; a single token of lookahead chooses the
        // branch, and nothing is returned to the caller.
        EnterRule("alias1", 278);
        try
        {
            // ( AS )? ( identifier | stringLiteral | keywordAsIdentifier )
            {
            	// ( AS )?
            	int alt1044 = 2;
            	int LA1044_0 = input.LA(1);

            	// Only an AS token as the next token selects the AS branch; any other token leaves
            	// alt1044 at 2, so nothing is consumed.
            	if ( (LA1044_0 == AS) )
            	{
            		alt1044 = 1;
            	}

            	switch (alt1044) 
            	{
            	    case 1 :
            	        // AS
            	        {
            	        	Match(input,AS,Follow._AS_in_alias125306); if (state.failed) return ;

            	        }
            	        break;

            	}

            	// ( identifier | stringLiteral | keywordAsIdentifier )
            	int alt1047 = 3;
            	// The next token type alone picks the alternative, listed partly as numbers and
            	// partly as names. For example, token type 12 sets alt1047 to 2 and stringLiteral
            	// is parsed, while MERGE sets it to 3 and keywordAsIdentifier is parsed.
            	switch (input.LA(1))
            	{
            	    case 181:
            	    case 206:
            	        alt1047 = 1;
            	        break;
            	    case 12:
            	    case 274:
            	        alt1047 = 2;
            	        break;
            	    case 15:
            	    case 18:
            	    case 20:
            	    case 34:
            	    case 38:
            	    case 43:
            	    case 46:
            	    case 68:
            	    case EXPAND:
            	    case EXPLICIT:
            	    case FAST:
            	    case FASTFIRSTROW:
            	    case 85:
            	    case 125:
            	    case 130:
            	    case IO:
            	    case KEEP:
            	    case KEEPFIXED:
            	    case LOOP:
            	    case MATCHED:
            	    case 165:
            	    case MERGE:
            	    case 172:
            	    case 174:
            	    case 194:
            	    case 196:
            	    case 209:
            	    case 213:
            	    case 215:
            	    case REFERENCES:
            	    case 218:
            	    case REPEATABLEREAD:
            	    case ROBUST:
            	    case ROLLUP:
            	    case ROWLOCK:
            	    case 237:
            	    case 244:
            	    case TABLOCK:
            	    case 252:
            	    case TARGET:
            	    case 255:
            	    case 270:
            	    case 272:
            	    case VIEW:
            	    case VIEWS:
            	    case XLOCK:
            	    case 290:
            	    case XMLDATA:
            	        alt1047 = 3;
            	        break;
            	    default:
            	        // While backtracking, a token outside all three sets only marks the
            	        // attempt as failed, so an enclosing predicate can try another path;
            	        // otherwise the exception thrown here is caught below and recovered.
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae = new NoViableAltException("", 1047, 0, input);
            	        throw nvae;
            	}

            	// Each branch calls its sub-rule between PushFollow and PopFollow and then checks
            	// state.failed, so a failed speculative match returns from alias1 at once.
            	switch ( alt1047 ) 
            	{
            	    case 1 :
            	       	// identifier
            	       	{
            	       		PushFollow(Follow._identifier_in_alias125322);
            	       		identifier();
            	       		PopFollow();
            	       		if (state.failed) return ;

            	       	}
            	       	break;
            	    case 2 :
            	       	// stringLiteral
            	       	{
            	       		PushFollow(Follow._stringLiteral_in_alias125334);
            	       		stringLiteral();
            	       		PopFollow();
            	       		if (state.failed) return ;

            	       	}
            	       	break;
            	    case 3 :
            	       	// keywordAsIdentifier
            	       	{
            	       		PushFollow(Follow._keywordAsIdentifier_in_alias125346);
            	       		keywordAsIdentifier();
            	       		PopFollow();
            	       		if (state.failed) return ;

            	       	}
            	       	break;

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
            LeaveRule("alias1", 278);
        }

    }
    // $ANTLR end "alias1"


    [GrammarRule("alias2")]
    ParserRuleReturnScope<IToken> alias2()
    {
        // Takes the same three alternatives as alias1 but no AS, and returns the span of tokens
        // the alias covers.
        EnterRule("alias2", 279);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is taken before anything is consumed, so it points to the first alias token even
        // when parsing later fails.
        retval.Start = input.LT(1);

        try
        {
            // ( identifier | stringLiteral | keywordAsIdentifier )
            int alt1048 = 3;
            switch (input.LA(1))
            {
                case 181:
                case 206:
                    alt1048 = 1;
                    break;
                case 12:
                case 274:
                    alt1048 = 2;
                    break;
                case 15:
                case 18:
                case 20:
                case 34:
                case 38:
                case 43:
                case 46:
                case 68:
                case EXPAND:
                case EXPLICIT:
                case FAST:
                case FASTFIRSTROW:
                case 85:
                case 125:
                case 130:
                case IO:
                case KEEP:
                case KEEPFIXED:
                case LOOP:
                case MATCHED:
                case 165:
                case MERGE:
                case 172:
                case 174:
                case 194:
                case 196:
                case 209:
                case 213:
                case 215:
                case REFERENCES:
                case 218:
                case REPEATABLEREAD:
                case ROBUST:
                case ROLLUP:
                case ROWLOCK:
                case 237:
                case 244:
                case TABLOCK:
                case 252:
                case TARGET:
                case 255:
                case 270:
                case 272:
                case VIEW:
                case VIEWS:
                case XLOCK:
                case 290:
                case XMLDATA:
                    alt1048 = 3;
                    break;
                default:
                    // On a backtracking failure the scope is returned with only Start set.
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 1048, 0, input);
                    throw nvae;
            }

            switch ( alt1048 ) 
            {
                case 1 :
                   	// identifier
                   	{
                   		PushFollow(Follow._identifier_in_alias225384);
                   		identifier();
                   		PopFollow();
                   		if (state.failed) return retval;

                   	}
                   	break;
                case 2 :
                   	// stringLiteral
                   	{
                   		PushFollow(Follow._stringLiteral_in_alias225392);
                   		stringLiteral();
                   		PopFollow();
                   		if (state.failed) return retval;

                   	}
                   	break;
                case 3 :
                   	// keywordAsIdentifier
                   	{
                   		PushFollow(Follow._keywordAsIdentifier_in_alias225399);
                   		keywordAsIdentifier();
                   		PopFollow();
                   		if (state.failed) return retval;

                   	}
                   	break;

            }
            // LT(-1) is the last token consumed; Stop is set only on this success path, so it
            // stays unset after a failure or after recovery.
            retval.Stop = input.LT(-1);

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("alias2", 279);
        }
        return retval;

    }
    // $ANTLR end "alias2"


    [GrammarRule("tableColumns")]
    ParserRuleReturnScope<IToken> tableColumns()
    {
        // Matches an object name followed directly by the DOT_STAR token, such as the "t.*" in a
        // select list, and returns that token span.
        EnterRule("tableColumns", 280);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try
        {
            // ( dbObject DOT_STAR )
            // dbObject DOT_STAR
            {
            	PushFollow(Follow._dbObject_in_tableColumns25440);
            	dbObject();
            	PopFollow();
            	if (state.failed) return retval;
            	// If DOT_STAR does not follow the object name, a backtracking attempt fails here;
            	// outside backtracking Match reports the mismatch and recovers.
            	Match(input,DOT_STAR,Follow._DOT_STAR_in_tableColumns25442); if (state.failed) return retval;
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
            LeaveRule("tableColumns", 280);
        }
        return retval;

    }
    // $ANTLR end "tableColumns"

    [GrammarRule("column")]
    TransactSQLParser.column_return column()
    {
        // Parses a column reference, possibly after several leading PLUS tokens or inside
        // parentheses and possibly followed by COLLATE, and returns the objects it references in
        // columnLinks.
        EnterRule("column", 281);
    	TransactSQLParser.column_return retval = new TransactSQLParser.column_return(this);
        retval.Start = input.LT(1);

        ParserRuleReturnScope<IToken> dbObject116 = default(ParserRuleReturnScope<IToken>);
        TransactSQLParser.column_return column117 = default(TransactSQLParser.column_return);

                      // columnLinks is created before parsing starts, so the caller never receives
                      // a null even when the rule fails or recovers.
                      retval.columnLinks = new VETSqlExpressionDetails();

        try
        {
            // ( ( PLUS )* ( dbObject | LPAREN column RPAREN ) ( collate )? )
            // ( PLUS )* ( dbObject | LPAREN column RPAREN ) ( collate )?
            {
            	// ( PLUS )*
            	while (true)
            	{
            	    // The loop consumes any number of PLUS tokens and drops them; for "++c" it
            	    // matches two PLUS tokens, then sees a token other than PLUS, leaves the loop
            	    // and parses c.
            	    int alt1049 = 2;
            	    int LA1049_0 = input.LA(1);

            	    if ( (LA1049_0 == PLUS) )
            	    {
            	        alt1049 = 1;
            	    }

            	    if ( alt1049 != 1 )
            	    {
            	        break;
            	    }

            	    // PLUS
            	    Match(input,PLUS,Follow._PLUS_in_column25472); if (state.failed) return retval;
            	}

            	// ( dbObject | LPAREN column RPAREN )
            	int alt1050 = 2;
            	int LA1050_0 = input.LA(1);

            	// The dbObject branch is chosen from this set of first tokens. Ranges such as
            	// EXPAND..EXPLICIT depend on the token types between the named bounds being
            	// numbered in a row. The set also holds IDENTITY through IDENTITYCOL, which the
            	// alias rules do not list.
            	if ( (LA1050_0 == 15 || LA1050_0 == 18 || LA1050_0 == 20 || LA1050_0 == 34 || LA1050_0 == 38 || LA1050_0 == 43 || LA1050_0 == 46 || LA1050_0 == 68 || (LA1050_0 >= EXPAND && LA1050_0 <= EXPLICIT) || (LA1050_0 >= FAST && LA1050_0 <= FASTFIRSTROW) || LA1050_0 == 85 || LA1050_0 == 125 || LA1050_0 == 130 || (LA1050_0 >= IDENTITY && LA1050_0 <= IDENTITYCOL) || LA1050_0 == IO || (LA1050_0 >= KEEP && LA1050_0 <= KEEPFIXED) || LA1050_0 == LOOP || (LA1050_0 >= MATCHED && LA1050_0 <= MERGE) || LA1050_0 == 172 || LA1050_0 == 174 || LA1050_0 == 181 || LA1050_0 == 194 || LA1050_0 == 196 || LA1050_0 == 206 || LA1050_0 == 209 || LA1050_0 == 213 || LA1050_0 == 215 || (LA1050_0 >= REFERENCES && LA1050_0 <= REPEATABLEREAD) || LA1050_0 == ROBUST || (LA1050_0 >= ROLLUP && LA1050_0 <= ROWLOCK) || LA1050_0 == 237 || LA1050_0 == 244 || (LA1050_0 >= TABLOCK && LA1050_0 <= TARGET) || LA1050_0 == 255 || LA1050_0 == 270 || LA1050_0 == 272 || (LA1050_0 >= VIEW && LA1050_0 <= VIEWS) || (LA1050_0 >= XLOCK && LA1050_0 <= XMLDATA)) ) {
            		alt1050 = 1;
            	}
            	else if ( (LA1050_0 == LPAREN) ) {
            		alt1050 = 2;
            	}
            	else {
            	    // Any other first token ends the rule: quietly when backtracking, otherwise
            	    // with a NoViableAltException that the catch block reports.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae = new NoViableAltException("", 1050, 0, input);

            	    throw nvae;
            	}
            	switch (alt1050) 
            	{
            	    case 1 :
            	       	// dbObject
            	       	{
            	       		PushFollow(Follow._dbObject_in_column25491);
            	       		dbObject116 = dbObject();
            	       		PopFollow();
            	       		if (state.failed) return retval;
            	       		// Links are recorded only outside backtracking, so an attempt that is
            	       		// later rewound leaves nothing in columnLinks.
            	       		if ( state.backtracking == 0 )
            	       		{
            	       		              // CreateColumnLinks fills the details object created at
            	       		              // the start of this call from the object name just
            	       		              // parsed.
            	       		              CreateColumnLinks(retval.columnLinks,dbObject116);
            	       		}

            	       	}
            	       	break;
            	    case 2 :
            	       	// LPAREN column RPAREN
            	       	{
            	       		// The parenthesised form calls column again, so each extra pair of
            	       		// parentheses adds one more level of recursion.
            	       		Match(input,LPAREN,Follow._LPAREN_in_column25514); if (state.failed) return retval;
            	       		PushFollow(Follow._column_in_column25518);
            	       		column117 = column();
            	       		PopFollow();
            	       		if (state.failed) return retval;
            	       		if ( state.backtracking == 0 )
            	       		{
            	       		              // The inner call's details replace the empty object made
            	       		              // for this call. For "((t.c))" the innermost call
            	       		              // records t.c, and each outer level passes that same
            	       		              // object up.
            	       		              retval.columnLinks = column117.columnLinks;
            	       		}
            	       		// The closing parenthesis is matched only after the links have been
            	       		// taken, so a missing RPAREN outside backtracking is reported while
            	       		// the links are already kept.
            	       		Match(input,RPAREN,Follow._RPAREN_in_column25533); if (state.failed) return retval;

            	       	}
            	       	break;

            	}

            	// ( collate )?
            	int alt1051 = 2;
            	int LA1051_0 = input.LA(1);

            	// COLLATE is optional and is parsed only for its syntax; it never changes
            	// columnLinks.
            	if ( (LA1051_0 == COLLATE) )
            	{
            	    alt1051 = 1;
            	}
            	switch (alt1051) 
            	{
            	    case 1 :
            	       	// collate
            	       	{
            	       		PushFollow(Follow._collate_in_column25546);
            	       		collate();
            	       		PopFollow();
            	       		if (state.failed) return retval;

            	       	}
            	       	break;

            	}

            	// Stop marks the last token consumed, which is the collation name, the closing
            	// parenthesis or the end of the object name.
            	retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException re)
        {
            // After recovery the rule returns normally, so columnLinks holds whatever was recorded
            // before the error.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("column", 281);
        }
        return retval;

    }
    // $ANTLR end "column"
}
}
