/*
 * Holds trial-match fragments for the Transact-SQL parser. Each fragment tries a short token
 * pattern or one sub-rule from the current input position and reports the outcome only through
 * state.failed. The fragments match tokens with Match and call other parser rules, such as
 * sql_statement, expression, data_type and the *_key rules, between PushFollow and PopFollow. Each
 * fragment returns as soon as state.failed is set, and each body sits between an EnterRule and a
 * LeaveRule that receive the same name and number. No fragment rewinds the input, so consumed
 * tokens stay consumed unless the caller restores the position. Several fragments share one
 * pattern, such as CREATE TABLE, CREATE type_key or a lone SEMICOLON, but each has its own follow
 * sets for a different spot in the grammar.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


/**
	*		         ! Important!
	*
	*	When modifying this grammar, please note that this file is a 'base' version of the Visual Expert parser. Therefore, you should be sure that your modifications are done in the 'transact-sql' rule, *and not* in the 'sql_statements' rule.
	*/
public partial class TransactSQLParser : BaseParser 
{
    #region Grammar Rules

    // $ANTLR start synpred332_TransactSQL
    public void synpred332_TransactSQL_fragment() {
        // Marks entry into this fragment. The LeaveRule in the finally block gets the same name
        // and number, so the enter/leave pair stays balanced even when a failed Match ends the
        // fragment early.
        EnterRule("synpred332_TransactSQL_fragment", 1332);
        // The try covers every match step so that LeaveRule runs on each way out: a full match, an
        // early return after a failure, or an exception from a called method.
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2633:14: ( CREATE TABLE )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2633:16: CREATE TABLE
            {
            			// Match consumes the next token only if its type is CREATE. While
            			// backtracking, the ANTLR runtime reports a mismatch by setting
            			// state.failed instead of raising an error, which is why every Match here
            			// is followed by a check of that flag.
            			Match(input,CREATE,Follow._CREATE_in_synpred332_TransactSQL9217);  
            			// Returning at once stops the fragment from testing TABLE against the
            			// wrong token after a mismatch. state.failed stays true, and that flag is
            			// the fragment's only result because the method returns void.
            			if (state.failed) return ;
            			// Example: for input CREATE TABLE both matches succeed, two tokens are
            			// consumed and state.failed ends false. For CREATE followed by any other
            			// token, CREATE is consumed and this second match fails.
            			Match(input,TABLE,Follow._TABLE_in_synpred332_TransactSQL9219);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            // Runs on every exit path. Passing the same name and number as EnterRule keeps the
            // trace paired whether the fragment matched or not.
            LeaveRule("synpred332_TransactSQL_fragment", 1332);
        }
    }
    // $ANTLR end synpred332_TransactSQL

    // $ANTLR start synpred333_TransactSQL
    public void synpred333_TransactSQL_fragment() {
        // Tests the CREATE, optional UNIQUE, CLUSTERED or NONCLUSTERED, INDEX prefix one piece at
        // a time. Each choice is made from a single token of lookahead, and then the rule for that
        // piece is called to do the real matching.
        EnterRule("synpred333_TransactSQL_fragment", 1333);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2634:5: ( CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2634:7: CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX
            {
            			// CREATE has to be consumed first because the two decisions below look at
            			// the token that comes after it.
            			Match(input,CREATE,Follow._CREATE_in_synpred333_TransactSQL9231);  
            			if (state.failed) return ;
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2635:9: ( unique_key )?
            			int alt405 = 2;
            			// alt405 starts at 2, which means the optional unique_key is skipped. Only
            			// the test below can change it to 1.
            			try 
            			{
            				// LA(1) reads the type of the next token without consuming it, so
            				// making the decision never moves the input.
            				int LA405_1 = input.LA(1);
            				
            				// Only UNIQUE selects the optional part. Any other token leaves alt405
            				// at 2, the switch has no case for 2, and control goes straight on to
            				// the clustered or nonclustered choice.
            				if ( (LA405_1==UNIQUE) )
            				{
            				    alt405 = 1;
            				}
            			}
            			finally 
            			{
            			}
            			// Case 1 is the only case, so this switch runs unique_key or nothing.
            			switch (alt405) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2635:9: unique_key
            			        {
            			        	// PushFollow puts this call site's follow set on the follow
            			        	// stack before unique_key runs. PopFollow removes it right
            			        	// after the call and before the failure check, so the stack is
            			        	// restored whether unique_key succeeded or set state.failed.
            			        	PushFollow(Follow._unique_key_in_synpred333_TransactSQL9234);
            			        	// The UNIQUE token only picked this path. unique_key still has
            			        	// to accept the input itself, and any mismatch inside it comes
            			        	// back as state.failed.
            			        	unique_key();
            			        	PopFollow();
            			        	// If unique_key failed, the fragment ends here, before the
            			        	// index kind is examined.
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2636:9: ( clustered_key | nonclustered_key )
            			int alt406 = 3;
            			// alt406 starts at 3 and is set to 1 or 2 only by the two token tests
            			// below.
            			try 
            			{
            				// Peeks again without consuming. After a matched unique_key this is
            				// the token that follows it; otherwise it is the token right after
            				// CREATE.
            				int LA406_1 = input.LA(1);
            				
            				// CLUSTERED picks the first alternative and NONCLUSTERED the second.
            				// The test looks only at the token type, and the chosen rule then does
            				// the actual matching.
            				if ( (LA406_1==CLUSTERED) )
            				{
            				    alt406 = 1;
            				}
            				else if ( (LA406_1==NONCLUSTERED) )
            				{
            				    alt406 = 2;
            				}
            			}
            			finally 
            			{
            			}
            			// alt406 decides which single key rule runs, so at most one of
            			// clustered_key and nonclustered_key is called.
            			switch (alt406) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2636:11: clustered_key
            			        {
            			        	// The follow set for the clustered_key call is pushed for the
            			        	// duration of that call and popped before its result is
            			        	// checked.
            			        	PushFollow(Follow._clustered_key_in_synpred333_TransactSQL9239);
            			        	clustered_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        // break leaves the switch so that the nonclustered branch is not
            			        // entered after a successful clustered_key.
            			        break;
            			    case 2 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2637:11: nonclustered_key
            			        {
            			        	// Second alternative, with its own follow set. It is bracketed
            			        	// the same way, so the follow stack depth is the same after
            			        	// either branch.
            			        	PushFollow(Follow._nonclustered_key_in_synpred333_TransactSQL9242);
            			        	nonclustered_key();
            			        	PopFollow();
            			        	// A failure inside nonclustered_key ends the fragment before
            			        	// INDEX is tested.
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// INDEX must come right after the index kind. Example: CREATE UNIQUE
            			// CLUSTERED INDEX sets alt405 to 1 and alt406 to 1 and passes every step.
            			// CREATE NONCLUSTERED TABLE skips unique_key, sets alt406 to 2, and then
            			// fails here on TABLE.
            			Match(input,INDEX,Follow._INDEX_in_synpred333_TransactSQL9246);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            // Runs whichever step ended the fragment, so the trace is closed after success as well
            // as after each of the early returns above.
            LeaveRule("synpred333_TransactSQL_fragment", 1333);
        }
    }
    // $ANTLR end synpred333_TransactSQL

    // $ANTLR start synpred334_TransactSQL
    public void synpred334_TransactSQL_fragment() {
        // Succeeds when CREATE is followed by input that type_key accepts. Unlike the token-only
        // tests, the second part is a rule call, so how much input it consumes depends on
        // type_key.
        EnterRule("synpred334_TransactSQL_fragment", 1334);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2641:3: ( CREATE type_key )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2641:5: CREATE type_key
            {
            			// CREATE is tested as a token first. If it is absent, type_key is never
            			// entered.
            			Match(input,CREATE,Follow._CREATE_in_synpred334_TransactSQL9258);  
            			if (state.failed) return ;
            			// Follow set for the type_key call. It is pushed here and popped straight
            			// after the call, before the failure check, so both outcomes leave the
            			// follow stack as it was.
            			PushFollow(Follow._type_key_in_synpred334_TransactSQL9260);
            			type_key();
            			PopFollow();
            			// If type_key fails, the fragment ends with state.failed set. Nothing
            			// follows it here, so success means only this prefix matched, not a whole
            			// statement.
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            // Closes the trace for this fragment whether type_key matched or not.
            LeaveRule("synpred334_TransactSQL_fragment", 1334);
        }
    }
    // $ANTLR end synpred334_TransactSQL

    // $ANTLR start synpred335_TransactSQL
    public void synpred335_TransactSQL_fragment() {
        // Trial-parses a whole sql_statement from the current position. Success means the full
        // statement rule matched, which can consume many tokens and run deeply nested rules before
        // the answer is known.
        EnterRule("synpred335_TransactSQL_fragment", 1335);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2663:9: ( sql_statement )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2663:11: sql_statement
            {
            	PushFollow(Follow._sql_statement_in_synpred335_TransactSQL9280);
            	// Every rule that sql_statement calls runs against the same input and state, so a
            	// mismatch reported anywhere inside leaves state.failed set when this call
            	// returns.
            	sql_statement();
            	PopFollow();
            	// This is the only check in the fragment. A successful sql_statement leaves the
            	// input after the statement, and nothing more is tested.
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            // Paired with the EnterRule above. It also runs if sql_statement throws instead of
            // setting state.failed.
            LeaveRule("synpred335_TransactSQL_fragment", 1335);
        }
    }
    // $ANTLR end synpred335_TransactSQL

    // $ANTLR start synpred336_TransactSQL
    public void synpred336_TransactSQL_fragment() {
        // Single-token test. It succeeds only when the next token is DROP, and on success it
        // consumes just that token.
        EnterRule("synpred336_TransactSQL_fragment", 1336);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2676:3: ( DROP )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2676:5: DROP
            {
            	// On a mismatch only state.failed changes, and the DROP follow set passed here is
            	// not needed.
            	Match(input,DROP,Follow._DROP_in_synpred336_TransactSQL9296);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            // Closes the DROP test. A DROP fragment and an ALTER fragment appear side by side with
            // their own numbers, so each keeps its own trace entry.
            LeaveRule("synpred336_TransactSQL_fragment", 1336);
        }
    }
    // $ANTLR end synpred336_TransactSQL

    // $ANTLR start synpred337_TransactSQL
    public void synpred337_TransactSQL_fragment() {
        // Same single-token shape as the DROP test, for ALTER. Its own follow set and number keep
        // it a separate decision from the DROP check before it.
        EnterRule("synpred337_TransactSQL_fragment", 1337);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2677:11: ( ALTER )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2677:13: ALTER
            {
            	// Succeeds only for ALTER, consuming one token. Any other next token sets
            	// state.failed without consuming it.
            	Match(input,ALTER,Follow._ALTER_in_synpred337_TransactSQL9308);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred337_TransactSQL_fragment", 1337);
        }
    }
    // $ANTLR end synpred337_TransactSQL

    // $ANTLR start synpred338_TransactSQL
    public void synpred338_TransactSQL_fragment() {
        // Same CREATE TABLE check as synpred332_TransactSQL_fragment but with its own follow sets
        // and number, so it belongs to a different place in the grammar and editing one copy does
        // not change the other.
        EnterRule("synpred338_TransactSQL_fragment", 1338);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2683:14: ( CREATE TABLE )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2683:16: CREATE TABLE
            {
            			// The first token must be CREATE; otherwise the fragment ends with nothing
            			// consumed.
            			Match(input,CREATE,Follow._CREATE_in_synpred338_TransactSQL9319);  
            			if (state.failed) return ;
            			// Passing needs exactly CREATE then TABLE as the next two tokens. Nothing
            			// after TABLE is looked at.
            			Match(input,TABLE,Follow._TABLE_in_synpred338_TransactSQL9321);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            // Closes the trace for this CREATE TABLE copy.
            LeaveRule("synpred338_TransactSQL_fragment", 1338);
        }
    }
    // $ANTLR end synpred338_TransactSQL

    // $ANTLR start synpred339_TransactSQL
    public void synpred339_TransactSQL_fragment() {
        // Repeats the index-prefix test of synpred333_TransactSQL_fragment step for step, using
        // decision variables alt413 and alt414 and its own follow sets. The copies only stay in
        // step if each one is edited.
        EnterRule("synpred339_TransactSQL_fragment", 1339);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2684:5: ( CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2684:7: CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX
            {
            			// CREATE is consumed before either lookahead decision, as in the other
            			// index-prefix copies.
            			Match(input,CREATE,Follow._CREATE_in_synpred339_TransactSQL9333);  
            			if (state.failed) return ;
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2685:9: ( unique_key )?
            			int alt413 = 2;
            			// alt413 starts at 2, which skips unique_key, unless the token test below
            			// sets it to 1.
            			try 
            			{
            				int LA413_1 = input.LA(1);
            				
            				// Only a UNIQUE token brings unique_key in; any other token leaves the
            				// optional part unmatched.
            				if ( (LA413_1==UNIQUE) )
            				{
            				    alt413 = 1;
            				}
            			}
            			finally 
            			{
            			}
            			// Runs unique_key only when alt413 is 1. With 2 the switch does nothing
            			// and matching goes on with the index kind.
            			switch (alt413) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2685:9: unique_key
            			        {
            			        	PushFollow(Follow._unique_key_in_synpred339_TransactSQL9336);
            			        	// unique_key must accept the input on its own. If it fails,
            			        	// the early return below skips the index-kind decision.
            			        	unique_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2686:9: ( clustered_key | nonclustered_key )
            			int alt414 = 3;
            			// alt414 starts at 3 and only the CLUSTERED or NONCLUSTERED tests below
            			// move it to 1 or 2.
            			try 
            			{
            				int LA414_1 = input.LA(1);
            				
            				// The token type alone picks the branch. Example: after CREATE UNIQUE,
            				// a CLUSTERED token sets alt414 to 1.
            				if ( (LA414_1==CLUSTERED) )
            				{
            				    alt414 = 1;
            				}
            				else if ( (LA414_1==NONCLUSTERED) )
            				{
            				    alt414 = 2;
            				}
            			}
            			finally 
            			{
            			}
            			// At most one of clustered_key and nonclustered_key runs, as chosen by
            			// alt414.
            			switch (alt414) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2686:11: clustered_key
            			        {
            			        	PushFollow(Follow._clustered_key_in_synpred339_TransactSQL9341);
            			        	// clustered_key is called between its own push and pop of the
            			        	// follow set, and it reports failure through state.failed.
            			        	clustered_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			    case 2 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2687:11: nonclustered_key
            			        {
            			        	PushFollow(Follow._nonclustered_key_in_synpred339_TransactSQL9344);
            			        	// nonclustered_key gets the same bracketing and failure check
            			        	// as the clustered branch.
            			        	nonclustered_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// INDEX closes the prefix. A different token here fails the fragment after
            			// the earlier pieces have already been consumed.
            			Match(input,INDEX,Follow._INDEX_in_synpred339_TransactSQL9348);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            // Closes the trace for this copy of the index-prefix test.
            LeaveRule("synpred339_TransactSQL_fragment", 1339);
        }
    }
    // $ANTLR end synpred339_TransactSQL

    // $ANTLR start synpred340_TransactSQL
    public void synpred340_TransactSQL_fragment() {
        // Same CREATE type_key test as synpred334_TransactSQL_fragment, with its own follow sets
        // and number.
        EnterRule("synpred340_TransactSQL_fragment", 1340);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2691:3: ( CREATE type_key )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2691:5: CREATE type_key
            {
            			Match(input,CREATE,Follow._CREATE_in_synpred340_TransactSQL9360);  
            			if (state.failed) return ;
            			// type_key runs with this fragment's follow set on the stack. PopFollow
            			// comes before the check, so the stack is the same after success and after
            			// failure.
            			PushFollow(Follow._type_key_in_synpred340_TransactSQL9362);
            			type_key();
            			PopFollow();
            			// Failure inside type_key is the fragment's result; success matches only
            			// CREATE plus what type_key consumed.
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred340_TransactSQL_fragment", 1340);
        }
    }
    // $ANTLR end synpred340_TransactSQL

    // $ANTLR start synpred341_TransactSQL
    public void synpred341_TransactSQL_fragment() {
        // Trial parse of a full sql_statement at another spot in the grammar. It can be costly
        // because the whole statement rule runs before the answer is known.
        EnterRule("synpred341_TransactSQL_fragment", 1341);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2704:4: ( sql_statement )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2704:6: sql_statement
            {
            	PushFollow(Follow._sql_statement_in_synpred341_TransactSQL9382);
            	// Any failure inside the statement rule shows up as state.failed once this call
            	// returns.
            	sql_statement();
            	PopFollow();
            	// Success leaves the input positioned after the statement. The fragment does
            	// nothing to restore it.
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred341_TransactSQL_fragment", 1341);
        }
    }
    // $ANTLR end synpred341_TransactSQL

    // $ANTLR start synpred342_TransactSQL
    public void synpred342_TransactSQL_fragment() {
        // Single DROP token test for another place in the grammar. It consumes one token when it
        // passes.
        EnterRule("synpred342_TransactSQL_fragment", 1342);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2720:4: ( DROP )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2720:6: DROP
            {
            	// A mismatch sets state.failed and leaves the input where it was.
            	Match(input,DROP,Follow._DROP_in_synpred342_TransactSQL9398);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred342_TransactSQL_fragment", 1342);
        }
    }
    // $ANTLR end synpred342_TransactSQL

    // $ANTLR start synpred343_TransactSQL
    public void synpred343_TransactSQL_fragment() {
        // Single ALTER token test, paired with the DROP test above but kept as its own decision.
        EnterRule("synpred343_TransactSQL_fragment", 1343);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2721:12: ( ALTER )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2721:14: ALTER
            {
            	// Passes only if the next token type is ALTER.
            	Match(input,ALTER,Follow._ALTER_in_synpred343_TransactSQL9410);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred343_TransactSQL_fragment", 1343);
        }
    }
    // $ANTLR end synpred343_TransactSQL

    // $ANTLR start synpred344_TransactSQL
    public void synpred344_TransactSQL_fragment() {
        // CREATE TABLE check again, bound to this fragment's follow sets.
        EnterRule("synpred344_TransactSQL_fragment", 1344);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2727:14: ( CREATE TABLE )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2727:16: CREATE TABLE
            {
            			// Without CREATE the fragment fails at once and TABLE is never tested.
            			Match(input,CREATE,Follow._CREATE_in_synpred344_TransactSQL9421);  
            			if (state.failed) return ;
            			// TABLE must be the very next token after CREATE for the fragment to
            			// succeed.
            			Match(input,TABLE,Follow._TABLE_in_synpred344_TransactSQL9423);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred344_TransactSQL_fragment", 1344);
        }
    }
    // $ANTLR end synpred344_TransactSQL

    // $ANTLR start synpred345_TransactSQL
    public void synpred345_TransactSQL_fragment() {
        // Third copy of the index-prefix test, using alt429 and alt430. Behaviour and examples
        // match synpred333_TransactSQL_fragment.
        EnterRule("synpred345_TransactSQL_fragment", 1345);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2728:5: ( CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2728:7: CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX
            {
            			// Consumes CREATE so that the lookahead below sees the token after it.
            			Match(input,CREATE,Follow._CREATE_in_synpred345_TransactSQL9435);  
            			if (state.failed) return ;
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2729:9: ( unique_key )?
            			int alt429 = 2;
            			try 
            			{
            				int LA429_1 = input.LA(1);
            				
            				// UNIQUE sets alt429 to 1. Any other token keeps the default 2, and
            				// unique_key is skipped.
            				if ( (LA429_1==UNIQUE) )
            				{
            				    alt429 = 1;
            				}
            			}
            			finally 
            			{
            			}
            			// With alt429 at 2 no case matches, which is how the optional part is left
            			// out.
            			switch (alt429) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2729:9: unique_key
            			        {
            			        	PushFollow(Follow._unique_key_in_synpred345_TransactSQL9438);
            			        	// unique_key is entered only after UNIQUE was seen, and it
            			        	// must still match on its own terms.
            			        	unique_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2730:9: ( clustered_key | nonclustered_key )
            			int alt430 = 3;
            			try 
            			{
            				// Reads the token that follows CREATE and any matched unique_key,
            				// without consuming it.
            				int LA430_1 = input.LA(1);
            				
            				// CLUSTERED sets alt430 to 1 and NONCLUSTERED sets it to 2. The switch
            				// below then calls the matching rule.
            				if ( (LA430_1==CLUSTERED) )
            				{
            				    alt430 = 1;
            				}
            				else if ( (LA430_1==NONCLUSTERED) )
            				{
            				    alt430 = 2;
            				}
            			}
            			finally 
            			{
            			}
            			switch (alt430) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2730:11: clustered_key
            			        {
            			        	PushFollow(Follow._clustered_key_in_synpred345_TransactSQL9443);
            			        	// clustered_key runs with its follow set pushed, and its
            			        	// failure stops the fragment before INDEX.
            			        	clustered_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			    case 2 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2731:11: nonclustered_key
            			        {
            			        	PushFollow(Follow._nonclustered_key_in_synpred345_TransactSQL9446);
            			        	// nonclustered_key is bracketed and checked the same way as
            			        	// the clustered branch.
            			        	nonclustered_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// The prefix passes only if INDEX comes right after the index kind.
            			Match(input,INDEX,Follow._INDEX_in_synpred345_TransactSQL9450);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            // Closes the trace for this index-prefix copy.
            LeaveRule("synpred345_TransactSQL_fragment", 1345);
        }
    }
    // $ANTLR end synpred345_TransactSQL

    // $ANTLR start synpred346_TransactSQL
    public void synpred346_TransactSQL_fragment() {
        // CREATE followed by input that type_key accepts, checked at this fragment's own grammar
        // spot.
        EnterRule("synpred346_TransactSQL_fragment", 1346);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2735:3: ( CREATE type_key )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2735:5: CREATE type_key
            {
            			Match(input,CREATE,Follow._CREATE_in_synpred346_TransactSQL9462);  
            			if (state.failed) return ;
            			// The follow set for type_key is pushed only for this call and popped
            			// before the result is checked.
            			PushFollow(Follow._type_key_in_synpred346_TransactSQL9464);
            			type_key();
            			PopFollow();
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred346_TransactSQL_fragment", 1346);
        }
    }
    // $ANTLR end synpred346_TransactSQL

    // $ANTLR start synpred347_TransactSQL
    public void synpred347_TransactSQL_fragment() {
        // Tests whether the next token is SEMICOLON, consuming it if so. Bodies like this recur
        // below, but each points to a different grammar line and follow set, so they are not
        // interchangeable.
        EnterRule("synpred347_TransactSQL_fragment", 1347);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2756:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2756:6: SEMICOLON
            {
            	// On a mismatch the token stays in place and only state.failed is set.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred347_TransactSQL9486);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            // Closes the trace for this SEMICOLON test.
            LeaveRule("synpred347_TransactSQL_fragment", 1347);
        }
    }
    // $ANTLR end synpred347_TransactSQL

    // $ANTLR start synpred348_TransactSQL
    public void synpred348_TransactSQL_fragment() {
        // Trial parse of an expression. Success means the expression rule accepted input starting
        // at the current token, however long that input was.
        EnterRule("synpred348_TransactSQL_fragment", 1348);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2774:6: ( expression )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2774:8: expression
            {
            	PushFollow(Follow._expression_in_synpred348_TransactSQL9521);
            	// Any mismatch inside expression or the rules it calls comes back as state.failed.
            	expression();
            	PopFollow();
            	// The fragment tests nothing after the expression, so passing says nothing about
            	// the tokens that follow it.
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred348_TransactSQL_fragment", 1348);
        }
    }
    // $ANTLR end synpred348_TransactSQL

    // $ANTLR start synpred349_TransactSQL
    public void synpred349_TransactSQL_fragment() {
        // Succeeds for LPAREN directly followed by input that with_key accepts. A parenthesis
        // alone is not enough.
        EnterRule("synpred349_TransactSQL_fragment", 1349);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2786:4: ( LPAREN with_key )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2786:6: LPAREN with_key
            {
            	// The opening parenthesis is consumed first. If it is missing, with_key is never
            	// called.
            	Match(input,LPAREN,Follow._LPAREN_in_synpred349_TransactSQL9532);  
            	if (state.failed) return ;
            	// with_key runs with this fragment's follow set pushed. Example: LPAREN followed
            	// by something with_key rejects fails here, after the LPAREN has been consumed.
            	PushFollow(Follow._with_key_in_synpred349_TransactSQL9535);
            	with_key();
            	PopFollow();
            	// The last check. Success covers just the parenthesis and the with_key part.
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred349_TransactSQL_fragment", 1349);
        }
    }
    // $ANTLR end synpred349_TransactSQL

    // $ANTLR start synpred350_TransactSQL
    public void synpred350_TransactSQL_fragment() {
        // Another one-token SEMICOLON test, tied to its own grammar line.
        EnterRule("synpred350_TransactSQL_fragment", 1350);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2806:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2806:6: SEMICOLON
            {
            	// Passes and consumes one token only when the next token is SEMICOLON.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred350_TransactSQL9564);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred350_TransactSQL_fragment", 1350);
        }
    }
    // $ANTLR end synpred350_TransactSQL

    // $ANTLR start synpred351_TransactSQL
    public void synpred351_TransactSQL_fragment() {
        // SEMICOLON test for a different grammar location, with its own number.
        EnterRule("synpred351_TransactSQL_fragment", 1351);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2841:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2841:6: SEMICOLON
            {
            	// Leaves the input unchanged on a mismatch, with state.failed carrying the result.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred351_TransactSQL9595);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred351_TransactSQL_fragment", 1351);
        }
    }
    // $ANTLR end synpred351_TransactSQL

    // $ANTLR start synpred352_TransactSQL
    public void synpred352_TransactSQL_fragment() {
        // One more SEMICOLON test; the body matches the others and only the follow set and number
        // differ.
        EnterRule("synpred352_TransactSQL_fragment", 1352);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2944:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2944:6: SEMICOLON
            {
            	// A single Match, so the fragment looks at exactly one token.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred352_TransactSQL9690);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred352_TransactSQL_fragment", 1352);
        }
    }
    // $ANTLR end synpred352_TransactSQL

    // $ANTLR start synpred353_TransactSQL
    public void synpred353_TransactSQL_fragment() {
        // Trial parse of a whole sql_statement at this grammar spot. It runs the full statement
        // rule, including every nested rule it reaches.
        EnterRule("synpred353_TransactSQL_fragment", 1353);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2958:6: ( sql_statement )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2958:8: sql_statement
            {
            	PushFollow(Follow._sql_statement_in_synpred353_TransactSQL9700);
            	// The statement rule reports mismatches through state.failed, which the check
            	// below turns into this fragment's result.
            	sql_statement();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred353_TransactSQL_fragment", 1353);
        }
    }
    // $ANTLR end synpred353_TransactSQL

    // $ANTLR start synpred354_TransactSQL
    public void synpred354_TransactSQL_fragment() {
        // CREATE TABLE check bound to this fragment's follow sets.
        EnterRule("synpred354_TransactSQL_fragment", 1354);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2998:14: ( CREATE TABLE )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2998:16: CREATE TABLE
            {
            			// CREATE has to be the next token, or the fragment fails with nothing
            			// consumed.
            			Match(input,CREATE,Follow._CREATE_in_synpred354_TransactSQL9716);  
            			if (state.failed) return ;
            			// TABLE must follow at once. Example: CREATE TABLE passes; CREATE followed
            			// by any other token fails here.
            			Match(input,TABLE,Follow._TABLE_in_synpred354_TransactSQL9718);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred354_TransactSQL_fragment", 1354);
        }
    }
    // $ANTLR end synpred354_TransactSQL

    // $ANTLR start synpred355_TransactSQL
    public void synpred355_TransactSQL_fragment() {
        // Fourth copy of the index-prefix test, using alt465 and alt466.
        EnterRule("synpred355_TransactSQL_fragment", 1355);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2999:5: ( CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:2999:7: CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX
            {
            			// CREATE is consumed before the lookahead decisions.
            			Match(input,CREATE,Follow._CREATE_in_synpred355_TransactSQL9729);  
            			if (state.failed) return ;
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3000:9: ( unique_key )?
            			int alt465 = 2;
            			try 
            			{
            				// The peek reads the token after CREATE without consuming it.
            				int LA465_1 = input.LA(1);
            				
            				// UNIQUE alone switches on the optional unique_key; other tokens leave
            				// alt465 at 2.
            				if ( (LA465_1==UNIQUE) )
            				{
            				    alt465 = 1;
            				}
            			}
            			finally 
            			{
            			}
            			switch (alt465) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3000:9: unique_key
            			        {
            			        	// unique_key is called with its follow set pushed, and its
            			        	// failure ends the fragment before the index kind is examined.
            			        	PushFollow(Follow._unique_key_in_synpred355_TransactSQL9732);
            			        	unique_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3001:9: ( clustered_key | nonclustered_key )
            			int alt466 = 3;
            			try 
            			{
            				int LA466_1 = input.LA(1);
            				
            				// CLUSTERED chooses alternative 1 here; NONCLUSTERED, tested next,
            				// chooses alternative 2.
            				if ( (LA466_1==CLUSTERED) )
            				{
            				    alt466 = 1;
            				}
            				else if ( (LA466_1==NONCLUSTERED) )
            				{
            				    alt466 = 2;
            				}
            			}
            			finally 
            			{
            			}
            			// At most one key rule runs, picked by alt466.
            			switch (alt466) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3001:11: clustered_key
            			        {
            			        	// The clustered branch, bracketed by its own follow set and
            			        	// followed by a failure check.
            			        	PushFollow(Follow._clustered_key_in_synpred355_TransactSQL9737);
            			        	clustered_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			    case 2 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3002:11: nonclustered_key
            			        {
            			        	// The nonclustered branch, handled the same way as the
            			        	// clustered one.
            			        	PushFollow(Follow._nonclustered_key_in_synpred355_TransactSQL9740);
            			        	nonclustered_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// INDEX completes the prefix. Example: CREATE CLUSTERED INDEX skips
            			// unique_key and passes with alt466 set to 1.
            			Match(input,INDEX,Follow._INDEX_in_synpred355_TransactSQL9744);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred355_TransactSQL_fragment", 1355);
        }
    }
    // $ANTLR end synpred355_TransactSQL

    // $ANTLR start synpred356_TransactSQL
    public void synpred356_TransactSQL_fragment() {
        // DROP token test for this grammar position.
        EnterRule("synpred356_TransactSQL_fragment", 1356);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3006:3: ( DROP )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3006:5: DROP
            {
            	// Consumes DROP on success; a mismatch only sets state.failed.
            	Match(input,DROP,Follow._DROP_in_synpred356_TransactSQL9756);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred356_TransactSQL_fragment", 1356);
        }
    }
    // $ANTLR end synpred356_TransactSQL

    // $ANTLR start synpred357_TransactSQL
    public void synpred357_TransactSQL_fragment() {
        // ALTER token test next to the DROP test above.
        EnterRule("synpred357_TransactSQL_fragment", 1357);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3007:11: ( ALTER )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3007:13: ALTER
            {
            	// Passes only for ALTER as the next token.
            	Match(input,ALTER,Follow._ALTER_in_synpred357_TransactSQL9767);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred357_TransactSQL_fragment", 1357);
        }
    }
    // $ANTLR end synpred357_TransactSQL

    // $ANTLR start synpred358_TransactSQL
    public void synpred358_TransactSQL_fragment() {
        // SEMICOLON test at this grammar spot, consuming one token when it passes.
        EnterRule("synpred358_TransactSQL_fragment", 1358);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3018:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3018:6: SEMICOLON
            {
            	// A mismatch sets state.failed and leaves the input where it was.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred358_TransactSQL9786);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred358_TransactSQL_fragment", 1358);
        }
    }
    // $ANTLR end synpred358_TransactSQL

    // $ANTLR start synpred359_TransactSQL
    public void synpred359_TransactSQL_fragment() {
        // Another lone SEMICOLON test with its own number and follow set.
        EnterRule("synpred359_TransactSQL_fragment", 1359);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3062:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3062:6: SEMICOLON
            {
            	// Looks at exactly one token.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred359_TransactSQL9815);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred359_TransactSQL_fragment", 1359);
        }
    }
    // $ANTLR end synpred359_TransactSQL

    // $ANTLR start synpred360_TransactSQL
    public void synpred360_TransactSQL_fragment() {
        // Full sql_statement trial parse for this grammar location.
        EnterRule("synpred360_TransactSQL_fragment", 1360);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3065:6: ( sql_statement )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3065:8: sql_statement
            {
            	// Failures anywhere inside sql_statement end up in state.failed for the check
            	// below.
            	PushFollow(Follow._sql_statement_in_synpred360_TransactSQL9825);
            	sql_statement();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred360_TransactSQL_fragment", 1360);
        }
    }
    // $ANTLR end synpred360_TransactSQL

    // $ANTLR start synpred361_TransactSQL
    public void synpred361_TransactSQL_fragment() {
        // CREATE TABLE check with its own follow sets.
        EnterRule("synpred361_TransactSQL_fragment", 1361);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3105:14: ( CREATE TABLE )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3105:16: CREATE TABLE
            {
            			// CREATE first, then TABLE; a mismatch at either step ends the fragment.
            			Match(input,CREATE,Follow._CREATE_in_synpred361_TransactSQL9841);  
            			if (state.failed) return ;
            			Match(input,TABLE,Follow._TABLE_in_synpred361_TransactSQL9843);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred361_TransactSQL_fragment", 1361);
        }
    }
    // $ANTLR end synpred361_TransactSQL

    // $ANTLR start synpred362_TransactSQL
    public void synpred362_TransactSQL_fragment() {
        // Fifth copy of the index-prefix test, using alt479 and alt480.
        EnterRule("synpred362_TransactSQL_fragment", 1362);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3106:5: ( CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3106:7: CREATE ( unique_key )? ( clustered_key | nonclustered_key ) INDEX
            {
            			// Consumes CREATE before the two decisions, which look at the following
            			// tokens.
            			Match(input,CREATE,Follow._CREATE_in_synpred362_TransactSQL9854);  
            			if (state.failed) return ;
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3107:9: ( unique_key )?
            			int alt479 = 2;
            			try 
            			{
            				// The peek does not consume, so the decision does not move the input.
            				int LA479_1 = input.LA(1);
            				
            				// UNIQUE sets alt479 to 1; any other token skips unique_key.
            				if ( (LA479_1==UNIQUE) )
            				{
            				    alt479 = 1;
            				}
            			}
            			finally 
            			{
            			}
            			switch (alt479) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3107:9: unique_key
            			        {
            			        	// unique_key runs with this call site's follow set and must
            			        	// match on its own.
            			        	PushFollow(Follow._unique_key_in_synpred362_TransactSQL9857);
            			        	unique_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3108:9: ( clustered_key | nonclustered_key )
            			int alt480 = 3;
            			try 
            			{
            				// Reads the token after CREATE and any matched unique_key, ready for
            				// the index-kind choice.
            				int LA480_1 = input.LA(1);
            				
            				// CLUSTERED sets alt480 to 1 and NONCLUSTERED sets it to 2; the chosen
            				// rule then matches the input.
            				if ( (LA480_1==CLUSTERED) )
            				{
            				    alt480 = 1;
            				}
            				else if ( (LA480_1==NONCLUSTERED) )
            				{
            				    alt480 = 2;
            				}
            			}
            			finally 
            			{
            			}
            			switch (alt480) 
            			{
            			    case 1 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3108:11: clustered_key
            			        {
            			        	// Clustered branch, with its follow set pushed around the
            			        	// call.
            			        	PushFollow(Follow._clustered_key_in_synpred362_TransactSQL9862);
            			        	clustered_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			    case 2 :
            			        // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3109:11: nonclustered_key
            			        {
            			        	// Nonclustered branch, checked the same way.
            			        	PushFollow(Follow._nonclustered_key_in_synpred362_TransactSQL9865);
            			        	nonclustered_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        
            			        }
            			        break;
            			
            			}
            			// INDEX closes the prefix. A different token fails the fragment after the
            			// earlier parts were consumed.
            			Match(input,INDEX,Follow._INDEX_in_synpred362_TransactSQL9869);  
            			if (state.failed) return ;

            }

        }
        finally 
    	{
            // Closes the trace for this copy on every exit path.
            LeaveRule("synpred362_TransactSQL_fragment", 1362);
        }
    }
    // $ANTLR end synpred362_TransactSQL

    // $ANTLR start synpred363_TransactSQL
    public void synpred363_TransactSQL_fragment() {
        // DROP token test for this grammar location.
        EnterRule("synpred363_TransactSQL_fragment", 1363);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3113:3: ( DROP )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3113:5: DROP
            {
            	// Consumes one token on success.
            	Match(input,DROP,Follow._DROP_in_synpred363_TransactSQL9881);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred363_TransactSQL_fragment", 1363);
        }
    }
    // $ANTLR end synpred363_TransactSQL

    // $ANTLR start synpred364_TransactSQL
    public void synpred364_TransactSQL_fragment() {
        // ALTER token test beside the DROP test above.
        EnterRule("synpred364_TransactSQL_fragment", 1364);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3114:11: ( ALTER )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3114:13: ALTER
            {
            	// Passes only when ALTER is the next token.
            	Match(input,ALTER,Follow._ALTER_in_synpred364_TransactSQL9892);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred364_TransactSQL_fragment", 1364);
        }
    }
    // $ANTLR end synpred364_TransactSQL

    // $ANTLR start synpred365_TransactSQL
    public void synpred365_TransactSQL_fragment() {
        // SEMICOLON test at another grammar spot.
        EnterRule("synpred365_TransactSQL_fragment", 1365);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3125:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3125:6: SEMICOLON
            {
            	// Only one token is examined, and it is consumed only on a match.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred365_TransactSQL9911);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred365_TransactSQL_fragment", 1365);
        }
    }
    // $ANTLR end synpred365_TransactSQL

    // $ANTLR start synpred366_TransactSQL
    public void synpred366_TransactSQL_fragment() {
        // Lone SEMICOLON test with its own number.
        EnterRule("synpred366_TransactSQL_fragment", 1366);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3145:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3145:6: SEMICOLON
            {
            	// A mismatch sets state.failed and leaves the input unchanged.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred366_TransactSQL9945);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred366_TransactSQL_fragment", 1366);
        }
    }
    // $ANTLR end synpred366_TransactSQL

    // $ANTLR start synpred367_TransactSQL
    public void synpred367_TransactSQL_fragment() {
        // Full sql_statement trial parse at this grammar location.
        EnterRule("synpred367_TransactSQL_fragment", 1367);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3166:6: ( sql_statement )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3166:8: sql_statement
            {
            	PushFollow(Follow._sql_statement_in_synpred367_TransactSQL9982);
            	// The whole statement rule runs here, so the cost grows with the length of the
            	// statement.
            	sql_statement();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred367_TransactSQL_fragment", 1367);
        }
    }
    // $ANTLR end synpred367_TransactSQL

    // $ANTLR start synpred368_TransactSQL
    public void synpred368_TransactSQL_fragment() {
        // Succeeds when break_key accepts the input at the current position.
        EnterRule("synpred368_TransactSQL_fragment", 1368);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3185:6: ( break_key )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3185:8: break_key
            {
            	PushFollow(Follow._break_key_in_synpred368_TransactSQL9997);
            	// break_key runs with this fragment's follow set pushed, and the set is popped
            	// before the result is checked.
            	break_key();
            	PopFollow();
            	// A failure inside break_key is the fragment's whole result.
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred368_TransactSQL_fragment", 1368);
        }
    }
    // $ANTLR end synpred368_TransactSQL

    // $ANTLR start synpred369_TransactSQL
    public void synpred369_TransactSQL_fragment() {
        // Succeeds when continue_key accepts the input; the shape is the same as the break_key
        // test.
        EnterRule("synpred369_TransactSQL_fragment", 1369);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3198:6: ( continue_key )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3198:8: continue_key
            {
            	PushFollow(Follow._continue_key_in_synpred369_TransactSQL10008);
            	// continue_key reports a mismatch through state.failed, which the next line
            	// checks.
            	continue_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred369_TransactSQL_fragment", 1369);
        }
    }
    // $ANTLR end synpred369_TransactSQL

    // $ANTLR start synpred370_TransactSQL
    public void synpred370_TransactSQL_fragment() {
        // Lone SEMICOLON test for this grammar line.
        EnterRule("synpred370_TransactSQL_fragment", 1370);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3211:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3211:6: SEMICOLON
            {
            	// Consumes the semicolon only if it is the next token.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred370_TransactSQL10018);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred370_TransactSQL_fragment", 1370);
        }
    }
    // $ANTLR end synpred370_TransactSQL

    // $ANTLR start synpred371_TransactSQL
    public void synpred371_TransactSQL_fragment() {
        // Succeeds when identity_insert_key accepts the input here; only that rule decides.
        EnterRule("synpred371_TransactSQL_fragment", 1371);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3301:4: ( identity_insert_key )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3301:6: identity_insert_key
            {
            	PushFollow(Follow._identity_insert_key_in_synpred371_TransactSQL10072);
            	// Called between PushFollow and PopFollow like the other rule tests, so the follow
            	// stack is restored on either outcome.
            	identity_insert_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred371_TransactSQL_fragment", 1371);
        }
    }
    // $ANTLR end synpred371_TransactSQL

    // $ANTLR start synpred372_TransactSQL
    public void synpred372_TransactSQL_fragment() {
        // Succeeds when context_info_key accepts the input at the current position.
        EnterRule("synpred372_TransactSQL_fragment", 1372);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3319:4: ( context_info_key )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3319:6: context_info_key
            {
            	PushFollow(Follow._context_info_key_in_synpred372_TransactSQL10092);
            	// Its outcome is passed on unchanged through state.failed.
            	context_info_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred372_TransactSQL_fragment", 1372);
        }
    }
    // $ANTLR end synpred372_TransactSQL

    // $ANTLR start synpred373_TransactSQL
    public void synpred373_TransactSQL_fragment() {
        // SEMICOLON test tied to its own grammar line and follow set.
        EnterRule("synpred373_TransactSQL_fragment", 1373);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3396:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3396:6: SEMICOLON
            {
            	// Looks at exactly one token.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred373_TransactSQL10188);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred373_TransactSQL_fragment", 1373);
        }
    }
    // $ANTLR end synpred373_TransactSQL

    // $ANTLR start synpred374_TransactSQL
    public void synpred374_TransactSQL_fragment() {
        // Trial parse of an expression at this grammar location. Passing says nothing about the
        // tokens after it.
        EnterRule("synpred374_TransactSQL_fragment", 1374);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3453:6: ( expression )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3453:8: expression
            {
            	PushFollow(Follow._expression_in_synpred374_TransactSQL10235);
            	// Mismatches inside expression or its nested rules come back as state.failed.
            	expression();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred374_TransactSQL_fragment", 1374);
        }
    }
    // $ANTLR end synpred374_TransactSQL

    // $ANTLR start synpred375_TransactSQL
    public void synpred375_TransactSQL_fragment() {
        // Succeeds when data_type accepts input starting at the current token.
        EnterRule("synpred375_TransactSQL_fragment", 1375);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3496:9: ( data_type )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3496:11: data_type
            {
            	PushFollow(Follow._data_type_in_synpred375_TransactSQL10248);
            	// data_type runs with this call site's follow set pushed.
            	data_type();
            	PopFollow();
            	// The only check; success means data_type matched, and the following tokens are
            	// not looked at.
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred375_TransactSQL_fragment", 1375);
        }
    }
    // $ANTLR end synpred375_TransactSQL

    // $ANTLR start synpred376_TransactSQL
    public void synpred376_TransactSQL_fragment() {
        // Two-token test: a Variable token immediately followed by ASSIGNEQUAL.
        EnterRule("synpred376_TransactSQL_fragment", 1376);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3621:4: ( Variable ASSIGNEQUAL )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3621:6: Variable ASSIGNEQUAL
            {
            	// Variable must be the next token, or the fragment fails with nothing consumed.
            	Match(input,Variable,Follow._Variable_in_synpred376_TransactSQL10351);  
            	if (state.failed) return ;
            	// Example: Variable then ASSIGNEQUAL passes and consumes both tokens; Variable
            	// followed by any other token fails here, with the Variable already consumed.
            	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_synpred376_TransactSQL10353);  
            	// The last step. Success covers only these two tokens.
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred376_TransactSQL_fragment", 1376);
        }
    }
    // $ANTLR end synpred376_TransactSQL

    // $ANTLR start synpred377_TransactSQL
    public void synpred377_TransactSQL_fragment() {
        // SEMICOLON test for another grammar line.
        EnterRule("synpred377_TransactSQL_fragment", 1377);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3985:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:3985:6: SEMICOLON
            {
            	// Consumes the semicolon only on a match.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred377_TransactSQL10521);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred377_TransactSQL_fragment", 1377);
        }
    }
    // $ANTLR end synpred377_TransactSQL

    // $ANTLR start synpred378_TransactSQL
    public void synpred378_TransactSQL_fragment() {
        // Lone SEMICOLON test with its own number and follow set.
        EnterRule("synpred378_TransactSQL_fragment", 1378);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4334:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4334:6: SEMICOLON
            {
            	// A mismatch only sets state.failed.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred378_TransactSQL10665);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred378_TransactSQL_fragment", 1378);
        }
    }
    // $ANTLR end synpred378_TransactSQL

    // $ANTLR start synpred379_TransactSQL
    public void synpred379_TransactSQL_fragment() {
        // Another SEMICOLON test for its own grammar line.
        EnterRule("synpred379_TransactSQL_fragment", 1379);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4631:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4631:6: SEMICOLON
            {
            	// Looks at one token only.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred379_TransactSQL10823);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred379_TransactSQL_fragment", 1379);
        }
    }
    // $ANTLR end synpred379_TransactSQL

    // $ANTLR start synpred381_TransactSQL
    public void synpred381_TransactSQL_fragment() {
        // SEMICOLON test for this grammar location.
        EnterRule("synpred381_TransactSQL_fragment", 1381);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4829:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4829:6: SEMICOLON
            {
            	// Passes only when the next token is SEMICOLON.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred381_TransactSQL10998);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred381_TransactSQL_fragment", 1381);
        }
    }
    // $ANTLR end synpred381_TransactSQL

    // $ANTLR start synpred382_TransactSQL
    public void synpred382_TransactSQL_fragment() {
        // Single-token test for GO.
        EnterRule("synpred382_TransactSQL_fragment", 1382);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4920:4: ( GO )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4920:6: GO
            {
            	// Consumes GO on success; a mismatch only sets state.failed.
            	Match(input,GO,Follow._GO_in_synpred382_TransactSQL11042);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred382_TransactSQL_fragment", 1382);
        }
    }
    // $ANTLR end synpred382_TransactSQL

    // $ANTLR start synpred383_TransactSQL
    public void synpred383_TransactSQL_fragment() {
        // Tests for an Integer token. Its grammar comment points to the same line as the GO test
        // above, a few columns later, so it is a separate decision on that line.
        EnterRule("synpred383_TransactSQL_fragment", 1383);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4920:18: ( Integer )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4920:20: Integer
            {
            	// Passes only when the next token type is Integer, consuming that one token.
            	Match(input,Integer,Follow._Integer_in_synpred383_TransactSQL11049);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred383_TransactSQL_fragment", 1383);
        }
    }
    // $ANTLR end synpred383_TransactSQL

    // $ANTLR start synpred384_TransactSQL
    public void synpred384_TransactSQL_fragment() {
        // GO token test for another grammar location.
        EnterRule("synpred384_TransactSQL_fragment", 1384);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4983:4: ( GO )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4983:6: GO
            {
            	// Consumes GO when it is the next token.
            	Match(input,GO,Follow._GO_in_synpred384_TransactSQL11079);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred384_TransactSQL_fragment", 1384);
        }
    }
    // $ANTLR end synpred384_TransactSQL

    // $ANTLR start synpred385_TransactSQL
    public void synpred385_TransactSQL_fragment() {
        // Integer test on the same grammar line as the GO test above.
        EnterRule("synpred385_TransactSQL_fragment", 1385);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4983:18: ( Integer )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:4983:20: Integer
            {
            	// A single token is examined; any type other than Integer sets state.failed.
            	Match(input,Integer,Follow._Integer_in_synpred385_TransactSQL11086);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred385_TransactSQL_fragment", 1385);
        }
    }
    // $ANTLR end synpred385_TransactSQL

    // $ANTLR start synpred386_TransactSQL
    public void synpred386_TransactSQL_fragment() {
        // Trial parse of a unit_statement from the current position; success means that whole rule
        // matched.
        EnterRule("synpred386_TransactSQL_fragment", 1386);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:5062:10: ( unit_statement )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:5062:12: unit_statement
            {
            	PushFollow(Follow._unit_statement_in_synpred386_TransactSQL11104);
            	// unit_statement and every rule it calls share this state, so a mismatch anywhere
            	// inside leaves state.failed set.
            	unit_statement();
            	PopFollow();
            	// Success leaves the input after the statement. The fragment does not restore the
            	// position.
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred386_TransactSQL_fragment", 1386);
        }
    }
    // $ANTLR end synpred386_TransactSQL

    // $ANTLR start synpred388_TransactSQL
    public void synpred388_TransactSQL_fragment() {
        // The last SEMICOLON test here, tied to its own grammar line and follow set.
        EnterRule("synpred388_TransactSQL_fragment", 1388);
        try {
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:5172:4: ( SEMICOLON )
            
            // C:\\Projets\\ParserV2\\Grammars\\base\\TransactSQL.g:5172:6: SEMICOLON
            {
            	// Consumes the semicolon only if it is the next token; otherwise state.failed is
            	// set.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred388_TransactSQL11209);  
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            // Closes the trace for the final fragment with the name and number that its EnterRule
            // call used.
            LeaveRule("synpred388_TransactSQL_fragment", 1388);
        }
    }
    // $ANTLR end synpred388_TransactSQL

    #endregion Grammar Rules

}
}
