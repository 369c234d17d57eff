/*
 * Recognizes CREATE SCHEMA and CREATE DATABASE statements by recursive descent over the token
 * stream and records a Schema or Database item from the parsed name. Each rule method brackets its
 * work with EnterRule and LeaveRule. Each sub-rule call is wrapped in PushFollow and PopFollow,
 * and state.failed is checked after every step so that a failed speculative parse unwinds quietly.
 * Items are created, and statement bounds updated, only when state.backtracking is zero, so trial
 * parses leave no trace. Words such as containment, none, partial, attach and log are
 * NonQuotedIdentifier tokens, told apart by comparing their text while ignoring case.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Talmerex.VisualExpert.Common.Model;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;



public partial class TransactSQLParser : BaseParser
{

    // $ANTLR start "create_schema_statement"
    // TransactSQL.g:2246:1: create_schema_statement : create_key schema_key schema_name_clause ( schema_element ( COMMA schema_element )* )? ( SEMICOLON )? ;
    [GrammarRule("create_schema_statement")]
    private void create_schema_statement()
    {
    	// The number passed with the rule name identifies this rule. The matching LeaveRule sits
    	// in the finally block, so it runs on a normal return, on an early return after a failure,
    	// and after error recovery.
    	EnterRule("create_schema_statement", 211);
    	// The first token of the statement is remembered so that UpdateStartAndEndIndex can mark
    	// where the statement began. It is read with LT(1), which peeks and does not consume, and
    	// only outside backtracking, because a speculative pass never uses it.
    	IToken firstToken = null;
    	if (state.backtracking == 0)
    	{
    		firstToken = input.LT(1);
    	}

    	try
    	{
    		// PushFollow records what may follow this sub-rule, so error recovery inside
    		// create_key can resynchronize. PopFollow removes that record again once the call
    		// returns.
    		PushFollow(Follow._create_key_in_create_schema_statement18590);
    		create_key();

    		PopFollow();

    		// state.failed is set only while backtracking, where a mismatch returns instead of
    		// throwing. Stopping here keeps a failed trial parse from consuming any further
    		// tokens.
    		if (state.failed) return ;
    		PushFollow(Follow._schema_key_in_create_schema_statement18592);
    		schema_key();

    		PopFollow();

    		if (state.failed) return ;
    		PushFollow(Follow._schema_name_clause_in_create_schema_statement18594);
    		schema_name_clause();

    		PopFollow();

    		if (state.failed) return ;
    		// ( schema_element ( COMMA schema_element )* )?
    		int alt790 = 2;
    		// A schema element always begins with CREATE, so one token of lookahead is enough. For
    		// "CREATE SCHEMA s;" the next token is SEMICOLON, alt790 stays 2 and the element list
    		// is skipped.
    		int LA790_0 = input.LA(1);

    		if ((LA790_0 == CREATE))
    		{
    			alt790 = 1;
    		}
    		switch (alt790)
    		{
    		case 1:
    			// schema_element ( COMMA schema_element )*
    			{
    			PushFollow(Follow._schema_element_in_create_schema_statement18598);
    			schema_element();

    			PopFollow();

    			if (state.failed) return ;
    			// ( COMMA schema_element )*
    			while (true)
    			{
    				// Each turn of the loop consumes one COMMA and then one more element. Any
    				// token other than COMMA ends the list, so "CREATE TABLE a (...), CREATE VIEW
    				// b AS ..." runs the loop once after the first element.
    				int alt789 = 2;
    				int LA789_0 = input.LA(1);

    				if ((LA789_0 == COMMA))
    				{
    					alt789 = 1;
    				}

    				if (alt789 != 1) break;

    				Match(input,COMMA,Follow._COMMA_in_create_schema_statement18601); if (state.failed) return ;
    				PushFollow(Follow._schema_element_in_create_schema_statement18603);
    				schema_element();

    				PopFollow();

    				if (state.failed) return ;
    			}

    			}
    			break;

    		}

    		// ( SEMICOLON )?
    		int alt791 = 2;
    		// The trailing semicolon is optional. Without one, the statement ends at whatever
    		// token follows the last element.
    		int LA791_0 = input.LA(1);

    		if ((LA791_0 == SEMICOLON))
    		{
    			alt791 = 1;
    		}
    		switch (alt791)
    		{
    		case 1:
    			{
    			Match(input,SEMICOLON,Follow._SEMICOLON_in_create_schema_statement18610); if (state.failed) return ;

    			}
    			break;

    		}

    		// Only the real parse updates the item's bounds, from firstToken to the current
    		// position, and then closes the item scope. The bounds are set before the scope is
    		// closed. If a RecognitionException escapes earlier, this block is skipped.
    		if (state.backtracking == 0)
    		{
    			UpdateStartAndEndIndex(firstToken);
    			CloseItemScope();
    		}
    	}
        catch (RecognitionException re)
        {
        	// ReportError records the problem. Recover then skips input until a token in the
        	// pushed follow sets is reached, so parsing can continue with the next statement.
        	ReportError(re);
        	Recover(input,re);
        }
        finally
        {
            LeaveRule("create_schema_statement", 211);
        }
         
        return ;
    }
    // $ANTLR end "create_schema_statement"


    // $ANTLR start "schema_name_clause"
    // TransactSQL.g:2263:1: schema_name_clause : ( schema_name | authorization_key owner_name | schema_name authorization_key owner_name );
    [GrammarRule("schema_name_clause")]
    private void schema_name_clause()
    {
    	EnterRule("schema_name_clause", 212);
    	// This holds the span returned by schema_name. It is handed to CreateSqlServerItem, which
    	// builds the Schema item from it.
    	ParserRuleReturnScope<IToken> schema_name102 = default(ParserRuleReturnScope<IToken>);

    	try
    	{
    		int alt792 = 3;
    		// Alternatives 1 and 3 both begin with schema_name, so the next token cannot decide
    		// between them. The prediction looks further ahead: "s" gives 1, "AUTHORIZATION dbo"
    		// gives 2, and "s AUTHORIZATION dbo" gives 3.
    		alt792 = dfa792.Predict(input);
    		switch (alt792)
    		{
    		case 1:
    			// schema_name
    			{
    			PushFollow(Follow._schema_name_in_schema_name_clause18626);
    			schema_name102 = schema_name();

    			PopFollow();

    			if (state.failed) return ;
    			if ((state.backtracking == 0))
    			{

    			  	// A Schema item is created from the parsed name only outside backtracking, so
    			  	// a speculative pass never records it.
    			  	VEParserItemBase item135 = CreateSqlServerItem(schema_name102, VEItemType.Schema);

    			}

    			}
    			break;
    		case 2:
    			// authorization_key owner_name
    			{
    			// This alternative names only an owner and no schema, so no Schema item is created
    			// on this path.
    			PushFollow(Follow._authorization_key_in_schema_name_clause18641);
    			authorization_key();

    			PopFollow();

    			if (state.failed) return ;
    			PushFollow(Follow._owner_name_in_schema_name_clause18643);
    			owner_name();

    			PopFollow();

    			if (state.failed) return ;

    			}
    			break;
    		case 3:
    			// schema_name authorization_key owner_name
    			{
    			PushFollow(Follow._schema_name_in_schema_name_clause18653);
    			schema_name102 = schema_name();

    			PopFollow();

    			if (state.failed) return ;
    			if ((state.backtracking == 0))
    			{

    			  	// The Schema item is created as soon as the name is parsed, before
    			  	// AUTHORIZATION and the owner name are matched.
    			  	VEParserItemBase item136 = CreateSqlServerItem(schema_name102, VEItemType.Schema);

    			}
    			PushFollow(Follow._authorization_key_in_schema_name_clause18668);
    			authorization_key();

    			PopFollow();

    			if (state.failed) return ;
    			PushFollow(Follow._owner_name_in_schema_name_clause18670);
    			owner_name();

    			PopFollow();

    			if (state.failed) return ;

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
            LeaveRule("schema_name_clause", 212);
        }
         
        return ;
    }
    // $ANTLR end "schema_name_clause"


    // $ANTLR start "schema_element"
    // TransactSQL.g:2302:1: schema_element : ( create_table_statement | create_view_statement );
    [GrammarRule("schema_element")]
    private void schema_element()
    {
    	EnterRule("schema_element", 213);

    	try
    	{
    		int alt793 = 2;
    		int LA793_0 = input.LA(1);

    		// Two tokens are needed to choose the alternative: CREATE followed by TABLE selects
    		// create_table_statement, and CREATE followed by VIEW selects create_view_statement.
    		if ((LA793_0 == CREATE))
    		{
    			int LA793_1 = input.LA(2);

    			if ((LA793_1 == TABLE))
    			{
    				alt793 = 1;
    			}
    			else if ((LA793_1 == VIEW))
    			{
    				alt793 = 2;
    			}
    			else
    			{
    				// While backtracking, a mismatch sets state.failed and returns instead of
    				// throwing, so the enclosing trial parse can fail cheaply. For example,
    				// "CREATE SCHEMA s CREATE PROCEDURE p" reaches this branch, because the caller
    				// checks only for CREATE.
    				if (state.backtracking > 0) {state.failed = true; return ;}
    				// Outside backtracking the NoViableAltException is thrown and caught by the
    				// handler below, which reports it and recovers. The arguments name decision
    				// 793 and the state (1) in which it failed.
    				NoViableAltException nvae_d793s1 =
    					new NoViableAltException("", 793, 1, input);

    				throw nvae_d793s1;
    			}
    		}
    		else
    		{
    			// This branch is reached when the first token is not CREATE at all. It follows the
    			// same split: fail quietly while backtracking, otherwise throw.
    			if (state.backtracking > 0) {state.failed = true; return ;}
    			NoViableAltException nvae_d793s0 =
    				new NoViableAltException("", 793, 0, input);

    			throw nvae_d793s0;
    		}

    		switch (alt793)
    		{
    		case 1:
    			// create_table_statement
    			{
    			PushFollow(Follow._create_table_statement_in_schema_element18688);
    			create_table_statement();

    			PopFollow();

    			if (state.failed) return ;

    			}
    			break;
    		case 2:
    			// create_view_statement
    			{
    			PushFollow(Follow._create_view_statement_in_schema_element18700);
    			create_view_statement();

    			PopFollow();

    			if (state.failed) return ;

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
            LeaveRule("schema_element", 213);
        }
         
        return ;
    }
    // $ANTLR end "schema_element"


    // $ANTLR start "create_database_statement"
    // TransactSQL.g:2311:1: create_database_statement : create_key database_key database_name ( containment_key ASSIGNEQUAL ( none_key | partial_key ) )? ( ( on_key ( primary_key )? filespec ( COMMA filespec )* ( ( for_key ( attach_key ( with_key attach_database_option ( COMMA attach_database_option )* )? | attach_rebuild_log_key ) ) | ( as_key snapshot_key of_key source_database_name ) )? ( COMMA filegroup ( COMMA filegroup )* )? ( log_key on_key filespec ( COMMA filespec )* )? ) | ( snapshot_details ( COMMA snapshot_details )* as_key snapshot_key of_key source_database_name ) )? ( collate_key collation_name )? ( with_key database_options ( COMMA database_options )* )? ( SEMICOLON )? ;
    [GrammarRule("create_database_statement")]
    private void create_database_statement()
    {
    	EnterRule("create_database_statement", 214);
    	// This holds the span of the database name. It is used only to build the Database item.
    	ParserRuleReturnScope<IToken> database_name103 = default(ParserRuleReturnScope<IToken>);
    	IToken firstToken = null;
    	if (state.backtracking == 0)
    	{
    		firstToken = input.LT(1);
    	}

    	try
    	{
    		PushFollow(Follow._create_key_in_create_database_statement18723);
    		create_key();

    		PopFollow();

    		if (state.failed) return ;
    		PushFollow(Follow._database_key_in_create_database_statement18725);
    		database_key();

    		PopFollow();

    		if (state.failed) return ;
    		PushFollow(Follow._database_name_in_create_database_statement18729);
    		database_name103 = database_name();

    		PopFollow();

    		if (state.failed) return ;
    		if ((state.backtracking == 0))
    		{

    		  	// The Database item is created right after the name is parsed, before any
    		  	// CONTAINMENT, ON, COLLATE or WITH clause is read. These clauses create no items
    		  	// of their own here.
    		  	VEParserItemBase item137 = CreateSqlServerItem(database_name103, VEItemType.Database);

    		}
    		// ( containment_key ASSIGNEQUAL ( none_key | partial_key ) )?
    		int alt795 = 2;
    		int LA795_0 = input.LA(1);

    		// CONTAINMENT is not a token type of its own. The clause is entered only when the next
    		// token is a NonQuotedIdentifier whose text is "containment" in any letter case.
    		if ((LA795_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "containment")))
    		{
    			alt795 = 1;
    		}
    		switch (alt795)
    		{
    		case 1:
    			// containment_key ASSIGNEQUAL ( none_key | partial_key )
    			{
    			PushFollow(Follow._containment_key_in_create_database_statement18737);
    			containment_key();

    			PopFollow();

    			if (state.failed) return ;
    			Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_create_database_statement18739); if (state.failed) return ;
    			// ( none_key | partial_key )
    			int alt794 = 2;
    			int LA794_0 = input.LA(1);

    			// Both keywords arrive as NonQuotedIdentifier, so the token text is examined again
    			// to pick the branch: "none" gives alternative 1 and "partial" gives 2.
    			if ((LA794_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "partial") || Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "none"))))
    			{
    				int LA794_1 = input.LA(2);

    				if ((Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "none")))
    				{
    					alt794 = 1;
    				}
    				else if ((Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "partial")))
    				{
    					alt794 = 2;
    				}
    				else
    				{
    					if (state.backtracking > 0) {state.failed = true; return ;}
    					NoViableAltException nvae_d794s1 =
    						new NoViableAltException("", 794, 1, input);

    					throw nvae_d794s1;
    				}
    			}
    			else
    			{
    				// A value other than NONE or PARTIAL after CONTAINMENT = lands here. For
    				// example, "CONTAINMENT = FULL" fails while backtracking, and otherwise throws
    				// and is reported.
    				if (state.backtracking > 0) {state.failed = true; return ;}
    				NoViableAltException nvae_d794s0 =
    					new NoViableAltException("", 794, 0, input);

    				throw nvae_d794s0;
    			}
    			switch (alt794)
    			{
    			case 1:
    				// none_key
    				{
    				PushFollow(Follow._none_key_in_create_database_statement18743);
    				none_key();

    				PopFollow();

    				if (state.failed) return ;

    				}
    				break;
    			case 2:
    				// partial_key
    				{
    				PushFollow(Follow._partial_key_in_create_database_statement18747);
    				partial_key();

    				PopFollow();

    				if (state.failed) return ;

    				}
    				break;

    			}

    			}
    			break;

    		}

    		// ( ( on_key ... ) | ( snapshot_details ... ) )?
    		int alt807 = 3;
    		// One token decides the layout. ON starts the file list, and LPAREN starts the
    		// snapshot_details list. Any other token skips both, so "CREATE DATABASE d COLLATE c"
    		// goes straight to the COLLATE check.
    		int LA807_0 = input.LA(1);

    		if ((LA807_0 == ON))
    		{
    			alt807 = 1;
    		}
    		else if ((LA807_0 == LPAREN))
    		{
    			alt807 = 2;
    		}
    		switch (alt807)
    		{
    		case 1:
    			// on_key ( primary_key )? filespec ( COMMA filespec )* ( ( for_key ( attach_key ( with_key attach_database_option ( COMMA attach_database_option )* )? | attach_rebuild_log_key ) ) | ( as_key snapshot_key of_key source_database_name ) )? ( COMMA filegroup ( COMMA filegroup )* )? ( log_key on_key filespec ( COMMA filespec )* )?
    			{
    			PushFollow(Follow._on_key_in_create_database_statement18756);
    			on_key();

    			PopFollow();

    			if (state.failed) return ;
    			// ( primary_key )?
    			int alt796 = 2;
    			int LA796_0 = input.LA(1);

    			// The PRIMARY keyword is optional; its presence only changes which tokens are
    			// consumed before the first filespec.
    			if ((LA796_0 == PRIMARY))
    			{
    				alt796 = 1;
    			}
    			switch (alt796)
    			{
    			case 1:
    				// primary_key
    				{
    				PushFollow(Follow._primary_key_in_create_database_statement18773);
    				primary_key();

    				PopFollow();

    				if (state.failed) return ;

    				}
    				break;

    			}

    			PushFollow(Follow._filespec_in_create_database_statement18776);
    			filespec();

    			PopFollow();

    			if (state.failed) return ;
    			// ( COMMA filespec )*
    			while (true)
    			{
    				// A comma continues the file list only when an LPAREN follows it, since each
    				// filespec starts with one. For ", (NAME = ...)" the loop runs again. For a
    				// comma followed by anything else it stops and leaves the comma for the
    				// filegroup list checked below.
    				int alt797 = 2;
    				int LA797_0 = input.LA(1);

    				if ((LA797_0 == COMMA))
    				{
    					int LA797_1 = input.LA(2);

    					if ((LA797_1 == LPAREN))
    					{
    						alt797 = 1;
    					}
    				}

    				if (alt797 != 1) break;

    				Match(input,COMMA,Follow._COMMA_in_create_database_statement18779); if (state.failed) return ;
    				PushFollow(Follow._filespec_in_create_database_statement18781);
    				filespec();

    				PopFollow();

    				if (state.failed) return ;
    			}

    			// ( ( for_key ( attach_key ( with_key attach_database_option ( COMMA attach_database_option )* )? | attach_rebuild_log_key ) ) | ( as_key snapshot_key of_key source_database_name ) )?
    			int alt801 = 3;
    			int LA801_0 = input.LA(1);

    			// FOR leads to the attach forms, and AS leads to AS SNAPSHOT OF. Any other token
    			// skips this part.
    			if ((LA801_0 == FOR))
    			{
    				alt801 = 1;
    			}
    			else if ((LA801_0 == AS))
    			{
    				alt801 = 2;
    			}
    			switch (alt801)
    			{
    			case 1:
    				// for_key ( attach_key ( with_key attach_database_option ( COMMA attach_database_option )* )? | attach_rebuild_log_key )
    				{
    				PushFollow(Follow._for_key_in_create_database_statement18799);
    				for_key();

    				PopFollow();

    				if (state.failed) return ;
    				// ( attach_key ( with_key attach_database_option ( COMMA attach_database_option )* )? | attach_rebuild_log_key )
    				int alt800 = 2;
    				int LA800_0 = input.LA(1);

    				// ATTACH and ATTACH_REBUILD_LOG are both NonQuotedIdentifier tokens, so their
    				// text, compared without case, chooses between the two alternatives.
    				if ((LA800_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "attach_rebuild_log") || Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "attach"))))
    				{
    					int LA800_1 = input.LA(2);

    					if ((Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "attach")))
    					{
    						alt800 = 1;
    					}
    					else if ((Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "attach_rebuild_log")))
    					{
    						alt800 = 2;
    					}
    					else
    					{
    						if (state.backtracking > 0) {state.failed = true; return ;}
    						NoViableAltException nvae_d800s1 =
    							new NoViableAltException("", 800, 1, input);

    						throw nvae_d800s1;
    					}
    				}
    				else
    				{
    					if (state.backtracking > 0) {state.failed = true; return ;}
    					NoViableAltException nvae_d800s0 =
    						new NoViableAltException("", 800, 0, input);

    					throw nvae_d800s0;
    				}
    				switch (alt800)
    				{
    				case 1:
    					// attach_key ( with_key attach_database_option ( COMMA attach_database_option )* )?
    					{
    					PushFollow(Follow._attach_key_in_create_database_statement18811);
    					attach_key();

    					PopFollow();

    					if (state.failed) return ;
    					// ( with_key attach_database_option ( COMMA attach_database_option )* )?
    					int alt799 = 2;
    					int LA799_0 = input.LA(1);

    					// A WITH here may start attach options or the statement's own WITH
    					// database_options clause further down, so simple lookahead cannot decide.
    					// The shape of up to seven tokens is checked first, and then the syntactic
    					// predicate synpred470 test-parses ahead. If the shape does not match, or
    					// the predicate fails, alt799 stays 2 and the WITH is left for the later
    					// clause.
    					if ((LA799_0 == WITH))
    					{
    						int LA799_1 = input.LA(2);

    						if ((LA799_1 == NonQuotedIdentifier))
    						{
    							int LA799_3 = input.LA(3);

    							if ((LA799_3 == COMMA) && (EvaluatePredicate(synpred470_TransactSQL_fragment)))
    							{
    								alt799 = 1;
    							}
    							else if ((LA799_3 == NonQuotedIdentifier) && (EvaluatePredicate(synpred470_TransactSQL_fragment)))
    							{
    								alt799 = 1;
    							}
    							else if ((LA799_3 == COLLATE) && (EvaluatePredicate(synpred470_TransactSQL_fragment)))
    							{
    								alt799 = 1;
    							}
    							else if ((LA799_3 == WITH) && (EvaluatePredicate(synpred470_TransactSQL_fragment)))
    							{
    								alt799 = 1;
    							}
    							else if ((LA799_3 == SEMICOLON) && (EvaluatePredicate(synpred470_TransactSQL_fragment)))
    							{
    								alt799 = 1;
    							}
    							else if ((LA799_3 == GO) && (EvaluatePredicate(synpred470_TransactSQL_fragment)))
    							{
    								alt799 = 1;
    							}
    							else if ((LA799_3 == TokenTypes.EndOfFile) && (EvaluatePredicate(synpred470_TransactSQL_fragment)))
    							{
    								alt799 = 1;
    							}
    							else if ((LA799_3 == LPAREN))
    							{
    								// This path covers the shape WITH name ( name = 'text' ) and
    								// WITH name ( name = NULL ). For any other shape after the
    								// LPAREN, no predicate is tried and the attach options are
    								// skipped.
    								int LA799_12 = input.LA(4);

    								if ((LA799_12 == NonQuotedIdentifier))
    								{
    									int LA799_14 = input.LA(5);

    									if ((LA799_14 == ASSIGNEQUAL))
    									{
    										int LA799_15 = input.LA(6);

    										if ((LA799_15 == ASCIIStringLiteral || LA799_15 == UnicodeStringLiteral))
    										{
    											int LA799_17 = input.LA(7);

    											if ((LA799_17 == RPAREN))
    											{
    												int LA799_19 = input.LA(8);

    												if ((EvaluatePredicate(synpred470_TransactSQL_fragment)))
    												{
    													alt799 = 1;
    												}
    											}
    										}
    										else if ((LA799_15 == NULL) && (EvaluatePredicate(synpred470_TransactSQL_fragment)))
    										{
    											alt799 = 1;
    										}
    									}
    								}
    							}
    						}
    					}
    					switch (alt799)
    					{
    					case 1:
    						// with_key attach_database_option ( COMMA attach_database_option )*
    						{
    						PushFollow(Follow._with_key_in_create_database_statement18822);
    						with_key();

    						PopFollow();

    						if (state.failed) return ;
    						PushFollow(Follow._attach_database_option_in_create_database_statement18824);
    						attach_database_option();

    						PopFollow();

    						if (state.failed) return ;
    						// ( COMMA attach_database_option )*
    						while (true)
    						{
    							// A comma continues the attach options only when it is followed by
    							// an identifier and then by either another identifier plus ON, or
    							// a token that can end an option. For example, ", a ;" continues,
    							// while ", a b (" stops and leaves the comma for the filegroup
    							// list.
    							int alt798 = 2;
    							int LA798_0 = input.LA(1);

    							if ((LA798_0 == COMMA))
    							{
    								int LA798_1 = input.LA(2);

    								if ((LA798_1 == NonQuotedIdentifier))
    								{
    									int LA798_3 = input.LA(3);

    									if ((LA798_3 == NonQuotedIdentifier))
    									{
    										int LA798_11 = input.LA(4);

    										if ((LA798_11 == ON))
    										{
    											alt798 = 1;
    										}
    									}
    									else if ((LA798_3 == TokenTypes.EndOfFile || LA798_3 == COLLATE || LA798_3 == COMMA || LA798_3 == GO || LA798_3 == LPAREN || LA798_3 == SEMICOLON || LA798_3 == WITH))
    									{
    										alt798 = 1;
    									}
    								}
    							}

    							if (alt798 != 1) break;

    							Match(input,COMMA,Follow._COMMA_in_create_database_statement18827); if (state.failed) return ;
    							PushFollow(Follow._attach_database_option_in_create_database_statement18829);
    							attach_database_option();

    							PopFollow();

    							if (state.failed) return ;
    						}

    						}
    						break;

    					}

    					}
    					break;
    				case 2:
    					// attach_rebuild_log_key
    					{
    					PushFollow(Follow._attach_rebuild_log_key_in_create_database_statement18854);
    					attach_rebuild_log_key();

    					PopFollow();

    					if (state.failed) return ;

    					}
    					break;

    				}

    				}
    				break;
    			case 2:
    				// as_key snapshot_key of_key source_database_name
    				{
    				// AS SNAPSHOT OF must be matched in this order, and it ends with the name of
    				// the source database.
    				PushFollow(Follow._as_key_in_create_database_statement18862);
    				as_key();

    				PopFollow();

    				if (state.failed) return ;
    				PushFollow(Follow._snapshot_key_in_create_database_statement18864);
    				snapshot_key();

    				PopFollow();

    				if (state.failed) return ;
    				PushFollow(Follow._of_key_in_create_database_statement18866);
    				of_key();

    				PopFollow();

    				if (state.failed) return ;
    				PushFollow(Follow._source_database_name_in_create_database_statement18868);
    				source_database_name();

    				PopFollow();

    				if (state.failed) return ;

    				}
    				break;

    			}

    			// ( COMMA filegroup ( COMMA filegroup )* )?
    			int alt803 = 2;
    			int LA803_0 = input.LA(1);

    			// Any comma still left after the file list and the FOR or AS part starts the
    			// filegroup list. This is why the loops above leave a comma that does not fit
    			// them.
    			if ((LA803_0 == COMMA))
    			{
    				alt803 = 1;
    			}
    			switch (alt803)
    			{
    			case 1:
    				// COMMA filegroup ( COMMA filegroup )*
    				{
    				Match(input,COMMA,Follow._COMMA_in_create_database_statement18883); if (state.failed) return ;
    				PushFollow(Follow._filegroup_in_create_database_statement18885);
    				filegroup();

    				PopFollow();

    				if (state.failed) return ;
    				// ( COMMA filegroup )*
    				while (true)
    				{
    					// Within the filegroup list every comma continues the list, because no
    					// later clause in this statement starts with a comma.
    					int alt802 = 2;
    					int LA802_0 = input.LA(1);

    					if ((LA802_0 == COMMA))
    					{
    						alt802 = 1;
    					}

    					if (alt802 != 1) break;

    					Match(input,COMMA,Follow._COMMA_in_create_database_statement18888); if (state.failed) return ;
    					PushFollow(Follow._filegroup_in_create_database_statement18890);
    					filegroup();

    					PopFollow();

    					if (state.failed) return ;
    				}

    				}
    				break;

    			}

    			// ( log_key on_key filespec ( COMMA filespec )* )?
    			int alt805 = 2;
    			int LA805_0 = input.LA(1);

    			// LOG arrives as a NonQuotedIdentifier, so the log file clause starts only when
    			// the token text is "log", compared without case. It must then be followed by ON
    			// and at least one filespec.
    			if ((LA805_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(((ITokenStream)input).LT(1)), "log"))))
    			{
    				alt805 = 1;
    			}
    			switch (alt805)
    			{
    			case 1:
    				// log_key on_key filespec ( COMMA filespec )*
    				{
    				PushFollow(Follow._log_key_in_create_database_statement18905);
    				log_key();

    				PopFollow();

    				if (state.failed) return ;
    				PushFollow(Follow._on_key_in_create_database_statement18907);
    				on_key();

    				PopFollow();

    				if (state.failed) return ;
    				PushFollow(Follow._filespec_in_create_database_statement18909);
    				filespec();

    				PopFollow();

    				if (state.failed) return ;
    				// ( COMMA filespec )*
    				while (true)
    				{
    					// Every comma continues the log file list. The list ends at the first
    					// token that is not a comma.
    					int alt804 = 2;
    					int LA804_0 = input.LA(1);

    					if ((LA804_0 == COMMA))
    					{
    						alt804 = 1;
    					}

    					if (alt804 != 1) break;

    					Match(input,COMMA,Follow._COMMA_in_create_database_statement18912); if (state.failed) return ;
    					PushFollow(Follow._filespec_in_create_database_statement18914);
    					filespec();

    					PopFollow();

    					if (state.failed) return ;
    				}

    				}
    				break;

    			}

    			}
    			break;
    		// This layout starts with an LPAREN and has no ON keyword. After one or more
    		// snapshot_details it always requires AS SNAPSHOT OF and a source database name; there
    		// is no optional path here.
    		case 2:
    			// snapshot_details ( COMMA snapshot_details )* as_key snapshot_key of_key source_database_name
    			{
    			PushFollow(Follow._snapshot_details_in_create_database_statement18950);
    			snapshot_details();

    			PopFollow();

    			if (state.failed) return ;
    			// ( COMMA snapshot_details )*
    			while (true)
    			{
    				int alt806 = 2;
    				int LA806_0 = input.LA(1);

    				if ((LA806_0 == COMMA))
    				{
    					alt806 = 1;
    				}

    				if (alt806 != 1) break;

    				Match(input,COMMA,Follow._COMMA_in_create_database_statement18953); if (state.failed) return ;
    				PushFollow(Follow._snapshot_details_in_create_database_statement18955);
    				snapshot_details();

    				PopFollow();

    				if (state.failed) return ;
    			}

    			PushFollow(Follow._as_key_in_create_database_statement18962);
    			as_key();

    			PopFollow();

    			if (state.failed) return ;
    			PushFollow(Follow._snapshot_key_in_create_database_statement18964);
    			snapshot_key();

    			PopFollow();

    			if (state.failed) return ;
    			PushFollow(Follow._of_key_in_create_database_statement18966);
    			of_key();

    			PopFollow();

    			if (state.failed) return ;
    			PushFollow(Follow._source_database_name_in_create_database_statement18968);
    			source_database_name();

    			PopFollow();

    			if (state.failed) return ;

    			}
    			break;

    		}

    		// ( collate_key collation_name )?
    		int alt808 = 2;
    		int LA808_0 = input.LA(1);

    		// COLLATE is checked after either layout, or directly after the name and CONTAINMENT
    		// clause when no layout was given.
    		if ((LA808_0 == COLLATE))
    		{
    			alt808 = 1;
    		}
    		switch (alt808)
    		{
    		case 1:
    			// collate_key collation_name
    			{
    			PushFollow(Follow._collate_key_in_create_database_statement18980);
    			collate_key();

    			PopFollow();

    			if (state.failed) return ;
    			PushFollow(Follow._collation_name_in_create_database_statement18982);
    			collation_name();

    			PopFollow();

    			if (state.failed) return ;

    			}
    			break;

    		}

    		// ( with_key database_options ( COMMA database_options )* )?
    		int alt810 = 2;
    		int LA810_0 = input.LA(1);

    		// This clause also receives a WITH that the attach option check above declined. For
    		// example, "FOR ATTACH WITH ..." is parsed here when synpred470 fails.
    		if ((LA810_0 == WITH))
    		{
    			alt810 = 1;
    		}
    		switch (alt810)
    		{
    		case 1:
    			// with_key database_options ( COMMA database_options )*
    			{
    			PushFollow(Follow._with_key_in_create_database_statement18989);
    			with_key();

    			PopFollow();

    			if (state.failed) return ;
    			PushFollow(Follow._database_options_in_create_database_statement18992);
    			database_options();

    			PopFollow();

    			if (state.failed) return ;
    			// ( COMMA database_options )*
    			while (true)
    			{
    				int alt809 = 2;
    				int LA809_0 = input.LA(1);

    				if ((LA809_0 == COMMA))
    				{
    					alt809 = 1;
    				}

    				if (alt809 != 1) break;

    				Match(input,COMMA,Follow._COMMA_in_create_database_statement18995); if (state.failed) return ;
    				PushFollow(Follow._database_options_in_create_database_statement18997);
    				database_options();

    				PopFollow();

    				if (state.failed) return ;
    			}

    			}
    			break;

    		}

    		// ( SEMICOLON )?
    		int alt811 = 2;
    		int LA811_0 = input.LA(1);

    		// An optional trailing semicolon ends the statement, just as in
    		// create_schema_statement.
    		if ((LA811_0 == SEMICOLON))
    		{
    			alt811 = 1;
    		}
    		switch (alt811)
    		{
    		case 1:
    			{
    			Match(input,SEMICOLON,Follow._SEMICOLON_in_create_database_statement19005); if (state.failed) return ;

    			}
    			break;

    		}

    		// As in create_schema_statement, only the real parse sets the statement's bounds from
    		// firstToken and then closes the item scope. A caught RecognitionException skips this
    		// step.
    		if (state.backtracking == 0)
    		{
    			UpdateStartAndEndIndex(firstToken);
    			CloseItemScope();
    		}
    	}
        catch (RecognitionException re)
        {
        	ReportError(re);
        	Recover(input,re);
        }
        finally
        {
            LeaveRule("create_database_statement", 214);
        }
         
        return ;
    }
    // $ANTLR end "create_database_statement"

}
}
