/*
 * Recognizes the object words that follow a privilege verb (ALTER ANY, ANALYZE, AUDIT, COMMENT,
 * CREATE) and consumes them from the token stream without building a result. Each rule method
 * works in two steps. First it looks ahead at the next token's type, and for REGULAR_ID tokens at
 * its text, to choose an alternative. Then it calls the keyword methods of that alternative in
 * order, wrapping each call in PushFollow/PopFollow so that error recovery knows which tokens may
 * come next. create_privilege hands off to create_privilege_options, which can go on to
 * create_cube_privilege_options, and comment_privilege hands off to comment_privilege_options. A
 * mismatch while backtracking only sets state.failed and returns, so every caller unwinds at once.
 * Otherwise the mismatch is thrown, then reported and recovered from inside the rule that detected
 * it, and that rule returns normally.
 */
using System.Collections;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using List = System.Collections.Generic.List<object>;
using StringBuilder = System.Text.StringBuilder;
using TrackNodeData = System.Collections.Generic.Dictionary<string, object>;
using DataGrammarParserParent = Talmerex.VisualExpert.ParserV2.Grammars.BaseParser;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		#region Grammar Rules implementation
		#region Concrete Grammar Rules
		// $ANTLR start "alter_any_privilege_options", PLSQLALLV1.g:334:1: alter_any_privilege_options : ( cluster_key | cube_key ( dimension_key )? | dimension_key | index_key | indextype_key | library_key | materialized_key view_key | mining_key model_id_key | operator_key | outline_key | procedure_key | role_key | sequence_key | sql_key profile_key | table_key | trigger_key | type_key );
		[GrammarRule("alter_any_privilege_options")]
		private void alter_any_privilege_options()
		{
		    // EnterRule and TraceIn are matched by TraceOut and LeaveRule in the finally block.
		    // That pairing keeps the rule bookkeeping balanced on every exit: a normal return, an
		    // early return on state.failed, or a caught recognition error.
		    EnterRule("alter_any_privilege_options", 354);
		    TraceIn("alter_any_privilege_options", 354);
		    // Everything that can throw a RecognitionException sits inside this try. This includes
		    // the keyword methods called below, so a mismatch is reported and recovered from here
		    // instead of escaping to the caller.
		    try 
		    {
		    	// alt828 carries the chosen alternative, numbered 1 to 17 in the order of the
		    	// grammar rule, from the decision block to the switch that runs it.
		    	int alt828 = 17;
		    	try { DebugEnterDecision(828, false);
		    	// input.LA(1) peeks at the type of the next token without consuming it. All
		    	// choosing happens on lookahead, and tokens are consumed only by the keyword
		    	// methods called in the second switch.
		    	switch (input.LA(1)) 
		    	{
		    	// Many object words are plain identifiers (REGULAR_ID), so their type alone cannot
		    	// tell them apart. The token's text is tested against each keyword with
		    	// Extensions.equalsIgnoreCase, and the first match wins. For example, a REGULAR_ID
		    	// reading "sequence" sets alternative 13 and later runs sequence_key.
		    	case REGULAR_ID:
		    		{
		    			int LA828_2 = input.LA(2);

		    			// Each branch reads the token text again through input.LT(1), the same
		    			// token whose type was switched on. A REGULAR_ID whose text matches none
		    			// of these words falls to the else branch below.
		    			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))
		    			{
		    				alt828 = 1;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube")))
		    			{
		    				alt828 = 2;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension")))
		    			{
		    				alt828 = 3;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indextype")))
		    			{
		    				alt828 = 5;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "library")))
		    			{
		    				alt828 = 6;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "materialized")))
		    			{
		    				alt828 = 7;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mining")))
		    			{
		    				alt828 = 8;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "operator")))
		    			{
		    				alt828 = 9;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "outline")))
		    			{
		    				alt828 = 10;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role")))
		    			{
		    				alt828 = 12;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequence")))
		    			{
		    				alt828 = 13;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql")))
		    			{
		    				alt828 = 14;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "trigger")))
		    			{
		    				alt828 = 16;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")))
		    			{
		    				alt828 = 17;
		    			}
		    			else 
		    			{
		    				// While backtracking (state.backtracking > 0), a mismatch is signalled
		    				// only by setting state.failed and returning. Nothing is thrown or
		    				// reported, so a speculative attempt can be abandoned quietly by
		    				// whoever started it.
		    				if (state.backtracking > 0) {state.failed = true; return;}
		    				// Outside backtracking, an identifier that names no known object
		    				// raises NoViableAltException. The catch at the end of this method
		    				// reports it and resynchronises the input.
		    				NoViableAltException nvae_d828s2 =
		    					new NoViableAltException("", 828, 1, input);

		    				throw nvae_d828s2;
		    			}
		    			}
		    			break;
		    		// Some object words come in as their own token types, so they are chosen by
		    		// type alone with no text check. Type 80 selects alternative 4 (index_key),
		    		// 184 selects 11 (procedure_key) and SQL92_RESERVED_TABLE selects 15
		    		// (table_key).
		    		case 80:
		    			{
		    			alt828 = 4;
		    			}
		    			break;
		    		case 184:
		    			{
		    			alt828 = 11;
		    			}
		    			break;
		    		case SQL92_RESERVED_TABLE:
		    			{
		    			alt828 = 15;
		    			}
		    			break;
		    		default:
		    			// Any other token type, including end of input, matches no alternative. It
		    			// is handled like the unknown identifier above: silent failure while
		    			// backtracking, otherwise NoViableAltException.
		    			if (state.backtracking > 0) {state.failed = true; return;}
		    			NoViableAltException nvae_d828s0 =
		    				new NoViableAltException("", 828, 0, input);

		    			throw nvae_d828s0;
		    	}

		    	} 
		    	finally 
		    	{
		    		// DebugExitDecision sits in a finally so that it pairs with DebugEnterDecision
		    		// even when the decision throws.
		    		DebugExitDecision(828);
		    	}
		    	// Runs the chosen alternative. Each alternative calls its keyword methods left to
		    	// right, and most consist of a single word.
		    	switch (alt828) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        // PLSQLALLV1.g:340:7: cluster_key
		    	        {
		    	        	DebugLocation(340, 7);
		    	        	// PushFollow records what may follow this call so that Recover can
		    	        	// resynchronise on a suitable token if the call fails. PopFollow
		    	        	// removes it again right after the call returns.
		    	        	PushFollow(Follow._cluster_key_in_alter_any_privilege_options15318);
		    	        	cluster_key();
		    	        	PopFollow();
		    	        	// state.failed is set by a called rule only during backtracking.
		    	        	// Returning here at once stops the remaining keywords of the
		    	        	// alternative from being matched against input that has already gone
		    	        	// wrong.
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // CUBE may be followed by an optional DIMENSION. For example, CUBE DIMENSION
		    	    // consumes two tokens, while CUBE followed by any other token consumes only
		    	    // one.
		    	    case 2 :
		    	        DebugEnterAlt(2);
		    	        // PLSQLALLV1.g:341:7: cube_key ( dimension_key )?
		    	        {
		    	        	DebugLocation(341, 7);
		    	        	PushFollow(Follow._cube_key_in_alter_any_privilege_options15323);
		    	        	cube_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(341, 12);
		    	        	// PLSQLALLV1.g:341:12: ( dimension_key )?
		    	        	int alt826 = 2;
		    	        	try { DebugEnterSubRule(826);
		    	        	try { DebugEnterDecision(826, false);
		    	        	int LA826_0 = input.LA(1);

		    	        	// The optional part is taken only if the next token is a REGULAR_ID
		    	        	// whose text is "dimension". Otherwise alt826 keeps its default of 2,
		    	        	// nothing is consumed, and no error is raised.
		    	        	if ((LA826_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension")))
		    	        	{
		    	        	    alt826 = 1;
		    	        	}
		    	        	} finally { DebugExitDecision(826); }
		    	        	// Alternative 2 of alt826 has no case, so skipping the optional
		    	        	// DIMENSION simply falls through the switch.
		    	        	switch (alt826) 
		    	        	{
		    	        	    case 1 :
		    	        	        DebugEnterAlt(1);
		    	        	        // PLSQLALLV1.g:0:0: dimension_key
		    	        	        {
		    	        	        	DebugLocation(341, 12);
		    	        	        	PushFollow(Follow._dimension_key_in_alter_any_privilege_options15325);
		    	        	        	dimension_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return;

		    	        	        }
		    	        	        break;

		    	        	}
		    	        	} finally { DebugExitSubRule(826); }


		    	        }
		    	        break;
		    	    case 3 :
		    	        DebugEnterAlt(3);
		    	        // PLSQLALLV1.g:342:7: dimension_key
		    	        {
		    	        	DebugLocation(342, 7);
		    	        	PushFollow(Follow._dimension_key_in_alter_any_privilege_options15330);
		    	        	dimension_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 4 :
		    	        DebugEnterAlt(4);
		    	        // PLSQLALLV1.g:343:7: index_key
		    	        {
		    	        	DebugLocation(343, 7);
		    	        	PushFollow(Follow._index_key_in_alter_any_privilege_options15334);
		    	        	index_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 5 :
		    	        DebugEnterAlt(5);
		    	        // PLSQLALLV1.g:344:7: indextype_key
		    	        {
		    	        	DebugLocation(344, 7);
		    	        	PushFollow(Follow._indextype_key_in_alter_any_privilege_options15338);
		    	        	indextype_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 6 :
		    	        DebugEnterAlt(6);
		    	        // PLSQLALLV1.g:345:7: library_key
		    	        {
		    	        	DebugLocation(345, 7);
		    	        	PushFollow(Follow._library_key_in_alter_any_privilege_options15342);
		    	        	library_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // MATERIALIZED VIEW takes two words. The decision only checked the first, so
		    	    // whether the second fits is left to view_key.
		    	    case 7 :
		    	        DebugEnterAlt(7);
		    	        // PLSQLALLV1.g:346:7: materialized_key view_key
		    	        {
		    	        	DebugLocation(346, 7);
		    	        	PushFollow(Follow._materialized_key_in_alter_any_privilege_options15346);
		    	        	materialized_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(346, 24);
		    	        	PushFollow(Follow._view_key_in_alter_any_privilege_options15348);
		    	        	view_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // MINING MODEL is likewise chosen on the first word alone, and model_id_key is
		    	    // then called for the second.
		    	    case 8 :
		    	        DebugEnterAlt(8);
		    	        // PLSQLALLV1.g:347:7: mining_key model_id_key
		    	        {
		    	        	DebugLocation(347, 7);
		    	        	PushFollow(Follow._mining_key_in_alter_any_privilege_options15352);
		    	        	mining_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(347, 19);
		    	        	PushFollow(Follow._model_id_key_in_alter_any_privilege_options15354);
		    	        	model_id_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 9 :
		    	        DebugEnterAlt(9);
		    	        // PLSQLALLV1.g:348:7: operator_key
		    	        {
		    	        	DebugLocation(348, 7);
		    	        	PushFollow(Follow._operator_key_in_alter_any_privilege_options15358);
		    	        	operator_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 10 :
		    	        DebugEnterAlt(10);
		    	        // PLSQLALLV1.g:349:7: outline_key
		    	        {
		    	        	DebugLocation(349, 7);
		    	        	PushFollow(Follow._outline_key_in_alter_any_privilege_options15362);
		    	        	outline_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 11 :
		    	        DebugEnterAlt(11);
		    	        // PLSQLALLV1.g:350:7: procedure_key
		    	        {
		    	        	DebugLocation(350, 7);
		    	        	PushFollow(Follow._procedure_key_in_alter_any_privilege_options15366);
		    	        	procedure_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 12 :
		    	        DebugEnterAlt(12);
		    	        // PLSQLALLV1.g:351:7: role_key
		    	        {
		    	        	DebugLocation(351, 7);
		    	        	PushFollow(Follow._role_key_in_alter_any_privilege_options15370);
		    	        	role_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 13 :
		    	        DebugEnterAlt(13);
		    	        // PLSQLALLV1.g:352:7: sequence_key
		    	        {
		    	        	DebugLocation(352, 7);
		    	        	PushFollow(Follow._sequence_key_in_alter_any_privilege_options15374);
		    	        	sequence_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // The text "sql" selects a two-word alternative that expects profile_key after
		    	    // sql_key.
		    	    case 14 :
		    	        DebugEnterAlt(14);
		    	        // PLSQLALLV1.g:353:7: sql_key profile_key
		    	        {
		    	        	DebugLocation(353, 7);
		    	        	PushFollow(Follow._sql_key_in_alter_any_privilege_options15378);
		    	        	sql_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(353, 15);
		    	        	PushFollow(Follow._profile_key_in_alter_any_privilege_options15380);
		    	        	profile_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // Alternative 15 is reached only through the SQL92_RESERVED_TABLE token type,
		    	    // not through any REGULAR_ID text.
		    	    case 15 :
		    	        DebugEnterAlt(15);
		    	        // PLSQLALLV1.g:354:7: table_key
		    	        {
		    	        	DebugLocation(354, 7);
		    	        	PushFollow(Follow._table_key_in_alter_any_privilege_options15384);
		    	        	table_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 16 :
		    	        DebugEnterAlt(16);
		    	        // PLSQLALLV1.g:355:7: trigger_key
		    	        {
		    	        	DebugLocation(355, 7);
		    	        	PushFollow(Follow._trigger_key_in_alter_any_privilege_options15388);
		    	        	trigger_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 17 :
		    	        DebugEnterAlt(17);
		    	        // PLSQLALLV1.g:356:7: type_key
		    	        {
		    	        	DebugLocation(356, 7);
		    	        	PushFollow(Follow._type_key_in_alter_any_privilege_options15392);
		    	        	type_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;

		    	}
		    }
		    catch (RecognitionException re)
		    {
		    	// Error handling in every rule method here works the same way. ReportError records
		    	// the problem, and Recover skips input toward a token in the follow set built by
		    	// PushFollow. The method then returns normally without setting state.failed, so
		    	// the caller carries on as if this rule had matched.
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		        // This cleanup runs on every exit, including the early returns on state.failed
		        // inside the try.
		        TraceOut("alter_any_privilege_options", 354);
		        LeaveRule("alter_any_privilege_options", 354);
		    }

		    return ;
		}
		// $ANTLR end "alter_any_privilege_options"


		// $ANTLR start "analyze_privilege", PLSQLALLV1.g:359:1: analyze_privilege : analyze_key any_key ( dictionary_key )? ;
		[GrammarRule("analyze_privilege")]
		private void analyze_privilege()
		{
		    // Accepts ANALYZE ANY, optionally followed by DICTIONARY. The rule has only one
		    // alternative, so there is no decision before the first keyword.
		    EnterRule("analyze_privilege", 355);
		    TraceIn("analyze_privilege", 355);
		    try 
		    {
		    	// PLSQLALLV1.g:360:3: ( analyze_key any_key ( dictionary_key )? )
		    	DebugEnterAlt(1);
		    	// PLSQLALLV1.g:360:7: analyze_key any_key ( dictionary_key )?
		    	{
		    		DebugLocation(360, 7);
		    		PushFollow(Follow._analyze_key_in_analyze_privilege15401);
		    		analyze_key();
		    		PopFollow();
		    		// A failed analyze_key during backtracking stops the rule before any_key is
		    		// tried, so a partial ANALYZE is never reported as matched.
		    		if (state.failed) return;
		    		DebugLocation(360, 17);
		    		PushFollow(Follow._any_key_in_analyze_privilege15403);
		    		any_key();
		    		PopFollow();
		    		if (state.failed) return;
		    		DebugLocation(360, 25);
		    		// PLSQLALLV1.g:360:25: ( dictionary_key )?
		    		int alt829 = 2;
		    		try { DebugEnterSubRule(829);
		    		try { DebugEnterDecision(829, false);
		    		int LA829_0 = input.LA(1);

		    		// DICTIONARY is optional and is recognised only as a REGULAR_ID with that
		    		// text. For example, ANALYZE ANY DICTIONARY consumes three tokens, and ANALYZE
		    		// ANY followed by another token consumes two.
		    		if ((LA829_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dictionary")))
		    		{
		    		    alt829 = 1;
		    		}
		    		} finally { DebugExitDecision(829); }
		    		switch (alt829) 
		    		{
		    		    case 1 :
		    		        DebugEnterAlt(1);
		    		        // PLSQLALLV1.g:0:0: dictionary_key
		    		        {
		    		        	DebugLocation(360, 25);
		    		        	PushFollow(Follow._dictionary_key_in_analyze_privilege15405);
		    		        	dictionary_key();
		    		        	PopFollow();
		    		        	if (state.failed) return;

		    		        }
		    		        break;

		    		}
		    		} finally { DebugExitSubRule(829); }


		    	}

		    }
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		        TraceOut("analyze_privilege", 355);
		        LeaveRule("analyze_privilege", 355);
		    }

		    return ;
		}
		// $ANTLR end "analyze_privilege"


		// $ANTLR start "audit_privilege", PLSQLALLV1.g:363:1: audit_privilege : audit_key ( any_key | system_key ) ;
		[GrammarRule("audit_privilege")]
		private void audit_privilege()
		{
		    // Accepts AUDIT followed by exactly one of ANY or SYSTEM. The second word is required.
		    EnterRule("audit_privilege", 356);
		    TraceIn("audit_privilege", 356);
		    try 
		    {
		    	// PLSQLALLV1.g:364:3: ( audit_key ( any_key | system_key ) )
		    	DebugEnterAlt(1);
		    	// PLSQLALLV1.g:364:7: audit_key ( any_key | system_key )
		    	{
		    		DebugLocation(364, 7);
		    		PushFollow(Follow._audit_key_in_audit_privilege15415);
		    		audit_key();
		    		PopFollow();
		    		if (state.failed) return;
		    		DebugLocation(364, 17);
		    		// PLSQLALLV1.g:364:17: ( any_key | system_key )
		    		int alt830 = 2;
		    		try { DebugEnterSubRule(830);
		    		try { DebugEnterDecision(830, false);
		    		int LA830_0 = input.LA(1);

		    		// The two words reach this decision in different ways. ANY has its own token
		    		// type (SQL92_RESERVED_ANY) and is tested by type, while SYSTEM is a
		    		// REGULAR_ID and is tested by its text.
		    		if ((LA830_0 == SQL92_RESERVED_ANY))
		    		{
		    		    alt830 = 1;
		    		}
		    		else if ((LA830_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "system")))
		    		{
		    		    alt830 = 2;
		    		}
		    		else 
		    		{
		    		    // By this point audit_key has already consumed AUDIT. A missing or unknown
		    		    // second word fails quietly while backtracking, or otherwise throws
		    		    // NoViableAltException, which the catch below reports before recovering.
		    		    if (state.backtracking > 0) {state.failed = true; return;}
		    		    NoViableAltException nvae_d830s0 =
		    		        new NoViableAltException("", 830, 0, input);

		    		    throw nvae_d830s0;
		    		}
		    		} finally { DebugExitDecision(830); }
		    		switch (alt830) 
		    		{
		    		    case 1 :
		    		        DebugEnterAlt(1);
		    		        // PLSQLALLV1.g:364:18: any_key
		    		        {
		    		        	DebugLocation(364, 18);
		    		        	PushFollow(Follow._any_key_in_audit_privilege15418);
		    		        	any_key();
		    		        	PopFollow();
		    		        	if (state.failed) return;

		    		        }
		    		        break;
		    		    case 2 :
		    		        DebugEnterAlt(2);
		    		        // PLSQLALLV1.g:364:26: system_key
		    		        {
		    		        	DebugLocation(364, 26);
		    		        	PushFollow(Follow._system_key_in_audit_privilege15422);
		    		        	system_key();
		    		        	PopFollow();
		    		        	if (state.failed) return;

		    		        }
		    		        break;

		    		}
		    		} finally { DebugExitSubRule(830); }


		    	}

		    }
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		        TraceOut("audit_privilege", 356);
		        LeaveRule("audit_privilege", 356);
		    }

		    return ;
		}
		// $ANTLR end "audit_privilege"


		// $ANTLR start "comment_privilege", PLSQLALLV1.g:367:1: comment_privilege : comment_key any_key comment_privilege_options ;
		[GrammarRule("comment_privilege")]
		private void comment_privilege()
		{
		    // Accepts COMMENT ANY followed by an object phrase. The object phrase is delegated to
		    // comment_privilege_options, so every match consumes at least three words.
		    EnterRule("comment_privilege", 357);
		    TraceIn("comment_privilege", 357);
		    try 
		    {
		    	// PLSQLALLV1.g:368:3: ( comment_key any_key comment_privilege_options )
		    	DebugEnterAlt(1);
		    	// PLSQLALLV1.g:368:7: comment_key any_key comment_privilege_options
		    	{
		    		DebugLocation(368, 7);
		    		PushFollow(Follow._comment_key_in_comment_privilege15433);
		    		comment_key();
		    		PopFollow();
		    		if (state.failed) return;
		    		DebugLocation(368, 18);
		    		PushFollow(Follow._any_key_in_comment_privilege15435);
		    		any_key();
		    		PopFollow();
		    		if (state.failed) return;
		    		// This call is reached only if both comment_key and any_key succeeded, because
		    		// each earlier step returns on state.failed.
		    		DebugLocation(368, 26);
		    		PushFollow(Follow._comment_privilege_options_in_comment_privilege15438);
		    		comment_privilege_options();
		    		PopFollow();
		    		if (state.failed) return;

		    	}

		    }
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		        TraceOut("comment_privilege", 357);
		        LeaveRule("comment_privilege", 357);
		    }

		    return ;
		}
		// $ANTLR end "comment_privilege"


		// $ANTLR start "comment_privilege_options", PLSQLALLV1.g:371:1: comment_privilege_options : ( mining_key model_id_key | table_key );
		[GrammarRule("comment_privilege_options")]
		private void comment_privilege_options()
		{
		    // Chooses between MINING MODEL and TABLE as the object of a COMMENT ANY privilege.
		    EnterRule("comment_privilege_options", 358);
		    TraceIn("comment_privilege_options", 358);
		    try 
		    {
		    	// PLSQLALLV1.g:372:3: ( mining_key model_id_key | table_key )
		    	int alt831 = 2;
		    	try { DebugEnterDecision(831, false);
		    	int LA831_0 = input.LA(1);

		    	// Any REGULAR_ID selects the mining alternative without looking at its text.
		    	// Whether the word is actually "mining" is left to mining_key, and model_id_key
		    	// then handles the second word.
		    	if ((LA831_0 == REGULAR_ID))
		    	{
		    	    alt831 = 1;
		    	}
		    	else if ((LA831_0 == SQL92_RESERVED_TABLE))
		    	{
		    	    // TABLE is selected by its own token type, SQL92_RESERVED_TABLE.
		    	    alt831 = 2;
		    	}
		    	else 
		    	{
		    	    // Any token that is neither a REGULAR_ID nor TABLE matches neither
		    	    // alternative. It fails quietly while backtracking, or otherwise throws
		    	    // NoViableAltException.
		    	    if (state.backtracking > 0) {state.failed = true; return;}
		    	    NoViableAltException nvae_d831s0 =
		    	        new NoViableAltException("", 831, 0, input);

		    	    throw nvae_d831s0;
		    	}
		    	} finally { DebugExitDecision(831); }
		    	switch (alt831) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        // PLSQLALLV1.g:372:7: mining_key model_id_key
		    	        {
		    	        	DebugLocation(372, 7);
		    	        	PushFollow(Follow._mining_key_in_comment_privilege_options15456);
		    	        	mining_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(372, 19);
		    	        	PushFollow(Follow._model_id_key_in_comment_privilege_options15458);
		    	        	model_id_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 2 :
		    	        DebugEnterAlt(2);
		    	        // PLSQLALLV1.g:373:7: table_key
		    	        {
		    	        	DebugLocation(373, 7);
		    	        	PushFollow(Follow._table_key_in_comment_privilege_options15462);
		    	        	table_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;

		    	}
		    }
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		        TraceOut("comment_privilege_options", 358);
		        LeaveRule("comment_privilege_options", 358);
		    }

		    return ;
		}
		// $ANTLR end "comment_privilege_options"


		// $ANTLR start "create_privilege", PLSQLALLV1.g:376:1: create_privilege : create_key create_privilege_options ;
		[GrammarRule("create_privilege")]
		private void create_privilege()
		{
		    // Accepts CREATE followed by an object phrase. The choice among the many possible
		    // objects is delegated to create_privilege_options.
		    EnterRule("create_privilege", 359);
		    TraceIn("create_privilege", 359);
		    try 
		    {
		    	// PLSQLALLV1.g:377:3: ( create_key create_privilege_options )
		    	DebugEnterAlt(1);
		    	// PLSQLALLV1.g:377:7: create_key create_privilege_options
		    	{
		    		DebugLocation(377, 7);
		    		PushFollow(Follow._create_key_in_create_privilege15471);
		    		create_key();
		    		PopFollow();
		    		if (state.failed) return;
		    		// The object phrase is tried only after CREATE itself matched. A failed
		    		// create_key while backtracking returns before this point.
		    		DebugLocation(377, 18);
		    		PushFollow(Follow._create_privilege_options_in_create_privilege15473);
		    		create_privilege_options();
		    		PopFollow();
		    		if (state.failed) return;

		    	}

		    }
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		        TraceOut("create_privilege", 359);
		        LeaveRule("create_privilege", 359);
		    }

		    return ;
		}
		// $ANTLR end "create_privilege"


		// $ANTLR start "create_privilege_options", PLSQLALLV1.g:380:1: create_privilege_options : ( any_key create_any_privilege_options | cluster_key | cube_key ( create_cube_privilege_options )? | database_key link_key | dimension_key | external_key job_key | indextype_key | job_key | library_key | materialized_key view_key | measure_key folder_key | mining_key model_id_key | operator_key | procedure_key | profile_key | public_key create_public_privilege_options | role_key | rollback_key segment_key | sequence_key | session_key | synonym_key | table_key | tablespace_key | trigger_key | type_key | user_key | view_key );
		[GrammarRule("create_privilege_options")]
		private void create_privilege_options()
		{
		    // Chooses one of 27 alternatives for what follows CREATE. Four of them go on to
		    // further words or rules: ANY plus its own options, CUBE with optional extras, PUBLIC
		    // plus its own options, and several fixed two-word pairs.
		    EnterRule("create_privilege_options", 360);
		    TraceIn("create_privilege_options", 360);
		    try 
		    {
		    	// alt834 numbers the alternatives 1 to 27 in grammar order. For example, CREATE
		    	// ANY TABLE gives 1, CREATE CUBE gives 3 and a token of type 201 gives 27.
		    	int alt834 = 27;
		    	try { DebugEnterDecision(834, false);
		    	switch (input.LA(1)) 
		    	{
		    	// ANY comes in as the SQL92_RESERVED_ANY token type. It selects alternative 1,
		    	// which consumes ANY and then hands the rest to create_any_privilege_options.
		    	case SQL92_RESERVED_ANY:
		    		{
		    		alt834 = 1;
		    		}
		    		break;
		    	case REGULAR_ID:
		    		{
		    			int LA834_2 = input.LA(2);

		    			// Identifier-spelled object words are told apart by text, and the first
		    			// matching word decides. For example, a REGULAR_ID reading "rollback" sets
		    			// 18, which later expects segment_key after rollback_key.
		    			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))
		    			{
		    				alt834 = 2;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube")))
		    			{
		    				alt834 = 3;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database")))
		    			{
		    				alt834 = 4;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension")))
		    			{
		    				alt834 = 5;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")))
		    			{
		    				alt834 = 6;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indextype")))
		    			{
		    				alt834 = 7;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "job")))
		    			{
		    				alt834 = 8;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "library")))
		    			{
		    				alt834 = 9;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "materialized")))
		    			{
		    				alt834 = 10;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "measure")))
		    			{
		    				alt834 = 11;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mining")))
		    			{
		    				alt834 = 12;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "operator")))
		    			{
		    				alt834 = 13;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "profile")))
		    			{
		    				alt834 = 15;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role")))
		    			{
		    				alt834 = 17;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rollback")))
		    			{
		    				alt834 = 18;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequence")))
		    			{
		    				alt834 = 19;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "session")))
		    			{
		    				alt834 = 20;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "synonym")))
		    			{
		    				alt834 = 21;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")))
		    			{
		    				alt834 = 23;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "trigger")))
		    			{
		    				alt834 = 24;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")))
		    			{
		    				alt834 = 25;
		    			}
		    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "user")))
		    			{
		    				alt834 = 26;
		    			}
		    			else 
		    			{
		    				// An identifier whose text is none of the listed words fails quietly
		    				// under backtracking. Otherwise it throws NoViableAltException, which
		    				// is caught, reported and recovered from at the end of this method.
		    				if (state.backtracking > 0) {state.failed = true; return;}
		    				NoViableAltException nvae_d834s2 =
		    					new NoViableAltException("", 833, 2, input);

		    				throw nvae_d834s2;
		    			}
		    			}
		    			break;
		    		// Four alternatives are selected purely by token type: 184 gives 14
		    		// (procedure_key), 185 gives 16 (public_key), SQL92_RESERVED_TABLE gives 22
		    		// (table_key) and 201 gives 27 (view_key).
		    		case 184:
		    			{
		    			alt834 = 14;
		    			}
		    			break;
		    		case 185:
		    			{
		    			alt834 = 16;
		    			}
		    			break;
		    		case SQL92_RESERVED_TABLE:
		    			{
		    			alt834 = 22;
		    			}
		    			break;
		    		case 201:
		    			{
		    			alt834 = 27;
		    			}
		    			break;
		    		// Every other token type, including end of input, matches no alternative here.
		    		default:
		    			if (state.backtracking > 0) {state.failed = true; return;}
		    			NoViableAltException nvae_d834s0 =
		    				new NoViableAltException("", 833, 0, input);

		    			throw nvae_d834s0;
		    	}

		    	} 
		    	finally 
		    	{
		    		DebugExitDecision(834);
		    	}
		    	// Runs the chosen alternative. As in the other rules, a failing keyword during
		    	// backtracking makes the method return before any later keyword is tried.
		    	switch (alt834) 
		    	{
		    	    // For example, CREATE ANY TABLE arrives here with ANY as the next token.
		    	    // any_key consumes ANY, and create_any_privilege_options deals with TABLE.
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        // PLSQLALLV1.g:386:7: any_key create_any_privilege_options
		    	        {
		    	        	DebugLocation(386, 7);
		    	        	PushFollow(Follow._any_key_in_create_privilege_options15490);
		    	        	any_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(386, 15);
		    	        	PushFollow(Follow._create_any_privilege_options_in_create_privilege_options15492);
		    	        	create_any_privilege_options();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 2 :
		    	        DebugEnterAlt(2);
		    	        // PLSQLALLV1.g:386:47: cluster_key
		    	        {
		    	        	DebugLocation(386, 47);
		    	        	PushFollow(Follow._cluster_key_in_create_privilege_options15495);
		    	        	cluster_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // CUBE may be followed by BUILD PROCESS or DIMENSION, or by nothing at all.
		    	    case 3 :
		    	        DebugEnterAlt(3);
		    	        // PLSQLALLV1.g:387:7: cube_key ( create_cube_privilege_options )?
		    	        {
		    	        	DebugLocation(387, 7);
		    	        	PushFollow(Follow._cube_key_in_create_privilege_options15498);
		    	        	cube_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(387, 12);
		    	        	// PLSQLALLV1.g:387:12: ( create_cube_privilege_options )?
		    	        	int alt832 = 2;
		    	        	try { DebugEnterSubRule(832);
		    	        	try { DebugEnterDecision(832, false);
		    	        	int LA832_0 = input.LA(1);

		    	        	// The optional part is entered only when the next word is "dimension"
		    	        	// or "build". This is the same test create_cube_privilege_options
		    	        	// makes first, so that rule is entered only when it can choose an
		    	        	// alternative. For any other next token alt832 stays 2 and only CUBE
		    	        	// is consumed.
		    	        	if ((LA832_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "build"))))
		    	        	{
		    	        	    alt832 = 1;
		    	        	}
		    	        	} finally { DebugExitDecision(832); }
		    	        	switch (alt832) 
		    	        	{
		    	        	    case 1 :
		    	        	        DebugEnterAlt(1);
		    	        	        // PLSQLALLV1.g:0:0: create_cube_privilege_options
		    	        	        {
		    	        	        	DebugLocation(387, 12);
		    	        	        	PushFollow(Follow._create_cube_privilege_options_in_create_privilege_options15501);
		    	        	        	create_cube_privilege_options();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return;

		    	        	        }
		    	        	        break;

		    	        	}
		    	        	} finally { DebugExitSubRule(832); }


		    	        }
		    	        break;
		    	    // DATABASE LINK is a fixed two-word phrase, chosen on the first word alone.
		    	    case 4 :
		    	        DebugEnterAlt(4);
		    	        // PLSQLALLV1.g:388:7: database_key link_key
		    	        {
		    	        	DebugLocation(388, 7);
		    	        	PushFollow(Follow._database_key_in_create_privilege_options15506);
		    	        	database_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(388, 19);
		    	        	PushFollow(Follow._link_key_in_create_privilege_options15508);
		    	        	link_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 5 :
		    	        DebugEnterAlt(5);
		    	        // PLSQLALLV1.g:389:7: dimension_key
		    	        {
		    	        	DebugLocation(389, 7);
		    	        	PushFollow(Follow._dimension_key_in_create_privilege_options15511);
		    	        	dimension_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 6 :
		    	        DebugEnterAlt(6);
		    	        // PLSQLALLV1.g:390:7: external_key job_key
		    	        {
		    	        	DebugLocation(390, 7);
		    	        	PushFollow(Follow._external_key_in_create_privilege_options15514);
		    	        	external_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(390, 16);
		    	        	PushFollow(Follow._job_key_in_create_privilege_options15516);
		    	        	job_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 7 :
		    	        DebugEnterAlt(7);
		    	        // PLSQLALLV1.g:391:7: indextype_key
		    	        {
		    	        	DebugLocation(391, 7);
		    	        	PushFollow(Follow._indextype_key_in_create_privilege_options15519);
		    	        	indextype_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 8 :
		    	        DebugEnterAlt(8);
		    	        // PLSQLALLV1.g:392:7: job_key
		    	        {
		    	        	DebugLocation(392, 7);
		    	        	PushFollow(Follow._job_key_in_create_privilege_options15522);
		    	        	job_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 9 :
		    	        DebugEnterAlt(9);
		    	        // PLSQLALLV1.g:393:7: library_key
		    	        {
		    	        	DebugLocation(393, 7);
		    	        	PushFollow(Follow._library_key_in_create_privilege_options15525);
		    	        	library_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 10 :
		    	        DebugEnterAlt(10);
		    	        // PLSQLALLV1.g:394:7: materialized_key view_key
		    	        {
		    	        	DebugLocation(394, 7);
		    	        	PushFollow(Follow._materialized_key_in_create_privilege_options15528);
		    	        	materialized_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(394, 24);
		    	        	PushFollow(Follow._view_key_in_create_privilege_options15530);
		    	        	view_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 11 :
		    	        DebugEnterAlt(11);
		    	        // PLSQLALLV1.g:395:7: measure_key folder_key
		    	        {
		    	        	DebugLocation(395, 7);
		    	        	PushFollow(Follow._measure_key_in_create_privilege_options15533);
		    	        	measure_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(395, 21);
		    	        	PushFollow(Follow._folder_key_in_create_privilege_options15535);
		    	        	folder_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 12 :
		    	        DebugEnterAlt(12);
		    	        // PLSQLALLV1.g:396:7: mining_key model_id_key
		    	        {
		    	        	DebugLocation(396, 7);
		    	        	PushFollow(Follow._mining_key_in_create_privilege_options15538);
		    	        	mining_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(396, 19);
		    	        	PushFollow(Follow._model_id_key_in_create_privilege_options15540);
		    	        	model_id_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 13 :
		    	        DebugEnterAlt(13);
		    	        // PLSQLALLV1.g:397:7: operator_key
		    	        {
		    	        	DebugLocation(397, 7);
		    	        	PushFollow(Follow._operator_key_in_create_privilege_options15543);
		    	        	operator_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 14 :
		    	        DebugEnterAlt(14);
		    	        // PLSQLALLV1.g:398:7: procedure_key
		    	        {
		    	        	DebugLocation(398, 7);
		    	        	PushFollow(Follow._procedure_key_in_create_privilege_options15546);
		    	        	procedure_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 15 :
		    	        DebugEnterAlt(15);
		    	        // PLSQLALLV1.g:399:7: profile_key
		    	        {
		    	        	DebugLocation(399, 7);
		    	        	PushFollow(Follow._profile_key_in_create_privilege_options15549);
		    	        	profile_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // PUBLIC is selected by token type 185, and the words after it are delegated
		    	    // to create_public_privilege_options.
		    	    case 16 :
		    	        DebugEnterAlt(16);
		    	        // PLSQLALLV1.g:400:7: public_key create_public_privilege_options
		    	        {
		    	        	DebugLocation(400, 7);
		    	        	PushFollow(Follow._public_key_in_create_privilege_options15552);
		    	        	public_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(400, 20);
		    	        	PushFollow(Follow._create_public_privilege_options_in_create_privilege_options15554);
		    	        	create_public_privilege_options();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 17 :
		    	        DebugEnterAlt(17);
		    	        // PLSQLALLV1.g:400:63: role_key
		    	        {
		    	        	DebugLocation(400, 63);
		    	        	PushFollow(Follow._role_key_in_create_privilege_options15557);
		    	        	role_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // ROLLBACK SEGMENT is chosen on "rollback", and segment_key is required
		    	    // afterwards.
		    	    case 18 :
		    	        DebugEnterAlt(18);
		    	        // PLSQLALLV1.g:401:7: rollback_key segment_key
		    	        {
		    	        	DebugLocation(401, 7);
		    	        	PushFollow(Follow._rollback_key_in_create_privilege_options15560);
		    	        	rollback_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(401, 19);
		    	        	PushFollow(Follow._segment_key_in_create_privilege_options15562);
		    	        	segment_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 19 :
		    	        DebugEnterAlt(19);
		    	        // PLSQLALLV1.g:402:7: sequence_key
		    	        {
		    	        	DebugLocation(402, 7);
		    	        	PushFollow(Follow._sequence_key_in_create_privilege_options15565);
		    	        	sequence_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 20 :
		    	        DebugEnterAlt(20);
		    	        // PLSQLALLV1.g:403:7: session_key
		    	        {
		    	        	DebugLocation(403, 7);
		    	        	PushFollow(Follow._session_key_in_create_privilege_options15568);
		    	        	session_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 21 :
		    	        DebugEnterAlt(21);
		    	        // PLSQLALLV1.g:404:7: synonym_key
		    	        {
		    	        	DebugLocation(404, 7);
		    	        	PushFollow(Follow._synonym_key_in_create_privilege_options15571);
		    	        	synonym_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // TABLE is reached only through SQL92_RESERVED_TABLE. The text test for
		    	    // "tablespace" above leads to a separate alternative, 23.
		    	    case 22 :
		    	        DebugEnterAlt(22);
		    	        // PLSQLALLV1.g:405:7: table_key
		    	        {
		    	        	DebugLocation(405, 7);
		    	        	PushFollow(Follow._table_key_in_create_privilege_options15574);
		    	        	table_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 23 :
		    	        DebugEnterAlt(23);
		    	        // PLSQLALLV1.g:406:7: tablespace_key
		    	        {
		    	        	DebugLocation(406, 7);
		    	        	PushFollow(Follow._tablespace_key_in_create_privilege_options15577);
		    	        	tablespace_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 24 :
		    	        DebugEnterAlt(24);
		    	        // PLSQLALLV1.g:407:7: trigger_key
		    	        {
		    	        	DebugLocation(407, 7);
		    	        	PushFollow(Follow._trigger_key_in_create_privilege_options15580);
		    	        	trigger_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 25 :
		    	        DebugEnterAlt(25);
		    	        // PLSQLALLV1.g:408:7: type_key
		    	        {
		    	        	DebugLocation(408, 7);
		    	        	PushFollow(Follow._type_key_in_create_privilege_options15583);
		    	        	type_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 26 :
		    	        DebugEnterAlt(26);
		    	        // PLSQLALLV1.g:409:7: user_key
		    	        {
		    	        	DebugLocation(409, 7);
		    	        	PushFollow(Follow._user_key_in_create_privilege_options15586);
		    	        	user_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    // Alternative 27 is the VIEW case selected by token type 201. The MATERIALIZED
		    	    // VIEW pair instead starts from the identifier text "materialized".
		    	    case 27 :
		    	        DebugEnterAlt(27);
		    	        // PLSQLALLV1.g:410:7: view_key
		    	        {
		    	        	DebugLocation(410, 7);
		    	        	PushFollow(Follow._view_key_in_create_privilege_options15589);
		    	        	view_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;

		    	}
		    }
		    catch (RecognitionException re)
		    {
		    	// Same reporting and recovery as the other rules. After it, create_privilege
		    	// continues normally, because state.failed is not set on this path.
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		        TraceOut("create_privilege_options", 360);
		        LeaveRule("create_privilege_options", 360);
		    }

		    return ;
		}
		// $ANTLR end "create_privilege_options"


		// $ANTLR start "create_cube_privilege_options", PLSQLALLV1.g:413:1: create_cube_privilege_options : ( build_key process_key | dimension_key );
		[GrammarRule("create_cube_privilege_options")]
		private void create_cube_privilege_options()
		{
		    // Handles the words after CREATE CUBE: either BUILD PROCESS or DIMENSION.
		    EnterRule("create_cube_privilege_options", 361);
		    TraceIn("create_cube_privilege_options", 361);
		    try 
		    {
		    	// PLSQLALLV1.g:414:3: ( build_key process_key | dimension_key )
		    	int alt835 = 2;
		    	try { DebugEnterDecision(835, false);
		    	int LA835_0 = input.LA(1);

		    	// Outer check: the next token must be a REGULAR_ID reading "dimension" or "build".
		    	// Anything else goes to the else branch at the bottom and is rejected.
		    	if ((LA835_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "build"))))
		    	{
		    	    int LA835_1 = input.LA(2);

		    	    // The inner test separates the two accepted words. "build" gives alternative
		    	    // 1, which expects process_key after build_key, and "dimension" gives
		    	    // alternative 2.
		    	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "build")))
		    	    {
		    	        alt835 = 1;
		    	    }
		    	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension")))
		    	    {
		    	        alt835 = 2;
		    	    }
		    	    else 
		    	    {
		    	        if (state.backtracking > 0) {state.failed = true; return;}
		    	        NoViableAltException nvae_d835s1 =
		    	            new NoViableAltException("", 834, 1, input);

		    	        throw nvae_d835s1;
		    	    }
		    	}
		    	else 
		    	{
		    	    // A token other than the two accepted words fails quietly during backtracking.
		    	    // Otherwise it throws NoViableAltException, which the catch below handles.
		    	    if (state.backtracking > 0) {state.failed = true; return;}
		    	    NoViableAltException nvae_d835s0 =
		    	        new NoViableAltException("", 834, 0, input);

		    	    throw nvae_d835s0;
		    	}
		    	} finally { DebugExitDecision(835); }
		    	// For example, CREATE CUBE BUILD PROCESS reaches this switch with BUILD next.
		    	// alt835 is 1, so build_key consumes BUILD and process_key consumes PROCESS.
		    	switch (alt835) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        // PLSQLALLV1.g:414:7: build_key process_key
		    	        {
		    	        	DebugLocation(414, 7);
		    	        	PushFollow(Follow._build_key_in_create_cube_privilege_options15607);
		    	        	build_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;
		    	        	DebugLocation(414, 18);
		    	        	PushFollow(Follow._process_key_in_create_cube_privilege_options15609);
		    	        	process_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;
		    	    case 2 :
		    	        DebugEnterAlt(2);
		    	        // PLSQLALLV1.g:415:7: dimension_key
		    	        {
		    	        	DebugLocation(415, 7);
		    	        	PushFollow(Follow._dimension_key_in_create_cube_privilege_options15613);
		    	        	dimension_key();
		    	        	PopFollow();
		    	        	if (state.failed) return;

		    	        }
		    	        break;

		    	}
		    }
		    catch (RecognitionException re)
		    {
		    	// Errors raised here are reported and recovered from inside this method. Its
		    	// caller, create_privilege_options, therefore sees a normal return and goes on.
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		        TraceOut("create_cube_privilege_options", 361);
		        LeaveRule("create_cube_privilege_options", 361);
		    }

		    return ;
		}
		// $ANTLR end "create_cube_privilege_options"
		#endregion Concrete Grammar Rules
		#endregion Grammar Rules

	 	#region UnCommonRuleUses
	#endregion UnCommonRuleUses

	}
}
