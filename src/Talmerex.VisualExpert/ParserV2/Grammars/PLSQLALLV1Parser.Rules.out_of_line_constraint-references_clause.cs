/*
 * Recognizes one out-of-line table constraint and turns it into analysis items and column links.
 * out_of_line_constraint reads an optional CONSTRAINT name, then exactly one of UNIQUE, PRIMARY
 * KEY, FOREIGN KEY or CHECK, then an optional constraint state. For the foreign-key case it calls
 * references_clause, which collects the referenced table, that table's columns and any ON DELETE
 * action. Every item and link is built only when state.backtracking is zero, so speculative passes
 * consume tokens without side effects. The named item and the kind-specific item are merged only
 * after the whole constraint has matched, and the merged result is the only entry the returned
 * list can hold.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;


	public partial class PLSQLALLV1Parser : BaseParser
	{
    #region Rules
	

	// $ANTLR start "out_of_line_constraint"
	// PLSQLALLV1.g3:5790:1: out_of_line_constraint returns [List<VESqlServerItem> outOflineConstraint] : ( ( constraint_key constraint_name )? ( unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN | primary_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN | foreign_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN references_clause | check_key LEFT_PAREN condition RIGHT_PAREN ) ( constraint_state )? ) ;
	[GrammarRule("out_of_line_constraint")]
	private PLSQLALLV1Parser.out_of_line_constraint_return out_of_line_constraint()
	{
		// The returned list holds at most one item. It stays empty when a speculative pass fails,
		// or when a recognition error is reported and recovered, because the add at the end of the
		// rule is then never reached.
		EnterRule("out_of_line_constraint", 452);
		PLSQLALLV1Parser.out_of_line_constraint_return retval = new PLSQLALLV1Parser.out_of_line_constraint_return(this);
		retval.Start = input.LT(1);
		ParserRuleReturnScope<IToken> constraint_name241 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> unique_key242 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> column_name243 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> column_name244 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> primary_key245 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> key_key246 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> column_name247 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> column_name248 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> foreign_key249 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> key_key250 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> column_name251 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> column_name252 = default(ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.references_clause_return references_clause253 = default(PLSQLALLV1Parser.references_clause_return);

		ParserRuleReturnScope<IToken> check_key254 = default(ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.condition_return condition255 = default(PLSQLALLV1Parser.condition_return);


		// The list is created before any matching, so every early return, including the
		// state.failed exits, still hands the caller a non-null list.
		retval.outOflineConstraint = new List<VESqlServerItem>();
			string outOfLineConstraintScopeID = string.Empty;
			// constraintItem stays null when no CONSTRAINT name precedes the constraint, and that
			// null is passed as is into UpdateConstraintItem at the end.
			VESqlServerItem constraintItem = null;
			// speficConstraintItem is set by whichever of the four branches runs. Each branch
			// assigns it before any column links are attached to it.
			VESqlServerItem speficConstraintItem = null;
			// Foreign-key column links are gathered here instead of being finished one by one.
			// They are handed over together with the referenced-table links once references_clause
			// has been parsed.
			List<VEPlSqlServerLink> foreignKeyColumnLinks = new List<VEPlSqlServerLink>();
			if ( (state.backtracking == 0) ) {
					      		
			// The scope ID is taken once at rule entry, before any nested rule runs, and is only
			// used for the named item. While backtracking it stays the empty string.
			outOfLineConstraintScopeID = GetScopeID();
			
			
			}
		try { DebugEnterRule(GrammarFileName, "out_of_line_constraint");
		DebugLocation(5790, 1);
		try
		{
			// PLSQLALLV1.g3:5791:3: ( ( constraint_key constraint_name )? ( unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN | primary_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN | foreign_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN references_clause | check_key LEFT_PAREN condition RIGHT_PAREN ) ( constraint_state )? )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:5792:3: ( constraint_key constraint_name )? ( unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN | primary_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN | foreign_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN references_clause | check_key LEFT_PAREN condition RIGHT_PAREN ) ( constraint_state )?
			{
			DebugLocation(5792, 3);
			// PLSQLALLV1.g3:5792:3: ( constraint_key constraint_name )?
			int alt595 = 2;
			try { DebugEnterSubRule(595);
			try { DebugEnterDecision(595, decisionCanBacktrack[595]);
			int LA595_0 = input.LA(1);

			// Keywords arrive as REGULAR_ID tokens, so the choice tests their text
			// case-insensitively. For example, "CONSTRAINT pk_emp PRIMARY KEY (id)" has REGULAR_ID
			// "CONSTRAINT" then REGULAR_ID "pk_emp", so the check looks a third token ahead. For
			// "PRIMARY KEY (id)", the first token's text is not "constraint", so alt595 stays 2
			// and the name part is skipped.
			if ((LA595_0 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("foreign") || input.LT(1).getText().equalsIgnoreCase("constraint")) || input.LT(1).getText().equalsIgnoreCase("primary"))))
			{
				int LA595_1 = input.LA(2);

				if (((LA595_1 == 24 || LA595_1 == 45 || (LA595_1 >= PLSQL_NON_RESERVED_PIVOT && LA595_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA595_1 == PLSQL_RESERVED_LOCK || (LA595_1 >= SQL92_RESERVED_CURRENT && LA595_1 <= SQL92_RESERVED_CURSOR) || LA595_1 == SQL92_RESERVED_DELETE || (LA595_1 >= SQL92_RESERVED_EXCEPTION && LA595_1 <= SQL92_RESERVED_FETCH) || LA595_1 == SQL92_RESERVED_PRIOR || LA595_1 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("constraint"))))
				{
					alt595 = 1;
				}
				else if ((LA595_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("foreign") || input.LT(1).getText().equalsIgnoreCase("constraint")) || input.LT(1).getText().equalsIgnoreCase("primary"))))
				{
					int LA595_2 = input.LA(3);

					// Whatever the lookahead types are, the optional name is taken only when the
					// first token's text is "constraint". "foreign" and "primary" in the outer
					// tests only let the check proceed; they never select it.
					if (((LA595_2 == 9 || LA595_2 == 66 || LA595_2 == REGULAR_ID || LA595_2 == SQL92_RESERVED_CHECK || LA595_2 == SQL92_RESERVED_UNIQUE) && (input.LT(1).getText().equalsIgnoreCase("constraint"))))
					{
						alt595 = 1;
					}
				}
			}
			} finally { DebugExitDecision(595); }
			switch (alt595)
			{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g3:5793:5: constraint_key constraint_name
					{
					DebugLocation(5793, 5);
					PushFollow(Follow._constraint_key_in_out_of_line_constraint18708);
					constraint_key();
					PopFollow();
					// During backtracking a failed match sets state.failed instead of throwing.
					// The rule then returns at once with its list still empty.
					if (state.failed) return retval;
					DebugLocation(5793, 21);
					PushFollow(Follow._constraint_name_in_out_of_line_constraint18714);
					constraint_name241 = constraint_name();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// The named item is created right after the name and tied to the
								// scope ID captured at entry. It is kept apart until the
								// kind-specific item exists.
								constraintItem = CreateConstriantItem(constraint_name241, outOfLineConstraintScopeID);
								
					}

					}
					break;

			}
			}
			finally { DebugExitSubRule(595); }
			DebugLocation(5800, 3);
			// PLSQLALLV1.g3:5800:3: ( unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN | primary_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN | foreign_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN references_clause | check_key LEFT_PAREN condition RIGHT_PAREN )
			int alt599 = 4;
			try { DebugEnterSubRule(599);
			try
			{
				// dfa965 selects one of the four constraint kinds from the lookahead: 1 unique, 2
				// primary key, 3 foreign key, 4 check.
				alt599 = dfa965.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				// The rethrow reaches the outer catch, which reports and recovers. This skips the
				// merge and the add, so the returned list is empty.
				throw;
			}
			switch (alt599)
			{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g3:5801:5: unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN
					{
					DebugLocation(5801, 5);
					PushFollow(Follow._unique_key_in_out_of_line_constraint18730);
					unique_key242 = unique_key();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// The unique item is built before LEFT_PAREN is matched, so the
								// first column already has a target to link to.
								speficConstraintItem = CreateUniqueKeyConstraintItem(unique_key242);
								
					}
					DebugLocation(5805, 5);
					Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_out_of_line_constraint18739); if (state.failed) return retval;
					DebugLocation(5805, 17);
					PushFollow(Follow._column_name_in_out_of_line_constraint18745);
					column_name243 = column_name();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// Each column gets its links as soon as it is parsed. "UNIQUE (a,
								// b, c)" makes three calls: one here and two from the COMMA loop
								// below.
								CreateUniqueKeyConstraintLinks(speficConstraintItem, CreateLinksForColumnName(column_name243));
								
					}
					DebugLocation(5807, 5);
					// PLSQLALLV1.g3:5808:7: ( COMMA column_name )*
					try { DebugEnterSubRule(596);
					while (true)
					{
						int alt596 = 2;
						try { DebugEnterDecision(596, decisionCanBacktrack[596]);
						int LA596_0 = input.LA(1);

						// The loop runs once per leading COMMA and stops at the first other token.
						// That token must be RIGHT_PAREN, or the Match after the loop fails.
						if ((LA596_0 == COMMA))
						{
							alt596 = 1;
						}


						} finally { DebugExitDecision(596); }
						if (alt596 != 1)
							break;

						DebugEnterAlt(1);
						// PLSQLALLV1.g3:5808:9: COMMA column_name
						{
						DebugLocation(5808, 9);
						Match(input, COMMA, Follow._COMMA_in_out_of_line_constraint18756); if (state.failed) return retval;
						DebugLocation(5808, 15);
						PushFollow(Follow._column_name_in_out_of_line_constraint18762);
						column_name244 = column_name();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
									CreateUniqueKeyConstraintLinks(speficConstraintItem, CreateLinksForColumnName(column_name244));
									
						}

						}
					}

					}
					finally { DebugExitSubRule(596); }
					DebugLocation(5812, 5);
					Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_out_of_line_constraint18780); if (state.failed) return retval;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PLSQLALLV1.g3:5813:7: primary_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN
					{
					DebugLocation(5813, 7);
					PushFollow(Follow._primary_key_in_out_of_line_constraint18789);
					primary_key245 = primary_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(5813, 19);
					PushFollow(Follow._key_key_in_out_of_line_constraint18793);
					key_key246 = key_key();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// The primary-key item is built from both the PRIMARY token and
								// the KEY token, and only after both have matched.
								speficConstraintItem = CreatePrimaryKeyConstraintItem(primary_key245, key_key246);
								
					}
					DebugLocation(5817, 5);
					Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_out_of_line_constraint18802); if (state.failed) return retval;
					DebugLocation(5817, 17);
					PushFollow(Follow._column_name_in_out_of_line_constraint18808);
					column_name247 = column_name();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// Column links are attached in source order, the first column here
								// and the rest inside the loop, all to the same primary-key item.
								CreatePrimaryKeyConstraintLinks(speficConstraintItem, CreateLinksForColumnName(column_name247));
								
					}
					DebugLocation(5819, 5);
					// PLSQLALLV1.g3:5820:7: ( COMMA column_name )*
					try { DebugEnterSubRule(597);
					while (true)
					{
						int alt597 = 2;
						try { DebugEnterDecision(597, decisionCanBacktrack[597]);
						int LA597_0 = input.LA(1);

						if ((LA597_0 == COMMA))
						{
							alt597 = 1;
						}


						} finally { DebugExitDecision(597); }
						if (alt597 != 1)
							break;

						DebugEnterAlt(1);
						// PLSQLALLV1.g3:5820:9: COMMA column_name
						{
						DebugLocation(5820, 9);
						Match(input, COMMA, Follow._COMMA_in_out_of_line_constraint18824); if (state.failed) return retval;
						DebugLocation(5820, 15);
						PushFollow(Follow._column_name_in_out_of_line_constraint18830);
						column_name248 = column_name();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
									CreatePrimaryKeyConstraintLinks(speficConstraintItem, CreateLinksForColumnName(column_name248));
									
						}

						}
					}

					}
					finally { DebugExitSubRule(597); }
					DebugLocation(5824, 5);
					Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_out_of_line_constraint18848); if (state.failed) return retval;

					}
					break;
				case 3:
					DebugEnterAlt(3);
					// PLSQLALLV1.g3:5825:7: foreign_key key_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN references_clause
					{
					DebugLocation(5825, 7);
					PushFollow(Follow._foreign_key_in_out_of_line_constraint18857);
					foreign_key249 = foreign_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(5825, 19);
					PushFollow(Follow._key_key_in_out_of_line_constraint18861);
					key_key250 = key_key();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// As in the other branches, the foreign-key item exists before any
								// column is parsed, so every gathered link can name it.
								speficConstraintItem = CreateForeignKeyConstraintItem(foreign_key249, key_key250);
								
					}
					DebugLocation(5829, 5);
					Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_out_of_line_constraint18870); if (state.failed) return retval;
					DebugLocation(5829, 17);
					PushFollow(Follow._column_name_in_out_of_line_constraint18876);
					column_name251 = column_name();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// Each call's result is appended to foreignKeyColumnLinks, keeping
								// the local columns in the order they were written.
								foreignKeyColumnLinks.Add(CreateForeignKeyConstraintLinks(speficConstraintItem, CreateLinksForColumnName(column_name251)));
								
					}
					DebugLocation(5831, 5);
					// PLSQLALLV1.g3:5832:7: ( COMMA column_name )*
					try { DebugEnterSubRule(598);
					while (true)
					{
						int alt598 = 2;
						try { DebugEnterDecision(598, decisionCanBacktrack[598]);
						int LA598_0 = input.LA(1);

						if ((LA598_0 == COMMA))
						{
							alt598 = 1;
						}


						} finally { DebugExitDecision(598); }
						if (alt598 != 1)
							break;

						DebugEnterAlt(1);
						// PLSQLALLV1.g3:5832:9: COMMA column_name
						{
						DebugLocation(5832, 9);
						Match(input, COMMA, Follow._COMMA_in_out_of_line_constraint18888); if (state.failed) return retval;
						DebugLocation(5832, 15);
						PushFollow(Follow._column_name_in_out_of_line_constraint18894);
						column_name252 = column_name();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
									foreignKeyColumnLinks.Add(CreateForeignKeyConstraintLinks(speficConstraintItem, CreateLinksForColumnName(column_name252)));
									
						}

						}
					}

					}
					finally { DebugExitSubRule(598); }
					DebugLocation(5836, 5);
					Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_out_of_line_constraint18913); if (state.failed) return retval;
					DebugLocation(5836, 17);
					PushFollow(Follow._references_clause_in_out_of_line_constraint18925);
					references_clause253 = references_clause();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// This step runs only after references_clause has returned. It
								// receives the item, every gathered local column link and the
								// clause's links, which the null-conditional turns into null if
								// the clause result is null.
								ProcessReferencesClauseForForeignKeyConstraintItem(speficConstraintItem, foreignKeyColumnLinks, references_clause253?.referencesClauseLinks);
								
					}

					}
					break;
				case 4:
					DebugEnterAlt(4);
					// PLSQLALLV1.g3:5840:7: check_key LEFT_PAREN condition RIGHT_PAREN
					{
					DebugLocation(5840, 7);
					PushFollow(Follow._check_key_in_out_of_line_constraint18937);
					check_key254 = check_key();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// A CHECK constraint has no column list of its own. Its columns
								// come only from what the condition refers to.
								speficConstraintItem = CreateCheckKeyConstraintItem(check_key254);
								
					}
					DebugLocation(5844, 5);
					Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_out_of_line_constraint18946); if (state.failed) return retval;
					DebugLocation(5845, 5);
					PushFollow(Follow._condition_in_out_of_line_constraint18957);
					condition255 = condition();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// The condition's expLinks, or null through the null-conditional,
								// are turned into column links and attached to the check item
								// before the closing parenthesis is matched.
								CreateCheckKeyConstraintLinks(speficConstraintItem, CreateLinksForColumns(condition255?.expLinks));
								
					}
					DebugLocation(5848, 5);
					Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_out_of_line_constraint18965); if (state.failed) return retval;

					}
					break;

			}
			}
			finally { DebugExitSubRule(599); }
			DebugLocation(5851, 3);
			// PLSQLALLV1.g3:5851:3: ( constraint_state )?
			int alt600 = 2;
			try { DebugEnterSubRule(600);
			try
			{
				// dfa966 decides whether a constraint state follows. It is parsed for syntax only,
				// and nothing from it reaches the items or links.
				alt600 = dfa966.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			switch (alt600)
			{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g3:5852:5: constraint_state
					{
					DebugLocation(5852, 5);
					PushFollow(Follow._constraint_state_in_out_of_line_constraint18972);
					constraint_state();
					PopFollow();
					if (state.failed) return retval;

					}
					break;

			}
			}
			finally { DebugExitSubRule(600); }

			// Stop is set to the last consumed token only on a successful path. Early returns
			// leave it unset.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
			 		
				      	// The merge is the last step, so it sees the named item, or null, together
				      	// with a kind-specific item that already carries all its links.
				      	speficConstraintItem = UpdateConstraintItem(constraintItem, speficConstraintItem);
				      	// The add happens only outside backtracking and only after every part,
				      	// including the optional state, has matched.
				      	AddItemToList(retval.outOflineConstraint, speficConstraintItem);
				      
			}
			}

		}
		catch (RecognitionException re)
		{
			// After reporting, Recover skips input so the enclosing rule can continue. This rule's
			// list is still returned, empty.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			DebugLocation(5873, 3);
			LeaveRule("out_of_line_constraint", 452);
		}
		DebugLocation(5874, 3);
		} finally { DebugExitRule(GrammarFileName, "out_of_line_constraint"); }

		return retval;

	}

	// PLSQLALLV1.g3:5880:1: references_clause returns [ReferencesClauseLinksReturnValue referencesClauseLinks] : ( references_key object_name ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )? ( on_key delete_key ( cascade_key | set_key null_key ) )? ) ;
	[GrammarRule("references_clause")]
	private PLSQLALLV1Parser.references_clause_return references_clause()
	{
		// The return value's referencesClauseLinks is created before matching, so the foreign-key
		// caller always receives an object, even when the clause fails part-way.
		EnterRule("references_clause", 453);
		PLSQLALLV1Parser.references_clause_return retval = new PLSQLALLV1Parser.references_clause_return(this);
		retval.Start = input.LT(1);
		ParserRuleReturnScope<IToken> object_name257 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> column_name258 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> column_name259 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> delete_key260 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> cascade_key261 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> set_key262 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> null_key263 = default(ParserRuleReturnScope<IToken>);


		retval.referencesClauseLinks = new PLSQLALLV1Parser.ReferencesClauseLinksReturnValue();
		// lastLink carries the referenced table's link from the object name to every column link
		// that follows it.
		VEPlSqlServerLink lastLink = null;
		try { DebugEnterRule(GrammarFileName, "references_clause");
		DebugLocation(5880, 1);
		try
		{
			// PLSQLALLV1.g3:5881:3: ( references_key object_name ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )? ( on_key delete_key ( cascade_key | set_key null_key ) )? )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:5882:3: references_key object_name ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )? ( on_key delete_key ( cascade_key | set_key null_key ) )?
			{
			DebugLocation(5882, 3);
			PushFollow(Follow._references_key_in_references_clause18991);
			references_key();
			PopFollow();
			if (state.failed) return retval;
			DebugLocation(5882, 18);
			PushFollow(Follow._object_name_in_references_clause18997);
			object_name257 = object_name();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
						// Only the last link built from the object name is kept. For "REFERENCES
						// hr.dept (id)", whatever link is produced last for "hr.dept" becomes the
						// parent for the column "id".
						lastLink = GetLastLink(CreateLinksForTableOrViewName(object_name257));
						
			}
			DebugLocation(5886, 3);
			// PLSQLALLV1.g3:5886:3: ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )?
			int alt602 = 2;
			try { DebugEnterSubRule(602);
			try { DebugEnterDecision(602, decisionCanBacktrack[602]);
			int LA602_0 = input.LA(1);

			// The column list is optional and is entered only when the next token is LEFT_PAREN.
			// "REFERENCES dept ON DELETE CASCADE" skips it and adds no column links.
			if ((LA602_0 == LEFT_PAREN))
			{
				alt602 = 1;
			}
			} finally { DebugExitDecision(602); }
			switch (alt602)
			{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g3:5887:5: LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN
					{
					DebugLocation(5887, 5);
					Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_references_clause19002); if (state.failed) return retval;
					DebugLocation(5887, 17);
					PushFollow(Follow._column_name_in_references_clause19008);
					column_name258 = column_name();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
								// Every referenced column is linked relative to lastLink. "(id,
								// code)" makes two calls, both with the same table link.
								AddColumnLinksToReferencesClauseLinks(retval.referencesClauseLinks, CreateLinksForColumnName(column_name258, lastLink));
								
					}
					DebugLocation(5889, 5);
					// PLSQLALLV1.g3:5890:7: ( COMMA column_name )*
					try { DebugEnterSubRule(601);
					while (true)
					{
						int alt601 = 2;
						try { DebugEnterDecision(601, decisionCanBacktrack[601]);
						int LA601_0 = input.LA(1);

						// As in the constraint's own column lists, each COMMA pulls in one more
						// column, and the list must end with RIGHT_PAREN.
						if ((LA601_0 == COMMA))
						{
							alt601 = 1;
						}


						} finally { DebugExitDecision(601); }
						if (alt601 != 1)
							break;

						DebugEnterAlt(1);
						// PLSQLALLV1.g3:5890:9: COMMA column_name
						{
						DebugLocation(5890, 9);
						Match(input, COMMA, Follow._COMMA_in_references_clause19014); if (state.failed) return retval;
						DebugLocation(5890, 17);
						PushFollow(Follow._column_name_in_references_clause19020);
						column_name259 = column_name();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
									AddColumnLinksToReferencesClauseLinks(retval.referencesClauseLinks, CreateLinksForColumnName(column_name259, lastLink));
									
						}

						}
					}

					}
					finally { DebugExitSubRule(601); }
					DebugLocation(5894, 5);
					Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_references_clause19027); if (state.failed) return retval;

					}
					break;

			}
			}
			finally { DebugExitSubRule(602); }
			DebugLocation(5897, 3);
			// PLSQLALLV1.g3:5897:3: ( on_key delete_key ( cascade_key | set_key null_key ) )?
			int alt604 = 2;
			try { DebugEnterSubRule(604);
			try { DebugEnterDecision(604, decisionCanBacktrack[604]);
			int LA604_0 = input.LA(1);

			// The ON DELETE part is taken only when the next token is ON. Otherwise the clause
			// ends after the table and optional columns.
			if ((LA604_0 == SQL92_RESERVED_ON))
			{
				alt604 = 1;
			}
			} finally { DebugExitDecision(604); }
			switch (alt604)
			{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g3:5898:5: on_key delete_key ( cascade_key | set_key null_key )
					{
					DebugLocation(5898, 5);
					PushFollow(Follow._on_key_in_references_clause19032);
					on_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(5898, 13);
					PushFollow(Follow._delete_key_in_references_clause19038);
					delete_key260 = delete_key();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
					}
					DebugLocation(5901, 9);
					// PLSQLALLV1.g3:5901:9: ( cascade_key | set_key null_key )
					int alt603 = 2;
					try { DebugEnterSubRule(603);
					try { DebugEnterDecision(603, decisionCanBacktrack[603]);
					int LA603_0 = input.LA(1);

					// CASCADE and SET are REGULAR_ID tokens, so the choice looks at their text and
					// at the token after them. "ON DELETE SET NULL" has "SET" followed by a NULL
					// token and picks 2. "ON DELETE CASCADE )" has a RIGHT_PAREN after "CASCADE"
					// and picks 1.
					if ((LA603_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("cascade") || input.LT(1).getText().equalsIgnoreCase("set"))))
					{
						int LA603_1 = input.LA(2);

						// This set lists tokens that may follow a finished clause. It selects
						// CASCADE only; for SET the text test fails, and because the next token is
						// not NULL the else branch raises an error. An example is "SET DEFAULT",
						// whose next token is SQL92_RESERVED_DEFAULT.
						if (((LA603_1 == -1 || LA603_1 == COMMA || LA603_1 == PLSQL_NON_RESERVED_USING || LA603_1 == REGULAR_ID || LA603_1 == RIGHT_PAREN || LA603_1 == SEMICOLON || LA603_1 == SOLIDUS || LA603_1 == SQL92_RESERVED_CHECK || LA603_1 == SQL92_RESERVED_DEFAULT || LA603_1 == SQL92_RESERVED_DROP || LA603_1 == SQL92_RESERVED_NOT || LA603_1 == SQL92_RESERVED_UNIQUE) && (input.LT(1).getText().equalsIgnoreCase("cascade"))))
						{
							alt603 = 1;
						}
						else if ((LA603_1 == SQL92_RESERVED_NULL && (input.LT(1).getText().equalsIgnoreCase("cascade") || input.LT(1).getText().equalsIgnoreCase("set"))))
						{
							// When NULL follows, the first token's text alone settles the choice
							// between CASCADE and SET NULL.
							if ((input.LT(1).getText().equalsIgnoreCase("cascade")))
							{
								alt603 = 1;
							}
							else if ((input.LT(1).getText().equalsIgnoreCase("set")))
							{
								alt603 = 2;
							}
							else
							{
								// While backtracking, a dead end only sets state.failed and
								// returns, leaving the speculative caller to try another path
								// instead of seeing an exception.
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae = new NoViableAltException("", 969, 3, input);
								DebugRecognitionException(nvae);
								throw nvae;
							}
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae = new NoViableAltException("", 969, 1, input);
							DebugRecognitionException(nvae);
							throw nvae;
						}
					}
					else
					{
						// A first token whose text is neither "cascade" nor "set" cannot complete
						// ON DELETE, so outside backtracking this raises the error that the outer
						// catch reports.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 969, 0, input);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					} finally { DebugExitDecision(603); }
					switch (alt603)
					{
						case 1:
							DebugEnterAlt(1);
							// PLSQLALLV1.g3:5902:11: cascade_key
							{
							DebugLocation(5902, 11);
							PushFollow(Follow._cascade_key_in_references_clause19050);
							cascade_key261 = cascade_key();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							}

							}
							break;
						case 2:
							DebugEnterAlt(2);
							// PLSQLALLV1.g3:5905:11: set_key null_key
							{
							DebugLocation(5905, 11);
							PushFollow(Follow._set_key_in_references_clause19062);
							set_key262 = set_key();
							PopFollow();
							if (state.failed) return retval;
							DebugLocation(5906, 11);
							PushFollow(Follow._null_key_in_references_clause19068);
							null_key263 = null_key();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							}

							}
							break;

					}
					}
					finally { DebugExitSubRule(603); }
					if ( state.backtracking == 0 )
					{
								// This runs once both the choice and its tokens have matched. Of
								// cascade_key261, set_key262 and null_key263, the ones not on the
								// chosen path keep their default null, so the callee gets either
								// CASCADE or SET and NULL, together with the DELETE token.
								AddOnDeletePartToReferencesClauseLinks(retval.referencesClauseLinks, delete_key260, cascade_key261, set_key262, null_key263);
								
					}

					}
					break;

			}
			}
			finally { DebugExitSubRule(604); }

			// Stop marks the last token consumed by the clause, whether it ended after the table
			// name, the column list or the ON DELETE action.
			retval.Stop = input.LT(-1);

			}

		}
		catch (RecognitionException re)
		{
			// After recovery the partly filled referencesClauseLinks is still returned. Whatever
			// columns were added before the error remain in it.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			DebugLocation(5913, 3);
			LeaveRule("references_clause", 453);
		}
		DebugLocation(5914, 3);
		} finally { DebugExitRule(GrammarFileName, "references_clause"); }

		return retval;

	}

    #endregion

	}
}
