/*
 * Parses two T-SQL constructs and gathers expression details and table links from them for later
 * use. update_column_expression handles one of three alternatives, chosen by a DFA prediction: a
 * column assigned DEFAULT or NULL, a column assigned a double-colon function call, or an
 * expression followed by any number of operator-and-parenthesized-expression groups. It collects
 * the details into a TSqlColumnReturnValue. merge_statement reads a MERGE statement in grammar
 * order: target, optional hint and alias, USING source, ON condition, then any number of WHEN
 * clauses and the optional OUTPUT and OPTION parts. It opens a DML item at the MERGE keyword,
 * builds a link for the target, and feeds that link to every WHEN clause before merging the clause
 * output into the statement result. All side effects are skipped while backtracking.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class TransactSQLParser : BaseParser {
	#region ANTLR rule methods
	
	/// <summary>
	/// Returns a TSqlColumnReturnValue whose TSqlColumnExpressionDetail is filled according to
	/// which of the three alternatives matched.
	/// </summary>
	[Antlr.Runtime.GrammarRuleAttribute("update_column_expression")]
	private update_column_expression_return update_column_expression() {
		EnterRule("update_column_expression", 295);
		var retval = new update_column_expression_return(this);
		retval.Start = input.LT(1);
		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> dbObject378 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
		function_return function379 = default(function_return);
		expression_return expression380 = default(expression_return);
		expression_return expression381 = default(expression_return);
		
		
		    // columnOutput is created before the try block, so callers get a non-null object even
		    // when parsing fails partway.
		    retval.columnOutput = new TSqlColumnReturnValue();
		
		try {
			// TransactSQL.g3:3165:2: ( dbObject ASSIGNEQUAL ( default_key | null_key ) | dbObject ASSIGNEQUAL dbObject COLON COLON function | expression ( operators LPAREN expression RPAREN )* )
			int alt1115 = 3;
			// The first two alternatives both start with dbObject ASSIGNEQUAL, so one token cannot
			// separate them. The dfa1115 predictor looks further ahead to choose between them and
			// the expression form.
			alt1115 = dfa1115.Predict(input);
			
			switch (alt1115) 
			{
			    case 1 :
			        // TransactSQL.g3:3165:4: dbObject ASSIGNEQUAL ( default_key | null_key )
			        {
			        	PushFollow(Follow._dbObject_in_update_column_expression27012);
			        	dbObject378 = dbObject();
			        	// Decrementing state._fsp pops the follow set that PushFollow added before
			        	// the call, keeping the follow stack balanced for error recovery.
			        	state._fsp--;
			        	if (state.failed) return retval;
			        	
			        	
			        	// A fresh VETSqlExpressionDetails is created for the assigned column, and
			        	// its links are built from the dbObject result. The DEFAULT or NULL value
			        	// that follows adds nothing to it.
			        	if (state.backtracking == 0) {  retval.columnOutput.TSqlColumnExpressionDetail = new VETSqlExpressionDetails();CreateColumnLinks(retval.columnOutput.TSqlColumnExpressionDetail, dbObject378);  }
			        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_update_column_expression27015); if (state.failed) return retval;
			        	// TransactSQL.g3:3169:3: ( default_key | null_key )
			        	int alt1113 = 2;
			        	int LA1113_0 = input.LA(1);
			        	
			        	// After the equals sign, only DEFAULT or NULL is valid in this
			        	// alternative; any other token fails, by throwing or by setting
			        	// state.failed while backtracking.
			        	if ( (LA1113_0 == DEFAULT) ) {
			        	    alt1113 = 1;
			        	}
			        	else if ( (LA1113_0 == NULL) ) {
			        	    alt1113 = 2;
			        	}
			        	else {
			        	    if (state.backtracking > 0) {state.failed = true; return retval;}
			        	    NoViableAltException nvae_d1113s0 =
			        	        new NoViableAltException("", 1113, 0, input);
			        	    
			        	    throw nvae_d1113s0;
			        	}
			        	switch (alt1113) 
			        	{
			        	    case 1 :
			        	        // TransactSQL.g3:3171:4: default_key
			        	        {
			        	        	PushFollow(Follow._default_key_in_update_column_expression27018);
			        	        	default_key();
			        	        	state._fsp--;
			        	        	if (state.failed) return retval;
			        	        	
			        	        }
			        	    	break;
			        	    case 2 :
			        	        // TransactSQL.g3:3174:4: null_key
			        	        {
			        	        	PushFollow(Follow._null_key_in_update_column_expression27022);
			        	        	null_key();
			        	        	state._fsp--;
			        	        	if (state.failed) return retval;
			        	        	
			        	        }
			        	    	break;
			        	
			        	}
			        	
			        	
			        }
			        break;
			    case 2 :
			        // TransactSQL.g3:3177:4: dbObject ASSIGNEQUAL dbObject COLON COLON function
			        {
			        	PushFollow(Follow._dbObject_in_update_column_expression27041);
			        	dbObject378 = dbObject();
			        	state._fsp--;
			        	if (state.failed) return retval;
			        	
			        	
			        	// The details object is built from the column on the left of the equals
			        	// sign. The dbObject before the two colons is matched but creates no
			        	// links.
			        	if (state.backtracking == 0) {  retval.columnOutput.TSqlColumnExpressionDetail = new VETSqlExpressionDetails();CreateColumnLinks(retval.columnOutput.TSqlColumnExpressionDetail, dbObject378);  }
			        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_update_column_expression27044); if (state.failed) return retval;
			        	// TransactSQL.g3:3178:3: ( dbObject )
			        	// TransactSQL.g3:3178:4: dbObject
			        	{
			        		PushFollow(Follow._dbObject_in_update_column_expression27046);
			        		dbObject();
			        		state._fsp--;
			        		if (state.failed) return retval;
			        		
			        	}
			        	
			        	// The two COLON tokens are matched one at a time, so a double colon is
			        	// accepted as two separate tokens.
			        	Match(input,COLON,Follow._COLON_in_update_column_expression27048); if (state.failed) return retval;
			        	Match(input,COLON,Follow._COLON_in_update_column_expression27050); if (state.failed) return retval;
			        	PushFollow(Follow._function_in_update_column_expression27054);
			        	function379 = function();
			        	state._fsp--;
			        	if (state.failed) return retval;
			        	// The function's details are merged into the details created for the
			        	// assigned column, so the column and the function end up in one
			        	// TSqlColumnExpressionDetail.
			        	if ( (state.backtracking==0) ) {  MergeTSqlExpressionDetails(retval.columnOutput.TSqlColumnExpressionDetail, function379.expDetails);  }
			        	
			        }
			        break;
			    case 3 :
			        // TransactSQL.g3:3182:4: expression ( operators LPAREN expression RPAREN )*
			        {
			        	PushFollow(Follow._expression_in_update_column_expression27062);
			        	expression380 = expression();
			        	state._fsp--;
			        	if (state.failed) return retval;
			        	// SetColumnExpressionDetails is called once for the leading expression and
			        	// once more for every parenthesized expression in the loop. An expression
			        	// followed by two operator groups therefore leads to three calls on the
			        	// same columnOutput.
			        	if ( (state.backtracking==0) ) {  SetColumnExpressionDetails(retval.columnOutput, expression380.expDetails);  }
			        	// TransactSQL.g3:3183:3: ( operators LPAREN expression RPAREN )*
			        	do 
			        	{
			        	    int alt1111 = 2;
			        	    int LA1111_0 = input.LA(1);
			        	    
			        	    // The loop continues only while the next token is in this set of
			        	    // operator-starting token types. Any other token leaves alt1111 at 2
			        	    // and ends the loop, so zero groups is valid.
			        	    if ( (LA1111_0 == 5 || (LA1111_0 >= 7 && LA1111_0 <= 9) || LA1111_0 == 13 || LA1111_0 == 19 || (LA1111_0 >= BITWISEOR && LA1111_0 <= BITWISEXOR) || LA1111_0 == 41 || LA1111_0 == 61 || LA1111_0 == 71 || LA1111_0 == 75 || LA1111_0 == 87 || LA1111_0 == 127 || LA1111_0 == 138 || LA1111_0 == 147 || (LA1111_0 >= LESSTHAN && LA1111_0 <= LIKE) || LA1111_0 == 167 || LA1111_0 == 169 || LA1111_0 == 178 || LA1111_0 == 190 || LA1111_0 == 200 || LA1111_0 == 243 || LA1111_0 == 245 || LA1111_0 == 256 || LA1111_0 == T__294) ) {
			        	        alt1111 = 1;
			        	    }
			        	    
			        	    if (alt1111 != 1) break;
			        	
			        	    switch (alt1111) 
			        		{
			        			case 1 :
			        			    // TransactSQL.g3:3185:4: operators LPAREN expression RPAREN
			        			    {
			        			    	PushFollow(Follow._operators_in_update_column_expression27067);
			        			    	operators();
			        			    	state._fsp--;
			        			    	if (state.failed) return retval;
			        			    	// Each operator must be followed by an expression in
			        			    	// parentheses; a bare operator with no LPAREN fails here.
			        			    	Match(input,LPAREN,Follow._LPAREN_in_update_column_expression27069); if (state.failed) return retval;
			        			    	PushFollow(Follow._expression_in_update_column_expression27073);
			        			    	expression381 = expression();
			        			    	state._fsp--;
			        			    	if (state.failed) return retval;
			        			    	if ( (state.backtracking==0) ) {  SetColumnExpressionDetails(retval.columnOutput, expression381.expDetails);  }
			        			    	Match(input,RPAREN,Follow._RPAREN_in_update_column_expression27076); if (state.failed) return retval;
			        			    	
			        			    }
			        			    break;
			        	    }
			        	} while (true);
			        	
			        	
			        }
			        break;
			
			}
			retval.Stop = input.LT(-1);
			
		}
		catch (RecognitionException re) {
			// On a recognition error, the rule reports it and recovers, then returns retval with
			// whatever columnOutput held at that point.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("update_column_expression", 295);
			
		}
		return retval;
	}
	// $ANTLR end "update_column_expression"

	// $ANTLR start "merge_statement"
	// TransactSQL.g3:3192:1: merge_statement returns [TSqlStatementReturnValue subQueryOutput] : MERGE ( top_key LPAREN expression RPAREN ( PERCENT )? )? ( INTO )? (e= dbObject | c= Variable ) ( with_key LPAREN tableHint RPAREN )? ( ( AS )? f= alias2 )? USING tableSource ON searchCondition ( WHEN MATCHED ( AND searchCondition )? THEN l= merge_matched | WHEN NOT MATCHED ( BY TARGET )? ( AND searchCondition )? THEN n= merge_not_matched | WHEN NOT MATCHED BY SOURCE ( AND searchCondition )? THEN p= merge_matched )* ( output_clause_blank )? ( optionClause )? ;
	[Antlr.Runtime.GrammarRuleAttribute("merge_statement")]
	private merge_statement_return merge_statement() {
		// Returns a TSqlStatementReturnValue that collects tables, links and expression details
		// from every part of the MERGE statement, including each WHEN clause.
		EnterRule("merge_statement", 296);
		var retval = new merge_statement_return(this);
		retval.Start = input.LT(1);
		Antlr.Runtime.IToken c = null;
		Antlr.Runtime.IToken MERGE382=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken LPAREN384=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken RPAREN386=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken PERCENT387=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken INTO388=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken LPAREN390=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken RPAREN392=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken AS394=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken USING396=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken ON398=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken WHEN400=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken MATCHED401=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken AND402=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken THEN404=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken WHEN406=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken NOT407=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken MATCHED408=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken BY409=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken TARGET410=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken AND411=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken THEN413=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken WHEN415=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken NOT416=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken MATCHED417=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken BY418=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken SOURCE419=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken AND420=default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken THEN422=default(Antlr.Runtime.IToken);
		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> e =default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> f =default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
		expression_return expression385 = default(expression_return);
		tableSource_return tableSource397 = default(tableSource_return);
		searchCondition_return searchCondition399 = default(searchCondition_return);
		searchCondition_return searchCondition403 = default(searchCondition_return);
		merge_matched_return l = default(merge_matched_return);
		searchCondition_return searchCondition412 = default(searchCondition_return);
		merge_not_matched_return n = default(merge_not_matched_return);
		searchCondition_return searchCondition414 = default(searchCondition_return);
		merge_matched_return p = default(merge_matched_return);
		output_clause_blank_return output_clause_blank421 = default(output_clause_blank_return);
		


		    // dmlStatement holds the item opened at the MERGE keyword until it is closed at the
		    // end. tableSourceLink holds the link for the MERGE target and is shared by all WHEN
		    // clauses parsed later.
		    retval.subQueryOutput = new TSqlStatementReturnValue();
		    VEParserItemBase dmlStatement = null;
		    VETSqlServerLink tableSourceLink = null;

		try {
			// TransactSQL.g3:3200:4: ( MERGE ( top_key LPAREN expression RPAREN ( PERCENT )? )? ( INTO )? (e= dbObject | c= Variable ) ( with_key LPAREN tableHint RPAREN )? ( ( AS )? f= alias2 )? USING tableSource ON searchCondition ( WHEN MATCHED ( AND searchCondition )? THEN l= merge_matched | WHEN NOT MATCHED ( BY TARGET )? ( AND searchCondition )? THEN n= merge_not_matched | WHEN NOT MATCHED BY SOURCE ( AND searchCondition )? THEN p= merge_matched )* ( output_clause_blank )? ( optionClause )? )
			// TransactSQL.g3:3203:2: MERGE ( top_key LPAREN expression RPAREN ( PERCENT )? )? ( INTO )? (e= dbObject | c= Variable ) ( with_key LPAREN tableHint RPAREN )? ( ( AS )? f= alias2 )? USING tableSource ON searchCondition ( WHEN MATCHED ( AND searchCondition )? THEN l= merge_matched | WHEN NOT MATCHED ( BY TARGET )? ( AND searchCondition )? THEN n= merge_not_matched | WHEN NOT MATCHED BY SOURCE ( AND searchCondition )? THEN p= merge_matched )* ( output_clause_blank )? ( optionClause )?
			{
				MERGE382=(Antlr.Runtime.IToken)Match(input,MERGE,Follow._MERGE_in_merge_statement27108); if (state.failed) return retval;
				// The DML item is created from the MERGE token before anything else is read, so
				// later parts are parsed while that item is open.
				if ( (state.backtracking==0) ) {  dmlStatement = CreateDMLStatementItem(MERGE382, VEItemType.TS_SQL_Merge, VEItemType.TS_SQL_Merge);                                       }
				// TransactSQL.g3:3206:2: ( top_key LPAREN expression RPAREN ( PERCENT )? )?
				int alt1116 = 2;
				int LA1116_0 = input.LA(1);
				
				// TOP is optional. When present, its expression details are added to the statement
				// output, and the optional PERCENT is matched but not recorded.
				if ( (LA1116_0 == TOP) ) {
				    alt1116 = 1;
				}
				switch (alt1116) 
				{
				    case 1 :
				        // TransactSQL.g3:3208:3: top_key LPAREN expression RPAREN ( PERCENT )?
				        {
				        	PushFollow(Follow._top_key_in_merge_statement27118);
				        	top_key();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	LPAREN384=(Antlr.Runtime.IToken)Match(input,LPAREN,Follow._LPAREN_in_merge_statement27120); if (state.failed) return retval;
				        	PushFollow(Follow._expression_in_merge_statement27124);
				        	expression385 = expression();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	if ( (state.backtracking==0) ) {  AddColumnExpressionDetails(retval.subQueryOutput, expression385.expDetails);  }
				        	RPAREN386=(Antlr.Runtime.IToken)Match(input,RPAREN,Follow._RPAREN_in_merge_statement27127); if (state.failed) return retval;
				        	// TransactSQL.g3:3209:9: ( PERCENT )?
				        	int alt1114 = 2;
				        	int LA1114_0 = input.LA(1);
				        	
				        	if ( (LA1114_0 == PERCENT) ) {
				        	    alt1114 = 1;
				        	}
				        	switch (alt1114) 
				        	{
				        	    case 1 :
				        	        // TransactSQL.g3:3209:12: PERCENT
				        	        {
				        	        	PERCENT387=(Antlr.Runtime.IToken)Match(input,PERCENT,Follow._PERCENT_in_merge_statement27131); if (state.failed) return retval;
				        	        	
				        	        }
				        	    	break;
				        	
				        	}
				        	
				        	
				        }
				        break;
				
				}
				
				// TransactSQL.g3:3211:3: ( INTO )?
				int alt1117 = 2;
				int LA1117_0 = input.LA(1);
				
				// INTO is optional and records nothing; the target comes next either way.
				if ( (LA1117_0 == INTO) ) {
				    alt1117 = 1;
				}
				switch (alt1117) 
				{
				    case 1 :
				        // TransactSQL.g3:3213:4: INTO
				        {
				        	INTO388=(Antlr.Runtime.IToken)Match(input,INTO,Follow._INTO_in_merge_statement27144); if (state.failed) return retval;
				        	
				        }
				        break;
				
				}
				
				// TransactSQL.g3:3216:3: (e= dbObject | c= Variable )
				int alt1119 = 2;
				int LA1119_0 = input.LA(1);
				
				// One token chooses the target form. A token in the listed identifier and keyword
				// set starts a dbObject, and a Variable token is a table variable. Anything else
				// fails.
				if ( (LA1119_0 == 15 || LA1119_0 == 18 || LA1119_0 == 20 || LA1119_0 == 34 || LA1119_0 == 38 || LA1119_0 == 43 || LA1119_0 == 46 || LA1119_0 == 68 || (LA1119_0 >= EXPAND && LA1119_0 <= EXPLICIT) || (LA1119_0 >= FAST && LA1119_0 <= FASTFIRSTROW) || LA1119_0 == 85 || LA1119_0 == 125 || LA1119_0 == 130 || (LA1119_0 >= IDENTITY && LA1119_0 <= IDENTITYCOL) || LA1119_0 == IO || (LA1119_0 >= KEEP && LA1119_0 <= KEEPFIXED) || LA1119_0 == LOOP || (LA1119_0 >= MATCHED && LA1119_0 <= MERGE) || LA1119_0 == 172 || LA1119_0 == 174 || LA1119_0 == 181 || LA1119_0 == 194 || LA1119_0 == 196 || LA1119_0 == 206 || LA1119_0 == 209 || LA1119_0 == 213 || LA1119_0 == 215 || (LA1119_0 >= REFERENCES && LA1119_0 <= REPEATABLEREAD) || LA1119_0 == ROBUST || (LA1119_0 >= ROLLUP && LA1119_0 <= ROWLOCK) || LA1119_0 == 237 || LA1119_0 == 244 || (LA1119_0 >= TABLOCK && LA1119_0 <= TARGET) || LA1119_0 == 255 || LA1119_0 == 270 || LA1119_0 == 272 || (LA1119_0 >= VIEW && LA1119_0 <= VIEWS) || (LA1119_0 >= XLOCK && LA1119_0 <= XMLDATA)) ) {
				    alt1119 = 1;
				}
				else if ( (LA1119_0 == Variable) ) {
				    alt1119 = 2;
				}
				else {
				    if (state.backtracking > 0) {state.failed = true; return retval;}
				    NoViableAltException nvae_d1119s0 =
				        new NoViableAltException("", 1119, 0, input);
				    
				    throw nvae_d1119s0;
				}
				switch (alt1119) 
				{
				    case 1 :
				        // TransactSQL.g3:3217:4: e= dbObject
				        {
				        	PushFollow(Follow._dbObject_in_merge_statement27152);
				        	e = dbObject();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	// CreateTableLink returns a sequence of links, and LastOrDefault keeps
				        	// the last one, or null if the sequence is empty. That value is what
				        	// every WHEN clause receives.
				        	if ( (state.backtracking==0) ) {  tableSourceLink = CreateTableLink(retval.subQueryOutput, e).LastOrDefault();  }
				        	
				        }
				        break;
				    case 2 :
				        // TransactSQL.g3:3218:9: c= Variable
				        {
				        	c=(Antlr.Runtime.IToken)Match(input,Variable,Follow._Variable_in_merge_statement27159); if (state.failed) return retval;
				        	// For a table variable target, the link comes from
				        	// CreateTableVariableLink instead, but it is stored in the same
				        	// tableSourceLink.
				        	if ( (state.backtracking==0) ) {  tableSourceLink = CreateTableVariableLink(retval.subQueryOutput, c);  }
				        	
				        }
				        break;
				
				}
				
				// TransactSQL.g3:3227:3: ( with_key LPAREN tableHint RPAREN )?
				int alt1120 = 2;
				int LA1120_0 = input.LA(1);
				
				// WITH alone is not enough to enter the hint group. EvaluatePredicate must also
				// confirm, by trying the synpred547 fragment speculatively, that the hint form
				// follows. The hint is matched but not recorded.
				if ( (LA1120_0 == WITH) && (EvaluatePredicate(synpred547_TransactSQL_fragment)) ) {
				    alt1120 = 1;
				}
				switch (alt1120) 
				{
				    case 1 :
				        // TransactSQL.g3:3227:5: with_key LPAREN tableHint RPAREN
				        {
				        	PushFollow(Follow._with_key_in_merge_statement27173);
				        	with_key();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	LPAREN390=(Antlr.Runtime.IToken)Match(input,LPAREN,Follow._LPAREN_in_merge_statement27176); if (state.failed) return retval;
				        	PushFollow(Follow._tableHint_in_merge_statement27178);
				        	tableHint();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	RPAREN392=(Antlr.Runtime.IToken)Match(input,RPAREN,Follow._RPAREN_in_merge_statement27180); if (state.failed) return retval;
				        	
				        }
				        break;
				
				}
				
				// TransactSQL.g3:3231:3: ( ( AS )? f= alias2 )?
				int alt1123 = 2;
				int LA1123_0 = input.LA(1);
				
				// The alias group is entered only when the next token could start an alias and the
				// synpred548 fragment also matches. The token may be AS, an identifier, a string
				// literal or one of the listed keyword tokens.
				if ( (LA1123_0 == AS) && (EvaluatePredicate(synpred548_TransactSQL_fragment)) ) {
				    alt1123 = 1;
				}
				else if ( (LA1123_0 == NonQuotedIdentifier || LA1123_0 == QuotedIdentifier) && (EvaluatePredicate(synpred548_TransactSQL_fragment)) ) {
				    alt1123 = 1;
				}
				else if ( (LA1123_0 == ASCIIStringLiteral || LA1123_0 == UnicodeStringLiteral) && (EvaluatePredicate(synpred548_TransactSQL_fragment)) ) {
				    alt1123 = 1;
				}
				else if ( (LA1123_0 == 15 || LA1123_0 == 18 || LA1123_0 == 20 || LA1123_0 == 34 || LA1123_0 == 38 || LA1123_0 == 43 || LA1123_0 == 46 || LA1123_0 == 68 || (LA1123_0 >= EXPAND && LA1123_0 <= EXPLICIT) || (LA1123_0 >= FAST && LA1123_0 <= FASTFIRSTROW) || LA1123_0 == 85 || LA1123_0 == 125 || LA1123_0 == 130 || LA1123_0 == 146 || (LA1123_0 >= KEEP && LA1123_0 <= KEEPFIXED) || LA1123_0 == LOOP || (LA1123_0 >= MATCHED && LA1123_0 <= MERGE) || LA1123_0 == 172 || LA1123_0 == 174 || LA1123_0 == 194 || LA1123_0 == 196 || LA1123_0 == 209 || LA1123_0 == 213 || LA1123_0 == 215 || (LA1123_0 >= REFERENCES && LA1123_0 <= REPEATABLEREAD) || LA1123_0 == 225 || LA1123_0 == 227 || LA1123_0 == 229 || LA1123_0 == 237 || LA1123_0 == 244 || (LA1123_0 >= TABLOCK && LA1123_0 <= TARGET) || LA1123_0 == 255 || LA1123_0 == 270 || LA1123_0 == 272 || (LA1123_0 >= VIEW && LA1123_0 <= VIEWS) || (LA1123_0 >= XLOCK && LA1123_0 <= XMLDATA)) && (EvaluatePredicate(synpred548_TransactSQL_fragment))) {
				    alt1123 = 1;
				}
				switch (alt1123) 
				{
				    case 1 :
				        // TransactSQL.g3:3233:4: ( AS )? f= alias2
				        {
				        	// TransactSQL.g3:3233:4: ( AS )?
				        	int alt1122 = 2;
				        	int LA1122_0 = input.LA(1);
				        	
				        	// Inside the alias group, AS is optional, so both AS t and plain t
				        	// reach alias2.
				        	if ( (LA1122_0 == AS) ) {
				        	    alt1122 = 1;
				        	}
				        	switch (alt1122) 
				        	{
				        	    case 1 :
				        	        // TransactSQL.g3:3233:5: AS
				        	        {
				        	        	AS394=(Antlr.Runtime.IToken)Match(input,AS,Follow._AS_in_merge_statement27205); if (state.failed) return retval;
				        	        	
				        	        }
				        	    	break;
				        	
				        	}
				        	
				        	PushFollow(Follow._alias2_in_merge_statement27211);
				        	
				        	f = alias2();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	// SetTableLinkAlias applies the alias to the table links already held
				        	// in subQueryOutput, so it depends on the target having been processed
				        	// above.
				        	if ( (state.backtracking==0) ) {  SetTableLinkAlias(retval.subQueryOutput, f);  }
				        	
				        }
				        break;
				
				}
				
				USING396=(Antlr.Runtime.IToken)Match(input,USING,Follow._USING_in_merge_statement27240); if (state.failed) return retval;
				PushFollow(Follow._tableSource_in_merge_statement27244);
				tableSource397 = tableSource();
				state._fsp--;
				if (state.failed) return retval;
				// The tables from the USING source are added to the query output, and their
				// expression details are added to the statement.
				if ( (state.backtracking==0) ) {  retval.subQueryOutput.QueryOutput.AddTables(tableSource397.tableList);
				                AddTableExpressionDetails(retval.subQueryOutput, tableSource397.tableList);}
				ON398=(Antlr.Runtime.IToken)Match(input,ON,Follow._ON_in_merge_statement27250); if (state.failed) return retval;
				PushFollow(Follow._searchCondition_in_merge_statement27254);
				searchCondition399 = searchCondition();
				state._fsp--;
				if (state.failed) return retval;
				// Columns referenced in the ON condition are added to the statement's expression
				// details.
				if ( (state.backtracking==0) ) {  AddColumnExpressionDetails(retval.subQueryOutput, searchCondition399.expDetails);  }
				// TransactSQL.g3:3241:1: ( WHEN MATCHED ( AND searchCondition )? THEN l= merge_matched | WHEN NOT MATCHED ( BY TARGET )? ( AND searchCondition )? THEN n= merge_not_matched | WHEN NOT MATCHED BY SOURCE ( AND searchCondition )? THEN p= merge_matched )*
				do 
				{
				    // alt1129 starts at 4, which means leave the loop, and changes only when one
				    // of the three WHEN forms is recognised. The check can look up to five tokens
				    // ahead.
				    int alt1129 = 4;
				    int LA1129_0 = input.LA(1);
				    
				    if ( (LA1129_0 == WHEN) ) {
				        int LA1129_1 = input.LA(2);
				        
				        if ( (LA1129_1 == MATCHED) ) {
				            // Routing example: WHEN MATCHED gives 1 and WHEN NOT MATCHED BY SOURCE
				            // gives 3. WHEN NOT MATCHED BY TARGET gives 2, and so does WHEN NOT
				            // MATCHED followed directly by AND or THEN. Any other sequence, such
				            // as WHEN NOT MATCHED BY followed by another token, ends the loop
				            // without consuming WHEN.
				            alt1129 = 1;
				        }
				        else if ( (LA1129_1 == NOT) ) {
				            int LA1129_3 = input.LA(3);
				            
				            if ( (LA1129_3 == MATCHED) ) {
				                int LA1129_4 = input.LA(4);
				                
				                if ( (LA1129_4 == BY) ) {
				                    int LA1129_5 = input.LA(5);
				                    
				                    if ( (LA1129_5 == SOURCE) ) {
				                        alt1129 = 3;
				                    }
				                    else if ( (LA1129_5 == TARGET) ) {
				                        alt1129 = 2;
				                    }
				                    
				                    
				                }
				                else if ( (LA1129_4 == AND || LA1129_4 == THEN) ) {
				                    alt1129 = 2;
				                }
				                
				                
				            }
				            
				            
				        }
				        
				        
				    }
				    
				    // The WHEN clauses may appear any number of times and in any order, including
				    // not at all.
				    if (alt1129 == 4) break;
				
				    switch (alt1129) 
					{
						case 1 :
						    // TransactSQL.g3:3243:3: WHEN MATCHED ( AND searchCondition )? THEN l= merge_matched
						    {
						    	WHEN400=(Antlr.Runtime.IToken)Match(input,WHEN,Follow._WHEN_in_merge_statement27264); if (state.failed) return retval;
						    	MATCHED401=(Antlr.Runtime.IToken)Match(input,MATCHED,Follow._MATCHED_in_merge_statement27266); if (state.failed) return retval;
						    	// TransactSQL.g3:3245:11: ( AND searchCondition )?
						    	int alt1125 = 2;
						    	int LA1125_0 = input.LA(1);
						    	
						    	if ( (LA1125_0 == AND) ) {
						    	    alt1125 = 1;
						    	}
						    	switch (alt1125) 
						    	{
						    	    case 1 :
						    	        // TransactSQL.g3:3245:12: AND searchCondition
						    	        {
						    	        	AND402=(Antlr.Runtime.IToken)Match(input,AND,Follow._AND_in_merge_statement27270); if (state.failed) return retval;
						    	        	PushFollow(Follow._searchCondition_in_merge_statement27274);
						    	        	searchCondition403 = searchCondition();
						    	        	state._fsp--;
						    	        	if (state.failed) return retval;
						    	        	// Details from a WHEN clause's extra AND condition are
						    	        	// added to the statement like those of the ON
						    	        	// condition.
						    	        	if ( (state.backtracking==0) ) {  AddColumnExpressionDetails(retval.subQueryOutput, searchCondition403.expDetails);  }
						    	        	
						    	        }
						    	        break;
						    	
						    	}
						    	
						    	THEN404=(Antlr.Runtime.IToken)Match(input,THEN,Follow._THEN_in_merge_statement27288); if (state.failed) return retval;
						    	PushFollow(Follow._merge_matched_in_merge_statement27292);
						    	l = merge_matched();
						    	state._fsp--;
						    	if (state.failed) return retval;
						    	// Each clause's table links are first processed against the target
						    	// link and only then merged into the statement output. The merged
						    	// result therefore already reflects the target.
						    	if ( (state.backtracking==0) ) {  ProcessTableLinkForMerge(l.subQueryOutput.Statement.TableLinks, tableSourceLink);
						                 MergeTSqlStatementReturnValue(retval.subQueryOutput, l.subQueryOutput);}
						    	
						    }
						    break;
						case 2 :
						    // TransactSQL.g3:3257:3: WHEN NOT MATCHED ( BY TARGET )? ( AND searchCondition )? THEN n= merge_not_matched
						    {
						    	WHEN406=(Antlr.Runtime.IToken)Match(input,WHEN,Follow._WHEN_in_merge_statement27301); if (state.failed) return retval;
						    	NOT407=(Antlr.Runtime.IToken)Match(input,NOT,Follow._NOT_in_merge_statement27303); if (state.failed) return retval;
						    	MATCHED408=(Antlr.Runtime.IToken)Match(input,MATCHED,Follow._MATCHED_in_merge_statement27305); if (state.failed) return retval;
						    	// TransactSQL.g3:3258:8: ( BY TARGET )?
						    	int alt1126 = 2;
						    	int LA1126_0 = input.LA(1);
						    	
						    	if ( (LA1126_0 == BY) ) {
						    	    alt1126 = 1;
						    	}
						    	switch (alt1126) 
						    	{
						    	    case 1 :
						    	        // TransactSQL.g3:3259:12: BY TARGET
						    	        {
						    	        	BY409=(Antlr.Runtime.IToken)Match(input,BY,Follow._BY_in_merge_statement27309); if (state.failed) return retval;
						    	        	TARGET410=(Antlr.Runtime.IToken)Match(input,TARGET,Follow._TARGET_in_merge_statement27311); if (state.failed) return retval;
						    	        	
						    	        }
						    	        break;
						    	
						    	}
						    	
						    	// TransactSQL.g3:3262:10: ( AND searchCondition )?
						    	int alt1127 = 2;
						    	int LA1127_0 = input.LA(1);
						    	
						    	if ( (LA1127_0 == AND) ) {
						    	    alt1127 = 1;
						    	}
						    	switch (alt1127) 
						    	{
						    	    case 1 :
						    	        // TransactSQL.g3:3262:11: AND searchCondition
						    	        {
						    	        	AND411=(Antlr.Runtime.IToken)Match(input,AND,Follow._AND_in_merge_statement27318); if (state.failed) return retval;
						    	        	PushFollow(Follow._searchCondition_in_merge_statement27322);
						    	        	searchCondition412 = searchCondition();
						    	        	state._fsp--;
						    	        	if (state.failed) return retval;
						    	        	if ( (state.backtracking==0) ) {  AddColumnExpressionDetails(retval.subQueryOutput, searchCondition412.expDetails);  }
						    	        	
						    	        }
						    	        break;
						    	
						    	}
						    	
						    	THEN413=(Antlr.Runtime.IToken)Match(input,THEN,Follow._THEN_in_merge_statement27336); if (state.failed) return retval;
						    	PushFollow(Follow._merge_not_matched_in_merge_statement27340);
						    	n = merge_not_matched();
						    	state._fsp--;
						    	if (state.failed) return retval;
						    	// A not-matched clause is parsed by merge_not_matched, but its
						    	// result is handled exactly like the matched forms, with the same
						    	// target link.
						    	if ( (state.backtracking==0) ) {  ProcessTableLinkForMerge(n.subQueryOutput.Statement.TableLinks, tableSourceLink);
						                  MergeTSqlStatementReturnValue(retval.subQueryOutput, n.subQueryOutput);}
						    	
						    }
						    break;
						case 3 :
						    // TransactSQL.g3:3272:3: WHEN NOT MATCHED BY SOURCE ( AND searchCondition )? THEN p= merge_matched
						    {
						    	WHEN415=(Antlr.Runtime.IToken)Match(input,WHEN,Follow._WHEN_in_merge_statement27349); if (state.failed) return retval;
						    	NOT416=(Antlr.Runtime.IToken)Match(input,NOT,Follow._NOT_in_merge_statement27351); if (state.failed) return retval;
						    	MATCHED417=(Antlr.Runtime.IToken)Match(input,MATCHED,Follow._MATCHED_in_merge_statement27353); if (state.failed) return retval;
						    	BY418=(Antlr.Runtime.IToken)Match(input,BY,Follow._BY_in_merge_statement27355); if (state.failed) return retval;
						    	SOURCE419=(Antlr.Runtime.IToken)Match(input,SOURCE,Follow._SOURCE_in_merge_statement27357); if (state.failed) return retval;
						    	// TransactSQL.g3:3274:10: ( AND searchCondition )?
						    	int alt1128 = 2;
						    	int LA1128_0 = input.LA(1);
						    	
						    	if ( (LA1128_0 == AND) ) {
						    	    alt1128 = 1;
						    	}
						    	switch (alt1128) 
						    	{
						    	    case 1 :
						    	        // TransactSQL.g3:3274:11: AND searchCondition
						    	        {
						    	        	AND420=(Antlr.Runtime.IToken)Match(input,AND,Follow._AND_in_merge_statement27361); if (state.failed) return retval;
						    	        	PushFollow(Follow._searchCondition_in_merge_statement27365);
						    	        	searchCondition414 = searchCondition();
						    	        	state._fsp--;
						    	        	if (state.failed) return retval;
						    	        	if ( (state.backtracking==0) ) {  AddColumnExpressionDetails(retval.subQueryOutput, searchCondition414.expDetails);  }
						    	        	
						    	        }
						    	        break;
						    	
						    	}
						    	
						    	THEN422=(Antlr.Runtime.IToken)Match(input,THEN,Follow._THEN_in_merge_statement27379); if (state.failed) return retval;
						    	PushFollow(Follow._merge_matched_in_merge_statement27383);
						    	p = merge_matched();
						    	state._fsp--;
						    	if (state.failed) return retval;
						    	// A BY SOURCE clause reuses merge_matched, the same rule as WHEN
						    	// MATCHED, and is processed against the same target link.
						    	if ( (state.backtracking==0) ) {  ProcessTableLinkForMerge(p.subQueryOutput.Statement.TableLinks, tableSourceLink);
						                  MergeTSqlStatementReturnValue(retval.subQueryOutput, p.subQueryOutput);}
						    	
						    }
						    break;
				    }
				} while (true);
				
				// TransactSQL.g3:3288:3: ( output_clause_blank )?
				int alt1130 = 2;
				int LA1130_0 = input.LA(1);
				
				// OUTPUT arrives as a plain identifier, so the clause is taken only when the next
				// identifier's text equals output, ignoring case. Its result is merged into the
				// statement output.
				if ( (LA1130_0 == NonQuotedIdentifier) ) {
				    int LA1130_1 = input.LA(2);
				    
				    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "output")) ) {
				        alt1130 = 1;
				    }
				}
				switch (alt1130) 
				{
				    case 1 :
				        // TransactSQL.g3:3289:4: output_clause_blank
				        {
				        	PushFollow(Follow._output_clause_blank_in_merge_statement27400);
				        	output_clause_blank421 = output_clause_blank();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	if ( (state.backtracking==0) ) {  MergeTSqlStatementReturnValue(retval.subQueryOutput, output_clause_blank421.subQueryOutput);  }
				        	
				        }
				        break;
				
				}
				
				// TransactSQL.g3:3294:3: ( optionClause )?
				int alt1131 = 2;
				int LA1131_0 = input.LA(1);
				
				// OPTION is optional and is matched for syntax only; nothing from it is recorded.
				if ( (LA1131_0 == OPTION) ) {
				    alt1131 = 1;
				}
				switch (alt1131) 
				{
				    case 1 :
				        // TransactSQL.g3:3294:4: optionClause
				        {
				        	PushFollow(Follow._optionClause_in_merge_statement27412);
				        	optionClause();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	
				        }
				        break;
				
				}
				
				retval.Stop = input.LT(-1);
				
				// The DML item opened at MERGE is closed only after the whole statement has
				// matched. Early returns on state.failed and recognition errors leave this call
				// unreached.
				if ( (state.backtracking==0) ) {  CloseDMLItemScope(dmlStatement, MERGE382);  }
			}
			
		}
		catch (RecognitionException re) {
			// On a recognition error, the rule reports it and recovers, then returns
			// subQueryOutput with whatever had been collected before the error.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("merge_statement", 296);
			
		}
		return retval;
	}
	// $ANTLR end "merge_statement"

	#endregion
}
}
