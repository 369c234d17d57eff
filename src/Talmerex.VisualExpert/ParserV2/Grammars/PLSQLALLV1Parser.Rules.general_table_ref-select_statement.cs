/*
 * Recognizes four pieces of Oracle SQL inside PL/SQL and turns them into link records for the
 * analysis: table references with an optional ONLY(...) wrapper and alias, RETURNING/RETURN ...
 * INTO clauses, LOG ERRORS clauses with their INTO table, expression and REJECT LIMIT, and SELECT
 * statements with an optional WITH prefix and trailing row-limiting, FOR UPDATE and ORDER BY
 * clauses. Each rule reads lookahead tokens to pick an alternative, calls its sub-rules between
 * PushFollow and PopFollow, and returns at once whenever state.failed is set. Link-building
 * actions run only when state.backtracking is zero, so trial parses leave no records behind. Table
 * and statement results go back to callers in return-scope objects, while returning, error-logging
 * and expression links are handed to helper methods as they are recognized.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Linq;
using System.Collections.Generic;
using Antlr.Runtime;
using Enumerable = System.Linq.Enumerable;
using IList 	= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
   /// <summary>
   /// Parses a table reference: either a DML table expression, or ONLY followed by a parenthesized
   /// one, then an optional alias. The returned generalTableRef starts as an empty
   /// TableLinksExpressionReturnValue and is replaced only after a full parse outside backtracking,
   /// so on a recognition error or during backtracking the caller gets that empty object rather
   /// than null.
   /// </summary>
   [GrammarRule("general_table_ref")]
    private PLSQLALLV1Parser.general_table_ref_return general_table_ref()
    {
   		EnterRule("general_table_ref", 748);
    	PLSQLALLV1Parser.general_table_ref_return retval = new PLSQLALLV1Parser.general_table_ref_return(this);
        // Start and, later, Stop bound the tokens this rule consumed, giving callers the source
        // span of the reference.
        retval.Start = input.LT(1);

    	PLSQLALLV1Parser.dml_table_expression_clause_return dml_table_expression_clause660 = default(PLSQLALLV1Parser.dml_table_expression_clause_return);

    	PLSQLALLV1Parser.dml_table_expression_clause_return dml_table_expression_clause663 = default(PLSQLALLV1Parser.dml_table_expression_clause_return);

    	ParserRuleReturnScope<IToken> table_alias666 = default(ParserRuleReturnScope<IToken>);
    	try 
    	{
    	   retval.generalTableRef=new TableLinksExpressionReturnValue();
    	  // Working value that collects the table links and the alias; it is published to retval
    	  // only at the end of the rule.
    	  TableLinksExpressionReturnValue tableLinksExpressionReturnValue =  new TableLinksExpressionReturnValue();
    	    {
    	    int alt745 = 2;
    	    int LA745_0 = input.LA(1);

    	    // A token from this set can begin only the plain DML table expression, so the first
    	    // alternative is chosen without looking further.
    	    if ((LA745_0 == 24 || LA745_0 == 45 || LA745_0 == 51 || (LA745_0 >= PLSQL_NON_RESERVED_PIVOT && LA745_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA745_0 == 79 || LA745_0 == 81 || LA745_0 == 144 || (LA745_0 >= SQL92_RESERVED_CURRENT && LA745_0 <= SQL92_RESERVED_CURSOR) || LA745_0 == SQL92_RESERVED_DELETE || (LA745_0 >= SQL92_RESERVED_END && LA745_0 <= SQL92_RESERVED_FETCH) || (LA745_0 >= SQL92_RESERVED_PRIOR && LA745_0 <= SQL92_RESERVED_PROCEDURE) || (LA745_0 >= SQL92_RESERVED_SUBTYPE && LA745_0 <= SQL92_RESERVED_THE) || LA745_0 == SQL92_RESERVED_TRUE))
    	    {
    	        alt745 = 1;
    	    }
    	    else if ((LA745_0 == REGULAR_ID))
    	    {
    	        int LA745_3 = input.LA(2);

    	        // A plain identifier is read as the ONLY keyword when its text is "only" in any
    	        // letter case; any other identifier starts the first alternative. Example: "only
    	        // (emp)" picks alternative 2, "emp" picks alternative 1.
    	        if ((!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"only"))))
    	        {
    	            alt745 = 1;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"only")))
    	        {
    	            alt745 = 2;
    	        }
    	        else 
    	        {
    	            if (state.backtracking > 0) {state.failed = true; return retval;}
    	            NoViableAltException nvae_d745s3 =
    	                new NoViableAltException("", 1612, 3, input);

    	            throw nvae_d745s3;
    	        }
    	    }
    	    else 
    	    {
    	        // During backtracking a dead end is signalled through state.failed instead of an
    	        // exception, so the enclosing trial parse can try another path; outside
    	        // backtracking the exception reaches the catch below.
    	        if (state.backtracking > 0) {state.failed = true; return retval;}
    	        NoViableAltException nvae_d745s0 =
    	            new NoViableAltException("", 1612, 0, input);

    	        throw nvae_d745s0;
    	    }

    	    switch (alt745) 
    	    {
    	    case 1 :
    	        {
    	        PushFollow(Follow._dml_table_expression_clause_in_general_table_ref38883);
    	        dml_table_expression_clause660 = dml_table_expression_clause();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {
    	           // The inner rule's links object is taken over as is, so the alias set further
    	           // down is applied to that same object.
    	           tableLinksExpressionReturnValue = (dml_table_expression_clause660 != null ? dml_table_expression_clause660.dmlTableExpressionClause : default(TableLinksExpressionReturnValue));
    	        }

    	        }
    	        break;
    	    case 2 :
    	        {
    	        PushFollow(Follow._only_key_in_general_table_ref38900);
    	        only_key();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        // Each Match is followed by a state.failed check, because during backtracking a
    	        // mismatch sets the flag instead of throwing.
    	        Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_general_table_ref38912); if (state.failed) return retval;
    	        PushFollow(Follow._dml_table_expression_clause_in_general_table_ref38929);
    	        dml_table_expression_clause663 = dml_table_expression_clause();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {
    	           // With ONLY, the inner result is copied into the fresh working value through
    	           // CreateTableResourceFromDMLTableExpression rather than reused. This runs
    	           // before the closing parenthesis is matched; if that match fails, the working
    	           // value is never published to retval.
    	           CreateTableResourceFromDMLTableExpression(tableLinksExpressionReturnValue, (dml_table_expression_clause663 != null ? dml_table_expression_clause663.dmlTableExpressionClause : default(TableLinksExpressionReturnValue)));
    	        }
    	        Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_general_table_ref38942); if (state.failed) return retval;

    	        }
    	        break;

    	    }

    	    		// The alias is optional: alt746 stays 2 (no alias) unless the next token is
    	    		// one of these keyword tokens or an identifier and ValidateTableAlias()
    	    		// returns true.
    	    		int alt746 = 2;
    	    int LA746_0 = input.LA(1);

    	    if (((LA746_0 == 16 || LA746_0 == 18 || LA746_0 == 24 || LA746_0 == 45 || LA746_0 == 59 || LA746_0 == 79 || LA746_0 == SQL92_RESERVED_END) && (ValidateTableAlias())))
    	    {
    	        alt746 = 1;
    	    }
    	    else if ((LA746_0 == REGULAR_ID))
    	    {
    	        int LA746_2 = input.LA(2);

    	        if ((ValidateTableAlias()))
    	        {
    	            alt746 = 1;
    	        }
    	    }
    	    
    	    	switch (alt746) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        // The predicate is checked again before the alias is consumed; outside
    	    	        // backtracking a failure raises FailedPredicateException, which the catch
    	    	        // below reports and recovers from.
    	    	        if (!(ValidateTableAlias()))
    	    	        {
    	    	            if (state.backtracking > 0) {state.failed = true; return retval;}
    	    	            throw new FailedPredicateException(input, "general_table_ref", "ValidateTableAlias()");
    	    	        }
    	    	        PushFollow(Follow._table_alias_with_valid_keywords_in_general_table_ref38977);
    	    	        table_alias666 = table_alias_with_valid_keywords();
    	    	        PopFollow();
    	    	        if (state.failed) return retval;
    	    	        if ( state.backtracking == 0 )
    	    	        {
    	    	          	  // Attaches the parsed alias to whichever links object the table
    	    	          	  // branch left in the working value.
    	    	          	  SetTableAlias(tableLinksExpressionReturnValue,table_alias666);
    	    	        }

    	    	        }
    	    	        break;

    	    	}

    	    	retval.Stop = input.LT(-1);
    	    	if ( state.backtracking == 0 ) {
    	    		// Publishing happens only here, after every part has parsed; any early return
    	    		// leaves the empty object from the start of the rule.
    	    		retval.generalTableRef=tableLinksExpressionReturnValue;
    	    	}

    	    }

    	}
    		catch (RecognitionException re)
    		{
    			// The error is reported and the parser resynchronizes; the rule still returns
    			// retval, with generalTableRef left as the empty object created at entry.
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally
    		{
    	    	// LeaveRule runs on every exit path, including the early returns on state.failed,
    	    	// pairing with EnterRule at the top.
    	    	LeaveRule("general_table_ref", 748);
    	    }
        return retval;
    }

   /// <summary>
   /// Parses RETURNING or RETURN, one or more comma-separated expressions, and an INTO target list.
   /// Column links of every returned expression are gathered into staticReturningClause, which
   /// starts as an empty list so callers never see null; the INTO targets go straight to
   /// CreateLinksForIntoClause and are not part of the returned list.
   /// </summary>
   [GrammarRule("static_returning_clause")]
    private PLSQLALLV1Parser.static_returning_clause_return static_returning_clause()
    {
   		EnterRule("static_returning_clause", 749);
    	PLSQLALLV1Parser.static_returning_clause_return retval = new PLSQLALLV1Parser.static_returning_clause_return(this);
        retval.Start = input.LT(1);

    	PLSQLALLV1Parser.expression_return e1 = default(PLSQLALLV1Parser.expression_return);

    	PLSQLALLV1Parser.expression_return e2 = default(PLSQLALLV1Parser.expression_return);

    	PLSQLALLV1Parser.into_clause_return into_clause667 = default(PLSQLALLV1Parser.into_clause_return);
    	try 
    	{
    	   retval.staticReturningClause=new System.Collections.Generic.List<ColumnLinksExpressionReturnValue>();
    	    {
    	    int alt747 = 2;
    	    int LA747_0 = input.LA(1);

    	    // The RETURNING keyword has its own token type, while RETURN arrives as a plain
    	    // identifier and is handed to return_key; any other first token fails the clause.
    	    if ((LA747_0 == PLSQL_RESERVED_RETURNING))
    	    {
    	        alt747 = 1;
    	    }
    	    else if ((LA747_0 == REGULAR_ID))
    	    {
    	        alt747 = 2;
    	    }
    	    else 
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return retval;}
    	        NoViableAltException nvae_d747s0 =
    	            new NoViableAltException("", 1614, 0, input);

    	        throw nvae_d747s0;
    	    }
    	    switch (alt747) 
    	    {
    	    case 1 :
    	        {
    	        PushFollow(Follow._returning_key_in_static_returning_clause39020);
    	        returning_key();
    	        PopFollow();
    	        if (state.failed) return retval;

    	        }
    	        break;
    	    case 2 :
    	        {
    	        PushFollow(Follow._return_key_in_static_returning_clause39022);
    	        return_key();
    	        PopFollow();
    	        if (state.failed) return retval;

    	        }
    	        break;

    	    }

    	    PushFollow(Follow._expression_in_static_returning_clause39036);
    	    e1 = expression();
    	    PopFollow();
    	    if (state.failed) return retval;
    	    if ( state.backtracking == 0 )
    	    {
    	       // Passed by ref so the helper may add to or replace the list. Example: "RETURNING
    	       // a, b + c INTO x, y" makes two calls, one for "a" here and one for "b + c" in the
    	       // loop.
    	       AddExpressionToStaticReturningClause(ref retval.staticReturningClause, (e1 != null ? e1.expLinks : default));
    	    }
    	    // Runs once per comma; the first token that is not a comma ends the list and control
    	    // moves on to the INTO clause.
    	    while (true)
    	    {
    	        int alt748 = 2;
    	        int LA748_0 = input.LA(1);

    	        if ((LA748_0 == COMMA))
    	        {
    	            alt748 = 1;
    	        }

    	        if (alt748 != 1)
    	            break;

    	        Match(input, COMMA, Follow._COMMA_in_static_returning_clause39047); if (state.failed) return retval;
    	        PushFollow(Follow._expression_in_static_returning_clause39053);
    	        e2 = expression();
    	        PopFollow();
    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {
    	           AddExpressionToStaticReturningClause(ref retval.staticReturningClause, (e2 != null ? e2.expLinks : default));
    	        }
    	    }

    	    PushFollow(Follow._into_clause_in_static_returning_clause39072);
    	    into_clause667 = into_clause();
    	    PopFollow();
    	    if (state.failed) return retval;
    	    if ( state.backtracking == 0 )
    	    {
    	       // The INTO targets are recorded here as a side effect rather than returned with the
    	       // expressions.
    	       CreateLinksForIntoClause((into_clause667 != null ? into_clause667.expLinks : default));
    	    }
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
    	    	LeaveRule("static_returning_clause", 749);
    	    }
        return retval;
    }

   /// <summary>
   /// Parses a LOG ERRORS clause: the two keywords with or without an INTO table, then an optional
   /// expression, then an optional REJECT LIMIT part. Nothing is returned; links are recorded
   /// through CreateLinksForExpression here and through AddLinksToCurrentScope in the INTO part.
   /// </summary>
   [GrammarRule("error_logging_clause")]
    private void error_logging_clause()
    {
   		EnterRule("error_logging_clause", 750);
    	PLSQLALLV1Parser.expression_wrapper_return expression_wrapper668 = default(PLSQLALLV1Parser.expression_wrapper_return);

    	try 
    	{
    	    {
    	    int alt749 = 2;
    	    // A prediction DFA decides whether LOG ERRORS is followed by an INTO part (alternative
    	    // 1) or not (alternative 2); both alternatives consume the same two keywords first.
    	    alt749 = dfa1616.Predict(input);
    	    switch (alt749) 
    	    {
    	        case 1 :
    	            {
    	            PushFollow(Follow._log_key_in_error_logging_clause39114);
    	            log_key();
    	            PopFollow();
    	            if (state.failed) return;
    	            PushFollow(Follow._errors_key_in_error_logging_clause39116);
    	            errors_key();
    	            PopFollow();
    	            if (state.failed) return;
    	            PushFollow(Follow._error_logging_into_part_in_error_logging_clause39118);
    	            error_logging_into_part();
    	            PopFollow();
    	            if (state.failed) return;

    	            }
    	            break;
    	        case 2 :
    	            {
    	            PushFollow(Follow._log_key_in_error_logging_clause39124);
    	            log_key();
    	            PopFollow();
    	            if (state.failed) return;
    	            PushFollow(Follow._errors_key_in_error_logging_clause39126);
    	            errors_key();
    	            PopFollow();
    	            if (state.failed) return;

    	            }
    	            break;

    	    }

    	    // The expression is entered only when the synpred280 fragment succeeds as a trial
    	    // parse from the current token; when no branch matches, alt750 stays 2 and the
    	    // expression is skipped.
    	    int alt750 = 2;
    	    int LA750_0 = input.LA(1);

    	    if ((LA750_0 == SQL92_RESERVED_CURSOR) && (EvaluatePredicate(synpred280_PLSQLALLV1_fragment)))
    	    {
    	        alt750 = 1;
    	    }
    	    else if ((LA750_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"reject")))
    	    {
    	        int LA750_2 = input.LA(2);

    	        if ((EvaluatePredicate(synpred280_PLSQLALLV1_fragment)))
    	        {
    	            alt750 = 1;
    	        }
    	    }
    	    else if ((LA750_0 == SQL92_RESERVED_NOT || LA750_0 == MINUS_SIGN || LA750_0 == PLUS_SIGN || LA750_0 == SQL92_RESERVED_PRIOR || LA750_0 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT || LA750_0 == SQL92_RESERVED_DISTINCT || LA750_0 == SQL92_RESERVED_EXISTS || LA750_0 == SQL92_RESERVED_ALL || LA750_0 == SQL92_RESERVED_ANY || LA750_0 == SQL92_RESERVED_UNIQUE || LA750_0 == DELIMITED_ID || LA750_0 == SQL92_RESERVED_DELETE || LA750_0 == PLSQL_RESERVED_LOCK || LA750_0 == SQL92_RESERVED_CURRENT || LA750_0 == SQL92_RESERVED_TRUE || LA750_0 == SQL92_RESERVED_FALSE || LA750_0 == SQL92_RESERVED_EXCEPTION || LA750_0 == PLSQL_NON_RESERVED_PIVOT || LA750_0 == PLSQL_NON_RESERVED_UNPIVOT || LA750_0 == SQL92_RESERVED_FETCH || LA750_0 == SQL92_RESERVED_CASE || LA750_0 == INTRODUCER || LA750_0 == COLON || LA750_0 == BINDVAR_QUESTION_MARK || LA750_0 == 6 || LA750_0 == 33 || LA750_0 == UNSIGNED_INTEGER || LA750_0 == SQL92_RESERVED_DATE || LA750_0 == 16 || LA750_0 == 18 || LA750_0 == NATIONAL_CHAR_STRING_LIT || LA750_0 == SQL92_RESERVED_NULL || LA750_0 == SQL92_RESERVED_DEFAULT || LA750_0 == 79 || LA750_0 == 158 || LA750_0 == 184 || LA750_0 == SQL92_RESERVED_SUBTYPE) && (EvaluatePredicate(synpred280_PLSQLALLV1_fragment)))
    	    {
    	        alt750 = 1;
    	    }
    	    else if ((LA750_0 == LEFT_PAREN))
    	    {
    	        // After an opening parenthesis the choice rests entirely on the trial parse.
    	        int LA750_3 = input.LA(2);

    	        if ((EvaluatePredicate(synpred280_PLSQLALLV1_fragment)))
    	        {
    	            alt750 = 1;
    	        }
    	    }
    	    else if ((LA750_0 == Preprocessor_Inquiry_Derective) && (EvaluatePredicate(synpred280_PLSQLALLV1_fragment)))
    	    {
    	        alt750 = 1;
    	    }
    	    switch (alt750) 
    	    {
    	        case 1 :
    	            {
    	            PushFollow(Follow._expression_wrapper_in_error_logging_clause39149);
    	            expression_wrapper668 = expression_wrapper();
    	            PopFollow();
    	            if (state.failed) return;
    	            if ( state.backtracking == 0 )
    	            {
    	               // Column links found in the expression are recorded at once, since this
    	               // rule has no return value to carry them.
    	               CreateLinksForExpression((expression_wrapper668 != null ? expression_wrapper668.expLinks : default));
    	            }

    	            }
    	            break;

    	    }

    	    int alt751 = 2;
    	    int LA751_0 = input.LA(1);

    	    // The REJECT LIMIT part is entered only when the next token is an identifier reading
    	    // "reject" in any letter case.
    	    if ((LA751_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"reject")))
    	    {
    	        alt751 = 1;
    	    }
    	    switch (alt751) 
    	    {
    	        case 1 :
    	            {
    	            PushFollow(Follow._error_logging_reject_part_in_error_logging_clause39163);
    	            error_logging_reject_part();
    	            PopFollow();
    	            if (state.failed) return;

    	            }
    	            break;

    	    }

    	    }

    	}
    		catch (RecognitionException re)
    		{
    			// Recognition errors are reported and recovered from here, so the caller carries
    			// on after a malformed clause.
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally
    		{
    	    	LeaveRule("error_logging_clause", 750);
    	    }
    }

   /// <summary>
   /// Parses INTO followed by a table or view name and adds that object's links to the current
   /// scope, so the error-log table is recorded as a used table.
   /// </summary>
   [GrammarRule("error_logging_into_part")]
    private void error_logging_into_part()
    {
   		EnterRule("error_logging_into_part", 751);
    	PLSQLALLV1Parser.tableview_name_return tableview_name669 = default(PLSQLALLV1Parser.tableview_name_return);

    	try 
    	{
    	    {
    	    PushFollow(Follow._into_key_in_error_logging_into_part39183);
    	    into_key();
    	    PopFollow();
    	    if (state.failed) return;
    	    PushFollow(Follow._tableview_name_in_error_logging_into_part39189);
    	    tableview_name669 = tableview_name();
    	    PopFollow();
    	    if (state.failed) return;
    	    if ( state.backtracking == 0 )
    	    {
    	      // Runs only outside backtracking, so a trial parse through this rule records no
    	      // table.
    	      AddLinksToCurrentScope(CreateTableOrViewLinks(tableview_name669));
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
    	    	LeaveRule("error_logging_into_part", 751);
    	    }
        return;
    }

   /// <summary>
   /// Parses REJECT LIMIT followed by either UNLIMITED or an expression giving the limit, recording
   /// links from that expression.
   /// </summary>
   [GrammarRule("error_logging_reject_part")]
    private void error_logging_reject_part()
    {
   		EnterRule("error_logging_reject_part", 752);
    	PLSQLALLV1Parser.expression_wrapper_return expression_wrapper670 = default(PLSQLALLV1Parser.expression_wrapper_return);

    	try 
    	{
    	    {
    	    PushFollow(Follow._reject_key_in_error_logging_reject_part39210);
    	    reject_key();
    	    PopFollow();
    	    if (state.failed) return;
    	    PushFollow(Follow._limit_key_in_error_logging_reject_part39212);
    	    limit_key();
    	    PopFollow();
    	    if (state.failed) return;
    	    int alt752 = 2;
    	    int LA752_0 = input.LA(1);

    	    if ((LA752_0 == REGULAR_ID))
    	    {
    	        int LA752_1 = input.LA(2);

    	        // An identifier becomes UNLIMITED only when its text is "unlimited" and the
    	        // synpred281 trial parse succeeds; any other identifier is parsed as an
    	        // expression. Example: "REJECT LIMIT UNLIMITED" takes alternative 1, "REJECT LIMIT
    	        // v_max" takes alternative 2.
    	        if ((EvaluatePredicate(synpred281_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred281_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unlimited")))
    	        {
    	            alt752 = 1;
    	        }
    	        else
    	        {
    	            alt752 = 2;
    	        }
    	    }
    	    else if ((LA752_0 == 6 || LA752_0 == 12 || LA752_0 == 16 || LA752_0 == 18 || LA752_0 == 20 || LA752_0 == 24 || LA752_0 == 33 || LA752_0 == 45 || LA752_0 == 51 || LA752_0 == 55 || LA752_0 == 59 || LA752_0 == 67 || (LA752_0 >= PLSQL_NON_RESERVED_PIVOT && LA752_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA752_0 == 79 || LA752_0 == 81 || LA752_0 == 93 || LA752_0 == 104 || LA752_0 == 135 || LA752_0 == 138 || LA752_0 == 144 || (LA752_0 >= SQL92_RESERVED_CURRENT && LA752_0 <= SQL92_RESERVED_DATE) || (LA752_0 >= SQL92_RESERVED_DEFAULT && LA752_0 <= SQL92_RESERVED_DELETE) || LA752_0 == SQL92_RESERVED_DISTINCT || (LA752_0 >= SQL92_RESERVED_END && LA752_0 <= SQL92_RESERVED_FETCH) || (LA752_0 >= SQL92_RESERVED_NOT && LA752_0 <= SQL92_RESERVED_NULL) || (LA752_0 >= SQL92_RESERVED_PRIOR && LA752_0 <= SQL92_RESERVED_PROCEDURE) || LA752_0 == 191 || LA752_0 == 196 || LA752_0 == 198 || LA752_0 == UNSIGNED_INTEGER))
    	    {
    	        // Numbers, literals, operators and the other listed expression-start tokens always
    	        // go to the expression branch, e.g. "REJECT LIMIT 10" reaches it through
    	        // UNSIGNED_INTEGER.
    	        alt752 = 2;
    	    }
    	    else 
    	    {
    	        // A token that can start neither branch sets state.failed during backtracking, or
    	        // raises NoViableAltException outside it.
    	        if (state.backtracking > 0) {state.failed = true; return;}
    	        NoViableAltException nvae_d752s0 =
    	            new NoViableAltException("", 1619, 0, input);

    	        throw nvae_d752s0;
    	    }
    	    switch (alt752) 
    	    {
    	        case 1 :
    	            {
    	            PushFollow(Follow._unlimited_key_in_error_logging_reject_part39219);
    	            unlimited_key();
    	            PopFollow();
    	            if (state.failed) return;

    	            }
    	            break;
    	        case 2 :
    	            {
    	            PushFollow(Follow._expression_wrapper_in_error_logging_reject_part39233);
    	            expression_wrapper670 = expression_wrapper();
    	            PopFollow();
    	            if (state.failed) return;
    	            if ( state.backtracking == 0 )
    	            {
    	               // Links from the limit expression, such as a variable reference, are
    	               // recorded the same way as for the expression in error_logging_clause.
    	               CreateLinksForExpression((expression_wrapper670 != null ? expression_wrapper670.expLinks : default));
    	            }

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
    	    	LeaveRule("error_logging_reject_part", 752);
    	    }
        return;
    }

   /// <summary>
   /// Parses a SELECT statement: an optional WITH clause, the main subquery, then any number of
   /// row-limiting, FOR UPDATE and ORDER BY clauses in any order. The returned selStatement
   /// collects the links of all parts, and after the parse the main subquery's output is set as its
   /// container and given the source span of the whole statement.
   /// </summary>
   [GrammarRule("select_statement")]
    private PLSQLALLV1Parser.select_statement_return select_statement()
    {
   		EnterRule("select_statement", 753);
    	PLSQLALLV1Parser.select_statement_return retval = new PLSQLALLV1Parser.select_statement_return(this);
        retval.Start = input.LT(1);

    	PLSQLALLV1Parser.subquery_factoring_clause_return subquery_factoring_clause671 = default(PLSQLALLV1Parser.subquery_factoring_clause_return);

    	PLSQLALLV1Parser.subquery_return subquery672 = default(PLSQLALLV1Parser.subquery_return);

    	PLSQLALLV1Parser.row_limiting_clause_return row_limiting_clause673 = default(PLSQLALLV1Parser.row_limiting_clause_return);

    	PLSQLALLV1Parser.for_update_clause_return for_update_clause674 = default(PLSQLALLV1Parser.for_update_clause_return);

    	PLSQLALLV1Parser.order_by_clause_return order_by_clause675 = default(PLSQLALLV1Parser.order_by_clause_return);
    	try 
    	{
    	   retval.selStatement=new PlSqlStatementLinksReturnValue();
    	 // subQueryFactorisation records a WITH prefix, updateContainerPositionAndHash records
    	 // that a FOR UPDATE or ORDER BY clause was seen, and ContainerStatement holds the main
    	 // subquery's output; all three feed the container update at the end.
    	 bool subQueryFactorisation = false;
    	bool updateContainerPositionAndHash = false;
    	PlSqlStatementLinksReturnValue ContainerStatement=null;
    	    {
    	    int alt753 = 2;
    	    int LA753_0 = input.LA(1);

    	    if ((LA753_0 == SQL92_RESERVED_WITH))
    	    {
    	        alt753 = 1;
    	    }
    	    switch (alt753) 
    	    {
    	        case 1 :
    	            {
    	            PushFollow(Follow._subquery_factoring_clause_in_select_statement39274);
    	            subquery_factoring_clause671 = subquery_factoring_clause();
    	            PopFollow();
    	            if (state.failed) return retval;
    	            if ( state.backtracking == 0 )
    	            {
    	               // With a WITH prefix, selStatement is replaced by a combined statement
    	               // built from the factored subqueries, so the main subquery is added to that
    	               // instead of to the empty statement created at entry.
    	               retval.selStatement=CreateCombinedStatement((subquery_factoring_clause671 != null ? subquery_factoring_clause671.subqueryFactoringStatements : default));
    	               subQueryFactorisation=true;
    	            }

    	            }
    	            break;

    	    }

    	    PushFollow(Follow._subquery_in_select_statement39293);
    	    subquery672 = subquery();
    	    PopFollow();
    	    if (state.failed) return retval;
    	    if ( state.backtracking == 0 )
    	    {
    	       // Passed by ref so the helper may replace selStatement; the same subquery output is
    	       // then kept as the container.
    	       AddSubqueryToSelectStatement(ref retval.selStatement,(subquery672 != null ? subquery672.subQueryOutput : default(PlSqlStatementLinksReturnValue)));
    	      ContainerStatement=(subquery672 != null ? subquery672.subQueryOutput : default(PlSqlStatementLinksReturnValue));
    	    }
    	    while (true)
    	    {
    	        // alt754 starts at 4, meaning no further trailing clause; a matching token sets it
    	        // to 1 (row limiting), 2 (FOR UPDATE) or 3 (ORDER BY), and the loop repeats so
    	        // several clauses can follow in any order.
    	        int alt754 = 4;
    	        switch (input.LA(1))
    	        {
    	        case 117:
    	            {
    	            int LA754_2 = input.LA(2);

    	            if ((LA754_2 == REGULAR_ID))
    	            {
    	                int LA754_4 = input.LA(3);

    	                // This token leads to row limiting only when its text is "offset", whether
    	                // it is followed by an identifier or by one of the listed follow tokens
    	                // such as a comma, semicolon, closing parenthesis or end of input;
    	                // otherwise the loop ends.
    	                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"offset")))
    	                {
    	                    alt754 = 1;
    	                }

    	            }
    	            else if ((LA754_2 == EOF || LA754_2 == COMMA || LA754_2 == PLSQL_NON_RESERVED_USING || LA754_2 == Preprocessor_END || LA754_2 == RIGHT_PAREN || LA754_2 == SEMICOLON || LA754_2 == SOLIDUS || LA754_2 == SQL92_RESERVED_CREATE || (LA754_2 >= SQL92_RESERVED_FETCH && LA754_2 <= SQL92_RESERVED_FOR) || LA754_2 == 166 || LA754_2 == 181 || LA754_2 == SQL92_RESERVED_WITH))
    	            {
    	                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"offset")))
    	                {
    	                    alt754 = 1;
    	                }
    	            }
    	            }
    	            break;
    	        case SQL92_RESERVED_FETCH:
    	            {
    	            alt754 = 1;
    	            }
    	            break;
    	        case SQL92_RESERVED_FOR:
    	            {
    	            alt754 = 2;
    	            }
    	            break;
    	        case 181:
    	            {
    	            alt754 = 3;
    	            }
    	            break;

    	        }

    	        // Example: for "SELECT a FROM t ORDER BY a FOR UPDATE" the loop takes ORDER BY
    	        // (3), then FOR UPDATE (2), then finds no match and leaves with
    	        // updateContainerPositionAndHash set.
    	        if (alt754 == 4)
    	            break;

    	        switch ( alt754 ) 
    			{
    				case 1 :
    				    {
    				    PushFollow(Follow._row_limiting_clause_in_select_statement39329);
    				    row_limiting_clause673 = row_limiting_clause();
    				    PopFollow();
    				    if (state.failed) return retval;
    				    if ( state.backtracking == 0 )
    				    {
    				      // Row-limiting links are merged into the statement but, unlike the next
    				      // two branches, do not set updateContainerPositionAndHash.
    				      AddRowLimitingClauseLinksToColumnLinks(ref retval.selStatement, (row_limiting_clause673 != null ? row_limiting_clause673.rowLimitingClauseLinks : default));
    				    }

    				    }
    				    break;
    				case 2 :
    				    {
    				    PushFollow(Follow._for_update_clause_in_select_statement39340);
    				    for_update_clause674 = for_update_clause();
    				    PopFollow();
    				    if (state.failed) return retval;
    				    if ( state.backtracking == 0 )
    				    {
    				      AddForUpdateClauseToColumnLinks(ref retval.selStatement, (for_update_clause674 != null ? for_update_clause674.forUpdateLinks : default));
    				      // Marks that the statement extends past the main subquery, which the
    				      // container update at the end receives as a flag.
    				      updateContainerPositionAndHash = true;
    				    }

    				    }
    				    break;
    				case 3 :
    				    {
    				    PushFollow(Follow._order_by_clause_in_select_statement39359);
    				    order_by_clause675 = order_by_clause();
    				    PopFollow();
    				    if (state.failed) return retval;
    				    if ( state.backtracking == 0 )
    				    {
    				      AddOrderByLinksToColumnLinks(ref retval.selStatement, (order_by_clause675 != null ? order_by_clause675.orderByLinks : default));
    				      updateContainerPositionAndHash=true;
    				    }

    				    }
    				    break;
    	        }
    	    }

    	    retval.Stop = input.LT(-1);
    	    if ( state.backtracking == 0 ) {
    	      // Outside backtracking, the main subquery output becomes the container of
    	      // selStatement, and its position and hash are updated from the span Start..Stop
    	      // together with the WITH and trailing-clause flags.
    	      SetContainer(retval.selStatement,ContainerStatement);
    		  UpdateSubqueryStatementContainerPositionAndHash(ContainerStatement,retval.Start,retval.Stop,subQueryFactorisation,updateContainerPositionAndHash);
    		}

    	    }

    	}
    		catch (RecognitionException re)
    		{
    			// Errors are reported and recovered from; the caller still receives retval with
    			// whatever selStatement had been built so far.
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally
    		{
    	    	// LeaveRule runs on every exit, including early returns on state.failed, matching
    	    	// the EnterRule call at the top.
    	    	LeaveRule("select_statement", 753);
    	    }
        return retval;
    }

 
}
}
