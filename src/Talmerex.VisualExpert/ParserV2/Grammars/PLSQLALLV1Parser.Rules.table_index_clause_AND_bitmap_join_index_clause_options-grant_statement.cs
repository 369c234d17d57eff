/*
 * Recognises several Oracle DDL clauses and, outside speculative parsing, turns what they name
 * into dependency records. The bitmap join index clause collects one table entry per FROM item
 * with its alias, records a column link for the WHERE condition, and attaches the table links to
 * the result last. The cluster index clause records a link for the cluster name, and CREATE SCHEMA
 * wraps its nested CREATE TABLE, CREATE VIEW and GRANT statements in a schema item whose scope is
 * opened before them and closed after them. REVOKE and GRANT only check syntax and choose their
 * branch through a prediction object.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;

	using Antlr.Runtime; 
	using Talmerex.VisualExpert.ParserManagerV2;


	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "table_index_clause_AND_bitmap_join_index_clause_options"
		// PLSQLALLV1.g:24879:1: table_index_clause_AND_bitmap_join_index_clause_options returns [PlSqlStatementLinksReturnValue tableIndexClauseBitmapJoin] : from_key tableview_name ( table_alias )? ( ',' tableview_name ( table_alias )? )* where_key cond= condition ( local_partitioned_index )? ( index_attributes_blank )? ;
		[Antlr.Runtime.GrammarRuleAttribute("table_index_clause_AND_bitmap_join_index_clause_options")]
		private PLSQLALLV1Parser.table_index_clause_AND_bitmap_join_index_clause_options_return table_index_clause_AND_bitmap_join_index_clause_options()
		{
			EnterRule("table_index_clause_AND_bitmap_join_index_clause_options", 326);
		// retval.Start is the first lookahead token, so the returned scope later spans from FROM
		// to the last consumed token.
		PLSQLALLV1Parser.table_index_clause_AND_bitmap_join_index_clause_options_return retval = new PLSQLALLV1Parser.table_index_clause_AND_bitmap_join_index_clause_options_return(this); retval.Start = input.LT(1);

		PLSQLALLV1Parser.tableview_name_return tn = default(PLSQLALLV1Parser.tableview_name_return);

		// Holds one PlSqlExpressionDetails per table in the FROM list, in source order; it is
		// turned into table links only after the whole clause has parsed.
		var association = new List<PlSqlExpressionDetails>();
		// The entry for the table being parsed now; the first table uses this instance, and each
		// table after a comma gets a new one.
		var associationSingle = new PlSqlExpressionDetails();

		// Hold the table_alias results for the first table and for each later table.
		ParserRuleReturnScope<IToken> localColumn = null;
		ParserRuleReturnScope<IToken> foreignColumn = null;
		PLSQLALLV1Parser.condition_return cond = default(PLSQLALLV1Parser.condition_return);

		 retval.tableIndexClauseBitmapJoin = new PlSqlStatementLinksReturnValue();
		// Collects the column link derived from the WHERE condition.
		var whereColumn = new ColumnLinksExpressionReturnValue();

		try 
		{
			// PLSQLALLV1.g:24881:6: ( from_key tableview_name ( table_alias )? ( ',' tableview_name ( table_alias )? )* where_key cond= condition ( local_partitioned_index )? ( index_attributes_blank )? )
			// PLSQLALLV1.g:24883:9: from_key tableview_name ( table_alias )? ( ',' tableview_name ( table_alias )? )* where_key cond= condition ( local_partitioned_index )? ( index_attributes_blank )?
			{
			 	PushFollow(Follow._from_key_in_table_index_clause_AND_bitmap_join_index_clause_options14357);
			from_key();
			PopFollow();
			// While backtracking, a failed sub-rule sets state.failed instead of throwing, so each
			// step returns at once and lets the caller unwind the trial parse.
			if (state.failed) return retval;
			 	PushFollow(Follow._tableview_name_in_table_index_clause_AND_bitmap_join_index_clause_options14363);
			tn = tableview_name();
			PopFollow();
			if (state.failed) return retval;
			// Actions run only when backtracking is 0, so a speculative trial parse never adds
			// links that the real parse would add a second time.
			if ( state.backtracking == 0 )
			{

				// Fills associationSingle from the token span of the table name, then stores it in
				// association.
				CreateTableExpressionLinksFromTableViewName(ref associationSingle, (tn != null ? ((ParserRuleReturnScope<IToken>)tn) : default(ParserRuleReturnScope<IToken>)));
				association.Add(associationSingle);
			
			}
			// PLSQLALLV1.g:24886:9: ( table_alias )?
			int alt561 = 2;
			try
			{
				try
				{
					// One token of lookahead decides the optional alias: it is parsed only when
					// the next token type is one of the listed cases. Any other token, such as
					// COMMA, leaves alt561 at 2 and skips it.
					switch (input.LA(1))
					{
						case 16:
						case 18:
						case 24:
						case 45:
						case 59:
						case PLSQL_NON_RESERVED_PIVOT:
						case PLSQL_NON_RESERVED_UNPIVOT:
						case 79:
						case 81:
						case REGULAR_ID:
						case 139:
						case SQL92_RESERVED_CURRENT:
						case SQL92_RESERVED_CURSOR:
						case SQL92_RESERVED_DELETE:
						case SQL92_RESERVED_END:
						case 159:
						case 160:
						case 161:
						case SQL92_RESERVED_FETCH:
						case SQL92_RESERVED_PRIOR:
						case SQL92_RESERVED_TRUE:
							{
							alt561 = 1;
							}
							break;
					}

				}
				finally {
				}
				switch (alt561)
				{
					case 1:
						// PLSQLALLV1.g:24886:9: table_alias
						{
						 	PushFollow(Follow._table_alias_in_table_index_clause_AND_bitmap_join_index_clause_options14378);
						localColumn = table_alias();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{

							// Applies the alias to associationSingle, the entry built for the
							// table just parsed.
							SetTableAlias(associationSingle, localColumn);
						
						}


						}
						break;

				}
			}
			finally {
			}

			// PLSQLALLV1.g:24888:9: ( ',' tableview_name ( table_alias )? )*
			try
			{
				bool more563 = true;
				// Repeats while the next token is COMMA; for FROM a x, b y, c the body runs twice
				// and association ends with three entries, two of them with aliases.
				while (more563)
				{
					int alt563 = 2;
					try
					{
						int LA563_0 = input.LA(1);

						if ((LA563_0 == COMMA))
						{
							alt563 = 1;
						}

					}
					finally {
					}
					switch (alt563)
					{
						case 1:
							// PLSQLALLV1.g:24888:10: ',' tableview_name ( table_alias )?
							{
							 	Match(input,COMMA,Follow._COMMA_in_table_index_clause_AND_bitmap_join_index_clause_options14391); if (state.failed) return retval;
							 	PushFollow(Follow._tableview_name_in_table_index_clause_AND_bitmap_join_index_clause_options14397);
							tn = tableview_name();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{

								// A new object per table keeps the entry already in association
								// from being filled again with the next table's data.
								associationSingle = new PlSqlExpressionDetails(); 
								CreateTableExpressionLinksFromTableViewName(ref associationSingle, (tn != null ? ((ParserRuleReturnScope<IToken>)tn) : default(ParserRuleReturnScope<IToken>))); 
								association.Add(associationSingle);
							
							}
							// PLSQLALLV1.g:24892:12: ( table_alias )?
							int alt562 = 2;
							try
							{
								try
								{
									// Same lookahead set as for the first table's alias.
									switch (input.LA(1))
									{
										case 16:
										case 18:
										case 24:
										case 45:
										case 59:
										case PLSQL_NON_RESERVED_PIVOT:
										case PLSQL_NON_RESERVED_UNPIVOT:
										case 79:
										case 81:
										case REGULAR_ID:
										case 139:
										case SQL92_RESERVED_CURRENT:
										case SQL92_RESERVED_CURSOR:
										case SQL92_RESERVED_DELETE:
										case SQL92_RESERVED_END:
										case 159:
										case 160:
										case 161:
										case SQL92_RESERVED_FETCH:
										case SQL92_RESERVED_PRIOR:
										case SQL92_RESERVED_TRUE:
											{
											alt562 = 1;
											}
											break;
									}

								}
								finally {
								}
								switch (alt562)
								{
									case 1:
										// PLSQLALLV1.g:24892:13: table_alias
										{
										 	PushFollow(Follow._table_alias_in_table_index_clause_AND_bitmap_join_index_clause_options14413);
										foreignColumn = table_alias();
										PopFollow();
										if (state.failed) return retval;
										if ( state.backtracking == 0 )
										{

											SetTableAlias(associationSingle, foreignColumn);
										
										}


										}
										break;

								}
							}
							finally {
							}


							}
							break;

						default:
							// Any token other than COMMA ends the list, and parsing continues with
							// the WHERE keyword.
							more563 = false;
							break;
					}
				}

			}
			finally {
			}

			 	PushFollow(Follow._where_key_in_table_index_clause_AND_bitmap_join_index_clause_options14427);
			where_key();
			PopFollow();
			if (state.failed) return retval;
			 	PushFollow(Follow._condition_in_table_index_clause_AND_bitmap_join_index_clause_options14433);
			cond = condition();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{

					// The column is built from the condition's token span, then enriched with the
					// condition's expression links. For WHERE s.id = p.sid both sides end up
					// linked to this one column entry, which is added to the result before any
					// table link.
					whereColumn.Column = CreateSQLColumn((cond != null ? ((ParserRuleReturnScope<IToken>)cond) : default(ParserRuleReturnScope<IToken>)));
					CreateColumnFromExpressionLinks(whereColumn, (cond != null ? cond.expLinks : default));
					AddColumnSourceLinks(retval.tableIndexClauseBitmapJoin, whereColumn);
				
			}
			// PLSQLALLV1.g:24899:17: ( local_partitioned_index )?
			int alt564 = 2;
			try
			{
				try
				{
					int LA564_0 = input.LA(1);

					// Only an identifier token whose text is local, in any case, selects the
					// optional partitioning clause; LOCAL and Local both match.
					if ((LA564_0 == REGULAR_ID))
					{
						int LA564_1 = input.LA(2);

						if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "local"))
						{
							alt564 = 1;
						}
					}
				}
				finally {
				}
				switch (alt564)
				{
					case 1:
						// PLSQLALLV1.g:24899:18: local_partitioned_index
						{
						 	PushFollow(Follow._local_partitioned_index_in_table_index_clause_AND_bitmap_join_index_clause_options14438);
						local_partitioned_index();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

				}
			}
			finally {
			}

			// PLSQLALLV1.g:24899:43: ( index_attributes_blank )?
			int alt565 = 2;
			try
			{
				try
				{
					int LA565_0 = input.LA(1);

					if ((LA565_0 == REGULAR_ID))
					{
						int LA565_1 = input.LA(2);

						// The optional attributes are chosen by the text of an identifier token
						// matching one of these words, ignoring case; for TABLESPACE users the
						// text tablespace matches and alt565 becomes 1.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invisible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nosort") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "visible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reverse")))
						{
							alt565 = 1;
						}
					}
					else if (((LA565_0 == PLSQL_RESERVED_COMPRESS) || (LA565_0 == PLSQL_RESERVED_NOCOMPRESS)))
					{
						// COMPRESS and NOCOMPRESS have their own token types, so they are tested
						// by type rather than by text.
						alt565 = 1;
					}
				}
				finally {
				}
				switch (alt565)
				{
					case 1:
						// PLSQLALLV1.g:24899:44: index_attributes_blank
						{
						 	PushFollow(Follow._index_attributes_blank_in_table_index_clause_AND_bitmap_join_index_clause_options14441);
						index_attributes_blank();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

				}
			}
			finally {
			}


			// LT(-1) is the last token consumed, which closes the span of the returned scope.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{

					// Table links are attached only after the condition and trailing options have
					// parsed. An exception caught below skips this step, so the returned value
					// then carries at most the column link.
					AddTableLinksToStatement(ref retval.tableIndexClauseBitmapJoin, association);
				
			}
			}

		}
		catch (RecognitionException re) 
		{
			// ReportError reports the problem and Recover resynchronises the input; the method
			// still returns retval with whatever had been filled in.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("table_index_clause_AND_bitmap_join_index_clause_options", 326);

		}
		return retval;
		}

		// $ANTLR end "table_index_clause_AND_bitmap_join_index_clause_options"

		// $ANTLR start "cluster_index_clause"
		// PLSQLALLV1.g:24917:1: cluster_index_clause : cluster_key cluster_name ( index_attributes_blank )? ;
		[Antlr.Runtime.GrammarRuleAttribute("cluster_index_clause")]
		private void cluster_index_clause()
		{
			EnterRule("cluster_index_clause", 327);
		ParserRuleReturnScope<IToken> clusterName = null;

		try 
		{
			// PLSQLALLV1.g:24918:6: ( cluster_key cluster_name ( index_attributes_blank )? )
			// PLSQLALLV1.g:24920:9: cluster_key cluster_name ( index_attributes_blank )?
			{
			 	PushFollow(Follow._cluster_key_in_cluster_index_clause14453);
			cluster_key();
			PopFollow();
			if (state.failed) return;
			 	PushFollow(Follow._cluster_name_in_cluster_index_clause14460);
			// The cluster_name scope carries the start and stop tokens of the name, which
			// CreateClusterNameLink receives.
			clusterName = cluster_name();
			PopFollow();
			if (state.failed) return;
			if ( state.backtracking == 0 )
			{

				CreateClusterNameLink(clusterName);
			
			}
			// PLSQLALLV1.g:24922:9: ( index_attributes_blank )?
			int alt566 = 2;
			try
			{
				try
				{
					int LA566_0 = input.LA(1);

					if ((LA566_0 == REGULAR_ID))
					{
						int LA566_1 = input.LA(2);

						// Same word list and COMPRESS/NOCOMPRESS test as the attribute check in
						// the bitmap join rule.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invisible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nosort") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "visible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reverse")))
						{
							alt566 = 1;
						}
					}
					else if (((LA566_0 == PLSQL_RESERVED_COMPRESS) || (LA566_0 == PLSQL_RESERVED_NOCOMPRESS)))
					{
						alt566 = 1;
					}
				}
				finally {
				}
				switch (alt566)
				{
					case 1:
						// PLSQLALLV1.g:24922:10: index_attributes_blank
						{
						 	PushFollow(Follow._index_attributes_blank_in_cluster_index_clause14465);
						index_attributes_blank();
						PopFollow();
						if (state.failed) return;

						}
						break;

				}
			}
			finally {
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
			LeaveRule("cluster_index_clause", 327);

		}
		return;
		}

		// $ANTLR end "cluster_index_clause"

		// $ANTLR start "cluster_name"
		// PLSQLALLV1.g:24931:1: cluster_name : object_name ;
		[Antlr.Runtime.GrammarRuleAttribute("cluster_name")]
		private ParserRuleReturnScope<IToken> cluster_name()
		{
			EnterRule("cluster_name", 328);
		// Start is taken before object_name runs, and Stop after it, so callers get the name's
		// token span even though object_name's own result is discarded.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken> { Start = input.LT(1) };

		try 
		{
			// PLSQLALLV1.g:24932:6: ( object_name )
			// PLSQLALLV1.g:24934:9: object_name
			{
			 	PushFollow(Follow._object_name_in_cluster_name14476);
			object_name();
			PopFollow();
			if (state.failed) return retval;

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
			LeaveRule("cluster_name", 328);

		}
		return retval;
		}

		// $ANTLR end "cluster_name"

		// $ANTLR start "create_schema_statement"
		// PLSQLALLV1.g:24946:1: create_schema_statement : create_key schema_key authorization_key createSchema= object_name ( schema_options )+ ;
		[Antlr.Runtime.GrammarRuleAttribute("create_schema_statement")]
		private void create_schema_statement()
		{
			EnterRule("create_schema_statement", 329);
		ParserRuleReturnScope<IToken> createSchema = null;

		 // pkgItem is the schema item, openedScope records whether creating it opened a scope, and
		 // tokenStart and tokenStop bound the text used for its hash.
		 Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem pkgItem = null; var openedScope = false; IToken tokenStart = null; IToken tokenStop = null; 
		// Captured before CREATE is consumed, so the hashed span begins at the statement's first
		// token; it stays null while backtracking.
		if (state.backtracking == 0) { tokenStart = input.LT(1); }
		try 
		{
			// PLSQLALLV1.g:24952:7: ( create_key schema_key authorization_key createSchema= object_name ( schema_options )+ )
			// PLSQLALLV1.g:24954:9: create_key schema_key authorization_key createSchema= object_name ( schema_options )+
			{
			 	PushFollow(Follow._create_key_in_create_schema_statement14506);
			create_key();
			PopFollow();
			if (state.failed) return;
			 	PushFollow(Follow._schema_key_in_create_schema_statement14508);
			schema_key();
			PopFollow();
			if (state.failed) return;
			 	PushFollow(Follow._authorization_key_in_create_schema_statement14510);
			authorization_key();
			PopFollow();
			if (state.failed) return;
			 	PushFollow(Follow._object_name_in_create_schema_statement14518);
			createSchema = object_name();
			PopFollow();
			if (state.failed) return;
			if ( state.backtracking == 0 )
			{

					// Created right after the schema name and before the nested statements, so
					// they are parsed while any scope it opened is in place.
					pkgItem = CreateSchemaItem(createSchema, out openedScope);
				
			}
			// PLSQLALLV1.g:24957:9: ( schema_options )+
			int cnt567 = 0;
			try
			{
				bool more567 = true;
				// Each pass parses one schema option as long as the next token is CREATE or GRANT.
				// For CREATE SCHEMA AUTHORIZATION app CREATE TABLE t ... GRANT SELECT ON t TO u
				// the loop runs twice and then stops.
				while (more567)
				{
					int alt567 = 2;
					try
					{
						int LA567_0 = input.LA(1);

						if (((LA567_0 == SQL92_RESERVED_CREATE) || (LA567_0 == SQL92_RESERVED_GRANT)))
						{
							alt567 = 1;
						}

					}
					finally {
					}
					switch (alt567)
					{
						case 1:
							// PLSQLALLV1.g:24957:9: schema_options
							{
							 	PushFollow(Follow._schema_options_in_create_schema_statement14522);
							schema_options();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							// Once at least one option has been parsed, a non-matching token
							// simply ends the loop.
							if (cnt567 >= 1)
							{
								more567 = false;
								break;
							}

							// With no option at all the rule fails: silently while backtracking,
							// otherwise by throwing an EarlyExitException that the catch below
							// reports.
							if (state.backtracking > 0) {state.failed = true; return;}
							EarlyExitException eee567 = new EarlyExitException(799, input);
							throw eee567;
					}
					cnt567++;
				}

			}
			finally {
			}

			if ( state.backtracking == 0 )
			{

				// The last consumed token ends the final nested statement, so the hash covers the
				// whole CREATE SCHEMA text.
				tokenStop = input.LT(-1);

				CreateItemHash(pkgItem, tokenStart, tokenStop);

				// Called with the flag from CreateSchemaItem, so only a scope actually opened
				// there is closed.
				CloseScope(openedScope);
			
			}
			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			CloseScope(openedScope);
		}
		finally 
		{
			LeaveRule("create_schema_statement", 329);

		}
		return;
		}

		// $ANTLR end "create_schema_statement"

		// $ANTLR start "schema_options"
		// PLSQLALLV1.g:24965:1: schema_options : ( create_table_statement | create_view_statement | grant_statement );
		[Antlr.Runtime.GrammarRuleAttribute("schema_options")]
		private void schema_options()
		{
			EnterRule("schema_options", 330);
			try 
			{
				// PLSQLALLV1.g:24968:7: ( create_table_statement | create_view_statement | grant_statement )
				int alt568 = 3;
				try
				{
					int LA568_0 = input.LA(1);

					// After CREATE, up to three more tokens decide between table and view: CREATE
					// TABLE gives 1 and CREATE VIEW gives 2. CREATE w1 TABLE gives 1, CREATE w1
					// VIEW gives 2, and CREATE w1 w2 TABLE gives 1, where w1 and w2 are
					// identifiers.
					if ((LA568_0 == SQL92_RESERVED_CREATE))
					{
						switch (input.LA(2))
						{
							case REGULAR_ID:
								{
								switch (input.LA(3))
								{
									case REGULAR_ID:
										{
										// With two identifiers after CREATE, a fourth token that
										// is TABLE means a table; an identifier or VIEW means a
										// view, and anything else fails.
										int LA568_7 = input.LA(4);

										if ((LA568_7 == SQL92_RESERVED_TABLE))
										{
											alt568 = 1;
										}
										else if (((LA568_7 == REGULAR_ID) || (LA568_7 == SQL92_RESERVED_VIEW)))
										{
											alt568 = 2;
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return;}
											NoViableAltException nvae_d568s7 =
												new NoViableAltException("", 800, 6, input);

											throw nvae_d568s7;
										}
										}
										break;
									case SQL92_RESERVED_TABLE:
										{
										alt568 = 1;
										}
										break;
									case SQL92_RESERVED_VIEW:
										{
										alt568 = 2;
										}
										break;
									default:
										// A third token that is neither an identifier, TABLE nor
										// VIEW fits no option and fails.
										if (state.backtracking > 0) {state.failed = true; return;}
										NoViableAltException nvae_d568s3 =
											new NoViableAltException("", 800, 3, input);

										throw nvae_d568s3;
								}

								}
								break;
							case SQL92_RESERVED_TABLE:
								{
								alt568 = 1;
								}
								break;
							case 180:
							case SQL92_RESERVED_VIEW:
								{
								alt568 = 2;
								}
								break;
							default:
								// While backtracking, a dead end only marks failure; otherwise a
								// NoViableAltException is thrown and reported by the catch below.
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d568s1 =
									new NoViableAltException("", 800, 1, input);

								throw nvae_d568s1;
						}

					}
					else if ((LA568_0 == SQL92_RESERVED_GRANT))
					{
						// A leading GRANT is handed to grant_statement without further lookahead.
						alt568 = 3;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d568s0 =
							new NoViableAltException("", 800, 0, input);

						throw nvae_d568s0;
					}
				}
				finally {
				}
				switch (alt568)
				{
					case 1:
						// PLSQLALLV1.g:24968:9: create_table_statement
						{
						 	PushFollow(Follow._create_table_statement_in_schema_options14533);
						create_table_statement();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2:
						// PLSQLALLV1.g:24969:9: create_view_statement
						{
						 	PushFollow(Follow._create_view_statement_in_schema_options14537);
						create_view_statement();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 3:
						// PLSQLALLV1.g:24970:9: grant_statement
						{
						 	PushFollow(Follow._grant_statement_in_schema_options14541);
						grant_statement();
						PopFollow();
						if (state.failed) return;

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
				LeaveRule("schema_options", 330);

			}
			return;
		}

		// $ANTLR end "schema_options"

		// $ANTLR start "revoke_statement"
		// PLSQLALLV1.g:24972:1: revoke_statement : revoke_key ( revoke_system_privilege | revoke_object_privileges ) ;
		[Antlr.Runtime.GrammarRuleAttribute("revoke_statement")]
		private void revoke_statement()
		{
			EnterRule("revoke_statement", 331);
			try 
			{
				// PLSQLALLV1.g:24975:6: ( revoke_key ( revoke_system_privilege | revoke_object_privileges ) )
				// PLSQLALLV1.g:24977:6: revoke_key ( revoke_system_privilege | revoke_object_privileges )
				{
				 	PushFollow(Follow._revoke_key_in_revoke_statement14558);
				revoke_key();
				PopFollow();
				if (state.failed) return;
				// PLSQLALLV1.g:24978:9: ( revoke_system_privilege | revoke_object_privileges )
				int alt569 = 2;
				try
				{
					// The choice between system and object privileges is left to dfa801.Predict,
					// whose result of 1 or 2 picks the branch below.
					alt569 = dfa801.Predict(input);
				}
				catch (NoViableAltException)
				{
					throw;
				}
				switch (alt569)
				{
					case 1:
						// PLSQLALLV1.g:24978:10: revoke_system_privilege
						{
						 	PushFollow(Follow._revoke_system_privilege_in_revoke_statement14561);
						revoke_system_privilege();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2:
						// PLSQLALLV1.g:24978:33: revoke_object_privileges
						{
						 	PushFollow(Follow._revoke_object_privileges_in_revoke_statement14565);
						revoke_object_privileges();
						PopFollow();
						if (state.failed) return;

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
				LeaveRule("revoke_statement", 331);

			}
			return;
		}

		// $ANTLR end "revoke_statement"

		// $ANTLR start "revoke_system_privilege"
		// PLSQLALLV1.g:24980:1: revoke_system_privilege : privileges ( ',' privileges )* from_key grantee_clause ;
		[Antlr.Runtime.GrammarRuleAttribute("revoke_system_privilege")]
		private void revoke_system_privilege()
		{
			EnterRule("revoke_system_privilege", 332);
			try 
			{
				// PLSQLALLV1.g:24983:6: ( privileges ( ',' privileges )* from_key grantee_clause )
				// PLSQLALLV1.g:24985:6: privileges ( ',' privileges )* from_key grantee_clause
				{
				 	PushFollow(Follow._privileges_in_revoke_system_privilege14576);
				privileges();
				PopFollow();
				if (state.failed) return;
				// PLSQLALLV1.g:24986:6: ( ',' privileges )*
				try
				{
					bool more570 = true;
					// Privileges are separated by commas; the loop ends at the first token other
					// than COMMA, which must then begin the FROM clause.
					while (more570)
					{
						int alt570 = 2;
						try
						{
							int LA570_0 = input.LA(1);

							if ((LA570_0 == COMMA))
							{
								alt570 = 1;
							}

						}
						finally {
						}
						switch (alt570)
						{
							case 1:
								// PLSQLALLV1.g:24987:8: ',' privileges
								{
								 	Match(input,COMMA,Follow._COMMA_in_revoke_system_privilege14579); if (state.failed) return;
								 	PushFollow(Follow._privileges_in_revoke_system_privilege14581);
								privileges();
								PopFollow();
								if (state.failed) return;

								}
								break;

							default:
								more570 = false;
								break;
						}
					}

				}
				finally {
				}

				 	PushFollow(Follow._from_key_in_revoke_system_privilege14586);
				from_key();
				PopFollow();
				if (state.failed) return;
				 	PushFollow(Follow._grantee_clause_in_revoke_system_privilege14588);
				grantee_clause();
				PopFollow();
				if (state.failed) return;

				}

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("revoke_system_privilege", 332);

			}
			return;
		}

		// $ANTLR end "revoke_system_privilege"

		// $ANTLR start "revoke_object_privileges"
		// PLSQLALLV1.g:24988:1: revoke_object_privileges : object_privileges_list on_object_clause from_key grantee_clause ( ( cascade_key constraints_key ) | force_key )? ;
		[Antlr.Runtime.GrammarRuleAttribute("revoke_object_privileges")]
		private void revoke_object_privileges()
		{
			EnterRule("revoke_object_privileges", 333);
			try 
			{
				// PLSQLALLV1.g:24990:6: ( object_privileges_list on_object_clause from_key grantee_clause ( ( cascade_key constraints_key ) | force_key )? )
				// PLSQLALLV1.g:24991:8: object_privileges_list on_object_clause from_key grantee_clause ( ( cascade_key constraints_key ) | force_key )?
				{
				 	PushFollow(Follow._object_privileges_list_in_revoke_object_privileges14598);
				object_privileges_list();
				PopFollow();
				if (state.failed) return;
				 	PushFollow(Follow._on_object_clause_in_revoke_object_privileges14601);
				on_object_clause();
				PopFollow();
				if (state.failed) return;
				 	PushFollow(Follow._from_key_in_revoke_object_privileges14603);
				from_key();
				PopFollow();
				if (state.failed) return;
				 	PushFollow(Follow._grantee_clause_in_revoke_object_privileges14605);
				grantee_clause();
				PopFollow();
				if (state.failed) return;
				// PLSQLALLV1.g:24994:7: ( ( cascade_key constraints_key ) | force_key )?
				int alt571 = 3;
				try
				{
					int LA571_0 = input.LA(1);

					// The optional tail is taken only when the next token is an identifier whose
					// text is force or cascade; otherwise alt571 stays 3 and nothing more is
					// consumed.
					if ((LA571_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
					{
						int LA571_1 = input.LA(2);

						// CASCADE is chosen only when another identifier follows it, as in CASCADE
						// CONSTRAINTS.
						if ((LA571_1 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade"))
						{
							alt571 = 1;
						}
						else if (((LA571_1 == TokenTypes.EndOfFile) || (LA571_1 == SEMICOLON) || (LA571_1 == SOLIDUS)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))
						{
							// FORCE is chosen only when it ends the statement, that is when it is
							// followed by end of input, a semicolon or a slash; FORCE followed by
							// anything else selects no branch and is left unconsumed.
							alt571 = 2;
						}
					}
				}
				finally {
				}
				switch (alt571)
				{
					case 1:
						// PLSQLALLV1.g:24995:10: ( cascade_key constraints_key )
						{
						// PLSQLALLV1.g:24995:10: ( cascade_key constraints_key )
						// PLSQLALLV1.g:24997:12: cascade_key constraints_key
						{
						 	PushFollow(Follow._cascade_key_in_revoke_object_privileges14612);
						cascade_key();
						PopFollow();
						if (state.failed) return;
						 	PushFollow(Follow._constraints_key_in_revoke_object_privileges14614);
						constraints_key();
						PopFollow();
						if (state.failed) return;

						}


						}
						break;
					case 2:
						// PLSQLALLV1.g:25002:6: force_key
						{
						 	PushFollow(Follow._force_key_in_revoke_object_privileges14619);
						force_key();
						PopFollow();
						if (state.failed) return;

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
				LeaveRule("revoke_object_privileges", 333);

			}
			return;
		}

		// $ANTLR end "revoke_object_privileges"

		// $ANTLR start "grant_statement"
		// PLSQLALLV1.g:25004:1: grant_statement : grant_key ( grant_system_privileges | grant_object_privileges ) ;
		[Antlr.Runtime.GrammarRuleAttribute("grant_statement")]
		private void grant_statement()
		{
			EnterRule("grant_statement", 334);
			try 
			{
				// PLSQLALLV1.g:25005:6: ( grant_key ( grant_system_privileges | grant_object_privileges ) )
				// PLSQLALLV1.g:25006:5: grant_key ( grant_system_privileges | grant_object_privileges )
				{
				 	PushFollow(Follow._grant_key_in_grant_statement14650);
				grant_key();
				PopFollow();
				if (state.failed) return;
				// PLSQLALLV1.g:25007:11: ( grant_system_privileges | grant_object_privileges )
				int alt572 = 2;
				try
				{
					// As in revoke_statement, dfa804.Predict returns 1 for the system privileges
					// branch and 2 for the object privileges branch.
					alt572 = dfa804.Predict(input);
				}
				catch (NoViableAltException)
				{
					throw;
				}
				switch (alt572)
				{
					case 1:
						// PLSQLALLV1.g:25007:13: grant_system_privileges
						{
						 	PushFollow(Follow._grant_system_privileges_in_grant_statement14654);
						grant_system_privileges();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2:
						// PLSQLALLV1.g:25007:38: grant_object_privileges
						{
						 	PushFollow(Follow._grant_object_privileges_in_grant_statement14658);
						grant_object_privileges();
						PopFollow();
						if (state.failed) return;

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
				LeaveRule("grant_statement", 334);

			}
			return;
		}

		// $ANTLR end "grant_statement"
	}

}
