/*
 * Parses one CREATE TRIGGER statement and turns it into a trigger item with timing, event and
 * target attributes, plus links to the target table. create_trigger_statement matches the clauses
 * in source order and fills three local strings (timing, events, target) as it goes. It hands them
 * to helper calls on the item in a fixed order, so the target is known before the events are
 * stored. Every item-building action runs only when state.backtracking is zero, so speculative
 * parses through predicates leave no items or links behind. trigger_body then reads either an
 * EXTERNAL NAME method reference or a run of ordinary statements.
 */
#pragma warning disable CS1718
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System.Collections.Generic;

using System.CodeDom.Compiler;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;

using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

public partial class TransactSQLParser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
{
	/// <summary>
	/// Matches CREATE TRIGGER name ON target [WITH options] FOR|AFTER|INSTEAD OF events [WITH
	/// APPEND] [NOT FOR REPLICATION] AS body. While backtracking, a mismatch sets state.failed and
	/// returns without throwing. Otherwise a NoViableAltException is caught at the end of this
	/// method, reported and recovered from, so the caller still sees a normal return.
	/// </summary>
	[GrammarRule("create_trigger_statement")]
	private void create_trigger_statement()
	{
		// Paired with LeaveRule in the finally block, so the rule is left even on the early
		// returns after state.failed.
		EnterRule("create_trigger_statement", 159);
		ParserRuleReturnScope<IToken> trigger_name3991 =default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> table_name4000 =default(ParserRuleReturnScope<IToken>);
		IToken LT3960=default(IToken);

		// Captures the first token of the statement before anything is consumed; it is the start
		// point passed to UpdateStartAndEndIndex once the whole statement has matched.
		if ( (state.backtracking == 0) ) {LT3960 = input.LT(1);}

				// trigger stays null until the name is matched. The strings start empty, so any
				// clause that sets nothing passes an empty value on to the attribute helpers.
				VEParserItemBase trigger = null;
				string triggerType = string.Empty;
				string triggerEvent = string.Empty;
				string triggerTarget = string.Empty;

		try
		{
			{
			// Each sub-rule call is wrapped in PushFollow/PopFollow so error recovery knows which
			// tokens may follow it, and state.failed is checked after every call so a failed
			// speculative match unwinds at once.
			PushFollow(Follow._create_key_in_create_trigger_statement11998);
			create_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._trigger_key_in_create_trigger_statement12000);
			trigger_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._trigger_name_in_create_trigger_statement12004);
			trigger_name3991 = trigger_name();
			PopFollow();
			if (state.failed) return ;
			if ( (state.backtracking == 0) )
			{

							        // The item is created straight after the name so that
							        // SetTriggerTypeAttribute and SetTriggerEventAttribute,
							        // further down, already have it to write to.
							        trigger = CreateSqlServerItem(trigger_name3991, VEItemType.TS_Trigger);
									
			}
			PushFollow(Follow._on_key_in_create_trigger_statement12010);
			on_key();
			PopFollow();
			if (state.failed) return ;
			// Picks the ON target from one token of lookahead: any identifier-like token,
			// including the many keywords that may serve as names, selects a table name (1). Token
			// 53 selects the database_key branch (2) and token 5 the all_key server_key branch
			// (3). Any other token is a syntax error.
			int alt370 = 3;
			switch (input.LA(1))
			{
			case AUTO:
			case BASE64:
			case BINARY:
			case COLUMNS:
			case CONCAT:
			case CONVERSATION:
			case 46:
			case 68:
			case EXPAND:
			case EXPLICIT:
			case FAST:
			case FASTFIRSTROW:
			case FORCE:
			case GO:
			case HASH:
			case IDENTITY:
			case IDENTITYCOL:
			case 146:
			case KEEP:
			case KEEPFIXED:
			case LOOP:
			case MATCHED:
			case MAXDOP:
			case MERGE:
			case 172:
			case 174:
			case NonQuotedIdentifier:
			case 194:
			case 196:
			case QuotedIdentifier:
			case RAW:
			case READPAST:
			case 215:
			case REFERENCES:
			case 218:
			case REPEATABLEREAD:
			case ROBUST:
			case 227:
			case ROWGUIDCOL:
			case ROWLOCK:
			case SERIALIZABLE:
			case 244:
			case TABLOCK:
			case 252:
			case TARGET:
			case 255:
			case 270:
			case USER:
			case VIEW:
			case VIEWS:
			case XLOCK:
			case 290:
			case XMLDATA:
				{
				alt370 = 1;
				}
				break;
			case 53:
				{
				alt370 = 2;
				}
				break;
			case 5:
				{
				alt370 = 3;
				}
				break;
			default:
				{
					// While backtracking this only marks failure; outside backtracking the throw
					// is caught by this method's own catch block.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 482, 0, input);
					throw nvae;
				}
			}
			switch (alt370)
			{
			case 1:
				{
				PushFollow(Follow._table_name_in_create_trigger_statement12015);
				table_name4000 = table_name();
				PopFollow();
				if (state.failed) return ;
				if ( (state.backtracking == 0) )
				{

									   // For a table target the links to the target object are
									   // built and stored first, then triggerTarget is filled from
									   // the same table name for later use by
									   // SetTriggerEventAttribute.
									   List<VETSqlServerLink> links = CreateTriggerTargetObjectLinks(table_name4000);
									   AddLinksToCollection(links);
									   SeTriggerTargetName(table_name4000, ref triggerTarget);
						
				}

				}
				break;
			case 2:
				{
				PushFollow(Follow._database_key_in_create_trigger_statement12019);
				database_key();
				PopFollow();
				if (state.failed) return ;
				if ( (state.backtracking == 0) )
				{

									   // A fixed target text replaces a table name here, so no
									   // target-object links are created for database triggers.
									   triggerTarget = "database";
									
				}

				}
				break;
			case 3:
				{
				PushFollow(Follow._all_key_in_create_trigger_statement12024);
				all_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._server_key_in_create_trigger_statement12026);
				server_key();
				PopFollow();
				if (state.failed) return ;
				if ( (state.backtracking == 0) )
				{

									   triggerTarget = "all server";
									
				}

				}
				break;

			}

			// The WITH options clause is optional and only taken when the next token is WITH;
			// after the first option, further options are read for as long as each is preceded by
			// a comma.
			int alt372 = 2;
			int LA372_0 = input.LA(1);

			if ((LA372_0==WITH))
			{
				alt372 = 1;
			}
			switch (alt372)
			{
			case 1:
				{
				PushFollow(Follow._with_key_in_create_trigger_statement12032);
				with_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._trigger_options_in_create_trigger_statement12034);
				trigger_options();
				PopFollow();
				if (state.failed) return ;
				while (true)
				{
					int alt371 = 2;
					int LA371_0 = input.LA(1);

					if ((LA371_0==COMMA))
					{
						alt371 = 1;
					}

					if ( alt371 == 1 )
					{
						Match(input,COMMA,Follow._COMMA_in_create_trigger_statement12037); if (state.failed) return ;
						PushFollow(Follow._trigger_options_in_create_trigger_statement12039);
						trigger_options();
						PopFollow();
						if (state.failed) return ;
					}
					else
					{
						break;
					}
				}

				}
				break;

			}

			// FOR has its own token type, but AFTER and INSTEAD arrive as NonQuotedIdentifier and
			// are told apart by their text. Example: for "AFTER INSERT" the first token's text is
			// after and LA(2) is INSERT, so alt374 becomes 2 and triggerType becomes "after".
			int alt374 = 3;
			int LA374_0 = input.LA(1);

			if ((LA374_0==FOR))
			{
				alt374 = 1;
			}
			else if ((LA374_0==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "after")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instead")))
			{
				int LA374_2 = input.LA(2);

				// AFTER accepts a wide set of following tokens, while INSTEAD is only taken when
				// the second token is OF. So "INSTEAD DELETE" without OF falls through to the
				// error branch below.
				if (((LA374_2==10||LA374_2==DELETE||LA374_2==INSERT||LA374_2==NOT||LA374_2==NonQuotedIdentifier||LA374_2==QuotedIdentifier||LA374_2==UPDATE||LA374_2==WITH)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "after")))
				{
					alt374 = 2;
				}
				else if (((LA374_2==OF)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instead")))
				{
					alt374 = 3;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 485, 2, input);
					throw nvae;
				}
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 485, 0, input);
				throw nvae;
			}
			switch (alt374)
			{
			case 1:
				{
				PushFollow(Follow._for_key_in_create_trigger_statement12048);
				for_key();
				PopFollow();
				if (state.failed) return ;
				if ( (state.backtracking == 0) )
				{

										triggerType = "for";
									
				}

				}
				break;
			case 2:
				{
				PushFollow(Follow._after_key_in_create_trigger_statement12053);
				after_key();
				PopFollow();
				if (state.failed) return ;
				if ( (state.backtracking == 0) )
				{

										triggerType = "after";
									
				}

				}
				break;
			case 3:
				{
				PushFollow(Follow._instead_key_in_create_trigger_statement12058);
				instead_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._of_key_in_create_trigger_statement12060);
				of_key();
				PopFollow();
				if (state.failed) return ;
				if ( (state.backtracking == 0) )
				{

										triggerType = "instead of";
									
				}

				}
				break;

			}

			// By this point triggerType always holds one of "for", "after" or "instead of",
			// because every other path has already returned or thrown.
			if ( (state.backtracking == 0) )
			{

							SetTriggerTypeAttribute(trigger, triggerType);
						
			}
			// alt376 starts at 4, and no case handles 4. If the next token is neither a DML
			// keyword nor an identifier, no event is consumed and triggerEvent stays empty.
			// Parsing then continues with WITH APPEND, NOT FOR REPLICATION and AS.
			int alt376 = 4;
			switch (input.LA(1))
			{
			case DELETE:
			case INSERT:
			case UPDATE:
				{
				alt376 = 1;
				}
				break;
			case NonQuotedIdentifier:
				{
				int LA376_2 = input.LA(2);

				// An identifier whose text is logon selects the LOGON form; any other non-quoted
				// identifier is read as a generic event name.
				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logon")))
				{
					alt376 = 2;
				}
				else
				{
					alt376 = 3;
				}
				}
				break;
			case QuotedIdentifier:
				{
				alt376 = 3;
				}
				break;
			}
			switch (alt376)
			{
			case 1:
				{
				// Reads the first DML event and then loops over comma-separated ones. Example:
				// "INSERT, UPDATE" makes two AppendTriggerEvent calls, first with "insert" and
				// then with "update", both writing into the same triggerEvent through ref.
				int alt375 = 3;
				switch (input.LA(1))
				{
				case INSERT:
					{
					alt375 = 1;
					}
					break;
				case UPDATE:
					{
					alt375 = 2;
					}
					break;
				case DELETE:
					{
					alt375 = 3;
					}
					break;
				default:
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 486, 0, input);
						throw nvae;
					}
				}
				switch (alt375)
				{
				case 1:
					{
					PushFollow(Follow._insert_key_in_create_trigger_statement12073);
					insert_key();
					PopFollow();
					if (state.failed) return ;
					if ( (state.backtracking == 0) )
					{

										   AppendTriggerEvent(ref triggerEvent, "insert");
										
					}

					}
					break;
				case 2:
					{
					PushFollow(Follow._update_key_in_create_trigger_statement12079);
					update_key();
					PopFollow();
					if (state.failed) return ;
					if ( (state.backtracking == 0) )
					{

										   AppendTriggerEvent(ref triggerEvent, "update");
										
					}

					}
					break;
				case 3:
					{
					PushFollow(Follow._delete_key_in_create_trigger_statement12084);
					delete_key();
					PopFollow();
					if (state.failed) return ;
					if ( (state.backtracking == 0) )
					{

										   AppendTriggerEvent(ref triggerEvent, "delete");
										
					}

					}
					break;

				}

				while (true)
				{
					int alt378 = 2;
					int LA378_0 = input.LA(1);

					if ((LA378_0==COMMA))
					{
						alt378 = 1;
					}

					if ( alt378 == 1 )
					{
						// A comma must be followed by INSERT, UPDATE or DELETE; for example
						// "INSERT, LOGON" throws here rather than ending the list.
						Match(input,COMMA,Follow._COMMA_in_create_trigger_statement12090); if (state.failed) return ;
						int alt377 = 3;
						switch (input.LA(1))
						{
						case INSERT:
							{
							alt377 = 1;
							}
							break;
						case UPDATE:
							{
							alt377 = 2;
							}
							break;
						case DELETE:
							{
							alt377 = 3;
							}
							break;
						default:
							{
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae = new NoViableAltException("", 487, 0, input);
								throw nvae;
							}
						}
						switch (alt377)
						{
						case 1:
							{
							PushFollow(Follow._insert_key_in_create_trigger_statement12094);
							insert_key();
							PopFollow();
							if (state.failed) return ;
							if ( (state.backtracking == 0) )
							{

														   AppendTriggerEvent(ref triggerEvent, "insert");
														
							}

							}
							break;
						case 2:
							{
							PushFollow(Follow._update_key_in_create_trigger_statement12099);
							update_key();
							PopFollow();
							if (state.failed) return ;
							if ( (state.backtracking == 0) )
							{

														   AppendTriggerEvent(ref triggerEvent, "update");
														
							}

							}
							break;
						case 3:
							{
							PushFollow(Follow._delete_key_in_create_trigger_statement12104);
							delete_key();
							PopFollow();
							if (state.failed) return ;
							if ( (state.backtracking == 0) )
							{

														   AppendTriggerEvent(ref triggerEvent, "delete");
														
							}

							}
							break;

						}
					}
					else
					{
						break;
					}
				}

				}
				break;
			case 2:
				{
				// LOGON and generic identifier events are consumed without calling
				// AppendTriggerEvent, so triggerEvent reaches SetTriggerEventAttribute empty for
				// them.
				PushFollow(Follow._logon_key_in_create_trigger_statement12114);
				logon_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 3:
				{
				PushFollow(Follow._identifier_in_create_trigger_statement12119);
				identifier();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}

			if ( (state.backtracking == 0) )
			{

							// Runs after the event list and receives the target chosen earlier:
							// "database", "all server" or the text set by SeTriggerTargetName for
							// a table.
							SetTriggerEventAttribute(trigger, triggerEvent, triggerTarget);
						
			}
			// WITH APPEND is optional and only consumed when the next token is WITH.
			int alt379 = 2;
			int LA379_0 = input.LA(1);

			if ((LA379_0==WITH))
			{
				alt379 = 1;
			}
			switch (alt379)
			{
			case 1:
				{
				PushFollow(Follow._with_key_in_create_trigger_statement12128);
				with_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._append_key_in_create_trigger_statement12130);
				append_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}

			// NOT FOR REPLICATION is optional, is entered only on a NOT token, and then requires
			// both FOR and REPLICATION.
			int alt380 = 2;
			int LA380_0 = input.LA(1);

			if ((LA380_0==NOT))
			{
				alt380 = 1;
			}
			switch (alt380)
			{
			case 1:
				{
				PushFollow(Follow._not_key_in_create_trigger_statement12137);
				not_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._for_key_in_create_trigger_statement12139);
				for_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._replication_key_in_create_trigger_statement12141);
				replication_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}

			// AS is required; trigger_body follows directly after it.
			PushFollow(Follow._as_key_in_create_trigger_statement12147);
			as_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._trigger_body_in_create_trigger_statement12154);
			trigger_body();
			PopFollow();
			if (state.failed) return ;
			if ( (state.backtracking == 0) )
			{

							// These closing steps run only after the body has matched. If an
							// exception is thrown anywhere earlier, control jumps to the catch and
							// the item created at the name is left without them.
							UpdateStartAndEndIndex(LT3960);
							SetTriggerDescription();
							CloseItemScope();
						
			}

			}

		}
		catch (RecognitionException re)
		{

			  		// ReportError records the problem and Recover skips input tokens to
			  		// resynchronise, so parsing of later statements can continue.
			  		ReportError(re);
			  		Recover(input,re);

		}
		finally
		{
			LeaveRule("create_trigger_statement", 159);
		}

		return ;
	}
	// $ANTLR end "create_trigger_statement"

	[GrammarRule("trigger_body")]
	private void trigger_body()
	{
		// Matches either EXTERNAL NAME method_specifier or zero or more ordinary statements. It
		// uses the same error handling as create_trigger_statement.
		EnterRule("trigger_body", 160);
		try
		{
			int alt383 = 2;
			int LA383_0 = input.LA(1);

			if ((LA383_0==NonQuotedIdentifier))
			{
				int LA383_1 = input.LA(2);

				// The external form needs the first token's text to be external and the synpred413
				// speculative match to succeed. A non-quoted identifier that fails either test is
				// parsed as the start of a statement instead.
				if ((EvaluatePredicate(synpred413_TransactSQL_fragment)) && (EvaluatePredicate(synpred413_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")))
				{
					alt383 = 1;
				}
				else
				{
					alt383 = 2;
				}
			}
			else if ((LA383_0==-1||LA383_0==AUTO||LA383_0==BASE64||LA383_0==BINARY||LA383_0==BULK||LA383_0==COLUMNS||LA383_0==COMMIT||LA383_0==CONCAT||(LA383_0>=CONVERSATION && LA383_0<=CREATE)||LA383_0==46||LA383_0==DBCC||LA383_0==DECLARE||LA383_0==DELETE||LA383_0==68||LA383_0==END||(LA383_0>=EXEC && LA383_0<=EXECUTE)||(LA383_0>=EXPAND && LA383_0<=EXPLICIT)||(LA383_0>=FAST && LA383_0<=FETCH)||LA383_0==FORCE||(LA383_0>=GO && LA383_0<=GOTO)||LA383_0==HASH||(LA383_0>=IDENTITY && LA383_0<=IF)||LA383_0==INSERT||LA383_0==146||(LA383_0>=KEEP && LA383_0<=KEEPFIXED)||(LA383_0>=LOOP && LA383_0<=LPAREN)||(LA383_0>=MATCHED && LA383_0<=MERGE)||LA383_0==172||LA383_0==174||LA383_0==OPEN||LA383_0==194||LA383_0==196||LA383_0==PRINT||LA383_0==QuotedIdentifier||(LA383_0>=RAISERROR && LA383_0<=RAW)||(LA383_0>=READPAST && LA383_0<=REPEATABLEREAD)||LA383_0==RETURN||(LA383_0>=ROBUST && LA383_0<=ROWLOCK)||LA383_0==SAVE||(LA383_0>=SELECT && LA383_0<=SERIALIZABLE)||LA383_0==SET||LA383_0==244||(LA383_0>=TABLOCK && LA383_0<=TARGET)||LA383_0==255||LA383_0==TRUNCATE||(LA383_0>=UPDATE && LA383_0<=USER)||(LA383_0>=VIEW && LA383_0<=VIEWS)||(LA383_0>=WHILE && LA383_0<=WRITETEXT)||(LA383_0>=XLOCK && LA383_0<=XMLDATA)))
			{
				// The accepted set covers tokens that can start a statement, plus -1 for end of
				// input. A trigger whose AS is the last thing in the source therefore takes the
				// statement branch with zero statements.
				alt383 = 2;
			}
			else
			{
				// Any other first token cannot begin either form and is a syntax error.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 493, 0, input);
				throw nvae;
			}
			switch (alt383)
			{
			case 1:
				{
				PushFollow(Follow._external_key_in_trigger_body12180);
				external_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._name_key_in_trigger_body12182);
				name_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._method_specifier_in_trigger_body12184);
				method_specifier();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 2:
				{
				// Each pass checks the next token against the statement-starting tokens. Every
				// check also requires synpred414, a speculative match, to succeed. The first token
				// that is unlisted or fails the predicate ends the loop and is left for the
				// caller.
				while (true)
				{
					int alt382 = 2;
					int LA382_0 = input.LA(1);

					if ((LA382_0==GO))
					{
						int LA382_1 = input.LA(2);

						// Even a GO token only continues the loop if the speculative match
						// succeeds; otherwise the loop stops in front of it.
						if ((EvaluatePredicate(synpred414_TransactSQL_fragment)))
						{
							alt382 = 1;
						}
					}
					else if ((LA382_0==SEMICOLON) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==WITH) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==UPDATE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==DELETE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==SELECT) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==LPAREN) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==INSERT) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==BULK) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==WRITETEXT) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==READTEXT) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==UPDATETEXT) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==MERGE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==PRINT) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==OPEN) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==NonQuotedIdentifier) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==EXEC) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==EXECUTE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==DECLARE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==FETCH) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==END) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==RECEIVE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==ROLLBACK) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==SAVE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==COMMIT) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==IF) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==GOTO) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==RETURN) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==WHILE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==SET) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==RAISERROR) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==USE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==QuotedIdentifier) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if (((LA382_0==AUTO||LA382_0==BASE64||LA382_0==BINARY||LA382_0==COLUMNS||LA382_0==CONCAT||LA382_0==CONVERSATION||LA382_0==46||LA382_0==68||(LA382_0>=EXPAND && LA382_0<=EXPLICIT)||(LA382_0>=FAST && LA382_0<=FASTFIRSTROW)||LA382_0==FORCE||LA382_0==HASH||LA382_0==146||(LA382_0>=KEEP && LA382_0<=KEEPFIXED)||LA382_0==LOOP||(LA382_0>=MATCHED && LA382_0<=MAXDOP)||LA382_0==172||LA382_0==174||LA382_0==194||LA382_0==196||LA382_0==RAW||LA382_0==READPAST||LA382_0==215||(LA382_0>=REFERENCES && LA382_0<=REPEATABLEREAD)||LA382_0==ROBUST||LA382_0==227||LA382_0==ROWLOCK||LA382_0==SERIALIZABLE||LA382_0==244||(LA382_0>=TABLOCK && LA382_0<=TARGET)||LA382_0==255||LA382_0==270||LA382_0==USER||(LA382_0>=VIEW && LA382_0<=VIEWS)||(LA382_0>=XLOCK && LA382_0<=XMLDATA))) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						// Keywords that may also act as names can start a statement here, for
						// example as the first word of a procedure call.
						alt382 = 1;
					}
					else if ((LA382_0==TRUNCATE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==DBCC) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==IDENTITY) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==IDENTITYCOL) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==ROWGUIDCOL) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}
					else if ((LA382_0==CREATE) && (EvaluatePredicate(synpred414_TransactSQL_fragment)))
					{
						alt382 = 1;
					}

					// alt382 keeps its default of 2 when no branch matched, which is the only way
					// out of the loop.
					if (alt382 == 1)
					{
						// Parses one complete statement per pass; a failed speculative parse
						// returns at once through state.failed.
						PushFollow(Follow._allStatements_in_trigger_body12194);
						allStatements();
						PopFollow();
						if (state.failed) return ;
					}
					else
					{
						break;
					}
				}

				}
				break;

			}
		}

		catch (RecognitionException re)
		{

		  		// As in create_trigger_statement, the error is reported and input is
		  		// resynchronised, so an error inside the body does not reach the caller as an
		  		// exception.
		  		ReportError(re);
		  		Recover(input,re);

		}
		finally
		{
			LeaveRule("trigger_body", 160);
		}

		return ;
	}
	// $ANTLR end "trigger_body"

}
}

#pragma warning restore CS1718
