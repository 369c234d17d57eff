/*
 * Recognises pieces of PL/SQL expressions and FROM clauses by predicting a grammar alternative
 * from the next token and then calling the matching sub-rule. Many keywords arrive as REGULAR_ID
 * tokens, so most predictions read the token type with input.LA(1) and then compare the text of
 * input.LT(1) without regard to case. All the rules share the parser's state: while
 * state.backtracking is above zero, a failed choice sets state.failed and returns instead of
 * throwing, and each caller checks state.failed after every sub-rule. decode_or_xml_functions is
 * the only rule here that builds data, and it creates function and argument links through helper
 * methods only during a real parse, never while backtracking.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.CodeDom.Compiler;

public partial class PLSQLALLV1Parser : BaseParser 
{
// $ANTLR start "decode_or_xml_functions2_key"
// PLSQLALLV1.g3:12612:1: decode_or_xml_functions2_key : ( ( cast_key )=>| ( trim_key )=>| ( translate_key )=>| ( xmlcast_key )=>| ( xmlagg_key )=>| ( xmlcolattval_key )=>| ( xmlforest_key )=>| ( xmlelement_key )=>| ( xmlexists_key )=>| ( xmlparse_key )=>| ( xmlpi_key )=>| ( xmlquery_key )=>| ( xmlroot_key )=>| ( xmlserialize_key )=>| ( xmltable_key )=>| ( json_value_key )=>);
[GrammarRule("decode_or_xml_functions2_key")]
private void decode_or_xml_functions2_key()
{
    // EnterRule here and LeaveRule in the finally block get the same rule name and number, so
    // every exit closes the rule, including early returns and errors.
    EnterRule("decode_or_xml_functions2_key", 1025);
    try 
    {
        // The inner try sends any RecognitionException to ReportError and Recover, so this rule
        // never lets a parse error escape to its caller.
        try
        {
            // PLSQLALLV1.g:12613:2: ( ( cast_key )=>| ( trim_key )=>| ( translate_key )=>| ( xmlcast_key )=>| ( xmlagg_key )=>| ( xmlcolattval_key )=>| ( xmlforest_key )=>| ( xmlelement_key )=>| ( xmlexists_key )=>| ( xmlparse_key )=>| ( xmlpi_key )=>| ( xmlquery_key )=>| ( xmlroot_key )=>| ( xmlserialize_key )=>| ( xmltable_key )=>| ( json_value_key )=>)
            DebugEnterAlt(1);
            // PLSQLALLV1.g:12
            {
            DebugLocation(12, 26);
            	// This starting value is never read, because every path before the switch either
            	// assigns an alternative from 1 to 16 or leaves the method by return or throw.
            	int alt2226 = CHAR_STRING;
            	try
            	{
            		// PLSQLALLV1.g:12613:2: ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>| ()=>
            		{
            		// Only the first token decides the alternative, and all sixteen keywords
            		// arrive as REGULAR_ID, so any other token type fails at once.
            		int LA2226_0 = input.LA(1);

            		if ((LA2226_0 == REGULAR_ID))
            		{
            			int LA2226_1 = input.LA(2);

            			// Keywords are compared by text, ignoring case, in this fixed order; for
            			// example a token written XMLTable fails the first fourteen checks and
            			// gets alternative 15.
            			if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("cast")))))
            			{
            				alt2226 = 1;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("trim")))))
            			{
            				alt2226 = 2;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("translate")))))
            			{
            				alt2226 = 3;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlcast")))))
            			{
            				alt2226 = 4;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlagg")))))
            			{
            				alt2226 = 5;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlcolattval")))))
            			{
            				alt2226 = 6;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlforest")))))
            			{
            				alt2226 = 7;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlelement")))))
            			{
            				alt2226 = 8;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlexists")))))
            			{
            				alt2226 = 9;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlparse")))))
            			{
            				alt2226 = 10;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlpi")))))
            			{
            				alt2226 = 11;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlquery")))))
            			{
            				alt2226 = 12;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlroot")))))
            			{
            				alt2226 = 13;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlserialize")))))
            			{
            				alt2226 = 14;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("xmltable")))))
            			{
            				alt2226 = 15;
            			}
            			else if ((((Extensions.getText(input.LT(1)).equalsIgnoreCase("json_value")))))
            			{
            				alt2226 = 16;
            			}
            			else
            			{
            				// During backtracking a failed prediction only marks state.failed and
            				// returns, so the caller can try another alternative without an
            				// exception; outside backtracking the NoViableAltException below is
            				// thrown.
            				if ((state.backtracking) > 0) {state.failed = true; return ;}
            				// State 1 of this decision means the token was a REGULAR_ID whose text
            				// matches none of the sixteen keywords.
            				NoViableAltException nvae_d2226s1 =
            					new NoViableAltException("", 2226, 1, input);

            				throw nvae_d2226s1;
            			}
            		}
            		else
            		{
            			// State 0 means the first token was not a REGULAR_ID at all.
            			if ((state.backtracking) > 0) {state.failed = true; return ;}
            			NoViableAltException nvae_d2226s0 =
            				new NoViableAltException("", 2226, 0, input);

            			throw nvae_d2226s0;
            		}

            		}
            	}
            	finally
            	{
            	}
            	// Each case calls exactly one keyword rule and nothing after it, so this rule
            	// never reads the parenthesised arguments that may follow.
            	switch (alt2226) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:12614:6: cast_key
            	        {
            	        DebugLocation(12614, 6);
            	        	// PushFollow records where parsing may resume after cast_key for error
            	        	// recovery, and PopFollow removes that entry once the sub-rule
            	        	// returns.
            	        	PushFollow(Follow._cast_key_in_decode_or_xml_functions2_key65000);
            	        	cast_key();
            	        	PopFollow();
            	        	// A sub-rule that failed under backtracking leaves state.failed set,
            	        	// and returning at once passes that failure up to the predicate that
            	        	// started the speculative parse.
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:12615:6: trim_key
            	        {
            	        DebugLocation(12615, 6);
            	        	PushFollow(Follow._trim_key_in_decode_or_xml_functions2_key65004);
            	        	trim_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 3 :
            	        DebugEnterAlt(3);
            	        // PLSQLALLV1.g:12616:6: translate_key
            	        {
            	        DebugLocation(12616, 6);
            	        	PushFollow(Follow._translate_key_in_decode_or_xml_functions2_key65008);
            	        	translate_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 4 :
            	        DebugEnterAlt(4);
            	        // PLSQLALLV1.g:12617:6: xmlcast_key
            	        {
            	        DebugLocation(12617, 6);
            	        	PushFollow(Follow._xmlcast_key_in_decode_or_xml_functions2_key65012);
            	        	xmlcast_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 5 :
            	        DebugEnterAlt(5);
            	        // PLSQLALLV1.g:12618:6: xmlagg_key
            	        {
            	        DebugLocation(12618, 6);
            	        	PushFollow(Follow._xmlagg_key_in_decode_or_xml_functions2_key65016);
            	        	xmlagg_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 6 :
            	        DebugEnterAlt(6);
            	        // PLSQLALLV1.g:12619:6: xmlcolattval_key
            	        {
            	        DebugLocation(12619, 6);
            	        	PushFollow(Follow._xmlcolattval_key_in_decode_or_xml_functions2_key65020);
            	        	xmlcolattval_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 7 :
            	        DebugEnterAlt(7);
            	        // PLSQLALLV1.g:12620:6: xmlforest_key
            	        {
            	        DebugLocation(12620, 6);
            	        	PushFollow(Follow._xmlforest_key_in_decode_or_xml_functions2_key65024);
            	        	xmlforest_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 8 :
            	        DebugEnterAlt(8);
            	        // PLSQLALLV1.g:12621:6: xmlelement_key
            	        {
            	        DebugLocation(12621, 6);
            	        	PushFollow(Follow._xmlelement_key_in_decode_or_xml_functions2_key65028);
            	        	xmlelement_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 9 :
            	        DebugEnterAlt(9);
            	        // PLSQLALLV1.g:12622:6: xmlexists_key
            	        {
            	        DebugLocation(12622, 6);
            	        	PushFollow(Follow._xmlexists_key_in_decode_or_xml_functions2_key65032);
            	        	xmlexists_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 10 :
            	        DebugEnterAlt(10);
            	        // PLSQLALLV1.g:12623:6: xmlparse_key
            	        {
            	        DebugLocation(12623, 6);
            	        	PushFollow(Follow._xmlparse_key_in_decode_or_xml_functions2_key65036);
            	        	xmlparse_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 11 :
            	        DebugEnterAlt(11);
            	        // PLSQLALLV1.g:12624:6: xmlpi_key
            	        {
            	        DebugLocation(12624, 6);
            	        	PushFollow(Follow._xmlpi_key_in_decode_or_xml_functions2_key65040);
            	        	xmlpi_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 12 :
            	        DebugEnterAlt(12);
            	        // PLSQLALLV1.g:12625:6: xmlquery_key
            	        {
            	        DebugLocation(12625, 6);
            	        	PushFollow(Follow._xmlquery_key_in_decode_or_xml_functions2_key65044);
            	        	xmlquery_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 13 :
            	        DebugEnterAlt(13);
            	        // PLSQLALLV1.g:12626:6: xmlroot_key
            	        {
            	        DebugLocation(12626, 6);
            	        	PushFollow(Follow._xmlroot_key_in_decode_or_xml_functions2_key65048);
            	        	xmlroot_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 14 :
            	        DebugEnterAlt(14);
            	        // PLSQLALLV1.g:12627:6: xmlserialize_key
            	        {
            	        DebugLocation(12627, 6);
            	        	PushFollow(Follow._xmlserialize_key_in_decode_or_xml_functions2_key65052);
            	        	xmlserialize_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 15 :
            	        DebugEnterAlt(15);
            	        // PLSQLALLV1.g:12628:6: xmltable_key
            	        {
            	        DebugLocation(12628, 6);
            	        	PushFollow(Follow._xmltable_key_in_decode_or_xml_functions2_key65056);
            	        	xmltable_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 16 :
            	        DebugEnterAlt(16);
            	        // PLSQLALLV1.g:12629:6: json_value_key
            	        {
            	        DebugLocation(12629, 6);
            	        	// json_value is the last alternative, so a json_value token reaches
            	        	// this case only after all fifteen earlier text checks failed.
            	        	PushFollow(Follow._json_value_key_in_decode_or_xml_functions2_key65060);
            	        	json_value_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            }

        }
        catch (RecognitionException re) 
    	{
            // Outside backtracking a NoViableAltException ends up here: the error is reported and
            // Recover resynchronises the input, after which the rule returns normally having
            // matched no keyword.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("decode_or_xml_functions2_key", 1025);
            LeaveRule("decode_or_xml_functions2_key", 1025);

        }
        DebugLocation(12630, 4);

    }
    finally 
    {
    }
    // Nothing is returned; a caller sees success only through the consumed token and state.failed
    // staying false.
    return ;
}
// $ANTLR end "decode_or_xml_functions2_key"

// $ANTLR start "decode_or_xml_functions"
// PLSQLALLV1.g3:6099:1: decode_or_xml_functions returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : (dek= decode_or_xml_functions_key LPAREN arg= function_argument RPAREN | stdfun= standard_function );
[GrammarRule("decode_or_xml_functions")]
private PLSQLALLV1Parser.decode_or_xml_functions_return decode_or_xml_functions()
{
	// Returns a decode_or_xml_functions_return whose expLinks describes the whole function call,
	// while Start and Stop bracket the tokens it used.
	EnterRule("decode_or_xml_functions", 1026);
	TraceIn("decode_or_xml_functions", 1026);
	PLSQLALLV1Parser.decode_or_xml_functions_return retval = new PLSQLALLV1Parser.decode_or_xml_functions_return(this);
	// Start is taken before anything is consumed, so it is the function name token.
	retval.Start = input.LT(1);
	ParserRuleReturnScope<IToken> dek = default(ParserRuleReturnScope<IToken>);
	PLSQLALLV1Parser.function_argument_return arg = default(PLSQLALLV1Parser.function_argument_return);
	PLSQLALLV1Parser.standard_function_return stdfun = default(PLSQLALLV1Parser.standard_function_return);




	// A fresh PlSqlExpressionDetails is always created; the first alternative fills it through ref
	// calls, while the second alternative replaces it with the object standard_function returns.
	retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
	Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink lastElementLinks = null;
	// functionLink holds the link made for the called function so that the steps after
	// function_argument can work with it.
	Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink functionLink = null;
	List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> ftnLinks = new List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink>();
	List<Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails> temp_arg_exp = new List<Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails>();
	// fLink stays null unless the first alternative runs, yet it is still passed to both calls
	// after the switch.
	Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink fLink = null;

	Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink lastElementLinks1 = null;
	// No shown path changes this value, so ResolveBuiltInFunction receives false here.
	bool isStandardPredictionFunc = false; 


	try 
	{
	    try
	    {
	        // PLSQLALLV1.g:6100:5: (dek= decode_or_xml_functions_key LPAREN arg= function_argument RPAREN | stdfun= standard_function )
	        DebugEnterAlt(1);
	        // PLSQLALLV1.g
	        {
	        DebugLocation(6100, 5);
	        	// Starts at 2, but every path before the switch sets 1 or 2 or leaves the method.
	        	int alt2227 = 2;
	        	try
	        	{
	        		// PLSQLALLV1.g:6100:5: ()=>| ()=>
	        		{
	        		int LA2227_0 = input.LA(1);

	        		// Both alternatives begin with a REGULAR_ID, and the choice between them is
	        		// made from its text alone.
	        		if ((LA2227_0 == REGULAR_ID))
	        		{
	        			int LA2227_1 = input.LA(2);

	        			// First list: names parsed as decode_or_xml_functions_key followed by
	        			// function_argument. It is checked before the second list, so a name
	        			// satisfying both goes here; for example NVL, Decode or SUBSTR select
	        			// alternative 1.
	        			if (((Extensions.getText(input.LT(1)).equalsIgnoreCase("appendChildxml")
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("trunc") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("regexp_replace") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("insertchildxmlbefore") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("substr4") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("substr2") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("regexp_substr") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("concat") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("substr") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("least") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("insertxmlafter") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("greatest") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("insertchildxml") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("ltrim") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("updatexml") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("replace") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("insertchildxmlafter") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("to_char") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("rpad") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("power") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("round") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("nvl") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("deletexml") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("insertxmlbefore") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("decode") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("lpad") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("substrc") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("extractvalue") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("substrb") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmltransform") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("rtrim")) || (Extensions.getText(input.LT(1)).equalsIgnoreCase("value"))))
	        			{
	        				alt2227 = 1;
	        			}
	        			else if (((Extensions.getText(input.LT(1)).equalsIgnoreCase("first_value") 
	        				|| isStandardPredictionFunction(Extensions.getText(input.LT(1))) 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("json_value") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("to_timestamp") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("to_number") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlquery") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("treat") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlelement") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("count") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlparse") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlpi") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("extract") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("json_arrayagg") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("json_mergepatch") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("last_value") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("json_object") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlforest") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("json") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("json_query") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("cast") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlexists") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("json_array") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlcolattval") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("decompose") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("collect") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlroot") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("chr") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlagg") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("to_date") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlserialize") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("translate") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("xmltable") 
	        				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("trim")) || (enablesOverClause(Extensions.getText(input.LT(1))) 
	        					|| enablesWithinOrOverClause(Extensions.getText(input.LT(1))) 
	        					|| enablesUsingClause(Extensions.getText(input.LT(1)))) || (Extensions.getText(input.LT(1)).equalsIgnoreCase("xmlcast"))))
	        			{
	        				alt2227 = 2;
	        			}
	        			else
	        			{
	        				// Under backtracking a name found in neither list fails quietly;
	        				// otherwise a NoViableAltException is thrown and handled by the catch
	        				// below.
	        				if ((state.backtracking) > 0) {state.failed = true; return retval;}
	        				NoViableAltException nvae_d2227s1 =
	        					new NoViableAltException("", 2227, 1, input);

	        				throw nvae_d2227s1;
	        			}
	        		}
	        		else
	        		{
	        			// Reached when the first token is not a REGULAR_ID, so neither list is
	        			// consulted.
	        			if ((state.backtracking) > 0) {state.failed = true; return retval;}
	        			NoViableAltException nvae_d2227s0 =
	        				new NoViableAltException("", 2227, 0, input);

	        			throw nvae_d2227s0;
	        		}

	        		}
	        	}
	        	finally
	        	{
	        	}
	        	switch (alt2227) 
	        	{
	        	    case 1 :
	        	        DebugEnterAlt(1);
	        	        // PLSQLALLV1.g:6101:4: dek= decode_or_xml_functions_key LPAREN arg= function_argument RPAREN
	        	        {
	        	        DebugLocation(6101, 7);
	        	        	PushFollow(Follow._decode_or_xml_functions_key_in_decode_or_xml_functions65099);
	        	        	// dek holds the keyword's token range, which is passed to
	        	        	// CreateExpressionDetailsForStandardFunction to build the function
	        	        	// link.
	        	        	dek = decode_or_xml_functions_key();
	        	        	PopFollow();
	        	        	if (state.failed) return retval;
	        	        // Link creation runs only when not backtracking, so a speculative parse
	        	        // leaves no links behind.
	        	        if ((state.backtracking == 0) )
	        	        {
	        	        				// The function link is created before the argument is
	        	        				// parsed and is kept in functionLink for the calls that
	        	        				// follow the argument.
	        	        				fLink = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, dek);
	        	        				functionLink = fLink;
	        	        			
	        	        }
	        	        DebugLocation(6111, 4);
	        	        	PushFollow(Follow._function_argument_in_decode_or_xml_functions65120);
	        	        	// function_argument is parsed right after the keyword; if it fails
	        	        	// under backtracking the method returns before any argument links are
	        	        	// made.
	        	        	arg = function_argument();
	        	        	PopFollow();
	        	        	if (state.failed) return retval;
	        	        // Argument links are built only in a real parse, matching the guard on the
	        	        // function link above.
	        	        if ( state.backtracking == 0 )
	        	        {
	        	        		  // Manage Last Element Link AS Definition.				
	        	        		  CreateExpressionDetailsForFunctionArgument(ref retval.expLinks,arg!=null?arg.expLinks:null);
	        				  // Each of these calls receives null in place of the argument details
	        				  // when arg is null; SetParameterLinks and IsArgumentIsAliasLink get
	        				  // functionLink with those details, and SetLastElementToFunctionLink
	        				  // then gets functionLink with the value 1.
	        				  SetParameterLinks(functionLink, arg!=null?arg.expLinks:null);
	        				  IsArgumentIsAliasLink(functionLink,arg!=null?arg.expLinks:null,1);
	        				  SetLastElementToFunctionLink(functionLink,1);
	        			
	        		}

	        		}
	        		break;
	        	    case 2 :
	        	        DebugEnterAlt(2);
	        	        // PLSQLALLV1.g:6135:6: stdfun= standard_function
	        	        {
	        	        DebugLocation(6135, 6);
	        	        	PushFollow(Follow._standard_function_in_decode_or_xml_functions65133);
	        	        	// standard_function builds its own links, so this alternative creates
	        	        	// no function link itself.
	        	        	stdfun = standard_function();
	        	        	PopFollow();
	        	        	if (state.failed) return retval;
	        	        if ((state.backtracking == 0) )
	        	        {
	        	        	// This replaces the details object made at entry; if stdfun is null,
	        	        	// expLinks becomes null and the caller receives null.
	        	        	retval.expLinks = stdfun!=null?stdfun.expLinks:null;
	        	        }

	        	        }
	        	        break;

	        	}
	        	// LT(-1) is the last token consumed, so Stop marks the final token of whichever
	        	// alternative ran.
	        	retval.Stop = input.LT(-1);

	        	// These calls run after either alternative; on the standard_function path fLink is
	        	// null, so both helpers receive a null link there.
	        	if ( (state.backtracking==0) )
	        	{
	        				ResolveBuiltInFunction(fLink, isStandardPredictionFunc);
	        				SetExpressionTypeLinkForStandardFunction(retval.expLinks,fLink);
	        	}
	        }
	    }

	    catch (RecognitionException re) 
		{
	        // A failed prediction outside backtracking ends here, and retval is still returned
	        // with the details object made at entry and Stop never set.
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally 
		{
	        TraceOut("decode_or_xml_functions", 1026);
	        LeaveRule("decode_or_xml_functions", 1026);

	    }
	    DebugLocation(6139, 5);

	}
	finally 
	{
	}
	// retval is returned on every path, including after recovery, so its contents alone do not
	// show that the call was fully matched.
	return retval;
}
// $ANTLR end "decode_or_xml_functions"

// $ANTLR start "join_predicate"
// PLSQLALLV1.g3:8177:1: join_predicate : ( cross_key | natural_key )? ( inner_key | outer_join_type )? join_key ;
[GrammarRule("join_predicate")]
private void join_predicate()
{
    // Matches an optional CROSS or NATURAL, an optional INNER or outer join type, and then a
    // required JOIN keyword.
    EnterRule("join_predicate", 1027);
    try 
    {
        try
        {
            // PLSQLALLV1.g:8178:2: ( ( cross_key | natural_key )? ( inner_key | outer_join_type )? join_key )
            DebugEnterAlt(1);
            // PLSQLALLV1.g
            {
            	// PLSQLALLV1.g:0:0: ( cross_key | natural_key )?
            	int alt2230 = 3;
            	try
            	{
            	DebugEnterSubRule(2230);
            	try
            	{
            		int LA2230_0 = input.LA(1);

            		// The outer check accepts any word that can begin a join, but only CROSS and
            		// NATURAL pick an alternative; for LEFT, RIGHT, FULL, INNER or JOIN, alt2230
            		// stays 3 and the optional group is skipped.
            		if ((LA2230_0 == REGULAR_ID) && (Extensions.getText(input.LT(1)).equalsIgnoreCase("cross") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("right") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("left") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("natural") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("inner") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("full") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("join")))
            		{
            			int LA2230_1 = input.LA(2);

            			if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("cross")))
            			{
            				alt2230 = 1;
            			}
            			else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("natural")))
            			{
            				alt2230 = 2;
            			}
            		}
            	}
            	finally
            	{
            	}
            	// There is no case for 3, so that value falls through the switch without consuming
            	// a token, which is how the optional group is left out.
            	switch (alt2230) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:0:0: cross_key
            	        {
            	        DebugLocation(8178, 5);
            	        	PushFollow(Follow._cross_key_in_join_predicate65145);
            	        	cross_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:0:15: natural_key
            	        {
            	        DebugLocation(8178, 20);
            	        	PushFollow(Follow._natural_key_in_join_predicate65147);
            	        	natural_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	}
            	finally { DebugExitSubRule(2230); }

            	// PLSQLALLV1.g:2: ( inner_key | outer_join_type )?
            	int alt2231 = 3;
            	try
            	{
            	DebugEnterSubRule(2231);
            	try
            	{
            		int LA2231_0 = input.LA(1);

            		// CROSS is not in this list, so after CROSS the next word is checked afresh;
            		// for CROSS JOIN this group is skipped and join_key reads JOIN.
            		if ((LA2231_0 == REGULAR_ID) && (Extensions.getText(input.LT(1)).equalsIgnoreCase("right") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("left") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("inner") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("full") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("join")))
            		{
            			int LA2231_1 = input.LA(2);

            			// INNER picks inner_key, FULL, LEFT and RIGHT go to outer_join_type, and a
            			// bare JOIN leaves alt2231 at 3 so nothing is consumed here.
            			if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("inner")))
            			{
            				alt2231 = 1;
            			}
            			else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("full") 
            				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("left") 
            				|| Extensions.getText(input.LT(1)).equalsIgnoreCase("right")))
            			{
            				alt2231 = 2;
            			}
            		}
            	}
            	finally
            	{
            	}
            	// Same pattern as the first group: the value 3 has no case and consumes nothing.
            	switch (alt2231) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:0:0: inner_key
            	        {
            	        DebugLocation(8178, 26);
            	        	PushFollow(Follow._inner_key_in_join_predicate65152);
            	        	inner_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:0:36: outer_join_type
            	        {
            	        DebugLocation(8178, 41);
            	        	PushFollow(Follow._outer_join_type_in_join_predicate65154);
            	        	outer_join_type();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	}
            	finally { DebugExitSubRule(2231); }

            	DebugLocation(8178, 59);
            	// join_key is required, so when no JOIN follows, the error comes from join_key
            	// rather than from the optional groups; for example LEFT JOIN skips the first
            	// group, takes outer_join_type for LEFT, then reads JOIN here.
            	PushFollow(Follow._join_key_in_join_predicate65158);
            	join_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            // A malformed join prefix is reported and recovered from here, and the caller
            // continues instead of the parse stopping.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("join_predicate", 1027);
            LeaveRule("join_predicate", 1027);

        }
        DebugLocation(8179, 4);

    }
    finally 
    {
    }
    return ;
}
// $ANTLR end "join_predicate"

// $ANTLR start "valid_expressionOperators_as_keywords"
// PLSQLALLV1.g3:9329:1: valid_expressionOperators_as_keywords : ( overlaps_key );
[GrammarRule("valid_expressionOperators_as_keywords")]
private ParserRuleReturnScope<IToken> valid_expressionOperators_as_keywords()
{
	// Wraps overlaps_key so that callers get a return scope holding the range of tokens it
	// consumed.
	EnterRule("valid_expressionOperators_as_keywords", 1028);
	TraceIn("valid_expressionOperators_as_keywords", 1028);
	// A plain ParserRuleReturnScope is enough, since this rule returns nothing beyond Start and
	// Stop.
	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
	retval.Start = input.LT(1);

	try 
	{
	    try
	    {
	        // PLSQLALLV1.g:9330:5: ( overlaps_key )
	        DebugEnterAlt(1);
	        // PLSQLALLV1.g:9
	        {
	        DebugLocation(9330, 5);
	        	// There is no prediction step: the single alternative is entered directly, so
	        	// rejecting a non-matching token is left to overlaps_key.
	        	PushFollow(Follow._overlaps_key_in_valid_expressionOperators_as_keywords65164);
	        	overlaps_key();
	        	PopFollow();
	        	// On a backtracking failure the scope is returned with Start set but Stop still
	        	// unset.
	        	if (state.failed) return retval;

	        }

	        // Stop is the last token that overlaps_key consumed.
	        retval.Stop = input.LT(-1);
	    }

	    catch (RecognitionException re) 
		{
	        // After recovery retval is still returned, with Stop never set.
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally 
		{
	        TraceOut("valid_expressionOperators_as_keywords", 1028);
	        LeaveRule("valid_expressionOperators_as_keywords", 1028);

	    }
	    DebugLocation(9331, 5);

	}
	finally 
	{
	}
	return retval;
}
// $ANTLR end "valid_expressionOperators_as_keywords"


// $ANTLR start "compund_expression_operator_part"
// PLSQLALLV1.g3:9316:1: compund_expression_operator_part : ( ( in_key )=>| ( between_key )=>| ( like_type )=> );
[GrammarRule("compund_expression_operator_part")]
private void compund_expression_operator_part()
{
    // Chooses the operator that starts an IN, BETWEEN or LIKE comparison and calls only the
    // matching operator rule.
    EnterRule("compund_expression_operator_part", 1029);
    try 
    {
        try
        {
            // PLSQLALLV1.g
            DebugEnterAlt(1);
            // PLSQLALLV1.g
            {
            DebugLocation(9332, 3);
            	// Starts at 3, but every path before the switch assigns 1, 2 or 3 or leaves the
            	// method.
            	int alt2232 = 3;
            	try
            	{
            		// PLSQLALLV1.g:9333:2: ()=>| ()=>| ()=>
            		{
            		// IN, BETWEEN and LIKE have their own reserved token types, so they are
            		// matched by type without reading any text.
            		int LA2232_0 = input.LA(1);

            		if ((LA2232_0 == SQL92_RESERVED_IN))
            		{
            			alt2232 = 1;
            		}
            		else if ((LA2232_0 == SQL92_RESERVED_BETWEEN))
            		{
            			alt2232 = 2;
            		}
            		else if ((LA2232_0 == SQL92_RESERVED_LIKE))
            		{
            			alt2232 = 3;
            		}
            		else if ((LA2232_0 == REGULAR_ID) && (Extensions.getText(input.LT(1)).equalsIgnoreCase("like2") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("like4") 
            			|| Extensions.getText(input.LT(1)).equalsIgnoreCase("likec")))
            		{
            			// LIKE2, LIKE4 and LIKEC arrive as REGULAR_ID and are matched by text,
            			// ignoring case, then share alternative 3 with LIKE; for example likec
            			// sets alt2232 to 3 and leads to like_type.
            			alt2232 = 3;
            		}
            		else
            		{
            			// Any other token, NOT for example, fails here; under backtracking the
            			// failure is only flagged and the method returns.
            			if ((state.backtracking) > 0) {state.failed = true; return ;}
            			NoViableAltException nvae_d2230s0 =
            				new NoViableAltException("", 2230, 0, input);

            			throw nvae_d2230s0;
            		}

            		}
            	}
            	finally
            	{
            	}
            	// Each alternative calls a single operator rule and nothing after it.
            	switch (alt2232) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:9333:4: in_key
            	        {
            	        DebugLocation(9333, 4);
            	        	PushFollow(Follow._in_key_in_compund_expression_operator_part65173);
            	        	in_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:9334:6: between_key
            	        {
            	        DebugLocation(9334, 6);
            	        	PushFollow(Follow._between_key_in_compund_expression_operator_part65177);
            	        	between_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 3 :
            	        DebugEnterAlt(3);
            	        // PLSQLALLV1.g:9335:6: like_type
            	        {
            	        DebugLocation(9335, 6);
            	        	PushFollow(Follow._like_type_in_compund_expression_operator_part65181);
            	        	like_type();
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
            TraceOut("compund_expression_operator_part", 1029);
            LeaveRule("compund_expression_operator_part", 1029);

        }
        DebugLocation(9337, 5);

    }
    finally 
    {
    }
    return ;
}
// $ANTLR end "compund_expression_operator_part"

// $ANTLR start "flashback_query_as_clause"
// PLSQLALLV1.g3:5422:1: flashback_query_as_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : as_key of_key ( scn_key | timestamp_key | snapshot_key ) expression ;
[GrammarRule("flashback_query_as_clause")]
private void flashback_query_as_clause()
{
    // Matches AS OF, then SCN, TIMESTAMP or SNAPSHOT, then one expression.
    EnterRule("flashback_query_as_clause", 1030);
    try 
    {
        try
        {
            // PLSQLALLV1.g:5423:5: ( as_key of_key ( scn_key | timestamp_key | snapshot_key ) expression )
            DebugEnterAlt(1);
            // PLSQLALLV1.g:8
            {
            DebugLocation(5423, 8);
            	// AS and OF are required in this order, and if either fails under backtracking the
            	// method returns before the kind word is read.
            	PushFollow(Follow._as_key_in_flashback_query_as_clause65205);
            	as_key();
            	PopFollow();
            	if (state.failed) return ;
            DebugLocation(5423, 15);
            	PushFollow(Follow._of_key_in_flashback_query_as_clause65207);
            	of_key();
            	PopFollow();
            	if (state.failed) return ;
            DebugLocation(5424, 4);
            	// Starts at 3, but every path before the switch assigns 1, 2 or 3 or leaves the
            	// method.
            	int alt2233 = 3;
            	try
            	{
            	DebugEnterSubRule(2233);
            	try
            	{
            		int LA2233_0 = input.LA(1);

            		// The kind word must be a REGULAR_ID and is chosen by its text, ignoring case;
            		// for example AS OF Timestamp selects alternative 2.
            		if ((LA2233_0 == REGULAR_ID))
            		{
            			int LA2233_1 = input.LA(2);

            			if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("scn")))
            			{
            				alt2233 = 1;
            			}
            			else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("timestamp")))
            			{
            				alt2233 = 2;
            			}
            			else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("snapshot")))
            			{
            				alt2233 = 3;
            			}
            			else
            			{
            				// A REGULAR_ID other than SCN, TIMESTAMP or SNAPSHOT fails here with
            				// state 1.
            				if ((state.backtracking) > 0) {state.failed = true; return ;}
            				NoViableAltException nvae_d2231s1 =
            					new NoViableAltException("", 2231, 1, input);

            				throw nvae_d2231s1;
            			}
            		}
            		else
            		{
            			// A token that is not a REGULAR_ID fails here with state 0 instead.
            			if ((state.backtracking) > 0) {state.failed = true; return ;}
            			NoViableAltException nvae_d2231s0 =
            				new NoViableAltException("", 2231, 0, input);

            			throw nvae_d2231s0;
            		}
            	}
            	finally
            	{
            	}
            	// Each case consumes only its kind rule; the expression call that follows is the
            	// same whichever kind was chosen.
            	switch (alt2233) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:5424:6: scn_key
            	        {
            	        DebugLocation(5424, 6);
            	        	PushFollow(Follow._scn_key_in_flashback_query_as_clause65210);
            	        	scn_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:5425:6: timestamp_key
            	        {
            	        DebugLocation(5425, 6);
            	        	PushFollow(Follow._timestamp_key_in_flashback_query_as_clause65212);
            	        	timestamp_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 3 :
            	        DebugEnterAlt(3);
            	        // PLSQLALLV1.g:5426:6: snapshot_key
            	        {
            	        DebugLocation(5426, 6);
            	        	PushFollow(Follow._snapshot_key_in_flashback_query_as_clause65214);
            	        	snapshot_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	}
            	finally { DebugExitSubRule(2233); }

            	DebugLocation(5427, 4);
            	// The expression is parsed after the kind word; because this rule returns nothing,
            	// the expression's result is not kept.
            	PushFollow(Follow._expression_in_flashback_query_as_clause65217);
            	expression();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            // A bad kind word or expression is reported and recovered from here, so the caller
            // regains control without an exception.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("flashback_query_as_clause", 1030);
            LeaveRule("flashback_query_as_clause", 1030);

        }
        DebugLocation(5428, 4);

    }
    finally 
    {
    }
    return ;
}
// $ANTLR end "flashback_query_as_clause"

// $ANTLR start "flashback_query_versions_clause"
// PLSQLALLV1.g3:5399:1: flashback_query_versions_clause : versions_key between_key ( scn_key | timestamp_key ) expression ;
[GrammarRule("flashback_query_versions_clause")]
private void flashback_query_versions_clause()
{
    // Matches VERSIONS BETWEEN, then SCN or TIMESTAMP, then one expression; unlike the AS OF form,
    // SNAPSHOT is not accepted.
    EnterRule("flashback_query_versions_clause", 1031);
    try 
    {
        try
        {
            // PLSQLALLV1.g:5400:5: ( versions_key between_key ( scn_key | timestamp_key ) expression )
            DebugEnterAlt(1);
            // PLSQLALLV1.g:8
            {
            DebugLocation(5400, 8);
            	PushFollow(Follow._versions_key_in_flashback_query_versions_clause65237);
            	versions_key();
            	PopFollow();
            	if (state.failed) return ;
            DebugLocation(5400, 17);
            	PushFollow(Follow._between_key_in_flashback_query_versions_clause65239);
            	between_key();
            	PopFollow();
            	if (state.failed) return ;
            DebugLocation(5401, 4);
            	// Starts at 2, but it is always overwritten or the method leaves before the
            	// switch.
            	int alt2234 = 2;
            	try
            	{
            	DebugEnterSubRule(2234);
            	try
            	{
            		int LA2234_0 = input.LA(1);

            		// For example VERSIONS BETWEEN SCN picks alternative 1, while VERSIONS BETWEEN
            		// SNAPSHOT reaches the else below and fails.
            		if ((LA2234_0 == REGULAR_ID))
            		{
            			int LA2234_1 = input.LA(2);

            			if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("scn")))
            			{
            				alt2234 = 1;
            			}
            			else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("timestamp")))
            			{
            				alt2234 = 2;
            			}
            			else
            			{
            				if ((state.backtracking) > 0) {state.failed = true; return ;}
            				NoViableAltException nvae_d2232s1 =
            					new NoViableAltException("", 2232, 1, input);

            				throw nvae_d2232s1;
            			}
            		}
            		else
            		{
            			if ((state.backtracking) > 0) {state.failed = true; return ;}
            			NoViableAltException nvae_d2232s0 =
            				new NoViableAltException("", 2232, 0, input);

            			throw nvae_d2232s0;
            		}
            	}
            	finally
            	{
            	}
            	// Each case consumes only its kind rule; the expression call that follows is the
            	// same for both.
            	switch (alt2234) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:5401:6: scn_key
            	        {
            	        DebugLocation(5401, 6);
            	        	PushFollow(Follow._scn_key_in_flashback_query_versions_clause65242);
            	        	scn_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:5402:6: timestamp_key
            	        {
            	        DebugLocation(5402, 6);
            	        	PushFollow(Follow._timestamp_key_in_flashback_query_versions_clause65244);
            	        	timestamp_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	}
            	finally { DebugExitSubRule(2234); }

            	DebugLocation(5403, 4);
            	// The rule ends after this single expression call, and since it returns nothing,
            	// the expression's result is not kept.
            	PushFollow(Follow._expression_in_flashback_query_versions_clause65247);
            	expression();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            // Errors are reported and recovered from without being rethrown, so the caller always
            // regains control.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("flashback_query_versions_clause", 1031);
            LeaveRule("flashback_query_versions_clause", 1031);

        }
        DebugLocation(5404, 4);

    }
    finally 
    {
    }
    return ;
}
// $ANTLR end "flashback_query_versions_clause"
}
}
