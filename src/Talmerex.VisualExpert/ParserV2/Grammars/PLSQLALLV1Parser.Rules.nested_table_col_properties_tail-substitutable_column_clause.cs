/*
 * Recognizes the table-DDL pieces for nested-table column property lists, storage table and nested
 * item names, object properties, object-type column properties and substitutable column clauses.
 * Every rule method uses the same frame: EnterRule and TraceIn, then tokens matched or subrules
 * called between PushFollow and PopFollow, an early return whenever state.failed is set during
 * backtracking, and a catch that reports and recovers before LeaveRule. All of them share the
 * parser's input stream and its backtracking and failed flags. Side-effecting actions such as
 * opening a scope ID or building a column run only when state.backtracking is zero, so a
 * speculative parse leaves nothing behind. object_properties is the only rule here that returns
 * data: a SQLColumn built from a column name and default expression, or from an out-of-line
 * constraint.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	#pragma warning disable 168, 219
	#pragma warning disable 162

	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using Antlr.Runtime;
  using Talmerex.VisualExpert.ParserV2.Model;

public partial class PLSQLALLV1Parser : BaseParser
{
	#region Delegated rules
	/// <summary>
	/// Matches a parenthesized list of one or more items, each a parenthesized object_properties, a
	/// physical_properties or a column_properties; dfa686 chooses the item kind on every pass, and
	/// nothing parsed here is returned.
	/// </summary>
	[GrammarRuleAttribute("nested_table_col_properties_tail")]
	private void nested_table_col_properties_tail() {
		EnterRule("nested_table_col_properties_tail", 292);
		TraceIn("nested_table_col_properties_tail", 292);
		try { DebugEnterRule(GrammarFileName, "nested_table_col_properties_tail");
		try
		{
			// PLSQLALLV1.g: ( LEFT_PAREN ( LEFT_PAREN object_properties RIGHT_PAREN | physical_properties | column_properties )+ RIGHT_PAREN )
			DebugEnterAlt(1);
			{
			DebugLocation(4106, 5);
			// The list must open with a parenthesis; when backtracking, a mismatch sets
			// state.failed and the rule returns at once instead of throwing.
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_nested_table_col_properties_tail12029); if (state.failed) return ;

			DebugLocation(4112, 11);
			// PLSQLALLV1.g: ( LEFT_PAREN object_properties RIGHT_PAREN | physical_properties | column_properties )+
			int cnt686 = 0;
			try { DebugEnterSubRule(686);
			bool more686 = true;
			while (more686)
			{
				int alt686 = 4;
				try { DebugEnterDecision(686, false);
				try
				{
					// The prediction returns 1, 2 or 3 for an item kind; any other value falls to
					// the default branch, which ends the loop or fails it.
					alt686 = dfa686.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					// Rethrown so the rule's outer catch reports the error and resyncs the input.
					throw;
				}
				} finally { DebugExitDecision(686); }
				switch ( alt686 )
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g: LEFT_PAREN object_properties RIGHT_PAREN
					{
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_nested_table_col_properties_tail12038); if (state.failed) return ;
					PushFollow(Follow._object_properties_in_nested_table_col_properties_tail12040);
					// The SQLColumn that object_properties builds is discarded here, so columns in
					// this position are only recognized, not collected.
					object_properties();
					PopFollow();
					if (state.failed) return ;
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_nested_table_col_properties_tail12042); if (state.failed) return ;


					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PLSQLALLV1.g: physical_properties
					{
					PushFollow(Follow._physical_properties_in_nested_table_col_properties_tail12049);
					physical_properties();
					PopFollow();
					if (state.failed) return ;


					}
					break;
				case 3:
					DebugEnterAlt(3);
					// PLSQLALLV1.g: column_properties
					{
					PushFollow(Follow._column_properties_in_nested_table_col_properties_tail12056);
					column_properties();
					PopFollow();
					if (state.failed) return ;


					}
					break;

				default:
					// Leaving is allowed only after one or more items; for example, after two
					// items cnt686 is 2 and a non-item prediction just stops the loop.
					if (cnt686 >= 1)
					{
						more686 = false;
						break;
					}

					// An empty list such as ( ) gets here; during backtracking it reports failure
					// to the speculating caller instead of raising EarlyExitException.
					if (state.backtracking > 0) {state.failed = true; return ;}
					EarlyExitException eee686 = new EarlyExitException(686, input);
					DebugRecognitionException(eee686);
					throw eee686;
				}
				// The count grows only on passes that matched an item, because the exit branch has
				// already cleared more686.
				if (more686)
					cnt686++;
			}

			} finally { DebugExitSubRule(686); }

			DebugLocation(4119, 5);
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_nested_table_col_properties_tail12065); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			// The error is reported and the input resynced here, so the caller sees a normal
			// return rather than an exception.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Runs on every exit path, including the early returns on state.failed, so rule
			// tracing stays balanced.
			TraceOut("nested_table_col_properties_tail", 292);
			LeaveRule("nested_table_col_properties_tail", 292);
		}
		DebugLocation(4119, 122);
		} finally { DebugExitRule(GrammarFileName, "nested_table_col_properties_tail"); }
		return ;
	}
	/// <summary>
	/// Matches one object_name as the storage table name; the name is not captured.
	/// </summary>
	[GrammarRuleAttribute("storage_table_name")]
	private void storage_table_name() {
		EnterRule("storage_table_name", 293);
		TraceIn("storage_table_name", 293);
		try { DebugEnterRule(GrammarFileName, "storage_table_name");
		DebugLocation(4121, 1);
		try
		{
			// PLSQLALLV1.g:4122:5: ( object_name )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:4123:5: object_name
			{
			DebugLocation(4123, 5);
			PushFollow(Follow._object_name_in_storage_table_name12075);
			object_name();
			PopFollow();
			if (state.failed) return ;


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("storage_table_name", 293);
			LeaveRule("storage_table_name", 293);
		}
		DebugLocation(4123, 17);
		} finally { DebugExitRule(GrammarFileName, "storage_table_name"); }
		return ;
	}
	/// <summary>
	/// Matches one object_name as the nested item name; like storage_table_name it keeps no value.
	/// </summary>
	[GrammarRuleAttribute("nested_item_name")]
	private void nested_item_name() {
		EnterRule("nested_item_name", 294);
		TraceIn("nested_item_name", 294);
		try { DebugEnterRule(GrammarFileName, "nested_item_name");
		DebugLocation(4125, 1);
		try
		{
			// PLSQLALLV1.g:4126:5: ( object_name )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:4127:5: object_name
			{
			DebugLocation(4127, 5);
			PushFollow(Follow._object_name_in_nested_item_name12085);
			object_name();
			PopFollow();
			if (state.failed) return ;


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("nested_item_name", 294);
			LeaveRule("nested_item_name", 294);
		}
		DebugLocation(4127, 17);
		} finally { DebugExitRule(GrammarFileName, "nested_item_name"); }
		return ;
	}

	/// <summary>
	/// Picks one of four forms (a column with optional default and inline constraints, an
	/// out-of-line constraint, an out-of-line REF constraint, or supplemental logging) and returns
	/// the SQLColumn built for the first two.
	/// </summary>
	[GrammarRule("object_properties")]
	private PLSQLALLV1Parser.object_properties_return object_properties()
	{
		EnterRule("object_properties", 295);
		TraceIn("object_properties", 295);
		// Start is taken before any token is consumed, so Start and Stop bracket the whole
		// clause's source text.
		PLSQLALLV1Parser.object_properties_return retval = new PLSQLALLV1Parser.object_properties_return(this);
		retval.Start = input.LT(1);

		Antlr.Runtime.ParserRuleReturnScope<IToken> column_name25 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.expression_return c = default(PLSQLALLV1Parser.expression_return);
		PLSQLALLV1Parser.inline_constraints_options_return d = default(PLSQLALLV1Parser.inline_constraints_options_return);
		PLSQLALLV1Parser.out_of_line_constraint_return e = default(PLSQLALLV1Parser.out_of_line_constraint_return);




		    // The empty SQLColumn is what callers receive for the REF-constraint and
		    // supplemental-logging forms, and after a recovered error.
		    retval.objectProperty = new Talmerex.VisualExpert.ParserManagerV2.SQLColumn ();
		    // Gathers the constraint items taken from this column's inline constraints.
		    List<VESqlServerItem> items = new List<VESqlServerItem> ();

		 
		try { DebugEnterRule(GrammarFileName, "object_properties");
		DebugLocation(4135, 1);
		try
		{
			// PLSQLALLV1.g:4136:5: ( column_name ( default_key expression )? ( inline_constraints_options )? | out_of_line_constraint | out_of_line_ref_constraint | supplemental_logging_props )
			int alt689 = 4;
			try { DebugEnterDecision(689, false);
			// Words such as constraint, foreign, primary, scope, ref and supplemental arrive as
			// REGULAR_ID, so the choice looks at up to six tokens and also checks the first
			// token's text.
			switch (input.LA(1))
			{
			// These first tokens can only begin a column name, so the column form is chosen at
			// once.
			case 24:
			case 45:
			case PLSQL_NON_RESERVED_PIVOT:
			case PLSQL_NON_RESERVED_UNPIVOT:
			case 79:
			case PLSQL_RESERVED_LOCK:
			case 144:
			case SQL92_RESERVED_CURRENT:
			case SQL92_RESERVED_CURSOR:
			case SQL92_RESERVED_DELETE:
			case SQL92_RESERVED_END:
			case SQL92_RESERVED_EXCEPTION:
			case 160:
			case 161:
			case SQL92_RESERVED_FETCH:
			case SQL92_RESERVED_PRIOR:
			case SQL92_RESERVED_PROCEDURE:
			case SQL92_RESERVED_SUBTYPE:
			case SQL92_RESERVED_TRUE:
				{
				alt689 = 1;
				}
				break;
			// An identifier may be a column name or one of the keyword-like words above, so the
			// following tokens settle it.
			case REGULAR_ID:
				{
				int LA689_1 = input.LA(2);

				// An identifier followed by DEFAULT, CHECK, UNIQUE, NOT, NULL, WITH or a closing
				// parenthesis must be a column; for example salary DEFAULT 0 has DEFAULT second
				// and takes the column form.
				if ((LA689_1 == 21 || LA689_1 == 66 || LA689_1 == RIGHT_PAREN || LA689_1 == SQL92_RESERVED_CHECK || LA689_1 == SQL92_RESERVED_DEFAULT || (LA689_1 >= SQL92_RESERVED_NOT && LA689_1 <= SQL92_RESERVED_NULL) || LA689_1 == SQL92_RESERVED_UNIQUE || LA689_1 == SQL92_RESERVED_WITH))
				{
					alt689 = 1;
				}
				else if ((LA689_1 == REGULAR_ID))
				{
					// Two identifiers in a row remain ambiguous, so the third token is examined.
					int LA689_2 = input.LA(3);

					if ((LA689_2 == 24 || LA689_2 == 45 || (LA689_2 >= PLSQL_NON_RESERVED_PIVOT && LA689_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA689_2 == PLSQL_RESERVED_LOCK || (LA689_2 >= SQL92_RESERVED_CURRENT && LA689_2 <= SQL92_RESERVED_CURSOR) || LA689_2 == SQL92_RESERVED_DELETE || (LA689_2 >= SQL92_RESERVED_EXCEPTION && LA689_2 <= SQL92_RESERVED_FETCH) || LA689_2 == SQL92_RESERVED_IS || LA689_2 == SQL92_RESERVED_PRIOR || LA689_2 == SQL92_RESERVED_TRUE))
					{
						alt689 = 1;
					}
					else if ((LA689_2 == REGULAR_ID))
					{
						// Three identifiers in a row; the fourth token decides.
						switch (input.LA(4))
						{
						case 9:
						case 21:
						case 66:
						case PLSQL_NON_RESERVED_USING:
						case RIGHT_PAREN:
						case SQL92_RESERVED_CHECK:
						case SQL92_RESERVED_NOT:
						case SQL92_RESERVED_NULL:
						case 178:
						case SQL92_RESERVED_UNIQUE:
							{
							alt689 = 1;
							}
							break;
						case REGULAR_ID:
							{
							// Four identifiers in a row; the fifth token decides.
							int LA689_3 = input.LA(5);

							if ((LA689_3 == 21 || LA689_3 == 24 || LA689_3 == 45 || (LA689_3 >= PLSQL_NON_RESERVED_PIVOT && LA689_3 <= PLSQL_NON_RESERVED_USING) || LA689_3 == PLSQL_RESERVED_LOCK || LA689_3 == REGULAR_ID || LA689_3 == RIGHT_PAREN || LA689_3 == SQL92_RESERVED_CHECK || (LA689_3 >= SQL92_RESERVED_CURRENT && LA689_3 <= SQL92_RESERVED_CURSOR) || LA689_3 == SQL92_RESERVED_DELETE || (LA689_3 >= SQL92_RESERVED_EXCEPTION && LA689_3 <= SQL92_RESERVED_FETCH) || LA689_3 == SQL92_RESERVED_INTO || (LA689_3 >= SQL92_RESERVED_NOT && LA689_3 <= SQL92_RESERVED_NULL) || LA689_3 == SQL92_RESERVED_PRIOR || LA689_3 == SQL92_RESERVED_TRUE || LA689_3 == SQL92_RESERVED_UNIQUE))
							{
								alt689 = 1;
							}
							else if ((LA689_3 == LEFT_PAREN) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "constraint")))))
							{
								alt689 = 2;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae_d689s11 =
									new NoViableAltException("", 689, 11, input);

								DebugRecognitionException(nvae_d689s11);
								throw nvae_d689s11;
							}
							}
							break;
						case LEFT_PAREN:
							{
							// Three identifiers then an opening parenthesis; what sits inside it
							// separates a column from supplemental logging.
							int LA689_4 = input.LA(5);

							if ((LA689_4 == 24 || LA689_4 == 45 || (LA689_4 >= PLSQL_NON_RESERVED_PIVOT && LA689_4 <= PLSQL_NON_RESERVED_UNPIVOT) || LA689_4 == 79 || LA689_4 == PLSQL_RESERVED_LOCK || LA689_4 == 144 || (LA689_4 >= SQL92_RESERVED_CURRENT && LA689_4 <= SQL92_RESERVED_CURSOR) || LA689_4 == SQL92_RESERVED_DELETE || (LA689_4 >= SQL92_RESERVED_END && LA689_4 <= SQL92_RESERVED_FETCH) || (LA689_4 >= SQL92_RESERVED_PRIOR && LA689_4 <= SQL92_RESERVED_PROCEDURE) || LA689_4 == SQL92_RESERVED_SUBTYPE || LA689_4 == SQL92_RESERVED_TRUE))
							{
								alt689 = 1;
							}
							else if ((LA689_4 == REGULAR_ID))
							{
								int LA689_5 = input.LA(6);

								if ((LA689_5 == 21 || LA689_5 == 66 || LA689_5 == RIGHT_PAREN))
								{
									alt689 = 1;
								}
								else if ((LA689_5 == REGULAR_ID) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "supplemental")))))
								{
									alt689 = 4;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae_d689s14 =
										new NoViableAltException("", 689, 14, input);

									DebugRecognitionException(nvae_d689s14);
									throw nvae_d689s14;
								}
							}
							else if ((LA689_4 == SQL92_RESERVED_ALL || LA689_4 == SQL92_RESERVED_UNIQUE) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "supplemental")))))
							{
								alt689 = 4;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae_d689s12 =
									new NoViableAltException("", 689, 12, input);

								DebugRecognitionException(nvae_d689s12);
								throw nvae_d689s12;
							}
							}
							break;
						default:
							{
							// No shape matched; outside backtracking a NoViableAltException is
							// raised and then caught by the rule's own handler.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae_d689s8 =
								new NoViableAltException("", 689, 8, input);

							DebugRecognitionException(nvae_d689s8);
							throw nvae_d689s8;
							}
						}
					}
					else if ((LA689_2 == 9 || LA689_2 == 66 || LA689_2 == SQL92_RESERVED_CHECK || LA689_2 == SQL92_RESERVED_UNIQUE) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "constraint")))))
					{
						alt689 = 2;
					}
					else if ((LA689_2 == LEFT_PAREN) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "foreign") || Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "primary")))))
					{
						alt689 = 2;
					}
					else if ((LA689_2 == SQL92_RESERVED_GROUP) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "supplemental")))))
					{
						alt689 = 4;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d689s4 =
							new NoViableAltException("", 689, 4, input);

						DebugRecognitionException(nvae_d689s4);
						throw nvae_d689s4;
					}
				}
				else if ((LA689_1 == 24 || LA689_1 == 45 || (LA689_1 >= PLSQL_NON_RESERVED_PIVOT && LA689_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA689_1 == PLSQL_RESERVED_LOCK || (LA689_1 >= SQL92_RESERVED_CURRENT && LA689_1 <= SQL92_RESERVED_CURSOR) || LA689_1 == SQL92_RESERVED_DELETE || (LA689_1 >= SQL92_RESERVED_EXCEPTION && LA689_1 <= SQL92_RESERVED_FETCH) || LA689_1 == SQL92_RESERVED_PRIOR || LA689_1 == SQL92_RESERVED_TRUE) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "constraint")))))
				{
					alt689 = 2;
				}
				else if ((LA689_1 == SQL92_RESERVED_FOR) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "scope")))))
				{
					alt689 = 3;
				}
				else if ((LA689_1 == LEFT_PAREN) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "ref")))))
				{
					alt689 = 3;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d689s2 =
						new NoViableAltException("", 689, 2, input);

					DebugRecognitionException(nvae_d689s2);
					throw nvae_d689s2;
				}

				}
				break;
			// An unnamed CHECK or UNIQUE constraint begins with a dedicated token, so no further
			// lookahead is needed.
			case SQL92_RESERVED_CHECK:
			case SQL92_RESERVED_UNIQUE:
				{
				alt689 = 2;
				}
				break;
			default:
				{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d689s0 =
					new NoViableAltException("", 689, 0, input);

				DebugRecognitionException(nvae_d689s0);
				throw nvae_d689s0;
				}
			}

			} finally { DebugExitDecision(689); }
			switch (alt689)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:4137:7: column_name ( default_key expression )? ( inline_constraints_options )?
				{
				DebugLocation(4137, 7);
				PushFollow(Follow._column_name_in_object_properties12107);
				column_name25 = column_name();
				PopFollow();
				if (state.failed) return retval;
				// A scope is opened under the column's source text (the tokens from Start to Stop)
				// so that names met in the default and constraints are tied to this column.
				if (state.backtracking == 0)
				{
				DebugLocation(4137, 19);
				 OpenScopeID(column_name25 != null ? input.ToString(column_name25.Start,column_name25.Stop) : null); 
				}
				DebugLocation(4138, 7);
				// PLSQLALLV1.g:4138:7: ( default_key expression )?
				int alt687 = 2;
				try { DebugEnterSubRule(687);
				try { DebugEnterDecision(687, false);
				int LA687_14 = input.LA(1);

				// The default clause is optional and recognized only by the DEFAULT token.
				if ((LA687_14 == SQL92_RESERVED_DEFAULT))
				{
					alt687 = 1;
				}
				} finally { DebugExitDecision(687); }
				switch (alt687)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:4139:9: default_key expression
					{
					DebugLocation(4139, 9);
					PushFollow(Follow._default_key_in_object_properties12114);
					default_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(4140, 9);
					PushFollow(Follow._expression_in_object_properties12120);
					// c stays null when there is no default clause, and it is passed to
					// CreateColumnForObjectProperty either way.
					c = expression();
					PopFollow();
					if (state.failed) return retval;

					}
					break;

				}
				} finally { DebugExitSubRule(687); }

				DebugLocation(4142, 7);
				// PLSQLALLV1.g:4142:7: ( inline_constraints_options )?
				int alt688 = 2;
				try { DebugEnterSubRule(688);
				try { DebugEnterDecision(688, false);
				int LA688_1 = input.LA(1);

				// Inline constraints that begin with a plain identifier are recognized by the
				// words references, scope, constraint or primary.
				if ((LA688_1 == REGULAR_ID) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "references") || Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "scope") || Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "constraint") || Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "primary")))))
				{
					alt688 = 1;
				}
				else if ((LA688_1 == SQL92_RESERVED_CHECK || (LA688_1 >= SQL92_RESERVED_NOT && LA688_1 <= SQL92_RESERVED_NULL) || LA688_1 == SQL92_RESERVED_UNIQUE || LA688_1 == SQL92_RESERVED_WITH))
				{
					alt688 = 1;
				}
				} finally { DebugExitDecision(688); }
				switch (alt688)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:4143:9: inline_constraints_options
					{
					DebugLocation(4143, 9);
					PushFollow(Follow._inline_constraints_options_in_object_properties12129);
					d = inline_constraints_options();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{

					    						// A null result from inline_constraints_options is
					    						// passed on as null rather than skipped.
					    						AddConstraintItemsToList (items, (d != null) ? d.inlineConstraintsOptions : null);
					}

					}
					break;

				}
				} finally { DebugExitSubRule(688); }

				DebugLocation(4149, 7);

				if (state.backtracking == 0)
				{
				    // The column's scope is closed before the column object is built from its name
				    // and optional default.
				    CloseScopeID();
				    retval.objectProperty = CreateColumnForObjectProperty(column_name25, c);
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:4160:7: out_of_line_constraint
				{
				DebugLocation(4160, 7);
				PushFollow(Follow._out_of_line_constraint_in_object_properties12145);
				e = out_of_line_constraint();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
				    // For an out-of-line constraint the returned SQLColumn is built from the
				    // constraint rather than from a column name.
				    retval.objectProperty = CreateSQLColumnForOutlineConstraints ((e != null) ? e.outOflineConstraint : null);
				}

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1.g:4164:7: out_of_line_ref_constraint
				{
				DebugLocation(4164, 7);
				PushFollow(Follow._out_of_line_ref_constraint_in_object_properties12151);
				// The REF constraint is consumed without any action, so objectProperty stays the
				// empty column created at entry.
				out_of_line_ref_constraint();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// PLSQLALLV1.g:4165:9: supplemental_logging_props
				{
				DebugLocation(4165, 9);
				PushFollow(Follow._supplemental_logging_props_in_object_properties12156);
				// Supplemental logging is also consumed without any action and leaves
				// objectProperty as the empty column.
				supplemental_logging_props();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}
			// Stop is set only on the successful path, to the last consumed token.
			retval.Stop = input.LT(-1);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("object_properties", 295);
			LeaveRule("object_properties", 295);
		}
		DebugLocation(4168, 5);
		} finally { DebugExitRule(GrammarFileName, "object_properties"); }
		return retval;
	}
	/// <summary>
	/// Matches COLUMN, a column name and a substitutable column clause in strict order; any missing
	/// part is reported and recovered inside this rule.
	/// </summary>
	[GrammarRuleAttribute("object_type_col_properties")]
	private void object_type_col_properties() {
		EnterRule("object_type_col_properties", 296);
		TraceIn("object_type_col_properties", 296);
		try { DebugEnterRule(GrammarFileName, "object_type_col_properties");
		DebugLocation(4169, 1);
		try
		{
			// PLSQLALLV1.g:4170:5: ( column_key column_name substitutable_column_clause )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:4171:5: column_key column_name substitutable_column_clause
			{
			DebugLocation(4171, 5);
			PushFollow(Follow._column_key_in_object_type_col_properties12166);
			column_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(4172, 5);
			PushFollow(Follow._column_name_in_object_type_col_properties12168);
			column_name();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(4173, 5);
			PushFollow(Follow._substitutable_column_clause_in_object_type_col_properties12170);
			substitutable_column_clause();
			PopFollow();
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("object_type_col_properties", 296);
			LeaveRule("object_type_col_properties", 296);
		}
		DebugLocation(4173, 57);
		} finally { DebugExitRule(GrammarFileName, "object_type_col_properties"); }
		return ;
	}
	/// <summary>
	/// Accepts either [ELEMENT] IS OF [TYPE] (ONLY type_name) or [NOT] SUBSTITUTABLE AT ALL LEVELS,
	/// choosing the form from the first one or two tokens.
	/// </summary>
	[GrammarRuleAttribute("substitutable_column_clause")]
	private void substitutable_column_clause() {
		EnterRule("substitutable_column_clause", 297);
		TraceIn("substitutable_column_clause", 297);
		try { DebugEnterRule(GrammarFileName, "substitutable_column_clause");
		DebugLocation(4174, 1);
		try
		{
			// PLSQLALLV1.g:4175:5: ( ( element_key )? is_key of_key ( type_key )? LEFT_PAREN only_key type_name RIGHT_PAREN | ( not_key )? substitutable_key at_key all_key levels_key )
			int alt693 = 2;
			try { DebugEnterDecision(693, false);
			int LA693_1 = input.LA(1);

			// element and substitutable both arrive as identifiers, so the second token and the
			// first token's text settle the form.
			if ((LA693_1 == REGULAR_ID) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "element") || Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "substitutable")))))
			{
				int LA693_2 = input.LA(2);

				// ELEMENT IS starts the IS OF form.
				if ((LA693_2 == SQL92_RESERVED_IS) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "element")))))
				{
					alt693 = 1;
				}
				else if ((LA693_2 == REGULAR_ID) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "substitutable")))))
				{
					alt693 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d693s1 =
						new NoViableAltException("", 693, 1, input);

					DebugRecognitionException(nvae_d693s1);
					throw nvae_d693s1;
				}
			}
			else if ((LA693_1 == SQL92_RESERVED_IS))
			{
				alt693 = 1;
			}
			else if ((LA693_1 == SQL92_RESERVED_NOT))
			{
				alt693 = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d693s0 =
					new NoViableAltException("", 693, 0, input);

				DebugRecognitionException(nvae_d693s0);
				throw nvae_d693s0;
			}
			} finally { DebugExitDecision(693); }
			switch (alt693)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:4176:8: ( element_key )? is_key of_key ( type_key )? LEFT_PAREN only_key type_name RIGHT_PAREN
				{
				DebugLocation(4176, 8);
				// PLSQLALLV1.g:4176:8: ( element_key )?
				int alt691 = 2;
				try { DebugEnterSubRule(691);
				try { DebugEnterDecision(691, false);
				int LA691_9 = input.LA(1);

				// ELEMENT is optional and recognized only by its text.
				if ((LA691_9 == REGULAR_ID) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "element")))))
				{
					alt691 = 1;
				}
				} finally { DebugExitDecision(691); }
				switch (alt691)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:4176:8: element_key
					{
					DebugLocation(4176, 8);
					PushFollow(Follow._element_key_in_substitutable_column_clause12184);
					element_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(691); }

				DebugLocation(4177, 8);
				PushFollow(Follow._is_key_in_substitutable_column_clause12189);
				is_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(4177, 15);
				PushFollow(Follow._of_key_in_substitutable_column_clause12191);
				of_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(4177, 22);
				// PLSQLALLV1.g:4177:22: ( type_key )?
				int alt692 = 2;
				try { DebugEnterSubRule(692);
				try { DebugEnterDecision(692, false);
				int LA692_11 = input.LA(1);

				// TYPE is optional and recognized by its text, so both IS OF (ONLY t) and IS OF
				// TYPE (ONLY t) are accepted.
				if ((LA692_11 == REGULAR_ID) && (((Extensions.equalsIgnoreCase (Extensions.getText(input.LT (1)), "type")))))
				{
					alt692 = 1;
				}
				} finally { DebugExitDecision(692); }
				switch (alt692)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:4177:22: type_key
					{
					DebugLocation(4177, 22);
					PushFollow(Follow._type_key_in_substitutable_column_clause12195);
					type_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(692); }

				DebugLocation(4178, 7);
				// The parenthesis, ONLY and the type name are all required; the type name is
				// parsed but not kept.
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_substitutable_column_clause12200); if (state.failed) return ;
				DebugLocation(4178, 14);
				PushFollow(Follow._only_key_in_substitutable_column_clause12202);
				only_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(4178, 22);
				PushFollow(Follow._type_name_in_substitutable_column_clause12207);
				type_name();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(4178, 32);
				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_substitutable_column_clause12212); if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:4179:7: ( not_key )? substitutable_key at_key all_key levels_key
				{
				DebugLocation(4179, 7);
				// PLSQLALLV1.g:4179:7: ( not_key )?
				int alt694 = 2;
				try { DebugEnterSubRule(694);
				try { DebugEnterDecision(694, false);
				int LA694_12 = input.LA(1);

				// NOT is optional, so both SUBSTITUTABLE AT ALL LEVELS and NOT SUBSTITUTABLE AT
				// ALL LEVELS are accepted.
				if ((LA694_12 == SQL92_RESERVED_NOT))
				{
					alt694 = 1;
				}
				} finally { DebugExitDecision(694); }
				switch (alt694)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:4179:7: not_key
					{
					DebugLocation(4179, 7);
					PushFollow(Follow._not_key_in_substitutable_column_clause12225);
					not_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(694); }

				DebugLocation(4180, 7);
				// The four words must appear in this fixed order, each matched by its own keyword
				// rule.
				PushFollow(Follow._substitutable_key_in_substitutable_column_clause12230);
				substitutable_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(4180, 23);
				PushFollow(Follow._at_key_in_substitutable_column_clause12232);
				at_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(4180, 29);
				PushFollow(Follow._all_key_in_substitutable_column_clause12234);
				all_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(4180, 36);
				PushFollow(Follow._levels_key_in_substitutable_column_clause12236);
				levels_key();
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
			TraceOut("substitutable_column_clause", 297);
			LeaveRule("substitutable_column_clause", 297);
		}
		DebugLocation(4180, 166);
		} finally { DebugExitRule(GrammarFileName, "substitutable_column_clause"); }
		return ;
	}
	#endregion
}

}
