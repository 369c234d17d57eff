/*
 * Recognizes the ALTER DATABASE statement and its GUARD security clause as two recursive-descent
 * rules of the partial PLSQLALLV1Parser class, reading tokens through the Antlr.Runtime token
 * stream. alter_database_statement first reads the two leading keywords through alter_key and
 * database_key. It then uses lookahead to decide whether an optional database_name follows, and
 * picks exactly one of nine clause rules, the ninth being security_clause below. Every decision
 * inspects token types with LA(k), and many also test the word of the first lookahead token,
 * input.LT(1), against keyword strings, because words such as open or guard arrive as plain
 * REGULAR_ID tokens. Both rules share the parser's state object: while state.backtracking is above
 * zero a failed decision sets state.failed and returns, and each sub-rule call is followed by a
 * state.failed check; otherwise a NoViableAltException is thrown, then caught, reported and
 * recovered from at the end of the rule.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{



using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

 public partial  class PLSQLALLV1Parser : BaseParser 
{


    // $ANTLR start "alter_database_statement"
    [GrammarRule("alter_database_statement")]
    private void alter_database_statement()
    {
        // EnterRule is called before the try block so that the LeaveRule in the finally block is
        // paired with it on every exit, including the early returns on state.failed and the path
        // through the catch block.
        EnterRule("alter_database_statement", CHAR_STRING_PERL_F);

        try
        {
            {
            	// Each sub-rule call is bracketed by PushFollow and PopFollow with the follow set
            	// recorded for that position, so the recovery in the catch block knows which
            	// tokens may legally come next; the state.failed check after the call stops the
            	// rule at once when a speculative match has failed.
            	PushFollow(Follow._alter_key_in_alter_database_statement1170);
            	alter_key();
            	PopFollow();

            	if (state.failed) 
            		return;
            	// database_key is only tried after alter_key matched; under backtracking a failed
            	// alter_key has already left the method through the check above.
            	PushFollow(Follow._database_key_in_alter_database_statement1172);
            	database_key();
            	PopFollow();

            	if (state.failed) 
            		return;
            	// alt2 starts at 2, meaning the optional database_name is skipped; only the paths
            	// below that set it to 1 call database_name, and any other token combination
            	// simply falls through without an error.
            	int alt2 = 2;
            	 try 
            	 {
            	    // The first token alone settles the case when it is an identifier-like type
            	    // other than REGULAR_ID, such as DELIMITED_ID or one of the listed
            	    // reserved-word ranges; such a token is taken as the database name with no
            	    // further lookahead.
            	    int LA2_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

            	    if ( (LA2_0 == DELIMITED_ID || LA2_0 == 45 || (LA2_0 >= PLSQL_NON_RESERVED_PIVOT && LA2_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2_0 == PLSQL_RESERVED_LOCK || (LA2_0 >= SQL92_RESERVED_CURRENT && LA2_0 <= SQL92_RESERVED_CURSOR) || LA2_0 == SQL92_RESERVED_DELETE || (LA2_0 >= SQL92_RESERVED_EXCEPTION && LA2_0 <= SQL92_RESERVED_FETCH) || LA2_0 == SQL92_RESERVED_PRIOR || LA2_0 == SQL92_RESERVED_TRUE) )
            	    {
            	        alt2 = 1;
            	    }
            	    else if ( (LA2_0 == REGULAR_ID) )
            	    {
            	        // A REGULAR_ID first token may be either a database name or the first word
            	        // of a clause, so the type of the second token is examined next.
            	        int LA2_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

            	        // A second token of one of these types, most of which also open a clause
            	        // in the clause switch further down, marks the first REGULAR_ID as the
            	        // database name.
            	        if ( (LA2_2 == 66 || LA2_2 == 89 || LA2_2 == 141 || LA2_2 == 147 || LA2_2 == 156 || LA2_2 == SQL92_RESERVED_END) )
            	        {
            	            alt2 = 1;
            	        }
            	        else if ( (LA2_2 == REGULAR_ID) && ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "register" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "disable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "guard" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "force" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "backup" )) || !((Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "register" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "register" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "disable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "guard" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "force" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "backup" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rename" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "recover" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "mount" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "no" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "open" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "activate" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "flashback" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "abort" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "stop" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "add" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "set" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "enable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "clear" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "archivelog" )) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "register" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "disable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "guard" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "force" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "backup" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rename" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "recover" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "mount" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "no" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "open" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "activate" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "flashback" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "abort" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "stop" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "add" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "set" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "enable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "clear" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "archivelog" )) && !(Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rename" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "recover" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "mount" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "no" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "open" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "activate" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "flashback" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "abort" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "stop" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "add" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "set" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "enable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "clear" ))) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "archivelog" )) )
            	        {
            	            int LA2_5 = ((Antlr.Runtime.IIntStream)input).LA(3);

            	            if ( !(Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "register" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "disable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "guard" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "force" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "backup" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rename" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "recover" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "mount" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "no" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "open" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "activate" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "flashback" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "abort" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "stop" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "add" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "set" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "enable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "clear" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "archivelog" )) )
            	            {
            	                alt2 = 1;
            	            }
            	        }
            	        else if ( (LA2_2 == SQL92_RESERVED_DEFAULT) )
            	        {
            	            // A second token of DEFAULT needs up to four tokens, because DEFAULT
            	            // can also follow a clause word directly, as in set default.
            	            int LA2_4 = ((Antlr.Runtime.IIntStream)input).LA(3);

            	            if ( (LA2_4 == REGULAR_ID) )
            	            {
            	                int LA2_8 = ((Antlr.Runtime.IIntStream)input).LA(4);

            	                // Name, DEFAULT, REGULAR_ID and then an identifier-like token: the
            	                // first token is taken as the database name.
            	                if ( (LA2_8 == DELIMITED_ID || LA2_8 == 32 || LA2_8 == 45 || (LA2_8 >= PLSQL_NON_RESERVED_PIVOT && LA2_8 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2_8 == PLSQL_RESERVED_LOCK || (LA2_8 >= SQL92_RESERVED_CURRENT && LA2_8 <= SQL92_RESERVED_CURSOR) || LA2_8 == SQL92_RESERVED_DELETE || (LA2_8 >= SQL92_RESERVED_EXCEPTION && LA2_8 <= SQL92_RESERVED_FETCH) || LA2_8 == SQL92_RESERVED_PRIOR || LA2_8 == SQL92_RESERVED_TRUE) )
            	                {
            	                    alt2 = 1;
            	                }
            	                else if ( (LA2_8 == REGULAR_ID) )
            	                {
            	                    int LA2_10 = ((Antlr.Runtime.IIntStream)input).LA(5);

            	                    // With REGULAR_ID tokens in the third and fourth places, the
            	                    // only first word that blocks the name is set. For set default
            	                    // bigfile tablespace, if those words arrive as REGULAR_ID,
            	                    // alt2 stays 2 and the clause switch later sends set default
            	                    // to default_settings_clauses; for mydb default tablespace
            	                    // users alt2 becomes 1.
            	                    if ( !(Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "set" )) )
            	                    {
            	                        alt2 = 1;
            	                    }
            	                }
            	            }
            	        }
            	    }

            	}
            	finally 
            	{
            	}

            	// Only case 1 exists, so when alt2 is 2 the input is left untouched and the clause
            	// decision below starts on the same token.
            	switch (alt2) 
            	{
            	    case 1 :
            	        {
            	        	// A failed speculative name match ends the rule here, before any
            	        	// clause is tried.
            	        	PushFollow(Follow._database_name_in_alter_database_statement1174);
            	        	database_name();
            	        	PopFollow();

            	        	if (state.failed) 
            	        		return;

            	        }
            	        break;

            	}

            	// alt3 selects one of the nine clause rules; every path through the lookahead
            	// below either overwrites the initial 9 or leaves the method, so the starting
            	// value never picks a rule by itself.
            	int alt3 = 9;
            	 try 
            	 {
            	    // The decision switches on the type of the first token; REGULAR_ID and 147
            	    // need more tokens, while the other listed types map straight to one clause
            	    // and any unlisted type is an error.
            	    switch ( ((Antlr.Runtime.IIntStream)input).LA(1) ) 
            	    {
            	    	case REGULAR_ID:
            	    		{
            	    	    // For a REGULAR_ID each test on the second token type is paired with a
            	    	    // test on the first token's word, so the same second token can lead to
            	    	    // different clauses depending on that word.
            	    	    int LA3_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

            	    	    // Two words in a row, the first being one of these twelve keywords,
            	    	    // need a third token to tell apart clauses that start the same way.
            	    	    if ( (LA3_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "register" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "disable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "activate" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "guard" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "flashback" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "backup" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "abort" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "stop" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rename" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "set" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "recover" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "enable" )) )
            	    	    {
            	    	        int LA3_7 = ((Antlr.Runtime.IIntStream)input).LA(3);

            	    	        // A string-literal third token after disable, rename or enable is
            	    	        // settled by the fourth token.
            	    	        if ( (LA3_7 == CHAR_STRING || LA3_7 == 18 || LA3_7 == NATIONAL_CHAR_STRING_LIT) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "disable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rename" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "enable" )) )
            	    	        {
            	    	            int LA3_17 = ((Antlr.Runtime.IIntStream)input).LA(4);

            	    	            // A comma or TO after the literal means a rename: rename file
            	    	            // 'a' to 'b', with file as a REGULAR_ID, has TO as its fourth
            	    	            // token and goes to database_file_clauses.
            	    	            if ( (LA3_17 == COMMA || LA3_17 == SQL92_RESERVED_TO) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rename" )) )
            	    	            {
            	    	                alt3 = 3;
            	    	            }
            	    	            else if ( (LA3_17 == EOF || LA3_17 == SEMICOLON || LA3_17 == SOLIDUS) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "disable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "enable" )) )
            	    	            {
            	    	                alt3 = 8;
            	    	            }
            	    	            else
            	    	            {
            	    	                // Under backtracking a mismatch is signalled by
            	    	                // state.failed and a plain return, so the speculating
            	    	                // caller can try another path; outside it a
            	    	                // NoViableAltException carrying decision 22 and this state
            	    	                // number is thrown and caught by the rule's catch block.
            	    	                // Here it is raised by a literal third token whose fourth
            	    	                // token fits neither pattern above.
            	    	                if ( state.backtracking > 0 ) 
            	    	                {
            	    	                    state.failed = true; 
            	    	                    return ;
            	    	                
            	    	                }
            	    	                NoViableAltException nvae_d22s17 =
            	    	                    new NoViableAltException("", 22, 17, (Antlr.Runtime.IIntStream)input);

            	    	                throw nvae_d22s17;
            	    	            }
            	    	        }
            	    	        else if ( (LA3_7 == SQL92_RESERVED_TO) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "backup" )) )
            	    	        {
            	    	            alt3 = 5;
            	    	        }
            	    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "recover" )) )
            	    	        {
            	    	            alt3 = 2;
            	    	        }
            	    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "register" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "activate" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "abort" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "stop" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "set" )) )
            	    	        {
            	    	            alt3 = 6;
            	    	        }
            	    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "disable" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "flashback" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rename" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "set" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "enable" )) )
            	    	        {
            	    	            alt3 = 7;
            	    	        }
            	    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "guard" )) )
            	    	        {
            	    	            alt3 = 9;
            	    	        }
            	    	        else
            	    	        {
            	    	            // Reached, for example, by backup followed by a word and then
            	    	            // any token other than TO.
            	    	            if ( state.backtracking > 0 ) 
            	    	            {
            	    	                state.failed = true; 
            	    	                return ;
            	    	            
            	    	            }
            	    	            NoViableAltException nvae_d22s7 =
            	    	                new NoViableAltException("", 22, 7, (Antlr.Runtime.IIntStream)input);

            	    	            throw nvae_d22s7;
            	    	        }
            	    	    }
            	    	    else if ( (LA3_1 == PLSQL_NON_RESERVED_USING || LA3_1 == SQL92_RESERVED_FROM) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "recover" )) )
            	    	    {
            	    	        alt3 = 2;
            	    	    }
            	    	    else if ( (LA3_1 == SQL92_RESERVED_TO) )
            	    	    {
            	    	        // A second token of TO needs up to six tokens, and the third must
            	    	        // be a REGULAR_ID or the decision fails.
            	    	        int LA3_9 = ((Antlr.Runtime.IIntStream)input).LA(3);

            	    	        if ( (LA3_9 == REGULAR_ID) )
            	    	        {
            	    	            int LA3_19 = ((Antlr.Runtime.IIntStream)input).LA(4);

            	    	            if ( (LA3_19 == REGULAR_ID) )
            	    	            {
            	    	                int LA3_24 = ((Antlr.Runtime.IIntStream)input).LA(5);

            	    	                // Word, TO, two words and then an identifier-like token
            	    	                // goes to recovery_clauses, but only when the first word
            	    	                // is recover.
            	    	                if ( (LA3_24 == DELIMITED_ID || LA3_24 == 45 || (LA3_24 >= PLSQL_NON_RESERVED_PIVOT && LA3_24 <= PLSQL_NON_RESERVED_UNPIVOT) || LA3_24 == PLSQL_RESERVED_LOCK || (LA3_24 >= SQL92_RESERVED_CURRENT && LA3_24 <= SQL92_RESERVED_CURSOR) || LA3_24 == SQL92_RESERVED_DELETE || (LA3_24 >= SQL92_RESERVED_EXCEPTION && LA3_24 <= SQL92_RESERVED_FETCH) || LA3_24 == SQL92_RESERVED_PRIOR || LA3_24 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "recover" )) )
            	    	                {
            	    	                    alt3 = 2;
            	    	                }
            	    	                else if ( (LA3_24 == REGULAR_ID) )
            	    	                {
            	    	                    // Five words in a row: recover leads to
            	    	                    // recovery_clauses, while commit, prepare or convert
            	    	                    // lead to standby_database_clauses.
            	    	                    int LA3_26 = ((Antlr.Runtime.IIntStream)input).LA(6);

            	    	                    if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "recover" )) )
            	    	                    {
            	    	                        alt3 = 2;
            	    	                    }
            	    	                    else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "commit" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "prepare" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "convert" )) )
            	    	                    {
            	    	                        alt3 = 6;
            	    	                    }
            	    	                    else
            	    	                    {
            	    	                        // Same failure handling, raised when the first of
            	    	                        // the five words is none of recover, commit, prepare
            	    	                        // or convert.
            	    	                        if ( state.backtracking > 0 ) 
            	    	                        {
            	    	                            state.failed = true; 
            	    	                            return ;
            	    	                        
            	    	                        }
            	    	                        NoViableAltException nvae_d22s26 =
            	    	                            new NoViableAltException("", 22, 26, (Antlr.Runtime.IIntStream)input);

            	    	                        throw nvae_d22s26;
            	    	                    }
            	    	                }
            	    	                else if ( (LA3_24 == EOF || LA3_24 == SEMICOLON || LA3_24 == SOLIDUS) )
            	    	                {
            	    	                    alt3 = 6;
            	    	                }
            	    	                else if ( (LA3_24 == 6 || LA3_24 == 33 || LA3_24 == 51 || LA3_24 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "commit" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "prepare" )) )
            	    	                {
            	    	                    alt3 = 6;
            	    	                }
            	    	                else
            	    	                {
            	    	                    if ( state.backtracking > 0 ) 
            	    	                    {
            	    	                        state.failed = true; 
            	    	                        return ;
            	    	                    
            	    	                    }
            	    	                    NoViableAltException nvae_d22s24 =
            	    	                        new NoViableAltException("", 22, 24, (Antlr.Runtime.IIntStream)input);

            	    	                    throw nvae_d22s24;
            	    	                }
            	    	            }
            	    	            else if ( (LA3_19 == EOF || LA3_19 == SEMICOLON || LA3_19 == SOLIDUS || LA3_19 == SQL92_RESERVED_TO) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "commit" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "prepare" )) )
            	    	            {
            	    	                alt3 = 6;
            	    	            }
            	    	            else
            	    	            {
            	    	                // Same failure handling, raised when the token after word,
            	    	                // TO, word fits none of the shapes above.
            	    	                if ( state.backtracking > 0 ) 
            	    	                {
            	    	                    state.failed = true; 
            	    	                    return ;
            	    	                
            	    	                }
            	    	                NoViableAltException nvae_d22s19 =
            	    	                    new NoViableAltException("", 22, 19, (Antlr.Runtime.IIntStream)input);

            	    	                throw nvae_d22s19;
            	    	            }
            	    	        }
            	    	        else
            	    	        {
            	    	            // Same failure handling, raised when the token after TO is not
            	    	            // a REGULAR_ID.
            	    	            if ( state.backtracking > 0 ) 
            	    	            {
            	    	                state.failed = true; 
            	    	                return ;
            	    	            
            	    	            }
            	    	            NoViableAltException nvae_d22s9 =
            	    	                new NoViableAltException("", 22, 9, (Antlr.Runtime.IIntStream)input);

            	    	            throw nvae_d22s9;
            	    	        }
            	    	    }
            	    	    else if ( (LA3_1 == 6 || LA3_1 == CHAR_STRING || LA3_1 == 18 || LA3_1 == 33 || LA3_1 == NATIONAL_CHAR_STRING_LIT || LA3_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "datafile" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "tempfile" )) )
            	    	    {
            	    	        alt3 = 3;
            	    	    }
            	    	    else if ( (LA3_1 == SQL92_RESERVED_ALL) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "guard" )) )
            	    	    {
            	    	        alt3 = 9;
            	    	    }
            	    	    else if ( (LA3_1 == SQL92_RESERVED_OR) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "register" )) )
            	    	    {
            	    	        alt3 = 6;
            	    	    }
            	    	    else if ( (LA3_1 == SQL92_RESERVED_DEFAULT) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "set" )) )
            	    	    {
            	    	        alt3 = 7;
            	    	    }
            	    	    else if ( (LA3_1 == SQL92_RESERVED_ON) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "flashback" )) )
            	    	    {
            	    	        alt3 = 7;
            	    	    }
            	    	    else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "open" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "mount" )) )
            	    	    {
            	    	        alt3 = 1;
            	    	    }
            	    	    else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "force" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "switch" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "noarchivelog" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "add" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "no" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "clear" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "archivelog" )) )
            	    	    {
            	    	        alt3 = 4;
            	    	    }
            	    	    else
            	    	    {
            	    	        // Same failure handling, raised when the first word matches none
            	    	        // of the words tested above.
            	    	        if ( state.backtracking > 0 ) 
            	    	        {
            	    	            state.failed = true; 
            	    	            return ;
            	    	        
            	    	        }
            	    	        NoViableAltException nvae_d22s1 =
            	    	            new NoViableAltException("", 22, 1, (Antlr.Runtime.IIntStream)input);

            	    	        throw nvae_d22s1;
            	    	    }
            	    		}
            	            break;
            	        // Either of these token types goes straight to recovery_clauses.
            	        case 141:
            	        case SQL92_RESERVED_END:
            	        	{
            	            alt3 = 2;
            	            }
            	            break;
            	        case 147:
            	        	{
            	            // Token type 147 needs a REGULAR_ID second token, and the third token
            	            // chooses between database_file_clauses (a literal or number) and
            	            // controlfile_clauses (another REGULAR_ID).
            	            int LA3_3 = ((Antlr.Runtime.IIntStream)input).LA(2);

            	            if ( (LA3_3 == REGULAR_ID) )
            	            {
            	                int LA3_16 = ((Antlr.Runtime.IIntStream)input).LA(3);

            	                if ( (LA3_16 == 6 || LA3_16 == CHAR_STRING || LA3_16 == 18 || LA3_16 == 33 || LA3_16 == NATIONAL_CHAR_STRING_LIT || LA3_16 == UNSIGNED_INTEGER) )
            	                {
            	                    alt3 = 3;
            	                }
            	                else if ( (LA3_16 == REGULAR_ID) )
            	                {
            	                    alt3 = 5;
            	                }
            	                else
            	                {
            	                    // Same failure handling, raised when the third token is
            	                    // neither a literal, a number nor a REGULAR_ID.
            	                    if ( state.backtracking > 0 ) 
            	                    {
            	                        state.failed = true; 
            	                        return ;
            	                    
            	                    }
            	                    NoViableAltException nvae_d22s16 =
            	                        new NoViableAltException("", 22, 16, (Antlr.Runtime.IIntStream)input);

            	                    throw nvae_d22s16;
            	                }
            	            }
            	            else
            	            {
            	                // Same failure handling, raised when 147 is not followed by a
            	                // REGULAR_ID.
            	                if ( state.backtracking > 0 ) 
            	                {
            	                    state.failed = true; 
            	                    return ;
            	                
            	                }
            	                NoViableAltException nvae_d22s3 =
            	                    new NoViableAltException("", 22, 3, (Antlr.Runtime.IIntStream)input);

            	                throw nvae_d22s3;
            	            }
            	            }
            	            break;
            	        // These single-token cases map straight to
            	        // logfile_clauses_no_rename_clause, standby_database_clauses and
            	        // default_settings_clauses.
            	        case 156:
            	        	{
            	            alt3 = 4;
            	            }
            	            break;
            	        case 89:
            	        	{
            	            alt3 = 6;
            	            }
            	            break;
            	        case SQL92_RESERVED_DEFAULT:
            	        	{
            	            alt3 = 7;
            	            }
            	            break;
            	        default:
            	        	{
            	            // Any first token type not listed in this switch cannot start an ALTER
            	            // DATABASE clause; this failure carries state 0 of decision 22.
            	            if ( state.backtracking > 0 ) 
            	            {
            	                state.failed = true; 
            	                return ;
            	            
            	            }
            	            NoViableAltException nvae_d22s0 =
            	                new NoViableAltException("", 22, 0, (Antlr.Runtime.IIntStream)input);

            	            throw nvae_d22s0;
            	    			}
            	    }

            	} finally 	{
            	// actions
            	}

            	// Each case calls exactly one clause rule and returns on state.failed; nothing
            	// after the switch reads tokens, so whatever follows the clause, such as a
            	// terminating semicolon, is left for the caller.
            	switch (alt3) 
            			{
            			    case 1 :
            			        {
            			        	// Reached through the open and mount words.
            			        	PushFollow(Follow._startup_clauses_in_alter_database_statement1179);
            			        	startup_clauses();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 2 :
            			        {
            			        	// Reached through recover, through token types 141 and END,
            			        	// and through the longer TO shapes ending in recover.
            			        	PushFollow(Follow._recovery_clauses_in_alter_database_statement1183);
            			        	recovery_clauses();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 3 :
            			        {
            			        	// Reached through a rename of a literal followed by a comma or
            			        	// TO, through datafile or tempfile followed by a literal or
            			        	// number, and through 147, word, literal.
            			        	PushFollow(Follow._database_file_clauses_in_alter_database_statement1187);
            			        	database_file_clauses();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 4 :
            			        {
            			        	// Reached through the logfile words such as add, clear or
            			        	// archivelog, and through token type 156.
            			        	PushFollow(Follow._logfile_clauses_no_rename_clause_in_alter_database_statement1191);
            			        	logfile_clauses_no_rename_clause();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 5 :
            			        {
            			        	// Reached through backup, word, TO and through 147, word,
            			        	// word.
            			        	PushFollow(Follow._controlfile_clauses_in_alter_database_statement1196);
            			        	controlfile_clauses();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 6 :
            			        {
            			        	// Reached through register, activate, abort, stop or set with
            			        	// a second word, register or, the commit, prepare and convert
            			        	// shapes after TO, and token type 89.
            			        	PushFollow(Follow._standby_database_clauses_in_alter_database_statement1200);
            			        	standby_database_clauses();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 7 :
            			        {
            			        	// Reached through set default, flashback on, a leading
            			        	// DEFAULT, and disable, flashback, rename or enable followed
            			        	// by a word and then a non-literal token.
            			        	PushFollow(Follow._default_settings_clauses_in_alter_database_statement1204);
            			        	default_settings_clauses();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 8 :
            			        {
            			        	// Reached only through disable or enable followed by a word
            			        	// and a single literal that ends the statement.
            			        	PushFollow(Follow._instance_clauses_in_alter_database_statement1208);
            			        	instance_clauses();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 9 :
            			        {
            			        	// Reached through guard followed by a word or by ALL;
            			        	// security_clause is the second rule below.
            			        	PushFollow(Follow._security_clause_in_alter_database_statement1212);
            			        	security_clause();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;

            			}


            }

        }
        catch (RecognitionException re)
        {
            // Errors thrown anywhere in the rule, including the NoViableAltException from the
            // lookahead, end up here: the error is passed to ReportError, Recover resynchronizes
            // the input using the follow sets pushed above, and the method then returns normally,
            // so callers never see the exception.
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
            // Closes the rule with the same name and token constant that EnterRule received.
            LeaveRule("alter_database_statement", CHAR_STRING_PERL_F);

        }
        return ;
    }
    // $ANTLR end "alter_database_statement"

    // $ANTLR start "security_clause"
    [GrammarRule("security_clause")]
    private void security_clause()
    {
        // Opens the rule before the try block so that the LeaveRule in finally is paired with it
        // on every exit path.
        EnterRule("security_clause", COLON);

        try
        {
            {
            	// guard_key must match first; under backtracking its failure returns before any
            	// lookahead is done.
            	PushFollow(Follow._guard_key_in_security_clause1225);
            	guard_key();
            	PopFollow();

            	if (state.failed) 
            		return;
            	// alt4 picks one of three endings after GUARD: ALL is recognized by its token type
            	// alone, while standby and none are recognized only by the word of a REGULAR_ID.
            	int alt4 = 3;
            	 try 
            	 {
            	    int LA4_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

            	    if ( (LA4_0 == SQL92_RESERVED_ALL) )
            	    {
            	        alt4 = 1;
            	    }
            	    else if ( (LA4_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "standby" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "none" )) )
            	    {
            	        int LA4_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

            	        if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "standby" )) )
            	        {
            	            alt4 = 2;
            	        }
            	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "none" )) )
            	        {
            	            alt4 = 3;
            	        }
            	        else
            	        {
            	            if ( state.backtracking > 0 ) 
            	            {
            	                state.failed = true; 
            	                return ;
            	            
            	            }
            	            NoViableAltException nvae_d23s2 =
            	                new NoViableAltException("", 23, 2, (Antlr.Runtime.IIntStream)input);

            	            throw nvae_d23s2;
            	        }
            	    }
            	    else
            	    {
            	        // Any other token after guard, for example a semicolon, fails decision 23:
            	        // under backtracking the method returns with state.failed set, otherwise
            	        // the exception goes to the catch block below.
            	        if ( state.backtracking > 0 ) 
            	        {
            	            state.failed = true; 
            	            return ;
            	        
            	        }
            	        NoViableAltException nvae_d23s0 =
            	            new NoViableAltException("", 23, 0, (Antlr.Runtime.IIntStream)input);

            	        throw nvae_d23s0;
            	    }

            	} finally 	{
            	// actions
            	}

            	// Each ending consumes exactly one keyword rule and returns on state.failed;
            	// nothing after the switch reads tokens.
            	switch (alt4) 
            			{
            			    case 1 :
            			        {
            			        	PushFollow(Follow._all_key_in_security_clause1228);
            			        	all_key();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 2 :
            			        {
            			        	PushFollow(Follow._standby_key_in_security_clause1232);
            			        	standby_key();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;
            			    case 3 :
            			        {
            			        	PushFollow(Follow._none_key_in_security_clause1236);
            			        	none_key();
            			        	PopFollow();

            			        	if (state.failed) 
            			        		return;

            			        }
            			        break;

            			}


            }

        }
        catch (RecognitionException re)
        {
            // As in alter_database_statement, the error is reported and recovered from, and the
            // method returns normally to its caller.
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
            // Pairs with the EnterRule call at the start, using the same rule name and token
            // constant.
            LeaveRule("security_clause", COLON);

        }
        return ;
    }
    // $ANTLR end "security_clause"

}
}
