/*
 * Recognizes the option clauses that follow a table-altering statement: a lock-escalation setting,
 * file-table namespace and directory settings, a remote data archive configuration with its
 * per-table migration options, a columnstore compression rebuild with optional partition ranges,
 * and a low-priority lock wait. Each rule method peeks at upcoming tokens with input.LA and
 * input.LT to pick an alternative, then consumes tokens with Match or by calling smaller keyword
 * rules, pushing a follow set around each call. All rules share the parser's state object: while
 * state.backtracking is above zero a mismatch sets state.failed and every caller returns at once,
 * otherwise the exception lands in the rule's own catch, which reports it and resynchronizes.
 * stretch_configuration calls table_stretch_options once or more. Every rule brackets its work
 * with hook, EnterRule and TraceIn calls, undone in reverse order in a finally block, so those
 * pairs stay balanced on every exit.
 */
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using Talmerex.VisualExpert.ParserV2.Grammars;
#pragma warning disable 168,219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars {
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;

using Stack = System.Collections.Generic.Stack<object>;
using List  = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Talmerex.VisualExpert.ParserV2.Grammars;

public partial class TransactSQLParser : BaseParser
{
	/// <summary>
	/// Optional hooks run first and last in alter_table_option; in C# a partial void method with no
	/// implementing declaration is removed together with its calls, so implementing one in another
	/// part of this class observes rule entry and exit without touching the rule body.
	/// </summary>
	partial void EnterRule_alter_table_option();
	partial void LeaveRule_alter_table_option();

	/// <summary>
	/// The rule name in this attribute is repeated as a string in EnterRule, TraceIn, TraceOut and
	/// LeaveRule, so the five spellings have to be kept identical.
	/// </summary>
	[GrammarRule("alter_table_option")]
	private void alter_table_option()
	{
		// Entry runs hook, EnterRule, TraceIn; the finally block runs TraceOut, LeaveRule, hook,
		// the exact reverse, so the bookkeeping nests correctly even when the rule leaves early
		// through a state.failed return or an exception.
		EnterRule_alter_table_option();
		// The rule number passed here must equal the one passed to LeaveRule in the finally block.
		EnterRule("alter_table_option", 319);
		TraceIn("alter_table_option", 319);
		// The body is one fixed sequence: set_key, (, lock_escalation_key, =, one of three values,
		// ). Each step that can fail is followed by a state.failed check, so on a failed
		// speculative path the rule stops without consuming further tokens.
		try 
    	{
    	    // TransactSQL.g:4453:2: ( set_key LPAREN lock_escalation_key ASSIGNEQUAL ( AUTO | TABLE | disable_key ) RPAREN )
    	    DebugEnterAlt(1);
    	    // TransactSQL.g:4454:3: set_key LPAREN lock_escalation_key ASSIGNEQUAL ( AUTO | TABLE | disable_key ) RPAREN
    	    {
    	    	DebugLocation(4454, 3);
    	    	// The follow set pushed before the call tells error recovery inside set_key which
    	    	// tokens may come next in this rule; PopFollow runs before the failure check, so
    	    	// the follow stack is balanced on both the success and the failure path.
    	    	PushFollow(Follow._set_key_in_alter_table_option29282);
    	    	set_key();
    	    	PopFollow();
    	    	// In the rules shown, state.failed is set only while state.backtracking is above
    	    	// zero; in ordinary parsing a mismatch becomes an exception instead, so this
    	    	// return is the speculative exit.
    	    	if (state.failed)
    	    	    return ;

    	    	DebugLocation(4454, 11);
    	    	// Match consumes the token when its type is LPAREN; otherwise, outside
    	    	// backtracking, the runtime attempts single-token recovery or throws a
    	    	// MismatchedTokenException into the catch below.
    	    	Match(input, LPAREN, Follow._LPAREN_in_alter_table_option29284); if (state.failed) return ;
    	    	DebugLocation(4455, 16);
    	    	PushFollow(Follow._lock_escalation_key_in_alter_table_option29286);
    	    	lock_escalation_key();
    	    	PopFollow();
    	    	if (state.failed)
    	    	    return ;

    	    	DebugLocation(4457, 33);
    	    	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_table_option29288); if (state.failed) return ;
    	    	DebugLocation(4458, 20);
    	    	// The initial 3 is never what the switch sees by default: every path through the
    	    	// decision either assigns alt1216 or leaves the method by return or throw.
    	    	int alt1216 = 3;
    	    	// DebugEnterDecision is paired with DebugExitDecision in a finally, so the pairing
    	    	// holds even when the decision throws NoViableAltException.
    	    	try { DebugEnterDecision(1216, false);
    	    	// One token of lookahead suffices: AUTO and TABLE have their own token types,
    	    	// while the third value is a plain identifier recognized by its text. Example:
    	    	// after the = sign, a TABLE token sets alt1216 to 2 and the switch matches it.
    	    	switch (input.LA(1))
    	    	{
    	    	case AUTO:
    	    		{
    	    	    alt1216 = 1;
    	    	    }
    	    	    break;
    	    	case TABLE:
    	    		{
    	    	    alt1216 = 2;
    	    	    }
    	    	    break;
    	    	case NonQuotedIdentifier:
    	    		{
    	    	    // The identifier must pass Extensions.equalsIgnoreCase against DISABLE; any
    	    	    // other identifier, such as a misspelled value, is no viable alternative.
    	    	    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "DISABLE")) )
    	    	    {
    	    	        alt1216 = 3;
    	    	    }
    	    	    else
    	    	    {
    	    	        // Under backtracking the error is signalled through state.failed instead
    	    	        // of an exception, so the speculating caller can try another path without
    	    	        // any error being reported.
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        // Outside backtracking the exception carries decision 1216 and state 0 for
    	    	        // diagnostics and is caught by this rule's own catch block.
    	    	        NoViableAltException nvae_d1216s0 =
    	    	            new NoViableAltException("", 1216, 0, input);

    	    	        DebugRecognitionException(nvae_d1216s0);
    	    	        throw nvae_d1216s0;
    	    	    }
    	    	    }
    	    	    break;
    	    		// Any other token after the = sign, for example a number or a closing
    	    		// parenthesis, takes the same backtracking-or-throw path as an unknown
    	    		// identifier.
    	    		default:
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    NoViableAltException nvae_d1216s0_default =
    	    		        new NoViableAltException("", 1216, 0, input);

    	    		    DebugRecognitionException(nvae_d1216s0_default);
    	    		    throw nvae_d1216s0_default;
    	    	}

    	    	} finally { DebugExitDecision(1216); }
    	    	// The two keyword values are consumed by Match on their token types; the DISABLE
    	    	// value is consumed by calling disable_key.
    	    	switch (alt1216) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL.g:4459:21: AUTO
    	    	        {
    	    	        	DebugLocation(4459, 21);
    	    	        	Match(input, AUTO, Follow._AUTO_in_alter_table_option29292); if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // TransactSQL.g:4460:23: TABLE
    	    	        {
    	    	        	DebugLocation(4460, 23);
    	    	        	Match(input, TABLE, Follow._TABLE_in_alter_table_option29296); if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        DebugEnterAlt(3);
    	    	        // TransactSQL.g:4461:25: disable_key
    	    	        {
    	    	        	DebugLocation(4461, 25);
    	    	        	PushFollow(Follow._disable_key_in_alter_table_option29300);
    	    	        	disable_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;

    	    	}

    	    	DebugLocation(4464, 17);
    	    	// This closes the parenthesis opened after set_key and is reached only after one
    	    	// of the three values has been consumed.
    	    	Match(input, RPAREN, Follow._RPAREN_in_alter_table_option29303); if (state.failed) return ;

    	    }

    	}
		catch (RecognitionException re)
		{
			// ReportError records the problem and Recover consumes tokens until one in the current
			// follow sets appears; the method then returns normally, so the caller continues as if
			// the rule had matched.
			ReportError(re);
			Recover(input,re);
		}
		finally
    	{
            // Runs on every exit, whether a normal return, a state.failed return or a return after
            // recovery.
            TraceOut("alter_table_option", 319);
            LeaveRule("alter_table_option", 319);
            LeaveRule_alter_table_option();
        }

        // Reached only on the normal and recovered paths, because the state.failed returns leave
        // from inside the try.
        DebugLocation(4465, 4);
        return ;
    }
    // $ANTLR end "alter_table_option"

    partial void EnterRule_filetable_option();
    /// <summary>
    /// Counterpart of EnterRule_filetable_option; it runs last in the finally block, after
    /// LeaveRule.
    /// </summary>
    partial void LeaveRule_filetable_option();

    /// <summary>
    /// Both parts of this rule are optional, so it can match no tokens at all and return without
    /// any error; the caller sees only that nothing was consumed.
    /// </summary>
    [GrammarRule("filetable_option")]
    private void filetable_option()
    {
    	EnterRule_filetable_option();
    	EnterRule("filetable_option", 320);
    	TraceIn("filetable_option", 320);
    	// Example: ENABLE, the namespace key, then SET ( directory key = name ) takes both
    	// optional blocks; input starting with SET skips the first; input starting with anything
    	// else matches nothing.
    	try 
    	{
    	    // TransactSQL.g:4467:2: ( ( ( enable_key | disable_key ) filetable_namespace_key )? ( set_key LPAREN filetable_directory_key ASSIGNEQUAL directory_name RPAREN )? )
    	    DebugEnterAlt(1);
    	    // TransactSQL.g:4468:3: ( ( enable_key | disable_key ) filetable_namespace_key )? ( set_key LPAREN filetable_directory_key ASSIGNEQUAL directory_name RPAREN )?
    	    {
    	    	DebugLocation(4468, 3);
    	    	// TransactSQL.g:4468:3: ( ( enable_key | disable_key ) filetable_namespace_key )?
    	    	int alt1218 = 2;
    	    	try { DebugEnterSubRule(1218);
    	    	try { DebugEnterDecision(1218, false);
    	    	// The first block is entered only if the next token is an identifier whose text
    	    	// matches ENABLE or DISABLE; any other token leaves alt1218 at 2, which has no
    	    	// case in the switch, so the block is skipped.
    	    	int LA1218_0 = input.LA(1);

    	    	if ( (LA1218_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "ENABLE") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "DISABLE"))) )
    	    	{
    	    	    alt1218 = 1;
    	    	}
    	    	} finally { DebugExitDecision(1218); }
    	    	switch (alt1218) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL.g:4468:4: ( enable_key | disable_key ) filetable_namespace_key
    	    	        {
    	    	        	DebugLocation(4468, 4);
    	    	        	// TransactSQL.g:4468:4: ( enable_key | disable_key )
    	    	        	int alt1217 = 2;
    	    	        	try { DebugEnterSubRule(1217);
    	    	        	try { DebugEnterDecision(1217, false);
    	    	        	// Because the outer test already required one of the two spellings,
    	    	        	// this decision only has to tell ENABLE (1) from DISABLE (2).
    	    	        	int LA1217_0 = input.LA(1);

    	    	        	if ( (LA1217_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "ENABLE") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "DISABLE"))) )
    	    	        	{
    	    	        	    int LA1217_1 = input.LA(2);

    	    	        	    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "ENABLE")) )
    	    	        	    {
    	    	        	        alt1217 = 1;
    	    	        	    }
    	    	        	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "DISABLE")) )
    	    	        	    {
    	    	        	        alt1217 = 2;
    	    	        	    }
    	    	        	    else 
    	    	        	    {
    	    	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        	        NoViableAltException nvae_d1217s1 =
    	    	        	            new NoViableAltException("", 1217, 1, input);

    	    	        	        DebugRecognitionException(nvae_d1217s1);
    	    	        	        throw nvae_d1217s1;
    	    	        	    }
    	    	        	}
    	    	        	else 
    	    	        	{
    	    	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        	    NoViableAltException nvae_d1217s0 =
    	    	        	        new NoViableAltException("", 1217, 0, input);

    	    	        	    DebugRecognitionException(nvae_d1217s0);
    	    	        	    throw nvae_d1217s0;
    	    	        	}
    	    	        	} finally { DebugExitDecision(1217); }
    	    	        	switch (alt1217) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        DebugEnterAlt(1);
    	    	        	        // TransactSQL.g:4468:5: enable_key
    	    	        	        {
    	    	        	        	DebugLocation(4468, 5);
    	    	        	        	PushFollow(Follow._enable_key_in_filetable_option29314);
    	    	        	        	enable_key();
    	    	        	        	PopFollow();
    	    	        	        	if (state.failed)
    	    	        	        	    return ;

    	    	        	        }
    	    	        	        break;
    	    	        	    case 2 :
    	    	        	        DebugEnterAlt(2);
    	    	        	        // TransactSQL.g:4468:18: disable_key
    	    	        	        {
    	    	        	        	DebugLocation(4468, 18);
    	    	        	        	PushFollow(Follow._disable_key_in_filetable_option29318);
    	    	        	        	disable_key();
    	    	        	        	PopFollow();
    	    	        	        	if (state.failed)
    	    	        	        	    return ;

    	    	        	        }
    	    	        	        break;

    	    	        	}
    	    	        	} finally { DebugExitSubRule(1217); }

    	    	        	// Once ENABLE or DISABLE has been consumed the namespace key is
    	    	        	// mandatory; there is no path back to treating the block as absent.
    	    	        	DebugLocation(4468, 32);
    	    	        	PushFollow(Follow._filetable_namespace_key_in_filetable_option29321);
    	    	        	filetable_namespace_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1218); }

    	    	DebugLocation(4469, 4);
    	    	// TransactSQL.g:4469:4: ( set_key LPAREN filetable_directory_key ASSIGNEQUAL directory_name RPAREN )?
    	    	int alt1219 = 2;
    	    	try { DebugEnterSubRule(1219);
    	    	try { DebugEnterDecision(1219, false);
    	    	int LA1219_0 = input.LA(1);

    	    	// The directory block is entered only when the next token has type SET; any other
    	    	// token ends the rule with whatever was matched so far.
    	    	if ( (LA1219_0 == SET) )
    	    	{
    	    	    alt1219 = 1;
    	    	}
    	    	} finally { DebugExitDecision(1219); }
    	    	switch (alt1219) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL.g:4469:5: set_key LPAREN filetable_directory_key ASSIGNEQUAL directory_name RPAREN
    	    	        {
    	    	        	DebugLocation(4469, 5);
    	    	        	PushFollow(Follow._set_key_in_filetable_option29326);
    	    	        	set_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        	DebugLocation(4469, 12);
    	    	        	Match(input, LPAREN, Follow._LPAREN_in_filetable_option29328); if (state.failed) return ;
    	    	        	DebugLocation(4470, 17);
    	    	        	PushFollow(Follow._filetable_directory_key_in_filetable_option29330);
    	    	        	filetable_directory_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        	DebugLocation(4471, 36);
    	    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_filetable_option29332); if (state.failed) return ;
    	    	        	// Whatever directory_name consumes, the very next token must be RPAREN
    	    	        	// or Match reports a mismatch.
    	    	        	DebugLocation(4472, 37);
    	    	        	PushFollow(Follow._directory_name_in_filetable_option29334);
    	    	        	directory_name();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        	DebugLocation(4474, 17);
    	    	        	Match(input, RPAREN, Follow._RPAREN_in_filetable_option29336); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1219); }

    	    }

    	}
    	catch (RecognitionException re)
    	{
    		// A failure after an optional block has started is reported here; the rule does not
    		// fall back to treating that block as missing.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
            TraceOut("filetable_option", 320);
            LeaveRule("filetable_option", 320);
            LeaveRule_filetable_option();
        }

        DebugLocation(4476, 9);
        return ;
    }
    // $ANTLR end "filetable_option"

    partial void EnterRule_stretch_configuration();
    partial void LeaveRule_stretch_configuration();

    /// <summary>
    /// Accepts set_key, (, remote_data_archive_key, then one of three forms, then a closing ). The
    /// first two forms begin with = and the third with (, so two tokens of lookahead are needed
    /// only for the = forms.
    /// </summary>
    [GrammarRule("stretch_configuration")]
    private void stretch_configuration()
    {
    	EnterRule_stretch_configuration();
    	EnterRule("stretch_configuration", 321);
    	TraceIn("stretch_configuration", 321);
    	try 
    	{
    	    // TransactSQL.g:4478:2: ( set_key LPAREN remote_data_archive_key ( ASSIGNEQUAL on_key LPAREN table_stretch_options RPAREN | ASSIGNEQUAL off_without_data_recovery_key LPAREN migration_state_key ASSIGNEQUAL paused_key RPAREN | LPAREN table_stretch_options ( COMMA table_stretch_options )* RPAREN ) RPAREN )
    	    DebugEnterAlt(1);
    	    // TransactSQL.g:4479:3: set_key LPAREN remote_data_archive_key ( ASSIGNEQUAL on_key LPAREN table_stretch_options RPAREN | ASSIGNEQUAL off_without_data_recovery_key LPAREN migration_state_key ASSIGNEQUAL paused_key RPAREN | LPAREN table_stretch_options ( COMMA table_stretch_options )* RPAREN ) RPAREN
    	    {
    	    	DebugLocation(4479, 3);
    	    	PushFollow(Follow._set_key_in_stretch_configuration29348);
    	    	set_key();
    	    	PopFollow();
    	    	if (state.failed)
    	    	    return ;

    	    	DebugLocation(4479, 11);
    	    	Match(input, LPAREN, Follow._LPAREN_in_stretch_configuration29350); if (state.failed) return ;
    	    	DebugLocation(4480, 17);
    	    	PushFollow(Follow._remote_data_archive_key_in_stretch_configuration29352);
    	    	remote_data_archive_key();
    	    	PopFollow();
    	    	if (state.failed)
    	    	    return ;
    	    	DebugLocation(4481, 12);
    	    	// TransactSQL.g:4481:12: ( ASSIGNEQUAL on_key LPAREN table_stretch_options RPAREN | ASSIGNEQUAL off_without_data_recovery_key LPAREN migration_state_key ASSIGNEQUAL paused_key RPAREN | LPAREN table_stretch_options ( COMMA table_stretch_options )* RPAREN )
    	    	int alt1221 = 3;
    	    	try { DebugEnterSubRule(1221);
    	    	try { DebugEnterDecision(1221, false);
    	    	// Decision 1221 peeks up to two tokens. Example: = followed by an ON token gives
    	    	// 1; = followed by any plain identifier gives 2 and leaves
    	    	// off_without_data_recovery_key to accept or reject that identifier; ( gives 3
    	    	// without looking further.
    	    	int LA1221_0 = input.LA(1);

    	    	if ( (LA1221_0 == ASSIGNEQUAL) )
    	    	{
    	    	    // Only reached after an = sign; a second token that is neither ON nor an
    	    	    // identifier, as in = ( or a lone =, is no viable alternative.
    	    	    int LA1221_1 = input.LA(2);

    	    	    if ( (LA1221_1 == ON) )
    	    	    {
    	    	        alt1221 = 1;
    	    	    }
    	    	    else if ( (LA1221_1 == NonQuotedIdentifier) )
    	    	    {
    	    	        alt1221 = 2;
    	    	    }
    	    	    else 
    	    	    {
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        NoViableAltException nvae_d1221s1 =
    	    	            new NoViableAltException("", 1221, 1, input);

    	    	        DebugRecognitionException(nvae_d1221s1);
    	    	        throw nvae_d1221s1;
    	    	    }
    	    	}
    	    	else if ( (LA1221_0 == LPAREN) )
    	    	{
    	    	    alt1221 = 3;
    	    	}
    	    	else 
    	    	{
    	    	    // Neither = nor ( after the archive key: rejected with state 0, under
    	    	    // backtracking through state.failed, otherwise by exception.
    	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	    NoViableAltException nvae_d1221s0 =
    	    	        new NoViableAltException("", 1221, 0, input);

    	    	    DebugRecognitionException(nvae_d1221s0);
    	    	    throw nvae_d1221s0;
    	    	}
    	    	} finally { DebugExitDecision(1221); }
    	    	switch (alt1221) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL.g:4481:13: ASSIGNEQUAL on_key LPAREN table_stretch_options RPAREN
    	    	        {
    	    	        	DebugLocation(4481, 13);
    	    	        	// Form 1 is = on_key ( one options group ). Only a single
    	    	        	// table_stretch_options is allowed here, unlike form 3, which takes a
    	    	        	// comma-separated list.
    	    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_stretch_configuration29356); if (state.failed) return ;
    	    	        	DebugLocation(4482, 21);
    	    	        	PushFollow(Follow._on_key_in_stretch_configuration29358);
    	    	        	on_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        	DebugLocation(4483, 21);
    	    	        	Match(input, LPAREN, Follow._LPAREN_in_stretch_configuration29360); if (state.failed) return ;
    	    	        	DebugLocation(4484, 25);
    	    	        	PushFollow(Follow._table_stretch_options_in_stretch_configuration29362);
    	    	        	table_stretch_options();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        	DebugLocation(4485, 19);
    	    	        	Match(input, RPAREN, Follow._RPAREN_in_stretch_configuration29364); if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // TransactSQL.g:4488:17: ASSIGNEQUAL off_without_data_recovery_key LPAREN migration_state_key ASSIGNEQUAL paused_key RPAREN
    	    	        {
    	    	        	DebugLocation(4488, 17);
    	    	        	// Form 2 is = off key ( migration state key = paused key ); it reads
    	    	        	// the migration setting directly instead of through
    	    	        	// table_stretch_options, so no filter-predicate prefix and no other
    	    	        	// migration value fits here.
    	    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_stretch_configuration29379); if (state.failed) return ;
    	    	        	DebugLocation(4489, 25);
    	    	        	PushFollow(Follow._off_without_data_recovery_key_in_stretch_configuration29381);
    	    	        	off_without_data_recovery_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        	DebugLocation(4490, 25);
    	    	        	Match(input, LPAREN, Follow._LPAREN_in_stretch_configuration29383); if (state.failed) return ;
    	    	        	DebugLocation(4491, 29);
    	    	        	PushFollow(Follow._migration_state_key_in_stretch_configuration29385);
    	    	        	migration_state_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        	DebugLocation(4492, 29);
    	    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_stretch_configuration29387); if (state.failed) return ;
    	    	        	DebugLocation(4493, 29);
    	    	        	PushFollow(Follow._paused_key_in_stretch_configuration29389);
    	    	        	paused_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        	DebugLocation(4494, 25);
    	    	        	Match(input, RPAREN, Follow._RPAREN_in_stretch_configuration29391); if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        DebugEnterAlt(3);
    	    	        // TransactSQL.g:4497:13: LPAREN table_stretch_options ( COMMA table_stretch_options )* RPAREN
    	    	        {
    	    	        	DebugLocation(4497, 13);
    	    	        	// Form 3 has no = sign: ( group , group ... ). At least one group is
    	    	        	// required before the loop.
    	    	        	Match(input, LPAREN, Follow._LPAREN_in_stretch_configuration29406); if (state.failed) return ;
    	    	        	DebugLocation(4498, 17);
    	    	        	PushFollow(Follow._table_stretch_options_in_stretch_configuration29408);
    	    	        	table_stretch_options();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;
    	    	        	DebugLocation(4500, 25);
    	    	        	// TransactSQL.g:4500:25: ( COMMA table_stretch_options )*
    	    	        	try { DebugEnterSubRule(1220);
    	    	        	// Each pass peeks one token; a COMMA means another options group
    	    	        	// follows, anything else ends the list. Example: three groups
    	    	        	// separated by two commas run the loop twice and stop at the ).
    	    	        	while (true)
    	    	        	{
    	    	        	    int alt1220 = 2;
    	    	        	    try { DebugEnterDecision(1220, false);
    	    	        	    int LA1220_0 = input.LA(1);

    	    	        	    if ( (LA1220_0 == COMMA) )
    	    	        	    {
    	    	        	        alt1220 = 1;
    	    	        	    }


    	    	        	    } finally { DebugExitDecision(1220); }
    	    	        	    if ( alt1220 != 1 )
    	    	        	        break;

    	    	        	    DebugEnterAlt(1);
    	    	        	    // TransactSQL.g:4500:26: COMMA table_stretch_options
    	    	        	    {
    	    	        	    	DebugLocation(4500, 26);
    	    	        	    	// The comma is consumed before table_stretch_options is
    	    	        	    	// called, so a trailing comma as in ( group , ) makes
    	    	        	    	// table_stretch_options start at the ).
    	    	        	    	Match(input, COMMA, Follow._COMMA_in_stretch_configuration29411); if (state.failed) return ;
    	    	        	    	DebugLocation(4501, 29);
    	    	        	    	PushFollow(Follow._table_stretch_options_in_stretch_configuration29413);
    	    	        	    	table_stretch_options();
    	    	        	    	PopFollow();
    	    	        	    	if (state.failed)
    	    	        	    	    return ;

    	    	        	    }
    	    	        	}

    	    	        	} finally { DebugExitSubRule(1220); }

    	    	        	DebugLocation(4502, 21);
    	    	        	// Closes form 3's own list parenthesis.
    	    	        	Match(input, RPAREN, Follow._RPAREN_in_stretch_configuration29417); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1221); }

    	    	DebugLocation(4505, 13);
    	    	// Closes the parenthesis opened right after set_key, so every successful form ends
    	    	// with two closing parentheses: for form 1 the inner one is matched inside case 1
    	    	// and the outer one here.
    	    	Match(input, RPAREN, Follow._RPAREN_in_stretch_configuration29430); if (state.failed) return ;

    	    }

    	}
    	catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
            TraceOut("stretch_configuration", 321);
            LeaveRule("stretch_configuration", 321);
            LeaveRule_stretch_configuration();
        }

        DebugLocation(4507, 4);
        return ;
    }
    // $ANTLR end "stretch_configuration"

    partial void EnterRule_table_stretch_options();
    partial void LeaveRule_table_stretch_options();

    /// <summary>
    /// Parses one options group: an optional filter-predicate prefix ending in a comma, then the
    /// required migration_state_key, =, and one of OUTBOUND, INBOUND or PAUSED.
    /// </summary>
    [GrammarRule("table_stretch_options")]
    private void table_stretch_options()
    {
    	EnterRule_table_stretch_options();
    	EnterRule("table_stretch_options", 322);
    	TraceIn("table_stretch_options", 322);
    	try 
    	{
    	    // TransactSQL.g:4510:2: ( ( filter_predicate_key ASSIGNEQUAL null_key COMMA )? migration_state_key ASSIGNEQUAL ( outbound_key | inbound_key | paused_key ) )
    	    DebugEnterAlt(1);
    	    // TransactSQL.g:4510:4: ( filter_predicate_key ASSIGNEQUAL null_key COMMA )? migration_state_key ASSIGNEQUAL ( outbound_key | inbound_key | paused_key )
    	    {
    	    	DebugLocation(4510, 4);
    	    	// TransactSQL.g:4510:4: ( filter_predicate_key ASSIGNEQUAL null_key COMMA )?
    	    	int alt1222 = 2;
    	    	try { DebugEnterSubRule(1222);
    	    	try { DebugEnterDecision(1222, false);
    	    	// The prefix is taken only after three tokens confirm it. Example:
    	    	// FILTER_PREDICATE = NULL , MIGRATION_STATE = PAUSED passes all three tests and
    	    	// yields 1; MIGRATION_STATE = OUTBOUND passes the first two but its third token is
    	    	// not NULL, so alt1222 stays 2 and the prefix is skipped.
    	    	int LA1222_0 = input.LA(1);

    	    	// Admitting MIGRATION_STATE in the first two tests lets both possible starts of a
    	    	// group share this path; only the third test separates them.
    	    	if ( (LA1222_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "FILTER_PREDICATE") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "MIGRATION_STATE"))) )
    	    	{
    	    	    int LA1222_1 = input.LA(2);

    	    	    if ( (LA1222_1 == ASSIGNEQUAL && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "FILTER_PREDICATE") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "MIGRATION_STATE"))) )
    	    	    {
    	    	        int LA1222_9 = input.LA(3);

    	    	        // The third token must be the NULL token and the first must match
    	    	        // FILTER_PREDICATE; any other filter value leaves the prefix unconsumed,
    	    	        // so migration_state_key is asked to match the FILTER_PREDICATE
    	    	        // identifier.
    	    	        if ( (LA1222_9 == NULL && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "FILTER_PREDICATE"))) )
    	    	        {
    	    	            alt1222 = 1;
    	    	        }
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(1222); }
    	    	switch (alt1222) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL.g:4510:5: filter_predicate_key ASSIGNEQUAL null_key COMMA
    	    	        {
    	    	        	DebugLocation(4510, 5);
    	    	        	PushFollow(Follow._filter_predicate_key_in_table_stretch_options29441);
    	    	        	filter_predicate_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;
    	    	        	DebugLocation(4511, 25);
    	    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_stretch_options29443); if (state.failed) return ;
    	    	        	DebugLocation(4512, 13);
    	    	        	PushFollow(Follow._null_key_in_table_stretch_options29445);
    	    	        	null_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;
    	    	        	DebugLocation(4513, 25);
    	    	        	// The comma belongs to the prefix, so the prefix can never end a
    	    	        	// group; a migration setting must always follow it.
    	    	        	Match(input, COMMA, Follow._COMMA_in_table_stretch_options29447); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1222); }

    	    	DebugLocation(4515, 4);
    	    	PushFollow(Follow._migration_state_key_in_table_stretch_options29451);
    	    	// Required in every group, whether or not the prefix was present.
    	    	migration_state_key();
    	    	PopFollow();
    	    	if (state.failed)
    	    	    return ;
    	    	DebugLocation(4516, 29);
    	    	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_stretch_options29453); if (state.failed) return ;
    	    	DebugLocation(4517, 8);
    	    	// TransactSQL.g:4517:8: ( outbound_key | inbound_key | paused_key )
    	    	int alt1223 = 3;
    	    	try { DebugEnterSubRule(1223);
    	    	try { DebugEnterDecision(1223, false);
    	    	// The value is an identifier recognized by its text: OUTBOUND, INBOUND and PAUSED
    	    	// map to alternatives 1, 2 and 3, and any other identifier or token type is no
    	    	// viable alternative.
    	    	int LA1223_0 = input.LA(1);

    	    	if ( (LA1223_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "OUTBOUND") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "INBOUND") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "PAUSED"))) )
    	    	{
    	    	    int LA1223_1 = input.LA(2);

    	    	    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "OUTBOUND")) )
    	    	    {
    	    	        alt1223 = 1;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "INBOUND")) )
    	    	    {
    	    	        alt1223 = 2;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "PAUSED")) )
    	    	    {
    	    	        alt1223 = 3;
    	    	    }
    	    	    else 
    	    	    {
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        NoViableAltException nvae_d1223s1 =
    	    	            new NoViableAltException("", 1223, 1, input);

    	    	        DebugRecognitionException(nvae_d1223s1);
    	    	        throw nvae_d1223s1;
    	    	    }
    	    	}
    	    	else 
    	    	{
    	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	    NoViableAltException nvae_d1223s0 =
    	    	        new NoViableAltException("", 1223, 0, input);

    	    	    DebugRecognitionException(nvae_d1223s0);
    	    	    throw nvae_d1223s0;
    	    	}
    	    	} finally { DebugExitDecision(1223); }
    	    	// Each value is consumed by its own keyword rule.
    	    	switch (alt1223) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL.g:4517:10: outbound_key
    	    	        {
    	    	        	DebugLocation(4517, 10);
    	    	        	PushFollow(Follow._outbound_key_in_table_stretch_options29456);
    	    	        	outbound_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // TransactSQL.g:4517:25: inbound_key
    	    	        {
    	    	        	DebugLocation(4517, 25);
    	    	        	PushFollow(Follow._inbound_key_in_table_stretch_options29460);
    	    	        	inbound_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        DebugEnterAlt(3);
    	    	        // TransactSQL.g:4517:38: paused_key
    	    	        {
    	    	        	DebugLocation(4517, 38);
    	    	        	PushFollow(Follow._paused_key_in_table_stretch_options29464);
    	    	        	paused_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1223); }

    	    }

    	}
    	catch (RecognitionException re)
    	{
    		// Errors inside a group are reported and recovered from here, and the method returns
    		// normally, so the comma loop in stretch_configuration then peeks at wherever Recover
    		// stopped.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
            TraceOut("table_stretch_options", 322);
            LeaveRule("table_stretch_options", 322);
            LeaveRule_table_stretch_options();
        }

        DebugLocation(4518, 4);
        return ;
    }
    // $ANTLR end "table_stretch_options"

    partial void EnterRule_rebuild_option();
    partial void LeaveRule_rebuild_option();

    /// <summary>
    /// Matches data_compression_key = COLUMNSTORE or COLUMNSTORE_ARCHIVE, optionally followed by
    /// on_key partitions_key ( range , range ... ).
    /// </summary>
    [GrammarRule("rebuild_option")]
    private void rebuild_option()
    {
    	EnterRule_rebuild_option();
    	EnterRule("rebuild_option", 323);
    	TraceIn("rebuild_option", 323);
    	try 
    	{
    	    // TransactSQL.g:4520:2: ( data_compression_key ASSIGNEQUAL ( columnstore_key | columnstore_archive_key ) ( on_key partitions_key LPAREN range ( COMMA range )* RPAREN )? )
    	    DebugEnterAlt(1);
    	    // TransactSQL.g:4521:3: data_compression_key ASSIGNEQUAL ( columnstore_key | columnstore_archive_key ) ( on_key partitions_key LPAREN range ( COMMA range )* RPAREN )?
    	    {
    	    	DebugLocation(4521, 3);
    	    	PushFollow(Follow._data_compression_key_in_rebuild_option29474);
    	    	data_compression_key();
    	    	PopFollow();
    	    	if (state.failed)
    	    	    return ;
    	    	DebugLocation(4522, 29);
    	    	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_rebuild_option29476); if (state.failed) return ;
    	    	DebugLocation(4523, 12);
    	    	// TransactSQL.g:4523:12: ( columnstore_key | columnstore_archive_key )
    	    	int alt1224 = 2;
    	    	try { DebugEnterSubRule(1224);
    	    	try { DebugEnterDecision(1224, false);
    	    	// The compression value is an identifier judged by its text: COLUMNSTORE selects 1
    	    	// and COLUMNSTORE_ARCHIVE selects 2.
    	    	int LA1224_0 = input.LA(1);

    	    	if ( (LA1224_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "COLUMNSTORE") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "COLUMNSTORE_ARCHIVE"))) )
    	    	{
    	    	    int LA1224_1 = input.LA(2);

    	    	    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "COLUMNSTORE")) )
    	    	    {
    	    	        alt1224 = 1;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "COLUMNSTORE_ARCHIVE")) )
    	    	    {
    	    	        alt1224 = 2;
    	    	    }
    	    	    else 
    	    	    {
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        NoViableAltException nvae_d1224s1 =
    	    	            new NoViableAltException("", 1224, 1, input);

    	    	        DebugRecognitionException(nvae_d1224s1);
    	    	        throw nvae_d1224s1;
    	    	    }
    	    	}
    	    	else 
    	    	{
    	    	    // Any token that is not an identifier with one of those two spellings is
    	    	    // rejected here, through state.failed under backtracking, otherwise by
    	    	    // exception.
    	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	    NoViableAltException nvae_d1224s0 =
    	    	        new NoViableAltException("", 1224, 0, input);

    	    	    DebugRecognitionException(nvae_d1224s0);
    	    	    throw nvae_d1224s0;
    	    	}
    	    	} finally { DebugExitDecision(1224); }
    	    	switch (alt1224) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL.g:4523:13: columnstore_key
    	    	        {
    	    	        	DebugLocation(4523, 13);
    	    	        	PushFollow(Follow._columnstore_key_in_rebuild_option29479);
    	    	        	columnstore_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // TransactSQL.g:4524:17: columnstore_archive_key
    	    	        {
    	    	        	DebugLocation(4524, 17);
    	    	        	PushFollow(Follow._columnstore_archive_key_in_rebuild_option29483);
    	    	        	columnstore_archive_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1224); }

    	    	DebugLocation(4526, 4);
    	    	// TransactSQL.g:4526:4: ( on_key partitions_key LPAREN range ( COMMA range )* RPAREN )?
    	    	int alt1226 = 2;
    	    	try { DebugEnterSubRule(1226);
    	    	try { DebugEnterDecision(1226, false);
    	    	int LA1226_0 = input.LA(1);

    	    	// The partition clause is entered only when the next token has type ON; without it
    	    	// the rule ends right after the compression value.
    	    	if ( (LA1226_0 == ON) )
    	    	{
    	    	    alt1226 = 1;
    	    	}
    	    	} finally { DebugExitDecision(1226); }
    	    	switch (alt1226) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL.g:4527:5: on_key partitions_key LPAREN range ( COMMA range )* RPAREN
    	    	        {
    	    	        	DebugLocation(4527, 5);
    	    	        	PushFollow(Follow._on_key_in_rebuild_option29487);
    	    	        	on_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;
    	    	        	DebugLocation(4528, 9);
    	    	        	PushFollow(Follow._partitions_key_in_rebuild_option29489);
    	    	        	partitions_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;
    	    	        	DebugLocation(4529, 13);
    	    	        	// At least one range is required inside the parentheses; with nothing
    	    	        	// between them, range starts at the ).
    	    	        	Match(input, LPAREN, Follow._LPAREN_in_rebuild_option29491); if (state.failed) return ;
    	    	        	DebugLocation(4530, 33);
    	    	        	PushFollow(Follow._range_in_rebuild_option29494);
    	    	        	range();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;
    	    	        	DebugLocation(4532, 29);
    	    	        	// TransactSQL.g:4532:29: ( COMMA range )*
    	    	        	try { DebugEnterSubRule(1225);
    	    	        	// Same one-token comma loop as in stretch_configuration. Example:
    	    	        	// three ranges separated by commas call range three times, once before
    	    	        	// the loop and twice inside it.
    	    	        	while (true)
    	    	        	{
    	    	        	    int alt1225 = 2;
    	    	        	    try { DebugEnterDecision(1225, false);
    	    	        	    int LA1225_0 = input.LA(1);

    	    	        	    if ( (LA1225_0 == COMMA) )
    	    	        	    {
    	    	        	        alt1225 = 1;
    	    	        	    }


    	    	        	    } finally { DebugExitDecision(1225); }
    	    	        	    if ( alt1225 != 1 )
    	    	        	        break;

    	    	        	    DebugEnterAlt(1);
    	    	        	    // TransactSQL.g:4532:30: COMMA range
    	    	        	    {
    	    	        	    	DebugLocation(4532, 30);
    	    	        	    	Match(input, COMMA, Follow._COMMA_in_rebuild_option29497); if (state.failed) return ;
    	    	        	    	DebugLocation(4533, 33);
    	    	        	    	PushFollow(Follow._range_in_rebuild_option29499);
    	    	        	    	range();
    	    	        	    	PopFollow();
    	    	        	    	if (state.failed)
    	    	        	    	    return ;

    	    	        	    }
    	    	        	}

    	    	        	} finally { DebugExitSubRule(1225); }

    	    	        	DebugLocation(4534, 25);
    	    	        	// A token other than COMMA or RPAREN after a range, such as a second
    	    	        	// range without a separating comma, fails at this Match.
    	    	        	Match(input, RPAREN, Follow._RPAREN_in_rebuild_option29504); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1226); }

    	    }

    	}
    	catch (RecognitionException re)
    	{
    		// On error the rule reports, skips to a token in the follow sets, and returns as if it
    		// had matched.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
            TraceOut("rebuild_option", 323);
            LeaveRule("rebuild_option", 323);
            LeaveRule_rebuild_option();
        }

        DebugLocation(4535, 9);
        return ;
    }
    // $ANTLR end "rebuild_option"

    partial void EnterRule_low_lock_priority_wait();
    partial void LeaveRule_low_lock_priority_wait();

    /// <summary>
    /// Matches wait_at_low_priority_key ( max_duration_key = datetimevalue , abort_after_wait_key =
    /// one of three values ). Both settings are required, and the rule has no path that accepts
    /// them in the other order.
    /// </summary>
    [GrammarRule("low_lock_priority_wait")]
    private void low_lock_priority_wait()
    {
    	EnterRule_low_lock_priority_wait();
    	EnterRule("low_lock_priority_wait", 324);
    	TraceIn("low_lock_priority_wait", 324);
    	try 
    	{
    	    // TransactSQL.g:4537:2: ( wait_at_low_priority_key LPAREN max_duration_key ASSIGNEQUAL datetimevalue COMMA abort_after_wait_key ASSIGNEQUAL ( none_key | self_key | blockers_key ) RPAREN )
    	    DebugEnterAlt(1);
    	    // TransactSQL.g:4538:3: wait_at_low_priority_key LPAREN max_duration_key ASSIGNEQUAL datetimevalue COMMA abort_after_wait_key ASSIGNEQUAL ( none_key | self_key | blockers_key ) RPAREN
    	    {
    	    	DebugLocation(4538, 3);
    	    	PushFollow(Follow._wait_at_low_priority_key_in_low_lock_priority_wait29515);
    	    	wait_at_low_priority_key();
    	    	PopFollow();
    	    	if (state.failed)
    	    	    return ;

    	    	DebugLocation(4538, 23);
    	    	Match(input, LPAREN, Follow._LPAREN_in_low_lock_priority_wait29517); if (state.failed) return ;
    	    	DebugLocation(4540, 13);
    	    	PushFollow(Follow._max_duration_key_in_low_lock_priority_wait29519);
    	    	max_duration_key();
    	    	PopFollow();
    	    	if (state.failed)
    	    	    return ;

    	    	DebugLocation(4540, 30);
    	    	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_low_lock_priority_wait29521); if (state.failed) return ;
    	    	DebugLocation(4540, 42);
    	    	PushFollow(Follow._datetimevalue_in_low_lock_priority_wait29523);
    	    	datetimevalue();
    	    	PopFollow();
    	    	if (state.failed)
    	    	    return ;
    	    	// The comma after the duration is mandatory because the abort setting that follows
    	    	// is not optional.
    	    	DebugLocation(4541, 16);
    	    	Match(input, COMMA, Follow._COMMA_in_low_lock_priority_wait29525); if (state.failed) return ;
    	    	DebugLocation(4543, 13);
    	    	PushFollow(Follow._abort_after_wait_key_in_low_lock_priority_wait29527);
    	    	abort_after_wait_key();
    	    	PopFollow();
    	    	if (state.failed)
    	    	    return ;

    	    	DebugLocation(4543, 33);
    	    	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_low_lock_priority_wait29529); if (state.failed) return ;
    	    	DebugLocation(4544, 21);
    	    	// TransactSQL.g:4544:21: ( none_key | self_key | blockers_key )
    	    	int alt1227 = 3;
    	    	try { DebugEnterSubRule(1227);
    	    	try { DebugEnterDecision(1227, false);
    	    	int LA1227_0 = input.LA(1);

    	    	// The value is recognized by token text through Extensions.equalsIgnoreCase, the
    	    	// same helper used for the upper-case tests elsewhere; here the literals are
    	    	// written none, self and BLOCKERS, and map to alternatives 1, 2 and 3.
    	    	if ( (LA1227_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "none") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "self") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "BLOCKERS"))) )
    	    	{
    	    	    int LA1227_1 = input.LA(2);

    	    	    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "none")) )
    	    	    {
    	    	        alt1227 = 1;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "self")) )
    	    	    {
    	    	        alt1227 = 2;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "BLOCKERS")) )
    	    	    {
    	    	        alt1227 = 3;
    	    	    }
    	    	    else 
    	    	    {
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        NoViableAltException nvae_d1227s1 =
    	    	            new NoViableAltException("", 1227, 1, input);

    	    	        DebugRecognitionException(nvae_d1227s1);
    	    	        throw nvae_d1227s1;
    	    	    }
    	    	}
    	    	else 
    	    	{
    	    	    // A value that is not an identifier, or an identifier with another spelling,
    	    	    // is no viable alternative.
    	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	    NoViableAltException nvae_d1227s0 =
    	    	        new NoViableAltException("", 1227, 0, input);

    	    	    DebugRecognitionException(nvae_d1227s0);
    	    	    throw nvae_d1227s0;
    	    	}
    	    	} finally { DebugExitDecision(1227); }
    	    	switch (alt1227) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL.g:4545:25: none_key
    	    	        {
    	    	        	DebugLocation(4545, 25);
    	    	        	PushFollow(Follow._none_key_in_low_lock_priority_wait29532);
    	    	        	none_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // TransactSQL.g:4546:29: self_key
    	    	        {
    	    	        	DebugLocation(4546, 29);
    	    	        	PushFollow(Follow._self_key_in_low_lock_priority_wait29536);
    	    	        	self_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        DebugEnterAlt(3);
    	    	        // TransactSQL.g:4547:33: blockers_key
    	    	        {
    	    	        	DebugLocation(4547, 33);
    	    	        	PushFollow(Follow._blockers_key_in_low_lock_priority_wait29540);
    	    	        	blockers_key();
    	    	        	PopFollow();
    	    	        	if (state.failed)
    	    	        	    return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1227); }

    	    	DebugLocation(4549, 21);
    	    	// Closes the parenthesis opened after wait_at_low_priority_key.
    	    	Match(input, RPAREN, Follow._RPAREN_in_low_lock_priority_wait29543); if (state.failed) return ;

    	    }

    	}
    	catch (RecognitionException re)
    	{
    		// On error the runtime reports and skips to a token in the follow sets, and the rule
    		// returns normally, leaving its caller to continue from there.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
            TraceOut("low_lock_priority_wait", 324);
            LeaveRule("low_lock_priority_wait", 324);
            LeaveRule_low_lock_priority_wait();
        }

        DebugLocation(4550, 8);
        return ;
    }
    // $ANTLR end "low_lock_priority_wait"
}

}
