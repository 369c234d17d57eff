/*
 * Recognises three option clauses of a Java object definition, each as one method of the partial
 * parser. java_options picks a CLASS form with an optional schema name, or a SOURCE/RESOURCE NAMED
 * form. resolver_options reads a parenthesised list of match_clause entries, each built on
 * match_string. using_options reads a quoted string, a BFILE directory/file pair, or a
 * CLOB/BLOB/BFILE word followed by a subquery. Words such as CLASS, SOURCE, SCHEMA or BFILE arrive
 * as plain REGULAR_ID tokens, so the choices compare token text case-insensitively as well as
 * token types. All rules share the parser state: state.backtracking turns errors into a quiet
 * state.failed return, and only a non-speculative using_options parse passes its subquery to
 * GenerateLinksFromStatement and SetLinkScope.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 168

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	using Antlr.Runtime;
	using Talmerex.VisualExpert.ParserV2;
	using Talmerex.VisualExpert.Common;
	using Encoding = System.Text.Encoding;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Hooks run at rule entry and exit. If no other part of the class implements a partial
		/// method, the calls to it are removed and do nothing.
		/// </summary>
		partial void EnterRule_java_options();
		partial void LeaveRule_java_options();

		// $ANTLR start "java_options"
		// PlSqlAll.g:13068:1: java_options : ( class_key schema_key object_name | ( source_key | resource_key ) named_key primary_name );
		[GrammarRule("java_options")]
		private void java_options()
		{
			// Entry bookkeeping runs before the outer try. The matching TraceOut, LeaveRule and
			// LeaveRule_java_options sit in the inner finally, so every exit leaves the rule
			// exactly once, including an early return after state.failed or a caught error.
			EnterRule_java_options();
			EnterRule("java_options", 417);
			TraceIn("java_options", 417);
			try { DebugEnterRule(GrammarFileName, "java_options");
			DebugLocation(13068, 1);
			try
			{
			// alt908 is 1 for the CLASS form and 2 for the SOURCE/RESOURCE NAMED form. It is set
			// from the token types at positions one to three and, where types are ambiguous, from
			// the first token's text.
			int alt908 = 2;
			try { DebugEnterDecision(908, decisionCanBacktrack[908]);
			int LA908_0 = input.LA(1);

			// A plain identifier first means the opening word is CLASS or SOURCE written as an
			// ordinary word. The reserved RESOURCE token is handled separately further down.
			if ((LA908_0 == REGULAR_ID))
			{
				int LA908_1 = input.LA(2);

				// When the second word is also an identifier, such as SCHEMA or NAMED, the type of
				// the third token decides whether types alone settle the choice.
				if ((LA908_1 == REGULAR_ID))
				{
					switch (input.LA(3))
					{
					// A third token of type 32, 45, 51 or 143 selects the CLASS form directly,
					// without looking at the first word's text.
					case 32:
					case 45:
					case 51:
					case 143:
						{
						alt908 = 1;
						}
						break;
					// An identifier or identifier-like keyword in third position fits both forms,
					// so the first word's text decides. For example, CLASS SCHEMA scott has types
					// identifier, identifier, identifier with text class, so alt908 is 1; SOURCE
					// NAMED hello has the same types but text source, so alt908 is 2.
					case REGULAR_ID:
						{
						int LA908_14 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							// Any other first word is rejected. While backtracking, the rule only
							// sets state.failed and returns so the caller can try another path;
							// otherwise a NoViableAltException is raised and handled by this
							// rule's own catch block.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s14 =
								new NoViableAltException("", 908, 5, input);

							DebugRecognitionException(nvae_d908s14);
							throw nvae_d908s14;
						}
						}
						break;
					// This is the same text test as the identifier case, repeated for each
					// identifier-like keyword type that can appear third. Only the state number
					// given to NoViableAltException differs between these branches.
					case 24:
						{
						int LA908_15 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s15 =
								new NoViableAltException("", 908, 6, input);

							DebugRecognitionException(nvae_d908s15);
							throw nvae_d908s15;
						}
						}
						break;
					case 160:
						{
						int LA908_16 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s16 =
								new NoViableAltException("", 908, 7, input);

							DebugRecognitionException(nvae_d908s16);
							throw nvae_d908s16;
						}
						}
						break;
					case SQL92_RESERVED_DELETE:
						{
						int LA908_17 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s17 =
								new NoViableAltException("", 908, 8, input);

							DebugRecognitionException(nvae_d908s17);
							throw nvae_d908s17;
						}
						}
						break;
					case SQL92_RESERVED_CURSOR:
						{
						int LA908_18 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s18 =
								new NoViableAltException("", 908, 9, input);

							DebugRecognitionException(nvae_d908s18);
							throw nvae_d908s18;
						}
						}
						break;
					case SQL92_RESERVED_PRIOR:
						{
						int LA908_19 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s19 =
								new NoViableAltException("", 908, 10, input);

							DebugRecognitionException(nvae_d908s19);
							throw nvae_d908s19;
						}
						}
						break;
					case PLSQL_RESERVED_LOCK:
						{
						int LA908_20 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s20 =
								new NoViableAltException("", 908, 11, input);

							DebugRecognitionException(nvae_d908s20);
							throw nvae_d908s20;
						}
						}
						break;
					case SQL92_RESERVED_CURRENT:
						{
						int LA908_21 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s21 =
								new NoViableAltException("", 908, 12, input);

							DebugRecognitionException(nvae_d908s21);
							throw nvae_d908s21;
						}
						}
						break;
					case SQL92_RESERVED_TRUE:
						{
						int LA908_22 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s22 =
								new NoViableAltException("", 908, 13, input);

							DebugRecognitionException(nvae_d908s22);
							throw nvae_d908s22;
						}
						}
						break;
					case 161:
						{
						int LA908_23 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s23 =
								new NoViableAltException("", 908, 14, input);

							DebugRecognitionException(nvae_d908s23);
							throw nvae_d908s23;
						}
						}
						break;
					case SQL92_RESERVED_EXCEPTION:
						{
						int LA908_24 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s24 =
								new NoViableAltException("", 908, 15, input);

							DebugRecognitionException(nvae_d908s24);
							throw nvae_d908s24;
						}
						}
						break;
					case PLSQL_NON_RESERVED_PIVOT:
						{
						int LA908_25 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s25 =
								new NoViableAltException("", 908, 16, input);

							DebugRecognitionException(nvae_d908s25);
							throw nvae_d908s25;
						}
						}
						break;
					case PLSQL_NON_RESERVED_UNPIVOT:
						{
						int LA908_26 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s26 =
								new NoViableAltException("", 908, 17, input);

							DebugRecognitionException(nvae_d908s26);
							throw nvae_d908s26;
						}
						}
						break;
					case SQL92_RESERVED_FETCH:
						{
						int LA908_27 = input.LA(4);

						if ((input.LT(1).getText().equalsIgnoreCase("class")))
						{
							alt908 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("source")))
						{
							alt908 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d908s27 =
								new NoViableAltException("", 908, 18, input);

							DebugRecognitionException(nvae_d908s27);
							throw nvae_d908s27;
						}
						}
						break;
					// A third token of any other type fits neither form. State 3 in the exception
					// marks this point of decision 908.
					default:
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d908s3 =
							new NoViableAltException("", 908, 3, input);

						DebugRecognitionException(nvae_d908s3);
						throw nvae_d908s3;
					}
				}
				else if ((LA908_1 == PLSQL_NON_RESERVED_USING || LA908_1 == SQL92_RESERVED_AS))
				{
					// An identifier followed directly by USING or AS can only be the CLASS form
					// with no schema part. The optional schema step below then finds no schema
					// word and ends the rule after class_key.
					alt908 = 1;
				}
				else
				{
					// An identifier followed by any other second token starts neither form, so
					// this is reported as state 1.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d908s1 =
						new NoViableAltException("", 908, 1, input);

					DebugRecognitionException(nvae_d908s1);
					throw nvae_d908s1;
				}
			}
			else if ((LA908_0 == PLSQL_RESERVED_RESOURCE))
			{
				// RESOURCE has its own reserved token type, so it selects the NAMED form without
				// any text comparison.
				alt908 = 2;
			}
			else
			{
				// A first token that is neither an identifier nor RESOURCE ends the rule with a
				// state-0 error, or with state.failed while backtracking.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d908s0 =
					new NoViableAltException("", 908, 0, input);

				DebugRecognitionException(nvae_d908s0);
				throw nvae_d908s0;
			}
			} finally { DebugExitDecision(908); }
			switch (alt908)
			{
			case 1:
				DebugEnterAlt(1);
				// PlSqlAll.g:13069:3: class_key schema_key object_name
				{
				DebugLocation(13069, 3);
				// PushFollow records which tokens may follow class_key here, so that error
				// recovery inside class_key can resynchronise. PopFollow must run after every such
				// call to keep the follow stack balanced.
				PushFollow(PLSQLALLV1Parser.Follow._class_key_in_java_options17463);
				class_key();
				PopFollow();
				// If the sub-rule failed while backtracking, state.failed is set, and returning at
				// once passes the failure up without consuming more input.
				if (state.failed)
					return;
				DebugLocation(13069, 13);
				// PlSqlAll.g:13069:13: ( schema_key )?
				int alt909 = 2;
				try { DebugEnterSubRule(909);
				try { DebugEnterDecision(909, decisionCanBacktrack[909]);
				// alt909 stays 2, meaning the schema part is skipped, unless the next word's text
				// is schema and a name can follow it.
				int LA909_0 = input.LA(1);

				if ((LA909_0 == REGULAR_ID))
				{
					int LA909_1 = input.LA(2);

					// The schema branch is taken when the second token is a keyword type that can
					// start a name and the first word's text is schema.
					if (((LA909_1 == 24 || LA909_1 == 45 || (LA909_1 >= PLSQL_NON_RESERVED_PIVOT && LA909_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA909_1 == PLSQL_RESERVED_LOCK || (LA909_1 >= SQL92_RESERVED_CURRENT && LA909_1 <= SQL92_RESERVED_CURSOR) || LA909_1 == SQL92_RESERVED_DELETE || (LA909_1 >= SQL92_RESERVED_EXCEPTION && LA909_1 <= SQL92_RESERVED_FETCH) || LA909_1 == SQL92_RESERVED_PRIOR || LA909_1 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("schema"))))
					{
						alt909 = 1;
					}
					else if (((LA909_1 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("authid") || input.LT(1).getText().equalsIgnoreCase("schema"))))
					{
						// When both tokens are identifiers, the first may read authid or schema,
						// but only schema takes the branch. For authid, the sub-rule is skipped
						// and the rule ends after class_key.
						int LA909_4 = input.LA(3);

						if ((input.LT(1).getText().equalsIgnoreCase("schema")))
						{
							alt909 = 1;
						}
					}
				}
				} finally { DebugExitDecision(909); }
				switch (alt909)
				{
				case 1:
					DebugEnterAlt(1);
					// PlSqlAll.g:0:0: schema_key
					{
					DebugLocation(13069, 13);
					PushFollow(PLSQLALLV1Parser.Follow._schema_key_in_java_options17466);
					// object_name is read only after schema_key, inside this branch. CLASS SCHEMA
					// scott USING … consumes class, schema and scott, while CLASS USING … consumes
					// only class.
					schema_key();
					PopFollow();
					if (state.failed)
						return;
					DebugLocation(13069, 26);
					PushFollow(PLSQLALLV1Parser.Follow._object_name_in_java_options17468);
					object_name();
					PopFollow();
					if (state.failed)
						return;

					}
					break;

				}
				} finally { DebugExitSubRule(909); }

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PlSqlAll.g:13070:5: ( source_key | resource_key ) named_key primary_name
				{
				// Inside the NAMED form, the opening word is consumed by the key rule that matches
				// it before NAMED and the name.
				DebugLocation(13070, 5);
				// PlSqlAll.g:13070:5: ( source_key | resource_key )
				int alt910 = 2;
				try { DebugEnterSubRule(910);
				try { DebugEnterDecision(910, decisionCanBacktrack[910]);
				int LA910_0 = input.LA(1);

				// source is an ordinary identifier recognised by its text, while resource has its
				// own token type. Decision 908 has already ensured that one of the two is present.
				if ((LA910_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("source")))
				{
					alt910 = 1;
				}
				else if ((LA910_0 == PLSQL_RESERVED_RESOURCE))
				{
					alt910 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d910s0 =
						new NoViableAltException("", 907, 0, input);

					DebugRecognitionException(nvae_d910s0);
					throw nvae_d910s0;
				}
				} finally { DebugExitDecision(910); }
				switch (alt910)
				{
				case 1:
					DebugEnterAlt(1);
					// PlSqlAll.g:0:0: source_key
					{
					DebugLocation(13070, 5);
					PushFollow(PLSQLALLV1Parser.Follow._source_key_in_java_options17475);
					source_key();
					PopFollow();
					if (state.failed)
						return;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PlSqlAll.g:0:18: resource_key
					{
					DebugLocation(13070, 18);
					PushFollow(PLSQLALLV1Parser.Follow._resource_key_in_java_options17479);
					resource_key();
					PopFollow();
					if (state.failed)
						return;

					}
					break;

				}
				} finally { DebugExitSubRule(910); }

				DebugLocation(13070, 32);
				PushFollow(PLSQLALLV1Parser.Follow._named_key_in_java_options17482);
				// NAMED and the object's primary name follow in the same way whichever keyword
				// opened the form.
				named_key();
				PopFollow();
				if (state.failed)
					return;
				DebugLocation(13070, 42);
				PushFollow(PLSQLALLV1Parser.Follow._primary_name_in_java_options17484);
				primary_name();
				PopFollow();
				if (state.failed)
					return;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			// Errors not absorbed by backtracking end here. ReportError records the problem, and
			// Recover skips input to a point where parsing can continue. The rule then returns
			// normally instead of passing the exception to its caller.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// This finally runs on every exit from the inner try, including the early returns
			// after state.failed, so the trace and rule-leave calls always pair with the entry
			// calls.
			TraceOut("java_options", 417);
			LeaveRule("java_options", 417);
			LeaveRule_java_options();
		}

		// The DebugLocation positions mirror the grammar positions given in the rule comments,
		// letting debug events be mapped back to the grammar.
		DebugLocation(13071, 1);
		} finally { DebugExitRule(GrammarFileName, "java_options"); }
		return ;

	}
	// $ANTLR end "java_options"

	partial void EnterRule_resolver_options();
	partial void LeaveRule_resolver_options();

	// $ANTLR start "resolver_options"
	// PlSqlAll.g:13073:1: resolver_options : resolver_key LEFT_PAREN ( match_clause )+ RIGHT_PAREN ;
	[GrammarRule("resolver_options")]
	private void resolver_options()
	{
		// Entry and exit bookkeeping follows the same pairing as java_options: entry calls before
		// the outer try, leave calls in the inner finally.
		EnterRule_resolver_options();
		EnterRule("resolver_options", 418);
		TraceIn("resolver_options", 418);
		try { DebugEnterRule(GrammarFileName, "resolver_options");
		DebugLocation(13073, 1);
		try
		{
		// PlSqlAll.g:13074:3: ( resolver_key LEFT_PAREN ( match_clause )+ RIGHT_PAREN )
		DebugEnterAlt(1);
		// PlSqlAll.g:13074:5: resolver_key LEFT_PAREN ( match_clause )+ RIGHT_PAREN
		{
		DebugLocation(13074, 5);
		// The expected input is the resolver word, an opening parenthesis, one or more match
		// clauses each in its own parentheses, and a closing parenthesis. For example, RESOLVER
		// ((a b) (c -)) calls match_clause twice.
		PushFollow(PLSQLALLV1Parser.Follow._resolver_key_in_resolver_options17493);
		resolver_key();
		PopFollow();
		if (state.failed)
			return;
		DebugLocation(13074, 18);
		// Match consumes the expected token or raises a recognition error; while backtracking it
		// sets state.failed instead, and the check on the same line turns that into an early
		// return.
		Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_resolver_options17495); if (state.failed) return;
		DebugLocation(13074, 30);
		// PlSqlAll.g:13074:30: ( match_clause )+
		int cnt911 = 0;
		// cnt911 counts the match clauses parsed so far and enforces the one-or-more rule when the
		// loop exits.
		try { DebugEnterSubRule(911);
		while (true)
		{
			int alt911 = 2;
			try { DebugEnterDecision(911, decisionCanBacktrack[911]);
			int LA911_0 = input.LA(1);

			// Only an opening parenthesis can start another match clause. Any other token,
			// normally the closing parenthesis of the list, ends the loop.
			if ((LA911_0 == LEFT_PAREN))
			{
				alt911 = 1;
			}


			} finally { DebugExitDecision(911); }
			switch ( alt911 )
			{
			case 1:
				DebugEnterAlt(1);
				// PlSqlAll.g:0:0: match_clause
				{
				DebugLocation(13074, 31);
				PushFollow(PLSQLALLV1Parser.Follow._match_clause_in_resolver_options17497);
				match_clause();
				PopFollow();
				if (state.failed)
					return;

				}
				break;

			default:
				// Leaving the loop is allowed once at least one clause was read. With none, as in
				// RESOLVER (), an EarlyExitException is raised, or state.failed is set while
				// backtracking.
				if (cnt911 >= 1)
					break;

				if (state.backtracking > 0) {state.failed = true; return;}
				EarlyExitException eee = new EarlyExitException(909, input);
				DebugRecognitionException(eee);
					throw eee;
			}
			// The loop stops after a default exit, so the count grows only for iterations that
			// actually parsed a clause.
			if (alt911 != 1)
				break;
			cnt911++;
		}

		} finally { DebugExitSubRule(911); }

		DebugLocation(13074, 46);
		// The closing parenthesis must follow the last match clause directly; any other token is a
		// recognition error.
		Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_resolver_options17500); if (state.failed) return;

		}

	}
	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("resolver_options", 418);
		LeaveRule("resolver_options", 418);
		LeaveRule_resolver_options();
	}

	DebugLocation(13075, 1);
	} finally { DebugExitRule(GrammarFileName, "resolver_options"); }
	return ;

}
// $ANTLR end "resolver_options"

partial void EnterRule_match_clause();
partial void LeaveRule_match_clause();

// $ANTLR start "match_clause"
// PlSqlAll.g:13076:1: match_clause : LEFT_PAREN match_string ( COMMA )? ( object_name | MINUS_SIGN ) RIGHT_PAREN ;
[GrammarRule("match_clause")]
private void match_clause()
{
	EnterRule_match_clause();
	EnterRule("match_clause", 419);
	TraceIn("match_clause", 419);
	try { DebugEnterRule(GrammarFileName, "match_clause");
	DebugLocation(13076, 1);
	try
	{
	// PlSqlAll.g:13077:3: ( LEFT_PAREN match_string ( COMMA )? ( object_name | MINUS_SIGN ) RIGHT_PAREN )
	DebugEnterAlt(1);
	// PlSqlAll.g:13077:5: LEFT_PAREN match_string ( COMMA )? ( object_name | MINUS_SIGN ) RIGHT_PAREN
	{
	DebugLocation(13077, 5);
	// One entry looks like (a, b) or (a -): an opening parenthesis, a match string, an optional
	// comma, then a name or a minus sign, then the closing parenthesis.
	Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_match_clause17510); if (state.failed) return;
	DebugLocation(13077, 18);
	PushFollow(PLSQLALLV1Parser.Follow._match_string_in_match_clause17512);
	match_string();
	PopFollow();
	if (state.failed)
		return;
	DebugLocation(13077, 31);
	// PlSqlAll.g:13077:31: ( COMMA )?
	int alt912 = 2;
	try { DebugEnterSubRule(912);
	try { DebugEnterDecision(912, decisionCanBacktrack[912]);
	// The comma is consumed only when it is the very next token; otherwise parsing moves straight
	// to the name or the minus sign.
	int LA912_0 = input.LA(1);

	if ((LA912_0 == COMMA))
	{
		alt912 = 1;
	}
	} finally { DebugExitDecision(912); }
	switch (alt912)
	{
	case 1:
		DebugEnterAlt(1);
		// PlSqlAll.g:0:0: COMMA
		{
		DebugLocation(13077, 31);
		Match(input,COMMA,PLSQLALLV1Parser.Follow._COMMA_in_match_clause17514); if (state.failed) return;

		}
		break;

	}
	} finally { DebugExitSubRule(912); }

	DebugLocation(13077, 38);
	// PlSqlAll.g:13077:38: ( object_name | MINUS_SIGN )
	int alt913 = 2;
	try { DebugEnterSubRule(913);
	try { DebugEnterDecision(913, decisionCanBacktrack[913]);
	int LA913_0 = input.LA(1);

	// Identifiers and identifier-like keywords that can start object_name select the name branch,
	// and MINUS_SIGN selects the dash. Any other token is a recognition error, or a state.failed
	// return while backtracking.
	if ((LA913_0 == 24 || LA913_0 == 45 || (LA913_0 >= PLSQL_NON_RESERVED_PIVOT && LA913_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA913_0 == PLSQL_RESERVED_LOCK || LA913_0 == REGULAR_ID || (LA913_0 >= SQL92_RESERVED_CURRENT && LA913_0 <= SQL92_RESERVED_CURSOR) || LA913_0 == SQL92_RESERVED_DELETE || (LA913_0 >= SQL92_RESERVED_EXCEPTION && LA913_0 <= SQL92_RESERVED_FETCH) || LA913_0 == SQL92_RESERVED_PRIOR || LA913_0 == SQL92_RESERVED_TRUE))
	{
		alt913 = 1;
	}
	else if ((LA913_0 == MINUS_SIGN))
	{
		alt913 = 2;
	}
	else
	{
		if (state.backtracking > 0) {state.failed = true; return;}
		NoViableAltException nvae_d913s0 =
			new NoViableAltException("", 911, 0, input);

		DebugRecognitionException(nvae_d913s0);
		throw nvae_d913s0;
	}
	} finally { DebugExitDecision(913); }
	switch (alt913)
	{
	case 1:
		DebugEnterAlt(1);
		// PlSqlAll.g:0:0: object_name
		{
		DebugLocation(13077, 38);
		PushFollow(PLSQLALLV1Parser.Follow._object_name_in_match_clause17518);
		object_name();
		PopFollow();
		if (state.failed)
			return;

		}
		break;
	case 2:
		DebugEnterAlt(2);
		// PlSqlAll.g:0:52: MINUS_SIGN
		{
		DebugLocation(13077, 52);
		Match(input,MINUS_SIGN,PLSQLALLV1Parser.Follow._MINUS_SIGN_in_match_clause17522); if (state.failed) return;

		}
		break;

	}
	} finally { DebugExitSubRule(913); }

	DebugLocation(13077, 64);
	// The closing parenthesis ends the entry, so the resolver loop sees the next token as either
	// another opening parenthesis or the end of the list.
	Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_match_clause17525); if (state.failed) return;

	}

}
catch (RecognitionException re)
{
	ReportError(re);
	Recover(input,re);
}
finally
{
	TraceOut("match_clause", 419);
	LeaveRule("match_clause", 419);
	LeaveRule_match_clause();
}

DebugLocation(13078, 1);
} finally { DebugExitRule(GrammarFileName, "match_clause"); }
return ;

}
// $ANTLR end "match_clause"

partial void EnterRule_match_string();
partial void LeaveRule_match_string();

// $ANTLR start "match_string"
// PlSqlAll.g:13080:1: match_string : object_name ;
[GrammarRule("match_string")]
private void match_string()
{
	// Same bookkeeping pattern as the other rules: entry before the outer try, leave calls in the
	// inner finally.
	EnterRule_match_string();
	EnterRule("match_string", 420);
	TraceIn("match_string", 420);
	try { DebugEnterRule(GrammarFileName, "match_string");
	DebugLocation(13080, 1);
	try
	{
	// PlSqlAll.g:13081:3: ( object_name )
	DebugEnterAlt(1);
	// PlSqlAll.g:13081:5: object_name
	{
	DebugLocation(13081, 5);
	// match_string accepts exactly what object_name accepts and adds no checks of its own.
	PushFollow(PLSQLALLV1Parser.Follow._object_name_in_match_string17534);
	object_name();
	PopFollow();
	if (state.failed)
		return;

	}

}
catch (RecognitionException re)
{
	ReportError(re);
	Recover(input,re);
}
finally
{
	TraceOut("match_string", 420);
	LeaveRule("match_string", 420);
	LeaveRule_match_string();
}

DebugLocation(13082, 1);
} finally { DebugExitRule(GrammarFileName, "match_string"); }
return ;

}
// $ANTLR end "match_string"

partial void EnterRule_using_options();
partial void LeaveRule_using_options();

// $ANTLR start "using_options"
// PlSqlAll.g:13083:1: using_options : ( quoted_string | ( bfile_key LEFT_PAREN directory_object_name COMMA server_file_name RIGHT_PAREN ) | ( ( clob_key | blob_key | bfile_key ) subquery ) );
[GrammarRule("using_options")]
private void using_options()
{
	// Same bookkeeping pattern as the other rules, with the leave calls in the inner finally so
	// early returns still pair with these entries.
	EnterRule_using_options();
	EnterRule("using_options", 421);
	TraceIn("using_options", 421);
	// subquery122 starts as the default null value. It is assigned and read only in the third
	// alternative.
	PLSQLALLV1Parser.subquery_return subquery122 = default(PLSQLALLV1Parser.subquery_return);

	try { DebugEnterRule(GrammarFileName, "using_options");
	DebugLocation(13083, 1);
	try
	{
	// PlSqlAll.g:13084:3: ( quoted_string | ( bfile_key LEFT_PAREN directory_object_name COMMA server_file_name RIGHT_PAREN ) | ( ( clob_key | blob_key | bfile_key ) subquery ) )
	int alt916 = 3;
	try { DebugEnterDecision(916, decisionCanBacktrack[916]);
	// alt916 is 1 for a quoted string, 2 for the BFILE directory/file pair and 3 for a
	// large-object word followed by a subquery.
	int LA916_0 = input.LA(1);

	// Any of the three string literal token types selects the quoted-string form.
	if ((LA916_0 == CHAR_STRING || LA916_0 == CHAR_STRING_PERL || LA916_0 == NATIONAL_CHAR_STRING_LIT))
	{
		alt916 = 1;
	}
	else if ((LA916_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("blob") || input.LT(1).getText().equalsIgnoreCase("bfile") || input.LT(1).getText().equalsIgnoreCase("clob"))))
	{
		// Otherwise the first word must read blob, bfile or clob. The second and third tokens then
		// separate the directory/file pair from the subquery form.
		int LA916_2 = input.LA(2);

		if ((LA916_2 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("blob") || input.LT(1).getText().equalsIgnoreCase("bfile") || input.LT(1).getText().equalsIgnoreCase("clob"))))
		{
			int LA916_3 = input.LA(3);

			// An opening parenthesis followed by a token that can start a name, with first word
			// bfile, is the directory/file pair. For example, BFILE (src_dir, name) gives
			// identifier, LEFT_PAREN, identifier with text bfile, so alt916 is 2.
			if ((LA916_3 == 24 || LA916_3 == 45 || (LA916_3 >= PLSQL_NON_RESERVED_PIVOT && LA916_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA916_3 == PLSQL_RESERVED_LOCK || LA916_3 == REGULAR_ID || (LA916_3 >= SQL92_RESERVED_CURRENT && LA916_3 <= SQL92_RESERVED_CURSOR) || LA916_3 == SQL92_RESERVED_DELETE || (LA916_3 >= SQL92_RESERVED_EXCEPTION && LA916_3 <= SQL92_RESERVED_FETCH) || LA916_3 == SQL92_RESERVED_PRIOR || LA916_3 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("bfile")))
			{
				alt916 = 2;
			}
			else if ((LA916_3 == LEFT_PAREN || LA916_3 == SELECTBLOB || LA916_3 == SQL92_RESERVED_SELECT) && ((input.LT(1).getText().equalsIgnoreCase("blob") || input.LT(1).getText().equalsIgnoreCase("bfile") || input.LT(1).getText().equalsIgnoreCase("clob"))))
			{
				// A parenthesis followed by another parenthesis or a SELECT/SELECTBLOB token is a
				// parenthesised subquery for any of the three words. For example, CLOB (SELECT …)
				// gives alt916 = 3.
				alt916 = 3;
			}
			else
			{
				// This is reached, for example, by CLOB (src_dir …) or BLOB (src_dir …), because
				// only bfile may take a directory name after the parenthesis.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d916s3 =
					new NoViableAltException("", 913, 3, input);

				DebugRecognitionException(nvae_d916s3);
				throw nvae_d916s3;
			}
		}
		else if (((LA916_2 == SELECTBLOB || LA916_2 == SQL92_RESERVED_SELECT) && (input.LT(1).getText().equalsIgnoreCase("blob") || input.LT(1).getText().equalsIgnoreCase("bfile") || input.LT(1).getText().equalsIgnoreCase("clob"))))
		{
			// The subquery may also start directly after the word with no parenthesis, as in BLOB
			// SELECT …, which also gives alternative 3.
			alt916 = 3;
		}
		else
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			NoViableAltException nvae_d916s2 =
				new NoViableAltException("", 913, 2, input);

			DebugRecognitionException(nvae_d916s2);
			throw nvae_d916s2;
		}
	}
	else
	{
		// Any other first token, such as a number or an unrelated identifier, matches no USING
		// form.
		if (state.backtracking > 0) {state.failed = true; return;}
		NoViableAltException nvae_d916s0 =
			new NoViableAltException("", 913, 0, input);

		DebugRecognitionException(nvae_d916s0);
		throw nvae_d916s0;
	}
	} finally { DebugExitDecision(916); }
	switch (alt916)
	{
	case 1:
		DebugEnterAlt(1);
		// PlSqlAll.g:13085:5: quoted_string
		{
		DebugLocation(13085, 5);
		PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_using_options17545);
		quoted_string();
		PopFollow();
		if (state.failed)
			return;

		}
		break;
	case 2:
		DebugEnterAlt(2);
		// PlSqlAll.g:13086:7: ( bfile_key LEFT_PAREN directory_object_name COMMA server_file_name RIGHT_PAREN )
		{
		DebugLocation(13086, 7);
		// PlSqlAll.g:13086:7: ( bfile_key LEFT_PAREN directory_object_name COMMA server_file_name RIGHT_PAREN )
		DebugEnterAlt(1);
		// PlSqlAll.g:13086:9: bfile_key LEFT_PAREN directory_object_name COMMA server_file_name RIGHT_PAREN
		{
		DebugLocation(13086, 9);
		// The parts are consumed strictly in order: BFILE, opening parenthesis, directory object
		// name, comma, server file name and closing parenthesis. A missing comma or parenthesis
		// raises a recognition error here.
		PushFollow(PLSQLALLV1Parser.Follow._bfile_key_in_using_options17549);
		bfile_key();
		PopFollow();
		if (state.failed)
			return;
		DebugLocation(13087, 7);
		Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_using_options17551); if (state.failed) return;
		DebugLocation(13088, 7);
		PushFollow(PLSQLALLV1Parser.Follow._directory_object_name_in_using_options17553);
		directory_object_name();
		PopFollow();
		if (state.failed)
			return;
		DebugLocation(13089, 7);
		Match(input,COMMA,PLSQLALLV1Parser.Follow._COMMA_in_using_options17555); if (state.failed) return;
		DebugLocation(13090, 7);
		PushFollow(PLSQLALLV1Parser.Follow._server_file_name_in_using_options17557);
		server_file_name();
		PopFollow();
		if (state.failed)
			return;
		DebugLocation(13091, 7);
		Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_using_options17559); if (state.failed) return;

		}


		}
		break;
	case 3:
		DebugEnterAlt(3);
		// PlSqlAll.g:13092:7: ( ( clob_key | blob_key | bfile_key ) subquery )
		{
		DebugLocation(13092, 7);
		// PlSqlAll.g:13092:7: ( ( clob_key | blob_key | bfile_key ) subquery )
		DebugEnterAlt(1);
		// PlSqlAll.g:13092:9: ( clob_key | blob_key | bfile_key ) subquery
		{
		DebugLocation(13092, 9);
		// PlSqlAll.g:13092:9: ( clob_key | blob_key | bfile_key )
		int alt915 = 3;
		try { DebugEnterSubRule(915);
		try { DebugEnterDecision(915, decisionCanBacktrack[915]);
		// Decision 916 has already checked the word, so this sub-decision only chooses which key
		// rule consumes it.
		int LA915_0 = input.LA(1);

		if ((LA915_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("blob") || input.LT(1).getText().equalsIgnoreCase("bfile") || input.LT(1).getText().equalsIgnoreCase("clob"))))
		{
			int LA915_1 = input.LA(2);

			// The text alone picks the key rule. bfile reaches this point only in the subquery
			// form, because the directory form was routed to alternative 2.
			if ((input.LT(1).getText().equalsIgnoreCase("clob")))
			{
				alt915 = 1;
			}
			else if ((input.LT(1).getText().equalsIgnoreCase("blob")))
			{
				alt915 = 2;
			}
			else if ((input.LT(1).getText().equalsIgnoreCase("bfile")))
			{
				alt915 = 3;
			}
			else
			{
				// Not reached for the three accepted words, since the enclosing test already
				// limited the text to clob, blob or bfile.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d915s1 =
					new NoViableAltException("", 912, 1, input);

				DebugRecognitionException(nvae_d915s1);
				throw nvae_d915s1;
			}
		}
		else
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			NoViableAltException nvae_d915s0 =
				new NoViableAltException("", 912, 0, input);

			DebugRecognitionException(nvae_d915s0);
			throw nvae_d915s0;
		}
		} finally { DebugExitDecision(915); }
		switch (alt915)
		{
		case 1:
			DebugEnterAlt(1);
			// PlSqlAll.g:0:0: clob_key
			{
			DebugLocation(13092, 9);
			PushFollow(PLSQLALLV1Parser.Follow._clob_key_in_using_options17564);
			clob_key();
			PopFollow();
			if (state.failed)
				return;

			}
			break;
		case 2:
			DebugEnterAlt(2);
			// PlSqlAll.g:0:19: blob_key
			{
			DebugLocation(13092, 19);
			PushFollow(PLSQLALLV1Parser.Follow._blob_key_in_using_options17568);
			blob_key();
			PopFollow();
			if (state.failed)
				return;

			}
			break;
		case 3:
			DebugEnterAlt(3);
			// PlSqlAll.g:0:28: bfile_key
			{
			DebugLocation(13092, 28);
			PushFollow(PLSQLALLV1Parser.Follow._bfile_key_in_using_options17572);
			bfile_key();
			PopFollow();
			if (state.failed)
				return;

			}
			break;

		}
		} finally { DebugExitSubRule(915); }

		DebugLocation(13093, 7);
		PushFollow(PLSQLALLV1Parser.Follow._subquery_in_using_options17579);
		// The subquery result carries subQueryOutput, which is handed to the link step that
		// follows.
		subquery122 = subquery();
		PopFollow();
		if (state.failed)
			return;
		DebugLocation(13094, 7);
		// Links are built and the link scope is set only when not backtracking, so speculative
		// parses that may be discarded leave no links. GenerateLinksFromStatement runs before
		// SetLinkScope, and both receive null if subquery returned no result object.
		if (state.backtracking == 0) {GenerateLinksFromStatement((subquery122 != null ? subquery122.subQueryOutput : null)); SetLinkScope((subquery122 != null ? subquery122.subQueryOutput : null));}

		}


		}
		break;

	}
}
catch (RecognitionException re)
{
	// A recognition error in any alternative, including one raised inside the subquery, is
	// reported and recovered here. In that case no links are generated, because the link step
	// comes after a successful subquery.
	ReportError(re);
	Recover(input,re);
}
finally
{
	// The leave calls run on every path out of the inner try, matching the entry calls made before
	// it.
	TraceOut("using_options", 421);
	LeaveRule("using_options", 421);
	LeaveRule_using_options();
}

DebugLocation(13096, 1);
} finally { DebugExitRule(GrammarFileName, "using_options"); }
return ;

}
// $ANTLR end "using_options"


	}
}
