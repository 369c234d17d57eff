// $ANTLR 3.4 DataWindowParser.g
using Talmerex.VisualExpert.Common.Model;


using Antlr.Runtime;




namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class DataWindowParser : BaseParser
{
    // $ANTLR start "paramForTableName"
    // paramForTableName : ( identifierForTable | ThreeD | NUMBER ) ( Left_Paren NUMBER Right_Paren )? ( DOT ( identifierAll | ThreeD | NUMBER ) )* ;
    [GrammarRule("paramForTableName")]
    private ParserRuleReturnScope<IToken> paramForTableName()
    {
        // Registers entry into rule index 14. The matching LeaveRule in the finally block uses the
        // same name and index, so the two must be changed together.
        EnterRule("paramForTableName", 14);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Records the first unconsumed token as the start of the span before anything is consumed.
        // The caller gets this Start/Stop pair instead of a built object, so it can later read the
        // whole dotted table parameter name as one token range.
        retval.Start = input.LT(1);

        try 
    	{
            {
            	// ( identifierForTable | ThreeD | NUMBER )
            	int alt1 = 3;
            	// Picks the head alternative from one token of lookahead. The first label group is
            	// exactly the 41 token types that identifierForTable switches on, so any token
            	// sent to alternative 1 is certain to find a branch there. ThreeD and NUMBER are
            	// matched directly in this rule.
            	switch (input.LA(1)) 
            	{
            	case 5:
            	case 9:
            	case BUTTON:
            	case BY:
            	case COLUMNS:
            	case COMPUTE:
            	case CROSSTAB:
            	case DATA:
            	case DATAOBJECT:
            	case DATAWINDOW:
            	case DETAIL:
            	case ELLIPSE:
            	case EXPORT:
            	case FOOTER:
            	case GRAPH:
            	case GROUP:
            	case GROUPBOX:
            	case HEADER:
            	case 48:
            	case IdField:
            	case LEVEL:
            	case LINE:
            	case METHOD:
            	case NAME:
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
            	case VALUES:
            		{
            		alt1 = 1;
            		}
            		break;
            	case ThreeD:
            		{
            		alt1 = 2;
            		}
            		break;
            	case NUMBER:
            		{
            		alt1 = 3;
            		}
            		break;
            	default:
            	    // No head alternative fits. While backtracking, the rule only sets
            	    // state.failed and returns, so the caller can try another path without an
            	    // error being reported. Otherwise it throws, and the catch below reports the
            	    // error and recovers.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d1s0 =
            	        new NoViableAltException("", 15, 0, input);

            	    throw nvae_d1s0;
            	}

            	switch (alt1) 
            	{
            	    case 1 :
            	        // identifierForTable
            	        {
            	        	// The pushed follow set tells error recovery inside identifierForTable
            	        	// which tokens may come next in this rule. PopFollow must run after
            	        	// the call to keep that stack balanced.
            	        	PushFollow(Follow._identifierForTable_in_paramForTableName1032);
            	        	identifierForTable();
            	        	PopFollow();

            	        	// identifierForTable returns nothing, so state.failed is the only sign
            	        	// that it did not match during backtracking. The rule stops at once
            	        	// and consumes nothing more.
            	        	if (state.failed) return retval;

            	        }
            	        break;
            	    case 2 :
            	        // ThreeD
            	        {
            	        	// Match consumes the token only if it has the expected type. On a
            	        	// mismatch it sets state.failed when backtracking or raises a
            	        	// recognition error otherwise, which is why the flag is checked right
            	        	// after.
            	        	this.Match(input, ThreeD, Follow._ThreeD_in_paramForTableName1036); if (state.failed) return retval;

            	        }
            	        break;
            	    case 3 :
            	        // NUMBER
            	        {
            	        	this.Match(input, NUMBER, Follow._NUMBER_in_paramForTableName1040); if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// ( Left_Paren NUMBER Right_Paren )?
            	int alt2 = 2;
            	int LA2_0 = input.LA(1);

            	// The optional parenthesised number is entered only when the very next token is
            	// Left_Paren. Any other token skips the group with nothing consumed.
            	if ((LA2_0 == Left_Paren))
            	{
            	    alt2 = 1;
            	}
            	switch (alt2) 
            	{
            	    case 1 :
            	        // Left_Paren NUMBER Right_Paren
            	        {
            	        	// Once Left_Paren has been chosen, Left_Paren NUMBER Right_Paren are
            	        	// required in that order. A missing NUMBER or Right_Paren is an error;
            	        	// the parser does not fall back to skipping the group.
            	        	this.Match(input, Left_Paren, Follow._Left_Paren_in_paramForTableName1044); if (state.failed) return retval;
            	        	this.Match(input, NUMBER, Follow._NUMBER_in_paramForTableName1046); if (state.failed) return retval;
            	        	this.Match(input, Right_Paren, Follow._Right_Paren_in_paramForTableName1048); if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// ( DOT ( identifierAll | ThreeD | NUMBER ) )*
            	while (true)
            	{
            	    // The dotted segments repeat zero or more times. Each pass continues only
            	    // while the lookahead is DOT, so a name with no dots leaves the loop on its
            	    // first check.
            	    int alt4 = 2;
            	    int LA4_0 = input.LA(1);

            	    if ((LA4_0 == DOT))
            	    {
            	        alt4 = 1;
            	    }

            	    if (alt4 != 1)
            	    {
            	        break;
            	    }

            	    // DOT ( identifierAll | ThreeD | NUMBER )
            	    {
            	    	// The DOT is consumed before its segment is checked. A DOT followed by no
            	    	// valid segment therefore fails after the DOT has already been taken from
            	    	// the input.
            	    	this.Match(input, DOT, Follow._DOT_in_paramForTableName1057); if (state.failed) return retval;
            	    	// ( identifierAll | ThreeD | NUMBER )
            	    	int alt3 = 3;
            	    	// This segment set is wider than the head set. It adds COLUMN, DELETE and
            	    	// token types 6, 50 and 97, all routed to identifierAll. Those tokens can
            	    	// therefore appear after a dot but not as the first part of a table
            	    	// parameter name.
            	    	switch (input.LA(1)) 
            	    	{
            	    	case 5:
            	    	case 6:
            	    	case 9:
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
            	    	case 50:
            	    	case IdField:
            	    	case LEVEL:
            	    	case LINE:
            	    	case METHOD:
            	    	case NAME:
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
            	    	case 97:
            	    	case VALUES:
            	    		{
            	    		alt3 = 1;
            	    		}
            	    		break;
            	    	case ThreeD:
            	    		{
            	    		alt3 = 2;
            	    		}
            	    		break;
            	    	case NUMBER:
            	    		{
            	    		alt3 = 3;
            	    		}
            	    		break;
            	    	default:
            	    	    // This is the same failure handling as the head decision. Here the DOT
            	    	    // has already been consumed when the error is raised or flagged.
            	    	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    	    NoViableAltException nvae_d3s0 =
            	    	        new NoViableAltException("", 17, 0, input);

            	    	    throw nvae_d3s0;
            	    	}

            	    	switch (alt3) 
            	    	{
            	    	    case 1 :
            	    	        // identifierAll
            	    	        {
            	    	        	// Segments after a dot go through identifierAll rather than
            	    	        	// identifierForTable, which matches the wider token set tested
            	    	        	// just above.
            	    	        	PushFollow(Follow._identifierAll_in_paramForTableName1060);
            	    	        	identifierAll();
            	    	        	PopFollow();

            	    	        	if (state.failed) return retval;

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        // ThreeD
            	    	        {
            	    	        	this.Match(input, ThreeD, Follow._ThreeD_in_paramForTableName1064); if (state.failed) return retval;

            	    	        }
            	    	        break;
            	    	    case 3 :
            	    	        // NUMBER
            	    	        {
            	    	        	this.Match(input, NUMBER, Follow._NUMBER_in_paramForTableName1068); if (state.failed) return retval;

            	    	        }
            	    	        break;

            	    	}

            	    }
            	}

            }

            // Stop is the last consumed token, LT(-1). Trace for TABLE Left_Paren NUMBER
            // Right_Paren DOT NAME: TABLE picks alternative 1 and identifierForTable takes branch
            // 17. The parenthesised group consumes three tokens. The loop runs once, with NAME
            // routed to identifierAll. The next token is not DOT, so Stop is the NAME token. An
            // exception skips this line and leaves Stop unset.
            retval.Stop = input.LT(-1);

            }
        	catch (RecognitionException e) 
    		{
        		// Reached only outside backtracking, because failures during backtracking return
        		// early. ReportError records the problem and Recover skips input so parsing can go
        		// on. retval is still returned with Start set.
        		ReportError(e);
        		Recover(input,e);
    		}
        finally 
    	{
            // Runs on every exit, including the early returns after state.failed, so the rule
            // tracking stays balanced.
            LeaveRule("paramForTableName", 14);
        }

        // Callers must check state.failed during backtracking, because retval is returned in every
        // case, partly filled or not.
        return retval;
    }
    // $ANTLR end "paramForTableName"

    // $ANTLR start "identifierForTable"
    // identifierForTable : ( identifier | RELEASE | DATAWINDOW | HEADER | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | TABLE | DATA | GROUP | BITMAP | BUTTON | COMPUTE | CROSSTAB | REPORT | TABLEBLOB | EXPORT | TREEFIELD | TYPE | NAME | METHOD | BY | IdField | ACTION | COLUMNS | ROWS | VALUES | SOURCENAMES | DATAOBJECT | NEST_ARGUMENTS | TEMPLATE | LEVEL );
    [GrammarRule("identifierForTable")]
    private void identifierForTable()
    {
    	// Registers entry into rule index 15, paired with the LeaveRule call in the finally block.
    	EnterRule("identifierForTable", 15);

        try 
    	{
            // alt5 starts at 41, but every listed label overwrites it and any other token leaves
            // the switch through the default. The initial value therefore never picks a branch by
            // itself.
            int alt5 = 41;
            // Maps each accepted token type to one branch number. Only token type 48 leads into a
            // nested rule, identifier. Each of the other 40 branches consumes exactly one token of
            // the type that selected it.
            switch (input.LA(1)) 
            {
            case 48:
            	{
            	alt5 = 1;
            	}
            	break;
            case RELEASE:
            	{
            	alt5 = 2;
            	}
            	break;
            case DATAWINDOW:
            	{
            	alt5 = 3;
            	}
            	break;
            case HEADER:
            	{
            	alt5 = 4;
            	}
            	break;
            case SUMMARY:
            	{
            	alt5 = 5;
            	}
            	break;
            case FOOTER:
            	{
            	alt5 = 6;
            	}
            	break;
            case DETAIL:
            	{
            	alt5 = 7;
            	}
            	break;
            case TEXT:
            	{
            	alt5 = 8;
            	}
            	break;
            case RECTANGLE:
            	{
            	alt5 = 9;
            	}
            	break;
            case ROUNDRECTANGLE:
            	{
            	alt5 = 10;
            	}
            	break;
            case LINE:
            	{
            	alt5 = 11;
            	}
            	break;
            case OVAL:
            	{
            	alt5 = 12;
            	}
            	break;
            case ELLIPSE:
            	{
            	alt5 = 13;
            	}
            	break;
            case GRAPH:
            	{
            	alt5 = 14;
            	}
            	break;
            case GROUPBOX:
            	{
            	alt5 = 15;
            	}
            	break;
            case OLE:
            	{
            	alt5 = 16;
            	}
            	break;
            case TABLE:
            	{
            	alt5 = 17;
            	}
            	break;
            case DATA:
            	{
            	alt5 = 18;
            	}
            	break;
            case GROUP:
            	{
            	alt5 = 19;
            	}
            	break;
            // Token type 9 selects branch 20, and token type 5 selects branch 33 further down.
            // Both are written as literal numbers rather than named constants in both switches.
            case 9:
            	{
            	alt5 = 20;
            	}
            	break;
            case BUTTON:
            	{
            	alt5 = 21;
            	}
            	break;
            case COMPUTE:
            	{
            	alt5 = 22;
            	}
            	break;
            case CROSSTAB:
            	{
            	alt5 = 23;
            	}
            	break;
            case REPORT:
            	{
            	alt5 = 24;
            	}
            	break;
            case TABLEBLOB:
            	{
            	alt5 = 25;
            	}
            	break;
            case EXPORT:
            	{
            	alt5 = 26;
            	}
            	break;
            case TREEFIELD:
            	{
            	alt5 = 27;
            	}
            	break;
            case TYPE:
            	{
            	alt5 = 28;
            	}
            	break;
            case NAME:
            	{
            	alt5 = 29;
            	}
            	break;
            case METHOD:
            	{
            	alt5 = 30;
            	}
            	break;
            case BY:
            	{
            	alt5 = 31;
            	}
            	break;
            case IdField:
            	{
            	alt5 = 32;
            	}
            	break;
            case 5:
            	{
            	alt5 = 33;
            	}
            	break;
            case COLUMNS:
            	{
            	alt5 = 34;
            	}
            	break;
            case ROWS:
            	{
            	alt5 = 35;
            	}
            	break;
            case VALUES:
            	{
            	alt5 = 36;
            	}
            	break;
            case SOURCENAMES:
            	{
            	alt5 = 37;
            	}
            	break;
            case DATAOBJECT:
            	{
            	alt5 = 38;
            	}
            	break;
            case NEST_ARGUMENTS:
            	{
            	alt5 = 39;
            	}
            	break;
            case TEMPLATE:
            	{
            	alt5 = 40;
            	}
            	break;
            case LEVEL:
            	{
            	alt5 = 41;
            	}
            	break;
            default:
                // Any token outside the 41 accepted types ends here. During backtracking this is a
                // silent failure; otherwise a NoViableAltException is thrown and caught below.
                if (state.backtracking > 0) {state.failed = true; return;}
                NoViableAltException nvae_d5s0 =
                    new NoViableAltException("", 19, 0, input);

                throw nvae_d5s0;
            }

            // Nothing is consumed during the decision switch above. Input is consumed only here,
            // once a single branch has been fixed.
            switch (alt5) 
            {
                case 1 :
                    // identifier
                    {
                    	// Only branch 1 calls another rule, so only it needs a follow set pushed
                    	// for error recovery.
                    	PushFollow(Follow._identifier_in_identifierForTable1082);
                    	identifier();
                    	PopFollow();

                    	// Needed because identifier returns nothing; state.failed is how its
                    	// failure during backtracking reaches this rule.
                    	if (state.failed) return;

                    }
                    break;
                case 2 :
                    // RELEASE
                    {
                    	this.Match(input, RELEASE, Follow._RELEASE_in_identifierForTable1088); if (state.failed) return;

                    }
                    break;
                case 3 :
                    // DATAWINDOW
                    {
                    	this.Match(input, DATAWINDOW, Follow._DATAWINDOW_in_identifierForTable1094); if (state.failed) return;

                    }
                    break;
                case 4 :
                    // HEADER
                    {
                    	this.Match(input, HEADER, Follow._HEADER_in_identifierForTable1100); if (state.failed) return;

                    }
                    break;
                case 5 :
                    // SUMMARY
                    {
                    	this.Match(input, SUMMARY, Follow._SUMMARY_in_identifierForTable1106); if (state.failed) return;

                    }
                    break;
                case 6 :
                    // FOOTER
                    {
                    	this.Match(input, FOOTER, Follow._FOOTER_in_identifierForTable1112); if (state.failed) return;

                    }
                    break;
                case 7 :
                    // DETAIL
                    {
                    	this.Match(input, DETAIL, Follow._DETAIL_in_identifierForTable1118); if (state.failed) return;

                    }
                    break;
                case 8 :
                    // TEXT
                    {
                    	this.Match(input, TEXT, Follow._TEXT_in_identifierForTable1124); if (state.failed) return;

                    }
                    break;
                case 9 :
                    // RECTANGLE
                    {
                    	this.Match(input, RECTANGLE, Follow._RECTANGLE_in_identifierForTable1130); if (state.failed) return;

                    }
                    break;
                case 10 :
                    // ROUNDRECTANGLE
                    {
                    	this.Match(input, ROUNDRECTANGLE, Follow._ROUNDRECTANGLE_in_identifierForTable1136); if (state.failed) return;

                    }
                    break;
                case 11 :
                    // LINE
                    {
                    	this.Match(input, LINE, Follow._LINE_in_identifierForTable1142); if (state.failed) return;

                    }
                    break;
                case 12 :
                    // OVAL
                    {
                    	this.Match(input, OVAL, Follow._OVAL_in_identifierForTable1148); if (state.failed) return;

                    }
                    break;
                case 13 :
                    // ELLIPSE
                    {
                    	this.Match(input, ELLIPSE, Follow._ELLIPSE_in_identifierForTable1154); if (state.failed) return;

                    }
                    break;
                case 14 :
                    // GRAPH
                    {
                    	this.Match(input, GRAPH, Follow._GRAPH_in_identifierForTable1160); if (state.failed) return;

                    }
                    break;
                case 15 :
                    // GROUPBOX
                    {
                    	this.Match(input, GROUPBOX, Follow._GROUPBOX_in_identifierForTable1166); if (state.failed) return;

                    }
                    break;
                case 16 :
                    // OLE
                    {
                    	this.Match(input, OLE, Follow._OLE_in_identifierForTable1172); if (state.failed) return;

                    }
                    break;
                case 17 :
                    // TABLE
                    {
                    	this.Match(input, TABLE, Follow._TABLE_in_identifierForTable1178); if (state.failed) return;

                    }
                    break;
                case 18 :
                    // DATA
                    {
                    	this.Match(input, DATA, Follow._DATA_in_identifierForTable1184); if (state.failed) return;

                    }
                    break;
                case 19 :
                    // GROUP
                    {
                    	this.Match(input, GROUP, Follow._GROUP_in_identifierForTable1190); if (state.failed) return;

                    }
                    break;
                case 20 :
                    // BITMAP
                    {
                    	// Match is given the literal type 9, the same value that selected this
                    	// branch, so the match cannot disagree with the decision.
                    	this.Match(input, 9, Follow._BITMAP_in_identifierForTable1196); if (state.failed) return;

                    }
                    break;
                case 21 :
                    // BUTTON
                    {
                    	this.Match(input, BUTTON, Follow._BUTTON_in_identifierForTable1205); if (state.failed) return;

                    }
                    break;
                case 22 :
                    // COMPUTE
                    {
                    	this.Match(input, COMPUTE, Follow._COMPUTE_in_identifierForTable1211); if (state.failed) return;

                    }
                    break;
                case 23 :
                    // CROSSTAB
                    {
                    	this.Match(input, CROSSTAB, Follow._CROSSTAB_in_identifierForTable1217); if (state.failed) return;

                    }
                    break;
                case 24 :
                    // REPORT
                    {
                    	this.Match(input, REPORT, Follow._REPORT_in_identifierForTable1223); if (state.failed) return;

                    }
                    break;
                case 25 :
                    // TABLEBLOB
                    {
                    	this.Match(input, TABLEBLOB, Follow._TABLEBLOB_in_identifierForTable1229); if (state.failed) return;

                    }
                    break;
                case 26 :
                    // EXPORT
                    {
                    	this.Match(input, EXPORT, Follow._EXPORT_in_identifierForTable1235); if (state.failed) return;

                    }
                    break;
                case 27 :
                    // TREEFIELD
                    {
                    	this.Match(input, TREEFIELD, Follow._TREEFIELD_in_identifierForTable1241); if (state.failed) return;

                    }
                    break;
                case 28 :
                    // TYPE
                    {
                    	this.Match(input, TYPE, Follow._TYPE_in_identifierForTable1247); if (state.failed) return;

                    }
                    break;
                case 29 :
                    // NAME
                    {
                    	this.Match(input, NAME, Follow._NAME_in_identifierForTable1253); if (state.failed) return;

                    }
                    break;
                case 30 :
                    // METHOD
                    {
                    	this.Match(input, METHOD, Follow._METHOD_in_identifierForTable1271); if (state.failed) return;

                    }
                    break;
                case 31 :
                    // BY
                    {
                    	this.Match(input, BY, Follow._BY_in_identifierForTable1277); if (state.failed) return;

                    }
                    break;
                case 32 :
                    // IdField
                    {
                    	this.Match(input, IdField, Follow._IdField_in_identifierForTable1283); if (state.failed) return;

                    }
                    break;
                case 33 :
                    // ACTION
                    {
                    	// Likewise, the literal 5 here is the value that selected branch 33.
                    	this.Match(input, 5, Follow._ACTION_in_identifierForTable1289); if (state.failed) return;

                    }
                    break;
                case 34 :
                    // COLUMNS
                    {
                    	this.Match(input, COLUMNS, Follow._COLUMNS_in_identifierForTable1295); if (state.failed) return;

                    }
                    break;
                case 35 :
                    // ROWS
                    {
                    	this.Match(input, ROWS, Follow._ROWS_in_identifierForTable1301); if (state.failed) return;

                    }
                    break;
                case 36 :
                    // VALUES
                    {
                    	this.Match(input, VALUES, Follow._VALUES_in_identifierForTable1307); if (state.failed) return;

                    }
                    break;
                case 37 :
                    // SOURCENAMES
                    {
                    	this.Match(input, SOURCENAMES, Follow._SOURCENAMES_in_identifierForTable1313); if (state.failed) return;

                    }
                    break;
                case 38 :
                    // DATAOBJECT
                    {
                    	this.Match(input, DATAOBJECT, Follow._DATAOBJECT_in_identifierForTable1319); if (state.failed) return;

                    }
                    break;
                case 39 :
                    // NEST_ARGUMENTS
                    {
                    	this.Match(input, NEST_ARGUMENTS, Follow._NEST_ARGUMENTS_in_identifierForTable1325); if (state.failed) return;

                    }
                    break;
                case 40 :
                    // TEMPLATE
                    {
                    	this.Match(input, TEMPLATE, Follow._TEMPLATE_in_identifierForTable1331); if (state.failed) return;

                    }
                    break;
                case 41 :
                    // LEVEL
                    {
                    	this.Match(input, LEVEL, Follow._LEVEL_in_identifierForTable1337); if (state.failed) return;

                    }
                    break;

            }
        }
        	catch (RecognitionException e) 
    		{
        		// The method returns void, so after ReportError and Recover the caller has no
        		// return value that signals the error. Parsing simply continues from where Recover
        		// left the input.
        		ReportError(e);
        		Recover(input,e);
    		}
        finally 
    	{
            // Runs on every path, including the early returns inside the branches, keeping
            // EnterRule and LeaveRule paired.
            LeaveRule("identifierForTable", 15);
        }

        return ;
    }
    // $ANTLR end "identifierForTable"

    // $ANTLR start "paramForBitmap"
    // paramForBitmap returns [VEParserItemBase veParserItemBase] : paramForBitmapName Equals_Operator paramValue ;
    [GrammarRule("paramForBitmap")]
    private VEParserItemBase paramForBitmap()
    {
    	// Registers entry into rule index 16, paired with LeaveRule in the finally block.
    	EnterRule("paramForBitmap", 16);
        // Stays null unless the whole name, Equals_Operator, value sequence matches outside
        // backtracking. Every early return and the error path return this default.
        VEParserItemBase veParserItemBase = default(VEParserItemBase);

    
        // Hold the token spans returned by the two sub-rules, so GetAttributeItem can read the
        // name and the value after both have matched.
        ParserRuleReturnScope<IToken> paramForBitmapName1 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> paramValue2 = default(ParserRuleReturnScope<IToken>);


        try 
    	{
            // paramForBitmapName Equals_Operator paramValue
            {
            	// The name must come first. Its follow set lets error recovery in
            	// paramForBitmapName stop at the Equals_Operator expected next.
            	PushFollow(Follow._paramForBitmapName_in_paramForBitmap1358);
            	paramForBitmapName1 = paramForBitmapName();
            	PopFollow();

            	// If the name fails while backtracking, Equals_Operator is never tried and null is
            	// returned.
            	if (state.failed) return veParserItemBase;
            	// Exactly one Equals_Operator token must separate the name from the value, e.g.
            	// NUMBER DOT TABLE, then Equals_Operator, then the value.
            	this.Match(input, Equals_Operator, Follow._Equals_Operator_in_paramForBitmap1367); if (state.failed) return veParserItemBase;
            	PushFollow(Follow._paramValue_in_paramForBitmap1376);
            	// paramValue also returns a span rather than an item, so the value's tokens are
            	// read only later, in GetAttributeItem.
            	paramValue2 = paramValue();
            	PopFollow();

            	if (state.failed) return veParserItemBase;
            	// Builds the item only when not backtracking. Speculative attempts match the same
            	// tokens but return null and create no item.
            	if ( (state.backtracking == 0) )
            	{
            	  // Both scopes are passed whole. GetAttributeItem therefore receives the full
            	  // Start/Stop span of a dotted name, not just its first token.
            	  veParserItemBase = GetAttributeItem(paramForBitmapName1, paramValue2);
            	}

            }

        }
        	catch (RecognitionException e) 
    		{
        		// After a recognition error no item is built and null is returned. Recover has
        		// already moved the input forward, so callers must allow for a null result.
        		ReportError(e);
        		Recover(input,e);
    		}
        finally 
    	{
            // Runs on every exit, so rule index 16 is always left even after the early returns.
            LeaveRule("paramForBitmap", 16);
        }

        // The only exit that can carry a non-null item is this one, after GetAttributeItem has
        // run.
        return veParserItemBase;
    }
    // $ANTLR end "paramForBitmap"

    // $ANTLR start "paramForBitmapName"
    // paramForBitmapName : ( ( identifierForBitmap | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )* ) ;
    [GrammarRule("paramForBitmapName")]
    private ParserRuleReturnScope<IToken> paramForBitmapName()
    {
        // Registers entry into rule index 17, paired with LeaveRule in the finally block.
        EnterRule("paramForBitmapName", 17);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Like the table variant, this rule records only a token span. The span is handed to
        // GetAttributeItem by paramForBitmap.
        retval.Start = input.LT(1);

        try 
    	{
            {
            	{
            		// ( identifierForBitmap | ThreeD | NUMBER )
            		int alt6 = 3;
            		// This head set has COLUMN, DELETE and token types 6, 50 and 97, like the
            		// segment set, but it leaves out NAME. A NAME token therefore cannot start a
            		// bitmap parameter name, though it may follow a dot. Every token in the first
            		// group goes to identifierForBitmap.
            		switch (input.LA(1)) 
            		{
            		case 5:
            		case 6:
            		case 9:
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
            		case 50:
            		case IdField:
            		case LEVEL:
            		case LINE:
            		case METHOD:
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
            		case 97:
            		case VALUES:
            			{
            			alt6 = 1;
            			}
            			break;
            		case ThreeD:
            			{
            			alt6 = 2;
            			}
            			break;
            		case NUMBER:
            			{
            			alt6 = 3;
            			}
            			break;
            		default:
            		    // No head alternative fits. During backtracking this only flags failure
            		    // and returns; otherwise the exception is reported and recovered in the
            		    // catch below.
            		    if (state.backtracking > 0) {state.failed = true; return retval;}
            		    NoViableAltException nvae_d6s0 =
            		        new NoViableAltException("", 20, 0, input);

            		    throw nvae_d6s0;
            		}

            		switch (alt6) 
            		{
            		    case 1 :
            		        // identifierForBitmap
            		        {
            		        	// The follow set is pushed around the call so recovery inside
            		        	// identifierForBitmap knows what may follow in this rule.
            		        	PushFollow(Follow._identifierForBitmap_in_paramForBitmapName1400);
            		        	identifierForBitmap();
            		        	PopFollow();

            		        	// identifierForBitmap returns nothing, so the flag is the only
            		        	// sign of a failed speculative match.
            		        	if (state.failed) return retval;

            		        }
            		        break;
            		    case 2 :
            		        // ThreeD
            		        {
            		        	this.Match(input, ThreeD, Follow._ThreeD_in_paramForBitmapName1404); if (state.failed) return retval;

            		        }
            		        break;
            		    case 3 :
            		        // NUMBER
            		        {
            		        	this.Match(input, NUMBER, Follow._NUMBER_in_paramForBitmapName1408); if (state.failed) return retval;

            		        }
            		        break;

            		}

            		// ( DOT ( identifierAll | ThreeD | NUMBER ) )*
            		while (true)
            		{
            		    // Unlike paramForTableName, there is no optional Left_Paren NUMBER
            		    // Right_Paren group. A parenthesis right after the head ends the name, and
            		    // paramForBitmap then expects Equals_Operator.
            		    int alt8 = 2;
            		    int LA8_0 = input.LA(1);

            		    // The loop continues only while the lookahead is DOT. With no dots, the
            		    // name is just the single head token.
            		    if ((LA8_0 == DOT))
            		    {
            		        alt8 = 1;
            		    }

            		    if (alt8 != 1)
            		    {
            		        break;
            		    }

            		    // DOT ( identifierAll | ThreeD | NUMBER )
            		    {
            		    	// The DOT is consumed before its segment is checked, so a trailing DOT
            		    	// with no valid segment fails with the DOT already consumed.
            		    	this.Match(input, DOT, Follow._DOT_in_paramForBitmapName1415); if (state.failed) return retval;
            		    	// ( identifierAll | ThreeD | NUMBER )
            		    	int alt7 = 3;
            		    	// This is the same segment set as in paramForTableName, NAME included,
            		    	// so dotted tails are accepted identically by both rules.
            		    	switch (input.LA(1)) 
            		    	{
            		    	case 5:
            		    	case 6:
            		    	case 9:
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
            		    	case 50:
            		    	case IdField:
            		    	case LEVEL:
            		    	case LINE:
            		    	case METHOD:
            		    	case NAME:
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
            		    	case 97:
            		    	case VALUES:
            		    		{
            		    		alt7 = 1;
            		    		}
            		    		break;
            		    	case ThreeD:
            		    		{
            		    		alt7 = 2;
            		    		}
            		    		break;
            		    	case NUMBER:
            		    		{
            		    		alt7 = 3;
            		    		}
            		    		break;
            		    	default:
            		    	    // A DOT followed by any token outside the segment set ends here.
            		    	    // During backtracking it is a silent failure; otherwise an
            		    	    // exception is thrown.
            		    	    if (state.backtracking > 0) {state.failed = true; return retval;}
            		    	    NoViableAltException nvae_d7s0 =
            		    	        new NoViableAltException("", 21, 0, input);

            		    	    throw nvae_d7s0;
            		    	}

            		    	switch (alt7) 
            		    	{
            		    	    case 1 :
            		    	        // identifierAll
            		    	        {
            		    	        	// Segments after a dot use identifierAll, matching the
            		    	        	// token set tested just above.
            		    	        	PushFollow(Follow._identifierAll_in_paramForBitmapName1418);
            		    	        	identifierAll();
            		    	        	PopFollow();

            		    	        	if (state.failed) return retval;

            		    	        }
            		    	        break;
            		    	    case 2 :
            		    	        // ThreeD
            		    	        {
            		    	        	this.Match(input, ThreeD, Follow._ThreeD_in_paramForBitmapName1422); if (state.failed) return retval;

            		    	        }
            		    	        break;
            		    	    case 3 :
            		    	        // NUMBER
            		    	        {
            		    	        	this.Match(input, NUMBER, Follow._NUMBER_in_paramForBitmapName1426); if (state.failed) return retval;

            		    	        }
            		    	        break;

            		    	}

            		    }
            		}

            	}


            }

            // Trace for NUMBER DOT ThreeD DOT TABLE followed by Equals_Operator: the head takes
            // branch 3. The loop runs twice, taking ThreeD directly and sending TABLE to
            // identifierAll. It stops when it sees Equals_Operator, leaving that token for
            // paramForBitmap, and Stop is the TABLE token.
            retval.Stop = input.LT(-1);

            }
        	catch (RecognitionException e) 
    		{
        		// Reached only outside backtracking. After recovery, Stop stays unset and the
        		// partial span goes back to paramForBitmap.
        		ReportError(e);
        		Recover(input,e);
    		}
        finally 
    	{
            // Runs on every exit, keeping rule index 17 balanced with its EnterRule call.
            LeaveRule("paramForBitmapName", 17);
        }

        return retval;
    }
    // $ANTLR end "paramForBitmapName"
}
}
