/*
 * Recognises three grammar rules over a token stream, each choosing its alternative from one token
 * of lookahead: a bitmap name that is ID or any of 44 keyword tokens, a column attribute
 * assignment of the form name = value, and the dotted name that assignment begins with.
 * paramForColumn drives paramForColumnName, then the equals operator, then paramValue. Only
 * outside backtracking does it turn the name scope and value scope into an item through
 * GetAttributeItem. Each rule brackets its work with EnterRule and LeaveRule and pushes a follow
 * set before every subrule call, popping it afterwards. Each also returns early once state.failed
 * is set, so speculative parsing unwinds without exceptions. Outside backtracking, a token with no
 * matching alternative raises NoViableAltException, which the rule's own catch reports and
 * recovers from instead of passing it upward.
 */
using Antlr.Runtime;
using IList 	= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Utils;

using System.Resources;

	using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class DataWindowParser : BaseParser 
{
	#region !!!!! Generated Code !!!!!!
	// $ANTLR start "identifierForBitmap"
    [GrammarRule("identifierForBitmap")]
    private void identifierForBitmap() 
    {
        // Rule index 18 is passed both here and to the LeaveRule in the finally block. The two
        // must stay in step, because LeaveRule runs on every exit, including early returns and
        // caught errors.
        EnterRule("identifierForBitmap", 18);
        try 
    	{
            // The starting value is never used: every case below assigns alt18, and the default
            // either returns or throws, so the second switch only ever sees a value chosen from
            // the lookahead token.
            int alt18 = 45;
            // The alternative is chosen without consuming anything. For example, a COLUMN token
            // sets alt18 to 21, and the second switch then matches exactly that token.
            switch ( input.LA(1) ) 
            {
           		// ID is the only alternative handed to another rule; the other 44 are single
           		// keyword tokens, so a bitmap name may be a plain identifier or any of these
           		// keywords used as a name.
           		case ID:
           			{
           			alt18 = 1;
           			}
           			break;
           		case RELEASE:
           			{
           			alt18 = 2;
           			}
           			break;
           		case DATAWINDOW:
           			{
           			alt18 = 3;
           			}
           			break;
           		case HEADER:
           			{
           			alt18 = 4;
           			}
           			break;
           		case SUMMARY:
           			{
           			alt18 = 5;
           			}
           			break;
           		case FOOTER:
           			{
           			alt18 = 6;
           			}
           			break;
           		case DETAIL:
           			{
           			alt18 = 7;
           			}
           			break;
           		case TEXT:
           			{
           			alt18 = 8;
           			}
           			break;
           		case RECTANGLE:
           			{
           			alt18 = 9;
           			}
           			break;
           		case ROUNDRECTANGLE:
           			{
           			alt18 = 10;
           			}
           			break;
           		case LINE:
           			{
           			alt18 = 11;
           			}
           			break;
           		case OVAL:
           			{
           			alt18 = 12;
           			}
           			break;
           		case ELLIPSE:
           			{
           			alt18 = 13;
           			}
           			break;
           		case GRAPH:
           			{
           			alt18 = 14;
           			}
           			break;
           		case GROUPBOX:
           			{
           			alt18 = 15;
           			}
           			break;
           		case OLE:
           			{
           			alt18 = 16;
           			}
           			break;
           		case TABLE:
           			{
           			alt18 = 17;
           			}
           			break;
           		case DATA:
           			{
           			alt18 = 18;
           			}
           			break;
           		case GROUP:
           			{
           			alt18 = 19;
           			}
           			break;
           		case BITMAP:
           			{
           			alt18 = 20;
           			}
           			break;
           		case COLUMN:
           			{
           			alt18 = 21;
           			}
           			break;
           		case BUTTON:
           			{
           			alt18 = 22;
           			}
           			break;
           		case COMPUTE:
           			{
           			alt18 = 23;
           			}
           			break;
           		case CROSSTAB:
           			{
           			alt18 = 24;
           			}
           			break;
           		case REPORT:
           			{
           			alt18 = 25;
           			}
           			break;
           		case TABLEBLOB:
           			{
           			alt18 = 26;
           			}
           			break;
           		case EXPORT:
           			{
           			alt18 = 27;
           			}
           			break;
           		case TREEFIELD:
           			{
           			alt18 = 28;
           			}
           			break;
           		case TYPE:
           			{
           			alt18 = 29;
           			}
           			break;
           		case ARGUMENTS:
           			{
           			alt18 = 30;
           			}
           			break;
           		case INSERT:
           			{
           			alt18 = 31;
           			}
           			break;
           		case UPDATE:
           			{
           			alt18 = 32;
           			}
           			break;
           		case DELETE:
           			{
           			alt18 = 33;
           			}
           			break;
           		case METHOD:
           			{
           			alt18 = 34;
           			}
           			break;
           		case BY:
           			{
           			alt18 = 35;
           			}
           			break;
           		case IdField:
           			{
           			alt18 = 36;
           			}
           			break;
           		case ACTION:
           			{
           			alt18 = 37;
           			}
           			break;
           		case COLUMNS:
           			{
           			alt18 = 38;
           			}
           			break;
           		case ROWS:
           			{
           			alt18 = 39;
           			}
           			break;
           		case VALUES:
           			{
           			alt18 = 40;
           			}
           			break;
           		case SOURCENAMES:
           			{
           			alt18 = 41;
           			}
           			break;
           		case DATAOBJECT:
           			{
           			alt18 = 42;
           			}
           			break;
           		case NEST_ARGUMENTS:
           			{
           			alt18 = 43;
           			}
           			break;
           		case TEMPLATE:
           			{
           			alt18 = 44;
           			}
           			break;
           		case LEVEL:
           			{
           			alt18 = 45;
           			}
           			break;
           			
            	default:
            	    // While backtracking, failure is signalled through state.failed and a plain
            	    // return, so the calling rule can try another path without an exception being
            	    // built and caught.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    // Outside backtracking, this exception is thrown inside the try, so the catch
            	    // below reports it and recovers, and the caller sees a normal return.
            	    NoViableAltException nvae_d18s0 =
            	        new NoViableAltException("", 23, 0, input);
            	
            	    throw nvae_d18s0;
            }
            
            // Each alternative consumes exactly the token the first switch looked at, so the two
            // switches must use the same numbering. Adding a keyword means adding a case to both.
            switch (alt18) 
            {
                case 1 :
                    {
                    	// The pushed follow set serves error recovery inside identifier().
                    	// Decrementing state._fsp right after the call pops it again, so every
                    	// PushFollow needs that matching decrement.
                    	PushFollow(Follow._identifier_in_identifierForBitmap1444);
                    	identifier();
                    	state._fsp--;
                    	// A failed subrule during backtracking leaves nothing consumed that this
                    	// rule needs to undo, so it simply returns.
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    {
                    	// Match consumes the token when its type is the expected one. On a
                    	// mismatch while backtracking it sets state.failed, which the check on the
                    	// same line turns into an immediate return.
                    	Match(input,RELEASE,Follow._RELEASE_in_identifierForBitmap1450); if (state.failed) return ;

                    }
                    break;
                case 3 :
                    {
                    	Match(input,DATAWINDOW,Follow._DATAWINDOW_in_identifierForBitmap1456); if (state.failed) return ;

                    }
                    break;
                case 4 :
                    {
                    	Match(input,HEADER,Follow._HEADER_in_identifierForBitmap1462); if (state.failed) return ;

                    }
                    break;
                case 5 :
                    {
                    	Match(input,SUMMARY,Follow._SUMMARY_in_identifierForBitmap1468); if (state.failed) return ;

                    }
                    break;
                case 6 :
                    {
                    	Match(input,FOOTER,Follow._FOOTER_in_identifierForBitmap1474); if (state.failed) return ;

                    }
                    break;
                case 7 :
                    {
                    	Match(input,DETAIL,Follow._DETAIL_in_identifierForBitmap1480); if (state.failed) return ;

                    }
                    break;
                case 8 :
                    {
                    	Match(input,TEXT,Follow._TEXT_in_identifierForBitmap1486); if (state.failed) return ;

                    }
                    break;
                case 9 :
                    {
                    	Match(input,RECTANGLE,Follow._RECTANGLE_in_identifierForBitmap1492); if (state.failed) return ;

                    }
                    break;
                case 10 :
                    {
                    	Match(input,ROUNDRECTANGLE,Follow._ROUNDRECTANGLE_in_identifierForBitmap1498); if (state.failed) return ;

                    }
                    break;
                case 11 :
                    {
                    	Match(input,LINE,Follow._LINE_in_identifierForBitmap1504); if (state.failed) return ;

                    }
                    break;
                case 12 :
                    {
                    	Match(input,OVAL,Follow._OVAL_in_identifierForBitmap1510); if (state.failed) return ;

                    }
                    break;
                case 13 :
                    {
                    	Match(input,ELLIPSE,Follow._ELLIPSE_in_identifierForBitmap1516); if (state.failed) return ;

                    }
                    break;
                case 14 :
                    {
                    	Match(input,GRAPH,Follow._GRAPH_in_identifierForBitmap1522); if (state.failed) return ;

                    }
                    break;
                case 15 :
                    {
                    	Match(input,GROUPBOX,Follow._GROUPBOX_in_identifierForBitmap1528); if (state.failed) return ;

                    }
                    break;
                case 16 :
                    {
                    	Match(input,OLE,Follow._OLE_in_identifierForBitmap1534); if (state.failed) return ;

                    }
                    break;
                case 17 :
                    {
                    	Match(input,TABLE,Follow._TABLE_in_identifierForBitmap1540); if (state.failed) return ;

                    }
                    break;
                case 18 :
                    {
                    	Match(input,DATA,Follow._DATA_in_identifierForBitmap1546); if (state.failed) return ;

                    }
                    break;
                case 19 :
                    {
                    	Match(input,GROUP,Follow._GROUP_in_identifierForBitmap1552); if (state.failed) return ;

                    }
                    break;
                case 20 :
                    {
                    	Match(input,BITMAP,Follow._BITMAP_in_identifierForBitmap1558); if (state.failed) return ;

                    }
                    break;
                case 21 :
                    {
                    	Match(input,COLUMN,Follow._COLUMN_in_identifierForBitmap1564); if (state.failed) return ;

                    }
                    break;
                case 22 :
                    {
                    	Match(input,BUTTON,Follow._BUTTON_in_identifierForBitmap1570); if (state.failed) return ;

                    }
                    break;
                case 23 :
                    {
                    	Match(input,COMPUTE,Follow._COMPUTE_in_identifierForBitmap1576); if (state.failed) return ;

                    }
                    break;
                case 24 :
                    {
                    	Match(input,CROSSTAB,Follow._CROSSTAB_in_identifierForBitmap1582); if (state.failed) return ;

                    }
                    break;
                case 25 :
                    {
                    	Match(input,REPORT,Follow._REPORT_in_identifierForBitmap1588); if (state.failed) return ;

                    }
                    break;
                case 26 :
                    {
                    	Match(input,TABLEBLOB,Follow._TABLEBLOB_in_identifierForBitmap1594); if (state.failed) return ;

                    }
                    break;
                case 27 :
                    {
                    	Match(input,EXPORT,Follow._EXPORT_in_identifierForBitmap1600); if (state.failed) return ;

                    }
                    break;
                case 28 :
                    {
                    	Match(input,TREEFIELD,Follow._TREEFIELD_in_identifierForBitmap1606); if (state.failed) return ;

                    }
                    break;
                case 29 :
                    {
                    	Match(input,TYPE,Follow._TYPE_in_identifierForBitmap1612); if (state.failed) return ;

                    }
                    break;
                case 30 :
                    {
                    	Match(input,ARGUMENTS,Follow._ARGUMENTS_in_identifierForBitmap1621); if (state.failed) return ;

                    }
                    break;
                case 31 :
                    {
                    	Match(input,INSERT,Follow._INSERT_in_identifierForBitmap1627); if (state.failed) return ;

                    }
                    break;
                case 32 :
                    {
                    	Match(input,UPDATE,Follow._UPDATE_in_identifierForBitmap1633); if (state.failed) return ;

                    }
                    break;
                case 33 :
                    {
                    	Match(input,DELETE,Follow._DELETE_in_identifierForBitmap1639); if (state.failed) return ;

                    }
                    break;
                case 34 :
                    {
                    	Match(input,METHOD,Follow._METHOD_in_identifierForBitmap1645); if (state.failed) return ;

                    }
                    break;
                case 35 :
                    {
                    	Match(input,BY,Follow._BY_in_identifierForBitmap1651); if (state.failed) return ;

                    }
                    break;
                case 36 :
                    {
                    	Match(input,IdField,Follow._IdField_in_identifierForBitmap1657); if (state.failed) return ;

                    }
                    break;
                case 37 :
                    {
                    	Match(input,ACTION,Follow._ACTION_in_identifierForBitmap1663); if (state.failed) return ;

                    }
                    break;
                case 38 :
                    {
                    	Match(input,COLUMNS,Follow._COLUMNS_in_identifierForBitmap1669); if (state.failed) return ;

                    }
                    break;
                case 39 :
                    {
                    	Match(input,ROWS,Follow._ROWS_in_identifierForBitmap1675); if (state.failed) return ;

                    }
                    break;
                case 40 :
                    {
                    	Match(input,VALUES,Follow._VALUES_in_identifierForBitmap1681); if (state.failed) return ;

                    }
                    break;
                case 41 :
                    {
                    	Match(input,SOURCENAMES,Follow._SOURCENAMES_in_identifierForBitmap1687); if (state.failed) return ;

                    }
                    break;
                case 42 :
                    {
                    	Match(input,DATAOBJECT,Follow._DATAOBJECT_in_identifierForBitmap1693); if (state.failed) return ;

                    }
                    break;
                case 43 :
                    {
                    	Match(input,NEST_ARGUMENTS,Follow._NEST_ARGUMENTS_in_identifierForBitmap1699); if (state.failed) return ;

                    }
                    break;
                case 44 :
                    {
                    	Match(input,TEMPLATE,Follow._TEMPLATE_in_identifierForBitmap1705); if (state.failed) return ;

                    }
                    break;
                case 45 :
                    {
                    	Match(input,LEVEL,Follow._LEVEL_in_identifierForBitmap1711); if (state.failed) return ;

                    }
                    break;
            
            }
        
        }
        
        catch (RecognitionException ex)
    	{
    	    // ReportError records the problem and Recover skips input so parsing can continue.
    	    // Since this rule returns nothing, no partial result is left behind.
    	    ReportError(ex);
    	    Recover(input, ex);
    	}
        finally 
    	{
            // Runs after a normal end, an early return or a recovered error alike, closing the
            // EnterRule made at the top.
            LeaveRule("identifierForBitmap", 18);
        
        }
    }
	// $ANTLR end "identifierForBitmap"

	// $ANTLR start "paramForColumn"
    [GrammarRule("paramForColumn")]
    private VEParserItemBase paramForColumn() 
    {
        // Rule index 19 pairs this EnterRule with the LeaveRule in the finally block.
        EnterRule("paramForColumn", 19);
        // result stays null unless the whole name = value sequence is matched while not
        // backtracking. Every early return, every backtracking pass and every caught error hands
        // null to the caller.
        VEParserItemBase result = null;
       
        // The two scopes hold what the subrules return; paramForColumnName1 carries the first and
        // last tokens of the dotted name.
        ParserRuleReturnScope<IToken> paramForColumnName1 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> paramValue2 = default(ParserRuleReturnScope<IToken>);
    
        try 
    	{
            {
            	// The order is fixed: name, then the equals operator, then the value. Any step
            	// that sets state.failed returns at once with result still null.
            	PushFollow(Follow._paramForColumnName_in_paramForColumn1732);
            	paramForColumnName1 = paramForColumnName();
            	// Pops the follow set pushed for the name rule before the next token is matched,
            	// so the follow stack depth is back where it was.
            	state._fsp--;
            	if (state.failed) return result;
            	// Example: for tokens ID DOT ID Equals_Operator followed by a value, the name rule
            	// stops at Equals_Operator because it is neither DOT nor DOT3D, and this Match
            	// then consumes it.
            	Match(input,Equals_Operator,Follow._Equals_Operator_in_paramForColumn1741); if (state.failed) return result;
            	PushFollow(Follow._paramValue_in_paramForColumn1750);
            	// paramValue starts at the token right after the equals operator; its scope is
            	// kept only to be passed on below.
            	paramValue2 = paramValue();
            	state._fsp--;
            	if (state.failed) return result;
            	// No item is built during backtracking, so speculative passes through this rule
            	// allocate nothing, and only the real pass creates the attribute item.
            	if ( (state.backtracking==0) )
            	{
              			// This is the only place the rule produces a non-null result; both scopes
              			// are handed over together.
              			result = this.GetAttributeItem(paramForColumnName1, paramValue2);
              		}

            }

        }
        
        catch (RecognitionException ex)
    	{
    	    // After a caught error the result is still the null set at the top, because the
    	    // assignment above is the last step and was not reached.
    	    ReportError(ex);
    	    Recover(input, ex);
    	}
        finally 
    	{
            LeaveRule("paramForColumn", 19);
        
        }
        // Returned after the finally block has closed the rule.
        return result;
    }
	// $ANTLR end "paramForColumn"

	#region paramForColumnName Rule
    [GrammarRule("paramForColumnName")]
    private ParserRuleReturnScope<IToken> paramForColumnName() 
    {
        // Rule index 20 pairs this EnterRule with the LeaveRule in the finally block.
        EnterRule("paramForColumnName", 20);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is recorded before anything is consumed, so even a scope returned early or after
        // an error names the first token of the name.
        retval.Start = input.LT(1);

        try 
    	{
          // alt15 is overwritten by every case below, or the default exits, so its start value is
          // never used.
          int alt15 = 3;
          // The first part of the name is decided by one token: ID or a keyword, a ThreeD token,
          // or a NUMBER.
          switch ( input.LA(1) ) 
          {
        	// This set lists 44 tokens and, unlike identifierForBitmap, omits IdField, so a name
        	// cannot begin with IdField even though IdField is accepted after a dot.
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
        	case ID:
        	case INSERT:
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
        	case UPDATE:
        	case VALUES:
        		{
        		alt15 = 1;
        		}
        		break;
        	// A ThreeD or NUMBER token can open the name on its own, without going through an
        	// identifier rule.
        	case ThreeD:
        		{
        		alt15 = 2;
        		}
        		break;
        	case NUMBER:
        		{
        		alt15 = 3;
        		}
        		break;
        		
        	// Same handling as the other defaults: fail quietly while backtracking, otherwise
        	// throw into this rule's own catch.
        	default:
        	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	    NoViableAltException nvae_d15s0 =
        	        new NoViableAltException("", 24, 0, input);
        	
        	    throw nvae_d15s0;
          }
        
          switch (alt15) 
          {
              case 1 :
                  {
                  	// Entry is decided by the lookahead set above; identifierForColumn then
                  	// consumes the token itself.
                  	PushFollow(Follow._identifierForColumn_in_paramForColumnName1772);
                  	identifierForColumn();
                  	state._fsp--;
                  	if (state.failed) return retval;

                  }
                  break;
              case 2 :
                  {
                  	Match(input,ThreeD,Follow._ThreeD_in_paramForColumnName1776); if (state.failed) return retval;

                  }
                  break;
              case 3 :
                  {
                  	Match(input,NUMBER,Follow._NUMBER_in_paramForColumnName1780); if (state.failed) return retval;

                  }
                  break;
          
          }

          // Zero or more suffixes follow the first part. The loop exits on the first token that is
          // neither DOT3D nor DOT, leaving that token unconsumed.
          while ( true )
          {
              // alt17 starts at 3, which no case handles, so any other token falls to the default
              // and ends the loop.
              int alt17 = 3;
              int LA17_0 = input.LA(1);
              
              if ( (LA17_0 == DOT3D) )
              {
                  alt17 = 1;
              }
              else if ( (LA17_0 == DOT) )
              {
                  alt17 = 2;
              }
            
              // Each pass consumes either one DOT3D token or a DOT plus one name part, so the loop
              // always advances before looking again.
              switch (alt17) 
              {
              case 1 :
                  {
                  	// DOT3D is a complete suffix on its own and is not followed by another name
                  	// part.
                  	Match(input,DOT3D,Follow._DOT3D_in_paramForColumnName1787); if (state.failed) return retval;

                  }
                  break;
              case 2 :
                  {
                  	// A DOT must be followed by a name part. If the next token is not one of those
                  	// listed below, the default fails or throws, so a trailing dot is an error.
                  	Match(input,DOT,Follow._DOT_in_paramForColumnName1791); if (state.failed) return retval;
                  	
                  	  int alt16 = 3;
                  	  switch ( input.LA(1) ) 
                  	  {
                  	  		// This set is wider than the leading one: it adds IdField and token
                  	  		// type 62, which are accepted only after a dot.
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
                  	  		case ID:
                  	  		case INSERT:
                  	  		case IdField:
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
                  	  			alt16 = 1;
                  	  			}
                  	  			break;
                  	  		case ThreeD:
                  	  			{
                  	  			alt16 = 2;
                  	  			}
                  	  			break;
                  	  		case NUMBER:
                  	  			{
                  	  			alt16 = 3;
                  	  			}
                  	  			break;
                  	  			
                  	  		// Reached when a dot is followed by an unlisted token, for example DOT
                  	  		// directly followed by Equals_Operator.
                  	  		default:
                  	  		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                  	  		    NoViableAltException nvae_d16s0 =
                  	  		        new NoViableAltException("", 25, 0, input);
                  	  		
                  	  		    throw nvae_d16s0;
                  	  }
                  	
                  	  switch (alt16) 
                  	  {
                  	      case 1 :
                  	          {
                  	          	// After a dot, the identifierAll rule consumes the part instead of
                  	          	// identifierForColumn.
                  	          	PushFollow(Follow._identifierAll_in_paramForColumnName1794);
                  	          	identifierAll();
                  	          	state._fsp--;
                  	          	if (state.failed) return retval;

                  	          }
                  	          break;
                  	      case 2 :
                  	          {
                  	          	Match(input,ThreeD,Follow._ThreeD_in_paramForColumnName1798); if (state.failed) return retval;

                  	          }
                  	          break;
                  	      case 3 :
                  	          {
                  	          	Match(input,NUMBER,Follow._NUMBER_in_paramForColumnName1802); if (state.failed) return retval;

                  	          }
                  	          break;
                  	  
                  	  }

                  }
                  break;

              // goto leaves both the switch and the while loop. A break here would only leave the
              // switch, and the loop would re-read the same unconsumed token forever.
              default:
                  goto loop17;
              }
          }

          loop17:
          	;

        	// Trace for NUMBER DOT ThreeD DOT3D Equals_Operator: alt15 is 3 and NUMBER is matched,
        	// the loop takes DOT then ThreeD, then DOT3D, and stops at Equals_Operator. Stop is
        	// therefore the DOT3D token, the last one consumed.
        	retval.Stop = input.LT(-1);


        }
        
        catch (RecognitionException ex)
    	{
    	    // On a caught error the assignment to Stop above is skipped, so the returned scope has
    	    // Start set but Stop as it was when the scope was created.
    	    ReportError(ex);
    	    Recover(input, ex);
    	}
        finally 
    	{
            LeaveRule("paramForColumnName", 20);
        
        }
        // The scope is returned even after failure; paramForColumn checks state.failed, not the
        // scope, to decide whether to go on.
        return retval;
    }
    #endregion paramForColumnName Rule
	#endregion !!!!! Generated Code !!!!!!
}
}
