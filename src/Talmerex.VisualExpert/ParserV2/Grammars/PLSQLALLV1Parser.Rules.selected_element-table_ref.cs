/*
 * Parses one select-list item into a column-link record and a FROM clause into a flat list of
 * table-link records. selected_element calls select_list_elements, which takes the qualified
 * `name.*` form when a trial parse confirms it and otherwise parses a general expression. It then
 * attaches an alias only when up to three tokens of lookahead support one. from_clause consumes
 * the FROM keyword and hands off to table_ref_list, which joins the sources of each
 * comma-separated table_ref. table_ref reads a base reference, any joins, an optional pivot or
 * unpivot and an optional alias, then builds its sources in a single call. Link-building actions
 * run only when state.backtracking is zero, so trial parses done for predicates leave no records
 * behind.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Dictionary	= System.Collections.Generic.Dictionary<object, object>;

using Hashtable 	= System.Collections.Hashtable;

public partial class PLSQLALLV1Parser : BaseParser
{
	#region Rules
	
	/**
	 *  selected_element :  select_list_elements ( column_alias )? ; */
	[GrammarRule("selected_element")]
	private PLSQLALLV1Parser.selected_element_return selected_element()
	{
		EnterRule("selected_element", 773);
		PLSQLALLV1Parser.selected_element_return retval = new PLSQLALLV1Parser.selected_element_return(this);
		retval.Start = input.LT(1);

		PLSQLALLV1Parser.select_list_elements_return select_list_elements292 = default(PLSQLALLV1Parser.select_list_elements_return);
		PLSQLALLV1Parser.column_alias_return column_alias293 = default(PLSQLALLV1Parser.column_alias_return);


		     // Set before any parsing so callers get a non-null record even if the rule fails or
		     // recovers early; on success it is replaced by the record that select_list_elements
		     // built.
		     retval.selectedElement = new PLSQLALLV1Parser.ColumnLinksExpressionReturnValue();
		try { DebugEnterRule(GrammarFileName, "selected_element");
		DebugLocation(5015, 2);
		try 
		{
			// PLSQLALLV1.g:5016:3: ( select_list_elements ( column_alias )? )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:5018:3: select_list_elements ( column_alias )?
			{
			DebugLocation(5018, 3);
			PushFollow(Follow._select_list_elements_in_selected_element41472);
			select_list_elements292 = select_list_elements();
			PopFollow();
			// While backtracking, a failed subrule sets state.failed instead of throwing, so
			// returning at once passes the failure up to the predicate that started the trial
			// parse.
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
			    retval.selectedElement = (select_list_elements292 != null) ? select_list_elements292.selElement : default(PLSQLALLV1Parser.ColumnLinksExpressionReturnValue);
			}

			DebugLocation(5025, 3);
			// The value 2 means no alias follows; only the lookahead patterns below change it to
			// 1.
			int alt1679 = 2;
			try { DebugEnterSubRule(1679);
			try { DebugEnterDecision(1679, false);
			int LA1679_0 = input.LA(1);
			// A first token from this set always selects the alias branch, with no further
			// lookahead.
			if ((LA1679_0==16||LA1679_0==18||LA1679_0==24||LA1679_0==45||LA1679_0==59||(LA1679_0 >= PLSQL_NON_RESERVED_PIVOT && LA1679_0 <= PLSQL_NON_RESERVED_UNPIVOT)||LA1679_0==79||LA1679_0==81||LA1679_0==139||(LA1679_0 >= SQL92_RESERVED_CURRENT && LA1679_0 <= SQL92_RESERVED_CURSOR)||LA1679_0==SQL92_RESERVED_DELETE||(LA1679_0 >= SQL92_RESERVED_END && LA1679_0 <= SQL92_RESERVED_FETCH)||LA1679_0==SQL92_RESERVED_PRIOR||LA1679_0==SQL92_RESERVED_TRUE))
			{
			    alt1679 = 1;
			}
			else if ((LA1679_0==REGULAR_ID))
			{
			    // A plain identifier is ambiguous, so the second token decides. For example, in
			    // `SELECT a b, c` the expression is `a`, LA(1) is the identifier `b` and LA(2) is
			    // COMMA, so `b` becomes the alias.
			    int LA1679_2 = input.LA(2);
			    if ((LA1679_2==COMMA||LA1679_2==164||LA1679_2==SQL92_RESERVED_INTO))
			    {
			        alt1679 = 1;
			    }
			    else if ((LA1679_2==REGULAR_ID))
			    {
			        // With two identifiers in a row, the first is an alias only if a third
			        // identifier follows. Otherwise alt1679 stays 2 and the identifier is left
			        // unconsumed for the rule that follows.
			        int LA1679_3 = input.LA(3);
			        if ((LA1679_3==REGULAR_ID))
			        {
			            alt1679 = 1;
			        }
			    }
			}
			} finally { DebugExitDecision(1679); }
			switch (alt1679) 
			{
			case 1 :
				DebugEnterAlt(1);
				// PLSQLALLV1.g:5026:5: column_alias
				{
				DebugLocation(5026, 5);
				PushFollow(Follow._column_alias_in_selected_element41488);
				column_alias293 = column_alias();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				     // Attaches the alias to the record taken from select_list_elements. If
				     // column_alias returned null, null is passed as the alias.
				     SetColumnLinkAlias(retval.selectedElement, (column_alias293 != null) ? column_alias293.column : default); 
				}

				}
				break;

			}
			} finally { DebugExitSubRule(1679); }


			}

			// Stop records the last token consumed by this rule, whichever branch was taken.
			retval.Stop = input.LT(-1);
	    }
		catch (RecognitionException re)
		{
			// Errors are reported and the parser resynchronizes, so the rule still returns its
			// partly filled retval rather than passing the exception up.
			ReportError(re);
			Recover(input,re);
		}
		DebugLocation(5028, 6);
		} finally 
    	{
            // Runs on every exit path, including the early returns on state.failed, so rule entry
            // and exit stay paired.
            DebugExitRule(GrammarFileName, "selected_element");
            LeaveRule("selected_element", 773);
        }
		return retval;
	}


	/**
	 *  select_list_elements :   ( tableview_name '.' ASTERISK ) === > tableview_name '.' ASTERISK
	 | expression  ; */
	[GrammarRule("select_list_elements")]
	private PLSQLALLV1Parser.select_list_elements_return select_list_elements()
	{
		EnterRule("select_list_elements", 774);
		PLSQLALLV1Parser.select_list_elements_return retval = new PLSQLALLV1Parser.select_list_elements_return(this);
		retval.Start = input.LT(1);

		IToken PERIOD295 = null;
		IToken ASTERISK296 = null;
		PLSQLALLV1Parser.tableview_name_return tableview_name294 = default(PLSQLALLV1Parser.tableview_name_return);
		PLSQLALLV1Parser.expression_return expression297 = default(PLSQLALLV1Parser.expression_return);

		 // Both alternatives write into this one record, so it exists before the branch is chosen.
		 retval.selElement = new PLSQLALLV1Parser.ColumnLinksExpressionReturnValue();
		try { DebugEnterRule(GrammarFileName, "select_list_elements");
		DebugLocation(5032, 2);
		try 
		{
			// PLSQLALLV1.g:5033:3: ( ( tableview_name '.' ASTERISK ) === > tableview_name '.' ASTERISK | expression )
			int alt1680 = 2;
			try { DebugEnterDecision(1680, false);
			// The first token chooses the path. Tokens in the first group can start both a table
			// or view name and an expression, so a syntactic predicate settles the choice. Tokens
			// in the second group can only start an expression.
			switch (input.LA(1))
			{
			case 24:
			case 45:
			case PLSQL_NON_RESERVED_PIVOT:
			case PLSQL_NON_RESERVED_UNPIVOT:
			case 79:
			case 81:
			case REGULAR_ID:
			case 144:
			case SQL92_RESERVED_CURRENT:
			case SQL92_RESERVED_CURSOR:
			case SQL92_RESERVED_DELETE:
			case SQL92_RESERVED_END:
			case 159:
			case 160:
			case 161:
			case SQL92_RESERVED_FETCH:
			case SQL92_RESERVED_PRIOR:
			case 184:
			case 191:
			case SQL92_RESERVED_TRUE:
				{
				// EvaluatePredicate runs synpred295 as a trial parse and then rewinds the input.
				// For example, `e.*` matches and selects branch 1, while `e.sal` fails at ASTERISK
				// and falls back to branch 2.
				if ((EvaluatePredicate(synpred295_PLSQLALLV1_fragment)))
				{
				    alt1680 = 1;
				}
				else
				{
				    alt1680 = 2;
				}
				}
				break;
			case 6:
			case 12:
			case 16:
			case 18:
			case 20:
			case 33:
			case 51:
			case 55:
			case 59:
			case 67:
			case 93:
			case 104:
			case 135:
			case 138:
			case 150:
			case 152:
			case 155:
			case 175:
			case 176:
			case 198:
			case 213:
				{
				alt1680 = 2;
				}
				break;
			default:
				{
				    // Any other first token fails here. During backtracking it only marks the
				    // failure; otherwise the NoViableAltException is caught by the rule's own
				    // catch and reported.
				    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				    NoViableAltException nvae_d1680s0 =
				        new NoViableAltException("", 1680, 0, input);

				    DebugRecognitionException(nvae_d1680s0);
				    throw nvae_d1680s0;
				}
			}
			} finally { DebugExitDecision(1680); }
			switch (alt1680) 
			{
			case 1 :
				DebugEnterAlt(1);
				// PLSQLALLV1.g:5037:5: ( tableview_name '.' ASTERISK ) === > tableview_name '.' ASTERISK
				{
				DebugLocation(5038, 5);
				PushFollow(Follow._tableview_name_in_select_list_elements41533);
				tableview_name294 = tableview_name();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(5038, 20);
				// Match returns the token it consumed. ASTERISK296 is kept because the star-link
				// builder below needs it.
				PERIOD295=(IToken)Match(input,PERIOD,Follow._PERIOD_in_select_list_elements41539); if (state.failed) return retval;
				DebugLocation(5038, 29);
				ASTERISK296=(IToken)Match(input,ASTERISK,Follow._ASTERISK_in_select_list_elements41545); if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				     // Fills retval.selElement from the qualifier's name return and the asterisk
				     // token.
				     CreateStarColumnExpressionLinks(retval.selElement, tableview_name294, ASTERISK296); 
				}

				}
				break;
			case 2 :
				DebugEnterAlt(2);
				// PLSQLALLV1.g:5059:5: expression
				{
				DebugLocation(5059, 5);
				PushFollow(Follow._expression_in_select_list_elements41557);
				expression297 = expression();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				     // Column is set from the whole expression before the links are added, and
				     // both calls fill the same record. If the expression return is null, null is
				     // passed as the links argument.
				     retval.selElement.Column = CreateSQLColumn(expression297); 
				     CreateColumnFromExpressionLinks(retval.selElement, (expression297 != null) ? expression297.expLinks : default);
				}

				}
				break;

			}
			retval.Stop = input.LT(-1);
	    }
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		DebugLocation(5062, 7);
		} finally 
    	{
            DebugExitRule(GrammarFileName, "select_list_elements");
            LeaveRule("select_list_elements", 774);
        }
		return retval;
	}


	/**
	 *  from_clause :   from_key  table_ref_list { $tableSources = $table_ref_list.tableSources; }; */
	[GrammarRule("from_clause")]
	private PLSQLALLV1Parser.from_clause_return from_clause()
	{
		EnterRule("from_clause", 775);
		PLSQLALLV1Parser.from_clause_return retval = new PLSQLALLV1Parser.from_clause_return(this);
		retval.Start = input.LT(1);

		PLSQLALLV1Parser.table_ref_list_return table_ref_list299 = default(PLSQLALLV1Parser.table_ref_list_return);


		   // This empty list is only the starting value; on success it is replaced by
		   // table_ref_list's list, not merged with it.
		   retval.tableSources = new List<PLSQLALLV1Parser.TableLinksExpressionReturnValue>();
		try { DebugEnterRule(GrammarFileName, "from_clause");
		DebugLocation(5067, 2);
		try 
		{
			// PLSQLALLV1.g:5068:3: ( from_key  table_ref_list { $tableSources = $table_ref_list.tableSources; })
			DebugEnterAlt(1);
			// PLSQLALLV1.g:5070:3: from_key  table_ref_list { $tableSources = $table_ref_list.tableSources; }
			{
			DebugLocation(5070, 3);
			PushFollow(Follow._from_key_in_from_clause41585);
			// The return value of from_key is ignored, because the keyword carries no link data.
			from_key();
			PopFollow();
			if (state.failed) return retval;
			DebugLocation(5071, 3);
			PushFollow(Follow._table_ref_list_in_from_clause41591);
			table_ref_list299 = table_ref_list();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
			     // This is a reference assignment, so from_clause and table_ref_list share the
			     // same list object.
			     retval.tableSources = (table_ref_list299 != null) ? table_ref_list299.tableSources : default(List<PLSQLALLV1Parser.TableLinksExpressionReturnValue>);
			}

			}

			retval.Stop = input.LT(-1);
	    }
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		DebugLocation(5075, 3);
		} finally 
    	{
            DebugExitRule(GrammarFileName, "from_clause");
            LeaveRule("from_clause", 775);
        }
		return retval;
	}


	/**
	 *  table_ref_list :  table_ref ( ',' table_ref )*; */
	[GrammarRule("table_ref_list")]
	private PLSQLALLV1Parser.table_ref_list_return table_ref_list()
	{
		EnterRule("table_ref_list", 776);
		PLSQLALLV1Parser.table_ref_list_return retval = new PLSQLALLV1Parser.table_ref_list_return(this);
		retval.Start = input.LT(1);

		PLSQLALLV1Parser.table_ref_return table_ref300 = default(PLSQLALLV1Parser.table_ref_return);
		PLSQLALLV1Parser.table_ref_return table_ref302 = default(PLSQLALLV1Parser.table_ref_return);

		   // Collects the sources of every table_ref in source order, flattened into one list.
		   retval.tableSources = new List<PLSQLALLV1Parser.TableLinksExpressionReturnValue>();
		try { DebugEnterRule(GrammarFileName, "table_ref_list");
		DebugLocation(5079, 2);
		try 
		{
			// PLSQLALLV1.g:5080:3: ( table_ref ( ',' table_ref )*)
			DebugEnterAlt(1);
			// PLSQLALLV1.g:5082:3: table_ref ( ',' table_ref )*
			{
			DebugLocation(5082, 3);
			PushFollow(Follow._table_ref_in_table_ref_list41625);
			table_ref300 = table_ref();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
			    // Each table_ref may give several sources (base, joins, aliased result), so
			    // AddRange flattens them.
			    retval.tableSources.AddRange((table_ref300 != null) ? table_ref300.tableRefSources : default(List<TableLinksExpressionReturnValue>));
			}

			DebugLocation(5083, 3);
			try { DebugEnterSubRule(1681);
			while (true)
			{
				int alt1681 = 2;
				try { DebugEnterDecision(1681, false);
				int LA1681_0 = input.LA(1);
				// A comma alone does not continue the loop: synpred296 checks that `, table_ref`
				// really parses, so a comma that starts something else ends the list.
				if ((LA1681_0==COMMA))
				{
				    if ((EvaluatePredicate(synpred296_PLSQLALLV1_fragment)))
				    {
				        alt1681 = 1;
				    }
				}
				} finally { DebugExitDecision(1681); }
				// The first token that is not a confirmed `, table_ref` ends the loop. For
				// example, `FROM a, b JOIN c WHERE` collects a's sources, then b's sources
				// (including the join to c), and stops at WHERE.
				if (alt1681 != 1)
				{
					break;
				}
				DebugEnterAlt(1);
				// PLSQLALLV1.g:5085:5: ',' table_ref
				{
				DebugLocation(5085, 5);
				Match(input,COMMA,Follow._COMMA_in_table_ref_list41683); if (state.failed) return retval;
				DebugLocation(5085, 9);
				PushFollow(Follow._table_ref_in_table_ref_list41689);
				table_ref302 = table_ref();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				    retval.tableSources.AddRange((table_ref302 != null) ? table_ref302.tableRefSources : default(List<TableLinksExpressionReturnValue>));
				}

				}
			}
			} finally { DebugExitSubRule(1681); }


			}

			retval.Stop = input.LT(-1);
	    }
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		DebugLocation(5088, 6);
		} finally 
    	{
            DebugExitRule(GrammarFileName, "table_ref_list");
            LeaveRule("table_ref_list", 776);
        }
		return retval;
	}


	/**
	 *  table_ref :   table_ref_aux join_clause*  ( ( pivot_clause | unpivot_clause ) ( {isTableAlias()}? table_alias )? )? ; */
	[GrammarRule("table_ref")]
	private PLSQLALLV1Parser.table_ref_return table_ref()
	{
		EnterRule("table_ref", 777);
		PLSQLALLV1Parser.table_ref_return retval = new PLSQLALLV1Parser.table_ref_return(this);
		retval.Start = input.LT(1);

		PLSQLALLV1Parser.table_ref_aux_return table_ref_aux303 = default(PLSQLALLV1Parser.table_ref_aux_return);
		PLSQLALLV1Parser.join_clause_return join_clause304 = default(PLSQLALLV1Parser.join_clause_return);
		ParserRuleReturnScope<IToken> table_alias307 = default(ParserRuleReturnScope<IToken>);


		     // Starts empty; it is filled only at the end, by CreateTableRefSources.
		     retval.tableRefSources = new List<TableLinksExpressionReturnValue>();
		
		    // tabLink holds the base reference, and lastJoinTabLink holds the most recent join, if
		    // any.
		    TableLinksExpressionReturnValue tabLink = new TableLinksExpressionReturnValue();
		    TableLinksExpressionReturnValue lastJoinTabLink = null;
		    // result and isResultCreated are set only when a table alias follows a pivot or
		    // unpivot; isResultCreated is passed by ref so the builder can report whether it
		    // created the result.
		    TableLinksExpressionReturnValue result = null;
		    List<TableLinksExpressionReturnValue> joinTableRefList = new List<TableLinksExpressionReturnValue>();
		    bool isResultCreated = false;
		try { DebugEnterRule(GrammarFileName, "table_ref");
		DebugLocation(5109, 2);
		try 
		{
			// PLSQLALLV1.g:5110:3: ( table_ref_aux join_clause* ( ( pivot_clause | unpivot_clause ) ( {...}? table_alias )? )? )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:5112:3: table_ref_aux join_clause* ( ( pivot_clause | unpivot_clause ) ( {...}? table_alias )? )?
			{
			DebugLocation(5112, 3);
			PushFollow(Follow._table_ref_aux_in_table_ref41734);
			table_ref_aux303 = table_ref_aux();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
			    // The base reference's link becomes the anchor for the sources assembled at the
			    // end.
			    tabLink = (table_ref_aux303 != null) ? table_ref_aux303.tableRefAux : default(TableLinksExpressionReturnValue);
			}

			DebugLocation(5118, 3);
			try { DebugEnterSubRule(1682);
			while (true)
			{
				int alt1682 = 2;
				try { DebugEnterDecision(1682, false);
				// dfa1682 predicts whether another join_clause starts; any other prediction ends
				// the join loop.
				try { alt1682 = dfa1682.Predict(input);
				} catch (NoViableAltException nvae) {
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(1682); }
				if (alt1682 != 1)
				{
					break;
				}
				DebugEnterAlt(1);
				// PLSQLALLV1.g:5120:5: join_clause
				{
				DebugLocation(5120, 5);
				PushFollow(Follow._join_clause_in_table_ref41747);
				join_clause304 = join_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				     // Every join is kept in order for the final assembly, and the latest one is
				     // also tracked separately, because a trailing alias binds to it.
				     joinTableRefList.Add((join_clause304 != null) ? join_clause304.joinClause : default(TableLinksExpressionReturnValue));
				     lastJoinTabLink = (join_clause304 != null) ? join_clause304.joinClause : default(TableLinksExpressionReturnValue);
				}

				}
			}
			} finally { DebugExitSubRule(1682); }

			DebugLocation(5130, 3);
			int alt1685 = 2;
			try { DebugEnterSubRule(1685);
			try { DebugEnterDecision(1685, false);
			int LA1685_0 = input.LA(1);
			// The pivot/unpivot part is entered only when the next token is one of these two.
			if ((LA1685_0==PLSQL_NON_RESERVED_PIVOT||LA1685_0==PLSQL_NON_RESERVED_UNPIVOT))
			{
			    alt1685 = 1;
			}
			} finally { DebugExitDecision(1685); }
			switch (alt1685) 
			{
			case 1 :
				DebugEnterAlt(1);
				// PLSQLALLV1.g:5134:5: ( pivot_clause | unpivot_clause ) ( {...}? table_alias )?
				{
				DebugLocation(5134, 5);
				int alt1683 = 2;
				try { DebugEnterSubRule(1683);
				try { DebugEnterDecision(1683, false);
				int LA1683_0 = input.LA(1);
				if ((LA1683_0==PLSQL_NON_RESERVED_PIVOT))
				{
				    alt1683 = 1;
				}
				else if ((LA1683_0==PLSQL_NON_RESERVED_UNPIVOT))
				{
				    alt1683 = 2;
				}
				else 
				{
				    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				    NoViableAltException nvae_d1683s0 =
				        new NoViableAltException("", 1683, 0, input);

				    DebugRecognitionException(nvae_d1683s0);
				    throw nvae_d1683s0;
				}
				} finally { DebugExitDecision(1683); }
				switch (alt1683) 
				{
				case 1 :
					DebugEnterAlt(1);
					// PLSQLALLV1.g:5136:7: pivot_clause
					{
					DebugLocation(5136, 7);
					PushFollow(Follow._pivot_clause_in_table_ref41771);
					// The return values of pivot_clause and unpivot_clause are discarded, so these
					// clauses add no links here.
					pivot_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 2 :
					DebugEnterAlt(2);
					// PLSQLALLV1.g:5137:7: unpivot_clause
					{
					DebugLocation(5137, 7);
					PushFollow(Follow._unpivot_clause_in_table_ref41773);
					unpivot_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;

				}
				} finally { DebugExitSubRule(1683); }

				DebugLocation(5141, 3);
				int alt1684 = 2;
				try { DebugEnterSubRule(1684);
				try { DebugEnterDecision(1684, false);
				// dfa1684 decides whether a table alias follows the pivot or unpivot clause.
				try { alt1684 = dfa1684.Predict(input);
				} catch (NoViableAltException nvae) {
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(1684); }
				switch (alt1684) 
				{
				case 1 :
					DebugEnterAlt(1);
					// PLSQLALLV1.g:5143:3: {...}? table_alias
					{
					DebugLocation(5143, 3);
					// The isTableAlias semantic predicate must also hold. During backtracking a
					// false result only sets state.failed; otherwise the FailedPredicateException
					// is caught by the rule's catch below.
					if (!(isTableAlias())) 
					{
					    if (state.backtracking > 0) {state.failed = true; return retval;}
					    throw new FailedPredicateException(input, "table_ref", "isTableAlias()");
					}
					DebugLocation(5143, 24);
					PushFollow(Follow._table_alias_in_table_ref41799);
					table_alias307 = table_alias();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
					     // The alias binds to the last join if there is one, and otherwise to the
					     // base. For example, in `t1 JOIN t2 ON ... PIVOT (...) p`, the alias p is
					     // combined with t2's link.
					     if (lastJoinTabLink != null)
					     { result = CreateTableResources(lastJoinTabLink, table_alias307, ref isResultCreated); }
					     else
					     { result = CreateTableResources(tabLink, table_alias307, ref isResultCreated); }
					}

					}
					break;

				}
				} finally { DebugExitSubRule(1684); }

				}
				break;

			}
			} finally { DebugExitSubRule(1685); }


			}

			retval.Stop = input.LT(-1);

			// Runs only outside backtracking, and only if no exception escaped above; after a
			// caught error, tableRefSources stays empty.
			if ( (state.backtracking == 0) )
			{
			     // Combines the base link, the joins in order and any aliased result into this
			     // reference's source list.
			     CreateTableRefSources(retval.tableRefSources, tabLink, joinTableRefList, result); 
			}
	    }
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		DebugLocation(5149, 3);
		} finally 
    	{
            DebugExitRule(GrammarFileName, "table_ref");
            LeaveRule("table_ref", 777);
        }
		return retval;
	}
	#endregion

}
}
