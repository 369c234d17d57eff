/*
 * Three rule methods of the T-SQL parser share the token stream `input` and the `state` object
 * with the rest of the parser, and each is bracketed by EnterRule/LeaveRule and debug enter/exit
 * calls. Each one peeks ahead with LA/LT to choose an alternative, then calls sub-rules between
 * PushFollow and PopFollow, returning as soon as one sets state.failed. While backtracking, a dead
 * end only sets state.failed; in a normal pass it throws NoViableAltException, which the rule's
 * catch reports and recovers from. One rule reads a clustered-index drop option, one turns a
 * dropped object name into dependency links, and one routes an ALTER to its sub-rule.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2.Model;
                 					
/** Generated from: TransactSQLParser.g:2 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{

// $ANTLR start "drop_clustered_index_option"
// TransactSQLParser.g:31387:1: drop_clustered_index_option : ( maxdop_key ASSIGNEQUAL max_degree_of_parallelism | online_key ASSIGNEQUAL ( on_key | off_key ) | move_key to_key ( partition_scheme_name LPAREN column_name RPAREN | filegroup_name | default_key ) ( filestream_on_key ( partition_scheme_name | default_key ) | ) );
	[GrammarRule("drop_clustered_index_option")]
	private void drop_clustered_index_option()
	{
		// EnterRule with index 315 is paired with LeaveRule in the finally block, so the rule
		// bookkeeping is undone even when a sub-rule throws or an early return leaves the method.
		EnterRule("drop_clustered_index_option", 315);
		try { DebugEnterRule(GrammarFileName, "drop_clustered_index_option");
		try
		{
			// TransactSQLParser.g:31388:2: ( maxdop_key ASSIGNEQUAL max_degree_of_parallelism | online_key ASSIGNEQUAL ( on_key | off_key ) | move_key to_key ( partition_scheme_name LPAREN column_name RPAREN | filegroup_name | default_key ) ( filestream_on_key ( partition_scheme_name | default_key ) | ) )
			int alt1182 = 3;
			// The value 3 given to alt1182 is only a starting value: each branch below either
			// overwrites it or leaves the method before the switch is reached.
			try { DebugEnterDecision(1182, false);
			int LA1182_0 = input.LA(1);

			// MAXDOP has its own token type, so one token of lookahead is enough to pick the
			// parallelism option.
			if ( (LA1182_0 == MAXDOP) )
			{
				alt1182 = 1;
			}
			else if ( (LA1182_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MOVE"))) )
			{
				// ONLINE and MOVE arrive as plain identifiers, so their text is compared
				// case-insensitively and the second token settles the choice. ONLINE must be
				// followed by ASSIGNEQUAL and MOVE by TO. For example, "move to fg1" has LT(1)
				// text "move" and LA(2) TO, which gives alternative 3.
				int LA1182_2 = input.LA(2);

				if ( (LA1182_2 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online")) )
				{
					alt1182 = 2;
				}
				else if ( (LA1182_2 == TO) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MOVE")) )
				{
					alt1182 = 3;
				}
				else 
				{
					// An identifier "online" that is not followed by ASSIGNEQUAL, or "move" that
					// is not followed by TO, ends here. Under backtracking this only marks
					// failure, so an enclosing predicate can try another path. In a normal pass it
					// throws.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d1182s2 =
						new NoViableAltException("", 1182, 2, input);

					DebugRecognitionException(nvae_d1182s2);
					throw nvae_d1182s2;
				}
			}
			else 
			{
				// A first token that is neither MAXDOP nor an identifier spelled ONLINE or MOVE
				// cannot start any drop option.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d1182s0 =
					new NoViableAltException("", 1182, 0, input);

				DebugRecognitionException(nvae_d1182s0);
				throw nvae_d1182s0;
			}

			} finally { DebugExitDecision(1182); }
			// Each case consumes exactly the tokens of one option. Nothing is recorded or
			// returned, so the rule only checks the syntax and moves the input forward.
			switch (alt1182) 
			{
				case 1:
					DebugEnterAlt(1);
					// TransactSQLParser.g:31389:4: maxdop_key ASSIGNEQUAL max_degree_of_parallelism
					{
					DebugLocation(31389, 4);
					// PushFollow gives the sub-rule the follow set it uses for error recovery.
					// PopFollow must run before the failure check so that the follow stack stays
					// balanced on every path.
					PushFollow(Follow._maxdop_key_in_drop_clustered_index_option28458);
					maxdop_key();
					PopFollow();
					if (state.failed) return ;

					DebugLocation(31389, 14);
					// Match consumes ASSIGNEQUAL. If the token differs, Match sets failure under
					// backtracking or reports the error, and the inline check then stops the rule.
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_drop_clustered_index_option28460); if (state.failed) return ;
					DebugLocation(31389, 25);
					PushFollow(Follow._max_degree_of_parallelism_in_drop_clustered_index_option28462);
					max_degree_of_parallelism();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// TransactSQLParser.g:31390:4: online_key ASSIGNEQUAL ( on_key | off_key )
					{
					DebugLocation(31390, 4);
					PushFollow(Follow._online_key_in_drop_clustered_index_option28466);
					online_key();
					PopFollow();
					if (state.failed) return ;

					DebugLocation(31390, 14);
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_drop_clustered_index_option28468); if (state.failed) return ;
					DebugLocation(31390, 25);
					// TransactSQLParser.g:31390:25: ( on_key | off_key )
					int alt1178 = 2;
					try { DebugEnterSubRule(1178);
					try { DebugEnterDecision(1178, false);
					// ON and OFF are keyword tokens here, so one token is enough. Any other value
					// after "ONLINE =" fails, for example a number.
					int LA1178_0 = input.LA(1);

					if ((LA1178_0==ON))
					{
						alt1178 = 1;
					}
					else if ((LA1178_0==OFF))
					{
						alt1178 = 2;
					}
					else 
					{
						// Reached when the value after "ONLINE =" is neither ON nor OFF.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d1178s0 =
							new NoViableAltException("", 1178, 0, input);

						DebugRecognitionException(nvae_d1178s0);
						throw nvae_d1178s0;
					}
					} finally { DebugExitDecision(1178); }
					switch (alt1178) 
					{
						case 1:
							DebugEnterAlt(1);
							// TransactSQLParser.g:31390:27: on_key
							{
							DebugLocation(31390, 27);
							PushFollow(Follow._on_key_in_drop_clustered_index_option28472);
							on_key();
							PopFollow();
							if (state.failed) return ;

							}
							break;
						case 2:
							DebugEnterAlt(2);
							// TransactSQLParser.g:31390:37: off_key
							{
							DebugLocation(31390, 37);
							PushFollow(Follow._off_key_in_drop_clustered_index_option28476);
							off_key();
							PopFollow();
							if (state.failed) return ;

							}
							break;

					}
					} finally { DebugExitSubRule(1178); }


					}
					break;
				case 3:
					DebugEnterAlt(3);
					// TransactSQLParser.g:31391:4: move_key to_key ( partition_scheme_name LPAREN column_name RPAREN | filegroup_name | default_key ) ( filestream_on_key ( partition_scheme_name | default_key ) | )
					{
					DebugLocation(31391, 4);
					PushFollow(Follow._move_key_in_drop_clustered_index_option28482);
					move_key();
					PopFollow();
					if (state.failed) return ;
					DebugLocation(31391, 14);
					PushFollow(Follow._to_key_in_drop_clustered_index_option28484);
					to_key();
					PopFollow();
					if (state.failed) return ;
					DebugLocation(31391, 23);
					// TransactSQLParser.g:31391:23: ( partition_scheme_name LPAREN column_name RPAREN | filegroup_name | default_key )
					int alt1179 = 3;
					try { DebugEnterSubRule(1179);
					try { DebugEnterDecision(1179, false);
					// The target after MOVE TO can be a partition scheme with a column in
					// parentheses, a filegroup, or DEFAULT. A lone identifier cannot tell the
					// first two apart, so up to three tokens are examined.
					int LA1179_0 = input.LA(1);

					if ( (LA1179_0 == NonQuotedIdentifier || LA1179_0 == QuotedIdentifier) )
					{
						int LA1179_1 = input.LA(2);

						// An identifier followed by LPAREN is taken as a partition scheme only if
						// the third token is one of the listed types, which include both
						// identifier kinds and many keyword tokens. If the third token is another
						// LPAREN or SELECT, filegroup_name is chosen instead.
						if ( (LA1179_1 == LPAREN) )
						{
							int LA1179_4 = input.LA(3);

							if ( (LA1179_4==AUTO||LA1179_4==BASE64||LA1179_4==BINARY||LA1179_4==COLUMNS||LA1179_4==CONCAT||LA1179_4==CONVERSATION||LA1179_4==46||LA1179_4==ELEMENTS||
								(LA1179_4>=EXPAND && LA1179_4<=EXPLICIT)||(LA1179_4>=FAST && LA1179_4<=FASTFIRSTROW)||LA1179_4==FORCE||LA1179_4==GO||LA1179_4==HASH||
								(LA1179_4>=IDENTITY && LA1179_4<=IDENTITYCOL)||LA1179_4==IO||(LA1179_4>=KEEP && LA1179_4<=KEEPFIXED)||LA1179_4==LOOP||(LA1179_4>=MATCHED && LA1179_4<=MERGE)||
								LA1179_4==172||LA1179_4==174||LA1179_4==NonQuotedIdentifier||LA1179_4==194||LA1179_4==196||LA1179_4==QuotedIdentifier||LA1179_4==RAW||LA1179_4==READPAST||LA1179_4==215||
								(LA1179_4>=REFERENCES && LA1179_4<=REPEATABLEREAD)||LA1179_4==ROBUST||(LA1179_4>=ROLLUP && LA1179_4<=ROWLOCK)||LA1179_4==SERIALIZABLE||LA1179_4==244||
								(LA1179_4>=TABLOCK && LA1179_4<=TARGET)||LA1179_4==255||LA1179_4==270||LA1179_4==USER||(LA1179_4>=VIEW && LA1179_4<=VIEWS)||(LA1179_4>=XLOCK && LA1179_4<=XMLDATA)) )
							{
								alt1179 = 1;
							}
							else if ( (LA1179_4 == LPAREN || LA1179_4 == SELECT) )
							{
								alt1179 = 2;
							}
							else 
							{
								// An identifier and LPAREN followed by anything outside both lists
								// cannot be parsed as a target.
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae_d1179s4 =
									new NoViableAltException("", 1179, 4, input);

								DebugRecognitionException(nvae_d1179s4);
								throw nvae_d1179s4;
							}
						}
						else if ( (LA1179_1==-1||LA1179_1==6||LA1179_1==AUTO||LA1179_1==BASE64||LA1179_1==BINARY||LA1179_1==BULK||(LA1179_1>=COLUMNS && LA1179_1<=COMMIT)||LA1179_1==CONCAT||
							(LA1179_1>=CONVERSATION && LA1179_1<=CREATE)||LA1179_1==46||LA1179_1==54||LA1179_1==56||LA1179_1==58||LA1179_1==65||(LA1179_1>=ELEMENTS && LA1179_1<=END)||
							(LA1179_1>=EXEC && LA1179_1<=EXECUTE)||(LA1179_1>=EXPAND && LA1179_1<=EXPLICIT)||(LA1179_1>=FAST && LA1179_1<=FETCH)||LA1179_1==FORCE||(LA1179_1>=GO && LA1179_1<=GOTO)||
							LA1179_1==HASH||(LA1179_1>=IDENTITY && LA1179_1<=IF)||LA1179_1==143||LA1179_1==IO||(LA1179_1>=KEEP && LA1179_1<=KEEPFIXED)||LA1179_1==LOOP||(LA1179_1>=MATCHED && LA1179_1<=MERGE)||
							LA1179_1==172||LA1179_1==174||LA1179_1==NonQuotedIdentifier||LA1179_1==188||LA1179_1==194||LA1179_1==196||LA1179_1==202||LA1179_1==QuotedIdentifier||
							(LA1179_1>=RAISERROR && LA1179_1<=RAW)||(LA1179_1>=READPAST && LA1179_1<=REPEATABLEREAD)||LA1179_1==RETURN||(LA1179_1>=ROBUST && LA1179_1<=RPAREN)||LA1179_1==SAVE||
							(LA1179_1>=SELECT && LA1179_1<=SERIALIZABLE)||LA1179_1==239||LA1179_1==244||(LA1179_1>=TABLOCK && LA1179_1<=TARGET)||LA1179_1==255||LA1179_1==262||
							(LA1179_1>=UPDATE && LA1179_1<=USER)||(LA1179_1>=VIEW && LA1179_1<=VIEWS)||(LA1179_1>=WHILE && LA1179_1<=WRITETEXT)||(LA1179_1>=XLOCK && LA1179_1<=XMLDATA)) )
						{
							// An identifier followed by any of the listed tokens, including end of
							// input (-1), is treated as a bare filegroup name. The long list
							// covers whatever may legally come after the option.
							alt1179 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d1179s1 =
								new NoViableAltException("", 1179, 1, input);

							DebugRecognitionException(nvae_d1179s1);
							throw nvae_d1179s1;
						}
					}
					else if ( (LA1179_0 == ASCIIStringLiteral || LA1179_0 == 201 || LA1179_0 == 274) )
					{
						// A string literal, or either of the other two listed token types, leads
						// straight to filegroup_name without further lookahead.
						alt1179 = 2;
					}
					else if ( (LA1179_0 == DEFAULT) )
					{
						// DEFAULT as a keyword token selects the default target.
						alt1179 = 3;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d1179s0 =
							new NoViableAltException("", 1179, 0, input);

						DebugRecognitionException(nvae_d1179s0);
						throw nvae_d1179s0;
					}
					} finally { DebugExitDecision(1179); }
					switch (alt1179) 
					{
						case 1:
							DebugEnterAlt(1);
							// TransactSQLParser.g:31392:5: partition_scheme_name LPAREN column_name RPAREN
							{
							DebugLocation(31392, 5);
							// For the partition-scheme target, the scheme name must be followed by
							// a column name in parentheses. A missing LPAREN or RPAREN stops the
							// rule at the matching Match call.
							PushFollow(Follow._partition_scheme_name_in_drop_clustered_index_option28488);
							partition_scheme_name();
							PopFollow();
							if (state.failed) return ;
							DebugLocation(31392, 27);
							Match(input,LPAREN,Follow._LPAREN_in_drop_clustered_index_option28490); if (state.failed) return ;
							DebugLocation(31392, 34);
							PushFollow(Follow._column_name_in_drop_clustered_index_option28492);
							column_name();
							PopFollow();
							if (state.failed) return ;
							DebugLocation(31392, 45);
							Match(input,RPAREN,Follow._RPAREN_in_drop_clustered_index_option28494); if (state.failed) return ;

							}
							break;
						case 2:
							DebugEnterAlt(2);
							// TransactSQLParser.g:31393:7: filegroup_name
							{
							DebugLocation(31393, 7);
							PushFollow(Follow._filegroup_name_in_drop_clustered_index_option28503);
							filegroup_name();
							PopFollow();
							if (state.failed) return ;

							}
							break;
						case 3:
							DebugEnterAlt(3);
							// TransactSQLParser.g:31394:7: default_key
							{
							DebugLocation(31394, 7);
							PushFollow(Follow._default_key_in_drop_clustered_index_option28512);
							default_key();
							PopFollow();
							if (state.failed) return ;

							}
							break;

					}
					} finally { DebugExitSubRule(1179); }

					DebugLocation(31395, 4);
					// TransactSQLParser.g:31395:4: ( filestream_on_key ( partition_scheme_name | default_key ) | )
					int alt1180 = 2;
					try { DebugEnterSubRule(1180);
					try { DebugEnterDecision(1180, false);
					// The FILESTREAM_ON clause is optional. alt1180 starts at 2, the empty
					// alternative, and becomes 1 only when the current identifier's text is
					// "filestream_on" and the next token is an identifier or DEFAULT. For example,
					// "FILESTREAM_ON DEFAULT" gives LA(1) NonQuotedIdentifier, LA(2) DEFAULT and a
					// text match, so alternative 1 is chosen. Any other token ends the option
					// after the target without an error here.
					int LA1180_0 = input.LA(1);

					if ( (LA1180_0 == NonQuotedIdentifier) )
					{
						switch (input.LA(2))
						{
						case NonQuotedIdentifier:
						case DEFAULT:
						case QuotedIdentifier:
							{
							int LA1180_2 = input.LA(3);

							if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")) )
							{
								alt1180 = 1;
							}
							}
							break;
						}
					}

					} finally { DebugExitDecision(1180); }
					switch (alt1180) 
					{
						case 1:
							DebugEnterAlt(1);
							// TransactSQLParser.g:31395:6: filestream_on_key ( partition_scheme_name | default_key )
							{
							DebugLocation(31395, 6);
							PushFollow(Follow._filestream_on_key_in_drop_clustered_index_option28522);
							filestream_on_key();
							PopFollow();
							if (state.failed) return ;
							DebugLocation(31395, 23);
							// TransactSQLParser.g:31395:23: ( partition_scheme_name | default_key )
							int alt1181 = 2;
							try { DebugEnterSubRule(1181);
							try { DebugEnterDecision(1181, false);
							// After FILESTREAM_ON comes either a scheme name, in either identifier
							// kind, or DEFAULT. The lookahead above already required one of these,
							// so the error branch cannot be reached from this rule.
							int LA1181_0 = input.LA(1);

							if ( (LA1181_0 == NonQuotedIdentifier || LA1181_0 == QuotedIdentifier) )
							{
								alt1181 = 1;
							}
							else if ( (LA1181_0 == DEFAULT) )
							{
								alt1181 = 2;
							}
							else 
							{
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae_d1181s0 =
									new NoViableAltException("", 1180, 0, input);

								DebugRecognitionException(nvae_d1181s0);
								throw nvae_d1181s0;
							}
							} finally { DebugExitDecision(1181); }
							switch (alt1181) 
							{
								case 1:
									DebugEnterAlt(1);
									// TransactSQLParser.g:31395:25: partition_scheme_name
									{
									DebugLocation(31395, 25);
									PushFollow(Follow._partition_scheme_name_in_drop_clustered_index_option28525);
									partition_scheme_name();
									PopFollow();
									if (state.failed) return ;

									}
									break;
								case 2:
									DebugEnterAlt(2);
									// TransactSQLParser.g:31395:50: default_key
									{
									DebugLocation(31395, 50);
									PushFollow(Follow._default_key_in_drop_clustered_index_option28540);
									default_key();
									PopFollow();
									if (state.failed) return ;

									}
									break;

							}
							} finally { DebugExitSubRule(1181); }


							}
							break;

					}
					} finally { DebugExitSubRule(1180); }


					}
					break;

			}
		}
		catch (RecognitionException re)
		{
			// ReportError records the exception, and Recover resynchronises the input using the
			// follow sets. The rule then returns normally, so callers carry on after a syntax
			// error.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("drop_clustered_index_option", 315);
		}
		DebugLocation(31397, 3);
		} finally { DebugExitRule(GrammarFileName, "drop_clustered_index_option"); }
		return ;

    }
	// $ANTLR end "drop_clustered_index_option"

	// $ANTLR start "drop_backward_compatible_index"
	// TransactSQLParser.g:31399:1: drop_backward_compatible_index : dbObject ;
	[GrammarRule("drop_backward_compatible_index")]
	private void drop_backward_compatible_index()
	{
		EnterRule("drop_backward_compatible_index", 316);
		try { DebugEnterRule(GrammarFileName, "drop_backward_compatible_index");
		try
		{
			// This variable holds the dbObject result so that the action below can build links
			// from the matched name.
			ParserRuleReturnScope<IToken> dbObject77 = default(ParserRuleReturnScope<IToken>);

			// TransactSQLParser.g:31400:2: ( dbObject )
			DebugEnterAlt(1);
			// TransactSQLParser.g:31401:4: dbObject
			{
			DebugLocation(31401, 4);
			PushFollow(Follow._dbObject_in_drop_backward_compatible_index28560);
			dbObject77=dbObject();
			PopFollow();
			// On failure the method returns before the action, so no links are made for an object
			// name that was only partly matched.
			if (state.failed) return ;
			// Links are built only when not backtracking. A speculative pass through this rule
			// therefore never adds links, even if the speculative path is later chosen and parsed
			// again for real.
			if ( state.backtracking == 0 )
			{
			   
			  			// The links built from the matched object are passed to
			  			// AddLinksToCollection, which stores them with the parser's other links.
			  			// This rule adds nothing else to the tree or the result.
			  			List<VETSqlServerLink> vetSqlServerLinks = CreateDropIndexLinks(dbObject77);
			  			AddLinksToCollection(vetSqlServerLinks);
			  		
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
			LeaveRule("drop_backward_compatible_index", 316);
		}
		DebugLocation(31408, 3);
		} finally { DebugExitRule(GrammarFileName, "drop_backward_compatible_index"); }
		return ;

    }
	// $ANTLR end "drop_backward_compatible_index"

	// $ANTLR start "alter_statement"
	// TransactSQLParser.g:31410:1: alter_statement : ( alter_table_statement | alter_database_statement | alter_schema_statement | alter_view_statement | alter_procedure_statement | alter_trigger_statement | alter_sequence_statement | alter_user_statement | alter_role_statement | alter_function_statement | alter_index_statement | alter_assembly_statement );
	[GrammarRule("alter_statement")]
	private void alter_statement()
	{
		// EnterRule with index 317 is paired with LeaveRule in the finally block, just as in the
		// rules above.
		EnterRule("alter_statement", 317);
		try { DebugEnterRule(GrammarFileName, "alter_statement");
		try
		{
			// TransactSQLParser.g:31411:2: ( alter_table_statement | alter_database_statement | alter_schema_statement | alter_view_statement | alter_procedure_statement | alter_trigger_statement | alter_sequence_statement | alter_user_statement | alter_role_statement | alter_function_statement | alter_index_statement | alter_assembly_statement )
			int alt1183 = 12;
			try { DebugEnterDecision(1183, false);
			// Every form of this statement must start with token type 6. The second token usually
			// selects the branch directly.
			int LA1183_0 = input.LA(1);

			if ( (LA1183_0 == 6) )
			{
				// Most second tokens map to one sub-rule each. Token types 203 and 204 both lead
				// to alter_procedure_statement.
				switch (input.LA(2))
				{
				case 250:
					{
					alt1183 = 1;
					}
					break;
				case 53:
					{
					alt1183 = 2;
					}
					break;
				case 234:
					{
					alt1183 = 3;
					}
					break;
				case VIEW:
					{
					alt1183 = 4;
					}
					break;
				case 203:
				case 204:
					{
					alt1183 = 5;
					}
					break;
				case 261:
					{
					alt1183 = 6;
					}
					break;
				// Several ALTER forms start with a plain identifier after the first token, so
				// syntactic predicates are tried in order: sequence first, then role, then
				// function. The first predicate that succeeds wins, so reordering these checks
				// changes which rule parses an ambiguous statement.
				case NonQuotedIdentifier:
					{
					int LA1183_7 = input.LA(3);

					if ( (EvaluatePredicate(synpred585_TransactSQL_fragment)) )
					{
						alt1183 = 7;
					}
					else if ( (EvaluatePredicate(synpred587_TransactSQL_fragment)) )
					{
						alt1183 = 9;
					}
					else if ( (EvaluatePredicate(synpred588_TransactSQL_fragment)) )
					{
						alt1183 = 10;
					}
					else 
					{
						// When no predicate matches, the assembly rule is used as the fallback. No
						// error is raised here, so any error for an unknown identifier-led form is
						// reported inside alter_assembly_statement.
						alt1183 = 12;
					}
					}
					break;
				case USER:
					{
					alt1183 = 8;
					}
					break;
				case 140:
					{
					alt1183 = 11;
					}
					break;
				default:
					{
					// A second token outside the listed cases matches no ALTER form.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d1183s1 =
						new NoViableAltException("", 1183, 1, input);

					DebugRecognitionException(nvae_d1183s1);
					throw nvae_d1183s1;
				}
				}
			}
			else 
			{
				// Any first token other than type 6 cannot start this statement.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d1183s0 =
					new NoViableAltException("", 1183, 0, input);

				DebugRecognitionException(nvae_d1183s0);
				throw nvae_d1183s0;
			}
			} finally { DebugExitDecision(1183); }
			// Each case hands the whole statement to one sub-rule. This method adds no actions of
			// its own, so links and model objects come only from those sub-rules.
			switch (alt1183) 
			{
				case 1:
					DebugEnterAlt(1);
					// TransactSQLParser.g:31412:4: alter_table_statement
					{
					DebugLocation(31412, 4);
					PushFollow(Follow._alter_table_statement_in_alter_statement28591);
					alter_table_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// TransactSQLParser.g:31413:6: alter_database_statement
					{
					DebugLocation(31413, 6);
					PushFollow(Follow._alter_database_statement_in_alter_statement28595);
					alter_database_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 3:
					DebugEnterAlt(3);
					// TransactSQLParser.g:31414:6: alter_schema_statement
					{
					DebugLocation(31414, 6);
					PushFollow(Follow._alter_schema_statement_in_alter_statement28599);
					alter_schema_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 4:
					DebugEnterAlt(4);
					// TransactSQLParser.g:31415:6: alter_view_statement
					{
					DebugLocation(31415, 6);
					PushFollow(Follow._alter_view_statement_in_alter_statement28603);
					alter_view_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 5:
					DebugEnterAlt(5);
					// TransactSQLParser.g:31416:4: alter_procedure_statement
					{
					DebugLocation(31416, 4);
					PushFollow(Follow._alter_procedure_statement_in_alter_statement28607);
					alter_procedure_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 6:
					DebugEnterAlt(6);
					// TransactSQLParser.g:31417:6: alter_trigger_statement
					{
					DebugLocation(31417, 6);
					PushFollow(Follow._alter_trigger_statement_in_alter_statement28611);
					alter_trigger_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 7:
					DebugEnterAlt(7);
					// TransactSQLParser.g:31418:6: alter_sequence_statement
					{
					DebugLocation(31418, 6);
					PushFollow(Follow._alter_sequence_statement_in_alter_statement28615);
					alter_sequence_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 8:
					DebugEnterAlt(8);
					// TransactSQLParser.g:31419:4: alter_user_statement
					{
					DebugLocation(31419, 4);
					PushFollow(Follow._alter_user_statement_in_alter_statement28619);
					alter_user_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 9:
					DebugEnterAlt(9);
					// TransactSQLParser.g:31420:4: alter_role_statement
					{
					DebugLocation(31420, 4);
					PushFollow(Follow._alter_role_statement_in_alter_statement28623);
					alter_role_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 10:
					DebugEnterAlt(10);
					// TransactSQLParser.g:31421:6: alter_function_statement
					{
					DebugLocation(31421, 6);
					PushFollow(Follow._alter_function_statement_in_alter_statement28627);
					alter_function_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 11:
					DebugEnterAlt(11);
					// TransactSQLParser.g:31422:6: alter_index_statement
					{
					DebugLocation(31422, 6);
					PushFollow(Follow._alter_index_statement_in_alter_statement28631);
					alter_index_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 12:
					DebugEnterAlt(12);
					// TransactSQLParser.g:31423:4: alter_assembly_statement
					{
					DebugLocation(31423, 4);
					PushFollow(Follow._alter_assembly_statement_in_alter_statement28635);
					alter_assembly_statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;

			}
		}
		catch (RecognitionException re)
		{
			// As in the other rules, the error is reported and the input resynchronised, so the
			// caller continues with the next statement.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("alter_statement", 317);
		}
		DebugLocation(31424, 3);
		} finally { DebugExitRule(GrammarFileName, "alter_statement"); }
		return ;

    }
	// $ANTLR end "alter_statement"

}
}
