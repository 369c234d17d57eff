/*
 * Each method checks whether the upcoming tokens fit one fixed short sequence, built from token
 * matches through Match and from calls to sub-rules such as alter_key, server_key or state_key.
 * Every method takes the same path: EnterRule, then each element in order, with each sub-rule call
 * wrapped in PushFollow and PopFollow, an early return at the first element that leaves
 * state.failed set, and LeaveRule in a finally block. The methods return nothing and build no
 * tree. What they leave behind is state.failed and the position of the shared input stream. Many
 * sequences share a leading part and differ only in their last element, so only the whole sequence
 * tells them apart.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Antlr.Runtime;
using IToken = Antlr.Runtime.IToken;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;

using System;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Token type number handed to Match. PROCEDURE is matched only in synpred205, as the token
    /// after CREATE, so it must equal the type the token stream reports for that token or that
    /// match can never succeed.
    /// </summary>
    public const int PROCEDURE = 204;
    /// <summary>
    /// Token type number for the REPLICATION match in synpred174, the only method here that uses
    /// it. As a const, its value is built into that call, so the two cannot drift apart.
    /// </summary>
    public const int REPLICATION = 220;

        // $ANTLR start synpred159_TransactSQL
        public void synpred159_TransactSQL_fragment()
        {
        	// The second argument is the rule index. Across these methods it is 1000 plus the
        	// number in the method name, so synpred159 gives 1159. The LeaveRule in the finally
        	// block passes the same name and index so the two calls pair up.
        	EnterRule("synpred159_TransactSQL_fragment", 1159);
        	// The try/finally makes LeaveRule run on every exit, including each early return after
        	// a failed element and any exception thrown from Match or a sub-rule.
        	try
        	{
            // alter_key ANY connection_key
            {
            	// PushFollow puts this position's follow set on the parser's follow stack before
            	// alter_key runs, where the runtime can use it for error recovery. PopFollow
            	// removes it right after the call returns.
            	PushFollow(Follow._alter_key_in_synpred159_TransactSQL5904);
            	alter_key();
            	PopFollow();
            	// The failed check comes after PopFollow, so the follow stack is balanced again
            	// before any early return. If alter_key failed, nothing more is tried and the
            	// input stays wherever alter_key stopped.
            	if (state.failed) return ;
            	// Match compares the next token's type with the literal 9 and consumes the token
            	// on a hit, clearing state.failed. On a miss while the runtime is backtracking, it
            	// sets state.failed instead of recovering or throwing, and the check on the same
            	// line turns that into a return.
            	Match(input,9,Follow._ANY_in_synpred159_TransactSQL5906); if (state.failed) return ;
            	PushFollow(Follow._connection_key_in_synpred159_TransactSQL5908);
            	connection_key();
            	PopFollow();
            	// Reaching the end with state.failed clear means all three elements matched in
            	// order. Nothing checks what follows connection_key, so any tokens after it are
            	// left untouched.
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred159_TransactSQL_fragment", 1159);
        	}
        }
        // $ANTLR end synpred159_TransactSQL

        // $ANTLR start synpred160_TransactSQL
        public void synpred160_TransactSQL_fragment()
        {
        	// This method is identical to synpred159 up to and including the literal 9, and only
        	// the final sub-rule differs. On input where alter_key and 9 match, both methods
        	// consume the same two elements before they diverge.
        	EnterRule("synpred160_TransactSQL_fragment", 1160);
        	try
        	{
            // alter_key ANY credential_key
            {
            	PushFollow(Follow._alter_key_in_synpred160_TransactSQL5924);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred160_TransactSQL5926); if (state.failed) return ;
            	PushFollow(Follow._credential_key_in_synpred160_TransactSQL5928);
            	credential_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred160_TransactSQL_fragment", 1160);
        	}
        }
        // $ANTLR end synpred160_TransactSQL

        // $ANTLR start synpred161_TransactSQL
        public void synpred161_TransactSQL_fragment()
        {
        	EnterRule("synpred161_TransactSQL_fragment", 1161);
        	try
        	{
            // alter_key ANY dataspace_key
            {
            	PushFollow(Follow._alter_key_in_synpred161_TransactSQL5944);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred161_TransactSQL5946); if (state.failed) return ;
            	// dataspace_key is one of eleven final sub-rules that follow alter_key and 9 in
            	// this class. The others are in synpred159, 160, 164, 165, 166, 168, 173, 176, 181
            	// and 182, and each of these methods differs only in this call.
            	PushFollow(Follow._dataspace_key_in_synpred161_TransactSQL5948);
            	dataspace_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred161_TransactSQL_fragment", 1161);
        	}
        }
        // $ANTLR end synpred161_TransactSQL

        // $ANTLR start synpred162_TransactSQL
        public void synpred162_TransactSQL_fragment()
        {
        	EnterRule("synpred162_TransactSQL_fragment", 1162);
        	try
        	{
            // CREATE message_key type_key
            {
            	// CREATE is a named token matched directly, so no follow set is pushed for it.
            	// Match alone consumes the token or fails. CREATE begins fifteen of the sequences
            	// here.
            	Match(input,CREATE,Follow._CREATE_in_synpred162_TransactSQL5964); if (state.failed) return ;
            	PushFollow(Follow._message_key_in_synpred162_TransactSQL5966);
            	message_key();
            	PopFollow();
            	if (state.failed) return ;
            	// type_key runs only after message_key has succeeded. Input with CREATE and
            	// message_key followed by something type_key cannot start fails at this step, with
            	// both earlier elements already consumed.
            	PushFollow(Follow._type_key_in_synpred162_TransactSQL5968);
            	type_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred162_TransactSQL_fragment", 1162);
        	}
        }
        // $ANTLR end synpred162_TransactSQL

        // $ANTLR start synpred163_TransactSQL
        public void synpred163_TransactSQL_fragment()
        {
        	EnterRule("synpred163_TransactSQL_fragment", 1163);
        	try
        	{
            // authenticate_key server_key
            {
            	// authenticate_key followed by server_key. synpred204 checks authenticate_key by
            	// itself, so any input that passes here also passes there. Only this method tells
            	// the longer form apart.
            	PushFollow(Follow._authenticate_key_in_synpred163_TransactSQL5984);
            	authenticate_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._server_key_in_synpred163_TransactSQL5986);
            	server_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred163_TransactSQL_fragment", 1163);
        	}
        }
        // $ANTLR end synpred163_TransactSQL

        // $ANTLR start synpred164_TransactSQL
        public void synpred164_TransactSQL_fragment()
        {
        	EnterRule("synpred164_TransactSQL_fragment", 1164);
        	try
        	{
            // alter_key ANY assembly_key
            {
            	PushFollow(Follow._alter_key_in_synpred164_TransactSQL6000);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred164_TransactSQL6002); if (state.failed) return ;
            	// assembly_key also ends synpred178 and synpred191. The three sequences differ
            	// only in what comes before it: alter_key with 9 here, unsafe_key in synpred178,
            	// and CREATE in synpred191.
            	PushFollow(Follow._assembly_key_in_synpred164_TransactSQL6004);
            	assembly_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred164_TransactSQL_fragment", 1164);
        	}
        }
        // $ANTLR end synpred164_TransactSQL

        // $ANTLR start synpred165_TransactSQL
        public void synpred165_TransactSQL_fragment()
        {
        	EnterRule("synpred165_TransactSQL_fragment", 1165);
        	try
        	{
            // alter_key ANY contract_key
            {
            	PushFollow(Follow._alter_key_in_synpred165_TransactSQL6020);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred165_TransactSQL6022); if (state.failed) return ;
            	// contract_key comes after alter_key and 9 here, and directly after CREATE in
            	// synpred192. The leading elements decide which of the two methods can succeed on
            	// a given input.
            	PushFollow(Follow._contract_key_in_synpred165_TransactSQL6024);
            	contract_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred165_TransactSQL_fragment", 1165);
        	}
        }
        // $ANTLR end synpred165_TransactSQL

        // $ANTLR start synpred166_TransactSQL
        public void synpred166_TransactSQL_fragment()
        {
        	EnterRule("synpred166_TransactSQL_fragment", 1166);
        	try
        	{
            // alter_key ANY endpoint_key
            {
            	PushFollow(Follow._alter_key_in_synpred166_TransactSQL6040);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred166_TransactSQL6042); if (state.failed) return ;
            	PushFollow(Follow._endpoint_key_in_synpred166_TransactSQL6044);
            	// endpoint_key follows alter_key and 9 here, and follows CREATE in synpred198. It
            	// is reached only after both earlier elements matched.
            	endpoint_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred166_TransactSQL_fragment", 1166);
        	}
        }
        // $ANTLR end synpred166_TransactSQL

        // $ANTLR start synpred167_TransactSQL
        public void synpred167_TransactSQL_fragment()
        {
        	EnterRule("synpred167_TransactSQL_fragment", 1167);
        	try
        	{
            // CREATE server_key role_key
            {
            	// CREATE, server_key, then role_key. role_key also ends synpred182, where it
            	// follows alter_key and the literal 9 instead.
            	Match(input,CREATE,Follow._CREATE_in_synpred167_TransactSQL6060); if (state.failed) return ;
            	PushFollow(Follow._server_key_in_synpred167_TransactSQL6062);
            	server_key();
            	PopFollow();
            	if (state.failed) return ;
            	// role_key is called only when CREATE and server_key both matched. A failure here
            	// returns with those two elements already consumed.
            	PushFollow(Follow._role_key_in_synpred167_TransactSQL6064);
            	role_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred167_TransactSQL_fragment", 1167);
        	}
        }
        // $ANTLR end synpred167_TransactSQL

        // $ANTLR start synpred168_TransactSQL
        public void synpred168_TransactSQL_fragment()
        {
        	EnterRule("synpred168_TransactSQL_fragment", 1168);
        	try
        	{
            // alter_key ANY service_key
            {
            	PushFollow(Follow._alter_key_in_synpred168_TransactSQL6080);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred168_TransactSQL6082); if (state.failed) return ;
            	// service_key is the last element here and in synpred201, which starts with CREATE
            	// instead of alter_key and 9.
            	PushFollow(Follow._service_key_in_synpred168_TransactSQL6084);
            	service_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred168_TransactSQL_fragment", 1168);
        	}
        }
        // $ANTLR end synpred168_TransactSQL

        // $ANTLR start synpred169_TransactSQL
        public void synpred169_TransactSQL_fragment()
        {
        	EnterRule("synpred169_TransactSQL_fragment", 1169);
        	try
        	{
            // CREATE asymmetric_key KEY
            {
            	// If asymmetric_key fails, the method returns before the closing KEY token is
            	// examined.
            	Match(input,CREATE,Follow._CREATE_in_synpred169_TransactSQL6100); if (state.failed) return ;
            	PushFollow(Follow._asymmetric_key_in_synpred169_TransactSQL6102);
            	asymmetric_key();
            	PopFollow();
            	if (state.failed) return ;
            	// KEY is the third element. synpred171 has the same shape with symmetric_key in
            	// the middle, so the two methods differ only in the sub-rule they call.
            	Match(input,KEY,Follow._KEY_in_synpred169_TransactSQL6104); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred169_TransactSQL_fragment", 1169);
        	}
        }
        // $ANTLR end synpred169_TransactSQL

        // $ANTLR start synpred170_TransactSQL
        public void synpred170_TransactSQL_fragment()
        {
        	EnterRule("synpred170_TransactSQL_fragment", 1170);
        	try
        	{
            // VIEW server_key state_key
            {
            	// VIEW begins this sequence and four others: synpred175, 179, 189 and 203. This
            	// one continues with the server_key and state_key sub-rules.
            	Match(input,VIEW,Follow._VIEW_in_synpred170_TransactSQL6120); if (state.failed) return ;
            	PushFollow(Follow._server_key_in_synpred170_TransactSQL6122);
            	server_key();
            	PopFollow();
            	if (state.failed) return ;
            	// state_key also ends synpred175, where it follows the DATABASE token rather than
            	// server_key.
            	PushFollow(Follow._state_key_in_synpred170_TransactSQL6124);
            	state_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred170_TransactSQL_fragment", 1170);
        	}
        }
        // $ANTLR end synpred170_TransactSQL

        // $ANTLR start synpred171_TransactSQL
        public void synpred171_TransactSQL_fragment()
        {
        	EnterRule("synpred171_TransactSQL_fragment", 1171);
        	try
        	{
            // CREATE symmetric_key KEY
            {
            	Match(input,CREATE,Follow._CREATE_in_synpred171_TransactSQL6140); if (state.failed) return ;
            	PushFollow(Follow._symmetric_key_in_synpred171_TransactSQL6142);
            	symmetric_key();
            	PopFollow();
            	if (state.failed) return ;
            	// Reaching this line means CREATE and symmetric_key matched. Any next token other
            	// than KEY makes the sequence fail, with the first two elements already consumed.
            	Match(input,KEY,Follow._KEY_in_synpred171_TransactSQL6144); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred171_TransactSQL_fragment", 1171);
        	}
        }
        // $ANTLR end synpred171_TransactSQL

        // $ANTLR start synpred172_TransactSQL
        public void synpred172_TransactSQL_fragment()
        {
        	EnterRule("synpred172_TransactSQL_fragment", 1172);
        	try
        	{
            // connect_key ANY DATABASE
            {
            	// connect_key starts three sequences. Here it is followed by the literal 9 and
            	// then DATABASE, in synpred174 by REPLICATION, and in synpred196 by sql_key.
            	PushFollow(Follow._connect_key_in_synpred172_TransactSQL6160);
            	connect_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred172_TransactSQL6162); if (state.failed) return ;
            	// DATABASE as the last token also ends synpred184, synpred197 and synpred203,
            	// which differ from this one only in their first element.
            	Match(input,DATABASE,Follow._DATABASE_in_synpred172_TransactSQL6164); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred172_TransactSQL_fragment", 1172);
        	}
        }
        // $ANTLR end synpred172_TransactSQL

        // $ANTLR start synpred173_TransactSQL
        public void synpred173_TransactSQL_fragment()
        {
        	EnterRule("synpred173_TransactSQL_fragment", 1173);
        	try
        	{
            // alter_key ANY route_key
            {
            	PushFollow(Follow._alter_key_in_synpred173_TransactSQL6180);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred173_TransactSQL6182); if (state.failed) return ;
            	// route_key is checked only after alter_key and the literal 9 have both matched.
            	PushFollow(Follow._route_key_in_synpred173_TransactSQL6184);
            	route_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred173_TransactSQL_fragment", 1173);
        	}
        }
        // $ANTLR end synpred173_TransactSQL

        // $ANTLR start synpred174_TransactSQL
        public void synpred174_TransactSQL_fragment()
        {
        	EnterRule("synpred174_TransactSQL_fragment", 1174);
        	try
        	{
            // connect_key REPLICATION
            {
            	PushFollow(Follow._connect_key_in_synpred174_TransactSQL6200);
            	connect_key();
            	PopFollow();
            	if (state.failed) return ;
            	// The match succeeds only when the next token's type equals REPLICATION, the value
            	// 220 declared at the top of this class.
            	Match(input,REPLICATION,Follow._REPLICATION_in_synpred174_TransactSQL6202); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred174_TransactSQL_fragment", 1174);
        	}
        }
        // $ANTLR end synpred174_TransactSQL

        // $ANTLR start synpred175_TransactSQL
        public void synpred175_TransactSQL_fragment()
        {
        	EnterRule("synpred175_TransactSQL_fragment", 1175);
        	try
        	{
            // VIEW DATABASE state_key
            {
            	// Two named tokens in a row, VIEW then DATABASE, come before state_key. A VIEW
            	// followed by the literal 9 fails at the second Match here, while synpred179 and
            	// synpred203 accept that start.
            	Match(input,VIEW,Follow._VIEW_in_synpred175_TransactSQL6216); if (state.failed) return ;
            	Match(input,DATABASE,Follow._DATABASE_in_synpred175_TransactSQL6218); if (state.failed) return ;
            	PushFollow(Follow._state_key_in_synpred175_TransactSQL6220);
            	state_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred175_TransactSQL_fragment", 1175);
        	}
        }
        // $ANTLR end synpred175_TransactSQL

        // $ANTLR start synpred176_TransactSQL
        public void synpred176_TransactSQL_fragment()
        {
        	EnterRule("synpred176_TransactSQL_fragment", 1176);
        	try
        	{
            // alter_key ANY login_key
            {
            	PushFollow(Follow._alter_key_in_synpred176_TransactSQL6236);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred176_TransactSQL6238); if (state.failed) return ;
            	// login_key is the final element. As in the rest of this family, a failure here
            	// returns after PopFollow with alter_key and the 9 already consumed.
            	PushFollow(Follow._login_key_in_synpred176_TransactSQL6240);
            	login_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred176_TransactSQL_fragment", 1176);
        	}
        }
        // $ANTLR end synpred176_TransactSQL

        // $ANTLR start synpred177_TransactSQL
        public void synpred177_TransactSQL_fragment()
        {
        	EnterRule("synpred177_TransactSQL_fragment", 1177);
        	try
        	{
            // alter_key resources_key
            {
            	PushFollow(Follow._alter_key_in_synpred177_TransactSQL6256);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	// No literal 9 sits between alter_key and the next sub-rule here, unlike
            	// synpred159 and its siblings. synpred185 and synpred195 share this two-element
            	// shape, ending with settings_key and trace_key.
            	PushFollow(Follow._resources_key_in_synpred177_TransactSQL6258);
            	resources_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred177_TransactSQL_fragment", 1177);
        	}
        }
        // $ANTLR end synpred177_TransactSQL

        // $ANTLR start synpred178_TransactSQL
        public void synpred178_TransactSQL_fragment()
        {
        	EnterRule("synpred178_TransactSQL_fragment", 1178);
        	try
        	{
            // unsafe_key assembly_key
            {
            	// This is the only sequence here that starts with unsafe_key. It succeeds only
            	// when assembly_key comes right after.
            	PushFollow(Follow._unsafe_key_in_synpred178_TransactSQL6272);
            	unsafe_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._assembly_key_in_synpred178_TransactSQL6274);
            	assembly_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred178_TransactSQL_fragment", 1178);
        	}
        }
        // $ANTLR end synpred178_TransactSQL

        // $ANTLR start synpred179_TransactSQL
        public void synpred179_TransactSQL_fragment()
        {
        	EnterRule("synpred179_TransactSQL_fragment", 1179);
        	try
        	{
            // VIEW ANY definition_key
            {
            	// VIEW, the literal 9, then definition_key. synpred189 has the same ends without
            	// the middle token. synpred203 keeps the 9 but ends with DATABASE.
            	Match(input,VIEW,Follow._VIEW_in_synpred179_TransactSQL6288); if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred179_TransactSQL6290); if (state.failed) return ;
            	PushFollow(Follow._definition_key_in_synpred179_TransactSQL6292);
            	definition_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred179_TransactSQL_fragment", 1179);
        	}
        }
        // $ANTLR end synpred179_TransactSQL

        // $ANTLR start synpred180_TransactSQL
        public void synpred180_TransactSQL_fragment()
        {
        	EnterRule("synpred180_TransactSQL_fragment", 1180);
        	try
        	{
            // take_key ownership_key
            {
            	// This is the only sequence here that starts with take_key, and ownership_key must
            	// follow it directly.
            	PushFollow(Follow._take_key_in_synpred180_TransactSQL6308);
            	take_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._ownership_key_in_synpred180_TransactSQL6310);
            	ownership_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred180_TransactSQL_fragment", 1180);
        	}
        }
        // $ANTLR end synpred180_TransactSQL

        // $ANTLR start synpred181_TransactSQL
        public void synpred181_TransactSQL_fragment()
        {
        	EnterRule("synpred181_TransactSQL_fragment", 1181);
        	try
        	{
            // alter_key ANY mask_key
            {
            	PushFollow(Follow._alter_key_in_synpred181_TransactSQL6324);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred181_TransactSQL6326); if (state.failed) return ;
            	// mask_key ends this alter_key-then-9 sequence and is called only when both
            	// earlier elements matched.
            	PushFollow(Follow._mask_key_in_synpred181_TransactSQL6328);
            	mask_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred181_TransactSQL_fragment", 1181);
        	}
        }
        // $ANTLR end synpred181_TransactSQL

        // $ANTLR start synpred182_TransactSQL
        public void synpred182_TransactSQL_fragment()
        {
        	EnterRule("synpred182_TransactSQL_fragment", 1182);
        	try
        	{
            // alter_key ANY role_key
            {
            	PushFollow(Follow._alter_key_in_synpred182_TransactSQL6344);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred182_TransactSQL6346); if (state.failed) return ;
            	// role_key here follows alter_key and 9. In synpred167 it follows CREATE and
            	// server_key, so the same sub-rule closes two differently led sequences.
            	PushFollow(Follow._role_key_in_synpred182_TransactSQL6348);
            	role_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred182_TransactSQL_fragment", 1182);
        	}
        }
        // $ANTLR end synpred182_TransactSQL

        // $ANTLR start synpred183_TransactSQL
        public void synpred183_TransactSQL_fragment()
        {
        	EnterRule("synpred183_TransactSQL_fragment", 1183);
        	try
        	{
            // CREATE certificate_key
            {
            	// CREATE followed by one sub-rule and nothing more. synpred188, 191, 192, 193,
            	// 194, 198, 201 and 202 have the same two-element shape, each with a different
            	// sub-rule.
            	Match(input,CREATE,Follow._CREATE_in_synpred183_TransactSQL6364); if (state.failed) return ;
            	PushFollow(Follow._certificate_key_in_synpred183_TransactSQL6366);
            	certificate_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred183_TransactSQL_fragment", 1183);
        	}
        }
        // $ANTLR end synpred183_TransactSQL

        // $ANTLR start synpred184_TransactSQL
        public void synpred184_TransactSQL_fragment()
        {
        	EnterRule("synpred184_TransactSQL_fragment", 1184);
        	try
        	{
            // alter_key ANY DATABASE
            {
            	PushFollow(Follow._alter_key_in_synpred184_TransactSQL6380);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred184_TransactSQL6382); if (state.failed) return ;
            	// Both the literal 9 and DATABASE are plain token matches. This method therefore
            	// calls only one sub-rule, alter_key, and pushes only one follow set.
            	Match(input,DATABASE,Follow._DATABASE_in_synpred184_TransactSQL6384); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred184_TransactSQL_fragment", 1184);
        	}
        }
        // $ANTLR end synpred184_TransactSQL

        // $ANTLR start synpred185_TransactSQL
        public void synpred185_TransactSQL_fragment()
        {
        	EnterRule("synpred185_TransactSQL_fragment", 1185);
        	try
        	{
            // alter_key settings_key
            {
            	PushFollow(Follow._alter_key_in_synpred185_TransactSQL6400);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	// settings_key follows alter_key directly, with no 9 between them. A token 9 after
            	// alter_key would make this sequence fail unless settings_key itself accepts it.
            	PushFollow(Follow._settings_key_in_synpred185_TransactSQL6402);
            	settings_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred185_TransactSQL_fragment", 1185);
        	}
        }
        // $ANTLR end synpred185_TransactSQL

        // $ANTLR start synpred186_TransactSQL
        public void synpred186_TransactSQL_fragment()
        {
        	EnterRule("synpred186_TransactSQL_fragment", 1186);
        	try
        	{
            // control_key server_key
            {
            	// control_key, then server_key. server_key also appears in synpred163, synpred167
            	// and synpred170, each time after a different leading element.
            	PushFollow(Follow._control_key_in_synpred186_TransactSQL6416);
            	control_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._server_key_in_synpred186_TransactSQL6418);
            	server_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred186_TransactSQL_fragment", 1186);
        	}
        }
        // $ANTLR end synpred186_TransactSQL

        // $ANTLR start synpred187_TransactSQL
        public void synpred187_TransactSQL_fragment()
        {
        	EnterRule("synpred187_TransactSQL_fragment", 1187);
        	try
        	{
            // alter_key ANY SCHEMA
            {
            	PushFollow(Follow._alter_key_in_synpred187_TransactSQL6432);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred187_TransactSQL6434); if (state.failed) return ;
            	// SCHEMA closes the sequence as a named token. synpred184 and synpred199 end with
            	// DATABASE and USER after the same two elements.
            	Match(input,SCHEMA,Follow._SCHEMA_in_synpred187_TransactSQL6436); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred187_TransactSQL_fragment", 1187);
        	}
        }
        // $ANTLR end synpred187_TransactSQL

        // $ANTLR start synpred188_TransactSQL
        public void synpred188_TransactSQL_fragment()
        {
        	EnterRule("synpred188_TransactSQL_fragment", 1188);
        	try
        	{
            // CREATE aggregate_key
            {
            	// aggregate_key runs only after CREATE matched. A mismatch on CREATE returns
            	// before any sub-rule or follow set is involved.
            	Match(input,CREATE,Follow._CREATE_in_synpred188_TransactSQL6452); if (state.failed) return ;
            	PushFollow(Follow._aggregate_key_in_synpred188_TransactSQL6454);
            	aggregate_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred188_TransactSQL_fragment", 1188);
        	}
        }
        // $ANTLR end synpred188_TransactSQL

        // $ANTLR start synpred189_TransactSQL
        public void synpred189_TransactSQL_fragment()
        {
        	EnterRule("synpred189_TransactSQL_fragment", 1189);
        	try
        	{
            // VIEW definition_key
            {
            	// Just VIEW and then definition_key. When the token after VIEW is the literal 9,
            	// this method calls definition_key with that token still next, whereas synpred179
            	// consumes the 9 first.
            	Match(input,VIEW,Follow._VIEW_in_synpred189_TransactSQL6468); if (state.failed) return ;
            	PushFollow(Follow._definition_key_in_synpred189_TransactSQL6470);
            	definition_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred189_TransactSQL_fragment", 1189);
        	}
        }
        // $ANTLR end synpred189_TransactSQL

        // $ANTLR start synpred190_TransactSQL
        public void synpred190_TransactSQL_fragment()
        {
        	EnterRule("synpred190_TransactSQL_fragment", 1190);
        	try
        	{
            // backup_key DATABASE
            {
            	// backup_key starts this sequence and synpred200. Here the named DATABASE token
            	// follows it, while synpred200 continues with the log_key sub-rule.
            	PushFollow(Follow._backup_key_in_synpred190_TransactSQL6484);
            	backup_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,DATABASE,Follow._DATABASE_in_synpred190_TransactSQL6486); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred190_TransactSQL_fragment", 1190);
        	}
        }
        // $ANTLR end synpred190_TransactSQL

        // $ANTLR start synpred191_TransactSQL
        public void synpred191_TransactSQL_fragment()
        {
        	EnterRule("synpred191_TransactSQL_fragment", 1191);
        	try
        	{
            // CREATE assembly_key
            {
            	// CREATE and assembly_key. The same final sub-rule follows alter_key and 9 in
            	// synpred164 and unsafe_key in synpred178.
            	Match(input,CREATE,Follow._CREATE_in_synpred191_TransactSQL6500); if (state.failed) return ;
            	PushFollow(Follow._assembly_key_in_synpred191_TransactSQL6502);
            	assembly_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred191_TransactSQL_fragment", 1191);
        	}
        }
        // $ANTLR end synpred191_TransactSQL

        // $ANTLR start synpred192_TransactSQL
        public void synpred192_TransactSQL_fragment()
        {
        	EnterRule("synpred192_TransactSQL_fragment", 1192);
        	try
        	{
            // CREATE contract_key
            {
            	// CREATE and contract_key. synpred165 ends with the same sub-rule after alter_key
            	// and 9.
            	Match(input,CREATE,Follow._CREATE_in_synpred192_TransactSQL6516); if (state.failed) return ;
            	PushFollow(Follow._contract_key_in_synpred192_TransactSQL6518);
            	contract_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred192_TransactSQL_fragment", 1192);
        	}
        }
        // $ANTLR end synpred192_TransactSQL

        // $ANTLR start synpred193_TransactSQL
        public void synpred193_TransactSQL_fragment()
        {
        	EnterRule("synpred193_TransactSQL_fragment", 1193);
        	try
        	{
            // CREATE function_key
            {
            	// function_key is the second element. A failure in it returns after PopFollow,
            	// with CREATE already consumed.
            	Match(input,CREATE,Follow._CREATE_in_synpred193_TransactSQL6532); if (state.failed) return ;
            	PushFollow(Follow._function_key_in_synpred193_TransactSQL6534);
            	function_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred193_TransactSQL_fragment", 1193);
        	}
        }
        // $ANTLR end synpred193_TransactSQL

        // $ANTLR start synpred194_TransactSQL
        public void synpred194_TransactSQL_fragment()
        {
        	EnterRule("synpred194_TransactSQL_fragment", 1194);
        	try
        	{
            // CREATE sequence_key
            {
            	// CREATE and sequence_key, another member of the CREATE-plus-one-sub-rule shape.
            	// Nothing after sequence_key is checked.
            	Match(input,CREATE,Follow._CREATE_in_synpred194_TransactSQL6548); if (state.failed) return ;
            	PushFollow(Follow._sequence_key_in_synpred194_TransactSQL6550);
            	sequence_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred194_TransactSQL_fragment", 1194);
        	}
        }
        // $ANTLR end synpred194_TransactSQL

        // $ANTLR start synpred195_TransactSQL
        public void synpred195_TransactSQL_fragment()
        {
        	EnterRule("synpred195_TransactSQL_fragment", 1195);
        	try
        	{
            // alter_key trace_key
            {
            	PushFollow(Follow._alter_key_in_synpred195_TransactSQL6564);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	// trace_key follows alter_key directly, in the same two-element shape as
            	// synpred177 and synpred185.
            	PushFollow(Follow._trace_key_in_synpred195_TransactSQL6566);
            	trace_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred195_TransactSQL_fragment", 1195);
        	}
        }
        // $ANTLR end synpred195_TransactSQL

        // $ANTLR start synpred196_TransactSQL
        public void synpred196_TransactSQL_fragment()
        {
        	EnterRule("synpred196_TransactSQL_fragment", 1196);
        	try
        	{
            // connect_key sql_key
            {
            	// connect_key, then sql_key. The other two connect_key sequences continue with the
            	// literal 9 or with REPLICATION instead.
            	PushFollow(Follow._connect_key_in_synpred196_TransactSQL6580);
            	connect_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._sql_key_in_synpred196_TransactSQL6582);
            	sql_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred196_TransactSQL_fragment", 1196);
        	}
        }
        // $ANTLR end synpred196_TransactSQL

        // $ANTLR start synpred197_TransactSQL
        public void synpred197_TransactSQL_fragment()
        {
        	EnterRule("synpred197_TransactSQL_fragment", 1197);
        	try
        	{
            // CREATE ANY DATABASE
            {
            	// Three plain token matches and no sub-rule, so no PushFollow or PopFollow is
            	// needed. Each Match is followed by its own failed check on the same line.
            	Match(input,CREATE,Follow._CREATE_in_synpred197_TransactSQL6596); if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred197_TransactSQL6598); if (state.failed) return ;
            	Match(input,DATABASE,Follow._DATABASE_in_synpred197_TransactSQL6600); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred197_TransactSQL_fragment", 1197);
        	}
        }
        // $ANTLR end synpred197_TransactSQL

        // $ANTLR start synpred198_TransactSQL
        public void synpred198_TransactSQL_fragment()
        {
        	EnterRule("synpred198_TransactSQL_fragment", 1198);
        	try
        	{
            // CREATE endpoint_key
            {
            	// CREATE and endpoint_key. synpred166 ends with the same sub-rule after alter_key
            	// and 9.
            	Match(input,CREATE,Follow._CREATE_in_synpred198_TransactSQL6616); if (state.failed) return ;
            	PushFollow(Follow._endpoint_key_in_synpred198_TransactSQL6618);
            	endpoint_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred198_TransactSQL_fragment", 1198);
        	}
        }
        // $ANTLR end synpred198_TransactSQL

        // $ANTLR start synpred199_TransactSQL
        public void synpred199_TransactSQL_fragment()
        {
        	EnterRule("synpred199_TransactSQL_fragment", 1199);
        	try
        	{
            // alter_key ANY USER
            {
            	PushFollow(Follow._alter_key_in_synpred199_TransactSQL6632);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred199_TransactSQL6634); if (state.failed) return ;
            	// USER is matched as a named token. Any other third token fails the sequence with
            	// alter_key and the 9 already consumed.
            	Match(input,USER,Follow._USER_in_synpred199_TransactSQL6636); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred199_TransactSQL_fragment", 1199);
        	}
        }
        // $ANTLR end synpred199_TransactSQL

        // $ANTLR start synpred200_TransactSQL
        public void synpred200_TransactSQL_fragment()
        {
        	EnterRule("synpred200_TransactSQL_fragment", 1200);
        	try
        	{
            // backup_key log_key
            {
            	PushFollow(Follow._backup_key_in_synpred200_TransactSQL6652);
            	backup_key();
            	PopFollow();
            	if (state.failed) return ;
            	// log_key follows backup_key here. synpred190 expects the DATABASE token in this
            	// position instead.
            	PushFollow(Follow._log_key_in_synpred200_TransactSQL6654);
            	log_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred200_TransactSQL_fragment", 1200);
        	}
        }
        // $ANTLR end synpred200_TransactSQL

        // $ANTLR start synpred201_TransactSQL
        public void synpred201_TransactSQL_fragment()
        {
        	EnterRule("synpred201_TransactSQL_fragment", 1201);
        	try
        	{
            // CREATE service_key
            {
            	Match(input,CREATE,Follow._CREATE_in_synpred201_TransactSQL6668); if (state.failed) return ;
            	// CREATE and service_key. synpred168 ends with the same sub-rule after alter_key
            	// and 9.
            	PushFollow(Follow._service_key_in_synpred201_TransactSQL6670);
            	service_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred201_TransactSQL_fragment", 1201);
        	}
        }
        // $ANTLR end synpred201_TransactSQL

        // $ANTLR start synpred202_TransactSQL
        public void synpred202_TransactSQL_fragment()
        {
        	EnterRule("synpred202_TransactSQL_fragment", 1202);
        	try
        	{
            // CREATE synonym_key
            {
            	Match(input,CREATE,Follow._CREATE_in_synpred202_TransactSQL6684); if (state.failed) return ;
            	// synonym_key runs only after CREATE matched. Success depends on these two
            	// elements alone.
            	PushFollow(Follow._synonym_key_in_synpred202_TransactSQL6686);
            	synonym_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred202_TransactSQL_fragment", 1202);
        	}
        }
        // $ANTLR end synpred202_TransactSQL

        // $ANTLR start synpred203_TransactSQL
        public void synpred203_TransactSQL_fragment()
        {
        	EnterRule("synpred203_TransactSQL_fragment", 1203);
        	try
        	{
            // VIEW ANY DATABASE
            {
            	// VIEW, the literal 9, then DATABASE. The first two elements are the start of
            	// synpred179, so the two sequences split only at the third element: DATABASE here,
            	// definition_key there.
            	Match(input,VIEW,Follow._VIEW_in_synpred203_TransactSQL6700); if (state.failed) return ;
            	Match(input,9,Follow._ANY_in_synpred203_TransactSQL6702); if (state.failed) return ;
            	Match(input,DATABASE,Follow._DATABASE_in_synpred203_TransactSQL6704); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred203_TransactSQL_fragment", 1203);
        	}
        }
        // $ANTLR end synpred203_TransactSQL

        // $ANTLR start synpred204_TransactSQL
        public void synpred204_TransactSQL_fragment()
        {
        	EnterRule("synpred204_TransactSQL_fragment", 1204);
        	try
        	{
            // authenticate_key
            {
            	// A single sub-rule. Success says only that authenticate_key matched, and since
            	// nothing after it is checked, any input that fits synpred163 also passes here.
            	PushFollow(Follow._authenticate_key_in_synpred204_TransactSQL6720);
            	authenticate_key();
            	PopFollow();
            	// With one element, the failed check and the normal end of the block lead to the
            	// same exit, and both go through the LeaveRule in finally.
            	if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred204_TransactSQL_fragment", 1204);
        	}
        }
        // $ANTLR end synpred204_TransactSQL

        // $ANTLR start synpred205_TransactSQL
        public void synpred205_TransactSQL_fragment()
        {
        	EnterRule("synpred205_TransactSQL_fragment", 1205);
        	try
        	{
            // CREATE PROCEDURE
            {
            	// CREATE followed by the PROCEDURE token, the only sequence here that uses that
            	// constant.
            	Match(input,CREATE,Follow._CREATE_in_synpred205_TransactSQL6732); if (state.failed) return ;
            	// PROCEDURE is matched as a plain token, so a CREATE followed by anything else
            	// fails at this step with CREATE already consumed.
            	Match(input,PROCEDURE,Follow._PROCEDURE_in_synpred205_TransactSQL6734); if (state.failed) return ;

            }

        	}
        	finally 
        	{
        		LeaveRule("synpred205_TransactSQL_fragment", 1205);
        	}
        }
        // $ANTLR end synpred205_TransactSQL

}
}
