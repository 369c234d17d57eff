/*
 * Three grammar rules of the DataWindow parser, written in the parser's backtracking-aware
 * recursive-descent style. paramForCrosstab parses "name = value": it calls paramForCrosstabName
 * to take a dotted name, matches the equals operator, calls paramValue, and turns the two results
 * into an item with GetAttributeItem. identifierForButton accepts either an identifier or any one
 * of a fixed list of keyword tokens as a single name. Every rule brackets its work with EnterRule
 * and LeaveRule under its own rule number. While state.backtracking is above zero, a rule does not
 * throw: it sets state.failed and returns, and each caller checks that flag right after every
 * match or sub-rule call.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using Talmerex.VisualExpert.Common.Model;

	public partial class DataWindowParser : BaseParser
	{
		/// <summary>
		/// Consumes exactly one token, or one identifier sub-rule, so that keywords such as BUTTON,
		/// COLUMN or TYPE can still serve as names. It returns nothing; callers learn of a failure
		/// only through state.failed or a reported error.
		/// </summary>
		[GrammarRule("identifierForButton")]
		private void identifierForButton()
		{
		    // Rule number 24 must match the LeaveRule call in the finally block, which runs on
		    // every exit path, including the early returns below.
		    EnterRule("identifierForButton", 24);
		    try
		    {
		        // ( identifier | RELEASE | DATAWINDOW | HEADER | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | TABLE | DATA | GROUP | BITMAP | COLUMN | BUTTON | COMPUTE | CROSSTAB | REPORT | TABLEBLOB | EXPORT | TREEFIELD | TYPE | NAME | ARGUMENTS | INSERT | UPDATE | DELETE | METHOD | BY | IdField | COLUMNS | ROWS | VALUES | SOURCENAMES | DATAOBJECT | NEST_ARGUMENTS | TEMPLATE | LEVEL )
		        int alt2 = 45;
		        // A single token of lookahead picks the alternative. The raw token type 48 leads
		        // to the identifier sub-rule, and each listed keyword leads to its own Match. Any
		        // other token maps to 0, the value that marks no viable alternative; the initial
		        // 45 is always overwritten.
		        alt2 = input.LA(1) switch
		        {
		            48 => 1,
		            RELEASE => 2,
		            DATAWINDOW => 3,
		            HEADER => 4,
		            SUMMARY => 5,
		            FOOTER => 6,
		            DETAIL => 7,
		            TEXT => 8,
		            RECTANGLE => 9,
		            ROUNDRECTANGLE => 10,
		            LINE => 11,
		            OVAL => 12,
		            ELLIPSE => 13,
		            GRAPH => 14,
		            GROUPBOX => 15,
		            OLE => 16,
		            TABLE => 17,
		            DATA => 18,
		            GROUP => 19,
		            BITMAP => 20,
		            COLUMN => 21,
		            BUTTON => 22,
		            COMPUTE => 23,
		            CROSSTAB => 24,
		            REPORT => 25,
		            TABLEBLOB => 26,
		            EXPORT => 27,
		            TREEFIELD => 28,
		            TYPE => 29,
		            NAME => 30,
		            ARGUMENTS => 31,
		            INSERT => 32,
		            UPDATE => 33,
		            DELETE => 34,
		            METHOD => 35,
		            BY => 36,
		            IdField => 37,
		            COLUMNS => 38,
		            ROWS => 39,
		            VALUES => 40,
		            SOURCENAMES => 41,
		            DATAOBJECT => 42,
		            NEST_ARGUMENTS => 43,
		            TEMPLATE => 44,
		            LEVEL => 45,
		            _ => 0
		        };
		        // No alternative fits the next token, so the rule must fail before anything is
		        // consumed.
		        if (alt2 == 0)
		        {
		            // During speculative parsing a failure is only a signal, so the rule marks it
		            // and returns without reporting it or consuming input.
		            if (state.backtracking > 0)
		            {
		                state.failed = true;
		                return;
		            }
		            // Outside backtracking the failure becomes an exception for decision 31, state
		            // 0, which the catch below reports and recovers from.
		            NoViableAltException nvae = new NoViableAltException("", 31, 0, input);

		            throw nvae;
		        }
		        switch (alt2) 
		        {
		            case 1:
		                {
		                // The follow set is pushed around the sub-rule call so that recovery
		                // inside identifier knows which tokens may come next. It is popped
		                // straight after, keeping the stack balanced.
		                PushFollow(Follow._identifier_in_identifierForButton2188);
		                identifier();
		                PopFollow();
		                    // A speculative failure inside the sub-rule has to be passed upward at
		                    // once, or the caller would go on as if the name had matched.
		                    if (state.failed) return ;

		                }
		                break;
		            case 2:
		                {
		                // Match consumes the token only if it has the expected type. Otherwise it
		                // sets state.failed while backtracking, or raises a recognition error.
		                Match(input, RELEASE, Follow._RELEASE_in_identifierForButton2194); if (state.failed) return ;

		                }
		                break;
		            case 3:
		                {
		                Match(input, DATAWINDOW, Follow._DATAWINDOW_in_identifierForButton2200); if (state.failed) return ;

		                }
		                break;
		            case 4:
		                {
		                Match(input, HEADER, Follow._HEADER_in_identifierForButton2206); if (state.failed) return ;

		                }
		                break;
		            case 5:
		                {
		                Match(input, SUMMARY, Follow._SUMMARY_in_identifierForButton2212); if (state.failed) return ;

		                }
		                break;
		            case 6:
		                {
		                Match(input, FOOTER, Follow._FOOTER_in_identifierForButton2218); if (state.failed) return ;

		                }
		                break;
		            case 7:
		                {
		                Match(input, DETAIL, Follow._DETAIL_in_identifierForButton2224); if (state.failed) return ;

		                }
		                break;
		            case 8:
		                {
		                Match(input, TEXT, Follow._TEXT_in_identifierForButton2230); if (state.failed) return ;

		                }
		                break;
		            case 9:
		                {
		                Match(input, RECTANGLE, Follow._RECTANGLE_in_identifierForButton2236); if (state.failed) return ;

		                }
		                break;
		            case 10:
		                {
		                Match(input, ROUNDRECTANGLE, Follow._ROUNDRECTANGLE_in_identifierForButton2242); if (state.failed) return ;

		                }
		                break;
		            case 11:
		                {
		                Match(input, LINE, Follow._LINE_in_identifierForButton2248); if (state.failed) return ;

		                }
		                break;
		            case 12:
		                {
		                Match(input, OVAL, Follow._OVAL_in_identifierForButton2254); if (state.failed) return ;

		                }
		                break;
		            case 13:
		                {
		                Match(input, ELLIPSE, Follow._ELLIPSE_in_identifierForButton2260); if (state.failed) return ;

		                }
		                break;
		            case 14:
		                {
		                Match(input, GRAPH, Follow._GRAPH_in_identifierForButton2266); if (state.failed) return ;

		                }
		                break;
		            case 15:
		                {
		                Match(input, GROUPBOX, Follow._GROUPBOX_in_identifierForButton2272); if (state.failed) return ;

		                }
		                break;
		            case 16:
		                {
		                Match(input, OLE, Follow._OLE_in_identifierForButton2278); if (state.failed) return ;

		                }
		                break;
		            case 17:
		                {
		                Match(input, TABLE, Follow._TABLE_in_identifierForButton2284); if (state.failed) return ;

		                }
		                break;
		            case 18:
		                {
		                Match(input, DATA, Follow._DATA_in_identifierForButton2290); if (state.failed) return ;

		                }
		                break;
		            case 19:
		                {
		                Match(input, GROUP, Follow._GROUP_in_identifierForButton2296); if (state.failed) return ;

		                }
		                break;
		            case 20:
		                {
		                Match(input, BITMAP, Follow._BITMAP_in_identifierForButton2302); if (state.failed) return ;

		                }
		                break;
		            case 21:
		                {
		                Match(input, COLUMN, Follow._COLUMN_in_identifierForButton2308); if (state.failed) return ;

		                }
		                break;
		            case 22:
		                {
		                Match(input, BUTTON, Follow._BUTTON_in_identifierForButton2314); if (state.failed) return ;

		                }
		                break;
		            case 23:
		                {
		                Match(input, COMPUTE, Follow._COMPUTE_in_identifierForButton2320); if (state.failed) return ;

		                }
		                break;
		            case 24:
		                {
		                Match(input, CROSSTAB, Follow._CROSSTAB_in_identifierForButton2326); if (state.failed) return ;

		                }
		                break;
		            case 25:
		                {
		                Match(input, REPORT, Follow._REPORT_in_identifierForButton2332); if (state.failed) return ;

		                }
		                break;
		            case 26:
		                {
		                Match(input, TABLEBLOB, Follow._TABLEBLOB_in_identifierForButton2338); if (state.failed) return ;

		                }
		                break;
		            case 27:
		                {
		                Match(input, EXPORT, Follow._EXPORT_in_identifierForButton2344); if (state.failed) return ;

		                }
		                break;
		            case 28:
		                {
		                Match(input, TREEFIELD, Follow._TREEFIELD_in_identifierForButton2350); if (state.failed) return ;

		                }
		                break;
		            case 29:
		                {
		                Match(input, TYPE, Follow._TYPE_in_identifierForButton2356); if (state.failed) return ;

		                }
		                break;
		            case 30:
		                {
		                Match(input, NAME, Follow._NAME_in_identifierForButton2362); if (state.failed) return ;

		                }
		                break;
		            case 31:
		                {
		                Match(input, ARGUMENTS, Follow._ARGUMENTS_in_identifierForButton2368); if (state.failed) return ;

		                }
		                break;
		            case 32:
		                {
		                Match(input, INSERT, Follow._INSERT_in_identifierForButton2374); if (state.failed) return ;

		                }
		                break;
		            case 33:
		                {
		                Match(input, UPDATE, Follow._UPDATE_in_identifierForButton2380); if (state.failed) return ;

		                }
		                break;
		            case 34:
		                {
		                Match(input, DELETE, Follow._DELETE_in_identifierForButton2386); if (state.failed) return ;

		                }
		                break;
		            case 35:
		                {
		                Match(input, METHOD, Follow._METHOD_in_identifierForButton2392); if (state.failed) return ;

		                }
		                break;
		            case 36:
		                {
		                Match(input, BY, Follow._BY_in_identifierForButton2398); if (state.failed) return ;

		                }
		                break;
		            case 37:
		                {
		                Match(input, IdField, Follow._IdField_in_identifierForButton2404); if (state.failed) return ;

		                }
		                break;
		            case 38:
		                {
		                // COLUMNS, ROWS, VALUES and SOURCENAMES are accepted here as names, even
		                // though paramForCrosstabName does not allow them as its first segment.
		                Match(input, COLUMNS, Follow._COLUMNS_in_identifierForButton2413); if (state.failed) return ;

		                }
		                break;
		            case 39:
		                {
		                Match(input, ROWS, Follow._ROWS_in_identifierForButton2419); if (state.failed) return ;

		                }
		                break;
		            case 40:
		                {
		                Match(input, VALUES, Follow._VALUES_in_identifierForButton2425); if (state.failed) return ;

		                }
		                break;
		            case 41:
		                {
		                Match(input, SOURCENAMES, Follow._SOURCENAMES_in_identifierForButton2431); if (state.failed) return ;

		                }
		                break;
		            case 42:
		                {
		                Match(input, DATAOBJECT, Follow._DATAOBJECT_in_identifierForButton2437); if (state.failed) return ;

		                }
		                break;
		            case 43:
		                {
		                Match(input, NEST_ARGUMENTS, Follow._NEST_ARGUMENTS_in_identifierForButton2443); if (state.failed) return ;

		                }
		                break;
		            case 44:
		                {
		                Match(input, TEMPLATE, Follow._TEMPLATE_in_identifierForButton2449); if (state.failed) return ;

		                }
		                break;
		            case 45:
		                {
		                Match(input, LEVEL, Follow._LEVEL_in_identifierForButton2455); if (state.failed) return ;

		                }
		                break;

		        }
		    }

		    catch (RecognitionException re)

		    {
		        // The error is reported and the input resynchronised, so parsing goes on after the
		        // bad token instead of ending the whole parse.
		        ReportError(re);
		        Recover(input, re);
		    }
		    finally
		    {
		        LeaveRule("identifierForButton", 24);
		    }
		    return ;
		}

		/// <summary>
		/// Parses one crosstab attribute of the form name, equals operator, value, such as
		/// HEADER.COLUMNS = followed by a value. It returns the item built from the name and value,
		/// or null after a speculative failure or a recovered error.
		/// </summary>
		[GrammarRule("paramForCrosstab")]
		private VEParserItemBase paramForCrosstab()
		{
			EnterRule("paramForCrosstab", 25);
			// The result stays null unless every part matches outside backtracking, so callers
			// must allow for a null item.
			VEParserItemBase temp = null;
			ParserRuleReturnScope<IToken> paramForCrosstabName3 = null;
			ParserRuleReturnScope<IToken> paramValue4 = null;
			try
			{
		        // paramForCrosstabName Equals_Operator paramValue
		        {
		        // The name is parsed first. Its start and stop tokens are kept in a return scope
		        // so that GetAttributeItem can get at the name's token span.
		        PushFollow(Follow._paramForCrosstabName_in_paramForCrosstab2475);
		        paramForCrosstabName3 = paramForCrosstabName();
		        PopFollow();
			    if (state.failed) return temp;

		        // The equals operator is required between name and value. If it is missing, the
		        // rule returns null when backtracking, or reports and recovers otherwise.
		        Match(input, Equals_Operator, Follow._Equals_Operator_in_paramForCrosstab2484); if (state.failed) return temp;
		        PushFollow(Follow._paramValue_in_paramForCrosstab2493);
		        paramValue4 = paramValue();
		        PopFollow();
			    if (state.failed) return temp;

				// Items are built only in a real parse. During speculative parsing the same input
				// may be tried again, so building nothing avoids duplicate or discarded items.
				if (state.backtracking == 0) 
				{
				   // Both return scopes come from successful sub-rule calls at this point, so
				   // their start tokens are set.
				   temp = GetAttributeItem(paramForCrosstabName3, paramValue4);
				}
		        }

		    }

		    catch (RecognitionException re)

		    {
		        // After recovery, temp is still null because GetAttributeItem comes after every
		        // match that can throw.
		        ReportError(re);
		        Recover(input, re);
		    }
		    finally
		    {
		        LeaveRule("paramForCrosstab", 25);
		    }
		    // This one return covers success, recovered errors and the case where the finally
		    // block ran after an exception.
		    return temp;
		}

		/// <summary>
		/// Parses a dotted name. The first segment is an identifierForCrosstab keyword or
		/// identifier, ThreeD or NUMBER, and it is followed by any number of DOT segments. It
		/// returns only the token span, Start to Stop, and builds no tree.
		/// </summary>
		[GrammarRule("paramForCrosstabName")]
		private ParserRuleReturnScope<IToken> paramForCrosstabName()
		{
		    EnterRule("paramForCrosstabName", 26);
		    // A fresh scope is made on each call, so the Start and Stop of one call never leak
		    // into another.
		    ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		    // The first token is recorded before anything is consumed, so Start points at the
		    // first segment even if parsing later fails.
		    retval.Start = input.LT(1);

		    try
		    {
		        // ( identifierForCrosstab | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )*
		        {
		        	int alt4 = 3;
		        	// The first segment accepts the literal token type 5, token type 48 and the
		        	// keyword list, which leads to identifierForCrosstab, or else ThreeD or
		        	// NUMBER. COLUMNS, ROWS, VALUES and SOURCENAMES are left out here, so a name
		        	// that starts with COLUMNS gets no viable alternative.
		        	alt4 = input.LA(1) switch
		        	{
		        		5 or ARGUMENTS or BITMAP or BUTTON or BY or COLUMN or COMPUTE or CROSSTAB or DATA or DATAOBJECT or DATAWINDOW or DELETE or DETAIL or ELLIPSE or EXPORT or FOOTER or GRAPH or GROUP or GROUPBOX or HEADER or 48 or INSERT or IdField or LEVEL or LINE or METHOD or NAME or NEST_ARGUMENTS or OLE or OVAL or RECTANGLE or RELEASE or REPORT or ROUNDRECTANGLE or SUMMARY or TABLE or TABLEBLOB or TEMPLATE or TEXT or TREEFIELD or TYPE or UPDATE => 1,
		        		ThreeD => 2,
		        		NUMBER => 3,
		        		_ => 0
		        	};
		        	if (alt4 == 0)
		        	{
		        	    if (state.backtracking > 0)
		        	    {
		        	        state.failed = true;
		        	        return retval;
		        	    }
		        	    // Decision 32 is named in the exception so the report can tell a bad first
		        	    // segment apart from a bad segment after a dot, which is decision 33.
		        	    NoViableAltException nvae = new NoViableAltException("", 32, 0, input);

		        	    throw nvae;
		        	}
		        	switch (alt4) 
		        	{
		        	    case 1:
		        	        {
		        	        PushFollow(Follow._identifierForCrosstab_in_paramForCrosstabName2515);
		        	        identifierForCrosstab();
		        	        PopFollow();
		        	    	    if (state.failed) return retval;

		        	        }
		        	        break;
		        	    case 2:
		        	        {
		        	        Match(input, ThreeD, Follow._ThreeD_in_paramForCrosstabName2519); if (state.failed) return retval;

		        	        }
		        	        break;
		        	    case 3:
		        	        {
		        	        Match(input, NUMBER, Follow._NUMBER_in_paramForCrosstabName2523); if (state.failed) return retval;

		        	        }
		        	        break;

		        	}

		        	// ( DOT ( identifierAll | ThreeD | NUMBER ) )*
		        	while (true)
		        	{
		        	    // Each pass looks one token ahead. Only a DOT selects alternative 1 to
		        	    // continue the name; any other token, such as the equals operator, ends
		        	    // the loop.
		        	    int alt5 = 2;
		        	    int LA5_0 = input.LA(1);

		        	    if ( (LA5_0 == DOT) )
		        	    {
		        	        alt5 = 1;
		        	    }

		        	    switch (alt5) 
		        		{
		        			case 1:
		        			    // DOT ( identifierAll | ThreeD | NUMBER )
		        			    {
		        			    // Once a DOT is consumed, a segment has to follow. A trailing dot
		        			    // before the equals sign ends in decision 33 failing, not in a
		        			    // shorter name.
		        			    Match(input, DOT, Follow._DOT_in_paramForCrosstabName2530); if (state.failed) return retval;
		        			    	int alt3 = 3;
		        			    	// Segments after a dot use identifierAll. That set is wider
		        			    	// than the first segment's: it also allows COLUMNS, ROWS,
		        			    	// VALUES and SOURCENAMES. For HEADER.COLUMNS, HEADER goes
		        			    	// through identifierForCrosstab, and after the DOT, COLUMNS
		        			    	// goes through identifierAll.
		        			    	alt3 = input.LA(1) switch
		        			    	{
		        			    		5 or ARGUMENTS or BITMAP or BUTTON or BY or COLUMN or COLUMNS or COMPUTE or CROSSTAB or DATA or DATAOBJECT or DATAWINDOW or DELETE or DETAIL or ELLIPSE or EXPORT or FOOTER or GRAPH or GROUP or GROUPBOX or HEADER or 48 or INSERT or IdField or LEVEL or LINE or METHOD or NAME or NEST_ARGUMENTS or OLE or OVAL or RECTANGLE or RELEASE or REPORT or ROUNDRECTANGLE or ROWS or SOURCENAMES or SUMMARY or TABLE or TABLEBLOB or TEMPLATE or TEXT or TREEFIELD or TYPE or UPDATE or VALUES => 1,
		        			    		ThreeD => 2,
		        			    		NUMBER => 3,
		        			    		_ => 0
		        			    	};
		        			    	if (alt3 == 0)
		        			    	{
		        			    	    if (state.backtracking > 0)
		        			    	    {
		        			    	        state.failed = true;
		        			    	        return retval;
		        			    	    }
		        			    	    // Same fail-or-throw pattern as the first segment, but
		        			    	    // under decision 33.
		        			    	    NoViableAltException nvae = new NoViableAltException("", 33, 0, input);

		        			    	    throw nvae;
		        			    	}
		        			    	switch (alt3) 
		        			    	{
		        			    	    case 1:
		        			    	        {
		        			    	        PushFollow(Follow._identifierAll_in_paramForCrosstabName2533);
		        			    	        identifierAll();
		        			    	        PopFollow();
		        			    	    	    if (state.failed) return retval;

		        			    	        }
		        			    	        break;
		        			    	    case 2:
		        			    	        {
		        			    	        Match(input, ThreeD, Follow._ThreeD_in_paramForCrosstabName2537); if (state.failed) return retval;

		        			    	        }
		        			    	        break;
		        			    	    case 3:
		        			    	        {
		        			    	        Match(input, NUMBER, Follow._NUMBER_in_paramForCrosstabName2541); if (state.failed) return retval;

		        			    	        }
		        			    	        break;

		        			    	}


		        			    }
		        			    // After a full DOT segment the loop goes back to check for another
		        			    // DOT, so A.B.C takes two passes.
		        			    continue;
		        	    }
		        	    // Reached only when the next token is not a DOT. Leaving the loop does not
		        	    // consume that token.
		        	    break;
		        	}

		        	// Stop is the last token consumed, found by looking back one. In the
		        	// HEADER.COLUMNS example it is the COLUMNS token. Any early return or caught
		        	// exception skips this line, which leaves Stop unset.
		        	retval.Stop = input.LT(-1);

		        }

		    }

		    catch (RecognitionException re)

		    {
		        // A recovered error still returns retval with Start set and Stop possibly unset.
		        // paramForCrosstab then still tries the equals operator and the value.
		        ReportError(re);
		        Recover(input, re);
		    }
		    finally
		    {
		        LeaveRule("paramForCrosstabName", 26);
		    }
		    // The same scope object comes back on every path. Callers must read state.failed, not
		    // whether retval is null, to learn whether the name matched.
		    return retval;
		}

	}
}
