/*
 * Each method below recognises one context-sensitive word of the grammar. It consumes exactly one
 * token, or reports that the token is not that word. Most rules first compare the lookahead
 * token's text with a fixed word, then require the token to be a REGULAR_ID. The exceptions are
 * resource_key and public_key, which match a dedicated token type and check no text. On a
 * mismatch, a rule run under backtracking sets state.failed and returns quietly. Otherwise the
 * failure is raised, reported and recovered inside the same rule, so callers continue. shared_key
 * and public_key also return the token span they covered. 
 */
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;



namespace Talmerex.VisualExpert.ParserV2.Grammars;

public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "unusable_key"
    [GrammarRule("unusable_key")]
	private void unusable_key()
	{
		// The name and index passed here must match the ones given to TraceOut and LeaveRule in
		// the finally block. The indexes in this file run consecutively from 1316 to 1345, one per
		// rule.
		EnterRule("unusable_key", 1316);

		// The outer try exists so that DebugExitRule runs on every exit, including the early
		// returns taken while backtracking.
		try { DebugEnterRule(GrammarFileName, "unusable_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18055:5: {...}? =>
		{
			// Reports the grammar position to the debugging hooks; it does not consume input.
			DebugLocation(18055, 5);
			// Reads the lookahead's text without consuming it and compares the whole text,
			// ignoring case. The token type is not checked here; Match below is what demands a
			// REGULAR_ID. Example: identifiers spelled "UNUSABLE" or "Unusable" pass both checks.
			// A REGULAR_ID spelled "unused" fails here, and nothing is consumed.
			if (!((((input.LT(1).getText().equalsIgnoreCase("unusable"))))))
			{
			    // Under backtracking, failure is signalled through state.failed instead of an
			    // exception, so a speculative caller can rewind and try another alternative. This
			    // return still runs both finally blocks.
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    // Outside backtracking the failure becomes an exception, caught by the handler
			    // below. The last argument is the predicate's text, which is carried into the
			    // error message.
			    throw new FailedPredicateException(input, "unusable_key", "input.LT(1).getText().equalsIgnoreCase(\"unusable\")");
			}
			DebugLocation(18056, 49);
			// Consumes one token. The Follow set lists the tokens that may come next and is used
			// when Match attempts recovery. If Match fails while backtracking, it sets
			// state.failed rather than throwing, hence the check.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_unusable_key68311); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			// The error is recorded and then the input is resynchronised, so the rule returns
			// normally. The caller never sees the exception and parsing continues.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Runs on success, on a reported failure and on the early returns alike.
			TraceOut("unusable_key", 1316);
			LeaveRule("unusable_key", 1316);
		}
		DebugLocation(18057, 5);
		} finally { DebugExitRule(GrammarFileName, "unusable_key"); }
		// Returns nothing. Callers learn the outcome only from the consumed input and from
		// state.failed.
		return ;
	}
	// $ANTLR end "unusable_key"


	// $ANTLR start "tables_key"
    [GrammarRule("tables_key")]
	private void tables_key()
	{
		EnterRule("tables_key", 1317);

		// Same layout as unusable_key: debug entry, predicate, match, catch and paired
		// bookkeeping.
		try { DebugEnterRule(GrammarFileName, "tables_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18060:5: {...}? =>
		{
			DebugLocation(18060, 5);
			// The comparison covers the whole text, not a prefix. A token spelled "table" fails
			// here even though "tables" begins with it.
			if (!((((input.LT(1).getText().equalsIgnoreCase("tables"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "tables_key", "input.LT(1).getText().equalsIgnoreCase(\"tables\")");
			}
			DebugLocation(18061, 51);
			// Each rule passes its own Follow set, specific to this match site.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_tables_key68321); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			// A failed predicate or mismatched token ends up here only when not backtracking.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("tables_key", 1317);
			// Must mirror EnterRule with the same name and index.
			LeaveRule("tables_key", 1317);
		}
		DebugLocation(18062, 5);
		} finally { DebugExitRule(GrammarFileName, "tables_key"); }
		return ;
	}
	// $ANTLR end "tables_key"


	// $ANTLR start "directory_key"
    [GrammarRule("directory_key")]
	private void directory_key()
	{
		EnterRule("directory_key", 1318);

		try { DebugEnterRule(GrammarFileName, "directory_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18065:5: {...}? =>
		{
			DebugLocation(18065, 5);
			// "DIRECTORY", "Directory" and "directory" all satisfy this check, provided the token
			// is then a REGULAR_ID.
			if (!((((input.LT(1).getText().equalsIgnoreCase("directory"))))))
			{
			    // state.backtracking counts the depth of speculative parsing; any value above zero
			    // suppresses the exception.
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "directory_key", "input.LT(1).getText().equalsIgnoreCase(\"directory\")");
			}
			DebugLocation(18066, 53);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_directory_key68329); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// Recover may skip input tokens to resynchronise, so more than the offending token can
			// be consumed after an error.
			Recover(input,re);
		}
		finally
		{
			TraceOut("directory_key", 1318);
			LeaveRule("directory_key", 1318);
		}
		DebugLocation(18067, 5);
		} finally { DebugExitRule(GrammarFileName, "directory_key"); }
		return ;
	}
	// $ANTLR end "directory_key"


	// $ANTLR start "diskgroup_key"
    [GrammarRule("diskgroup_key")]
	private void diskgroup_key()
	{
		EnterRule("diskgroup_key", 1319);

		try { DebugEnterRule(GrammarFileName, "diskgroup_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18070:5: {...}? =>
		{
			DebugLocation(18070, 5);
			// A token whose text is "disk" or "group" alone fails this predicate, because the
			// whole word must match.
			if (!((((input.LT(1).getText().equalsIgnoreCase("diskgroup"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "diskgroup_key", "input.LT(1).getText().equalsIgnoreCase(\"diskgroup\")");
			}
			DebugLocation(18071, 52);
			// After a failed match under backtracking, the rule returns at once without reaching
			// the catch.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_diskgroup_key68337); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("diskgroup_key", 1319);
			LeaveRule("diskgroup_key", 1319);
		}
		DebugLocation(18072, 5);
		} finally { DebugExitRule(GrammarFileName, "diskgroup_key"); }
		return ;
	}
	// $ANTLR end "diskgroup_key"


	// $ANTLR start "excluding_key"
    [GrammarRule("excluding_key")]
	private void excluding_key()
	{
		EnterRule("excluding_key", 1320);

		try { DebugEnterRule(GrammarFileName, "excluding_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18075:5: {...}? =>
		{
			DebugLocation(18075, 5);
			// Nothing is consumed until this check passes, so a failure leaves the lookahead
			// untouched for the caller's next alternative.
			if (!((((input.LT(1).getText().equalsIgnoreCase("excluding"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "excluding_key", "input.LT(1).getText().equalsIgnoreCase(\"excluding\")");
			}
			DebugLocation(18076, 51);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_excluding_key68345); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// Resynchronising here lets the enclosing statement rule keep going after the error.
			Recover(input,re);
		}
		finally
		{
			TraceOut("excluding_key", 1320);
			LeaveRule("excluding_key", 1320);
		}
		DebugLocation(18077, 5);
		} finally { DebugExitRule(GrammarFileName, "excluding_key"); }
		return ;
	}
	// $ANTLR end "excluding_key"


	// $ANTLR start "contents_key"
    [GrammarRule("contents_key")]
	private void contents_key()
	{
		EnterRule("contents_key", 1321);

		try { DebugEnterRule(GrammarFileName, "contents_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18080:5: {...}? =>
		{
			DebugLocation(18080, 5);
			// Matches "contents" only; the singular "content" fails this predicate.
			if (!((((input.LT(1).getText().equalsIgnoreCase("contents"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "contents_key", "input.LT(1).getText().equalsIgnoreCase(\"contents\")");
			}
			DebugLocation(18081, 50);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_contents_key68353); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// TraceOut and LeaveRule sit in a finally block, so tracing stays balanced even when
			// an exception escapes the catch.
			TraceOut("contents_key", 1321);
			LeaveRule("contents_key", 1321);
		}
		DebugLocation(18082, 5);
		} finally { DebugExitRule(GrammarFileName, "contents_key"); }
		return ;
	}
	// $ANTLR end "contents_key"


	// $ANTLR start "edition_key"
    [GrammarRule("edition_key")]
	private void edition_key()
	{
		EnterRule("edition_key", 1322);

		try { DebugEnterRule(GrammarFileName, "edition_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18085:5: {...}? =>
		{
			DebugLocation(18085, 5);
			if (!((((input.LT(1).getText().equalsIgnoreCase("edition"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "edition_key", "input.LT(1).getText().equalsIgnoreCase(\"edition\")");
			}
			DebugLocation(18086, 48);
			// After a successful Match the lookahead has advanced past the word, so the next rule
			// in the caller sees the following token.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_edition_key68361); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("edition_key", 1322);
			LeaveRule("edition_key", 1322);
		}
		DebugLocation(18087, 5);
		} finally { DebugExitRule(GrammarFileName, "edition_key"); }
		return ;
	}
	// $ANTLR end "edition_key"


	// $ANTLR start "flashback_key"
    [GrammarRule("flashback_key")]
	private void flashback_key()
	{
		EnterRule("flashback_key", 1323);

		try { DebugEnterRule(GrammarFileName, "flashback_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18090:5: {...}? =>
		{
			DebugLocation(18090, 5);
			if (!((((input.LT(1).getText().equalsIgnoreCase("flashback"))))))
			{
			    // A speculative failure here costs no exception, and the caller can still try a
			    // different reading of the statement.
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "flashback_key", "input.LT(1).getText().equalsIgnoreCase(\"flashback\")");
			}
			DebugLocation(18091, 51);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_flashback_key68369); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("flashback_key", 1323);
			LeaveRule("flashback_key", 1323);
		}
		DebugLocation(18092, 5);
		} finally { DebugExitRule(GrammarFileName, "flashback_key"); }
		return ;
	}
	// $ANTLR end "flashback_key"


	// $ANTLR start "archive_key"
    [GrammarRule("archive_key")]
	private void archive_key()
	{
		EnterRule("archive_key", 1324);

		try { DebugEnterRule(GrammarFileName, "archive_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18095:5: {...}? =>
		{
			DebugLocation(18095, 5);
			// Requires the full word "archive", whatever its letter case.
			if (!((((input.LT(1).getText().equalsIgnoreCase("archive"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "archive_key", "input.LT(1).getText().equalsIgnoreCase(\"archive\")");
			}
			DebugLocation(18096, 49);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_archive_key68378); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("archive_key", 1324);
			LeaveRule("archive_key", 1324);
		}
		DebugLocation(18097, 5);
		} finally { DebugExitRule(GrammarFileName, "archive_key"); }
		return ;
	}
	// $ANTLR end "archive_key"


	// $ANTLR start "source_key"
    [GrammarRule("source_key")]
	private void source_key()
	{
		EnterRule("source_key", 1325);

		try { DebugEnterRule(GrammarFileName, "source_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18100:5: {...}? =>
		{
			DebugLocation(18100, 5);
			// A token spelled "resource" fails here, because the whole text must equal "source".
			// That word reaches resource_key as its own token type instead.
			if (!((((input.LT(1).getText().equalsIgnoreCase("source"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "source_key", "input.LT(1).getText().equalsIgnoreCase(\"source\")");
			}
			DebugLocation(18101, 48);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_source_key68387); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("source_key", 1325);
			LeaveRule("source_key", 1325);
		}
		DebugLocation(18102, 5);
		} finally { DebugExitRule(GrammarFileName, "source_key"); }
		return ;
	}
	// $ANTLR end "source_key"


	// $ANTLR start "resource_key"
    [GrammarRule("resource_key")]
	private void resource_key()
	{
		EnterRule("resource_key", 1326);

		try { DebugEnterRule(GrammarFileName, "resource_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18105:5: PLSQL_RESERVED_RESOURCE
		{
			DebugLocation(18105, 5);
			// There is no text predicate, because the lexer gives this word a dedicated token type
			// and the type alone identifies it. A REGULAR_ID spelled "resource" fails this Match.
			Match(input,PLSQL_RESERVED_RESOURCE,Follow._PLSQL_RESERVED_RESOURCE_in_resource_key68392); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			// The only failure possible here is a mismatched token type, which Match raises as a
			// recognition exception when not backtracking.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("resource_key", 1326);
			LeaveRule("resource_key", 1326);
		}
		DebugLocation(18106, 5);
		} finally { DebugExitRule(GrammarFileName, "resource_key"); }
		return ;
	}
	// $ANTLR end "resource_key"


	// $ANTLR start "preserve_key"
    [GrammarRule("preserve_key")]
	private void preserve_key()
	{
		EnterRule("preserve_key", 1327);

		try { DebugEnterRule(GrammarFileName, "preserve_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18110:5: {...}? =>
		{
			DebugLocation(18110, 5);
			// The predicate runs before Match, so a mismatched word never reaches the consuming
			// step.
			if (!((((input.LT(1).getText().equalsIgnoreCase("preserve"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "preserve_key", "input.LT(1).getText().equalsIgnoreCase(\"preserve\")");
			}
			DebugLocation(18111, 50);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_preserve_key68400); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("preserve_key", 1327);
			LeaveRule("preserve_key", 1327);
		}
		DebugLocation(18112, 5);
		} finally { DebugExitRule(GrammarFileName, "preserve_key"); }
		return ;
	}
	// $ANTLR end "preserve_key"


	// $ANTLR start "outline_key"
    [GrammarRule("outline_key")]
	private void outline_key()
	{
		EnterRule("outline_key", 1328);

		try { DebugEnterRule(GrammarFileName, "outline_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18115:5: {...}? =>
		{
			DebugLocation(18115, 5);
			if (!((((input.LT(1).getText().equalsIgnoreCase("outline"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "outline_key", "input.LT(1).getText().equalsIgnoreCase(\"outline\")");
			}
			DebugLocation(18116, 49);
			// Consumes the "outline" identifier and nothing else; any following name is left for
			// the caller.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_outline_key68408); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("outline_key", 1328);
			LeaveRule("outline_key", 1328);
		}
		DebugLocation(18117, 5);
		} finally { DebugExitRule(GrammarFileName, "outline_key"); }
		return ;
	}
	// $ANTLR end "outline_key"


	// $ANTLR start "profile_key"
    [GrammarRule("profile_key")]
	private void profile_key()
	{
		EnterRule("profile_key", 1329);

		try { DebugEnterRule(GrammarFileName, "profile_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18120:5: {...}? =>
		{
			DebugLocation(18120, 5);
			// Matches "profile" regardless of letter case.
			if (!((((input.LT(1).getText().equalsIgnoreCase("profile"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "profile_key", "input.LT(1).getText().equalsIgnoreCase(\"profile\")");
			}
			DebugLocation(18121, 49);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_profile_key68416); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("profile_key", 1329);
			LeaveRule("profile_key", 1329);
		}
		DebugLocation(18122, 5);
		} finally { DebugExitRule(GrammarFileName, "profile_key"); }
		return ;
	}
	// $ANTLR end "profile_key"


	// $ANTLR start "restore_key"
    [GrammarRule("restore_key")]
	private void restore_key()
	{
		EnterRule("restore_key", 1330);

		try { DebugEnterRule(GrammarFileName, "restore_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18125:5: {...}? =>
		{
			DebugLocation(18125, 5);
			// The text test and the REGULAR_ID test must both pass before this token counts as the
			// word.
			if (!((((input.LT(1).getText().equalsIgnoreCase("restore"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "restore_key", "input.LT(1).getText().equalsIgnoreCase(\"restore\")");
			}
			DebugLocation(18126, 49);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_restore_key68424); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("restore_key", 1330);
			LeaveRule("restore_key", 1330);
		}
		DebugLocation(18127, 5);
		} finally { DebugExitRule(GrammarFileName, "restore_key"); }
		return ;
	}
	// $ANTLR end "restore_key"


	// $ANTLR start "synonym_key"
    [GrammarRule("synonym_key")]
	private void synonym_key()
	{
		EnterRule("synonym_key", 1331);

		try { DebugEnterRule(GrammarFileName, "synonym_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18130:5: {...}? =>
		{
			DebugLocation(18130, 5);
			// A REGULAR_ID spelled "synonyms" fails, because the comparison covers the entire
			// text.
			if (!((((input.LT(1).getText().equalsIgnoreCase("synonym"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "synonym_key", "input.LT(1).getText().equalsIgnoreCase(\"synonym\")");
			}
			DebugLocation(18131, 49);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_synonym_key68433); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("synonym_key", 1331);
			LeaveRule("synonym_key", 1331);
		}
		DebugLocation(18132, 5);
		} finally { DebugExitRule(GrammarFileName, "synonym_key"); }
		return ;
	}
	// $ANTLR end "synonym_key"


	// $ANTLR start "purge_key"
    [GrammarRule("purge_key")]
	private void purge_key()
	{
		EnterRule("purge_key", 1332);

		try { DebugEnterRule(GrammarFileName, "purge_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18135:5: {...}? =>
		{
			DebugLocation(18135, 5);
			// Only the bare word "purge" passes.
			if (!((((input.LT(1).getText().equalsIgnoreCase("purge"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "purge_key", "input.LT(1).getText().equalsIgnoreCase(\"purge\")");
			}
			DebugLocation(18136, 48);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_purge_key68441); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("purge_key", 1332);
			LeaveRule("purge_key", 1332);
		}
		DebugLocation(18137, 5);
		} finally { DebugExitRule(GrammarFileName, "purge_key"); }
		return ;
	}
	// $ANTLR end "purge_key"


	// $ANTLR start "datafiles_key"
    [GrammarRule("datafiles_key")]
	private void datafiles_key()
	{
		EnterRule("datafiles_key", 1333);

		try { DebugEnterRule(GrammarFileName, "datafiles_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18140:5: {...}? =>
		{
			DebugLocation(18140, 5);
			// Neither "datafile" nor "maxdatafiles" passes; the latter belongs to
			// maxdatafiles_key.
			if (!((((input.LT(1).getText().equalsIgnoreCase("datafiles"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "datafiles_key", "input.LT(1).getText().equalsIgnoreCase(\"datafiles\")");
			}
			DebugLocation(18141, 52);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_datafiles_key68449); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("datafiles_key", 1333);
			LeaveRule("datafiles_key", 1333);
		}
		DebugLocation(18142, 5);
		} finally { DebugExitRule(GrammarFileName, "datafiles_key"); }
		return ;
	}
	// $ANTLR end "datafiles_key"


	// $ANTLR start "point_key"
    [GrammarRule("point_key")]
	private void point_key()
	{
		EnterRule("point_key", 1334);

		try { DebugEnterRule(GrammarFileName, "point_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18145:5: {...}? =>
		{
			DebugLocation(18145, 5);
			if (!((((input.LT(1).getText().equalsIgnoreCase("point"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "point_key", "input.LT(1).getText().equalsIgnoreCase(\"point\")");
			}
			DebugLocation(18146, 48);
			// Consumes the single word "point"; any words that come with it are matched by the
			// caller.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_point_key68457); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("point_key", 1334);
			LeaveRule("point_key", 1334);
		}
		DebugLocation(18147, 5);
		} finally { DebugExitRule(GrammarFileName, "point_key"); }
		return ;
	}
	// $ANTLR end "point_key"


	// $ANTLR start "shared_key"
    [GrammarRule("shared_key")]
	private ParserRuleReturnScope<IToken> shared_key()
	{
		EnterRule("shared_key", 1335);
		// The result object is created before the try, so it is returned on every path, including
		// failures.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		// Start is captured before the predicate runs. On any failure it still names the
		// unconsumed lookahead, while Stop stays unassigned.
		retval.Start = input.LT(1);

		try { DebugEnterRule(GrammarFileName, "shared_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18151:5: {...}? =>
		{
			DebugLocation(18151, 5);
			// Same text test as the void rules; only the return value differs.
			if (!((((input.LT(1).getText().equalsIgnoreCase("shared"))))))
			{
			    // Returns the scope with only Start set, so callers can still see where the
			    // attempt began.
			    if (state.backtracking > 0) {state.failed = true; return retval;}
			    throw new FailedPredicateException(input, "shared_key", "input.LT(1).getText().equalsIgnoreCase(\"shared\")");
			}
			DebugLocation(18152, 49);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_shared_key68466); if (state.failed) return retval;
			// LT(-1) is the token just consumed, so on success Start and Stop are the same
			// "shared" token. Example: for the input "SHARED x", both point at the token "SHARED".
			retval.Stop = input.LT(-1);

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("shared_key", 1335);
			LeaveRule("shared_key", 1335);
		}
		DebugLocation(18153, 5);
		} finally { DebugExitRule(GrammarFileName, "shared_key"); }
		// If the catch handled an error, Stop was never assigned on this path.
		return retval;
	}
	// $ANTLR end "shared_key"


	// $ANTLR start "public_key"
    [GrammarRule("public_key")]
	private ParserRuleReturnScope<IToken> public_key()
	{
		EnterRule("public_key", 1336);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		// Taken before Match, so Start is the lookahead that was tested, whether or not it
		// matches.
		retval.Start = input.LT(1);

		try { DebugEnterRule(GrammarFileName, "public_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18156:5: SQL92_RESERVED_PUBLIC
		{
			DebugLocation(18156, 5);
			// A dedicated token type again replaces the text predicate. A REGULAR_ID spelled
			// "public" does not match here.
			Match(input,SQL92_RESERVED_PUBLIC,Follow._SQL92_RESERVED_PUBLIC_in_public_key68472); if (state.failed) return retval;
			// Set only after a successful Match; a match that fails under backtracking returns
			// before this line.
			retval.Stop = input.LT(-1);

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("public_key", 1336);
			LeaveRule("public_key", 1336);
		}
		DebugLocation(18157, 5);
		} finally { DebugExitRule(GrammarFileName, "public_key"); }
		return retval;
	}
	// $ANTLR end "public_key"


	// $ANTLR start "authenticated_key"
    [GrammarRule("authenticated_key")]
	private void authenticated_key()
	{
		EnterRule("authenticated_key", 1337);

		try { DebugEnterRule(GrammarFileName, "authenticated_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18162:5: {...}? =>
		{
			DebugLocation(18162, 5);
			// A long word, but it is checked the same way: the whole text, ignoring case, then the
			// REGULAR_ID type.
			if (!((((input.LT(1).getText().equalsIgnoreCase("authenticated"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "authenticated_key", "input.LT(1).getText().equalsIgnoreCase(\"authenticated\")");
			}
			DebugLocation(18163, 55);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_authenticated_key68480); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("authenticated_key", 1337);
			LeaveRule("authenticated_key", 1337);
		}
		DebugLocation(18164, 5);
		} finally { DebugExitRule(GrammarFileName, "authenticated_key"); }
		return ;
	}
	// $ANTLR end "authenticated_key"


	// $ANTLR start "sys_key"
    [GrammarRule("sys_key")]
	private void sys_key()
	{
		EnterRule("sys_key", 1338);

		try { DebugEnterRule(GrammarFileName, "sys_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18167:5: {...}? =>
		{
			DebugLocation(18167, 5);
			// A REGULAR_ID spelled "system" fails, because the whole text must equal "sys".
			if (!((((input.LT(1).getText().equalsIgnoreCase("sys"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "sys_key", "input.LT(1).getText().equalsIgnoreCase(\"sys\")");
			}
			DebugLocation(18168, 46);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_sys_key68490); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("sys_key", 1338);
			LeaveRule("sys_key", 1338);
		}
		DebugLocation(18169, 5);
		} finally { DebugExitRule(GrammarFileName, "sys_key"); }
		return ;
	}
	// $ANTLR end "sys_key"


	// $ANTLR start "controlfile_key"
    [GrammarRule("controlfile_key")]
	private void controlfile_key()
	{
		EnterRule("controlfile_key", 1339);

		try { DebugEnterRule(GrammarFileName, "controlfile_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18173:5: {...}? =>
		{
			DebugLocation(18173, 5);
			// Requires "controlfile" as one token; "control" followed by "file" is two tokens, and
			// the first of them fails this test.
			if (!((((input.LT(1).getText().equalsIgnoreCase("controlfile"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "controlfile_key", "input.LT(1).getText().equalsIgnoreCase(\"controlfile\")");
			}
			DebugLocation(18174, 53);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_controlfile_key68499); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("controlfile_key", 1339);
			LeaveRule("controlfile_key", 1339);
		}
		DebugLocation(18175, 5);
		} finally { DebugExitRule(GrammarFileName, "controlfile_key"); }
		return ;
	}
	// $ANTLR end "controlfile_key"


	// $ANTLR start "maxdatafiles_key"
    [GrammarRule("maxdatafiles_key")]
	private void maxdatafiles_key()
	{
		EnterRule("maxdatafiles_key", 1340);

		try { DebugEnterRule(GrammarFileName, "maxdatafiles_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18176:5: {...}? =>
		{
			DebugLocation(18176, 5);
			// Only the exact word "maxdatafiles" passes; "datafiles" belongs to datafiles_key.
			if (!((((input.LT(1).getText().equalsIgnoreCase("maxdatafiles"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "maxdatafiles_key", "input.LT(1).getText().equalsIgnoreCase(\"maxdatafiles\")");
			}
			DebugLocation(18177, 55);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maxdatafiles_key68508); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("maxdatafiles_key", 1340);
			LeaveRule("maxdatafiles_key", 1340);
		}
		DebugLocation(18178, 5);
		} finally { DebugExitRule(GrammarFileName, "maxdatafiles_key"); }
		return ;
	}
	// $ANTLR end "maxdatafiles_key"


	// $ANTLR start "maxinstances_key"
    [GrammarRule("maxinstances_key")]
	private void maxinstances_key()
	{
		EnterRule("maxinstances_key", 1341);

		try { DebugEnterRule(GrammarFileName, "maxinstances_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18181:5: {...}? =>
		{
			DebugLocation(18181, 5);
			// Compared as a whole word, so "maxinstance" without the final letter fails.
			if (!((((input.LT(1).getText().equalsIgnoreCase("maxinstances"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "maxinstances_key", "input.LT(1).getText().equalsIgnoreCase(\"maxinstances\")");
			}
			DebugLocation(18182, 55);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maxinstances_key68516); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("maxinstances_key", 1341);
			LeaveRule("maxinstances_key", 1341);
		}
		DebugLocation(18183, 5);
		} finally { DebugExitRule(GrammarFileName, "maxinstances_key"); }
		return ;
	}
	// $ANTLR end "maxinstances_key"


	// $ANTLR start "bigfile_key"
    [GrammarRule("bigfile_key")]
	private void bigfile_key()
	{
		EnterRule("bigfile_key", 1342);

		try { DebugEnterRule(GrammarFileName, "bigfile_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18186:5: {...}? =>
		{
			DebugLocation(18186, 5);
			// "bigfile" and "smallfile" are separate rules, each testing its own exact word.
			if (!((((input.LT(1).getText().equalsIgnoreCase("bigfile"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "bigfile_key", "input.LT(1).getText().equalsIgnoreCase(\"bigfile\")");
			}
			DebugLocation(18187, 49);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_bigfile_key68524); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("bigfile_key", 1342);
			LeaveRule("bigfile_key", 1342);
		}
		DebugLocation(18188, 5);
		} finally { DebugExitRule(GrammarFileName, "bigfile_key"); }
		return ;
	}
	// $ANTLR end "bigfile_key"


	// $ANTLR start "smallfile_key"
    [GrammarRule("smallfile_key")]
	private void smallfile_key()
	{
		EnterRule("smallfile_key", 1343);

		try { DebugEnterRule(GrammarFileName, "smallfile_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18191:5: {...}? =>
		{
			DebugLocation(18191, 5);
			// Nothing is consumed when the text differs, so the caller can try bigfile_key on the
			// same token.
			if (!((((input.LT(1).getText().equalsIgnoreCase("smallfile"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "smallfile_key", "input.LT(1).getText().equalsIgnoreCase(\"smallfile\")");
			}
			DebugLocation(18192, 49);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_smallfile_key68533); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("smallfile_key", 1343);
			LeaveRule("smallfile_key", 1343);
		}
		DebugLocation(18193, 5);
		} finally { DebugExitRule(GrammarFileName, "smallfile_key"); }
		return ;
	}
	// $ANTLR end "smallfile_key"


	// $ANTLR start "tablespace_key"
    [GrammarRule("tablespace_key")]
	private void tablespace_key()
	{
		EnterRule("tablespace_key", 1344);

		try { DebugEnterRule(GrammarFileName, "tablespace_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18196:5: {...}? =>
		{
			DebugLocation(18196, 5);
			// A REGULAR_ID spelled "tablespaces" fails, because the plural is a different whole
			// text.
			if (!((((input.LT(1).getText().equalsIgnoreCase("tablespace"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "tablespace_key", "input.LT(1).getText().equalsIgnoreCase(\"tablespace\")");
			}
			DebugLocation(18197, 51);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_tablespace_key68541); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// After recovery the rule returns as if it had succeeded, so callers must check
			// state.failed or the error count to learn otherwise.
			Recover(input,re);
		}
		finally
		{
			TraceOut("tablespace_key", 1344);
			LeaveRule("tablespace_key", 1344);
		}
		DebugLocation(18198, 5);
		} finally { DebugExitRule(GrammarFileName, "tablespace_key"); }
		return ;
	}
	// $ANTLR end "tablespace_key"


	// $ANTLR start "logfile_key"
    [GrammarRule("logfile_key")]
	private void logfile_key()
	{
		EnterRule("logfile_key", 1345);

		try { DebugEnterRule(GrammarFileName, "logfile_key");
		try { DebugEnterAlt(1);
		// PLSQLALLV1.g:18201:5: {...}? =>
		{
			DebugLocation(18201, 5);
			// Matches "logfile" in any letter case, given a REGULAR_ID token.
			if (!((((input.LT(1).getText().equalsIgnoreCase("logfile"))))))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "logfile_key", "input.LT(1).getText().equalsIgnoreCase(\"logfile\")");
			}
			DebugLocation(18202, 47);
			// The last match site in this file; like the others, it consumes exactly one token on
			// success.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_logfile_key68549); if (state.failed) return ;

		}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("logfile_key", 1345);
			LeaveRule("logfile_key", 1345);
		}
		DebugLocation(18203, 5);
		} finally { DebugExitRule(GrammarFileName, "logfile_key"); }
		// Reached after every handled outcome; callers cannot tell success from a recovered error
		// by the return alone.
		return ;
	}
	// $ANTLR end "logfile_key"

}
