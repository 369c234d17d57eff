/*
 * Recognises single option words from storage, compression, logging, partitioning and LOB clauses,
 * one grammar rule per word. Most rules test the next token's text with a semantic predicate and
 * then consume it as an ordinary REGULAR_ID, so these words reach the parser as plain identifiers
 * and are told apart only by their text. compress_key and nocompress_key instead match their own
 * reserved token types. Every rule brackets its work with EnterRule/TraceIn and TraceOut/LeaveRule
 * and shares the parser's state object for backtracking. On a syntax error a rule reports it and
 * resynchronises in place rather than letting the exception reach the calling rule.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using ArrayList 						= System.Collections.ArrayList;
	using StackList 						= System.Collections.Generic.List<object>;
	using IDictionary						= System.Collections.IDictionary;
	using Hashtable 						= System.Collections.Hashtable;
	using Stack 							= System.Collections.Stack;
	using DictionaryEntry					= System.Collections.DictionaryEntry;
	using List								= System.Collections.Generic.List<object>;

	using Regex 							= System.Text.RegularExpressions.Regex;

	using Antlr.Runtime;
    
    using ITree                 = Antlr.Runtime.Tree.ITree;
	
    using Talmerex.VisualExpert.Common;

    


	public partial class PLSQLALLV1Parser : BaseParser
	{
		[GrammarRule("minextents_key")]
		private void minextents_key()
		{
			// The rule name and its index 1285 are passed again to TraceOut and LeaveRule in the
			// finally block. The two pairs must stay in step, because the finally block runs on
			// every exit, including the early returns taken while backtracking.
			EnterRule("minextents_key", 1285);
			TraceIn("minextents_key", 1285);
			try 
			{
				try 
				{
					// LT(1) only peeks at the next token without consuming it, so when the text
					// test fails the input position is unchanged.
					if (!(input.LT(1).getText().equalsIgnoreCase("minextents")))
					{
						// While state.backtracking is above zero the parser is only speculating.
						// Setting state.failed and returning, instead of throwing, lets the
						// speculating caller see the failure and rewind the input.
						if (state.backtracking > 0) {state.failed = true; return;}
						// Outside backtracking the failed predicate becomes a
						// FailedPredicateException carrying the rule name and the predicate's
						// source text. It is a RecognitionException, so the catch block of this
						// same rule handles it.
						throw new Antlr.Runtime.FailedPredicateException(input, "minextents_key", "input.LT(1).getText().equalsIgnoreCase(\"minextents\")");
					}
					// The predicate checked only text; Match also demands token type REGULAR_ID,
					// so a token reading minextents but lexed as another type still fails here.
					// The Follow set lists the tokens allowed after this one, and the runtime uses
					// it to resynchronise on a mismatch.
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_minextents_key68069); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					// Reporting here keeps the error local: the exception never propagates, so the
					// calling rule carries on after this rule returns normally.
					ReportError(ex); 
					// Recover resynchronises the token stream by consuming tokens until it reaches
					// one the enclosing rules can accept, so parsing continues past a bad option
					// word.
					Recover(input, ex);

				}
			}
			finally 
			{
				// TraceOut and LeaveRule sit in finally so the entry bookkeeping is undone on
				// every path: success, the backtracking return with state.failed set, and recovery
				// after an error.
				TraceOut("minextents_key", 1285);
				LeaveRule("minextents_key", 1285);
				
			}
		}
		// $ANTLR end "minextents_key"

		[GrammarRule("maxextents_key")]
		private void maxextents_key()
		{
			EnterRule("maxextents_key", 1286);
			TraceIn("maxextents_key", 1286);
			try 
			{
				try 
				{
					// Example: if the next token is minextents, this negated test is true, so
					// maxextents_key fails without consuming it. Outside backtracking that failure
					// is reported and Recover runs here; it is not handed back to the caller as a
					// failure.
					if (!(input.LT(1).getText().equalsIgnoreCase("maxextents")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "maxextents_key", "input.LT(1).getText().equalsIgnoreCase(\"maxextents\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_maxextents_key68077); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("maxextents_key", 1286);
				LeaveRule("maxextents_key", 1286);
				
			}
		}
		// $ANTLR end "maxextents_key"

		[GrammarRule("pctincrease_key")]
		private void pctincrease_key()
		{
			EnterRule("pctincrease_key", 1287);
			TraceIn("pctincrease_key", 1287);
			try 
			{
				try 
				{
					// The keyword is compared against the whole token text, so pctincrease must
					// arrive as one REGULAR_ID; the predicate never looks beyond LT(1).
					if (!(input.LT(1).getText().equalsIgnoreCase("pctincrease")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "pctincrease_key", "input.LT(1).getText().equalsIgnoreCase(\"pctincrease\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_pctincrease_key68085); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("pctincrease_key", 1287);
				LeaveRule("pctincrease_key", 1287);
				
			}
		}
		// $ANTLR end "pctincrease_key"

		[GrammarRule("freelists_key")]
		private void freelists_key()
		{
			EnterRule("freelists_key", 1288);
			TraceIn("freelists_key", 1288);
			try 
			{
				try 
				{
					// This rule is separate from freelist_key below. Each compares the full token
					// text, so freelists satisfies only this rule and freelist satisfies only
					// freelist_key.
					if (!(input.LT(1).getText().equalsIgnoreCase("freelists")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "freelists_key", "input.LT(1).getText().equalsIgnoreCase(\"freelists\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_freelists_key68093); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("freelists_key", 1288);
				LeaveRule("freelists_key", 1288);
				
			}
		}
		// $ANTLR end "freelists_key"

		[GrammarRule("freelist_key")]
		private void freelist_key()
		{
			EnterRule("freelist_key", 1289);
			TraceIn("freelist_key", 1289);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("freelist")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "freelist_key", "input.LT(1).getText().equalsIgnoreCase(\"freelist\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_freelist_key68101); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("freelist_key", 1289);
				LeaveRule("freelist_key", 1289);
				
			}
		}
		// $ANTLR end "freelist_key"

		[GrammarRule("groups_key")]
		private void groups_key()
		{
			EnterRule("groups_key", 1290);
			TraceIn("groups_key", 1290);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("groups")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "groups_key", "input.LT(1).getText().equalsIgnoreCase(\"groups\")");
					}
					// On success Match consumes exactly one token. The rule is void and builds
					// nothing, so callers learn of success only through state.failed staying false
					// and no error being reported.
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_groups_key68109); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("groups_key", 1290);
				LeaveRule("groups_key", 1290);
				
			}
		}
		// $ANTLR end "groups_key"

		[GrammarRule("optimal_key")]
		private void optimal_key()
		{
			EnterRule("optimal_key", 1291);
			TraceIn("optimal_key", 1291);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("optimal")))
					{
						// Returning before Match means no token is consumed on this path, so
						// state.failed is the only trace the attempt leaves for the speculating
						// caller.
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "optimal_key", "input.LT(1).getText().equalsIgnoreCase(\"optimal\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_optimal_key68117); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("optimal_key", 1291);
				LeaveRule("optimal_key", 1291);
				
			}
		}
		// $ANTLR end "optimal_key"

		[GrammarRule("buffer_pool_key")]
		private void buffer_pool_key()
		{
			EnterRule("buffer_pool_key", 1292);
			TraceIn("buffer_pool_key", 1292);
			try 
			{
				try 
				{
					// The underscore is part of the compared text: buffer_pool must be one
					// identifier token, not buffer, an underscore and pool as separate tokens.
					if (!(input.LT(1).getText().equalsIgnoreCase("buffer_pool")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "buffer_pool_key", "input.LT(1).getText().equalsIgnoreCase(\"buffer_pool\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_buffer_pool_key68125); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("buffer_pool_key", 1292);
				LeaveRule("buffer_pool_key", 1292);
				
			}
		}
		// $ANTLR end "buffer_pool_key"

		[GrammarRule("recycle_key")]
		private void recycle_key()
		{
			EnterRule("recycle_key", 1293);
			TraceIn("recycle_key", 1293);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("recycle")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "recycle_key", "input.LT(1).getText().equalsIgnoreCase(\"recycle\")");
					}
					// Each rule passes its own Follow field. Pointing this call at another rule's
					// set would change which tokens count as a valid resynchronisation point after
					// a mismatch here.
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_recycle_key68133); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("recycle_key", 1293);
				LeaveRule("recycle_key", 1293);
				
			}
		}
		// $ANTLR end "recycle_key"

		[GrammarRule("flash_cache_key")]
		private void flash_cache_key()
		{
			EnterRule("flash_cache_key", 1294);
			TraceIn("flash_cache_key", 1294);
			try 
			{
				try 
				{
					// The whole-text comparison keeps this rule distinct from
					// cell_flash_cache_key: the text cell_flash_cache fails here even though it
					// ends in flash_cache.
					if (!(input.LT(1).getText().equalsIgnoreCase("flash_cache")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "flash_cache_key", "input.LT(1).getText().equalsIgnoreCase(\"flash_cache\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_flash_cache_key68141); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("flash_cache_key", 1294);
				LeaveRule("flash_cache_key", 1294);
				
			}
		}
		// $ANTLR end "flash_cache_key"

		[GrammarRule("cell_flash_cache_key")]
		private void cell_flash_cache_key()
		{
			EnterRule("cell_flash_cache_key", 1295);
			TraceIn("cell_flash_cache_key", 1295);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("cell_flash_cache")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "cell_flash_cache_key", "input.LT(1).getText().equalsIgnoreCase(\"cell_flash_cache\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_cell_flash_cache_key68149); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("cell_flash_cache_key", 1295);
				LeaveRule("cell_flash_cache_key", 1295);
				
			}
		}
		// $ANTLR end "cell_flash_cache_key"

		[GrammarRule("encrypt_key")]
		private void encrypt_key()
		{
			EnterRule("encrypt_key", 1296);
			TraceIn("encrypt_key", 1296);
			try 
			{
				try 
				{
					// Like the other text-tested words, encrypt is an ordinary identifier to the
					// lexer. Only the point at which a caller invokes this rule gives it keyword
					// meaning.
					if (!(input.LT(1).getText().equalsIgnoreCase("encrypt")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "encrypt_key", "input.LT(1).getText().equalsIgnoreCase(\"encrypt\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_encrypt_key68157); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("encrypt_key", 1296);
				LeaveRule("encrypt_key", 1296);
				
			}
		}
		// $ANTLR end "encrypt_key"

		[GrammarRule("nologging_key")]
		private void nologging_key()
		{
			EnterRule("nologging_key", 1297);
			TraceIn("nologging_key", 1297);
			try 
			{
				try 
				{
					// nologging is tested as one token. The text no logging, split into two
					// tokens, would reach this predicate as no and fail.
					if (!(input.LT(1).getText().equalsIgnoreCase("nologging")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "nologging_key", "input.LT(1).getText().equalsIgnoreCase(\"nologging\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nologging_key68165); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("nologging_key", 1297);
				LeaveRule("nologging_key", 1297);
				
			}
		}
		// $ANTLR end "nologging_key"

		[GrammarRule("filesystem_like_logging_key")]
		private void filesystem_like_logging_key()
		{
			EnterRule("filesystem_like_logging_key", 1298);
			TraceIn("filesystem_like_logging_key", 1298);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						// The third argument is the predicate's source as a string and feeds only
						// the error message. If the condition above is edited without this text,
						// reports describe a test that is no longer run.
						throw new Antlr.Runtime.FailedPredicateException(input, "filesystem_like_logging_key", "input.LT(1).getText().equalsIgnoreCase(\"filesystem_like_logging\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_filesystem_like_logging_key68173); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("filesystem_like_logging_key", 1298);
				LeaveRule("filesystem_like_logging_key", 1298);
				
			}
		}
		// $ANTLR end "filesystem_like_logging_key"

		[GrammarRule("compress_key")]
		private void compress_key()
		{
			EnterRule("compress_key", 1299);
			TraceIn("compress_key", 1299);
			try 
			{
				try 
				{
					// Unlike the text-tested rules, compress arrives as its own token type,
					// PLSQL_RESERVED_COMPRESS, so no predicate is needed. A mismatch surfaces from
					// Match itself: while backtracking it sets state.failed; otherwise it recovers
					// or throws into the catch below.
					Match(input, PLSQL_RESERVED_COMPRESS, Follow._PLSQL_RESERVED_COMPRESS_in_compress_key68178); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("compress_key", 1299);
				LeaveRule("compress_key", 1299);
				
			}
		}
		// $ANTLR end "compress_key"

		[GrammarRule("nocompress_key")]
		private void nocompress_key()
		{
			EnterRule("nocompress_key", 1300);
			TraceIn("nocompress_key", 1300);
			try 
			{
				try 
				{
					// This follows the same pattern as compress_key with
					// PLSQL_RESERVED_NOCOMPRESS. The two words are distinct token types, so
					// neither can satisfy the other's rule.
					Match(input, PLSQL_RESERVED_NOCOMPRESS, Follow._PLSQL_RESERVED_NOCOMPRESS_in_nocompress_key68183); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("nocompress_key", 1300);
				LeaveRule("nocompress_key", 1300);
				
			}
		}
		// $ANTLR end "nocompress_key"

		[GrammarRule("noparallel_key")]
		private void noparallel_key()
		{
			EnterRule("noparallel_key", 1301);
			TraceIn("noparallel_key", 1301);
			try 
			{
				try 
				{
					// Contrast with nocompress_key: here noparallel has no reserved token type, so
					// it is recognised by its text on a REGULAR_ID.
					if (!(input.LT(1).getText().equalsIgnoreCase("noparallel")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "noparallel_key", "input.LT(1).getText().equalsIgnoreCase(\"noparallel\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_noparallel_key68191); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("noparallel_key", 1301);
				LeaveRule("noparallel_key", 1301);
				
			}
		}
		// $ANTLR end "noparallel_key"

		[GrammarRule("xdb_key")]
		private void xdb_key()
		{
			EnterRule("xdb_key", 1302);
			TraceIn("xdb_key", 1302);
			try 
			{
				try 
				{
					// Example: if the next token is xdb, the negated test is false and Match
					// consumes it. If it is xmlindex, the test is true and control reaches the
					// backtracking return or the throw without consuming anything.
					if (!(input.LT(1).getText().equalsIgnoreCase("xdb")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "xdb_key", "input.LT(1).getText().equalsIgnoreCase(\"xdb\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xdb_key68199); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("xdb_key", 1302);
				LeaveRule("xdb_key", 1302);
				
			}
		}
		// $ANTLR end "xdb_key"

		[GrammarRule("xmlindex_key")]
		private void xmlindex_key()
		{
			EnterRule("xmlindex_key", 1303);
			TraceIn("xmlindex_key", 1303);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("xmlindex")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "xmlindex_key", "input.LT(1).getText().equalsIgnoreCase(\"xmlindex\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_xmlindex_key68207); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					// Errors raised inside Match, such as a token reading xmlindex but carrying
					// another type, land here just as a failed predicate does.
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("xmlindex_key", 1303);
				LeaveRule("xmlindex_key", 1303);
				
			}
		}
		// $ANTLR end "xmlindex_key"

		[GrammarRule("less_key")]
		private void less_key()
		{
			EnterRule("less_key", 1304);
			TraceIn("less_key", 1304);
			try 
			{
				try 
				{
					// less_key accepts one word only. The phrase less than is two REGULAR_ID
					// tokens, and each is matched by its own rule, less_key and than_key.
					if (!(input.LT(1).getText().equalsIgnoreCase("less")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "less_key", "input.LT(1).getText().equalsIgnoreCase(\"less\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_less_key68215); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("less_key", 1304);
				LeaveRule("less_key", 1304);
				
			}
		}
		// $ANTLR end "less_key"

		[GrammarRule("than_key")]
		private void than_key()
		{
			EnterRule("than_key", 1305);
			TraceIn("than_key", 1305);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("than")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "than_key", "input.LT(1).getText().equalsIgnoreCase(\"than\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_than_key68223); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("than_key", 1305);
				LeaveRule("than_key", 1305);
				
			}
		}
		// $ANTLR end "than_key"

		[GrammarRule("overflow_key")]
		private void overflow_key()
		{
			EnterRule("overflow_key", 1306);
			TraceIn("overflow_key", 1306);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("overflow")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "overflow_key", "input.LT(1).getText().equalsIgnoreCase(\"overflow\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_overflow_key68231); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("overflow_key", 1306);
				LeaveRule("overflow_key", 1306);
				
			}
		}
		// $ANTLR end "overflow_key"

		[GrammarRule("store_key")]
		private void store_key()
		{
			EnterRule("store_key", 1307);
			TraceIn("store_key", 1307);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("store")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "store_key", "input.LT(1).getText().equalsIgnoreCase(\"store\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_store_key68239); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("store_key", 1307);
				LeaveRule("store_key", 1307);
				
			}
		}
		// $ANTLR end "store_key"

		[GrammarRule("securefile_key")]
		private void securefile_key()
		{
			EnterRule("securefile_key", 1308);
			TraceIn("securefile_key", 1308);
			try 
			{
				try 
				{
					// securefile_key and basicfile_key run separate text tests over the same token
					// type. Whichever rule the caller invokes decides which spelling is required
					// at that point.
					if (!(input.LT(1).getText().equalsIgnoreCase("securefile")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "securefile_key", "input.LT(1).getText().equalsIgnoreCase(\"securefile\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_securefile_key68247); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("securefile_key", 1308);
				LeaveRule("securefile_key", 1308);
				
			}
		}
		// $ANTLR end "securefile_key"

		[GrammarRule("basicfile_key")]
		private void basicfile_key()
		{
			EnterRule("basicfile_key", 1309);
			TraceIn("basicfile_key", 1309);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("basicfile")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "basicfile_key", "input.LT(1).getText().equalsIgnoreCase(\"basicfile\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_basicfile_key68255); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("basicfile_key", 1309);
				LeaveRule("basicfile_key", 1309);
				
			}
		}
		// $ANTLR end "basicfile_key"

		[GrammarRule("lob_key")]
		private void lob_key()
		{
			EnterRule("lob_key", 1310);
			TraceIn("lob_key", 1310);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("lob")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "lob_key", "input.LT(1).getText().equalsIgnoreCase(\"lob\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_lob_key68263); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("lob_key", 1310);
				LeaveRule("lob_key", 1310);
				
			}
		}
		// $ANTLR end "lob_key"

		[GrammarRule("basic_key")]
		private void basic_key()
		{
			EnterRule("basic_key", 1311);
			TraceIn("basic_key", 1311);
			try 
			{
				try 
				{
					// The text is compared whole, so basicfile does not satisfy basic_key even
					// though it starts with basic; basicfile_key accepts that word.
					if (!(input.LT(1).getText().equalsIgnoreCase("basic")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "basic_key", "input.LT(1).getText().equalsIgnoreCase(\"basic\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_basic_key68271); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("basic_key", 1311);
				LeaveRule("basic_key", 1311);
				
			}
		}
		// $ANTLR end "basic_key"

		[GrammarRule("oltp_key")]
		private void oltp_key()
		{
			EnterRule("oltp_key", 1312);
			TraceIn("oltp_key", 1312);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("oltp")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "oltp_key", "input.LT(1).getText().equalsIgnoreCase(\"oltp\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_oltp_key68279); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("oltp_key", 1312);
				LeaveRule("oltp_key", 1312);
				
			}
		}
		// $ANTLR end "oltp_key"

		[GrammarRule("low_key")]
		private void low_key()
		{
			EnterRule("low_key", 1313);
			TraceIn("low_key", 1313);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("low")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "low_key", "input.LT(1).getText().equalsIgnoreCase(\"low\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_low_key68287); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("low_key", 1313);
				LeaveRule("low_key", 1313);
				
			}
		}
		// $ANTLR end "low_key"

		[GrammarRule("high_key")]
		private void high_key()
		{
			EnterRule("high_key", 1314);
			TraceIn("high_key", 1314);
			try 
			{
				try 
				{
					if (!(input.LT(1).getText().equalsIgnoreCase("high")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "high_key", "input.LT(1).getText().equalsIgnoreCase(\"high\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_high_key68295); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				TraceOut("high_key", 1314);
				LeaveRule("high_key", 1314);
				
			}
		}
		// $ANTLR end "high_key"

		[GrammarRule("partitions_key")]
		private void partitions_key()
		{
			EnterRule("partitions_key", 1315);
			TraceIn("partitions_key", 1315);
			try 
			{
				try 
				{
					// The compared text is partitions, plural, as a whole; a token reading
					// partition fails here.
					if (!(input.LT(1).getText().equalsIgnoreCase("partitions")))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						throw new Antlr.Runtime.FailedPredicateException(input, "partitions_key", "input.LT(1).getText().equalsIgnoreCase(\"partitions\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_partitions_key68303); if (state.failed) return;
				}
				
				catch (RecognitionException ex)
				{
					
					ReportError(ex); 
					Recover(input, ex);

				}
			}
			finally 
			{
				// This is the last rule in this run. Its index 1315 closes the consecutive range
				// 1285 to 1315 used by the rules above, each with its own number.
				TraceOut("partitions_key", 1315);
				LeaveRule("partitions_key", 1315);
				
			}
		}
		// $ANTLR end "partitions_key"

	}
}
