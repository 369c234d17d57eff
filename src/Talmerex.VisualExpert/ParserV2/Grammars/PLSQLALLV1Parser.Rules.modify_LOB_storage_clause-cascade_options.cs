/*
 * Recognises, as ANTLR 3 recursive-descent rules, the ALTER TABLE pieces for LOB storage changes,
 * column renames and column drops. Each rule method brackets its work with EnterRule/LeaveRule
 * under a fixed rule number. It wraps every sub-rule call in PushFollow/PopFollow so error
 * recovery knows which tokens may follow, and it returns at once when state.failed is set by a
 * speculative sub-parse. Most keywords arrive as REGULAR_ID tokens and are told apart by a
 * case-insensitive comparison of the current token's text, so choices combine token types one to
 * three ahead with that text. Recognition errors are reported and recovered inside each rule
 * rather than passed to the caller.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using  Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	using IList      = System.Collections.IList;
	using StringBuilder = System.Text.StringBuilder;
	using Regex = System.Text.RegularExpressions.Regex;

	using System.Text;
	using System.Data.HashFunction;
public partial class PLSQLALLV1Parser : BaseParser
{
	/// <summary>
	/// Matches MODIFY LOB (item) (parameters) strictly in that order. For example, MODIFY LOB (doc)
	/// (NOCACHE) calls modify_key and lob_key, matches '(', calls lob_item_name, matches ')' and
	/// '(', and then hands NOCACHE to modify_LOB_parameters before the final ')'.
	/// </summary>
	[GrammarRule("modify_LOB_storage_clause")]
	private void modify_LOB_storage_clause()
	{
		// The number 151 identifies this rule to EnterRule and must equal the one passed to
		// LeaveRule in the finally block.
		EnterRule("modify_LOB_storage_clause", 151);
		try
		{
			// PushFollow records the tokens that may follow the sub-rule so recovery inside it can
			// resynchronise, and PopFollow right after the call keeps that stack balanced.
			PushFollow(Follow._modify_key_in_modify_LOB_storage_clause5859);
			modify_key();
			PopFollow();
			// In the shown code state.failed is set only while backtracking, so returning here
			// abandons a speculative path without throwing.
			if (state.failed) return;
			PushFollow(Follow._lob_key_in_modify_LOB_storage_clause5862);
			lob_key();
			PopFollow();
			if (state.failed) return;
			// Each Match is also followed by a state.failed check, so a failed speculative match
			// stops the rule before the next token is tried.
			Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_modify_LOB_storage_clause5866); if (state.failed) return;
			PushFollow(Follow._lob_item_name_in_modify_LOB_storage_clause5868);
			lob_item_name();
			PopFollow();
			if (state.failed) return;
			Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_modify_LOB_storage_clause5870); if (state.failed) return;
			Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_modify_LOB_storage_clause5873); if (state.failed) return;
			PushFollow(Follow._modify_LOB_parameters_in_modify_LOB_storage_clause5875);
			modify_LOB_parameters();
			PopFollow();
			if (state.failed) return;
			Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_modify_LOB_storage_clause5877); if (state.failed) return;
		}
		catch (RecognitionException re)
		{
			// Recover skips input towards a token in the follow set, so the rule returns normally
			// and parsing of the enclosing statement carries on.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Runs on every exit path, including the early returns after a failed sub-parse, so
			// EnterRule and LeaveRule always pair up.
			LeaveRule("modify_LOB_storage_clause", 151);
		}
	}

	// $ANTLR end "modify_LOB_storage_clause"


	[GrammarRule("modify_LOB_parameters")]
	private void modify_LOB_parameters()
	{
		EnterRule("modify_LOB_parameters", 152);
		try
		{
			// Implements a one-or-more loop. cnt334 counts the parameters matched, and each pass
			// picks one parameter form from the lookahead. alt334 staying at 13 means no form
			// fits: that ends the loop after at least one match, or raises EarlyExitException when
			// nothing matched.
			int cnt334=0;
			bool exit334 = false;
			while (true)
			{
				int alt334=13;
				int LA334_1 = input.LA(1);

				// A REGULAR_ID is chosen by its text and, for some words, by the type of the next
				// token. STORAGE needs '(' next, FREEPOOLS and PCTVERSION need token type 6, 33 or
				// UNSIGNED_INTEGER, and REBUILD, ALLOCATE, DEALLOCATE and SHRINK need another
				// REGULAR_ID. If the second token does not fit, the word falls through to the
				// later text checks, so STORAGE without '(' ends the loop.
				if ((LA334_1 == REGULAR_ID))
				{
					int LA334_2 = input.LA(2);

					if ((LA334_2 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")))
					{
						alt334 = 1;
					}
					else if ((LA334_2 == 6 || LA334_2 == 33 || LA334_2 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freepools") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctversion")))
					{
						alt334 = 2;
					}
					else if ((LA334_2 == REGULAR_ID) && ((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rebuild") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shrink"))))
					{
						// Within the four-word branch the exact word picks the form: REBUILD goes
						// to alternative 3 (REBUILD FREEPOOLS), ALLOCATE to 10, SHRINK to 11 and
						// DEALLOCATE to 12.
						int LA334_3 = input.LA(3);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rebuild")))
						{
							alt334 = 3;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate")))
						{
							alt334 = 10;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shrink")))
						{
							alt334 = 11;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate")))
						{
							alt334 = 12;
						}
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention")))
					{
						alt334 = 4;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep_duplicates") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deduplicate")))
					{
						alt334 = 5;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")))
					{
						alt334 = 7;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt")))
					{
						alt334 = 8;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocache")))
					{
						alt334 = 9;
					}
				}
				else if ((LA334_1 == PLSQL_RESERVED_COMPRESS || LA334_1 == PLSQL_RESERVED_NOCOMPRESS))
				{
					// COMPRESS and NOCOMPRESS have their own reserved token types, so they are
					// chosen by type alone, without a text check.
					alt334 = 6;
				}

				switch (alt334)
				{
				case 1:
					{
					PushFollow(Follow._storage_clause_in_modify_LOB_parameters5889);
					storage_clause();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 2:
					{
					// Narrows the FREEPOOLS/PCTVERSION case to the actual word. The outer decision
					// has already required one of the two, and the else branches raise a
					// no-viable-alternative error, or only mark failure while backtracking.
					int alt329=2;
					int LA329_1 = input.LA(1);

					if ((LA329_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freepools") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctversion")))
					{
						int LA329_2 = input.LA(2);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctversion")))
						{
							alt329 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freepools")))
						{
							alt329 = 2;
						}
						else
						{
							if ((state.backtracking > 0)) {state.failed = true; return ;}
							NoViableAltException nvae_d329s1 =
								new NoViableAltException("", 329, 1, input);

							throw nvae_d329s1;
						}
					}
					else
					{
						if ((state.backtracking > 0)) {state.failed = true; return ;}
						NoViableAltException nvae_d329s0 =
							new NoViableAltException("", 329, 0, input);

						throw nvae_d329s0;
					}

					switch (alt329)
					{
					case 1:
						{
						PushFollow(Follow._pctversion_key_in_modify_LOB_parameters5893);
						pctversion_key();
						PopFollow();
						if (state.failed) return;
						}
						break;
					case 2:
						{
						PushFollow(Follow._freepools_key_in_modify_LOB_parameters5897);
						freepools_key();
						PopFollow();
						if (state.failed) return;
						}
						break;
					}

					// Both keywords take the same numeric operand, so numeric is called once after
					// the inner switch; PCTVERSION 10, for example, calls pctversion_key and then
					// numeric for 10.
					PushFollow(Follow._numeric_in_modify_LOB_parameters5900);
					numeric();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 3:
					{
					// REBUILD FREEPOOLS takes no operand and ends this pass after two tokens.
					PushFollow(Follow._rebuild_key_in_modify_LOB_parameters5903);
					rebuild_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._freepools_key_in_modify_LOB_parameters5905);
					freepools_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 4:
					{
					PushFollow(Follow._lob_retention_clause_in_modify_LOB_parameters5908);
					lob_retention_clause();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 5:
					{
					PushFollow(Follow._lob_deduplicate_clause_in_modify_LOB_parameters5911);
					lob_deduplicate_clause();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 6:
					{
					PushFollow(Follow._lob_compression_clause_in_modify_LOB_parameters5914);
					lob_compression_clause();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 7:
					{
					PushFollow(Follow._encrypt_key_in_modify_LOB_parameters5917);
					encrypt_key();
					PopFollow();
					if (state.failed) return;

					// The encryption spec after ENCRYPT is optional. It is parsed only when the
					// next token has one of the listed types or is a REGULAR_ID reading SALT or
					// NO; otherwise alt330 stays 2 and ENCRYPT stands alone.
					int alt330=2;
					int LA330_1 = input.LA(1);

					if ((LA330_1 == 16 || LA330_1 == 18 || LA330_1 == 59 || LA330_1 == 72 || LA330_1 == PLSQL_RESERVED_IDENTIFIED))
					{
						alt330 = 1;
					}
					else if ((LA330_1 == REGULAR_ID))
					{
						int LA330_2 = input.LA(2);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
						{
							alt330 = 1;
						}
					}

					switch (alt330)
					{
					case 1:
						{
						PushFollow(Follow._encryption_spec_blank_in_modify_LOB_parameters5919);
						encryption_spec_blank();
						PopFollow();
						if (state.failed) return;
						}
						break;
					}
					}
					break;
				case 8:
					{
					PushFollow(Follow._decrypt_key_in_modify_LOB_parameters5923);
					decrypt_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 9:
					{
					// Case 9 is NOCACHE or CACHE with optional READS, followed by an optional
					// logging clause. NOCACHE never takes READS, because only the CACHE branch
					// looks for it.
					int alt332=2;
					int LA332_1 = input.LA(1);

					if ((LA332_1 == REGULAR_ID))
					{
						int LA332_2 = input.LA(2);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocache")))
						{
							alt332 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cache")))
						{
							alt332 = 2;
						}
						else
						{
							if ((state.backtracking > 0)) {state.failed = true; return ;}
							NoViableAltException nvae_d332s1 =
								new NoViableAltException("", 332, 1, input);

							throw nvae_d332s1;
						}
					}
					else
					{
						if ((state.backtracking > 0)) {state.failed = true; return ;}
						NoViableAltException nvae_d332s0 =
							new NoViableAltException("", 332, 0, input);

						throw nvae_d332s0;
					}

					switch (alt332)
					{
					case 1:
						{
						PushFollow(Follow._nocache_key_in_modify_LOB_parameters5927);
						nocache_key();
						PopFollow();
						if (state.failed) return;
						}
						break;
					case 2:
						{
						PushFollow(Follow._cache_key_in_modify_LOB_parameters5931);
						cache_key();
						PopFollow();
						if (state.failed) return;

						// READS is taken only when the next REGULAR_ID reads READS; any other
						// token leaves alt331 at 2 and the branch ends after CACHE.
						int alt331=2;
						int LA331_1 = input.LA(1);

						if ((LA331_1 == REGULAR_ID))
						{
							int LA331_2 = input.LA(2);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reads")))
							{
								alt331 = 1;
							}
						}

						switch (alt331)
						{
						case 1:
							{
							PushFollow(Follow._reads_key_in_modify_LOB_parameters5933);
							reads_key();
							PopFollow();
							if (state.failed) return;
							}
							break;
						}
						}
						break;
					}

					// The logging clause is optional after both CACHE and NOCACHE and is entered
					// when the next word is LOGGING, NOLOGGING or FILESYSTEM_LIKE_LOGGING, so
					// CACHE READS LOGGING consumes three tokens in one pass of the outer loop.
					int alt333=2;
					int LA333_1 = input.LA(1);

					if ((LA333_1 == REGULAR_ID))
					{
						int LA333_2 = input.LA(2);

						if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")))
						{
							alt333 = 1;
						}
					}

					switch (alt333)
					{
					case 1:
						{
						PushFollow(Follow._logging_clause_in_modify_LOB_parameters5937);
						logging_clause();
						PopFollow();
						if (state.failed) return;
						}
						break;
					}
					}
					break;
				case 10:
					{
					PushFollow(Follow._allocate_extent_clause_in_modify_LOB_parameters5941);
					allocate_extent_clause();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 11:
					{
					PushFollow(Follow._shrink_clause_in_modify_LOB_parameters5944);
					shrink_clause();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 12:
					{
					PushFollow(Follow._deallocate_unused_clause_in_modify_LOB_parameters5947);
					deallocate_unused_clause();
					PopFollow();
					if (state.failed) return;
					}
					break;

				// Reached when alt334 is still 13. For (CACHE READS LOGGING PCTVERSION 10), pass
				// one takes alternative 9 and pass two takes alternative 2 with 10 read as
				// UNSIGNED_INTEGER. On ')' cnt334 is 2, so the loop exits. An empty () throws
				// EarlyExitException instead, or only fails while backtracking.
				default:
					if (cnt334 >= 1)
					{
						exit334 = true;
						break;
					}

					if ((state.backtracking > 0)) {state.failed = true; return ;}
					EarlyExitException eee334 = new EarlyExitException(334, input);
					throw eee334;
				}
				// The break inside the switch only leaves the switch, so this flag is what ends
				// the while loop.
				if (exit334)
					break;
				// Counted only after a parameter form has fully matched, which is what the zero
				// check in the default case relies on.
				cnt334++;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("modify_LOB_parameters", 152);
		}
	}

	// $ANTLR end "modify_LOB_parameters"


	[GrammarRule("rename_column_clause")]
	private void rename_column_clause()
	{
		EnterRule("rename_column_clause", 153);
		try
		{
			// Matches RENAME COLUMN old TO new in fixed order; RENAME COLUMN a TO b hands a to
			// old_name and b to new_name.
			PushFollow(Follow._rename_key_in_rename_column_clause5960);
			rename_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._column_key_in_rename_column_clause5962);
			column_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._old_name_in_rename_column_clause5964);
			old_name();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._to_key_in_rename_column_clause5966);
			to_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._new_name_in_rename_column_clause5968);
			new_name();
			PopFollow();
			if (state.failed) return;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("rename_column_clause", 153);
		}
	}

	// $ANTLR end "rename_column_clause"


	[GrammarRule("old_name")]
	private void old_name()
	{
		EnterRule("old_name", 154);
		try
		{
			// old_name and new_name accept the same object_name grammar; only the rule name given
			// to EnterRule tells the two positions apart.
			PushFollow(Follow._object_name_in_old_name5977);
			object_name();
			PopFollow();
			if (state.failed) return;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("old_name", 154);
		}
	}

	// $ANTLR end "old_name"


	[GrammarRule("new_name")]
	private void new_name()
	{
		EnterRule("new_name", 155);
		try
		{
			PushFollow(Follow._object_name_in_new_name5986);
			object_name();
			PopFollow();
			if (state.failed) return;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("new_name", 155);
		}
	}

	// $ANTLR end "new_name"


	[GrammarRule("drop_column_clause")]
	private void drop_column_clause()
	{
		EnterRule("drop_column_clause", 156);
		try
		{
			// Chooses between the SET UNUSED form, recognised by a REGULAR_ID whose text is SET,
			// and the DROP form, recognised by the reserved DROP token type. Any other first token
			// is a no-viable-alternative error, or a plain failure while backtracking.
			int alt336=2;
			int LA336_1 = input.LA(1);

			if ((LA336_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")))
			{
				alt336 = 1;
			}
			else if ((LA336_1 == SQL92_RESERVED_DROP))
			{
				alt336 = 2;
			}
			else
			{
				if ((state.backtracking > 0)) {state.failed = true; return ;}
				NoViableAltException nvae_d336s0 =
					new NoViableAltException("", 336, 0, input);

				throw nvae_d336s0;
			}

			switch (alt336)
			{
			case 1:
				{
				// Covers SET UNUSED COLUMN c or SET UNUSED (a, b), followed by cascade options,
				// which may match nothing.
				PushFollow(Follow._set_key_in_drop_column_clause6005);
				set_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._unused_key_in_drop_column_clause6007);
				unused_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._column_options_in_drop_column_clause6009);
				column_options();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._cascade_options_in_drop_column_clause6011);
				cascade_options();
				PopFollow();
				if (state.failed) return;
				}
				break;
			case 2:
				{
				PushFollow(Follow._drop_key_in_drop_column_clause6015);
				drop_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._drop_column_clause_options_in_drop_column_clause6017);
				drop_column_clause_options();
				PopFollow();
				if (state.failed) return;

				// The trailing CHECKPOINT n is optional and needs three tests to pass: the word is
				// one of the listed keywords, the next token is of type 6, 33 or UNSIGNED_INTEGER,
				// and the word is CHECKPOINT. PARALLEL 4 passes the first two tests but not the
				// last, so it is left for the caller. DROP UNUSED COLUMNS CHECKPOINT 250 ends with
				// checkpoint_key and numeric consuming the last two tokens.
				int alt335=2;
				int LA335_1 = input.LA(1);

				if ((LA335_1 == REGULAR_ID) && ((((((((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "checkpoint")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
				{
					int LA335_2 = input.LA(2);

					if ((LA335_2 == 6 || LA335_2 == 33 || LA335_2 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "checkpoint")))
					{
						int LA335_3 = input.LA(3);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "checkpoint")))
						{
							alt335 = 1;
						}
					}
				}

				switch (alt335)
				{
				case 1:
					{
					PushFollow(Follow._checkpoint_key_in_drop_column_clause6020);
					checkpoint_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._numeric_in_drop_column_clause6022);
					numeric();
					PopFollow();
					if (state.failed) return;
					}
					break;
				}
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
			LeaveRule("drop_column_clause", 156);
		}
	}

	// $ANTLR end "drop_column_clause"


	[GrammarRule("drop_column_clause_options")]
	private void drop_column_clause_options()
	{
		EnterRule("drop_column_clause_options", 157);
		try
		{
			// Picks the form from the first token. A REGULAR_ID reading COLUMN, or a '(' that
			// starts a column list, leads to column_options plus cascade options. UNUSED must be
			// followed by COLUMNS, and COLUMNS by CONTINUE. Any other word or token type raises a
			// no-viable-alternative error unless backtracking.
			int alt337=3;
			int LA337_1 = input.LA(1);

			if ((LA337_1 == REGULAR_ID))
			{
				int LA337_2 = input.LA(2);

				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column")))
				{
					alt337 = 1;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unused")))
				{
					alt337 = 2;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "columns")))
				{
					alt337 = 3;
				}
				else
				{
					if ((state.backtracking > 0)) {state.failed = true; return ;}
					NoViableAltException nvae_d337s1 =
						new NoViableAltException("", 337, 1, input);

					throw nvae_d337s1;
				}
			}
			else if ((LA337_1 == LEFT_PAREN))
			{
				// A '(' shares alternative 1 with COLUMN because column_options itself branches on
				// REGULAR_ID versus '('.
				alt337 = 1;
			}
			else
			{
				if ((state.backtracking > 0)) {state.failed = true; return ;}
				NoViableAltException nvae_d337s0 =
					new NoViableAltException("", 337, 0, input);

				throw nvae_d337s0;
			}

			switch (alt337)
			{
			case 1:
				{
				PushFollow(Follow._column_options_in_drop_column_clause_options6046);
				column_options();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._cascade_options_in_drop_column_clause_options6048);
				cascade_options();
				PopFollow();
				if (state.failed) return;
				}
				break;
			case 2:
				{
				PushFollow(Follow._unused_key_in_drop_column_clause_options6052);
				unused_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._columns_key_in_drop_column_clause_options6054);
				columns_key();
				PopFollow();
				if (state.failed) return;
				}
				break;
			case 3:
				{
				PushFollow(Follow._columns_key_in_drop_column_clause_options6059);
				columns_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._continue_key_in_drop_column_clause_options6061);
				continue_key();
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
			LeaveRule("drop_column_clause_options", 157);
		}
	}

	// $ANTLR end "drop_column_clause_options"


	[GrammarRule("column_options")]
	private void column_options()
	{
		EnterRule("column_options", 158);
		try
		{
			// Only the token type is tested here: any REGULAR_ID takes the path with column_key
			// followed by column_name, and '(' goes to column_list. The word's text is not checked
			// in this rule, though drop_column_clause_options checks for COLUMN before calling it.
			int alt338=2;
			int LA338_1 = input.LA(1);

			if ((LA338_1 == REGULAR_ID))
			{
				alt338 = 1;
			}
			else if ((LA338_1 == LEFT_PAREN))
			{
				alt338 = 2;
			}
			else
			{
				if ((state.backtracking > 0)) {state.failed = true; return ;}
				NoViableAltException nvae_d338s0 =
					new NoViableAltException("", 338, 0, input);

				throw nvae_d338s0;
			}

			switch (alt338)
			{
			case 1:
				{
				PushFollow(Follow._column_key_in_column_options6072);
				column_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._column_name_in_column_options6074);
				column_name();
				PopFollow();
				if (state.failed) return;
				}
				break;
			case 2:
				{
				PushFollow(Follow._column_list_in_column_options6078);
				column_list();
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
			LeaveRule("column_options", 158);
		}
	}

	// $ANTLR end "column_options"


	[GrammarRule("cascade_options")]
	private void cascade_options()
	{
		EnterRule("cascade_options", 159);
		try
		{
			// Zero-or-more loop with no counter, so an absent option list is accepted. CASCADE is
			// taken only when another REGULAR_ID follows it, while INVALIDATE is taken on its text
			// alone, and anything else leaves alt339 at 3 and ends the loop. CASCADE CONSTRAINTS
			// INVALIDATE runs alternatives 1 and 2, then exits on the next token, while a lone
			// CASCADE before ';' is left unconsumed for the caller.
			bool exit339 = false;
			while (true)
			{
				int alt339=3;
				int LA339_1 = input.LA(1);

				if ((LA339_1 == REGULAR_ID))
				{
					int LA339_2 = input.LA(2);

					if ((LA339_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
					{
						alt339 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate")))
					{
						alt339 = 2;
					}
				}

				switch (alt339)
				{
				case 1:
					{
					PushFollow(Follow._cascade_key_in_cascade_options6090);
					cascade_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._constraints_key_in_cascade_options6092);
					constraints_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 2:
					{
					PushFollow(Follow._invalidate_key_in_cascade_options6096);
					invalidate_key();
					PopFollow();
					if (state.failed) return;
					}
					break;

				default:
					exit339 = true;
					break;
				}
				if (exit339)
					break;
			}
		}
		catch (RecognitionException re)
		{
			// An error inside CASCADE CONSTRAINTS or INVALIDATE is reported and recovered here, so
			// the caller continues as if the options ended.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("cascade_options", 159);
		}
	}
 
}
}
