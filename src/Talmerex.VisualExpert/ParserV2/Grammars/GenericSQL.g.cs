using System.Runtime.CompilerServices;
using Antlr.Runtime;
using System.Collections.Generic;
using System.Collections;
using Hashtable = System.Collections.Hashtable;
using Dictionary = System.Collections.IDictionary;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class GenericSQLParser : BaseParser
	{
		#region Rules

		// $ANTLR start "utc_key"
		[GrammarRule("utc_key")]
		private void utc_key()
		{
		EnterRule("utc_key", 229);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("utc")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_utc_key17615); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "utc_key", "input.LT(1).getText().equalsIgnoreCase(\"utc\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("utc_key", 229);
		}
		return ;
		}
		// $ANTLR end "utc_key"

		// $ANTLR start "xml_key"
		[GrammarRule("xml_key")]
		private void xml_key()
		{
		EnterRule("xml_key", 230);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("xml")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_xml_key17627); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "xml_key", "input.LT(1).getText().equalsIgnoreCase(\"xml\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("xml_key", 230);
		}
		return ;
		}
		// $ANTLR end "xml_key"

		// $ANTLR start "path_key"
		[GrammarRule("path_key")]
		private void path_key()
		{
		EnterRule("path_key", 231);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("path")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_path_key17637); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "path_key", "input.LT(1).getText().equalsIgnoreCase(\"path\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("path_key", 231);
		}
		return ;
		}
		// $ANTLR end "path_key"

		// $ANTLR start "base64_key"
		[GrammarRule("base64_key")]
		private void base64_key()
		{
		EnterRule("base64_key", 232);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("base64")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_base64_key17647); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "base64_key", "input.LT(1).getText().equalsIgnoreCase(\"base64\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("base64_key", 232);
		}
		return ;
		}
		// $ANTLR end "base64_key"

		// $ANTLR start "root_key"
		[GrammarRule("root_key")]
		private void root_key()
		{
		EnterRule("root_key", 233);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("root")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_root_key17657); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "root_key", "input.LT(1).getText().equalsIgnoreCase(\"root\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("root_key", 233);
		}
		return ;
		}
		// $ANTLR end "root_key"

		// $ANTLR start "type_key"
		[GrammarRule("type_key")]
		private void type_key()
		{
		EnterRule("type_key", 234);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("type")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_type_key17667); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "type_key", "input.LT(1).getText().equalsIgnoreCase(\"type\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("type_key", 234);
		}
		return ;
		}
		// $ANTLR end "type_key"

		// $ANTLR start "xmldata_key"
		[GrammarRule("xmldata_key")]
		private void xmldata_key()
		{
		EnterRule("xmldata_key", 235);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("xmldata")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_xmldata_key17677); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "xmldata_key", "input.LT(1).getText().equalsIgnoreCase(\"xmldata\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("xmldata_key", 235);
		}
		return ;
		}
		// $ANTLR end "xmldata_key"

		// $ANTLR start "elements_key"
		[GrammarRule("elements_key")]
		private void elements_key()
		{
		EnterRule("elements_key", 236);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("elements")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_elements_key17687); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "elements_key", "input.LT(1).getText().equalsIgnoreCase(\"elements\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("elements_key", 236);
		}
		return ;
		}
		// $ANTLR end "elements_key"

		// $ANTLR start "explicit_key"
		[GrammarRule("explicit_key")]
		private void explicit_key()
		{
		EnterRule("explicit_key", 237);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("explicit")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_explicit_key17697); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "explicit_key", "input.LT(1).getText().equalsIgnoreCase(\"explicit\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("explicit_key", 237);
		}
		return ;
		}
		// $ANTLR end "explicit_key"

		// $ANTLR start "xmlschema_key"
		[GrammarRule("xmlschema_key")]
		private void xmlschema_key()
		{
		EnterRule("xmlschema_key", 238);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("xmlschema")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_xmlschema_key17707); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "xmlschema_key", "input.LT(1).getText().equalsIgnoreCase(\"xmlschema\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("xmlschema_key", 238);
		}
		return ;
		}
		// $ANTLR end "xmlschema_key"

		// $ANTLR start "xsinil_key"
		[GrammarRule("xsinil_key")]
		private void xsinil_key()
		{
		EnterRule("xsinil_key", 239);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("xsinil")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_xsinil_key17717); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "xsinil_key", "input.LT(1).getText().equalsIgnoreCase(\"xsinil\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("xsinil_key", 239);
		}
		return ;
		}
		// $ANTLR end "xsinil_key"

		// $ANTLR start "absent_key"
		[GrammarRule("absent_key")]
		private void absent_key()
		{
		EnterRule("absent_key", 240);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("absent")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_absent_key17727); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "absent_key", "input.LT(1).getText().equalsIgnoreCase(\"absent\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("absent_key", 240);
		}
		return ;
		}
		// $ANTLR end "absent_key"

		// $ANTLR start "next_key"
		[GrammarRule("next_key")]
		private void next_key()
		{
		EnterRule("next_key", 241);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("next")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_next_key17737); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "next_key", "input.LT(1).getText().equalsIgnoreCase(\"next\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("next_key", 241);
		}
		return ;
		}
		// $ANTLR end "next_key"

		// $ANTLR start "limit_key"
		[GrammarRule("limit_key")]
		private void limit_key()
		{
		EnterRule("limit_key", 242);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("limit")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_limit_key17747); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "limit_key", "input.LT(1).getText().equalsIgnoreCase(\"limit\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("limit_key", 242);
		}
		return ;
		}
		// $ANTLR end "limit_key"

		// $ANTLR start "dow_key"
		[GrammarRule("dow_key")]
		private void dow_key()
		{
		EnterRule("dow_key", 243);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("dow")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_dow_key17756); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "dow_key", "input.LT(1).getText().equalsIgnoreCase(\"dow\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("dow_key", 243);
		}
		return ;
		}
		// $ANTLR end "dow_key"

		// $ANTLR start "include_key"
		[GrammarRule("include_key")]
		private void include_key()
		{
		EnterRule("include_key", 244);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("include")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_include_key17774); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "include_key", "input.LT(1).getText().equalsIgnoreCase(\"include\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("include_key", 244);
		}
		return ;
		}
		// $ANTLR end "include_key"

		// $ANTLR start "exclude_key"
		[GrammarRule("exclude_key")]
		private void exclude_key()
		{
		EnterRule("exclude_key", 245);
		try 
		{
		    if ( ((input.LT(1).getText().equalsIgnoreCase("exclude")))) 
		    {
		        {
		        	Match(input,TOUTID,Follow._TOUTID_in_exclude_key17798); if (state.failed) return ;

		        }

		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        throw new FailedPredicateException(input, "exclude_key", "input.LT(1).getText().equalsIgnoreCase(\"exclude\")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("exclude_key", 245);
		}
		return ;
		}
		// $ANTLR end "exclude_key"

		// $ANTLR start "valid_script_variable_tokens"
		[GrammarRule("valid_script_variable_tokens")]
		private GenericSQLParser.valid_script_variable_tokens_return valid_script_variable_tokens()
		{
		    EnterRule("valid_script_variable_tokens", 246);
		    GenericSQLParser.valid_script_variable_tokens_return retval = new GenericSQLParser.valid_script_variable_tokens_return(this);
		    retval.Start = input.LT(1);
		    IToken cur = null;
		    Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink linkValidscriptvariable = null;
		    retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails();
		    try 
		    {
		    int alt518 = 4;
		    int LA518_1 = input.LA(1);
		    if ( (LA518_1 == CURRENT) )
		    {
		        alt518 = 1;
		    }
		    else if ( (LA518_1 == MUL) )
		    {
		        alt518 = 2;
		    }
		    else if ( (LA518_1 == ROW) )
		    {
		        alt518 = 3;
		    }
		    else if ( (LA518_1 == VALUES) )
		    {
		        alt518 = 4;
		    }
		    else 
		    {
		        if (state.backtracking > 0) {state.failed = true; return retval;}
		        NoViableAltException nvae_d518s0 =
		            new NoViableAltException("", 518, 0, input);

		        throw nvae_d518s0;
		    }
		    switch (alt518) 
		    {
		    case 1 :
		        {
		        	cur=(IToken)Match(input,CURRENT,Follow._CURRENT_in_valid_script_variable_tokens17824); if (state.failed) return retval;

		        }

		        break;
		    case 2 :
		        {
		        	cur=(IToken)Match(input,MUL,Follow._MUL_in_valid_script_variable_tokens17830); if (state.failed) return retval;

		        }

		        break;
		    case 3 :
		        {
		        	cur=(IToken)Match(input,ROW,Follow._ROW_in_valid_script_variable_tokens17836); if (state.failed) return retval;

		        }

		        break;
		    case 4 :
		        {
		        	cur=(IToken)Match(input,VALUES,Follow._VALUES_in_valid_script_variable_tokens17842); if (state.failed) return retval;

		        }

		        break;

		    }

		        if ( state.backtracking == 0 )
		        {
		        	linkValidscriptvariable = CreateExpressionLinks(cur);
		        }

		    retval.Stop = input.LT(-1);

		        if ( state.backtracking == 0 )
		        {
		          AddIDKeyLinkToExpressionDetail(retval.expLinks,  linkValidscriptvariable); 
		        }

		    }
		    catch (RecognitionException re) 
		    {
				ReportError(re);
				Recover(input,re);
		    }
		    finally 
		    {
		        LeaveRule("valid_script_variable_tokens", 246);
		    }
		    return retval;
		}
		// $ANTLR end "valid_script_variable_tokens"

		// $ANTLR start "with_select_outer_select_statement"
		[GrammarRule("with_select_outer_select_statement")]
		private void with_select_outer_select_statement()
		{
		EnterRule("with_select_outer_select_statement", 247);
		try 
		{
		    int alt519 = 2;
		    int LA519_1 = input.LA(1);
		    if ( (LA519_1 == LPAREN) )
		    {
		        alt519 = 1;
		    }
		    else if ( ((LA519_1 >= SELECT && LA519_1 <= SELECTBLOB)) )
		    {
		        alt519 = 2;
		    }
		    else 
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        NoViableAltException nvae_d519s0 =
		            new NoViableAltException("", 519, 0, input);

		        throw nvae_d519s0;
		    }
		    switch (alt519) 
		    {
		    case 1 :
		        {
		        	Match(input,LPAREN,Follow._LPAREN_in_with_select_outer_select_statement17860); if (state.failed) return ;
		        	PushFollow(Follow._with_select_outer_select_statement_only_in_with_select_outer_select_statement17863);
		        	with_select_outer_select_statement_only();
		        	PopFollow();
		        	if (state.failed) return ;
		        	Match(input,RPAREN,Follow._RPAREN_in_with_select_outer_select_statement17865); if (state.failed) return ;

		        }

		        break;
		    case 2 :
		        {
		        	PushFollow(Follow._with_select_outer_select_statement_only_in_with_select_outer_select_statement17873);
		        	with_select_outer_select_statement_only();
		        	PopFollow();
		        	if (state.failed) return ;

		        }

		        break;

		    }
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("with_select_outer_select_statement", 247);
		}
		return ;
		}
		// $ANTLR end "with_select_outer_select_statement"

		// $ANTLR start "with_select_outer_select_statement_only"
		[GrammarRule("with_select_outer_select_statement_only")]
		private void with_select_outer_select_statement_only()
		{
		EnterRule("with_select_outer_select_statement_only", 248);
		Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails first_select_KEYWORD = default(Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails);
		Talmerex.VisualExpert.ParserManagerV2.VESqlStatement statement = default(Talmerex.VisualExpert.ParserManagerV2.VESqlStatement);
		System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.VESqlStatement> nested_contrainsts = default(System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.VESqlStatement>);
		Antlr.Runtime.IToken selectToken = null;
		Talmerex.VisualExpert.Common.Model.VEParserItemBase first_statement = null;
		Talmerex.VisualExpert.Common.Model.VEParserItemBase other_statement = null;
		if ( state.backtracking == 0 )
		{
		    selectToken = input.LT(1); first_statement = CreateStatementItem(selectToken, input.LT(-1), Talmerex.VisualExpert.Common.Model.VEItemType.SQL_SQL);
		}
		try 
		{
		    {
		        PushFollow(Follow._select_KEYWORD_in_with_select_outer_select_statement_only17893);
		        first_select_KEYWORD = select_KEYWORD();
		        PopFollow();
		        if (state.failed) return ;
		        PushFollow(Follow._sel_in_with_select_outer_select_statement_only17897);
		        statement = sel();
		        PopFollow();
		        if (state.failed) return ;
		        if ( state.backtracking == 0 )
		        {
		        	AddSelectKeywordExpressionDetailsToStatement(statement,first_select_KEYWORD, first_statement); GenerateLinksFromStatement(statement);
		        }
		        int alt86 = 2;
		        int LA86_1 = input.LA(1);
		        if ( (LA86_1 == UNION) && ((EvaluatePredicate(synpred106_GenericSQL_fragment)))) {
		            alt86 = 1;
		        }
		        else if ( (LA86_1 == INTERSECT) && ((EvaluatePredicate(synpred106_GenericSQL_fragment)))) {
		            alt86 = 1;
		        }
		        else if ( (LA86_1 == MINUSWORD) && ((EvaluatePredicate(synpred106_GenericSQL_fragment)))) {
		            alt86 = 1;
		        }
		        else if ( (LA86_1 == EXCEPT) && ((EvaluatePredicate(synpred106_GenericSQL_fragment)))) {
		            alt86 = 1;
		        }
		        switch (alt86) 
		        {
		        case 1 :
		            {
		            	if ( state.backtracking == 0 )
		            	{
		            	          selectToken = input.LT(1); other_statement = CreateStatementItem(selectToken, input.LT(-1), Talmerex.VisualExpert.Common.Model.VEItemType.SQL_SQL);
		            	}
		            	PushFollow(Follow._ext_SEL_in_with_select_outer_select_statement_only17958);
		            	nested_contrainsts = ext_SEL(other_statement);
		            	PopFollow();
		            	if (state.failed) return ;
		            	if ( state.backtracking == 0 )
		            	{
		            	                GenerateLinksFromStatement(nested_contrainsts); RemoveLastContainer(other_statement);
		            	}

		            }

		            break;

		        }

		        if ( state.backtracking == 0 )
		        {
		        	RemoveLastContainer(first_statement);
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
			LeaveRule("with_select_outer_select_statement_only", 248);
		}
		return ;
		}
		// $ANTLR end "with_select_outer_select_statement_only"

		// $ANTLR start "case_predicate"
		[GrammarRule("case_predicate")]
		private void case_predicate()
		{
		EnterRule("case_predicate", 249);
		try 
		{
		    {
		    	Match(input,CASE,Follow._CASE_in_case_predicate17996); if (state.failed) return ;
		    	int alt87 = 2;
		    	int LA87_1 = input.LA(1);
		    	if ( (LA87_1 == 5 || LA87_1 == 9 || LA87_1 == 12
		    	    || (LA87_1 >= CASE && LA87_1 <= CHECK) || LA87_1 == 27 || LA87_1 == 32
		    	    || (LA87_1 >= CONNECT_BY_ROOT && LA87_1 <= CONVERT) || (LA87_1 >= CURRENT && LA87_1 <= CURSOR)
		    	    || (LA87_1 >= DATE && LA87_1 <= DECODE) || LA87_1 == DESC || (LA87_1 >= DISTINCT && LA87_1 <= DISTINCTROW)
		    	    || LA87_1 == DynamicIdentifier || (LA87_1 >= EXEC && LA87_1 <= EXTRACT)
		    	    || LA87_1 == 70 || LA87_1 == 74 || LA87_1 == 87 || LA87_1 == 103
		    	    || (LA87_1 >= LCURLY && LA87_1 <= LEFT) || (LA87_1 >= LPAREN && LA87_1 <= LSQUARE)
		    	    || LA87_1 == 116 || LA87_1 == MUL || LA87_1 == 121
		    	    || (LA87_1 >= NO && LA87_1 <= NOCYCLE) || (LA87_1 >= NOMBRE && LA87_1 <= NOT) || (LA87_1 >= NULL && LA87_1 <= NULLS)
		    	    || LA87_1 == 149 || LA87_1 == 151 || LA87_1 == 153 || LA87_1 == 156
		    	    || (LA87_1 >= RIGHT && LA87_1 <= ROW) || LA87_1 == 178 || (LA87_1 >= TIME && LA87_1 <= TRY_CAST)
		    	    || LA87_1 == 204 || LA87_1 == 207 || LA87_1 == 214
		    	    || (LA87_1 >= XMLAGG && LA87_1 <= XMLTRANSFORM) || LA87_1 == YES) )
		    	{
		    	    alt87 = 1;
		    	}
		    	switch (alt87) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(Follow._exp_in_case_predicate17998);
		    	        	exp();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }

		    	        break;

		    	}

		    	Match(input,WHEN,Follow._WHEN_in_case_predicate18001); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("case_predicate", 249);
		}
		return ;
		}
		// $ANTLR end "case_predicate"

		#endregion Rules
	}
}
