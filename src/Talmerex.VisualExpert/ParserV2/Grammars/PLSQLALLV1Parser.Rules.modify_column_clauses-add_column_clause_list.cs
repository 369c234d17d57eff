/*
 * Recognizes the column clauses of an Oracle ALTER TABLE statement: MODIFY with a substitutability
 * setting, a parenthesized property list or a single column, and ADD with a column list or a
 * single column. modify_column_clauses leads either to modify_col_substitutable or to
 * modify_col_properties_list, which calls modify_col_properties once per comma-separated entry;
 * add_column_clause chooses between add_column_clause_list and the single form. Every method reads
 * the shared input token stream in order, deciding optional parts from the type of the next tokens
 * and, because many Oracle keywords arrive as REGULAR_ID tokens, from their text. After each
 * sub-call the shared state.failed flag is checked so that a failed speculative parse unwinds at
 * once. A RecognitionException is reported and recovered inside the rule that caught it.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Talmerex.VisualExpert.ParserV2;
using System.Collections.Generic;
using System.Collections;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using TreeAdaptor = Antlr.Runtime.Tree.CommonTreeAdaptor;
using IANTLR_ICharStream = Antlr.Runtime.ICharStream;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "modify_column_clauses"
	// PLSQLALLV1.g:20428:1: modify_column_clauses : modify_key ( modify_col_substitutable | LEFT_PAREN modify_col_properties_list RIGHT_PAREN | modify_column_clause_single ) ;
	[GrammarRule("modify_column_clauses")]
	private void modify_column_clauses()
	{
		// EnterRule is paired with LeaveRule in the finally block, so both run even when a
		// state.failed check returns early or an exception is caught below.
		EnterRule("modify_column_clauses", 160);
		try
		{
			// PLSQLALLV1.g:20429:5: ( modify_key ( modify_col_substitutable | LEFT_PAREN modify_col_properties_list RIGHT_PAREN | modify_column_clause_single ) )
			// PLSQLALLV1.g:20429:5: modify_key ( modify_col_substitutable | LEFT_PAREN modify_col_properties_list RIGHT_PAREN | modify_column_clause_single )
			{
			// PushFollow before each sub-rule call and PopFollow after it keep the follow-set
			// stack balanced; error recovery uses the sets on this stack to decide where parsing
			// can resume.
			PushFollow(PLSQLALLV1Parser.Follow._modify_key_in_modify_column_clauses6107);
			modify_key();
			PopFollow();
			// state.failed is set when a match fails while backtracking; returning at once leaves
			// the remaining tokens untouched so the caller can see the failure and try something
			// else.
			if (state.failed) return;
			// PLSQLALLV1.g:20430:17: ( modify_col_substitutable | LEFT_PAREN modify_col_properties_list RIGHT_PAREN | modify_column_clause_single )
			int alt348 = 3;
			try
			{
				// The branch is chosen by dfa340.Predict on the input stream, which returns 1, 2
				// or 3 for the cases below rather than relying on a single-token test.
				alt348 = dfa340.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				// Rethrowing hands the no-viable-alternative error to the outer
				// RecognitionException catch, since NoViableAltException derives from it, where it
				// is reported and recovered like any other mismatch.
				throw;
			}
			switch ( alt348 )
			{
				case 1:
					// PLSQLALLV1.g:20430:25: modify_col_substitutable
					{
					PushFollow(PLSQLALLV1Parser.Follow._modify_col_substitutable_in_modify_column_clauses6122);
					modify_col_substitutable();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					// PLSQLALLV1.g:20431:25: LEFT_PAREN modify_col_properties_list RIGHT_PAREN
					{
					// For example, MODIFY (c1 NUMBER, c2 DATE) takes this branch: the parentheses
					// are matched here and the entries between them are read by
					// modify_col_properties_list.
					Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_modify_column_clauses6128); if (state.failed) return;
					PushFollow(PLSQLALLV1Parser.Follow._modify_col_properties_list_in_modify_column_clauses6130);
					modify_col_properties_list();
					PopFollow();
					if (state.failed) return;
					Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_modify_column_clauses6132); if (state.failed) return;

					}
					break;
				case 3:
					// PLSQLALLV1.g:20432:25: modify_column_clause_single
					{
					PushFollow(PLSQLALLV1Parser.Follow._modify_column_clause_single_in_modify_column_clauses6137);
					modify_column_clause_single();
					PopFollow();
					if (state.failed) return;

					}
					break;

			}


			}

		}
		catch (RecognitionException re)
		{
			// After reporting, Recover skips tokens guided by the follow sets pushed above, and
			// the method then returns normally, so callers never receive the error as an
			// exception.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("modify_column_clauses", 160);
		}
		return ;
	}
	// $ANTLR end "modify_column_clauses"


	// $ANTLR start "modify_col_substitutable"
	// PLSQLALLV1.g:20441:1: modify_col_substitutable : column_key column_name ( not_key )? substitutable_key at_key all_key levels_key ( ( force_key )? ) ;
	[GrammarRule("modify_col_substitutable")]
	private void modify_col_substitutable()
	{
		// Reads the fixed sequence COLUMN name [NOT] SUBSTITUTABLE AT ALL LEVELS [FORCE]; every
		// keyword except NOT and FORCE is mandatory, and any missing one stops the rule through
		// the failed check or an exception.
		EnterRule("modify_col_substitutable", 161);
		try
		{
			// PLSQLALLV1.g:20442:5: ( column_key column_name ( not_key )? substitutable_key at_key all_key levels_key ( ( force_key )? ) )
			// PLSQLALLV1.g:20442:5: column_key column_name ( not_key )? substitutable_key at_key all_key levels_key ( ( force_key )? )
			{
			PushFollow(PLSQLALLV1Parser.Follow._column_key_in_modify_col_substitutable6149);
			column_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(PLSQLALLV1Parser.Follow._column_name_in_modify_col_substitutable6151);
			column_name();
			PopFollow();
			if (state.failed) return;
			// PLSQLALLV1.g:20443:17: ( not_key )?
			int alt349 = 2;
			try
			{
				// NOT is a reserved token type, so a single-token test decides the optional part;
				// e.g. COLUMN addr NOT SUBSTITUTABLE ... takes it, while COLUMN addr SUBSTITUTABLE
				// ... skips it.
				int LA349_0 = input.LA(1);

				if ((LA349_0 == SQL92_RESERVED_NOT))
				{
					alt349 = 1;
				}
			}
			finally
			{
			}
			switch (alt349)
			{
			    case 1:
			        // PLSQLALLV1.g:20443:21: not_key
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._not_key_in_modify_col_substitutable6153);
			        not_key();
			        PopFollow();
			        if (state.failed) return;

			        }
			        break;

			}

			PushFollow(PLSQLALLV1Parser.Follow._substitutable_key_in_modify_col_substitutable6156);
			substitutable_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(PLSQLALLV1Parser.Follow._at_key_in_modify_col_substitutable6158);
			at_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(PLSQLALLV1Parser.Follow._all_key_in_modify_col_substitutable6160);
			all_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(PLSQLALLV1Parser.Follow._levels_key_in_modify_col_substitutable6162);
			levels_key();
			PopFollow();
			if (state.failed) return;
			// PLSQLALLV1.g:20446:17: ( ( force_key )? )
			// PLSQLALLV1.g:20446:21: ( force_key )?
			{
			// PLSQLALLV1.g:20446:21: ( force_key )?
			int alt350 = 2;
			try
			{
				// FORCE is not a reserved token, so it has to be recognized from the text of a
				// REGULAR_ID rather than from its token type.
				int LA350_0 = input.LA(1);

				// The outer test admits several words that may come after LEVELS, but only the
				// inner test on the text "force" sets alt350; e.g. ... ALL LEVELS PARALLEL leaves
				// alt350 at 2 and PARALLEL for the caller.
				if ((LA350_0 == REGULAR_ID) && ((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")))) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
				{
					int LA350_2 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")))
					{
						alt350 = 1;
					}
				}
			}
			finally
			{
			}
			switch (alt350)
			{
			    case 1:
			        // PLSQLALLV1.g:20446:21: force_key
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._force_key_in_modify_col_substitutable6164);
			        force_key();
			        PopFollow();
			        if (state.failed) return;

			        }
			        break;

			}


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
			LeaveRule("modify_col_substitutable", 161);
		}
		return ;
	}
	// $ANTLR end "modify_col_substitutable"


	// $ANTLR start "modify_col_properties_list"
	// PLSQLALLV1.g:20456:1: modify_col_properties_list : modify_col_properties ( COMMA modify_col_properties )* ;
	[GrammarRule("modify_col_properties_list")]
	private void modify_col_properties_list()
	{
		// Reads at least one modify_col_properties entry, then any number of further entries, each
		// introduced by a comma.
		EnterRule("modify_col_properties_list", 162);
		try
		{
			// PLSQLALLV1.g:20457:5: ( modify_col_properties ( COMMA modify_col_properties )* )
			// PLSQLALLV1.g:20457:5: modify_col_properties ( COMMA modify_col_properties )*
			{
			PushFollow(PLSQLALLV1Parser.Follow._modify_col_properties_in_modify_col_properties_list6174);
			modify_col_properties();
			PopFollow();
			if (state.failed) return;
			// PLSQLALLV1.g:20458:17: ( COMMA modify_col_properties )*
			try
			{
				// Each pass looks at one token: a COMMA leads to another entry, anything else ends
				// the loop. For (a NUMBER, b DATE) the first call reads a NUMBER, one pass reads ,
				// b DATE, and RIGHT_PAREN ends the loop for the caller to match.
				while (true)
				{
					int alt351 = 2;
					try
					{
						int LA351_0 = input.LA(1);

						if ((LA351_0 == COMMA))
						{
							alt351 = 1;
						}


					}
					finally
					{
					}
					switch ( alt351 )
					{
						case 1:
							// PLSQLALLV1.g:20458:21: COMMA modify_col_properties
							{
							// After a comma an entry is required, so a trailing comma as in (a
							// NUMBER,) makes modify_col_properties fail on the closing
							// parenthesis.
							Match(input,COMMA,PLSQLALLV1Parser.Follow._COMMA_in_modify_col_properties_list6177); if (state.failed) return;
							PushFollow(PLSQLALLV1Parser.Follow._modify_col_properties_in_modify_col_properties_list6179);
							modify_col_properties();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							// goto is needed because break would only leave the switch and the
							// while loop would continue.
							goto loop351;
					}
				}

				loop351:
					;

			}
			finally
			{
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
			LeaveRule("modify_col_properties_list", 162);
		}
		return ;
	}
	// $ANTLR end "modify_col_properties_list"


	// $ANTLR start "modify_col_properties"
	// PLSQLALLV1.g:20466:1: modify_col_properties : column_name ( type_spec ( collate_clause )? )? ( default_key expression )? ( encrypt_key ( encryption_spec_blank )? | decrypt_key )? ( inline_constraint )* ( lob_storage_clause )? ( alter_XMLSchema_clause )? ;
	[GrammarRule("modify_col_properties")]
	private void modify_col_properties()
	{
		// After the required column name, optional parts are tried in a fixed order: type with
		// collation, DEFAULT expression, ENCRYPT or DECRYPT, repeated inline constraints, LOB
		// storage, XML schema clause. A part given out of this order, such as DEFAULT after NOT
		// NULL, is not taken by its earlier slot and is left for the caller.
		EnterRule("modify_col_properties", 163);
		try
		{
			// PLSQLALLV1.g:20467:5: column_name ( type_spec ( collate_clause )? )? ( default_key expression )? ( encrypt_key ( encryption_spec_blank )? | decrypt_key )? ( inline_constraint )* ( lob_storage_clause )? ( alter_XMLSchema_clause )?
			{
			PushFollow(PLSQLALLV1Parser.Follow._column_name_in_modify_col_properties6190);
			column_name();
			PopFollow();
			if (state.failed) return;
			// PLSQLALLV1.g:20468:17: ( type_spec ( collate_clause )? )?
			int alt354 = 2;
			try
			{
				int LA354_0 = input.LA(1);

				// These token types start a type_spec directly; the ranges compare token type
				// numbers, so they depend on the listed types being numbered contiguously.
				if ((LA354_0 == DELIMITED_ID || (LA354_0 >= PLSQL_NON_RESERVED_PIVOT && LA354_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA354_0 == PLSQL_RESERVED_LOCK || (LA354_0 >= SQL92_RESERVED_CURRENT && LA354_0 <= SQL92_RESERVED_DATE) || LA354_0 == SQL92_RESERVED_DELETE || (LA354_0 >= SQL92_RESERVED_EXCEPTION && LA354_0 <= SQL92_RESERVED_FETCH) || LA354_0 == SQL92_RESERVED_PRIOR || LA354_0 == SQL92_RESERVED_TRUE || LA354_0 == TRIPPLE_PERIOD))
				{
					alt354 = 1;
				}
				else if ((LA354_0 == REGULAR_ID && (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")) && (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint"))) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
				{
					int LA354_2 = input.LA(2);

					// type_spec is taken for a REGULAR_ID only when its text is outside that word
					// list; e.g. for c ENCRYPT, alt354 stays 2, so the type part is skipped and
					// ENCRYPT reaches the encryption slot.
					if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
					{
						alt354 = 1;
					}
				}
			}
			finally
			{
			}
			switch (alt354)
			{
			    case 1:
			        // PLSQLALLV1.g:20470:29: type_spec (collate_clause)?
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._type_spec_in_modify_col_properties6193);
			        type_spec();
			        PopFollow();
			        if (state.failed) return;
			        // PLSQLALLV1.g:20470:39: (collate_clause)?
			        int alt352 = 2;
			        try
			        {
			        	try
			        	{
			        		// Whether a collate_clause follows the type is decided by
			        		// dfa344.Predict; with any result other than 1 the type part ends
			        		// here.
			        		alt352 = dfa344.Predict(input);
			        	}
			        	catch (NoViableAltException nvae)
			        	{
			        		throw;
			        	}
			        }
			        finally
			        {
			        }
			        switch (alt352)
			        {
			            case 1:
			                // PLSQLALLV1.g:20470:40: collate_clause
			                {
			                PushFollow(PLSQLALLV1Parser.Follow._collate_clause_in_modify_col_properties6195);
			                collate_clause();
			                PopFollow();
			                if (state.failed) return;

			                }
			                break;

			        }


			        }
			        break;

			}

			// PLSQLALLV1.g:20471:17: ( ( default_key expression ) )?
			int alt355 = 2;
			try
			{
				int LA355_0 = input.LA(1);

				// DEFAULT is a reserved token type, so one token decides; the value after it is
				// read as a full expression, e.g. DEFAULT SYSDATE + 1.
				if ((LA355_0 == SQL92_RESERVED_DEFAULT))
				{
					alt355 = 1;
				}
			}
			finally
			{
			}
			switch (alt355)
			{
			    case 1:
			        // PLSQLALLV1.g:20471:21: ( default_key expression )
			        {
			        // PLSQLALLV1.g:20471:21: ( default_key expression )
			        // PLSQLALLV1.g:20471:22: default_key expression
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._default_key_in_modify_col_properties6201);
			        default_key();
			        PopFollow();
			        if (state.failed) return;
			        PushFollow(PLSQLALLV1Parser.Follow._expression_in_modify_col_properties6203);
			        expression();
			        PopFollow();
			        if (state.failed) return;

			        }


			        }
			        break;

			}

			// PLSQLALLV1.g:20472:17: ( encrypt_key ( encryption_spec_blank )? | decrypt_key )?
			int alt359 = 3;
			try
			{
				int LA359_0 = input.LA(1);

				// The outer test admits any word from the later-part list, but only the text tests
				// below assign a branch; e.g. CONSTRAINT leaves alt359 at 3, meaning neither
				// ENCRYPT nor DECRYPT, and falls through to the constraint loop.
				if ((LA359_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
				{
					int LA359_2 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")))
					{
						alt359 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt")))
					{
						alt359 = 2;
					}
				}
			}
			finally
			{
			}
			switch (alt359)
			{
			    case 1:
			        // PLSQLALLV1.g:20475:29: encrypt_key ( encryption_spec_blank )?
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._encrypt_key_in_modify_col_properties6209);
			        encrypt_key();
			        PopFollow();
			        if (state.failed) return;
			        // PLSQLALLV1.g:20476:29: ( encryption_spec_blank )?
			        int alt356 = 2;
			        try
			        {
			        	int LA356_0 = input.LA(1);

			        	// After ENCRYPT, these token types, including PLSQL_RESERVED_IDENTIFIED,
			        	// begin the encryption specification by type alone.
			        	if ((LA356_0 == 16 || LA356_0 == 18 || LA356_0 == 59 || LA356_0 == 72 || LA356_0 == PLSQL_RESERVED_IDENTIFIED))
			        	{
			        		alt356 = 1;
			        	}
			        	else if ((LA356_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
			        	{
			        		int LA356_2 = input.LA(2);

			        		if ((LA356_2 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
			        		{
			        			int LA356_3 = input.LA(3);

			        			// For example, ENCRYPT NO SALT has NO followed by a REGULAR_ID,
			        			// and the text "no" selects the specification; ENCRYPT CONSTRAINT
			        			// pk fails this text test and leaves CONSTRAINT to the constraint
			        			// loop.
			        			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
			        			{
			        				alt356 = 1;
			        			}
			        		}
			        		else if (((LA356_2 == 16 || LA356_2 == 18 || LA356_2 == COMMA || LA356_2 == 59 || LA356_2 == RIGHT_PAREN || LA356_2 == SQL92_RESERVED_CHECK || (LA356_2 >= SQL92_RESERVED_NOT && LA356_2 <= SQL92_RESERVED_NULL) || LA356_2 == SQL92_RESERVED_UNIQUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt")))
			        		{
			        			alt356 = 1;
			        		}
			        	}
			        }
			        finally
			        {
			        }
			        switch (alt356)
			        {
			            case 1:
			                // PLSQLALLV1.g:20476:33: encryption_spec_blank
			                {
			                PushFollow(PLSQLALLV1Parser.Follow._encryption_spec_blank_in_modify_col_properties6211);
			                encryption_spec_blank();
			                PopFollow();
			                if (state.failed) return;

			                }
			                break;

			        }


			        }
			        break;
			    case 2:
			        // PLSQLALLV1.g:20478:29: decrypt_key
			        {
			        // DECRYPT takes no further options in this rule.
			        PushFollow(PLSQLALLV1Parser.Follow._decrypt_key_in_modify_col_properties6216);
			        decrypt_key();
			        PopFollow();
			        if (state.failed) return;

			        }
			        break;

			}

			// PLSQLALLV1.g:20480:17: ( inline_constraint )*
			try
			{
				// Zero or more inline constraints are read; each pass decides afresh from the next
				// tokens and leaves through loop360 once no constraint starts.
				while (true)
				{
					int alt360 = 2;
					try
					{
						int LA360_0 = input.LA(1);

						if ((LA360_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
						{
							int LA360_1 = input.LA(2);

							// When the second token is also a REGULAR_ID, only REFERENCES,
							// CONSTRAINT and PRIMARY continue as a constraint; e.g. CONSTRAINT pk
							// PRIMARY KEY is accepted, while LOB or ALLOW end the loop for the
							// later slots.
							if ((LA360_1 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
							{
								int LA360_4 = input.LA(3);

								if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")))
								{
									alt360 = 1;
								}

							}
							else if (((LA360_1 == DELIMITED_ID || LA360_1 == 45 || (LA360_1 >= PLSQL_NON_RESERVED_PIVOT && LA360_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA360_1 == PLSQL_RESERVED_LOCK || (LA360_1 >= SQL92_RESERVED_CURRENT && LA360_1 <= SQL92_RESERVED_CURSOR) || LA360_1 == SQL92_RESERVED_DELETE || (LA360_1 >= SQL92_RESERVED_EXCEPTION && LA360_1 <= SQL92_RESERVED_FETCH) || LA360_1 == SQL92_RESERVED_PRIOR || LA360_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint"))))
							{
								alt360 = 1;
							}


						}
						else if ((LA360_0 == SQL92_RESERVED_CHECK || (LA360_0 >= SQL92_RESERVED_NOT && LA360_0 <= SQL92_RESERVED_NULL) || LA360_0 == SQL92_RESERVED_UNIQUE))
						{
							alt360 = 1;
						}
					}
					finally
					{
					}
					switch (alt360)
					{
						case 1:
							// PLSQLALLV1.g:20481:21: inline_constraint
							{
							PushFollow(PLSQLALLV1Parser.Follow._inline_constraint_in_modify_col_properties6222);
							inline_constraint();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							// Leaves both the switch and the while loop once no further constraint
							// is found.
							goto loop360;
					}
				}
				loop360:
					;

			}
			finally
			{
			}

			// PLSQLALLV1.g:20482:17: ( lob_storage_clause )?
			int alt361 = 2;
			try
			{
				int LA361_0 = input.LA(1);

				// The outer test also admits ALLOW and DISALLOW, but the inner check only takes
				// LOB followed by LEFT_PAREN, e.g. LOB (doc) STORE AS ...; ALLOW or DISALLOW fall
				// through to the XML schema slot.
				if ((LA361_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow"))))
				{
					int LA361_2 = input.LA(2);

					if ((LA361_2 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")))
					{
						alt361 = 1;
					}
				}
			}
			finally
			{
			}
			switch (alt361)
			{
			    case 1:
			        // PLSQLALLV1.g:20482:21: lob_storage_clause
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._lob_storage_clause_in_modify_col_properties6225);
			        lob_storage_clause();
			        PopFollow();
			        if (state.failed) return;

			        }
			        break;

			}

			// PLSQLALLV1.g:20483:17: ( alter_XMLSchema_clause )?
			int alt362 = 2;
			try
			{
				int LA362_0 = input.LA(1);

				// ALLOW or DISALLOW alone starts alter_XMLSchema_clause; this is the last slot, so
				// any other token is left for the caller.
				if ((LA362_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow"))))
				{
					alt362 = 1;
				}
			}
			finally
			{
			}
			switch (alt362)
			{
			    case 1:
			        // PLSQLALLV1.g:20483:21: alter_XMLSchema_clause
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._alter_XMLSchema_clause_in_modify_col_properties6228);
			        alter_XMLSchema_clause();
			        PopFollow();
			        if (state.failed) return;

			        }
			        break;

			}

			}

		}
		catch (RecognitionException re)
		{
			// Errors in any slot are reported and recovered here, so a bad property ends this
			// entry without an exception reaching modify_col_properties_list.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("modify_col_properties", 163);
		}
		return ;
	}
	// $ANTLR end "modify_col_properties"

	// $ANTLR start "add_column_clause"
	// PLSQLALLV1.g:20530:1: add_column_clause : ( add_column_clause_list | add_column_clause_single );
	[GrammarRule("add_column_clause")]
	private void add_column_clause()
	{
		// Unlike the other rules here, this one has no default branch: the input must start with
		// ADD, and two tokens decide between the list and single forms.
		EnterRule("add_column_clause", 164);
		try
		{
			// PLSQLALLV1.g:20531:5: ( add_column_clause_list | add_column_clause_single )
			{
			int alt352 = 2;
			try
			{
				int LA352_0 = input.LA(1);

				// ADD arrives as a REGULAR_ID, so both its type and its text are tested before the
				// second token is read.
				if ((LA352_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")))
				{
					int LA352_1 = input.LA(2);

					// ADD followed by LEFT_PAREN selects the list form; ADD followed by an
					// identifier-like token selects the single form, e.g. ADD c1 NUMBER.
					if ((LA352_1 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")))
					{
						alt352 = 1;
					}
					else if (((LA352_1 == DELIMITED_ID || LA352_1 == 45 || (LA352_1 >= PLSQL_NON_RESERVED_PIVOT && LA352_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA352_1 == 79 || LA352_1 == PLSQL_RESERVED_LOCK || LA352_1 == REGULAR_ID || LA352_1 == 144 || (LA352_1 >= SQL92_RESERVED_CURRENT && LA352_1 <= SQL92_RESERVED_CURSOR) || LA352_1 == SQL92_RESERVED_DELETE || (LA352_1 >= SQL92_RESERVED_END && LA352_1 <= SQL92_RESERVED_FETCH) || (LA352_1 >= SQL92_RESERVED_PRIOR && LA352_1 <= SQL92_RESERVED_PROCEDURE) || LA352_1 == SQL92_RESERVED_SUBTYPE || LA352_1 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")))
					{
						alt352 = 2;
					}
				    else
				    {
				        // While backtracking no exception is built: the failed flag is set and the
				        // method returns, LeaveRule still runs in finally, and the caller's failed
				        // check unwinds the trial.
				        if (state.backtracking > 0) {state.failed = true; return ;}
				        NoViableAltException nvae_d352s1 =
				            new NoViableAltException("", 352, 1, input);

				        // Outside backtracking, the exception is caught by the
				        // RecognitionException handler below and reported there; e.g. ADD followed
				        // by a comma ends up here.
				        throw nvae_d352s1;
				    }
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    NoViableAltException nvae_d352s0 =
				        new NoViableAltException("", 352, 0, input);

				    // Reached when the first token is not the word ADD at all.
				    throw nvae_d352s0;
				}
			}
			finally
			{
			}
			switch (alt352)
			{
			    case 1:
			        // PLSQLALLV1.g:20531:7: add_column_clause_list
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._add_column_clause_list_in_add_column_clause6242);
			        add_column_clause_list();
			        PopFollow();
			        if (state.failed) return;

			        }
			        break;
			    case 2:
			        // PLSQLALLV1.g:20532:7: add_column_clause_single
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._add_column_clause_single_in_add_column_clause6246);
			        add_column_clause_single();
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
			LeaveRule("add_column_clause", 164);
		}
		return ;
	}
	// $ANTLR end "add_column_clause"




	// $ANTLR start "add_column_clause_list"
	// PLSQLALLV1.g:20534:1: add_column_clause_list : add_key LEFT_PAREN column_virtual_column_list RIGHT_PAREN ( column_properties )? (out_of_line_part_storage_list)? ;
	[GrammarRule("add_column_clause_list")]
	private void add_column_clause_list()
	{
		// Reads ADD ( column list ) and then two optional trailing parts in order: column
		// properties, then an out-of-line partition storage list.
		EnterRule("add_column_clause_list", 165);
		try
		{
			// PLSQLALLV1.g:20535:5: ( add_key LEFT_PAREN column_virtual_column_list RIGHT_PAREN ( column_properties )? (out_of_line_part_storage_list)? )
			// PLSQLALLV1.g:20535:5: add_key LEFT_PAREN column_virtual_column_list RIGHT_PAREN ( column_properties )? (out_of_line_part_storage_list)?
			{
			PushFollow(PLSQLALLV1Parser.Follow._add_key_in_add_column_clause_list6255);
			add_key();
			PopFollow();
			if (state.failed) return;
			// The parentheses are matched here, and the comma-separated columns between them are
			// read by column_virtual_column_list.
			Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_add_column_clause_list6258); if (state.failed) return;
			PushFollow(PLSQLALLV1Parser.Follow._column_virtual_column_list_in_add_column_clause_list6260);
			column_virtual_column_list();
			PopFollow();
			if (state.failed) return;
			Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_add_column_clause_list6262); if (state.failed) return;
			// PLSQLALLV1.g:20536:9: ( column_properties )?
			int alt372 = 2;
			try
			{
				// dfa353.Predict decides whether column_properties follows the closing
				// parenthesis; with any result other than 1 that part is skipped.
				alt372 = dfa353.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				throw;
			}
			switch (alt372)
			{
			    case 1:
			        // PLSQLALLV1.g:20536:9: column_properties
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._column_properties_in_add_column_clause_list6264);
			        column_properties();
			        PopFollow();
			        if (state.failed) return;

			        }
			        break;

			}

			// PLSQLALLV1.g:20536:28: (out_of_line_part_storage_list)?
			int alt373 = 2;
			try
			{
				// The storage list is read only when EvaluatePredicate, given the
				// out_of_line_part_storage_list rule method, returns true; otherwise alt373 stays
				// 2 and the rule ends.
				if ((EvaluatePredicate(out_of_line_part_storage_list)))
				{
					alt373 = 1;
				}
			}
			finally
			{
			}
			switch (alt373)
			{
			    case 1:
			        // PLSQLALLV1.g:20536:28: out_of_line_part_storage_list
			        {
			        PushFollow(PLSQLALLV1Parser.Follow._out_of_line_part_storage_list_in_add_column_clause_list6267);
			        out_of_line_part_storage_list();
			        PopFollow();
			        if (state.failed) return;

			        }
			        break;

			}


			}

		}
		catch (RecognitionException re)
		{
			// A mismatch in any part is reported and recovered here, so add_column_clause
			// continues normally after the list form.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Runs on every exit path, including the early returns taken when state.failed is set.
			LeaveRule("add_column_clause_list", 165);
		}
		return ;
	}
	// $ANTLR end "add_column_clause_list"

}
}
