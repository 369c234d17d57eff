/*
 * Recognises the XML clauses of SQL by recursive descent. Each rule looks at the next tokens,
 * sometimes comparing a REGULAR_ID's text case-insensitively, to choose an alternative, then calls
 * sub-rules between PushFollow and PopFollow. xml_attributes_clause merges the
 * PlSqlExpressionDetails of each xml_multiuse_expression_element it parses, and
 * xml_general_default_part returns the details of its DEFAULT expression. xml_table_column opens a
 * scope named after the column, parses its body, closes the scope and builds a column object.
 * Every semantic action runs only when state.backtracking is zero, so speculative parses consume
 * tokens but record nothing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{

	using System.Collections.Generic;
	using Antlr.Runtime;
	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.ParserV2.Model;
	using Talmerex.VisualExpert.ParserManagerV2;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "xml_attributes_clause"
		[GrammarRule("xml_attributes_clause")]
		private PLSQLALLV1Parser.xml_attributes_clause_return xml_attributes_clause()
		{
			EnterRule("xml_attributes_clause", 899);
		    PLSQLALLV1Parser.xml_attributes_clause_return retval = new PLSQLALLV1Parser.xml_attributes_clause_return(this);
		    // Start holds the first token of the rule, so together with Stop the caller can
		    // recover the clause's source span.
		    retval.Start = input.LT(1);

		    Antlr.Runtime.ParserRuleReturnScope<IToken> xmlattributes_key765 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    PLSQLALLV1Parser.xml_multiuse_expression_element_return expLink = default(PLSQLALLV1Parser.xml_multiuse_expression_element_return);

		    try 
			{
			    {

			    	// The details object exists before any token is read, so an early return
			    	// before the first merge leaves the caller this empty object rather than
			    	// nothing.
			    	retval.expLinks = new PlSqlExpressionDetails();

			    	PushFollow(Follow._xmlattributes_key_in_xml_attributes_clause57051);
			    	xmlattributes_key765 = xmlattributes_key();
			    	PopFollow();

			    	// state.failed is only set while backtracking. Returning at once lets the
			    	// enclosing speculative attempt give up and try another path.
			    	if (state.failed) return retval;
			    	if ( state.backtracking == 0 ) 
			    	{
			    	  // The parsed keyword is handed over together with retval.expLinks by ref, so
			    	  // the references merged below are added to the object filled here.
			    	  CreateExpressionDetailsForStandardFunction(ref retval.expLinks, xmlattributes_key765);
			    	}
			    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_xml_attributes_clause57065); if (state.failed) return retval;
			    	// alt983 starts at 3, a value no case handles, so the optional escaping
			    	// keyword is skipped unless the next REGULAR_ID's text is entityescaping or
			    	// noentityescaping in any case. For example, EntityEscaping selects 1.
			    	int alt983 = 3;
					int LA983_0 = input.LA(1);

					if ((LA983_0 == REGULAR_ID))
					{
					    int LA983_1 = input.LA(2);

					    if ((Extensions.equalsIgnoreCase((input.LT(1)).getText(), @"entityescaping")))
					    {
					        alt983 = 1;
					    }
					    else if ((Extensions.equalsIgnoreCase((input.LT(1)).getText(), @"noentityescaping")))
					    {
					        alt983 = 2;
					    }
					}

			    	switch (alt983) 
					{
					    case 1 :
					        {
					        	PushFollow(Follow._entityescaping_key_in_xml_attributes_clause57080);
					        	entityescaping_key();
					        	PopFollow();

					        	if (state.failed) return retval;
					        }
					        break;
					    case 2 :
					        {
					        	PushFollow(Follow._noentityescaping_key_in_xml_attributes_clause57082);
					        	noentityescaping_key();
					        	PopFollow();

					        	if (state.failed) return retval;
					        }
					        break;

					}

			    	// The same pattern decides the optional schemacheck or noschemacheck keyword.
			    	// It can only follow the escaping choice, never come before it.
			    	int alt984 = 3;
					int LA984_0 = input.LA(1);

					if ((LA984_0 == REGULAR_ID))
					{
					    int LA984_1 = input.LA(2);

					    if ((Extensions.equalsIgnoreCase((input.LT(1)).getText(), @"schemacheck")))
					    {
					        alt984 = 1;
					    }
					    else if ((Extensions.equalsIgnoreCase((input.LT(1)).getText(), @"noschemacheck")))
					    {
					        alt984 = 2;
					    }
					}

			    	switch (alt984) 
					{
					    case 1 :
					        {
					        	PushFollow(Follow._schemacheck_key_in_xml_attributes_clause57099);
					        	schemacheck_key();
					        	PopFollow();

					        	if (state.failed) return retval;

					        }
					        break;
					    case 2 :
					        {
					        	PushFollow(Follow._noschemacheck_key_in_xml_attributes_clause57101);
					        	noschemacheck_key();
					        	PopFollow();

					        	if (state.failed) return retval;

					        }
					        break;

					}

					// At least one element is required. Its references are merged into the
					// clause's details, and a null element result passes null to the merge.
					PushFollow(Follow._xml_multiuse_expression_element_in_xml_attributes_clause57121);
					expLink = xml_multiuse_expression_element();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) 
					{
					   MergePlSqlExpressionDetails(ref retval.expLinks, expLink != null ? expLink.expLinks : null); 
					}
					// Each further COMMA brings another element, and the loop stops at the first
					// token that is not a COMMA, which must then be RIGHT_PAREN. For a list of two
					// elements the loop runs once, and the two results are merged in source order.
					while (true)
					{
					    int alt985 = 2;
						int LA985_0 = input.LA(1);

						if ((LA985_0 == COMMA))
						{
						    alt985 = 1;
						}

					    if (alt985 != 1) break;

				        Match(input,COMMA,Follow._COMMA_in_xml_attributes_clause57140); if (state.failed) return retval;
				        PushFollow(Follow._xml_multiuse_expression_element_in_xml_attributes_clause57146);
				        expLink = xml_multiuse_expression_element();
				        PopFollow();

				        if (state.failed) return retval;
				        if ( state.backtracking == 0 ) 
				        {
				          MergePlSqlExpressionDetails(ref retval.expLinks, expLink != null ? expLink.expLinks : null); 
				        }
					}

					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_xml_attributes_clause57160); if (state.failed) return retval;

					}

					// Stop is set only on a successful parse. After a caught error it keeps
					// whatever value it already had.
					retval.Stop = input.LT(-1);

		    }
	    
			catch (RecognitionException re)
			{
			    // The error is reported and Recover skips tokens, then the partly filled retval is
			    // still returned instead of the exception propagating to the caller.
			    ReportError(re);
			    Recover(input,re);
			}
		    finally 
		    {
				// LeaveRule runs from finally on every exit, including early returns after
				// state.failed and after a caught error, so it always pairs with EnterRule.
				LeaveRule("xml_attributes_clause", 899);

			}
			
			return retval;
		}
		// $ANTLR end "xml_attributes_clause"


		// $ANTLR start "xml_namespaces_clause"
		[GrammarRule("xml_namespaces_clause")]
		private void xml_namespaces_clause()
		{
			// This rule returns no value and records no references itself; it only checks the
			// shape of the namespace list while its sub-rules consume the tokens.
			EnterRule("xml_namespaces_clause", 900);
		    try 
			{
			    {
			    	PushFollow(Follow._xmlnamespaces_key_in_xml_namespaces_clause57184);
			    	xmlnamespaces_key();
			    	PopFollow();

			    	if (state.failed) return;
			    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_xml_namespaces_clause57194); if (state.failed) return;
			    	// alt990 picks one of three shapes from the first token after the parenthesis:
			    	// an immediate RIGHT_PAREN for an empty list, a list led by a default part, or
			    	// a list of expression and alias pairs.
			    	int alt990 = 3;
					switch (input.LA(1)) 
					{
					case RIGHT_PAREN:
						{
					    alt990 = 1;
					    }
					    break;
					case SQL92_RESERVED_DEFAULT:
						{
						int LA990_17 = input.LA(2);

						// A DEFAULT token on its own is ambiguous, so synpred395 tries the default
						// part speculatively. If that fails, the DEFAULT is left for alternative 3
						// to parse as the start of an expression.
						if ((EvaluatePredicate(synpred395_PLSQLALLV1_fragment)))
						{
						    alt990 = 2;
						}
						else
						{
						    alt990 = 3;
						}
						}
					    break;
					// These token types are the ones accepted as the start of a
					// concatenation_wrapper, and any of them selects the expression and alias
					// list.
					case 6:
					case 12:
					case 16:
					case 18:
					case 20:
					case 24:
					case 33:
					case 45:
					case LEFT_PAREN:
					case 55:
					case 59:
					case 67:
					case PLSQL_NON_RESERVED_PIVOT:
					case PLSQL_NON_RESERVED_UNPIVOT:
					case 79:
					case 81:
					case 93:
					case 104:
					case REGULAR_ID:
					case 135:
					case 138:
					case 144:
					case SQL92_RESERVED_CURRENT:
					case SQL92_RESERVED_CURSOR:
					case SQL92_RESERVED_DATE:
					case SQL92_RESERVED_DELETE:
					case SQL92_RESERVED_DISTINCT:
					case SQL92_RESERVED_END:
					case SQL92_RESERVED_EXCEPTION:
					case 160:
					case 161:
					case SQL92_RESERVED_FETCH:
					case SQL92_RESERVED_NULL:
					case SQL92_RESERVED_PRIOR:
					case SQL92_RESERVED_PROCEDURE:
					case 191:
					case SQL92_RESERVED_TRUE:
					case 198:
					case UNSIGNED_INTEGER:
						{
					    alt990 = 3;
					    }
					    break;
					default:
						// While backtracking, an unexpected first token only marks the attempt as
						// failed. Otherwise the NoViableAltException is caught below, reported and
						// recovered from.
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
					    NoViableAltException nvae_d990s0 =
					        new NoViableAltException("", 2025, 0, input);

					    throw nvae_d990s0;
					}

			    	switch (alt990) 
					{
					    case 1 :
					        {
					        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_xml_namespaces_clause57209); if (state.failed) return;

					        }
					        break;
					    case 2 :
					        {
					        	PushFollow(Follow._xml_general_default_part_in_xml_namespaces_clause57220);
					        	xml_general_default_part();
					        	PopFollow();

					        	if (state.failed) return;
					        	// After the default part, each further entry is a COMMA, a quoted
					        	// string and an alias, and the list ends at RIGHT_PAREN.
					        	while (true)
					        	{
					        	    int alt987 = 2;
					        		int LA987_0 = input.LA(1);

					        		if ((LA987_0 == COMMA))
					        		{
					        		    alt987 = 1;
					        		}

					        	    if (alt987 != 1) break;

					        		Match(input,COMMA,Follow._COMMA_in_xml_namespaces_clause57223); if (state.failed) return;
					        		PushFollow(Follow._pl_quoted_string_in_xml_namespaces_clause57225);
					        		pl_quoted_string();
					        		PopFollow();

					        		if (state.failed) return;
					        		PushFollow(Follow._column_alias_in_xml_namespaces_clause57227);
					        		column_alias();
					        		PopFollow();

					        		if (state.failed) return;
					        	}

					        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_xml_namespaces_clause57231); if (state.failed) return;

					        }
					        break;
					    case 3 :
					        {
					        	// Alternative 3 needs at least one expression and alias pair, then
					        	// takes more pairs for as long as a COMMA follows.
					        	PushFollow(Follow._concatenation_wrapper_in_xml_namespaces_clause57239);
					        	concatenation_wrapper();
					        	PopFollow();

					        	if (state.failed) return;
					        	PushFollow(Follow._column_alias_in_xml_namespaces_clause57241);
					        	column_alias();
					        	PopFollow();

					        	if (state.failed) return;
					        	while (true)
					        	{
					        	    int alt988 = 2;
					        		int LA988_0 = input.LA(1);

					        		if ((LA988_0 == COMMA))
					        		{
					        		    alt988 = 1;
					        		}

					        	    if (alt988 != 1) break;

					        		Match(input,COMMA,Follow._COMMA_in_xml_namespaces_clause57245); if (state.failed) return;
					        		PushFollow(Follow._concatenation_wrapper_in_xml_namespaces_clause57247);
					        		concatenation_wrapper();
					        		PopFollow();

					        		if (state.failed) return;
					        		PushFollow(Follow._column_alias_in_xml_namespaces_clause57249);
					        		column_alias();
					        		PopFollow();

					        		if (state.failed) return;
					        	}

					        	// The loop above consumes every COMMA and then expects an
					        	// expression. So this trailing default part is reached only when
					        	// DEFAULT directly follows the last alias with no COMMA, and only
					        	// if synpred396 confirms that it parses.
					        	int alt991 = 2;
					        	int LA991_0 = input.LA(1);

					        	if ((LA991_0 == SQL92_RESERVED_DEFAULT && EvaluatePredicate(synpred396_PLSQLALLV1_fragment)))
					        	{
					        	    alt991 = 1;
					        	}

					        	switch (alt991) 
					        	{
					        	    case 1 :
					        	        {
					        	        	PushFollow(Follow._xml_general_default_part_in_xml_namespaces_clause57259);
					        	        	xml_general_default_part();
					        	        	PopFollow();

					        	        	if (state.failed) return;

					        	        }
					        	        break;

					        	}

					        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_xml_namespaces_clause57263); if (state.failed) return;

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
				LeaveRule("xml_namespaces_clause", 900);

			}
			
			return ;
		}
		// $ANTLR end "xml_namespaces_clause"


		// $ANTLR start "xml_table_column"
		[GrammarRule("xml_table_column")]
		private PLSQLALLV1Parser.xml_table_column_return xml_table_column()
		{
			EnterRule("xml_table_column", 901);
		    PLSQLALLV1Parser.xml_table_column_return retval = new PLSQLALLV1Parser.xml_table_column_return(this);
		    retval.Start = input.LT(1);

		    Antlr.Runtime.ParserRuleReturnScope<IToken> asName = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    PLSQLALLV1Parser.type_spec_return datatype = default(PLSQLALLV1Parser.type_spec_return);



		    	// A new list is made on each call, so two columns never share a constraints list.
		    	List<VESqlServerItem> rgConstraints = new List<VESqlServerItem>();
		    	bool scopeOpened = false;
		    	
		   
		    try 
			{
			    {
			    	PushFollow(Follow._xml_column_name_in_xml_table_column57301);
			    	asName = xml_column_name();
			    	PopFollow();

			    	if (state.failed) return retval;
			    	if ( state.backtracking == 0 ) 
			    	{
			    		   // The scope is named by the exact source text from the name's start
			    		   // token to its stop token, and a null ID is opened when asName is null.
			    		   // Everything parsed until CloseScopeID, including type and path
			    		   // expressions, runs inside this scope.
			    		   OpenScopeID(asName == null ? null : input.ToString(asName.Start,asName.Stop));
			    		   scopeOpened = true;
			    	}
			    	// alt995 chooses the column body. Token type 163 selects for_key followed by
			    	// ordinality_key. A REGULAR_ID whose text is path in any case selects a PATH
			    	// expression. Any other REGULAR_ID, or one of the listed tokens, starts a
			    	// type_spec, so a type spelled path is read as the PATH keyword.
			    	int alt995 = 3;
					switch (input.LA(1)) 
					{
					case 163:
						{
					    alt995 = 1;
					    }
					    break;
					case REGULAR_ID:
						{
						int LA995_2 = input.LA(2);

						if ((Extensions.equalsIgnoreCase((input.LT(1)).getText(), @"path")))
						{
						    alt995 = 2;
						}
						else
						{
						    alt995 = 3;
						}
						}
					    break;
					case 24:
					case PLSQL_NON_RESERVED_PIVOT:
					case PLSQL_NON_RESERVED_UNPIVOT:
					case 81:
					case SQL92_RESERVED_CURRENT:
					case SQL92_RESERVED_CURSOR:
					case SQL92_RESERVED_DATE:
					case SQL92_RESERVED_DELETE:
					case SQL92_RESERVED_EXCEPTION:
					case 160:
					case 161:
					case SQL92_RESERVED_FETCH:
					case SQL92_RESERVED_PRIOR:
					case SQL92_RESERVED_TRUE:
					case 209:
						{
					    alt995 = 3;
					    }
					    break;
					default:
						// Any other token cannot start a column body. A speculative attempt fails
						// quietly; a real parse throws to the catch below, so no column is built.
						if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					    NoViableAltException nvae_d995s0 =
					        new NoViableAltException("", 2029, 0, input);

					    throw nvae_d995s0;
					}

			    	switch (alt995) 
					{
					    case 1 :
					        {
					        	PushFollow(Follow._for_key_in_xml_table_column57313);
					        	for_key();
					        	PopFollow();

					        	if (state.failed) return retval;
					        	PushFollow(Follow._ordinality_key_in_xml_table_column57315);
					        	ordinality_key();
					        	PopFollow();

					        	if (state.failed) return retval;

					        }
					        break;
					    case 2 :
					        {
					        	PushFollow(Follow._path_key_in_xml_table_column57325);
					        	path_key();
					        	PopFollow();

					        	if (state.failed) return retval;
					        	PushFollow(Follow._concatenation_wrapper_in_xml_table_column57327);
					        	concatenation_wrapper();
					        	PopFollow();

					        	if (state.failed) return retval;
					        	int alt993 = 2;
					        	int LA993_17 = input.LA(1);

					        	// The optional DEFAULT is taken only if synpred397 parses it
					        	// speculatively. Otherwise the column ends after the path
					        	// expression.
					        	if ((LA993_17 == SQL92_RESERVED_DEFAULT && EvaluatePredicate(synpred397_PLSQLALLV1_fragment)))
					        	{
					        	    alt993 = 1;
					        	}

					        	switch (alt993) 
					        	{
					        	    case 1 :
					        	        {
					        	        	PushFollow(Follow._xml_general_default_part_in_xml_table_column57335);
					        	        	xml_general_default_part();
					        	        	PopFollow();

					        	        	if (state.failed) return retval;

					        	        }
					        	        break;

					        	}


					        }
					        break;
					    case 3 :
					        {
					        	// datatype is assigned only in this branch. In the ordinality and
					        	// path-only branches it keeps its default, so CreateSQLColumn
					        	// receives no type for those columns.
					        	PushFollow(Follow._type_spec_in_xml_table_column57350);
					        	datatype = type_spec();
					        	PopFollow();

					        	if (state.failed) return retval;
					        	int alt994 = 2;
					        	int LA994_0 = input.LA(1);

					        	// After the type, PATH is optional and recognised only by the
					        	// REGULAR_ID's text. A type followed by PATH, an expression,
					        	// DEFAULT and an expression parses both optional parts, while a
					        	// bare type parses neither.
					        	if ((LA994_0 == REGULAR_ID && Extensions.equalsIgnoreCase((input.LT(1)).getText(), @"path")))
					        	{
					        	    alt994 = 1;
					        	}

					        	switch (alt994) 
					        	{
					        	    case 1 :
					        	        {
					        	        	PushFollow(Follow._path_key_in_xml_table_column57354);
					        	        	path_key();
					        	        	PopFollow();

					        	        	if (state.failed) return retval;
					        	        	PushFollow(Follow._concatenation_wrapper_in_xml_table_column57356);
					        	        	concatenation_wrapper();
					        	        	PopFollow();

					        	        	if (state.failed) return retval;

					        	        }
					        	        break;

					        	}

					        	int alt996 = 2;
					        	int LA996_17 = input.LA(1);

					        	if ((LA996_17 == SQL92_RESERVED_DEFAULT && EvaluatePredicate(synpred398_PLSQLALLV1_fragment)))
					        	{
					        	    alt996 = 1;
					        	}

					        	switch (alt996) 
					        	{
					        	    case 1 :
					        	        {
					        	        	PushFollow(Follow._xml_general_default_part_in_xml_table_column57366);
					        	        	xml_general_default_part();
					        	        	PopFollow();

					        	        	if (state.failed) return retval;

					        	        }
					        	        break;

					        	}


					        }
					        break;

					}


					}

					retval.Stop = input.LT(-1);
					// OpenScopeID was guarded by the same backtracking test, so opens and closes
					// stay paired on successful parses. The scope is closed before the column is
					// built.
					if ( state.backtracking == 0 )
					{
					   CloseScopeID();
					   scopeOpened = false;
					}
					if ( state.backtracking == 0 ) 
					{
					   // The column is built from the name and datatype return scopes with null as
					   // the third argument. Constraints from the per-call list are then attached
					   // to that same column object.
					   retval.relationProperty =  CreateSQLColumn(asName, datatype, null);
					   AddConstraintsToSQLColumn(retval.relationProperty, rgConstraints);
					}

		    }
	    
			catch (RecognitionException re)
			{
			    ReportError(re);
			    Recover(input,re);
			}
		    finally 
		    {
				if (scopeOpened)
				{
				   CloseScopeID();
				}
				LeaveRule("xml_table_column", 901);

			}
			
			return retval;
		}
		// $ANTLR end "xml_table_column"


		// $ANTLR start "xml_general_default_part"
		[GrammarRule("xml_general_default_part")]
		private Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails xml_general_default_part()
		{
			EnterRule("xml_general_default_part", 902);
		    Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks = null;


		    PLSQLALLV1Parser.concatenation_wrapper_return expLink = default(PLSQLALLV1Parser.concatenation_wrapper_return);

		   
		    try 
			{
			    {
			    	// The fresh empty object is the result if default_key or the expression fails,
			    	// or if the parse is speculative.
			    	expLinks = new PlSqlExpressionDetails();
			    	PushFollow(Follow._default_key_in_xml_general_default_part57403);
			    	default_key();
			    	PopFollow();

			    	if (state.failed) return expLinks;
			    	PushFollow(Follow._concatenation_wrapper_in_xml_general_default_part57409);
			    	expLink = concatenation_wrapper();
			    	PopFollow();

			    	if (state.failed) return expLinks;
			    	if ( state.backtracking == 0 ) 
			    	{
			    	  // On a real parse the result becomes the concatenation's expLinks, which is
			    	  // null when concatenation_wrapper returned null.
			    	  expLinks = expLink != null ? expLink.expLinks : null;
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
				LeaveRule("xml_general_default_part", 902);

			}
			
			return expLinks;
		}
		// $ANTLR end "xml_general_default_part"


		// $ANTLR start "xml_multiuse_expression_element"
		[GrammarRule("xml_multiuse_expression_element")]
		private PLSQLALLV1Parser.xml_multiuse_expression_element_return xml_multiuse_expression_element()
		{
			EnterRule("xml_multiuse_expression_element", 903);
		    PLSQLALLV1Parser.xml_multiuse_expression_element_return retval = new PLSQLALLV1Parser.xml_multiuse_expression_element_return(this);
		    retval.Start = input.LT(1);

		    PLSQLALLV1Parser.expression_return expLink = default(PLSQLALLV1Parser.expression_return);

		    Antlr.Runtime.ParserRuleReturnScope<IToken> asAlias = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    PLSQLALLV1Parser.concatenation_return expLinkE = default(PLSQLALLV1Parser.concatenation_return);

		    Antlr.Runtime.ParserRuleReturnScope<IToken> id_expression767 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);



		    		// The object is set before the try, so a failure inside expression still
		    		// leaves the caller a details object.
		    		retval.expLinks = new PlSqlExpressionDetails();
		    	
		   
		    try 
			{
			    {

			    	PushFollow(Follow._expression_in_xml_multiuse_expression_element57444);
			    	expLink = expression();
			    	PopFollow();

			    	if (state.failed) return retval;
			    	if ( state.backtracking == 0 ) 
			    	{
			    	   // Only the leading expression assigns retval.expLinks. The value may be
			    	   // null, and the attribute clause passes it on to its merge as it is.
			    	   retval.expLinks = expLink != null ? expLink.expLinks : null; 
			    	}
			    	int alt997 = 2;
					int LA997_0 = input.LA(1);

					// The alias part is entered only when the next token is AS or one that the
					// alias choice below accepts. Any other token, such as COMMA or RIGHT_PAREN,
					// leaves the element as the bare expression.
					if ((LA997_0 == 16 || LA997_0 == 18 || LA997_0 == 24 || LA997_0 == 59 || LA997_0 == PLSQL_NON_RESERVED_PIVOT || LA997_0 == PLSQL_NON_RESERVED_UNPIVOT || LA997_0 == 81 || LA997_0 == REGULAR_ID || LA997_0 == SQL92_RESERVED_AS || LA997_0 == SQL92_RESERVED_CURRENT || LA997_0 == SQL92_RESERVED_CURSOR || LA997_0 == SQL92_RESERVED_DELETE || (LA997_0 >= SQL92_RESERVED_EXCEPTION && LA997_0 <= SQL92_RESERVED_FETCH) || LA997_0 == SQL92_RESERVED_PRIOR || LA997_0 == SQL92_RESERVED_TRUE))
					{
					    alt997 = 1;
					}

			    	switch (alt997) 
					{
					    case 1 :
					        {
					        	int alt998 = 2;
					        	int LA998_0 = input.LA(1);

					        	// AS is optional, and synpred399 must confirm it speculatively
					        	// before it is consumed.
					        	if ((LA998_0 == SQL92_RESERVED_AS && EvaluatePredicate(synpred399_PLSQLALLV1_fragment)))
					        	{
					        	    alt998 = 1;
					        	}

					        	switch (alt998) 
					        	{
					        	    case 1 :
					        	        {
					        	        	PushFollow(Follow._as_key_in_xml_multiuse_expression_element57460);
					        	        	as_key();
					        	        	PopFollow();

					        	        	if (state.failed) return retval;

					        	        }
					        	        break;

					        	}

					        	// alt999 chooses the form of the alias. A REGULAR_ID directly
					        	// followed by COMMA or RIGHT_PAREN is a plain alias, even when its
					        	// text is evalname. A REGULAR_ID spelled evalname and followed by
					        	// a token that can start an expression begins EVALNAME with a
					        	// concatenation. Any other REGULAR_ID is an error.
					        	int alt999 = 3;
					        	switch (input.LA(1)) 
					        	{
					        	case REGULAR_ID:
					        		{
					        		int LA999_1 = input.LA(2);

					        		// For example, in an element written as an expression, AS,
					        		// then a name followed by a COMMA, the name's next token is
					        		// COMMA, so alternative 1 parses it with id_expression.
					        		if ((LA999_1 == COMMA || LA999_1 == RIGHT_PAREN))
					        		{
					        		    alt999 = 1;
					        		}
					        		else if (((LA999_1 == 6 || LA999_1 == 12 || LA999_1 == 16 || LA999_1 == 18 || LA999_1 == 20 || LA999_1 == 24 || LA999_1 == 33 || LA999_1 == 45 || LA999_1 == LEFT_PAREN || LA999_1 == 55 || LA999_1 == 59 || LA999_1 == 67 || LA999_1 == PLSQL_NON_RESERVED_PIVOT || LA999_1 == PLSQL_NON_RESERVED_UNPIVOT || LA999_1 == 79 || LA999_1 == 81 || LA999_1 == 93 || LA999_1 == 104 || LA999_1 == REGULAR_ID || LA999_1 == 135 || LA999_1 == 138 || LA999_1 == 144 || (LA999_1 >= SQL92_RESERVED_CURRENT && LA999_1 <= SQL92_RESERVED_DATE) || (LA999_1 >= SQL92_RESERVED_DEFAULT && LA999_1 <= SQL92_RESERVED_DELETE) || LA999_1 == SQL92_RESERVED_DISTINCT || (LA999_1 >= SQL92_RESERVED_END && LA999_1 <= SQL92_RESERVED_FETCH) || LA999_1 == SQL92_RESERVED_NULL || (LA999_1 >= SQL92_RESERVED_PRIOR && LA999_1 <= SQL92_RESERVED_PROCEDURE) || LA999_1 == 191 || LA999_1 == SQL92_RESERVED_TRUE || LA999_1 == 198 || LA999_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase((input.LT(1)).getText(), @"evalname")))
					        		{
					        		    alt999 = 3;
					        		}
					        		else 
					        		{
					        		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					        		    NoViableAltException nvae_d999s1 =
					        		        new NoViableAltException("", 2031, 1, input);

					        		    throw nvae_d999s1;
					        		}
					        		}
					        	    break;
					        	// These tokens other than REGULAR_ID are taken as an id_expression
					        	// alias without further lookahead, while token types 16, 18 and 59
					        	// select a quoted_string alias.
					        	case 24:
					        	case PLSQL_NON_RESERVED_PIVOT:
					        	case PLSQL_NON_RESERVED_UNPIVOT:
					        	case 81:
					        	case SQL92_RESERVED_CURRENT:
					        	case SQL92_RESERVED_CURSOR:
					        	case SQL92_RESERVED_DELETE:
					        	case SQL92_RESERVED_EXCEPTION:
					        	case 160:
					        	case 161:
					        	case SQL92_RESERVED_FETCH:
					        	case SQL92_RESERVED_PRIOR:
					        	case SQL92_RESERVED_TRUE:
					        		{
					        	    alt999 = 1;
					        	    }
					        	    break;
					        	case 16:
					        	case 18:
					        	case 59:
					        		{
					        	    alt999 = 2;
					        	    }
					        	    break;
					        	default:
					        		// Any other token, such as one after a consumed AS that cannot
					        		// form an alias, makes a speculative attempt fail, while a
					        		// real parse throws to the catch below to be reported and
					        		// recovered from.
					        		if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					        	    NoViableAltException nvae_d999s0 =
					        	        new NoViableAltException("", 2031, 0, input);

					        	    throw nvae_d999s0;
					        	}

					        	switch (alt999) 
					        	{
					        	    case 1 :
					        	        {
					        	        	PushFollow(Follow._id_expression_in_xml_multiuse_expression_element57484);
					        	        	id_expression767 = id_expression();
					        	        	PopFollow();

					        	        	if (state.failed) return retval;

					        	        }
					        	        break;
					        	    case 2 :
					        	        {
					        	        	PushFollow(Follow._quoted_string_in_xml_multiuse_expression_element57506);
					        	        	asAlias = quoted_string();
					        	        	PopFollow();

					        	        	if (state.failed) return retval;

					        	        }
					        	        break;
					        	    case 3 :
					        	        {
					        	        	PushFollow(Follow._evalname_key_in_xml_multiuse_expression_element57529);
					        	        	evalname_key();
					        	        	PopFollow();

					        	        	if (state.failed) return retval;
					        	        	PushFollow(Follow._concatenation_in_xml_multiuse_expression_element57535);
					        	        	expLinkE = concatenation();
					        	        	PopFollow();

					        	        	if (state.failed) return retval;

					        	        }
					        	        break;

					        	}

					        }
					        break;

					}


					}

					retval.Stop = input.LT(-1);

		    }
	    
			catch (RecognitionException re)
			{
			    ReportError(re);
			    Recover(input,re);
			}
		    finally 
		    {
				LeaveRule("xml_multiuse_expression_element", 903);

			}
			
			return retval;
		}
		// $ANTLR end "xml_multiuse_expression_element"

	}
}
