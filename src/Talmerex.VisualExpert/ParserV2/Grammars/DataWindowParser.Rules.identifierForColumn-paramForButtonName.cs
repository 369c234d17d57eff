/*
 * Recognizes three grammar rules by looking one token ahead: a column identifier that may also be
 * any of a fixed set of keyword tokens, a button parameter written as name, Equals_Operator and
 * value, and the dotted name that starts such a parameter. paramForButton drives the flow: it
 * calls paramForButtonName, matches the operator, calls paramValue, and passes both token scopes
 * to GetAttributeItem to build its VEParserItemBase. Every rule shares the parser's state object,
 * where a nonzero backtracking depth turns a non-match into a failed flag instead of an error.
 * They also share the follow-set stack kept by PushFollow and PopFollow. Syntax errors are
 * reported and recovered inside each rule, so callers get a return value rather than an exception.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using System.Collections.Generic;
using System.Collections.Generic;
using Stack = System.Collections.Generic.Stack<object>;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;


public partial class DataWindowParser : BaseParser
{
    #region Rules


    // $ANTLR start "identifierForColumn"
    // Antlr3\\DataWindowParser.g:1085:1: identifierForColumn : ( identifier | RELEASE | DATAWINDOW | HEADER | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | TABLE | DATA | GROUP | BITMAP | COLUMN | BUTTON | COMPUTE | CROSSTAB | REPORT | TABLEBLOB | EXPORT | TREEFIELD | TYPE | ARGUMENTS | INSERT | UPDATE | DELETE | METHOD | BY | ACTION | COLUMNS | ROWS | VALUES | SOURCENAMES | DATAOBJECT | NEST_ARGUMENTS | TEMPLATE | LEVEL );
    [GrammarRule("identifierForColumn")]
    private void identifierForColumn()
    {
        // EnterRule is paired with LeaveRule in the finally block. The same rule name and number
        // therefore reach LeaveRule on every exit path, including the early returns taken when
        // state.failed is set.
        EnterRule("identifierForColumn", 21);

        // The outer try catches any RecognitionException, including the NoViableAltException
        // thrown by the lookahead switch, then reports it and recovers. A syntax error in this
        // rule therefore never propagates to the caller.
        try 
    	{
    	    // Antlr3\\DataWindowParser.g:1086:5: ( identifier | RELEASE | DATAWINDOW | HEADER | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | TABLE | DATA | GROUP | BITMAP | COLUMN | BUTTON | COMPUTE | CROSSTAB | REPORT | TABLEBLOB | EXPORT | TREEFIELD | TYPE | ARGUMENTS | INSERT | UPDATE | DELETE | METHOD | BY | ACTION | COLUMNS | ROWS | VALUES | SOURCENAMES | DATAOBJECT | NEST_ARGUMENTS | TEMPLATE | LEVEL )
    	    int alt93 = 44;
    	    try 
    	    {
    	    	// Chooses one of 44 alternatives from the type of the next token alone, without
    	    	// consuming it. The order of the case labels does not matter: COLUMN is listed
    	    	// first but still selects alternative 21. For example, a LEVEL token sets alt93 to
    	    	// 44 and a TYPE token sets it to 29. The initial value 44 never decides anything,
    	    	// because every path through this switch either assigns alt93 or leaves by return
    	    	// or throw.
    	    	switch (input.LA(1)) 
    	    	{
    	    	case COLUMN:
    	    		{
    	    		alt93 = 21;
    	    		}
    	    		break;
    	    	case RELEASE:
    	    		{
    	    		alt93 = 2;
    	    		}
    	    		break;
    	    	case DATAWINDOW:
    	    		{
    	    		alt93 = 3;
    	    		}
    	    		break;
    	    	case HEADER:
    	    		{
    	    		alt93 = 4;
    	    		}
    	    		break;
    	    	case SUMMARY:
    	    		{
    	    		alt93 = 5;
    	    		}
    	    		break;
    	    	case FOOTER:
    	    		{
    	    		alt93 = 6;
    	    		}
    	    		break;
    	    	case DETAIL:
    	    		{
    	    		alt93 = 7;
    	    		}
    	    		break;
    	    	case TEXT:
    	    		{
    	    		alt93 = 8;
    	    		}
    	    		break;
    	    	case RECTANGLE:
    	    		{
    	    		alt93 = 9;
    	    		}
    	    		break;
    	    	case ROUNDRECTANGLE:
    	    		{
    	    		alt93 = 10;
    	    		}
    	    		break;
    	    	case LINE:
    	    		{
    	    		alt93 = 11;
    	    		}
    	    		break;
    	    	case OVAL:
    	    		{
    	    		alt93 = 12;
    	    		}
    	    		break;
    	    	case ELLIPSE:
    	    		{
    	    		alt93 = 13;
    	    		}
    	    		break;
    	    	case GRAPH:
    	    		{
    	    		alt93 = 14;
    	    		}
    	    		break;
    	    	case GROUPBOX:
    	    		{
    	    		alt93 = 15;
    	    		}
    	    		break;
    	    	case OLE:
    	    		{
    	    		alt93 = 16;
    	    		}
    	    		break;
    	    	case TABLE:
    	    		{
    	    		alt93 = 17;
    	    		}
    	    		break;
    	    	case DATA:
    	    		{
    	    		alt93 = 18;
    	    		}
    	    		break;
    	    	case GROUP:
    	    		{
    	    		alt93 = 19;
    	    		}
    	    		break;
    	    	case BITMAP:
    	    		{
    	    		alt93 = 20;
    	    		}
    	    		break;
    	    	// Only a token of type 48 leads to the identifier sub-rule. Every keyword token in
    	    	// this switch is matched directly as a single token rather than through
    	    	// identifier().
    	    	case 48:
    	    		{
    	    		alt93 = 1;
    	    		}
    	    		break;
    	    	case BUTTON:
    	    		{
    	    		alt93 = 22;
    	    		}
    	    		break;
    	    	case COMPUTE:
    	    		{
    	    		alt93 = 23;
    	    		}
    	    		break;
    	    	case CROSSTAB:
    	    		{
    	    		alt93 = 24;
    	    		}
    	    		break;
    	    	case REPORT:
    	    		{
    	    		alt93 = 25;
    	    		}
    	    		break;
    	    	case TABLEBLOB:
    	    		{
    	    		alt93 = 26;
    	    		}
    	    		break;
    	    	case EXPORT:
    	    		{
    	    		alt93 = 27;
    	    		}
    	    		break;
    	    	case TREEFIELD:
    	    		{
    	    		alt93 = 28;
    	    		}
    	    		break;
    	    	case TYPE:
    	    		{
    	    		alt93 = 29;
    	    		}
    	    		break;
    	    	case ARGUMENTS:
    	    		{
    	    		alt93 = 30;
    	    		}
    	    		break;
    	    	case INSERT:
    	    		{
    	    		alt93 = 31;
    	    		}
    	    		break;
    	    	case UPDATE:
    	    		{
    	    		alt93 = 32;
    	    		}
    	    		break;
    	    	case DELETE:
    	    		{
    	    		alt93 = 33;
    	    		}
    	    		break;
    	    	case METHOD:
    	    		{
    	    		alt93 = 34;
    	    		}
    	    		break;
    	    	case BY:
    	    		{
    	    		alt93 = 35;
    	    		}
    	    		break;
    	    	case ACTION:
    	    		{
    	    		alt93 = 36;
    	    		}
    	    		break;
    	    	case COLUMNS:
    	    		{
    	    		alt93 = 37;
    	    		}
    	    		break;
    	    	case ROWS:
    	    		{
    	    		alt93 = 38;
    	    		}
    	    		break;
    	    	case VALUES:
    	    		{
    	    		alt93 = 39;
    	    		}
    	    		break;
    	    	case SOURCENAMES:
    	    		{
    	    		alt93 = 40;
    	    		}
    	    		break;
    	    	case DATAOBJECT:
    	    		{
    	    		alt93 = 41;
    	    		}
    	    		break;
    	    	case NEST_ARGUMENTS:
    	    		{
    	    		alt93 = 42;
    	    		}
    	    		break;
    	    	case TEMPLATE:
    	    		{
    	    		alt93 = 43;
    	    		}
    	    		break;
    	    	case LEVEL:
    	    		{
    	    		alt93 = 44;
    	    		}
    	    		break;
    	    			// Any token type not listed above, such as DOT or Equals_Operator, has no
    	    			// alternative in this rule.
    	    			default:
    	    			    // While backtracking, a non-match must not throw or be reported. The
    	    			    // rule sets state.failed and returns, so the speculating caller sees
    	    			    // the failure through the flag and can try another alternative.
    	    			    if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    	    			    NoViableAltException nvae_d93s0 =
    	    			        new NoViableAltException("", 27, 0, input);
    	    			
    	    			    // Outside backtracking, this exception is caught by the rule's own
    	    			    // catch block, which reports it and recovers, so it does not reach the
    	    			    // caller.
    	    			    throw nvae_d93s0;
    	    	}
    	    
    	    } 
    	    finally 
    	    {
    	    }
    	    
    	    // Performs the chosen alternative. Each case consumes exactly one token, except case
    	    // 1, which consumes whatever identifier() consumes.
    	    switch (alt93) 
    	    {
    	        case 1 :
    	            // Antlr3\\DataWindowParser.g:1086:8: identifier
    	            {
    	            	// The follow set pushed before the nested call is what error recovery
    	            	// inside identifier() uses to resynchronize. PopFollow must run after the
    	            	// call so the stack stays balanced for later rules.
    	            	PushFollow(Follow._identifier_in_identifierForColumn1819);
    	            	identifier();
    	            	PopFollow();

    	            	// identifier() reports a backtracking failure only through state.failed,
    	            	// so the flag is checked right after the call and the rule stops there.
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 2 :
    	            // Antlr3\\DataWindowParser.g:1087:8: RELEASE
    	            {
    	            	// Match consumes the RELEASE token, and every keyword case below follows
    	            	// the same pattern. If a match fails while backtracking, state.failed ends
    	            	// the rule rather than an exception.
    	            	Match(input, RELEASE, Follow._RELEASE_in_identifierForColumn1825); if (state.failed) return ;

    	            }
    	            break;
    	        case 3 :
    	            // Antlr3\\DataWindowParser.g:1088:8: DATAWINDOW
    	            {
    	            	Match(input, DATAWINDOW, Follow._DATAWINDOW_in_identifierForColumn1831); if (state.failed) return ;

    	            }
    	            break;
    	        case 4 :
    	            // Antlr3\\DataWindowParser.g:1089:8: HEADER
    	            {
    	            	Match(input, HEADER, Follow._HEADER_in_identifierForColumn1837); if (state.failed) return ;

    	            }
    	            break;
    	        case 5 :
    	            // Antlr3\\DataWindowParser.g:1090:8: SUMMARY
    	            {
    	            	Match(input, SUMMARY, Follow._SUMMARY_in_identifierForColumn1843); if (state.failed) return ;

    	            }
    	            break;
    	        case 6 :
    	            // Antlr3\\DataWindowParser.g:1091:8: FOOTER
    	            {
    	            	Match(input, FOOTER, Follow._FOOTER_in_identifierForColumn1849); if (state.failed) return ;

    	            }
    	            break;
    	        case 7 :
    	            // Antlr3\\DataWindowParser.g:1092:8: DETAIL
    	            {
    	            	Match(input, DETAIL, Follow._DETAIL_in_identifierForColumn1855); if (state.failed) return ;

    	            }
    	            break;
    	        case 8 :
    	            // Antlr3\\DataWindowParser.g:1093:8: TEXT
    	            {
    	            	Match(input, TEXT, Follow._TEXT_in_identifierForColumn1861); if (state.failed) return ;

    	            }
    	            break;
    	        case 9 :
    	            // Antlr3\\DataWindowParser.g:1094:8: RECTANGLE
    	            {
    	            	Match(input, RECTANGLE, Follow._RECTANGLE_in_identifierForColumn1867); if (state.failed) return ;

    	            }
    	            break;
    	        case 10 :
    	            // Antlr3\\DataWindowParser.g:1095:8: ROUNDRECTANGLE
    	            {
    	            	Match(input, ROUNDRECTANGLE, Follow._ROUNDRECTANGLE_in_identifierForColumn1873); if (state.failed) return ;

    	            }
    	            break;
    	        case 11 :
    	            // Antlr3\\DataWindowParser.g:1096:8: LINE
    	            {
    	            	Match(input, LINE, Follow._LINE_in_identifierForColumn1879); if (state.failed) return ;

    	            }
    	            break;
    	        case 12 :
    	            // Antlr3\\DataWindowParser.g:1097:8: OVAL
    	            {
    	            	Match(input, OVAL, Follow._OVAL_in_identifierForColumn1885); if (state.failed) return ;

    	            }
    	            break;
    	        case 13 :
    	            // Antlr3\\DataWindowParser.g:1098:8: ELLIPSE
    	            {
    	            	Match(input, ELLIPSE, Follow._ELLIPSE_in_identifierForColumn1891); if (state.failed) return ;

    	            }
    	            break;
    	        case 14 :
    	            // Antlr3\\DataWindowParser.g:1099:8: GRAPH
    	            {
    	            	Match(input, GRAPH, Follow._GRAPH_in_identifierForColumn1897); if (state.failed) return ;

    	            }
    	            break;
    	        case 15 :
    	            // Antlr3\\DataWindowParser.g:1100:8: GROUPBOX
    	            {
    	            	Match(input, GROUPBOX, Follow._GROUPBOX_in_identifierForColumn1903); if (state.failed) return ;

    	            }
    	            break;
    	        case 16 :
    	            // Antlr3\\DataWindowParser.g:1101:8: OLE
    	            {
    	            	Match(input, OLE, Follow._OLE_in_identifierForColumn1909); if (state.failed) return ;

    	            }
    	            break;
    	        case 17 :
    	            // Antlr3\\DataWindowParser.g:1102:8: TABLE
    	            {
    	            	Match(input, TABLE, Follow._TABLE_in_identifierForColumn1915); if (state.failed) return ;

    	            }
    	            break;
    	        case 18 :
    	            // Antlr3\\DataWindowParser.g:1103:8: DATA
    	            {
    	            	Match(input, DATA, Follow._DATA_in_identifierForColumn1921); if (state.failed) return ;

    	            }
    	            break;
    	        case 19 :
    	            // Antlr3\\DataWindowParser.g:1104:8: GROUP
    	            {
    	            	Match(input, GROUP, Follow._GROUP_in_identifierForColumn1927); if (state.failed) return ;

    	            }
    	            break;
    	        case 20 :
    	            // Antlr3\\DataWindowParser.g:1105:8: BITMAP
    	            {
    	            	Match(input, BITMAP, Follow._BITMAP_in_identifierForColumn1933); if (state.failed) return ;

    	            }
    	            break;
    	        case 21 :
    	            // Antlr3\\DataWindowParser.g:1106:8: COLUMN
    	            {
    	            	// Alternative 21 is the one the lookahead switch picks for COLUMN, even
    	            	// though COLUMN's case label comes first there.
    	            	Match(input, COLUMN, Follow._COLUMN_in_identifierForColumn1939); if (state.failed) return ;

    	            }
    	            break;
    	        case 22 :
    	            // Antlr3\\DataWindowParser.g:1107:8: BUTTON
    	            {
    	            	Match(input, BUTTON, Follow._BUTTON_in_identifierForColumn1945); if (state.failed) return ;

    	            }
    	            break;
    	        case 23 :
    	            // Antlr3\\DataWindowParser.g:1108:8: COMPUTE
    	            {
    	            	Match(input, COMPUTE, Follow._COMPUTE_in_identifierForColumn1951); if (state.failed) return ;

    	            }
    	            break;
    	        case 24 :
    	            // Antlr3\\DataWindowParser.g:1109:8: CROSSTAB
    	            {
    	            	Match(input, CROSSTAB, Follow._CROSSTAB_in_identifierForColumn1957); if (state.failed) return ;

    	            }
    	            break;
    	        case 25 :
    	            // Antlr3\\DataWindowParser.g:1110:8: REPORT
    	            {
    	            	Match(input, REPORT, Follow._REPORT_in_identifierForColumn1963); if (state.failed) return ;

    	            }
    	            break;
    	        case 26 :
    	            // Antlr3\\DataWindowParser.g:1111:8: TABLEBLOB
    	            {
    	            	Match(input, TABLEBLOB, Follow._TABLEBLOB_in_identifierForColumn1969); if (state.failed) return ;

    	            }
    	            break;
    	        case 27 :
    	            // Antlr3\\DataWindowParser.g:1112:8: EXPORT
    	            {
    	            	Match(input, EXPORT, Follow._EXPORT_in_identifierForColumn1975); if (state.failed) return ;

    	            }
    	            break;
    	        case 28 :
    	            // Antlr3\\DataWindowParser.g:1113:8: TREEFIELD
    	            {
    	            	Match(input, TREEFIELD, Follow._TREEFIELD_in_identifierForColumn1981); if (state.failed) return ;

    	            }
    	            break;
    	        case 29 :
    	            // Antlr3\\DataWindowParser.g:1114:8: TYPE
    	            {
    	            	Match(input, TYPE, Follow._TYPE_in_identifierForColumn1987); if (state.failed) return ;

    	            }
    	            break;
    	        case 30 :
    	            // Antlr3\\DataWindowParser.g:1115:8: ARGUMENTS
    	            {
    	            	Match(input, ARGUMENTS, Follow._ARGUMENTS_in_identifierForColumn1996); if (state.failed) return ;

    	            }
    	            break;
    	        case 31 :
    	            // Antlr3\\DataWindowParser.g:1116:8: INSERT
    	            {
    	            	Match(input, INSERT, Follow._INSERT_in_identifierForColumn2002); if (state.failed) return ;

    	            }
    	            break;
    	        case 32 :
    	            // Antlr3\\DataWindowParser.g:1117:8: UPDATE
    	            {
    	            	Match(input, UPDATE, Follow._UPDATE_in_identifierForColumn2008); if (state.failed) return ;

    	            }
    	            break;
    	        case 33 :
    	            // Antlr3\\DataWindowParser.g:1118:8: DELETE
    	            {
    	            	Match(input, DELETE, Follow._DELETE_in_identifierForColumn2014); if (state.failed) return ;

    	            }
    	            break;
    	        case 34 :
    	            // Antlr3\\DataWindowParser.g:1119:8: METHOD
    	            {
    	            	Match(input, METHOD, Follow._METHOD_in_identifierForColumn2020); if (state.failed) return ;

    	            }
    	            break;
    	        case 35 :
    	            // Antlr3\\DataWindowParser.g:1120:8: BY
    	            {
    	            	Match(input, BY, Follow._BY_in_identifierForColumn2026); if (state.failed) return ;

    	            }
    	            break;
    	        case 36 :
    	            // Antlr3\\DataWindowParser.g:1121:8: ACTION
    	            {
    	            	// ACTION is accepted here as a column identifier. paramForButtonName, by
    	            	// contrast, accepts ACTION only after a DOT, not as the first segment of a
    	            	// name.
    	            	Match(input, ACTION, Follow._ACTION_in_identifierForColumn2035); if (state.failed) return ;

    	            }
    	            break;
    	        case 37 :
    	            // Antlr3\\DataWindowParser.g:1122:8: COLUMNS
    	            {
    	            	Match(input, COLUMNS, Follow._COLUMNS_in_identifierForColumn2041); if (state.failed) return ;

    	            }
    	            break;
    	        case 38 :
    	            // Antlr3\\DataWindowParser.g:1123:8: ROWS
    	            {
    	            	Match(input, ROWS, Follow._ROWS_in_identifierForColumn2047); if (state.failed) return ;

    	            }
    	            break;
    	        case 39 :
    	            // Antlr3\\DataWindowParser.g:1124:8: VALUES
    	            {
    	            	Match(input, VALUES, Follow._VALUES_in_identifierForColumn2053); if (state.failed) return ;

    	            }
    	            break;
    	        case 40 :
    	            // Antlr3\\DataWindowParser.g:1125:8: SOURCENAMES
    	            {
    	            	Match(input, SOURCENAMES, Follow._SOURCENAMES_in_identifierForColumn2059); if (state.failed) return ;

    	            }
    	            break;
    	        case 41 :
    	            // Antlr3\\DataWindowParser.g:1126:8: DATAOBJECT
    	            {
    	            	Match(input, DATAOBJECT, Follow._DATAOBJECT_in_identifierForColumn2065); if (state.failed) return ;

    	            }
    	            break;
    	        case 42 :
    	            // Antlr3\\DataWindowParser.g:1127:8: NEST_ARGUMENTS
    	            {
    	            	Match(input, NEST_ARGUMENTS, Follow._NEST_ARGUMENTS_in_identifierForColumn2071); if (state.failed) return ;

    	            }
    	            break;
    	        case 43 :
    	            // Antlr3\\DataWindowParser.g:1128:8: TEMPLATE
    	            {
    	            	Match(input, TEMPLATE, Follow._TEMPLATE_in_identifierForColumn2077); if (state.failed) return ;

    	            }
    	            break;
    	        case 44 :
    	            // Antlr3\\DataWindowParser.g:1129:8: LEVEL
    	            {
    	            	Match(input, LEVEL, Follow._LEVEL_in_identifierForColumn2083); if (state.failed) return ;

    	            }
    	            break;

    	    }
    	}
    	catch (RecognitionException re) 
    	{
    		// ReportError records the problem. Recover then skips input using the follow-set
    		// stack, so that parsing can continue after this rule.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
            // LeaveRule runs in finally, so it also fires after a recovered error and after every
            // early return caused by state.failed.
            LeaveRule("identifierForColumn", 21);

    	}
    	// identifierForColumn returns nothing, so callers learn of a backtracking failure only by
    	// reading state.failed.
    	return ;
    }
    // $ANTLR end "identifierForColumn"


    // $ANTLR start "paramForButton"
    // Antlr3\\DataWindowParser.g:1131:1: paramForButton returns [VEParserItemBase item] : name= paramForButtonName Equals_Operator value= paramValue ;
    [GrammarRule("paramForButton")]
    private VEParserItemBase paramForButton()
    {
        // The rule number 22 passed here must match the one passed to LeaveRule in the finally
        // block.
        EnterRule("paramForButton", 22);

        // item keeps its default value on every path that does not reach GetAttributeItem. Those
        // paths are a backtracking failure, a recovered syntax error, and any run while
        // state.backtracking is above zero.
        VEParserItemBase item = default(VEParserItemBase);

        // These hold the scopes returned by the two sub-rules. They stay at their defaults if
        // parsing stops before the corresponding sub-rule returns.
        ParserRuleReturnScope<IToken> name = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> value = default(ParserRuleReturnScope<IToken>);
        try 
    	{
    	    // Antlr3\\DataWindowParser.g:1132:5: (name= paramForButtonName Equals_Operator value= paramValue )
    	    // Antlr3\\DataWindowParser.g:1132:8: name= paramForButtonName Equals_Operator value= paramValue
    	    {
    	    	// The three parts are parsed strictly in order: name, then Equals_Operator, then
    	    	// value. For tokens TEXT, Equals_Operator, NUMBER, the name rule consumes TEXT,
    	    	// Match consumes the operator, and paramValue starts at the NUMBER token.
    	    	PushFollow(Follow._paramForButtonName_in_paramForButton2103);
    	    	name = paramForButtonName();
    	    	PopFollow();

    	    	// Each early return after a sub-rule or Match hands back item still at its
    	    	// default, and the finally block still calls LeaveRule.
    	    	if (state.failed) return item;
    	    	// Equals_Operator must follow the name immediately. If the dotted-name loop
    	    	// stopped at any other token, this Match is where the error surfaces.
    	    	Match(input, Equals_Operator, Follow._Equals_Operator_in_paramForButton2112); if (state.failed) return item;
    	    	PushFollow(Follow._paramValue_in_paramForButton2121);
    	    	value = paramValue();
    	    	PopFollow();

    	    	if (state.failed) return item;
    	    	// The action runs only when not backtracking, so speculative parses never build
    	    	// attribute items.
    	    	if ( (state.backtracking == 0) )
    	    	{
    	    	  
    	    	    		// The item is built only after all three parts have matched, from the
    	    	    		// name scope and the value scope.
    	    	    		item = GetAttributeItem(name, value);
    	    	    	
    	    	}

    	    }

    	}
    	catch (RecognitionException re) 
    	{
    		// On a syntax error the rule reports and recovers instead of rethrowing, then returns
    		// item. Callers must therefore be ready for a default item after malformed input.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
            // LeaveRule runs here on every exit, with the same number 22 given to EnterRule.
            LeaveRule("paramForButton", 22);

    	}
        return item;
    }
    // $ANTLR end "paramForButton"


    // $ANTLR start "paramForButtonName"
    // Antlr3\\DataWindowParser.g:1136:1: paramForButtonName : ( identifierForButton | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )* ;
    [GrammarRule("paramForButtonName")]
    private ParserRuleReturnScope<IToken> paramForButtonName()
    {
        // The rule number 23 passed here must match the one passed to LeaveRule at the end.
        EnterRule("paramForButtonName", 23);

        // retval carries the span of tokens that make up the name. Start is read from the
        // lookahead before anything is consumed, so it is set even when the rule fails.
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        try 
    	{
    	    // Antlr3\\DataWindowParser.g:1137:5: ( ( identifierForButton | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )* )
    	    // Antlr3\\DataWindowParser.g:1137:8: ( identifierForButton | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )*
    	    {
    	    	// Antlr3\\DataWindowParser.g:1137:8: ( identifierForButton | ThreeD | NUMBER )
    	    	int alt94 = 3;
    	    	// Chooses the first segment. Listed keyword and numbered tokens go to
    	    	// identifierForButton, while a bare ThreeD or NUMBER token is matched directly.
    	    	// ACTION has no label here, so a name that starts with ACTION reaches the default
    	    	// branch.
    	    	switch (input.LA(1)) 
    	    	{
    	    	case ARGUMENTS:
    	    	case BITMAP:
    	    	case BUTTON:
    	    	case BY:
    	    	case COLUMN:
    	    	case COLUMNS:
    	    	case COMPUTE:
    	    	case CROSSTAB:
    	    	case DATA:
    	    	case DATAOBJECT:
    	    	case DATAWINDOW:
    	    	case DELETE:
    	    	case DETAIL:
    	    	case ELLIPSE:
    	    	case EXPORT:
    	    	case FOOTER:
    	    	case GRAPH:
    	    	case GROUP:
    	    	case GROUPBOX:
    	    	case HEADER:
    	    	// Types 48, 51 and 62 appear only as numbers; they are routed to
    	    	// identifierForButton together with the named keywords.
    	    	case 48:
    	    	case INSERT:
    	    	case 51:
    	    	case LEVEL:
    	    	case LINE:
    	    	case METHOD:
    	    	case 62:
    	    	case NEST_ARGUMENTS:
    	    	case OLE:
    	    	case OVAL:
    	    	case RECTANGLE:
    	    	case RELEASE:
    	    	case REPORT:
    	    	case ROUNDRECTANGLE:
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
    	    		alt94 = 1;
    	    		}
    	    		break;
    	    	case ThreeD:
    	    		{
    	    		alt94 = 2;
    	    		}
    	    		break;
    	    	case NUMBER:
    	    		{
    	    		alt94 = 3;
    	    		}
    	    		break;
    	    			// Any other first token, such as DOT, has no alternative. While
    	    			// backtracking this sets state.failed; otherwise the exception is handled
    	    			// by the catch block below.
    	    			default:
    	    			    if ( (state.backtracking > 0) ) {state.failed = true; return retval;}
    	    			    NoViableAltException nvae_d94s0 =
    	    			        new NoViableAltException("", 28, 0, input);
    	    			
    	    			    throw nvae_d94s0;
    	    	}
    	    
    	    	// Performs the first-segment choice. After it, the loop below optionally extends
    	    	// the name with DOT-separated segments.
    	    	switch (alt94) 
    	    	{
    	    	    case 1 :
    	    	        // Antlr3\\DataWindowParser.g:1137:10: identifierForButton
    	    	        {
    	    	        	PushFollow(Follow._identifierForButton_in_paramForButtonName2145);
    	    	        	identifierForButton();
    	    	        	PopFollow();

    	    	        	// identifierForButton reports a backtracking failure only through
    	    	        	// state.failed, so the rule returns retval at once without setting
    	    	        	// Stop.
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // Antlr3\\DataWindowParser.g:1138:10: ThreeD
    	    	        {
    	    	        	// ThreeD and NUMBER are matched as single tokens, so a name may begin
    	    	        	// with either, as in NUMBER DOT TEXT.
    	    	        	Match(input, ThreeD, Follow._ThreeD_in_paramForButtonName2149); if (state.failed) return retval;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        // Antlr3\\DataWindowParser.g:1139:10: NUMBER
    	    	        {
    	    	        	Match(input, NUMBER, Follow._NUMBER_in_paramForButtonName2153); if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}

    	    	// Antlr3\\DataWindowParser.g:1141:8: ( DOT ( identifierAll | ThreeD | NUMBER ) )*
    	    	do 
    	    	{
    	    	    // alt96 defaults to 2, the exit branch, and becomes 1 only when the next token
    	    	    // is DOT. The loop therefore runs zero or more times and stops at the first
    	    	    // token that is not DOT, normally the Equals_Operator that paramForButton
    	    	    // expects next.
    	    	    int alt96 = 2;
    	    	    int LA96_0 = input.LA(1);
    	    	    
    	    	    if ( (LA96_0 == DOT) )
    	    	    {
    	    	        alt96 = 1;
    	    	    }
    	    	    
    	    	
    	    	    switch (alt96) 
    	    		{
    			    case 1 :
    			        // Antlr3\\DataWindowParser.g:1141:10: DOT ( identifierAll | ThreeD | NUMBER )
    			        {
    			        	// DOT is consumed before the following segment is chosen. A trailing
    			        	// DOT with no valid segment after it therefore raises an error from
    			        	// the next switch instead of ending the loop.
    			        	Match(input, DOT, Follow._DOT_in_paramForButtonName2160); if (state.failed) return retval;
    			        	// Antlr3\\DataWindowParser.g:1142:10: ( identifierAll | ThreeD | NUMBER )
    			        	int alt95 = 3;
    			        	// Segments after a DOT accept the same tokens as the first segment
    			        	// plus ACTION, and they route names to identifierAll instead of
    			        	// identifierForButton. Example: for tokens TEXT DOT NUMBER DOT ThreeD
    			        	// Equals_Operator, the rule takes the first alternative for TEXT, then
    			        	// loops twice, taking alternative 3 for NUMBER and alternative 2 for
    			        	// ThreeD, and stops at Equals_Operator.
    			        	switch (input.LA(1)) 
    			        	{
    			        	case ACTION:
    			        	case ARGUMENTS:
    			        	case BITMAP:
    			        	case BUTTON:
    			        	case BY:
    			        	case COLUMN:
    			        	case COLUMNS:
    			        	case COMPUTE:
    			        	case CROSSTAB:
    			        	case DATA:
    			        	case DATAOBJECT:
    			        	case DATAWINDOW:
    			        	case DELETE:
    			        	case DETAIL:
    			        	case ELLIPSE:
    			        	case EXPORT:
    			        	case FOOTER:
    			        	case GRAPH:
    			        	case GROUP:
    			        	case GROUPBOX:
    			        	case HEADER:
    			        	case 48:
    			        	case INSERT:
    			        	case 51:
    			        	case LEVEL:
    			        	case LINE:
    			        	case METHOD:
    			        	case 62:
    			        	case NEST_ARGUMENTS:
    			        	case OLE:
    			        	case OVAL:
    			        	case RECTANGLE:
    			        	case RELEASE:
    			        	case REPORT:
    			        	case ROUNDRECTANGLE:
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
    			        		alt95 = 1;
    			        		}
    			        		break;
    			        	case ThreeD:
    			        		{
    			        		alt95 = 2;
    			        		}
    			        		break;
    			        	case NUMBER:
    			        		{
    			        		alt95 = 3;
    			        		}
    			        		break;
    			        			// A DOT followed by any unlisted token has no alternative.
    			        			// While backtracking this sets state.failed and returns;
    			        			// otherwise the catch block reports the error and recovers.
    			        			default:
    			        			    if ( (state.backtracking > 0) ) {state.failed = true; return retval;}
    			        			    NoViableAltException nvae_d95s0 =
    			        			        new NoViableAltException("", 29, 0, input);
    			        			
    			        			    throw nvae_d95s0;
    			        	}
    			        	
    			        	switch (alt95) 
    			        	{
    			        	    case 1 :
    			        	        // Antlr3\\DataWindowParser.g:1142:12: identifierAll
    			        	        {
    			        	        	// identifierAll consumes the segment. As with the first
    			        	        	// segment, a failure while backtracking is visible only
    			        	        	// through state.failed.
    			        	        	PushFollow(Follow._identifierAll_in_paramForButtonName2163);
    			        	        	identifierAll();
    			        	        	PopFollow();

    			        	        	if (state.failed) return retval;

    			        	        }
    			        	        break;
    			        	    case 2 :
    			        	        // Antlr3\\DataWindowParser.g:1143:12: ThreeD
    			        	        {
    			        	        	Match(input, ThreeD, Follow._ThreeD_in_paramForButtonName2167); if (state.failed) return retval;

    			        	        }
    			        	        break;
    			        	    case 3 :
    			        	        // Antlr3\\DataWindowParser.g:1144:12: NUMBER
    			        	        {
    			        	        	Match(input, NUMBER, Follow._NUMBER_in_paramForButtonName2171); if (state.failed) return retval;

    			        	        }
    			        	        break;

    			        	}

    			        }
    			        break;

    			    // When no DOT follows, the jump to loop96 leaves the loop; the do-while(true)
    			    // has no other normal exit.
    			    default:
    			    goto loop96;
    	    		}
    	    	} while (true);

    	    loop96:
    	    		;	// Stops C# compiler whining that label 'loop96' has no statements

    	    	// LT(-1) is the last token consumed, so Stop marks the end of the dotted name; in
    	    	// the example above it is the ThreeD token. Any return or exception before this
    	    	// line leaves Stop unset.
    	    	retval.Stop = input.LT(-1);

    	    }

    	}
    	catch (RecognitionException re) 
    	{
    		// The error is reported, and recovery skips tokens using the follow-set stack. The
    		// rule then returns retval with whatever Start and Stop it had reached.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
            // LeaveRule runs on every exit, with the same number 23 given to EnterRule.
            LeaveRule("paramForButtonName", 23);

    	}
        // retval is returned even after recovery or a backtracking failure. Callers check
        // state.failed rather than relying on the scope being empty.
        return retval;
    }
    // $ANTLR end "paramForButtonName"

    #endregion


}
}
