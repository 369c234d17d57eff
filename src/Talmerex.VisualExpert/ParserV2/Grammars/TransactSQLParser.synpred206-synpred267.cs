#pragma warning disable 168, 219, 162

using System.Collections.Generic;

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList     = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{
    // $ANTLR start "synpred206_TransactSQL"
    public void synpred206_TransactSQL_fragment()
    {
    	// Both calls into the rule tracer use the same name and index literal. LeaveRule sits in
    	// finally, so it runs after every early return below and the enter and leave calls stay
    	// paired.
    	EnterRule("synpred206_TransactSQL_fragment", 1206);
    	// The try block has no catch, so an exception from a sub-rule still passes through the
    	// finally block before it leaves the method.
    	try
    	{
    		// TSql150.g:6747:8: ( CREATE queue_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6747, 8);
    			// When state.backtracking is above zero, the runtime's Match records a token-type
    			// mismatch in state.failed instead of throwing. The check on the same line turns
    			// that into an immediate return before any later element is tried.
    			Match(input,CREATE,Follow._CREATE_in_synpred206_TransactSQL6748); if (state.failed) return ;
    			DebugLocation(6747, 15);
    			// PushFollow adds the follow set for this sub-rule call, and PopFollow removes it
    			// before state.failed is tested. A failed queue_key therefore still leaves the
    			// follow stack at the depth it had on entry.
    			PushFollow(Follow._queue_key_in_synpred206_TransactSQL6750);
    			queue_key();
    			PopFollow();
    			// Reaching the end of the block with state.failed still false is the only success
    			// signal. The value queue_key returns is discarded, and the tokens it matched are
    			// not rewound here.
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		// Because it is in finally, this runs after success, after either early return and
    		// after an exception thrown by queue_key.
    		LeaveRule("synpred206_TransactSQL_fragment", 1206);
    	}
    }
    // $ANTLR end "synpred206_TransactSQL"

    // $ANTLR start "synpred207_TransactSQL"
    public void synpred207_TransactSQL_fragment()
    {
    	EnterRule("synpred207_TransactSQL_fragment", 1207);
    	try
    	{
    		// TSql150.g:6762:2: ( CREATE route_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6762, 2);
    			// This differs from the CREATE queue_key check only in the sub-rule called after
    			// CREATE, so the two can disagree only from the second token on.
    			Match(input,CREATE,Follow._CREATE_in_synpred207_TransactSQL6764); if (state.failed) return ;
    			DebugLocation(6762, 9);
    			PushFollow(Follow._route_key_in_synpred207_TransactSQL6766);
    			route_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred207_TransactSQL_fragment", 1207);
    	}
    }
    // $ANTLR end "synpred207_TransactSQL"

    // $ANTLR start "synpred208_TransactSQL"
    public void synpred208_TransactSQL_fragment()
    {
    	EnterRule("synpred208_TransactSQL_fragment", 1208);
    	try
    	{
    		// TSql150.g:6777:2: ( CREATE DATABASE )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6777, 2);
    			// These are two plain token matches with no sub-rule call, so no follow stack push
    			// is needed. CREATE then DATABASE passes; CREATE followed by any other token type
    			// fails at the second Match and returns with state.failed set.
    			Match(input,CREATE,Follow._CREATE_in_synpred208_TransactSQL6780); if (state.failed) return ;
    			DebugLocation(6777, 11);
    			Match(input,DATABASE,Follow._DATABASE_in_synpred208_TransactSQL6782); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred208_TransactSQL_fragment", 1208);
    	}
    }
    // $ANTLR end "synpred208_TransactSQL"

    // $ANTLR start "synpred209_TransactSQL"
    public void synpred209_TransactSQL_fragment()
    {
    	EnterRule("synpred209_TransactSQL_fragment", 1209);
    	try
    	{
    		// TSql150.g:6793:2: ( CREATE role_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6793, 2);
    			// This shares the CREATE prefix with the neighbouring checks. Success needs
    			// role_key to match right after CREATE, and the same sub-rule is the second half
    			// of the application_key role_key and server_key role_key checks further down.
    			Match(input,CREATE,Follow._CREATE_in_synpred209_TransactSQL6796); if (state.failed) return ;
    			DebugLocation(6793, 9);
    			PushFollow(Follow._role_key_in_synpred209_TransactSQL6798);
    			role_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred209_TransactSQL_fragment", 1209);
    	}
    }
    // $ANTLR end "synpred209_TransactSQL"

    // $ANTLR start "synpred210_TransactSQL"
    public void synpred210_TransactSQL_fragment()
    {
    	EnterRule("synpred210_TransactSQL_fragment", 1210);
    	try
    	{
    		// TSql150.g:6809:2: ( CREATE rule_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6809, 2);
    			// rule_key and role_key are separate sub-rules, so this check and the CREATE
    			// role_key check are evaluated independently even though both start with CREATE.
    			Match(input,CREATE,Follow._CREATE_in_synpred210_TransactSQL6812); if (state.failed) return ;
    			DebugLocation(6809, 9);
    			PushFollow(Follow._rule_key_in_synpred210_TransactSQL6814);
    			rule_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred210_TransactSQL_fragment", 1210);
    	}
    }
    // $ANTLR end "synpred210_TransactSQL"

    // $ANTLR start "synpred211_TransactSQL"
    public void synpred211_TransactSQL_fragment()
    {
    	EnterRule("synpred211_TransactSQL_fragment", 1211);
    	try
    	{
    		// TSql150.g:6825:2: ( CREATE type_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6825, 2);
    			// type_key follows CREATE here. The same sub-rule is reused after message_key and
    			// on its own in later checks, so a change to type_key affects all three.
    			Match(input,CREATE,Follow._CREATE_in_synpred211_TransactSQL6828); if (state.failed) return ;
    			DebugLocation(6825, 9);
    			PushFollow(Follow._type_key_in_synpred211_TransactSQL6830);
    			type_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred211_TransactSQL_fragment", 1211);
    	}
    }
    // $ANTLR end "synpred211_TransactSQL"

    // $ANTLR start "synpred212_TransactSQL"
    public void synpred212_TransactSQL_fragment()
    {
    	EnterRule("synpred212_TransactSQL_fragment", 1212);
    	try
    	{
    		// TSql150.g:6841:2: ( impersonate_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6841, 2);
    			// There is no leading CREATE: the whole test is whether impersonate_key matches at
    			// the current position. Anything it accepts counts as success, whatever follows
    			// it.
    			PushFollow(Follow._impersonate_key_in_synpred212_TransactSQL6844);
    			impersonate_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred212_TransactSQL_fragment", 1212);
    	}
    }
    // $ANTLR end "synpred212_TransactSQL"

    // $ANTLR start "synpred213_TransactSQL"
    public void synpred213_TransactSQL_fragment()
    {
    	EnterRule("synpred213_TransactSQL_fragment", 1213);
    	try
    	{
    		// TSql150.g:6853:2: ( checkpoint_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6853, 2);
    			// This has the same single sub-rule shape as the impersonate_key check. Only
    			// checkpoint_key's own rule decides the outcome, and tokens after it are never
    			// examined.
    			PushFollow(Follow._checkpoint_key_in_synpred213_TransactSQL6856);
    			checkpoint_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred213_TransactSQL_fragment", 1213);
    	}
    }
    // $ANTLR end "synpred213_TransactSQL"

    // $ANTLR start "synpred214_TransactSQL"
    public void synpred214_TransactSQL_fragment()
    {
    	EnterRule("synpred214_TransactSQL_fragment", 1214);
    	try
    	{
    		// TSql150.g:6865:2: ( CREATE DEFAULT )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6865, 2);
    			// DEFAULT is matched as a token type, not through a keyword sub-rule, so only that
    			// exact token type after CREATE lets the check pass.
    			Match(input,CREATE,Follow._CREATE_in_synpred214_TransactSQL6868); if (state.failed) return ;
    			DebugLocation(6865, 11);
    			Match(input,DEFAULT,Follow._DEFAULT_in_synpred214_TransactSQL6870); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred214_TransactSQL_fragment", 1214);
    	}
    }
    // $ANTLR end "synpred214_TransactSQL"

    // $ANTLR start "synpred215_TransactSQL"
    public void synpred215_TransactSQL_fragment()
    {
    	EnterRule("synpred215_TransactSQL_fragment", 1215);
    	try
    	{
    		// TSql150.g:6881:2: ( CREATE SCHEMA )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6881, 2);
    			// CREATE SCHEMA is a two-token prefix. The standalone SCHEMA check further down
    			// tests the same token with no CREATE in front, and the XML SCHEMA check puts it
    			// second, after XML.
    			Match(input,CREATE,Follow._CREATE_in_synpred215_TransactSQL6884); if (state.failed) return ;
    			DebugLocation(6881, 11);
    			Match(input,SCHEMA,Follow._SCHEMA_in_synpred215_TransactSQL6886); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred215_TransactSQL_fragment", 1215);
    	}
    }
    // $ANTLR end "synpred215_TransactSQL"

    // $ANTLR start "synpred216_TransactSQL"
    public void synpred216_TransactSQL_fragment()
    {
    	EnterRule("synpred216_TransactSQL_fragment", 1216);
    	try
    	{
    		// TSql150.g:6897:2: ( CREATE TABLE )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6897, 2);
    			// Worked case: for CREATE TABLE, the first Match consumes CREATE, the second
    			// consumes TABLE, and the method falls through with state.failed false. For CREATE
    			// VIEW, the second Match sets state.failed and the method returns at once.
    			Match(input,CREATE,Follow._CREATE_in_synpred216_TransactSQL6900); if (state.failed) return ;
    			DebugLocation(6897, 11);
    			Match(input,TABLE,Follow._TABLE_in_synpred216_TransactSQL6902); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred216_TransactSQL_fragment", 1216);
    	}
    }
    // $ANTLR end "synpred216_TransactSQL"

    // $ANTLR start "synpred217_TransactSQL"
    public void synpred217_TransactSQL_fragment()
    {
    	EnterRule("synpred217_TransactSQL_fragment", 1217);
    	try
    	{
    		// TSql150.g:6913:2: ( showplan_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6913, 2);
    			// Unlike the CREATE checks, this consumes nothing before the sub-rule, so it fails
    			// only if showplan_key itself fails from the current token.
    			PushFollow(Follow._showplan_key_in_synpred217_TransactSQL6916);
    			showplan_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred217_TransactSQL_fragment", 1217);
    	}
    }
    // $ANTLR end "synpred217_TransactSQL"

    // $ANTLR start "synpred218_TransactSQL"
    public void synpred218_TransactSQL_fragment()
    {
    	EnterRule("synpred218_TransactSQL_fragment", 1218);
    	try
    	{
    		// TSql150.g:6925:2: ( shutdown_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6925, 2);
    			// shutdown_key is the only step. Whatever tokens it consumes on success stay
    			// consumed when this method returns.
    			PushFollow(Follow._shutdown_key_in_synpred218_TransactSQL6928);
    			shutdown_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred218_TransactSQL_fragment", 1218);
    	}
    }
    // $ANTLR end "synpred218_TransactSQL"

    // $ANTLR start "synpred219_TransactSQL"
    public void synpred219_TransactSQL_fragment()
    {
    	EnterRule("synpred219_TransactSQL_fragment", 1219);
    	try
    	{
    		// TSql150.g:6937:2: ( control_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6937, 2);
    			// control_key is the entire test. DebugEnterAlt(1) marks the only alternative,
    			// because the fragment has no choice point of its own.
    			PushFollow(Follow._control_key_in_synpred219_TransactSQL6940);
    			control_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred219_TransactSQL_fragment", 1219);
    	}
    }
    // $ANTLR end "synpred219_TransactSQL"

    // $ANTLR start "synpred220_TransactSQL"
    public void synpred220_TransactSQL_fragment()
    {
    	EnterRule("synpred220_TransactSQL_fragment", 1220);
    	try
    	{
    		// TSql150.g:6949:2: ( connect_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6949, 2);
    			// connect_key is the only step. If it fails partway through, the tokens it already
    			// consumed are not given back by this method, so the outcome is visible only
    			// through state.failed.
    			PushFollow(Follow._connect_key_in_synpred220_TransactSQL6952);
    			connect_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred220_TransactSQL_fragment", 1220);
    	}
    }
    // $ANTLR end "synpred220_TransactSQL"

    // $ANTLR start "synpred221_TransactSQL"
    public void synpred221_TransactSQL_fragment()
    {
    	EnterRule("synpred221_TransactSQL_fragment", 1221);
    	try
    	{
    		// TSql150.g:6961:2: ( CREATE VIEW )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6961, 2);
    			// CREATE VIEW is the last two-token CREATE check in this run. Like CREATE TABLE
    			// and CREATE SCHEMA, it needs no follow stack work.
    			Match(input,CREATE,Follow._CREATE_in_synpred221_TransactSQL6964); if (state.failed) return ;
    			DebugLocation(6961, 11);
    			Match(input,VIEW,Follow._VIEW_in_synpred221_TransactSQL6966); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred221_TransactSQL_fragment", 1221);
    	}
    }
    // $ANTLR end "synpred221_TransactSQL"

    // $ANTLR start "synpred222_TransactSQL"
    public void synpred222_TransactSQL_fragment()
    {
    	EnterRule("synpred222_TransactSQL_fragment", 1222);
    	try
    	{
    		// TSql150.g:6977:2: ( receive_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6977, 2);
    			// receive_key alone decides the result, and the follow set pushed for it is the
    			// one named for this call site.
    			PushFollow(Follow._receive_key_in_synpred222_TransactSQL6980);
    			receive_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred222_TransactSQL_fragment", 1222);
    	}
    }
    // $ANTLR end "synpred222_TransactSQL"

    // $ANTLR start "synpred223_TransactSQL"
    public void synpred223_TransactSQL_fragment()
    {
    	EnterRule("synpred223_TransactSQL_fragment", 1223);
    	try
    	{
    		// TSql150.g:6989:2: ( REFERENCES )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(6989, 2);
    			// This is a single token-type check on REFERENCES. Only the next token is
    			// examined, so REFERENCES followed by anything at all passes.
    			Match(input,REFERENCES,Follow._REFERENCES_in_synpred223_TransactSQL6992); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred223_TransactSQL_fragment", 1223);
    	}
    }
    // $ANTLR end "synpred223_TransactSQL"

    // $ANTLR start "synpred224_TransactSQL"
    public void synpred224_TransactSQL_fragment()
    {
    	EnterRule("synpred224_TransactSQL_fragment", 1224);
    	try
    	{
    		// TSql150.g:7001:2: ( unmask_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7001, 2);
    			// unmask_key is the only step. Success requires only that this sub-rule matches
    			// from the current token.
    			PushFollow(Follow._unmask_key_in_synpred224_TransactSQL7004);
    			unmask_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred224_TransactSQL_fragment", 1224);
    	}
    }
    // $ANTLR end "synpred224_TransactSQL"

    // $ANTLR start "synpred225_TransactSQL"
    public void synpred225_TransactSQL_fragment()
    {
    	EnterRule("synpred225_TransactSQL_fragment", 1225);
    	try
    	{
    		// TSql150.g:7013:2: ( alter_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7013, 2);
    			// alter_key is the only step. Because it is a sub-rule rather than a token match,
    			// its own alternatives decide which tokens are accepted.
    			PushFollow(Follow._alter_key_in_synpred225_TransactSQL7016);
    			alter_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred225_TransactSQL_fragment", 1225);
    	}
    }
    // $ANTLR end "synpred225_TransactSQL"

    // $ANTLR start "synpred226_TransactSQL"
    public void synpred226_TransactSQL_fragment()
    {
    	EnterRule("synpred226_TransactSQL_fragment", 1226);
    	try
    	{
    		// TSql150.g:7025:2: ( send_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7025, 2);
    			// send_key is the only step. It uses the same push, call, pop and check order as
    			// every other sub-rule step in these fragments.
    			PushFollow(Follow._send_key_in_synpred226_TransactSQL7028);
    			send_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred226_TransactSQL_fragment", 1226);
    	}
    }
    // $ANTLR end "synpred226_TransactSQL"

    // $ANTLR start "synpred227_TransactSQL"
    public void synpred227_TransactSQL_fragment()
    {
    	EnterRule("synpred227_TransactSQL_fragment", 1227);
    	try
    	{
    		// TSql150.g:7037:2: ( EXECUTE )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7037, 2);
    			// EXECUTE is a single token type. No sub-rule runs, so the result depends on one
    			// token only.
    			Match(input,EXECUTE,Follow._EXECUTE_in_synpred227_TransactSQL7040); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred227_TransactSQL_fragment", 1227);
    	}
    }
    // $ANTLR end "synpred227_TransactSQL"

    // $ANTLR start "synpred228_TransactSQL"
    public void synpred228_TransactSQL_fragment()
    {
    	EnterRule("synpred228_TransactSQL_fragment", 1228);
    	try
    	{
    		// TSql150.g:7049:8: ( DELETE )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7049, 8);
    			// DELETE is the only element. A mismatch sets state.failed and the method returns
    			// without moving past the token.
    			Match(input,DELETE,Follow._DELETE_in_synpred228_TransactSQL7052); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred228_TransactSQL_fragment", 1228);
    	}
    }
    // $ANTLR end "synpred228_TransactSQL"

    // $ANTLR start "synpred229_TransactSQL"
    public void synpred229_TransactSQL_fragment()
    {
    	EnterRule("synpred229_TransactSQL_fragment", 1229);
    	try
    	{
    		// TSql150.g:7061:2: ( INSERT )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7061, 2);
    			// INSERT is a single token. On a match the token is consumed and the method falls
    			// through to the finally block.
    			Match(input,INSERT,Follow._INSERT_in_synpred229_TransactSQL7064); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred229_TransactSQL_fragment", 1229);
    	}
    }
    // $ANTLR end "synpred229_TransactSQL"

    // $ANTLR start "synpred230_TransactSQL"
    public void synpred230_TransactSQL_fragment()
    {
    	EnterRule("synpred230_TransactSQL_fragment", 1230);
    	try
    	{
    		// TSql150.g:7073:2: ( SELECT )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7073, 2);
    			// SELECT is a single token. Nothing after it is looked at, so a bare SELECT is
    			// enough to pass.
    			Match(input,SELECT,Follow._SELECT_in_synpred230_TransactSQL7076); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred230_TransactSQL_fragment", 1230);
    	}
    }
    // $ANTLR end "synpred230_TransactSQL"

    // $ANTLR start "synpred231_TransactSQL"
    public void synpred231_TransactSQL_fragment()
    {
    	EnterRule("synpred231_TransactSQL_fragment", 1231);
    	try
    	{
    		// TSql150.g:7085:2: ( UPDATE )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7085, 2);
    			// UPDATE is a single token, closing the run of one-token checks on DELETE, INSERT
    			// and SELECT.
    			Match(input,UPDATE,Follow._UPDATE_in_synpred231_TransactSQL7088); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred231_TransactSQL_fragment", 1231);
    	}
    }
    // $ANTLR end "synpred231_TransactSQL"

    // $ANTLR start "synpred232_TransactSQL"
    public void synpred232_TransactSQL_fragment()
    {
    	EnterRule("synpred232_TransactSQL_fragment", 1232);
    	try
    	{
    		// TSql150.g:7114:2: ( search_key property_key list_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7114, 2);
    			// Three sub-rules run in a row, and each is called only if the one before left
    			// state.failed false. For example, search_key followed by something property_key
    			// rejects fails at the second step, and list_key is never called.
    			PushFollow(Follow._search_key_in_synpred232_TransactSQL7117);
    			search_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7115, 2);
    			PushFollow(Follow._property_key_in_synpred232_TransactSQL7119);
    			property_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7116, 2);
    			PushFollow(Follow._list_key_in_synpred232_TransactSQL7121);
    			list_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred232_TransactSQL_fragment", 1232);
    	}
    }
    // $ANTLR end "synpred232_TransactSQL"

    // $ANTLR start "synpred233_TransactSQL"
    public void synpred233_TransactSQL_fragment()
    {
    	EnterRule("synpred233_TransactSQL_fragment", 1233);
    	try
    	{
    		// TSql150.g:7133:11: ( REMOTE service_key binding_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7133, 11);
    			// REMOTE is a token match, and the two keywords after it are sub-rules. The same
    			// service_key rule is the whole test in the standalone service_key check further
    			// down.
    			Match(input,REMOTE,Follow._REMOTE_in_synpred233_TransactSQL7136); if (state.failed) return ;
    			DebugLocation(7134, 8);
    			PushFollow(Follow._service_key_in_synpred233_TransactSQL7138);
    			service_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7135, 8);
    			PushFollow(Follow._binding_key_in_synpred233_TransactSQL7140);
    			// binding_key is reached only after REMOTE and service_key have both matched. A
    			// failure here still leaves REMOTE and the service_key tokens consumed from input.
    			binding_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred233_TransactSQL_fragment", 1233);
    	}
    }
    // $ANTLR end "synpred233_TransactSQL"

    // $ANTLR start "synpred234_TransactSQL"
    public void synpred234_TransactSQL_fragment()
    {
    	EnterRule("synpred234_TransactSQL_fragment", 1234);
    	try
    	{
    		// TSql150.g:7153:2: ( fulltext_key stoplist_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7153, 2);
    			// fulltext_key is also the first step of the fulltext_key catalog_key check, so
    			// the two checks disagree only at the second sub-rule, which is stoplist_key here.
    			PushFollow(Follow._fulltext_key_in_synpred234_TransactSQL7156);
    			fulltext_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7154, 2);
    			PushFollow(Follow._stoplist_key_in_synpred234_TransactSQL7158);
    			stoplist_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred234_TransactSQL_fragment", 1234);
    	}
    }
    // $ANTLR end "synpred234_TransactSQL"

    // $ANTLR start "synpred235_TransactSQL"
    public void synpred235_TransactSQL_fragment()
    {
    	EnterRule("synpred235_TransactSQL_fragment", 1235);
    	try
    	{
    		// TSql150.g:7171:11: ( XML SCHEMA collection_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7171, 11);
    			// Two token matches come before the sub-rule: XML and SCHEMA must be the next two
    			// token types before collection_key is even called.
    			Match(input,XML,Follow._XML_in_synpred235_TransactSQL7172); if (state.failed) return ;
    			DebugLocation(7172, 9);
    			Match(input,SCHEMA,Follow._SCHEMA_in_synpred235_TransactSQL7174); if (state.failed) return ;
    			DebugLocation(7173, 8);
    			PushFollow(Follow._collection_key_in_synpred235_TransactSQL7176);
    			collection_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred235_TransactSQL_fragment", 1235);
    	}
    }
    // $ANTLR end "synpred235_TransactSQL"

    // $ANTLR start "synpred236_TransactSQL"
    public void synpred236_TransactSQL_fragment()
    {
    	EnterRule("synpred236_TransactSQL_fragment", 1236);
    	try
    	{
    		// TSql150.g:7189:11: ( application_key role_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7189, 11);
    			// application_key is followed by role_key. role_key is the same sub-rule used
    			// after CREATE and after server_key.
    			PushFollow(Follow._application_key_in_synpred236_TransactSQL7192);
    			application_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7190, 8);
    			PushFollow(Follow._role_key_in_synpred236_TransactSQL7194);
    			role_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred236_TransactSQL_fragment", 1236);
    	}
    }
    // $ANTLR end "synpred236_TransactSQL"

    // $ANTLR start "synpred237_TransactSQL"
    public void synpred237_TransactSQL_fragment()
    {
    	EnterRule("synpred237_TransactSQL_fragment", 1237);
    	try
    	{
    		// TSql150.g:7205:11: ( fulltext_key catalog_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7205, 11);
    			PushFollow(Follow._fulltext_key_in_synpred237_TransactSQL7208);
    			fulltext_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7206, 8);
    			// catalog_key is the second step. Input that passes fulltext_key but not
    			// catalog_key fails here after fulltext_key's tokens were consumed.
    			PushFollow(Follow._catalog_key_in_synpred237_TransactSQL7210);
    			catalog_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred237_TransactSQL_fragment", 1237);
    	}
    }
    // $ANTLR end "synpred237_TransactSQL"

    // $ANTLR start "synpred238_TransactSQL"
    public void synpred238_TransactSQL_fragment()
    {
    	EnterRule("synpred238_TransactSQL_fragment", 1238);
    	try
    	{
    		// TSql150.g:7221:8: ( availability_key GROUP )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7221, 8);
    			// availability_key is a sub-rule but GROUP is matched as a token type, so GROUP
    			// must be the exact next token after whatever availability_key consumed.
    			PushFollow(Follow._availability_key_in_synpred238_TransactSQL7224);
    			availability_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7222, 8);
    			Match(input,GROUP,Follow._GROUP_in_synpred238_TransactSQL7226); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred238_TransactSQL_fragment", 1238);
    	}
    }
    // $ANTLR end "synpred238_TransactSQL"

    // $ANTLR start "synpred239_TransactSQL"
    public void synpred239_TransactSQL_fragment()
    {
    	EnterRule("synpred239_TransactSQL_fragment", 1239);
    	try
    	{
    		// TSql150.g:7237:11: ( message_key type_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7237, 11);
    			// message_key and then type_key, both sub-rules. If message_key fails, type_key is
    			// never called.
    			PushFollow(Follow._message_key_in_synpred239_TransactSQL7240);
    			message_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7238, 8);
    			PushFollow(Follow._type_key_in_synpred239_TransactSQL7242);
    			type_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred239_TransactSQL_fragment", 1239);
    	}
    }
    // $ANTLR end "synpred239_TransactSQL"

    // $ANTLR start "synpred240_TransactSQL"
    public void synpred240_TransactSQL_fragment()
    {
    	EnterRule("synpred240_TransactSQL_fragment", 1240);
    	try
    	{
    		// TSql150.g:7253:8: ( server_key role_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7253, 8);
    			// server_key followed by role_key. The standalone server_key check further down
    			// omits role_key, so that check can pass on input where this one fails at
    			// role_key.
    			PushFollow(Follow._server_key_in_synpred240_TransactSQL7256);
    			server_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7254, 8);
    			PushFollow(Follow._role_key_in_synpred240_TransactSQL7258);
    			role_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred240_TransactSQL_fragment", 1240);
    	}
    }
    // $ANTLR end "synpred240_TransactSQL"

    // $ANTLR start "synpred241_TransactSQL"
    public void synpred241_TransactSQL_fragment()
    {
    	EnterRule("synpred241_TransactSQL_fragment", 1241);
    	try
    	{
    		// TSql150.g:7269:11: ( asymmetric_key KEY )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7269, 11);
    			// asymmetric_key is followed by the KEY token type. A later check pairs
    			// asymmetric_key with the key_key sub-rule instead, so a change to key_key does
    			// not affect this check.
    			PushFollow(Follow._asymmetric_key_in_synpred241_TransactSQL7272);
    			asymmetric_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7270, 8);
    			Match(input,KEY,Follow._KEY_in_synpred241_TransactSQL7274); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred241_TransactSQL_fragment", 1241);
    	}
    }
    // $ANTLR end "synpred241_TransactSQL"

    // $ANTLR start "synpred242_TransactSQL"
    public void synpred242_TransactSQL_fragment()
    {
    	EnterRule("synpred242_TransactSQL_fragment", 1242);
    	try
    	{
    		// TSql150.g:7285:11: ( symmetric_key KEY )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7285, 11);
    			// symmetric_key and asymmetric_key are separate sub-rules, and each is followed
    			// here by the KEY token type rather than key_key.
    			PushFollow(Follow._symmetric_key_in_synpred242_TransactSQL7288);
    			symmetric_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7286, 8);
    			Match(input,KEY,Follow._KEY_in_synpred242_TransactSQL7290); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred242_TransactSQL_fragment", 1242);
    	}
    }
    // $ANTLR end "synpred242_TransactSQL"

    // $ANTLR start "synpred243_TransactSQL"
    public void synpred243_TransactSQL_fragment()
    {
    	EnterRule("synpred243_TransactSQL_fragment", 1243);
    	try
    	{
    		// TSql150.g:7301:11: ( certificate_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7301, 11);
    			// certificate_key is the only step. The longer checks further down that begin with
    			// certificate_key go on to require cert_name and more.
    			PushFollow(Follow._certificate_key_in_synpred243_TransactSQL7304);
    			certificate_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred243_TransactSQL_fragment", 1243);
    	}
    }
    // $ANTLR end "synpred243_TransactSQL"

    // $ANTLR start "synpred244_TransactSQL"
    public void synpred244_TransactSQL_fragment()
    {
    	EnterRule("synpred244_TransactSQL_fragment", 1244);
    	try
    	{
    		// TSql150.g:7313:8: ( assembly_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7313, 8);
    			// assembly_key is the whole test. Like the other one-rule checks, it returns with
    			// state.failed false as soon as assembly_key completes.
    			PushFollow(Follow._assembly_key_in_synpred244_TransactSQL7316);
    			assembly_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred244_TransactSQL_fragment", 1244);
    	}
    }
    // $ANTLR end "synpred244_TransactSQL"

    // $ANTLR start "synpred245_TransactSQL"
    public void synpred245_TransactSQL_fragment()
    {
    	EnterRule("synpred245_TransactSQL_fragment", 1245);
    	try
    	{
    		// TSql150.g:7325:8: ( contract_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7325, 8);
    			// contract_key is the only step, and its follow set is on the stack only for the
    			// duration of that call.
    			PushFollow(Follow._contract_key_in_synpred245_TransactSQL7328);
    			contract_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred245_TransactSQL_fragment", 1245);
    	}
    }
    // $ANTLR end "synpred245_TransactSQL"

    // $ANTLR start "synpred246_TransactSQL"
    public void synpred246_TransactSQL_fragment()
    {
    	EnterRule("synpred246_TransactSQL_fragment", 1246);
    	try
    	{
    		// TSql150.g:7337:11: ( endpoint_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7337, 11);
    			// endpoint_key is the only step. A failure inside it shows up here only through
    			// state.failed.
    			PushFollow(Follow._endpoint_key_in_synpred246_TransactSQL7340);
    			endpoint_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred246_TransactSQL_fragment", 1246);
    	}
    }
    // $ANTLR end "synpred246_TransactSQL"

    // $ANTLR start "synpred247_TransactSQL"
    public void synpred247_TransactSQL_fragment()
    {
    	EnterRule("synpred247_TransactSQL_fragment", 1247);
    	try
    	{
    		// TSql150.g:7349:12: ( service_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7349, 12);
    			// service_key is the only step. Unlike the REMOTE service_key binding_key check,
    			// there is no REMOTE in front and nothing is required after service_key.
    			PushFollow(Follow._service_key_in_synpred247_TransactSQL7352);
    			service_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred247_TransactSQL_fragment", 1247);
    	}
    }
    // $ANTLR end "synpred247_TransactSQL"

    // $ANTLR start "synpred248_TransactSQL"
    public void synpred248_TransactSQL_fragment()
    {
    	EnterRule("synpred248_TransactSQL_fragment", 1248);
    	try
    	{
    		// TSql150.g:7361:11: ( object_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7361, 11);
    			// object_key is the only step, and whatever follows it is not examined.
    			PushFollow(Follow._object_key_in_synpred248_TransactSQL7364);
    			object_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred248_TransactSQL_fragment", 1248);
    	}
    }
    // $ANTLR end "synpred248_TransactSQL"

    // $ANTLR start "synpred249_TransactSQL"
    public void synpred249_TransactSQL_fragment()
    {
    	EnterRule("synpred249_TransactSQL_fragment", 1249);
    	try
    	{
    		// TSql150.g:7373:8: ( server_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7373, 8);
    			// server_key is the only step: it is the first step of the server_key role_key
    			// check without the second.
    			PushFollow(Follow._server_key_in_synpred249_TransactSQL7376);
    			server_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred249_TransactSQL_fragment", 1249);
    	}
    }
    // $ANTLR end "synpred249_TransactSQL"

    // $ANTLR start "synpred250_TransactSQL"
    public void synpred250_TransactSQL_fragment()
    {
    	EnterRule("synpred250_TransactSQL_fragment", 1250);
    	try
    	{
    		// TSql150.g:7385:8: ( login_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7385, 8);
    			// login_key is the only step. Tokens it consumes are not rewound by this method.
    			PushFollow(Follow._login_key_in_synpred250_TransactSQL7388);
    			login_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred250_TransactSQL_fragment", 1250);
    	}
    }
    // $ANTLR end "synpred250_TransactSQL"

    // $ANTLR start "synpred251_TransactSQL"
    public void synpred251_TransactSQL_fragment()
    {
    	EnterRule("synpred251_TransactSQL_fragment", 1251);
    	try
    	{
    		// TSql150.g:7397:8: ( route_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7397, 8);
    			// route_key appears here without the CREATE prefix that the CREATE route_key check
    			// requires.
    			PushFollow(Follow._route_key_in_synpred251_TransactSQL7400);
    			route_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred251_TransactSQL_fragment", 1251);
    	}
    }
    // $ANTLR end "synpred251_TransactSQL"

    // $ANTLR start "synpred252_TransactSQL"
    public void synpred252_TransactSQL_fragment()
    {
    	EnterRule("synpred252_TransactSQL_fragment", 1252);
    	try
    	{
    		// TSql150.g:7409:2: ( DATABASE )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7409, 2);
    			// DATABASE is a single token type here, with no CREATE in front, unlike the CREATE
    			// DATABASE check.
    			Match(input,DATABASE,Follow._DATABASE_in_synpred252_TransactSQL7412); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred252_TransactSQL_fragment", 1252);
    	}
    }
    // $ANTLR end "synpred252_TransactSQL"

    // $ANTLR start "synpred253_TransactSQL"
    public void synpred253_TransactSQL_fragment()
    {
    	EnterRule("synpred253_TransactSQL_fragment", 1253);
    	try
    	{
    		// TSql150.g:7421:8: ( role_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7421, 8);
    			// role_key is the only step. The checks that put role_key second, after CREATE,
    			// application_key or server_key, all call this same sub-rule.
    			PushFollow(Follow._role_key_in_synpred253_TransactSQL7424);
    			role_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred253_TransactSQL_fragment", 1253);
    	}
    }
    // $ANTLR end "synpred253_TransactSQL"

    // $ANTLR start "synpred254_TransactSQL"
    public void synpred254_TransactSQL_fragment()
    {
    	EnterRule("synpred254_TransactSQL_fragment", 1254);
    	try
    	{
    		// TSql150.g:7433:8: ( type_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7433, 8);
    			// type_key is the only step. The same sub-rule is also the second step after
    			// CREATE and after message_key.
    			PushFollow(Follow._type_key_in_synpred254_TransactSQL7436);
    			type_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred254_TransactSQL_fragment", 1254);
    	}
    }
    // $ANTLR end "synpred254_TransactSQL"

    // $ANTLR start "synpred255_TransactSQL"
    public void synpred255_TransactSQL_fragment()
    {
    	EnterRule("synpred255_TransactSQL_fragment", 1255);
    	try
    	{
    		// TSql150.g:7445:2: ( SCHEMA )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7445, 2);
    			// SCHEMA is a single token type that must be the very next token, with neither
    			// CREATE nor XML before it.
    			Match(input,SCHEMA,Follow._SCHEMA_in_synpred255_TransactSQL7448); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred255_TransactSQL_fragment", 1255);
    	}
    }
    // $ANTLR end "synpred255_TransactSQL"

    // $ANTLR start "synpred256_TransactSQL"
    public void synpred256_TransactSQL_fragment()
    {
    	EnterRule("synpred256_TransactSQL_fragment", 1256);
    	try
    	{
    		// TSql150.g:7457:8: ( USER )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7457, 8);
    			// USER is a single token type. A match consumes it, and nothing after it is
    			// examined.
    			Match(input,USER,Follow._USER_in_synpred256_TransactSQL7460); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred256_TransactSQL_fragment", 1256);
    	}
    }
    // $ANTLR end "synpred256_TransactSQL"

    // $ANTLR start "synpred258_TransactSQL"
    public void synpred258_TransactSQL_fragment()
    {
    	EnterRule("synpred258_TransactSQL_fragment", 1258);
    	try
    	{
    		// TSql150.g:7535:2: ( SEMICOLON )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7535, 2);
    			// SEMICOLON is a single token. This and the two other SEMICOLON checks run the
    			// same test, but each carries its own rule name, index and follow set.
    			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred258_TransactSQL7537); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred258_TransactSQL_fragment", 1258);
    	}
    }
    // $ANTLR end "synpred258_TransactSQL"

    // $ANTLR start "synpred259_TransactSQL"
    public void synpred259_TransactSQL_fragment()
    {
    	EnterRule("synpred259_TransactSQL_fragment", 1259);
    	try
    	{
    		// TSql150.g:7574:2: ( SEMICOLON )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7574, 2);
    			// This is the same single SEMICOLON test as the one just above. Only the rule
    			// name, index and follow-set field differ.
    			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred259_TransactSQL7576); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred259_TransactSQL_fragment", 1259);
    	}
    }
    // $ANTLR end "synpred259_TransactSQL"

    // $ANTLR start "synpred260_TransactSQL"
    public void synpred260_TransactSQL_fragment()
    {
    	EnterRule("synpred260_TransactSQL_fragment", 1260);
    	try
    	{
    		// TSql150.g:7588:2: ( certificate_key cert_name )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7588, 2);
    			// certificate_key then cert_name. The two longer checks further down start with
    			// the same pair and add with_key plus a fourth element.
    			PushFollow(Follow._certificate_key_in_synpred260_TransactSQL7593);
    			certificate_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7589, 2);
    			PushFollow(Follow._cert_name_in_synpred260_TransactSQL7595);
    			cert_name();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred260_TransactSQL_fragment", 1260);
    	}
    }
    // $ANTLR end "synpred260_TransactSQL"

    // $ANTLR start "synpred261_TransactSQL"
    public void synpred261_TransactSQL_fragment()
    {
    	EnterRule("synpred261_TransactSQL_fragment", 1261);
    	try
    	{
    		// TSql150.g:7613:2: ( asymmetric_key key_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7613, 2);
    			// asymmetric_key then the key_key sub-rule, the same two-step start as the
    			// five-step asymmetric_key check below.
    			PushFollow(Follow._asymmetric_key_in_synpred261_TransactSQL7619);
    			asymmetric_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7614, 2);
    			PushFollow(Follow._key_key_in_synpred261_TransactSQL7621);
    			key_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred261_TransactSQL_fragment", 1261);
    	}
    }
    // $ANTLR end "synpred261_TransactSQL"

    // $ANTLR start "synpred262_TransactSQL"
    public void synpred262_TransactSQL_fragment()
    {
    	EnterRule("synpred262_TransactSQL_fragment", 1262);
    	try
    	{
    		// TSql150.g:7641:2: ( symmetric_key key_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7641, 2);
    			// symmetric_key then key_key. This mirrors the asymmetric_key key_key check with a
    			// different first sub-rule.
    			PushFollow(Follow._symmetric_key_in_synpred262_TransactSQL7647);
    			symmetric_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7642, 2);
    			PushFollow(Follow._key_key_in_synpred262_TransactSQL7649);
    			key_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred262_TransactSQL_fragment", 1262);
    	}
    }
    // $ANTLR end "synpred262_TransactSQL"

    // $ANTLR start "synpred263_TransactSQL"
    public void synpred263_TransactSQL_fragment()
    {
    	EnterRule("synpred263_TransactSQL_fragment", 1263);
    	try
    	{
    		// TSql150.g:7657:2: ( password_key ASSIGNEQUAL )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7657, 2);
    			// password_key then the ASSIGNEQUAL token. password_key alone is not enough:
    			// ASSIGNEQUAL must directly follow whatever password_key consumed.
    			PushFollow(Follow._password_key_in_synpred263_TransactSQL7663);
    			password_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7658, 2);
    			Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_synpred263_TransactSQL7665); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred263_TransactSQL_fragment", 1263);
    	}
    }
    // $ANTLR end "synpred263_TransactSQL"

    // $ANTLR start "synpred264_TransactSQL"
    public void synpred264_TransactSQL_fragment()
    {
    	EnterRule("synpred264_TransactSQL_fragment", 1264);
    	try
    	{
    		// TSql150.g:7722:2: ( SEMICOLON )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7722, 2);
    			// This is a third SEMICOLON test with its own follow set. It passes on the next
    			// token type alone.
    			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred264_TransactSQL7728); if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred264_TransactSQL_fragment", 1264);
    	}
    }
    // $ANTLR end "synpred264_TransactSQL"

    // $ANTLR start "synpred265_TransactSQL"
    public void synpred265_TransactSQL_fragment()
    {
    	EnterRule("synpred265_TransactSQL_fragment", 1265);
    	try
    	{
    		// TSql150.g:7740:2: ( certificate_key cert_name with_key password_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7740, 2);
    			// Four sub-rules run in strict order. If certificate_key, cert_name and with_key
    			// all match but password_key does not, the fragment fails only at the last step,
    			// with the earlier tokens already consumed.
    			PushFollow(Follow._certificate_key_in_synpred265_TransactSQL7743);
    			certificate_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7741, 2);
    			PushFollow(Follow._cert_name_in_synpred265_TransactSQL7745);
    			cert_name();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7742, 2);
    			PushFollow(Follow._with_key_in_synpred265_TransactSQL7747);
    			with_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7743, 2);
    			PushFollow(Follow._password_key_in_synpred265_TransactSQL7749);
    			password_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred265_TransactSQL_fragment", 1265);
    	}
    }
    // $ANTLR end "synpred265_TransactSQL"

    // $ANTLR start "synpred266_TransactSQL"
    public void synpred266_TransactSQL_fragment()
    {
    	EnterRule("synpred266_TransactSQL_fragment", 1266);
    	try
    	{
    		// TSql150.g:7768:2: ( certificate_key cert_name with_key signature_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7768, 2);
    			// The first three steps are the same as in the check just above. This one requires
    			// signature_key instead of password_key as the fourth, so only that last call
    			// tells the two apart.
    			PushFollow(Follow._certificate_key_in_synpred266_TransactSQL7772);
    			certificate_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7769, 2);
    			PushFollow(Follow._cert_name_in_synpred266_TransactSQL7774);
    			cert_name();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7770, 2);
    			PushFollow(Follow._with_key_in_synpred266_TransactSQL7776);
    			with_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7771, 2);
    			PushFollow(Follow._signature_key_in_synpred266_TransactSQL7778);
    			signature_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		LeaveRule("synpred266_TransactSQL_fragment", 1266);
    	}
    }
    // $ANTLR end "synpred266_TransactSQL"

    // $ANTLR start "synpred267_TransactSQL"
    public void synpred267_TransactSQL_fragment()
    {
    	EnterRule("synpred267_TransactSQL_fragment", 1267);
    	try
    	{
    		// TSql150.g:7793:2: ( asymmetric_key key_key asym_key_name with_key password_key )
    		DebugEnterAlt(1);
    		{
    			DebugLocation(7793, 2);
    			// There are five steps: asymmetric_key, key_key, asym_key_name, with_key, then
    			// password_key. Each runs only when every earlier one left state.failed false, so
    			// a failed attempt consumes more tokens the further it got.
    			PushFollow(Follow._asymmetric_key_in_synpred267_TransactSQL7797);
    			asymmetric_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7794, 2);
    			PushFollow(Follow._key_key_in_synpred267_TransactSQL7799);
    			key_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7795, 2);
    			PushFollow(Follow._asym_key_name_in_synpred267_TransactSQL7801);
    			asym_key_name();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7796, 2);
    			PushFollow(Follow._with_key_in_synpred267_TransactSQL7803);
    			with_key();
    			PopFollow();
    			if (state.failed) return ;
    			DebugLocation(7797, 2);
    			PushFollow(Follow._password_key_in_synpred267_TransactSQL7805);
    			password_key();
    			PopFollow();
    			if (state.failed) return ;

    		}
    	}
    	finally
    	{
    		// LeaveRule runs here whether the fragment returned early at any of its five checks or
    		// completed all of them.
    		LeaveRule("synpred267_TransactSQL_fragment", 1267);
    	}
    }
    // $ANTLR end "synpred267_TransactSQL"

}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
