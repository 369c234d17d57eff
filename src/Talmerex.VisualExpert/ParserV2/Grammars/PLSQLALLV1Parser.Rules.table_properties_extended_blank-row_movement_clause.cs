/*
 * Reads the optional clauses that may follow a table's column list, always in one fixed order:
 * column properties, partitioning, cache, result cache, parallel, row dependencies,
 * enable/disable, row movement, flashback archive, monitoring and AS subquery. Each step looks
 * ahead at up to four tokens, comparing keyword text without regard to case, and calls the
 * matching sub-rule or skips the step. Partitioning supplies a constraint list. A subquery
 * supplies the QueryOutput and its links. Once every clause has been read, the constraints are
 * attached to whichever QueryOutput was kept. row_movement_clause is the one sub-rule written
 * here, and it is called from the row-movement step.
 */
using System.Collections.Generic;


namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.ParserV2;
    using Talmerex.VisualExpert.ParserV2.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using System.Text.RegularExpressions;


    /// <summary>
    /// Parser pour PLSQL ALL
    /// </summary>
    public partial class PLSQLALLV1Parser : BaseParser
    {
		/// <summary>
		/// Every clause is optional, so input with none of them still returns a fresh QueryOutput.
		/// While backtracking, a failing sub-rule sets state.failed and the method returns at once,
		/// leaving retval partly filled.
		/// </summary>
		[GrammarRule("table_properties_extended_blank")]
		private PLSQLALLV1Parser.table_properties_extended_blank_return table_properties_extended_blank()
		{
			EnterRule("table_properties_extended_blank", 245);
			PLSQLALLV1Parser.table_properties_extended_blank_return retval = new PLSQLALLV1Parser.table_properties_extended_blank_return( this );
			retval.Start = input.LT(1);
			PLSQLALLV1Parser.table_partitioning_clauses_return table_partitioning_clauses780 = default(PLSQLALLV1Parser.table_partitioning_clauses_return);
			PLSQLALLV1Parser.subquery_return subquery817 = default(PLSQLALLV1Parser.subquery_return);
			
			// A blank QueryOutput gives the constraints somewhere to go when no AS subquery
			// follows; a subquery's output replaces it.
			retval.tablePropertiesExtBlank = new QueryOutput();
			
			// The partitioning step replaces this list rather than merging into it, and may set it
			// to null when that rule returns nothing.
			List<VESqlServerItem> ve_constraints = new List<VESqlServerItem>();
			try
			{
				// The value 2 means the step is skipped; only the lookahead below can set it to 1.
				// Keywords such as column or lob arrive as REGULAR_ID, so they are told apart by
				// their text, not by their token type.
				int alt150=2;
				switch (input.LA(1)) 
				{
				case REGULAR_ID:
					{
					int LA150_90 = input.LA(2);
					// A first identifier followed by one of these token types always chooses
					// column_properties, whatever its text.
					if ( (LA150_90 == 24 || LA150_90 == 45 || (LA150_90 >= PLSQL_NON_RESERVED_PIVOT && LA150_90 <= PLSQL_NON_RESERVED_UNPIVOT) || LA150_90 == 79 || LA150_90 == PLSQL_RESERVED_LOCK || LA150_90 == 144 || (LA150_90 >= SQL92_RESERVED_CURRENT && LA150_90 <= SQL92_RESERVED_CURSOR) || LA150_90 == SQL92_RESERVED_DELETE || (LA150_90 >= SQL92_RESERVED_END && LA150_90 <= SQL92_RESERVED_FETCH) || (LA150_90 >= SQL92_RESERVED_PRIOR && LA150_90 <= SQL92_RESERVED_PROCEDURE) || LA150_90 == SQL92_RESERVED_SUBTYPE || LA150_90 == SQL92_RESERVED_TRUE) )
					{
						alt150 = 1;
					}
					else if ( (LA150_90 == REGULAR_ID) )
					{
						int LA150_195 = input.LA(3);
						// Two identifiers in a row choose column_properties only when the first is
						// varray, column or xmltype; for example, COLUMN c1 matches, while CACHE x
						// does not.
						if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xmltype")))
						{
							alt150 = 1;
						}
					}
					else if ( (LA150_90 == SQL92_RESERVED_TABLE && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nested"))) )
					{
						// NESTED TABLE starts a nested-table column property.
						alt150 = 1;
					}
					else if ( (LA150_90 == LEFT_PAREN && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"result_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob"))) )
					{
						// parallel, result_cache and lob can all be followed by a parenthesis, so
						// the third token and the first token's text decide. Only the lob forms go
						// to column_properties; PARALLEL ( and RESULT_CACHE ( are left for later
						// steps.
						int LA150_202 = input.LA(3);
						if ((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob"))) && ((LA150_202 == 24 || LA150_202 == 45 || (LA150_202 >= PLSQL_NON_RESERVED_PIVOT && LA150_202 <= PLSQL_NON_RESERVED_UNPIVOT) || LA150_202 == PLSQL_RESERVED_LOCK || (LA150_202 >= SQL92_RESERVED_CURRENT && LA150_202 <= SQL92_RESERVED_CURSOR) || LA150_202 == SQL92_RESERVED_DELETE || (LA150_202 >= SQL92_RESERVED_EXCEPTION && LA150_202 <= SQL92_RESERVED_FETCH) || LA150_202 == SQL92_RESERVED_PRIOR || LA150_202 == SQL92_RESERVED_TRUE))))
						{
							alt150 = 1;
						}
						else if ( (LA150_202 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob"))) )
						{
							int LA150_255 = input.LA(4);
							// For LOB ( id, the fourth token must be 21, 66 or RIGHT_PAREN. For
							// example, LOB (c) STORE AS gives RIGHT_PAREN at position 4, so
							// column_properties is chosen.
							if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob"))) && ((LA150_255 == 21 || LA150_255 == 66 || LA150_255 == RIGHT_PAREN)))
							{
								alt150 = 1;
							}
						}
					}
					}
					break;
				}
				
				switch (alt150) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3819:7: column_properties
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._column_properties_in_table_properties_extended_blank9540 );
						column_properties();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

				}
				
				int alt151=2;
				switch (input.LA(1)) 
				{
				case REGULAR_ID:
					{
					int LA151_165 = input.LA(2);
					// Partitioning is taken only for the pair PARTITION BY.
					if (((LA151_165 == SQL92_RESERVED_BY && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"partition")))))
					{
						alt151 = 1;
					}
					}
					break;
				}
				
				switch (alt151) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3821:7: table_partitioning_clauses
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._table_partitioning_clauses_in_table_properties_extended_blank9552 );
						table_partitioning_clauses780 = table_partitioning_clauses();
						PopFollow();
						if (state.failed) return retval;
						// Actions run only when not backtracking, so a trial parse never keeps
						// constraints.
						if (state.backtracking == 0) // action
						{
							ve_constraints = (table_partitioning_clauses780 != null) ? table_partitioning_clauses780.constraints : null;
						}

						}
						break;

				}
				
				// The value 3 means neither CACHE nor NOCACHE is present, and neither keyword is
				// consumed.
				int alt152=3;
				switch (input.LA(1)) 
				{
				case REGULAR_ID:
					{
					int LA152_166 = input.LA(2);
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"cache")))
					{
						alt152 = 1;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nocache")) )
					{
						alt152 = 2;
					}
					}
					break;
				}
				
				switch (alt152) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3823:7: cache_key
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._cache_key_in_table_properties_extended_blank9560 );
						cache_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 2 :
						// PLSQLALL.v2-beta.g:3825:7: nocache_key
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._nocache_key_in_table_properties_extended_blank9564 );
						nocache_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

				}
				
				int alt153=2;
				switch (input.LA(1)) 
				{
				case REGULAR_ID:
					{
					// This step shares its list of possible first keywords with the later steps.
					// It picks the result-cache form only when the text is result_cache, the next
					// token is LEFT_PAREN and the third is MODE.
					if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rowdependencies") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"result_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nomonitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"norowdependencies")))
					{
						int LA153_189 = input.LA(2);
						if ((LA153_189 == LEFT_PAREN && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"result_cache"))))
						{
							int LA153_191 = input.LA(3);
							if ((LA153_191 == PLSQL_RESERVED_MODE && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"result_cache"))))
							{
								alt153 = 1;
							}
						}
					}
					}
					break;
				}
				
				switch (alt153) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3827:7: result_cache_key LEFT_PAREN mode_key ( default_key | force_key ) RIGHT_PAREN
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._result_cache_key_in_table_properties_extended_blank9572 );
						result_cache_key();
						PopFollow();
						if (state.failed) return retval;
						Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_table_properties_extended_blank9574); if (state.failed) return retval;
						 
						PushFollow( PLSQLALLV1Parser.Follow._mode_key_in_table_properties_extended_blank9576 );
						mode_key();
						PopFollow();
						if (state.failed) return retval;
						// After MODE, either DEFAULT or the identifier force must follow. Anything
						// else is a syntax error, because by now RESULT_CACHE ( MODE has already
						// been consumed.
						int alt154=2;
						int LA154_0 = input.LA(1);
						if ( (LA154_0 == SQL92_RESERVED_DEFAULT) )
						{
							alt154 = 1;
						}
						else if ( (LA154_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"force"))) )
						{
							alt154 = 2;
						}
						else
						{
							// While backtracking, the failure is only flagged, so the enclosing
							// trial parse can give up this path without an exception.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae_d154s0 =
								new NoViableAltException("", 550, 0, input);
							
							// The exception is caught below, reported and recovered from; the
							// remaining clauses are then not read.
							throw nvae_d154s0;
						}
						
						switch (alt154) 
						{
							case 1 :
								// PLSQLALL.v2-beta.g:3829:9: default_key
								{
								 
								PushFollow( PLSQLALLV1Parser.Follow._default_key_in_table_properties_extended_blank9579 );
								default_key();
								PopFollow();
								if (state.failed) return retval;

								}
								break;
							case 2 :
								// PLSQLALL.v2-beta.g:3831:9: force_key
								{
								 
								PushFollow( PLSQLALLV1Parser.Follow._force_key_in_table_properties_extended_blank9583 );
								force_key();
								PopFollow();
								if (state.failed) return retval;

								}
								break;

						}
						
						Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_table_properties_extended_blank9586); if (state.failed) return retval;
						}
						break;

				}
				
				int alt155=2;
				switch (input.LA(1)) 
				{
				case REGULAR_ID:
					{
					if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rowdependencies") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nomonitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"norowdependencies")))
					{
						int LA155_217 = input.LA(2);
						// Only PARALLEL or NOPARALLEL starts parallel_clause; the other listed
						// keywords leave this step skipped.
						if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel")))
						{
							alt155 = 1;
						}
					}
					}
					break;
				}
				
				switch (alt155) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3835:7: parallel_clause
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._parallel_clause_in_table_properties_extended_blank9593 );
						parallel_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

				}
				
				int alt156=3;
				switch (input.LA(1)) 
				{
				case REGULAR_ID:
					{
					int LA156_165 = input.LA(2);
					// ROWDEPENDENCIES and NOROWDEPENDENCIES exclude each other; at most one is
					// consumed.
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rowdependencies")))
					{
						alt156 = 1;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"norowdependencies")) )
					{
						alt156 = 2;
					}
					}
					break;
				}
				
				switch (alt156) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3837:7: rowdependencies_key
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._rowdependencies_key_in_table_properties_extended_blank9599 );
						rowdependencies_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 2 :
						// PLSQLALL.v2-beta.g:3839:7: norowdependencies_key
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._norowdependencies_key_in_table_properties_extended_blank9603 );
						norowdependencies_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

				}
				
				// PLSQLALL.v2-beta.g:3841:7: ( enable_disable_clause )*
				while (true) 
				{
					// The loop calls enable_disable_clause while the first token's text is enable
					// or disable and the next two are not ROW MOVEMENT, and stops otherwise, which
					// may be on the first pass.
					int alt157=2;
					switch (input.LA(1)) 
					{
					case REGULAR_ID:
						{
						if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)),"row") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(3)),"movement")))
						{
							alt157 = 1;
						}
						}
						break;
					}
					
					if (alt157 != 1)
						break;
					
					// PLSQLALL.v2-beta.g:3842:8: enable_disable_clause
					 
					PushFollow( PLSQLALLV1Parser.Follow._enable_disable_clause_in_table_properties_extended_blank9609 );
					enable_disable_clause();
					PopFollow();
					if (state.failed) return retval;
				}
				
				int alt158=2;
				switch (input.LA(1)) 
				{
				case REGULAR_ID:
					{
					// Row movement needs three identifier tokens in a row, the first being ENABLE
					// or DISABLE; for example, ENABLE ROW MOVEMENT passes all three checks.
					// FLASHBACK and NO pass the first two checks but not the final one.
					if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nomonitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no")))
					{
						int LA158_189 = input.LA(2);
						if ((LA158_189 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no"))))
						{
							int LA158_215 = input.LA(3);
							if ((LA158_215 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no"))))
							{
								int LA158_241 = input.LA(4);
								if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")))
								{
									alt158 = 1;
								}
							}
						}
					}
					}
					break;
				}
				
				switch (alt158) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3844:7: row_movement_clause
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._row_movement_clause_in_table_properties_extended_blank9615 );
						row_movement_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

				}
				
				int alt159=2;
				switch (input.LA(1)) 
				{
				case REGULAR_ID:
					{
					if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nomonitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no")))
					{
						int LA159_166 = input.LA(2);
						// FLASHBACK or NO followed by an identifier, such as FLASHBACK ARCHIVE or
						// NO FLASHBACK, starts the flashback archive clause.
						if (((LA159_166 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no")))))
						{
							alt159 = 1;
						}
					}
					}
					break;
				}
				
				switch (alt159) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3846:7: flashback_archive_clause
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._flashback_archive_clause_in_table_properties_extended_blank9620 );
						flashback_archive_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

				}
				
				int alt160=2;
				switch (input.LA(1)) 
				{
				case REGULAR_ID:
					{
					// MONITORING or NOMONITORING is consumed by monitoring_clause; at most one
					// such clause is read.
					if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nomonitoring")))
					{
						alt160 = 1;
					}
					}
					break;
				}
				
				switch (alt160) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3848:7: monitoring_clause
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._monitoring_clause_in_table_properties_extended_blank9626 );
						monitoring_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

				}
				
				int alt161=2;
				switch (input.LA(1)) 
				{
				// Only the AS token type starts the final subquery step; otherwise the method ends
				// here.
				case SQL92_RESERVED_AS:
					{
					alt161 = 1;
					}
					break;
				}
				
				switch (alt161) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3850:7: as_key subquery
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._as_key_in_table_properties_extended_blank9632 );
						as_key();
						PopFollow();
						if (state.failed) return retval;
						 
						PushFollow( PLSQLALLV1Parser.Follow._subquery_in_table_properties_extended_blank9638 );
						subquery817 = subquery();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) // action
						{
							// The subquery's QueryOutput replaces the blank one, so the
							// constraints attached below land on the subquery's output.
							retval.tablePropertiesExtBlank = ((subquery817 != null) ? subquery817.subQueryOutput : null).QueryOutput;
							// Links built from the subquery output are stored as ancestor links on
							// that same QueryOutput.
							System.Collections.Generic.List<VEPlSqlServerLink> relations_ = GenerateLinksFromSubquery((subquery817 != null) ? subquery817.subQueryOutput : null);
							SetAncestorLinksForQueryOutput(((subquery817 != null) ? subquery817.subQueryOutput : null).QueryOutput, relations_);
						}

						}
						break;

				}
				
				// Stop is the last token consumed, which is the token before the current
				// lookahead.
				retval.Stop = input.LT(-1);
				
				// Constraints are attached only after every clause has been read, so they reach
				// whichever QueryOutput was finally kept. This step is skipped while backtracking
				// and when an exception is caught.
				if ( state.backtracking == 0 )
				{
					SetConstraintsToQueryOutput(retval.tablePropertiesExtBlank, ve_constraints);
				}
			}
			catch (RecognitionException ex)
			{
				// The error is reported and the input resynchronised here, so the exception never
				// reaches the caller; retval comes back without a Stop token or constraints.
				ReportError(ex);
				Recover(input,ex);
			}
			finally
			{
				// The finally block pairs with EnterRule on every exit, including the early
				// returns on state.failed.
				LeaveRule("table_properties_extended_blank", 245);
			}
			return retval;
		}
		/// <summary>
		/// Reads ENABLE or DISABLE, then ROW, then MOVEMENT, in that order. Unlike the caller's
		/// steps, the leading keyword is required: other input raises NoViableAltException, or just
		/// sets state.failed while backtracking.
		/// </summary>
		[GrammarRule("row_movement_clause")]
		private void row_movement_clause()
		{
			EnterRule("row_movement_clause", 246);
			try
			{
				int alt162=2;
				int LA162_0 = input.LA(1);
				if ( (LA162_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))) )
				{
					int LA162_1 = input.LA(2);
					// The first token's text alone chooses the branch; the second token plays no
					// part in the decision.
					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")) )
					{
						alt162 = 1;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")) )
					{
						alt162 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d162s1 =
							new NoViableAltException("", 559, 1, input);
						
						throw nvae_d162s1;
					}
				}
				else
				{
					// Decision 559, state 0, covers a first token that is not an enable or disable
					// identifier.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d162s0 =
						new NoViableAltException("", 559, 0, input);
					
					throw nvae_d162s0;
				}
				
				switch (alt162) 
				{
					case 1 :
						// PLSQLALL.v2-beta.g:3862:7: enable_key
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._enable_key_in_row_movement_clause9655 );
						enable_key();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2 :
						// PLSQLALL.v2-beta.g:3864:7: disable_key
						{
						 
						PushFollow( PLSQLALLV1Parser.Follow._disable_key_in_row_movement_clause9659 );
						disable_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

				}
				
				 
				// row_key and then movement_key must follow in this order; a failure in either
				// returns early while backtracking.
				PushFollow( PLSQLALLV1Parser.Follow._row_key_in_row_movement_clause9663 );
				row_key();
				PopFollow();
				if (state.failed) return;
				 
				PushFollow( PLSQLALLV1Parser.Follow._movement_key_in_row_movement_clause9665 );
				movement_key();
				PopFollow();
				if (state.failed) return;

			}
			catch (RecognitionException ex)
			{
				// Errors are reported and recovered from here, so table_properties_extended_blank
				// goes on to its next step and does not see the exception.
				ReportError(ex);
				Recover(input,ex);
			}
			finally
			{
				LeaveRule("row_movement_clause", 246);
			}
		}
    }
}
