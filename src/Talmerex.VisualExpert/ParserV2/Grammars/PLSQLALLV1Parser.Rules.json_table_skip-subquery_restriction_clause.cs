/*
 * Recognises the table-source forms of a PL/SQL statement through recursive-descent rules that
 * share the parser's token stream and its state object. dml_table_expression_clause looks at the
 * next token and hands off to one of three forms: table_collection_expression, a parenthesised
 * select with an optional subquery_restriction_clause, or a table or view name with an optional
 * sample clause. xml_table and json_table_skip cover the XMLTABLE and JSON_TABLE forms. While the
 * parser is backtracking (state.backtracking above zero), a mismatch only sets state.failed and
 * each rule returns at once. The link-building actions run only when backtracking is zero, so
 * trial parses never record tables, columns or links. Results travel upward in
 * TableLinksExpressionReturnValue objects held on each rule's return value.
 */
using System.Collections.Generic;

using Antlr.Runtime;

using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;

	public partial class PLSQLALLV1Parser : BaseParser 
	{
    #region [ Rules ]

	/// <summary>
	/// Matches the JSON_TABLE keyword, a parenthesised body and an optional AS, and records
	/// nothing. No table item, column or link is produced for this form, and the rule returns no
	/// value for its caller to use.
	/// </summary>
	[GrammarRule("json_table_skip")]
	private void json_table_skip()
	{
		// The rule name and number given here must match the LeaveRule call in the finally block,
		// which runs on every exit from the rule, including the early returns on state.failed.
		EnterRule("json_table_skip", 779);
        try
        {
            // PLSQLALLV1.g:3519:5: ( json_table_key LEFT_PAREN consume_json_table RIGHT_PAREN ( as_key )? )
            // PLSQLALLV1.g:3520:7: json_table_key LEFT_PAREN consume_json_table RIGHT_PAREN ( as_key )?
            {
            	PushFollow(Follow._json_table_key_in_json_table_skip42272);
            	json_table_key();
            	// PushFollow records the tokens that may follow this call, so error recovery
            	// inside the called rule knows where to resynchronise. PopFollow removes that
            	// entry once the call returns.
            	PopFollow();
            	// During backtracking a failed sub-rule only sets state.failed, so every step
            	// checks it and unwinds at once. Outside backtracking the runtime either repairs a
            	// mismatch in place or raises a RecognitionException, which the catch below
            	// handles.
            	if (state.failed) return ;
            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_json_table_skip42274); if (state.failed) return ;
            	// ConsumeJsonTable takes the body tokens. The RIGHT_PAREN match right after it
            	// succeeds only if it stops with the closing parenthesis as the next token;
            	// otherwise a mismatch is reported and recovered from.
            	ConsumeJsonTable();
            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_json_table_skip42281); if (state.failed) return ;
            	// PLSQLALLV1.g:3520:61: ( as_key )?
            	int alt240 = 2;
            	try
            	{
            	int LA240_0 = input.LA(1);

            	// AS is taken only when it is the next token and the synpred307 trial parse run by
            	// EvaluatePredicate succeeds. Otherwise alt240 stays 2, the rule ends, and the AS
            	// is left for whatever rule follows.
            	if ( (LA240_0 == SQL92_RESERVED_AS) )
            	{
            	    int LA240_28 = input.LA(2);

            	    if ( (EvaluatePredicate(synpred307_PLSQLALLV1_fragment)) )
            	    {
            	        alt240 = 1;
            	    }
            	}
            	}
            	finally {
            	}
            	switch (alt240) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3520:61: as_key
            	        {
            	        	PushFollow(Follow._as_key_in_json_table_skip42289);
            	        	as_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            }

        }
	    catch (RecognitionException ex)
	    {
	        // ReportError records the problem and Recover skips input up to a token that may
	        // follow this rule. Nothing is rethrown, so the caller carries on parsing.
	        ReportError(ex);
	        Recover(input,ex);
	    }
        finally 
    	{
        	LeaveRule("json_table_skip", 779);
        	
        }
        return ;
	}


	/// <summary>
	/// Parses an XMLTABLE source and, outside backtracking, turns it into one table item. The
	/// passing clause supplies expression details and each COLUMNS entry adds its relation property
	/// to queryOutput. After the closing parenthesis and optional suffixes, the item is created,
	/// linked into retval.tableCollectionExpression, indexed and hashed over its token span, and
	/// its scope is closed. If a RecognitionException escapes, these final actions are skipped and
	/// the returned link set stays as first created.
	/// </summary>
	[GrammarRule("xml_table")]
	private PLSQLALLV1Parser.xml_table_return xml_table()
	{
		EnterRule("xml_table", 780);
        // retval is created before any token is consumed and is returned from every exit, so
        // callers never receive null from this rule.
        xml_table_return retval = new xml_table_return(this);

        retval.Start = input.LT(1);

		PLSQLALLV1Parser.xml_passing_clause_return xml_passing_clause62 = default(PLSQLALLV1Parser.xml_passing_clause_return);

		PLSQLALLV1Parser.xml_table_column_return xml_table_column64 = default(PLSQLALLV1Parser.xml_table_column_return);
		PLSQLALLV1Parser.xml_table_column_return xml_table_column65 = default(PLSQLALLV1Parser.xml_table_column_return);


    	// All four flags start false. tableRelationCondition and dmlCondition are passed into
    	// CreateTableAndColumnsItem, while primaryKeyFound and table_HasChild receive its out
    	// results.
    	bool table_HasChild = false;
    	bool primaryKeyFound = false;
    	bool tableRelationCondition = false;
    	bool dmlCondition = false;

    	// Collects the relation properties of the COLUMNS entries. They are handed to
    	// CreateTableAndColumnsItem only after the whole rule has matched.
    	QueryOutput queryOutput = new QueryOutput();
		List<VESqlServerItem> tables = new List<VESqlServerItem>();
		VESqlServerItem table = null;
		// Holds one of three things when the item is built: this new details object if there is no
		// passing clause, the clause's expLinks if there is one, or null if the clause returned
		// null.
		PlSqlExpressionDetails expressionOuput = new PlSqlExpressionDetails();
		// Created up front so the caller gets a non-null link set even when parsing stops early or
		// an error is caught.
		retval.tableCollectionExpression = new TableLinksExpressionReturnValue();
    	IToken startToken = null;
    	IToken stopToken = null;

    	// The start token and the scope reset happen only on a real parse. During backtracking
    	// startToken stays null, but the actions that read it are skipped then as well.
    	if (state.backtracking == 0)
    	{
    	   startToken = input.LT(1);

    	   // The scope ID is reset both before the body is parsed and after the item is finished.
    	   // So the body starts from the reset state, and none of it is carried to the source that
    	   // follows.
    	   ResetScopeID();
    	}            
        try 
    	{
            // PLSQLALLV1.g:3530:5: ( xmltable_key LEFT_PAREN ( xml_namespaces_clause )? ( COMMA )? concatenation_wrapper ( xml_passing_clause )? ( columns_key xml_table_column ( COMMA xml_table_column )* )? RIGHT_PAREN ( ( PERIOD )=> PERIOD general_element_part )? ( ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN )=> outer_join_sign )? )
            // PLSQLALLV1.g:3531:7: xmltable_key LEFT_PAREN ( xml_namespaces_clause )? ( COMMA )? concatenation_wrapper ( xml_passing_clause )? ( columns_key xml_table_column ( COMMA xml_table_column )* )? RIGHT_PAREN ( ( PERIOD )=> PERIOD general_element_part )? ( ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN )=> outer_join_sign )?
            {
            	PushFollow(Follow._xmltable_key_in_xml_table42315);
            	xmltable_key();
            	PopFollow();
            	if (state.failed) return retval;
            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_xml_table42329); if (state.failed) return retval;
            	// PLSQLALLV1.g:3535:7: ( xml_namespaces_clause )?
            	int alt245 = 2;
            	try
            	{
            	    int LA245_0 = input.LA(1);

            	    // The namespaces clause is matched by text rather than by token type. It is
            	    // chosen only when the next token is an identifier equal to xmlnamespaces in
            	    // any case, e.g. XMLNamespaces(...).
            	    if ( (LA245_0 == REGULAR_ID) )
            	    {
            	        int LA245_24 = input.LA(2);

            	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlnamespaces")) )
            	        {
            	            alt245 = 1;
            	        }
            	    }
            	}
            	finally {
            	}
            	switch (alt245) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3535:7: xml_namespaces_clause
            	        {
            	        	PushFollow(Follow._xml_namespaces_clause_in_xml_table42347);
            	        	xml_namespaces_clause();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:3536:7: ( COMMA )?
            	int alt246 = 2;
            	try
            	{
            	    int LA246_0 = input.LA(1);

            	    // An optional comma, such as the one between XMLNAMESPACES(...) and the row
            	    // expression, is consumed without any effect on the resulting item.
            	    if ( (LA246_0 == COMMA) )
            	    {
            	        alt246 = 1;
            	    }
            	}
            	finally {
            	}
            	switch (alt246) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3536:7: COMMA
            	        {
            	        	Match(input,COMMA,Follow._COMMA_in_xml_table42350); if (state.failed) return retval;

            	        }
            	        break;

            	}

            	PushFollow(Follow._concatenation_wrapper_in_xml_table42369);
            	concatenation_wrapper();
            	PopFollow();
            	if (state.failed) return retval;
            	// PLSQLALLV1.g:3537:7: ( xml_passing_clause )?
            	int alt247 = 2;
            	// The dfa1701 prediction table, not a single-token check, decides whether a
            	// passing clause follows. A NoViableAltException from it is rethrown to this
            	// rule's catch.
            	try{alt247 = dfa1701.Predict(input);}
            	catch (NoViableAltException) {throw;}
            	finally {
            	}
            	switch (alt247) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3537:7: xml_passing_clause
            	        {
            	        	PushFollow(Follow._xml_passing_clause_in_xml_table42392);
            	        	xml_passing_clause62 = xml_passing_clause();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   // Only the passing clause's expLinks are kept. They become the
            	        	   // expression details from which the table item is built.
            	        	   expressionOuput = (xml_passing_clause62 != null) ? xml_passing_clause62.expLinks : null;
            	        	}

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:3537:126: ( columns_key xml_table_column ( COMMA xml_table_column )* )?
            	int alt249 = 2;
            	try
            	{
            	    int LA249_0 = input.LA(1);

            	    // The COLUMNS list is entered only on an identifier spelled columns, in any
            	    // case. Without it, queryOutput receives no columns before the item is built.
            	    if ( (LA249_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "columns")) )
            	    {
            	        alt249 = 1;
            	    }
            	}
            	finally {
            	}
            	switch (alt249) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3537:128: columns_key xml_table_column ( COMMA xml_table_column )*
            	        {
            	        	PushFollow(Follow._columns_key_in_xml_table42415);
            	        	columns_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	PushFollow(Follow._xml_table_column_in_xml_table42419);
            	        	xml_table_column64 = xml_table_column();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   // Relation properties are added in source order: the first column
            	        	   // here, the rest in the loop below. A null column return passes
            	        	   // null to AddToColumns.
            	        	   queryOutput.AddToColumns((xml_table_column64 != null) ? xml_table_column64.relationProperty : null);
            	        	}
            	        	// PLSQLALLV1.g:3537:218: ( COMMA xml_table_column )*
            	        	try
            	        	{
            	        	    bool loop248 = true;
            	        	    // Loops once per leading comma. For COLUMNS a, b, c it makes one
            	        	    // pass for b and one for c, then sees the closing parenthesis,
            	        	    // takes the default branch and stops.
            	        	    while (loop248)
            	        	    {
            	        	        int alt248 = 2;
            	        	        try
            	        	        {
            	        	        int LA248_0 = input.LA(1);

            	        	        if ( (LA248_0 == COMMA) )
            	        	        {
            	        	            alt248 = 1;
            	        	        }


            	        	        }
            	        	    	finally {
            	        	    	}
            	        	    	switch (alt248) 
            	        		    {
            	        			case 1 :
            	        			    // PLSQLALLV1.g:3537:219: COMMA xml_table_column
            	        			    {
            	        			    	Match(input,COMMA,Follow._COMMA_in_xml_table42423); if (state.failed) return retval;
            	        			    	PushFollow(Follow._xml_table_column_in_xml_table42427);
            	        			    	xml_table_column65 = xml_table_column();
            	        			    	PopFollow();
            	        			    	if (state.failed) return retval;
            	        			    	if (state.backtracking == 0)
            	        			    	{
            	        			    	   queryOutput.AddToColumns((xml_table_column65 != null) ? xml_table_column65.relationProperty : null);
            	        			    	}

            	        			    }
            	        			    break;

            	        			default:
            	        			    loop248 = false;
            	        			    break;
            	        	    }
            	        	}

            	        	}
            	        	finally {
            	        	}

            	        }
            	        break;

            	}

            	// The closing parenthesis must follow the last column. When there is no COLUMNS
            	// list, it must follow the passing clause or, failing that, the row expression.
            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_xml_table42446); if (state.failed) return retval;
            	// PLSQLALLV1.g:3538:7: ( ( PERIOD )=> PERIOD general_element_part )?
            	int alt250 = 2;
            	try
            	{
            	    int LA250_0 = input.LA(1);

            	    // A period after the closing parenthesis starts a member reference, e.g.
            	    // XMLTABLE(...).x, which general_element_part then parses.
            	    if ( (LA250_0 == PERIOD) )
            	    {
            	        alt250 = 1;
            	    }
            	}
            	finally {
            	}
            	switch (alt250) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3538:9: ( PERIOD )=> PERIOD general_element_part
            	        {
            	        	Match(input,PERIOD,Follow._PERIOD_in_xml_table42461); if (state.failed) return retval;
            	        	PushFollow(Follow._general_element_part_in_xml_table42463);
            	        	general_element_part();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:3539:7: ( ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN )=> outer_join_sign )?
            	int alt251 = 2;
            	try
            	{
            	    int LA251_0 = input.LA(1);

            	    // The outer-join suffix is attempted whenever the next token is LEFT_PAREN.
            	    // Only that one token is checked, so outer_join_sign must then match the rest
            	    // of the suffix.
            	    if ( (LA251_0 == LEFT_PAREN) )
            	    {
            	        alt251 = 1;
            	    }
            	}
            	finally {
            	}
            	switch (alt251) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3539:9: ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN )=> outer_join_sign
            	        {
            	        	PushFollow(Follow._outer_join_sign_in_xml_table42467);
            	        	outer_join_sign();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            }

            // Stop is the last token consumed, LT(-1), so Start through Stop covers the whole
            // XMLTABLE text including any member reference or (+) suffix.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {
			   // primaryKeyFound has not been set before this point, so the item is built on every
			   // real parse. The call combines the expression details with the collected columns
			   // and reports, through its out parameters, the primary-key flag and the has-child
			   // flag later given to CloseScope.
			   if ( !primaryKeyFound )
			       table = CreateTableAndColumnsItem(expressionOuput, queryOutput, tableRelationCondition, dmlCondition, out primaryKeyFound, out table_HasChild);

			   // The finished item is attached to retval.tableCollectionExpression, which is how
			   // the caller receives it.
			   AddTableCollectionExpressionLinks(retval.tableCollectionExpression, table);

            	   // The span runs from the first token before parsing to the last consumed token,
            	   // and SetItemIndex and CreateItemHash both receive the same start and stop
            	   // tokens.
            	   stopToken = input.LT(-1);
            	   SetItemIndex(table, startToken, stopToken);
            	   CreateItemHash(table, startToken, stopToken);

            	   ResetScopeID();

        	   // The scope is closed last, after the item has been indexed and hashed, using the
        	   // has-child flag reported when the item was built.
        	   CloseScope(table_HasChild);
            }
        }

	    catch (RecognitionException ex)
	    {
	        // Because the item-building actions were skipped, no table is created for a malformed
	        // XMLTABLE. After Recover, retval is still returned.
	        ReportError(ex);
	        Recover(input,ex);
	    }
        finally 
    	{
        	LeaveRule("xml_table", 780);
        	
        }
        return retval;

	}


	/// <summary>
	/// Chooses among three table-source forms using the next token alone, then fills
	/// retval.dmlTableExpressionClause from whichever sub-rule ran. The forms are a table
	/// collection expression, a parenthesised select with an optional restriction and outer-join
	/// mark, or a table or view name with an optional sample clause. The clause object is created
	/// before parsing, so callers get a non-null value even after an error.
	/// </summary>
	[GrammarRule("dml_table_expression_clause")]
	private PLSQLALLV1Parser.dml_table_expression_clause_return dml_table_expression_clause()
	{
		EnterRule("dml_table_expression_clause", 781);
        dml_table_expression_clause_return retval = new dml_table_expression_clause_return(this);

        retval.Start = input.LT(1);

		PLSQLALLV1Parser.table_collection_expression_return table_collection_expression56 = default(PLSQLALLV1Parser.table_collection_expression_return);
		PLSQLALLV1Parser.select_statement_return select_statement57 = default(PLSQLALLV1Parser.select_statement_return);
		ParserRuleReturnScope<IToken> subquery_restriction_clause58 = default(ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.tableview_name_return tableview_name59 = default(PLSQLALLV1Parser.tableview_name_return);
		PLSQLALLV1Parser.sample_clause_return sample_clause60 = default(PLSQLALLV1Parser.sample_clause_return);

    	retval.dmlTableExpressionClause = new TableLinksExpressionReturnValue();

        try 
    	{
            // PLSQLALLV1.g:3543:5: ( table_collection_expression | ( lateral_key )? LEFT_PAREN select_statement ( subquery_restriction_clause )? RIGHT_PAREN ( ( LEFT_PAREN PLUS_SIGN )=> outer_join_sign )? | tableview_name ( sample_clause )? )
            	int alt254 = 3;
            	try
            	{
            	// TABLE or THE picks the collection form. LEFT_PAREN, or an identifier spelled
            	// lateral in any case, picks the subquery form. Any other identifier, and the
            	// token types listed below, pick the name form. For example, LATERAL (SELECT ...)
            	// goes to alternative 2 and emp SAMPLE (10) to alternative 3.
            	switch ( input.LA(1) ) 
            	{
            	case SQL92_RESERVED_TABLE:
            	case SQL92_RESERVED_THE:
            		{
            	    alt254 = 1;
            	    }
            	    break;
            	case REGULAR_ID:
            		{
            	    int LA254_2 = input.LA(2);

            	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lateral")) )
            	    {
            	        alt254 = 2;
            	    }
            	    else
            	    {
            	        alt254 = 3;
            	    }
            	    }
            	    break;
            	case LEFT_PAREN:
            		{
            	    alt254 = 2;
            	    }
            	    break;
            	// These token types can also begin a table or view name, so they lead to
            	// alternative 3 like an ordinary identifier does.
            	case 24:
            	case 45:
            	case 70:
            	case 71:
            	case 79:
            	case 81:
            	case 144:
            	case 148:
            	case 149:
            	case 153:
            	case 158:
            	case 159:
            	case 160:
            	case 161:
            	case 162:
            	case 183:
            	case 184:
            	case 191:
            	case 196:
            		{
            	    alt254 = 3;
            	    }
            	    break;
            		default:
            		    // With no matching first token, backtracking only marks the failure. A
            		    // real parse throws NoViableAltException, which the catch at the end of
            		    // this rule reports and recovers from.
            		    if (state.backtracking > 0) {state.failed = true; return retval;}
            		    NoViableAltException nvae = new NoViableAltException("", 1710, 0, input);

            		    throw nvae;
            	}

            	}
            	finally {
            	}
            	switch (alt254) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3544:7: table_collection_expression
            	        {
            	        	PushFollow(Follow._table_collection_expression_in_dml_table_expression_clause42507);
            	        	table_collection_expression56 = table_collection_expression();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   // The collection expression's links are copied into this clause's
            	        	   // result. A null sub-result is passed on as null.
            	        	   CreateDMLTableExpressionLinksFromTableCollectionExpression(retval.dmlTableExpressionClause, (table_collection_expression56 != null) ? table_collection_expression56.tableCollectionExpression : null);
            	        	}

            	        }
            	        break;
            	    case 2 :
            	        // PLSQLALLV1.g:3545:9: ( lateral_key )? LEFT_PAREN select_statement ( subquery_restriction_clause )? RIGHT_PAREN ( ( LEFT_PAREN PLUS_SIGN )=> outer_join_sign )?
            	        {
            	        	// PLSQLALLV1.g:3545:9: ( lateral_key )?
            	        	int alt255 = 2;
            	        	try
            	        	{
            	        	    int LA255_0 = input.LA(1);

            	        	    if ( (LA255_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lateral")) )
            	        	    {
            	        	        alt255 = 1;
            	        	    }
            	        	}
            	        	finally {
            	        	}
            	        	switch (alt255) 
            	        	{
            	        	    case 1 :
            	        	        // PLSQLALLV1.g:3545:9: lateral_key
            	        	        {
            	        	        	PushFollow(Follow._lateral_key_in_dml_table_expression_clause42517);
            	        	        	lateral_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;

            	        	        }
            	        	        break;

            	        	}

            	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_dml_table_expression_clause42522); if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   // The SQL link scope is opened right after the left parenthesis and
            	        	   // closed right after select_statement. So only the select itself is
            	        	   // parsed inside it, not the restriction clause or the outer-join
            	        	   // mark.
            	        	   OpenSqlLinkScope();
            	        	}
            	        	PushFollow(Follow._select_statement_in_dml_table_expression_clause42546);
            	        	select_statement57 = select_statement();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   CloseSqlLinkScope();
            	        	}
            	        	// PLSQLALLV1.g:3556:7: ( subquery_restriction_clause )?
            	        	int alt256 = 2;
            	        	try
            	        	{
            	        	    int LA256_0 = input.LA(1);

            	        	    // A following WITH is parsed as a restriction such as WITH READ
            	        	    // ONLY or WITH CHECK OPTION. Without it,
            	        	    // subquery_restriction_clause58 keeps its default of null.
            	        	    if ( (LA256_0 == SQL92_RESERVED_WITH) )
            	        	    {
            	        	        alt256 = 1;
            	        	    }
            	        	}
            	        	finally {
            	        	}
            	        	switch (alt256) 
            	        	{
            	        	    case 1 :
            	        	        // PLSQLALLV1.g:3556:7: subquery_restriction_clause
            	        	        {
            	        	        	PushFollow(Follow._subquery_restriction_clause_in_dml_table_expression_clause42561);
            	        	        	subquery_restriction_clause58 = subquery_restriction_clause();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;

            	        	        }
            	        	        break;

            	        	}

            	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_dml_table_expression_clause42571); if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   // Links are built only after the closing parenthesis matches, once
            	        	   // both the select result and the optional restriction scope are
            	        	   // known. The restriction is passed as its token-span return scope.
            	        	   CreateDMLTableExpressionLinksFromSelectStatement(retval.dmlTableExpressionClause, (select_statement57 != null) ? select_statement57.selStatement : null, subquery_restriction_clause58);
            	        	}
            	        	// PLSQLALLV1.g:3559:8: ( ( LEFT_PAREN PLUS_SIGN )=> outer_join_sign )?
            	        	int alt257 = 2;
            	        	try
            	        	{
            	        	    int LA257_0 = input.LA(1);

            	        	    // The outer-join mark needs LEFT_PAREN, then PLUS_SIGN, and a
            	        	    // successful synpred308 trial parse. So (+) qualifies, while a
            	        	    // parenthesis that starts anything else is left for the caller.
            	        	    if ( (LA257_0 == LEFT_PAREN) )
            	        	    {
            	        	        int LA257_29 = input.LA(2);

            	        	        if ( (LA257_29 == PLUS_SIGN) && (EvaluatePredicate(synpred308_PLSQLALLV1_fragment)) )
            	        	        {
            	        	            alt257 = 1;
            	        	        }
            	        	    }
            	        	}
            	        	finally {
            	        	}
            	        	switch (alt257) 
            	        	{
            	        	    case 1 :
            	        	        // PLSQLALLV1.g:3559:10: ( LEFT_PAREN PLUS_SIGN )=> outer_join_sign
            	        	        {
            	        	        	PushFollow(Follow._outer_join_sign_in_dml_table_expression_clause42582);
            	        	        	outer_join_sign();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;
            	    case 3 :
            	        // PLSQLALLV1.g:3560:9: tableview_name ( sample_clause )?
            	        {
            	        	PushFollow(Follow._tableview_name_in_dml_table_expression_clause42599);
            	        	tableview_name59 = tableview_name();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	// PLSQLALLV1.g:3569:11: ( sample_clause )?
            	        	int alt258 = 2;
            	        	try
            	        	{
            	        	    int LA258_0 = input.LA(1);

            	        	    // The sample clause is entered only when the next identifier is
            	        	    // spelled sample, in any case, as in emp SAMPLE (10).
            	        	    if ( (LA258_0 == REGULAR_ID) )
            	        	    {
            	        	        int LA258_21 = input.LA(2);

            	        	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sample")) )
            	        	        {
            	        	            alt258 = 1;
            	        	        }
            	        	    }
            	        	}
            	        	finally {
            	        	}
            	        	switch (alt258) 
            	        	{
            	        	    case 1 :
            	        	        // PLSQLALLV1.g:3569:11: sample_clause
            	        	        {
            	        	        	PushFollow(Follow._sample_clause_in_dml_table_expression_clause42606);
            	        	        	sample_clause60 = sample_clause();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;

            	        	        }
            	        	        break;

            	        	}

            	        	if (state.backtracking == 0)
            	        	{
            	        	   // Links come from the full return value of the parsed table or view
            	        	   // name. They are created only after any sample clause has been
            	        	   // consumed.
            	        	   CreateDMLTableExpressionLinksFromTableViewName(retval.dmlTableExpressionClause, tableview_name59);
            	        	}

            	        }
            	        break;

            	}
            	// Stop is set only when the rule completes without an exception. After a caught
            	// error it is left unset.
            	retval.Stop = input.LT(-1);

            }

	    catch (RecognitionException ex)
	    {
	        ReportError(ex);
	        Recover(input,ex);
	    }
        finally 
    	{
        	LeaveRule("dml_table_expression_clause", 781);
        	
        }
        return retval;

	}


	/// <summary>
	/// Parses TABLE(...) or THE(...) and collects what it finds into
	/// retval.tableCollectionExpression. For a WITH-led subquery, the factored statements are added
	/// before the subquery output. For a plain expression, a collection item built from the
	/// expression goes into Table, followed by the expression's links. An optional (+) outer-join
	/// mark may follow either form.
	/// </summary>
	[GrammarRule("table_collection_expression")]
	private PLSQLALLV1Parser.table_collection_expression_return table_collection_expression()
	{
		EnterRule("table_collection_expression", 782);
        table_collection_expression_return retval = new table_collection_expression_return(this);

        retval.Start = input.LT(1);

		PLSQLALLV1Parser.subquery_factoring_clause_return subquery_factoring_clause61 = default(PLSQLALLV1Parser.subquery_factoring_clause_return);

		PLSQLALLV1Parser.subquery_return subquery62 = default(PLSQLALLV1Parser.subquery_return);

		PLSQLALLV1Parser.expression_return expression63 = default(PLSQLALLV1Parser.expression_return);


    	// Created before parsing, so early returns and caught errors still hand back a non-null
    	// link set, possibly only partly filled.
    	retval.tableCollectionExpression = new TableLinksExpressionReturnValue();

        try 
    	{
            // PLSQLALLV1.g:3572:5: ( ( table_key | the_key ) ( ( LEFT_PAREN SQL92_RESERVED_WITH )=> LEFT_PAREN subquery_factoring_clause subquery RIGHT_PAREN | LEFT_PAREN expression RIGHT_PAREN ) ( ( LEFT_PAREN PLUS_SIGN )=> outer_join_sign )? )
            // PLSQLALLV1.g:3573:7: ( table_key | the_key ) ( ( LEFT_PAREN SQL92_RESERVED_WITH )=> LEFT_PAREN subquery_factoring_clause subquery RIGHT_PAREN | LEFT_PAREN expression RIGHT_PAREN ) ( ( LEFT_PAREN PLUS_SIGN )=> outer_join_sign )?
            {
              	// PLSQLALLV1.g:3573:7: ( table_key | the_key )
            	int alt259 = 2;
            	try
            	{
            	int LA259_0 = input.LA(1);

            	// Only the TABLE and THE tokens are accepted. Any other first token fails during
            	// backtracking or throws NoViableAltException to the catch below.
            	if ( (LA259_0 == SQL92_RESERVED_TABLE) )
            	{
            	    alt259 = 1;
            	}
            	else if ( (LA259_0 == SQL92_RESERVED_THE) )
            	{
            	    alt259 = 2;
            	}
            	else 
            	{
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae259 =
            	        new NoViableAltException("", 1711, 0, input);

            	    throw nvae259;
            	}
            	}
            	finally {
            	}
            	switch (alt259) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3573:9: table_key
            	        {
            	        	PushFollow(Follow._table_key_in_table_collection_expression42641);
            	        	table_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;
            	    case 2 :
            	        // PLSQLALLV1.g:3573:21: the_key
            	        {
            	        	PushFollow(Follow._the_key_in_table_collection_expression42645);
            	        	the_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:3574:7: ( ( LEFT_PAREN SQL92_RESERVED_WITH )=> LEFT_PAREN subquery_factoring_clause subquery RIGHT_PAREN | LEFT_PAREN expression RIGHT_PAREN )
            	int alt261 = 2;
            	try
            	{
            	int LA261_0 = input.LA(1);

            	if ( (LA261_0 == LEFT_PAREN) )
            	{
            	    int LA261_1 = input.LA(2);

            	    // After LEFT_PAREN, the synpred309 trial parse picks the subquery form if it
            	    // succeeds and the expression form otherwise. So TABLE(WITH t AS (...) SELECT
            	    // ...) takes alternative 1 and TABLE(f(x)) takes alternative 2.
            	    if ( (EvaluatePredicate(synpred309_PLSQLALLV1_fragment)) )
            	    {
            	        alt261 = 1;
            	    }
            	    else
            	    {
            	        alt261 = 2;
            	    }
            	}
            	else 
            	{
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae261 =
            	        new NoViableAltException("", 1713, 0, input);

            	    throw nvae261;
            	}
            	}
            	finally {
            	}
            	switch (alt261) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3574:9: ( LEFT_PAREN SQL92_RESERVED_WITH )=> LEFT_PAREN subquery_factoring_clause subquery RIGHT_PAREN
            	        {
            	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_table_collection_expression42673); if (state.failed) return retval;
            	        	// PLSQLALLV1.g:3576:7: ( subquery_factoring_clause )?
            	        	int alt260 = 2;
            	        	try
            	        	{
            	        	    int LA260_0 = input.LA(1);

            	        	    // The factoring clause is parsed only when WITH is the next token.
            	        	    // Its statements enter the links before those of the main
            	        	    // subquery.
            	        	    if ( (LA260_0 == SQL92_RESERVED_WITH) )
            	        	    {
            	        	        alt260 = 1;
            	        	    }
            	        	}
            	        	finally {
            	        	}
            	        	switch (alt260) 
            	        	{
            	        	    case 1 :
            	        	        // PLSQLALLV1.g:3576:7: subquery_factoring_clause
            	        	        {
            	        	        	PushFollow(Follow._subquery_factoring_clause_in_table_collection_expression42690);
            	        	        	subquery_factoring_clause61 = subquery_factoring_clause();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	if (state.backtracking == 0)
            	        	        	{
            	        	        	   AddStatementToTableCollectionExpressionLinks(retval.tableCollectionExpression, (subquery_factoring_clause61 != null) ? subquery_factoring_clause61.subqueryFactoringStatements : null);
            	        	        	}

            	        	        }
            	        	        break;

            	        	}

            	        	PushFollow(Follow._subquery_in_table_collection_expression42709);
            	        	subquery62 = subquery();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_table_collection_expression42711); if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   // The subquery's output is added only after the closing parenthesis
            	        	   // matches. A null sub-result is passed on as null.
            	        	   AddStatementToTableCollectionExpressionLinks(retval.tableCollectionExpression, (subquery62 != null) ? subquery62.subQueryOutput : null);
            	        	}

            	        }
            	        break;
            	    case 2 :
            	        // PLSQLALLV1.g:3580:9: LEFT_PAREN expression RIGHT_PAREN
            	        {
            	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_table_collection_expression42726); if (state.failed) return retval;
            	        	PushFollow(Follow._expression_in_table_collection_expression42732);
            	        	expression63 = expression();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_table_collection_expression42734); if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   // Both steps use the same expression result:
            	        	   // CreateTableCollectionExpression receives the whole return, while
            	        	   // the link step receives only its expLinks. The collection item is
            	        	   // added to Table before the links.
            	        	   retval.tableCollectionExpression.Table.Add(CreateTableCollectionExpression(expression63));
            	        	                  AddExpressionToTableCollectionExpressionLinks(retval.tableCollectionExpression, (expression63 != null) ? expression63.expLinks : null);
            	        	}

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:3584:8: ( ( LEFT_PAREN PLUS_SIGN )=> outer_join_sign )?
            	int alt262 = 2;
            	try
            	{
            	    int LA262_0 = input.LA(1);

            	    // The (+) mark is taken only when LEFT_PAREN is directly followed by
            	    // PLUS_SIGN. Both tokens are checked before outer_join_sign is entered.
            	    if ( (LA262_0 == LEFT_PAREN) )
            	    {
            	        int LA262_29 = input.LA(2);

            	        if ( (LA262_29 == PLUS_SIGN) )
            	        {
            	            alt262 = 1;
            	        }
            	    }
            	}
            	finally {
            	}
            	switch (alt262) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3584:9: ( LEFT_PAREN PLUS_SIGN )=> outer_join_sign
            	        {
            	        	PushFollow(Follow._outer_join_sign_in_table_collection_expression42767);
            	        	outer_join_sign();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}


            }

            // Stop marks the last consumed token, which includes the (+) mark when one was
            // matched.
            retval.Stop = input.LT(-1);

        }

	    catch (RecognitionException ex)
	    {
	        ReportError(ex);
	        Recover(input,ex);
	    }
        finally 
    	{
        	LeaveRule("table_collection_expression", 782);
        	
        }
        return retval;

	}


	/// <summary>
	/// Matches WITH followed by READ ONLY or CHECK OPTION, with an optional CONSTRAINT name, e.g.
	/// WITH CHECK OPTION CONSTRAINT emp_chk. It builds nothing of its own: the result carries only
	/// the Start and Stop tokens, which dml_table_expression_clause passes to its link builder.
	/// </summary>
	[GrammarRule("subquery_restriction_clause")]
	private ParserRuleReturnScope<IToken> subquery_restriction_clause()
	{
		EnterRule("subquery_restriction_clause", 783);
        // A plain return scope with no fields beyond Start and Stop.
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try 
    	{
            // PLSQLALLV1.g:3588:5: ( with_key ( read_key only_key | check_key option_key ) ( constraint_key constraint_name )? )
            // PLSQLALLV1.g:3589:7: with_key ( read_key only_key | check_key option_key ) ( constraint_key constraint_name )?
            {
            	PushFollow(Follow._with_key_in_subquery_restriction_clause42788);
            	with_key();
            	PopFollow();
            	if (state.failed) return retval;
              	// PLSQLALLV1.g:3591:7: ( read_key only_key | check_key option_key )
            	int alt263 = 2;
            	try
            	{
            	int LA263_0 = input.LA(1);

            	// READ is recognised as an identifier by its text, in any case, while CHECK is a
            	// reserved token. Any other token after WITH fails during backtracking or throws
            	// NoViableAltException to the catch below.
            	if ( (LA263_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read")) )
            	{
            	    alt263 = 1;
            	}
            	else if ( (LA263_0 == SQL92_RESERVED_CHECK) )
            	{
            	    alt263 = 2;
            	}
            	else 
            	{
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae262 =
            	        new NoViableAltException("", 1715, 0, input);

            	    throw nvae262;
            	}
            	}
            	finally {
            	}
            	switch (alt263) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3591:9: read_key only_key
            	        {
            	        	PushFollow(Follow._read_key_in_subquery_restriction_clause42799);
            	        	read_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	PushFollow(Follow._only_key_in_subquery_restriction_clause42801);
            	        	only_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;
            	    case 2 :
            	        // PLSQLALLV1.g:3592:9: check_key option_key
            	        {
            	        	PushFollow(Follow._check_key_in_subquery_restriction_clause42812);
            	        	check_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	PushFollow(Follow._option_key_in_subquery_restriction_clause42814);
            	        	option_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:3593:7: ( constraint_key constraint_name )?
            	int alt264 = 2;
            	try
            	{
            	    int LA264_0 = input.LA(1);

            	    // The CONSTRAINT part is optional. It is taken only when the next identifier
            	    // is spelled constraint, in any case, and then a constraint name must follow.
            	    if ( (LA264_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")) )
            	    {
            	        alt264 = 1;
            	    }
            	}
            	finally {
            	}
            	switch (alt264) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3593:9: constraint_key constraint_name
            	        {
            	        	PushFollow(Follow._constraint_key_in_subquery_restriction_clause42828);
            	        	constraint_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	PushFollow(Follow._constraint_name_in_subquery_restriction_clause42830);
            	        	constraint_name();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}


            }

            // Stop is set only on a completed parse. After a caught error, the returned scope has
            // a Start but no Stop.
            retval.Stop = input.LT(-1);

        }

	    catch (RecognitionException ex)
	    {
	        ReportError(ex);
	        Recover(input,ex);
	    }
        finally 
    	{
        	LeaveRule("subquery_restriction_clause", 783);
        	
        }
        return retval;

	}

	#endregion

	}
}
