/*
 * Recognizes the Oracle clauses that decide how dependents are handled (INVALIDATE, or CASCADE
 * with conversion or data options and an optional exceptions table) and the CREATE TYPE statement
 * with its specification or body, as ANTLR 3 rules of the partial PLSQLALLV1Parser. Each rule
 * picks its branch by peeking at token types with input.LA and, for keywords that arrive as
 * REGULAR_ID, at the token text; it then calls sub-rules between PushFollow and PopFollow. Side
 * effects happen only when state.backtracking is zero. exceptions_clause adds table or view links
 * to the current scope. type_definition opens a link scope, creates the type item, records its
 * OID, and at the end indexes, hashes and closes it, while object_type_def hands the rights
 * clause, UNDER part and modifiers to AddTypeDefinationAttributes. Syntax errors are reported and
 * recovered inside each rule, so the caller keeps going after a bad clause.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using System.Collections.Generic;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	/// <remarks>
	/// Generated from ParserV2/Grammars/PL-SQL/PLSQLALLV1.g.
	/// </remarks>
	public partial class PLSQLALLV1Parser : BaseParser
	{
		   
		/// <summary>
		/// Parses either INVALIDATE alone, or CASCADE followed by an optional CONVERT TO
		/// SUBSTITUTABLE or [NOT] INCLUDING TABLE DATA and then an optional exceptions part. Both
		/// leading keywords are lexed as REGULAR_ID, so the branch is picked from the first token's
		/// text. Any other token raises NoViableAltException, or only sets state.failed while
		/// backtracking. Example: CASCADE NOT INCLUDING TABLE DATA FORCE EXCEPTIONS INTO errs takes
		/// the cascade branch, then the NOT form, then dependent_exceptions_part.
		/// </summary>
		[GrammarRule("dependent_handling_clause")]
		private void dependent_handling_clause()
		{
		// EnterRule here and LeaveRule in the finally block bracket the rule with its name and
		// number, so every exit is balanced, including the early returns on state.failed.
		EnterRule("dependent_handling_clause", 598);
		try 
    	{
		    // PLSQLALLV1.g:4350:5: ( invalidate_key | cascade_key ( convert_key to_key substitutable_key | ( not_key )? including_key table_key data_key )? ( dependent_exceptions_part )? )
		    {
		    	int alt1332 = 2;
		    	try
		    	{
		    	    int LA1332_0 = input.LA(1);
		    	    
		    	    // Only an identifier token can begin this clause; any other first token falls
		    	    // to the error branch below.
		    	    if ( LA1332_0 == REGULAR_ID )
		    	    {
		    	        int LA1332_1 = input.LA(2);
		    	        
		    	        // Text comparison, not token type, separates the two alternatives, because
		    	        // invalidate and cascade both come in as REGULAR_ID here.
		    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate")) )
		    	        {
		    	            alt1332 = 1;
		    	        }
		    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")) )
		    	        {
		    	            alt1332 = 2;
		    	        }
		    	        else 
		    	        {
		    	            // While backtracking, a mismatch only flags state.failed and returns,
		    	            // so the enclosing speculative attempt can try another path. Outside
		    	            // backtracking an exception is thrown and caught at the end of the
		    	            // rule.
		    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    	            NoViableAltException nvae_d1303s1 =
		    	                new NoViableAltException("", 1303, 1, input);
		    	            throw nvae_d1303s1;
		    	        }
		    	    }
		    	    else 
		    	    {
		    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    	        NoViableAltException nvae_d1303s0 =
		    	            new NoViableAltException("", 1303, 0, input);
		    	        throw nvae_d1303s0;
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1332) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:4351:9: invalidate_key
		    	        {
		    	        	// PushFollow records the follow set that ANTLR error recovery uses for
		    	        	// this sub-rule call, and PopFollow removes it once the call returns.
		    	        	PushFollow(Follow._invalidate_key_in_dependent_handling_clause26673);
		    	        	invalidate_key();
		    	        	PopFollow();
		    	        	// A failed speculative match leaves state.failed set, and returning
		    	        	// right away abandons the rest of the rule.
		    	        	if (state.failed) return ;
		    	        

		    	        }
		    	        break;
		    	    case 2 :
		    	        // PLSQLALLV1.g:4353:9: cascade_key ( convert_key to_key substitutable_key | ( not_key )? including_key table_key data_key )? ( dependent_exceptions_part )?
		    	        {
		    	        	PushFollow(Follow._cascade_key_in_dependent_handling_clause26684);
		    	        	cascade_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	// PLSQLALLV1.g:4354:9: ( convert_key to_key substitutable_key | ( not_key )? including_key table_key data_key )?
		    	        	int alt1334 = 3;
		    	        	// Three-way choice for the optional part after CASCADE: 1 for CONVERT
		    	        	// TO SUBSTITUTABLE, 2 for [NOT] INCLUDING TABLE DATA, and 3 (the
		    	        	// initial value) for neither.
		    	        	try
		    	        	{
		    	        	    int LA1334_0 = input.LA(1);
		    	        	    
		    	        	    if ( LA1334_0 == REGULAR_ID )
		    	        	    {
		    	        	        int LA1334_1 = input.LA(2);
		    	        	        
		    	        	        // The convert form is recognized from the second token alone:
		    	        	        // any identifier followed by TO counts, and convert_key is
		    	        	        // left to match the first word itself.
		    	        	        if ( (LA1334_1 == SQL92_RESERVED_TO) )
		    	        	        {
		    	        	            alt1334 = 1;
		    	        	        }
		    	        	        else if ( (LA1334_1 == SQL92_RESERVED_TABLE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including")) )
		    	        	        {
		    	        	            // INCLUDING without NOT needs both the TABLE token next
		    	        	            // and the text including. A leading NOT token alone is
		    	        	            // enough for this branch, as the following check shows.
		    	        	            alt1334 = 2;
		    	        	        }
		    	        	    }
		    	        	    else if ( LA1334_0 == SQL92_RESERVED_NOT )
		    	        	    {
		    	        	        alt1334 = 2;
		    	        	    }
		    	        	}
		    	        	finally
		    	        	{
		    	        	}
		    	        	// With alt1334 still 3, neither case matches and nothing after CASCADE
		    	        	// is required. For example, CASCADE; goes straight to the exceptions
		    	        	// check.
		    	        	switch (alt1334) 
		    	        	{
		    	        	    case 1 :
		    	        	        // PLSQLALLV1.g:4355:13: convert_key to_key substitutable_key
		    	        	        {
		    	        	        	PushFollow(Follow._convert_key_in_dependent_handling_clause26699);
		    	        	        	convert_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        	PushFollow(Follow._to_key_in_dependent_handling_clause26701);
		    	        	        	to_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        	PushFollow(Follow._substitutable_key_in_dependent_handling_clause26703);
		    	        	        	substitutable_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        

		    	        	        }
		    	        	        break;
		    	        	    case 2 :
		    	        	        // PLSQLALLV1.g:4357:15: ( not_key )? including_key table_key data_key
		    	        	        {
		    	        	        	// PLSQLALLV1.g:4357:15: ( not_key )?
		    	        	        	int alt1333 = 2;
		    	        	        	try
		    	        	        	{
		    	        	        	    int LA1333_0 = input.LA(1);
		    	        	        	    
		    	        	        	    // NOT is a reserved token type, so the optional
		    	        	        	    // not_key is chosen by type alone.
		    	        	        	    if ( LA1333_0 == SQL92_RESERVED_NOT )
		    	        	        	    {
		    	        	        	        alt1333 = 1;
		    	        	        	    }
		    	        	        	}
		    	        	        	finally
		    	        	        	{
		    	        	        	}
		    	        	        	switch (alt1333) 
		    	        	        	{
		    	        	        	    case 1 :
		    	        	        	        // PLSQLALLV1.g:0:0: not_key
		    	        	        	        {
		    	        	        	        	PushFollow(Follow._not_key_in_dependent_handling_clause26718);
		    	        	        	        	not_key();
		    	        	        	        	PopFollow();
		    	        	        	        	if (state.failed) return ;
		    	        	        	        

		    	        	        	        }
		    	        	        	        break;

		    	        	        	}

		    	        	        	// INCLUDING TABLE DATA is mandatory once this branch is
		    	        	        	// chosen, with or without the preceding NOT.
		    	        	        	PushFollow(Follow._including_key_in_dependent_handling_clause26721);
		    	        	        	including_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        	PushFollow(Follow._table_key_in_dependent_handling_clause26723);
		    	        	        	table_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        	PushFollow(Follow._data_key_in_dependent_handling_clause26725);
		    	        	        	data_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        

		    	        	        }
		    	        	        break;

		    	        	}

		    	        	// PLSQLALLV1.g:4362:9: ( dependent_exceptions_part )?
		    	        	int alt1335 = 2;
		    	        	try
		    	        	{
		    	        	    int LA1335_0 = input.LA(1);
		    	        	    
		    	        	    // The exceptions part starts with either FORCE or EXCEPTIONS, both
		    	        	    // identifiers matched by text. Any other token leaves the part out
		    	        	    // and ends the clause.
		    	        	    if ( LA1335_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exceptions"))) )
		    	        	    {
		    	        	        alt1335 = 1;
		    	        	    }
		    	        	}
		    	        	finally
		    	        	{
		    	        	}
		    	        	switch (alt1335) 
		    	        	{
		    	        	    case 1 :
		    	        	        // PLSQLALLV1.g:0:0: dependent_exceptions_part
		    	        	        {
		    	        	        	PushFollow(Follow._dependent_exceptions_part_in_dependent_handling_clause26746);
		    	        	        	dependent_exceptions_part();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        

		    	        	        }
		    	        	        break;

		    	        	}


		    	        }
		    	        break;

		    	}
		    }

		}
		catch (RecognitionException re) 
    	{
			// The error is reported and the input is resynchronized, after which the rule returns
			// normally so the caller keeps parsing.
			ReportError(re);
			Recover(input,re);
		}
		
		finally 
    	{
		LeaveRule("dependent_handling_clause", 598);
		}
		return ;
		}
		// $ANTLR end "dependent_handling_clause"


		   
		[GrammarRule("dependent_exceptions_part")]
		private void dependent_exceptions_part()
		{
		// Parses an optional FORCE followed by a required exceptions_clause.
		// dependent_handling_clause enters this rule only when the first token's text is force or
		// exceptions.
		EnterRule("dependent_exceptions_part", 599);
		try 
    	{
		    // PLSQLALLV1.g:4376:5: ( ( force_key )? exceptions_clause )
		    // PLSQLALLV1.g:4377:5: ( force_key )? exceptions_clause
		    {
		    	// PLSQLALLV1.g:4377:5: ( force_key )?
		    	int alt1336 = 2;
		    	try
		    	{
		    	    int LA1336_0 = input.LA(1);
		    	    
		    	    // FORCE is consumed only when the first token's text is force and the second
		    	    // token is an identifier, as in FORCE EXCEPTIONS INTO errs. A first token of
		    	    // exceptions, or force followed by a non-identifier, skips force_key and
		    	    // passes straight to exceptions_clause.
		    	    if ( LA1336_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exceptions"))) )
		    	    {
		    	        int LA1336_1 = input.LA(2);
		    	        
		    	        if ( (LA1336_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))) )
		    	        {
		    	            alt1336 = 1;
		    	        }
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1336) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:0:0: force_key
		    	        {
		    	        	PushFollow(Follow._force_key_in_dependent_exceptions_part26767);
		    	        	force_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        

		    	        }
		    	        break;

		    	}

		    	// exceptions_clause is required whether or not FORCE was taken.
		    	PushFollow(Follow._exceptions_clause_in_dependent_exceptions_part26770);
		    	exceptions_clause();
		    	PopFollow();
		    	if (state.failed) return ;
		    

		    }

		}
		catch (RecognitionException re) 
    	{
			ReportError(re);
			Recover(input,re);
		}
		
		finally 
    	{
		LeaveRule("dependent_exceptions_part", 599);
		}
		return ;
		}
		// $ANTLR end "dependent_exceptions_part"


		   
		[GrammarRule("exceptions_clause")]
		private void exceptions_clause()
		{
		// Parses EXCEPTIONS INTO followed by a table or view name and, outside backtracking, turns
		// that name into links on the current scope.
		EnterRule("exceptions_clause", 600);
		// Holds the tableview_name result; it is read only after the name has matched.
		PLSQLALLV1Parser.tableview_name_return tableview_name72 = default(PLSQLALLV1Parser.tableview_name_return);


		try 
    	{
		    // PLSQLALLV1.g:4391:9: ( exceptions_key into_key tableview_name )
		    // PLSQLALLV1.g:4391:13: exceptions_key into_key tableview_name
		    {
		    	PushFollow(Follow._exceptions_key_in_exceptions_clause26783);
		    	exceptions_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._into_key_in_exceptions_clause26785);
		    	into_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._tableview_name_in_exceptions_clause26792);
		    	tableview_name72 = tableview_name();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// Links are recorded only outside backtracking, because a speculative parse may be
		    	// rolled back and must leave the link scopes untouched.
		    	if (state.backtracking == 0)
		    	{
		    		// CreateTableOrViewLinks builds links from the parsed name, and
		    		// AddLinksToCurrentScope attaches them to whichever scope is current when this
		    		// clause is reached.
		    		AddLinksToCurrentScope(CreateTableOrViewLinks(tableview_name72));
		    	}

		    
		    }

		}
		catch (RecognitionException re) 
    	{
			ReportError(re);
			Recover(input,re);
		}
		
		finally 
    	{
		LeaveRule("exceptions_clause", 600);
		}
		return ;
		}
		// $ANTLR end "exceptions_clause"


		   
		[GrammarRule("create_type")]
		private void create_type()
		{
		// Parses CREATE [OR REPLACE] [EDITIONABLE | NONEDITIONABLE | EDITIONING] TYPE and then
		// either a type specification or a type body. The rule records nothing itself; items and
		// links come from the rules it calls.
		EnterRule("create_type", 601);
		try 
    	{
		    // PLSQLALLV1.g:4397:9: ( create_key ( or_key replace_key )? ( editionable_options )? type_key ( type_definition | type_body ) )
		    // PLSQLALLV1.g:4397:13: create_key ( or_key replace_key )? ( editionable_options )? type_key ( type_definition | type_body )
		    {
		    	PushFollow(Follow._create_key_in_create_type26812);
		    	create_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// PLSQLALLV1.g:4398:17: ( or_key replace_key )?
		    	int alt1337 = 2;
		    	try
		    	{
		    	    int LA1337_0 = input.LA(1);
		    	    
		    	    // OR is a reserved token, so seeing it commits to OR REPLACE and replace_key
		    	    // must follow.
		    	    if ( LA1337_0 == SQL92_RESERVED_OR )
		    	    {
		    	        alt1337 = 1;
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1337) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:4398:18: or_key replace_key
		    	        {
		    	        	PushFollow(Follow._or_key_in_create_type26815);
		    	        	or_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	PushFollow(Follow._replace_key_in_create_type26817);
		    	        	replace_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        

		    	        }
		    	        break;

		    	}

		    	// PLSQLALLV1.g:4399:17: ( editionable_options )?
		    	int alt1338 = 2;
		    	try
		    	{
		    	    int LA1338_0 = input.LA(1);
		    	    
		    	    if ( LA1338_0 == REGULAR_ID )
		    	    {
		    	        int LA1338_1 = input.LA(2);
		    	        
		    	        // The editioning keywords are identifiers distinguished by text. Any other
		    	        // identifier here is left for type_key.
		    	        if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")) )
		    	        {
		    	            alt1338 = 1;
		    	        }
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1338) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:0:0: editionable_options
		    	        {
		    	        	PushFollow(Follow._editionable_options_in_create_type26821);
		    	        	editionable_options();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        

		    	        }
		    	        break;

		    	}

		    	// TYPE is required and is matched before the choice between specification and
		    	// body.
		    	PushFollow(Follow._type_key_in_create_type26824);
		    	type_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// PLSQLALLV1.g:4400:13: ( type_definition | type_body )
		    	int alt1339 = 2;
		    	try
		    	{
		    	    int LA1339_0 = input.LA(1);
		    	    
		    	    if ( (LA1339_0 == REGULAR_ID) )
		    	    {
		    	        int LA1339_1 = input.LA(2);
		    	        
		    	        // After TYPE, an identifier whose text is body selects type_body, and any
		    	        // other identifier starts a type name for type_definition. Example: CREATE
		    	        // TYPE BODY shape AS ... goes to type_body, while CREATE TYPE shape AS
		    	        // OBJECT ... goes to type_definition.
		    	        if ( (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "body"))) )
		    	        {
		    	            alt1339 = 1;
		    	        }
		    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "body")) )
		    	        {
		    	            alt1339 = 2;
		    	        }
		    	        else 
		    	        {
		    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    	            NoViableAltException nvae_d1307s1 =
		    	                new NoViableAltException("", 1307, 1, input);
		    	            throw nvae_d1307s1;
		    	        }
		    	    }
		    	    else if ( ((LA1339_0 >= PLSQL_NON_RESERVED_PIVOT && LA1339_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1339_0 == PLSQL_RESERVED_LOCK || (LA1339_0 >= SQL92_RESERVED_CURRENT && LA1339_0 <= SQL92_RESERVED_CURSOR) || LA1339_0 == SQL92_RESERVED_DELETE || (LA1339_0 >= SQL92_RESERVED_EXCEPTION && LA1339_0 <= SQL92_RESERVED_FETCH) || LA1339_0 == SQL92_RESERVED_PRIOR || LA1339_0 == SQL92_RESERVED_TRUE || LA1339_0 == DELIMITED_ID) )
		    	    {
		    	        // The token types tested here always select type_definition; some are
		    	        // range comparisons that rely on the numeric order of the token constants.
		    	        // A DELIMITED_ID is never compared with body, so a name written that way
		    	        // always goes to type_definition.
		    	        alt1339 = 1;
		    	    }
		    	    else 
		    	    {
		    	        // Any other token after TYPE can start neither branch and is a syntax
		    	        // error.
		    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    	        NoViableAltException nvae_d1307s0 =
		    	            new NoViableAltException("", 1307, 0, input);
		    	        throw nvae_d1307s0;
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1339) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:4400:17: type_definition
		    	        {
		    	        	PushFollow(Follow._type_definition_in_create_type26836);
		    	        	type_definition();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        

		    	        }
		    	        break;
		    	    case 2 :
		    	        // PLSQLALLV1.g:4401:21: type_body
		    	        {
		    	        	PushFollow(Follow._type_body_in_create_type26840);
		    	        	type_body();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        

		    	        }
		    	        break;

		    	}


		    }

		}
		catch (RecognitionException re) 
    	{
			ReportError(re);
			Recover(input,re);
		}
		
		finally 
    	{
		LeaveRule("create_type", 601);
		}
		return ;
		}
		// $ANTLR end "create_type"


		   
		[GrammarRule("type_definition")]
		private void type_definition()
		{
		// Parses a type specification: the type name, then either WRAPPED or, in this order, the
		// optional FORCE, OID 'string', sharing clause, DEFAULT collation clause and
		// object_type_def. Outside backtracking it opens a link scope before any input is consumed
		// and creates the type item as soon as the name is known. At the end it records the item's
		// token span and hash and closes both scopes.
		EnterRule("type_definition", 602);
		// The OID string token, set only when the OID branch runs.
		IToken CHAR_STRING73 = null;
		ParserRuleReturnScope<IToken> type_name74 = default(ParserRuleReturnScope<IToken>);
		// Type item built from the name. It stays null while backtracking, and every use of it
		// sits behind the same backtracking check.
		Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem item = default(Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem);
		// Carries the out flag from CreateTypeItem to CloseScope, so closing matches what was
		// decided when the item was created.
		bool openCurrentScope = default(bool);
		// First and last tokens of the definition, used for the item's source span and hash.
		IToken type_definition799 = default(IToken);
		IToken type_definition800 = default(IToken);

		    // The link scope is opened and the start token taken before type_name consumes any
		    // input, so the recorded span begins at the type name.
		    if (state.backtracking == 0)
		    {
		    	OpenLinkScope();
		    	type_definition799 = GetStartToken();
		    }

		try 
    	{
		    // PLSQLALLV1.g:4413:5: ( type_name ( PLSQL_RESERVED_WRAPPED | ( ( force_key )? ( oid_key CHAR_STRING )? ( sharing_clause )? ( default_collation_clause )? ( object_type_def )? ) ) )
		    // PLSQLALLV1.g:4414:5: type_name ( PLSQL_RESERVED_WRAPPED | ( ( force_key )? ( oid_key CHAR_STRING )? ( sharing_clause )? ( default_collation_clause )? ( object_type_def )? ) )
		    {
		    	PushFollow(Follow._type_name_in_type_definition26889);
		    	type_name74 = type_name();
		    	PopFollow();
		    	if (state.failed) return ;
		    	if (state.backtracking == 0)
		    	{
		    		// The item is created right after the name, so it already exists when the OID
		    		// attribute is attached further on.
		    		item = CreateTypeItem(type_name74, out openCurrentScope);
		    	}
		    	// PLSQLALLV1.g:4416:9: ( PLSQL_RESERVED_WRAPPED | ( ( force_key )? ( oid_key CHAR_STRING )? ( sharing_clause )? ( default_collation_clause )? ( object_type_def )? ) )
		    	int alt1347 = 2;
		    	try
		    	{
		    	    int LA1347_0 = input.LA(1);
		    	    
		    	    // On WRAPPED only that token is matched, and none of the optional clauses are
		    	    // looked for after it.
		    	    if ( LA1347_0 == PLSQL_RESERVED_WRAPPED )
		    	    {
		    	        alt1347 = 1;
		    	    }
		    	    else if ( (LA1347_0 == REGULAR_ID || LA1347_0 == SQL92_RESERVED_AS || LA1347_0 == SQL92_RESERVED_DEFAULT || LA1347_0 == SQL92_RESERVED_IS || LA1347_0 == EOF || LA1347_0 == SEMICOLON || LA1347_0 == SOLIDUS) )
		    	    {
		    	        // The optional-clause branch is taken for any token that can begin one of
		    	        // those clauses or end the statement (EOF, semicolon, solidus). A bare
		    	        // CREATE TYPE t; is therefore accepted with every clause absent.
		    	        alt1347 = 2;
		    	    }
		    	    else 
		    	    {
		    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    	        NoViableAltException nvae_d1313s0 =
		    	            new NoViableAltException("", 1313, 0, input);
		    	        throw nvae_d1313s0;
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1347) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:4417:13: PLSQL_RESERVED_WRAPPED
		    	        {
		    	        	Match(input,PLSQL_RESERVED_WRAPPED,Follow._PLSQL_RESERVED_WRAPPED_in_type_definition26895); if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        // PLSQLALLV1.g:4419:13: ( ( force_key )? ( oid_key CHAR_STRING )? ( sharing_clause )? ( default_collation_clause )? ( object_type_def )? )
		    	        {
		    	        	// PLSQLALLV1.g:4419:13: ( ( force_key )? ( oid_key CHAR_STRING )? ( sharing_clause )? ( default_collation_clause )? ( object_type_def )? )
		    	        	// PLSQLALLV1.g:4420:17: ( force_key )? ( oid_key CHAR_STRING )? ( sharing_clause )? ( default_collation_clause )? ( object_type_def )?
		    	        	{
		    	        		// PLSQLALLV1.g:4420:17: ( force_key )?
		    	        		int alt1341 = 2;
		    	        		try
		    	        		{
		    	        		    int LA1341_0 = input.LA(1);
		    	        		    
		    	        		    if ( LA1341_0 == REGULAR_ID )
		    	        		    {
		    	        		        int LA1341_1 = input.LA(2);
		    	        		        
		    	        		        // FORCE is taken when the first token's text is force and
		    	        		        // the second token is one of two kinds. It can be an
		    	        		        // identifier, as in t FORCE AUTHID DEFINER AS OBJECT, or
		    	        		        // one of AS, DEFAULT, IS, EOF, semicolon or solidus, as in
		    	        		        // t FORCE AS OBJECT or t FORCE;.
		    	        		        if ( (LA1341_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "under"))) )
		    	        		        {
		    	        		            int LA1341_48 = input.LA(3);
		    	        		            
		    	        		            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")) )
		    	        		            {
		    	        		                alt1341 = 1;
		    	        		            }
		    	        		        }
		    	        		        else if ( ((LA1341_1 == SQL92_RESERVED_AS || LA1341_1 == SQL92_RESERVED_DEFAULT || LA1341_1 == SQL92_RESERVED_IS || LA1341_1 == EOF || LA1341_1 == SEMICOLON || LA1341_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))) )
		    	        		        {
		    	        		            alt1341 = 1;
		    	        		        }
		    	        		    }
		    	        		}
		    	        		finally
		    	        		{
		    	        		}
		    	        		switch (alt1341) 
		    	        		{
		    	        		    case 1 :
		    	        		        // PLSQLALLV1.g:0:0: force_key
		    	        		        {
		    	        		        	PushFollow(Follow._force_key_in_type_definition26909);
		    	        		        	force_key();
		    	        		        	PopFollow();
		    	        		        	if (state.failed) return ;
		    	        		        

		    	        		        }
		    	        		        break;

		    	        		}

		    	        		// PLSQLALLV1.g:4420:29: ( oid_key CHAR_STRING )?
		    	        		int alt1342 = 2;
		    	        		try
		    	        		{
		    	        		    int LA1342_0 = input.LA(1);
		    	        		    
		    	        		    if ( LA1342_0 == REGULAR_ID )
		    	        		    {
		    	        		        int LA1342_1 = input.LA(2);
		    	        		        
		    	        		        // OID needs both the text oid and a following CHAR_STRING;
		    	        		        // an oid identifier followed by anything else is not taken
		    	        		        // as this clause.
		    	        		        if ( (LA1342_1 == CHAR_STRING && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "oid"))) )
		    	        		        {
		    	        		            alt1342 = 1;
		    	        		        }
		    	        		    }
		    	        		}
		    	        		finally
		    	        		{
		    	        		}
		    	        		switch (alt1342) 
		    	        		{
		    	        		    case 1 :
		    	        		        // PLSQLALLV1.g:4421:21: oid_key CHAR_STRING
		    	        		        {
		    	        		        	PushFollow(Follow._oid_key_in_type_definition26921);
		    	        		        	oid_key();
		    	        		        	PopFollow();
		    	        		        	if (state.failed) return ;
		    	        		        	// Match returns the consumed string token, which is
		    	        		        	// kept for the OID attribute.
		    	        		        	CHAR_STRING73 = (IToken)Match(input,CHAR_STRING,Follow._CHAR_STRING_in_type_definition26927); if (state.failed) return ;
		    	        		        	if (state.backtracking == 0)
		    	        		        	{
		    	        		        		// Runs only outside backtracking, when the item has
		    	        		        		// been created, and passes the string token as
		    	        		        		// matched.
		    	        		        		AddOIDAttributeToType(item, CHAR_STRING73);
		    	        		        	}

		    	        		        

		    	        		        }
		    	        		        break;

		    	        		}

		    	        		// PLSQLALLV1.g:4424:17: ( sharing_clause )?
		    	        		int alt1343 = 2;
		    	        		try
		    	        		{
		    	        		    int LA1343_0 = input.LA(1);
		    	        		    
		    	        		    if ( LA1343_0 == REGULAR_ID )
		    	        		    {
		    	        		        int LA1343_1 = input.LA(2);
		    	        		        
		    	        		        // The sharing clause is recognized by shape alone: any
		    	        		        // identifier followed by an equals sign, e.g. SHARING =
		    	        		        // METADATA. sharing_clause is left to match the word
		    	        		        // itself.
		    	        		        if ( (LA1343_1 == EQUALS_OP) )
		    	        		        {
		    	        		            alt1343 = 1;
		    	        		        }
		    	        		    }
		    	        		}
		    	        		finally
		    	        		{
		    	        		}
		    	        		switch (alt1343) 
		    	        		{
		    	        		    case 1 :
		    	        		        // PLSQLALLV1.g:0:0: sharing_clause
		    	        		        {
		    	        		        	PushFollow(Follow._sharing_clause_in_type_definition26941);
		    	        		        	sharing_clause();
		    	        		        	PopFollow();
		    	        		        	if (state.failed) return ;
		    	        		        

		    	        		        }
		    	        		        break;

		    	        		}

		    	        		// PLSQLALLV1.g:4425:17: ( default_collation_clause )?
		    	        		int alt1344 = 2;
		    	        		try
		    	        		{
		    	        		    int LA1344_0 = input.LA(1);
		    	        		    
		    	        		    // DEFAULT is a reserved token, and here it always commits to
		    	        		    // the collation clause.
		    	        		    if ( LA1344_0 == SQL92_RESERVED_DEFAULT )
		    	        		    {
		    	        		        alt1344 = 1;
		    	        		    }
		    	        		}
		    	        		finally
		    	        		{
		    	        		}
		    	        		switch (alt1344) 
		    	        		{
		    	        		    case 1 :
		    	        		        // PLSQLALLV1.g:0:0: default_collation_clause
		    	        		        {
		    	        		        	PushFollow(Follow._default_collation_clause_in_type_definition26953);
		    	        		        	default_collation_clause();
		    	        		        	PopFollow();
		    	        		        	if (state.failed) return ;
		    	        		        

		    	        		        }
		    	        		        break;

		    	        		}

		    	        		// PLSQLALLV1.g:4426:17: ( object_type_def )?
		    	        		int alt1345 = 2;
		    	        		try
		    	        		{
		    	        		    int LA1345_0 = input.LA(1);
		    	        		    
		    	        		    // object_type_def is entered on AUTHID, UNDER or ACCESSIBLE
		    	        		    // (matched by text) or on AS or IS. Any other token ends the
		    	        		    // definition here.
		    	        		    if ( LA1345_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "under") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible")) )
		    	        		    {
		    	        		        alt1345 = 1;
		    	        		    }
		    	        		    else if ( (LA1345_0 == SQL92_RESERVED_AS || LA1345_0 == SQL92_RESERVED_IS) )
		    	        		    {
		    	        		        alt1345 = 1;
		    	        		    }
		    	        		}
		    	        		finally
		    	        		{
		    	        		}
		    	        		switch (alt1345) 
		    	        		{
		    	        		    case 1 :
		    	        		        // PLSQLALLV1.g:0:0: object_type_def
		    	        		        {
		    	        		        	PushFollow(Follow._object_type_def_in_type_definition26964);
		    	        		        	object_type_def();
		    	        		        	PopFollow();
		    	        		        	if (state.failed) return ;
		    	        		        

		    	        		        }
		    	        		        break;

		    	        		}


		    	        	}

		    	        

		    	        }
		    	        break;

		    	}

		    	if (state.backtracking == 0)
		    	{
		    		// input.LT(-1) is the last token consumed, so the span runs from the type name
		    		// through the last clause matched. For example, in CREATE TYPE shape AS OBJECT
		    		// (x NUMBER) it runs from shape to the closing parenthesis.
		    		type_definition800 = input.LT(-1);
		    		// SetItemIndex and CreateItemHash both work from the same start and end
		    		// tokens. CloseLinkScope then receives the finished item, pairing with the
		    		// OpenLinkScope call at the start, and CloseScope uses the flag from
		    		// CreateTypeItem.
		    		SetItemIndex(item, type_definition799, type_definition800);
		    		CreateItemHash(item, type_definition799, type_definition800);
		    		CloseLinkScope(item);
		    		CloseScope(openCurrentScope);
		    	}

		    }

		}
		catch (RecognitionException re) 
    	{
			ReportError(re);
			Recover(input,re);
			if (state.backtracking == 0)
			{
				CloseLinkScope(item);
				CloseScope(openCurrentScope);
			}
		}
		
		finally 
    	{
		LeaveRule("type_definition", 602);
		}
		return ;
		}
		// $ANTLR end "type_definition"


		   
		[GrammarRule("object_type_def")]
		private void object_type_def()
		{
		// Parses the rest of a type specification in this order: any number of AUTHID or
		// ACCESSIBLE BY clauses, then AS/IS or UNDER, optional FORCE, optional sqlj_object_type,
		// an optional parenthesized member list and any number of modifiers. Outside backtracking
		// it keeps the last rights clause, the UNDER part and every modifier. It passes them
		// together to AddTypeDefinationAttributes once the whole definition has parsed.
		EnterRule("object_type_def", 603);
		// Each sub-rule result is copied from its first variable to a second one only outside
		// backtracking. The second copy is what reaches AddTypeDefinationAttributes, and it stays
		// null when the clause is absent.
		ParserRuleReturnScope<IToken> invoker_rights_clause75 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> object_under_part76 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> modifier_clause77 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> invoker_rights_clause78 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> object_under_part79 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> modifier_clause80 = default(ParserRuleReturnScope<IToken>);
		// Collects every modifier_clause result in source order; the list is empty when there are
		// none.
		List<ParserRuleReturnScope<IToken>> modifierClauseList = new List<ParserRuleReturnScope<IToken>>();

		try 
    	{
		    // PLSQLALLV1.g:4436:5: ( ( invoker_rights_clause | accesible_by_clause )* ( object_as_part | object_under_part ) ( force_key )? ( sqlj_object_type )? ( '(' object_member_spec ( ',' object_member_spec )* ')' )? ( modifier_clause )* )
		    // PLSQLALLV1.g:4437:5: ( invoker_rights_clause | accesible_by_clause )* ( object_as_part | object_under_part ) ( force_key )? ( sqlj_object_type )? ( '(' object_member_spec ( ',' object_member_spec )* ')' )? ( modifier_clause )*
		    {
		    	// PLSQLALLV1.g:4437:5: ( invoker_rights_clause | accesible_by_clause )*
		    	try 
		    	{
		    	    bool loop1349 = true;
		    	    while (loop1349)
		    	    {
		    	        int alt1349 = 3;
		    	        try
		    	        {
		    	            int LA1349_0 = input.LA(1);
		    	            
		    	            // Up to five tokens of lookahead separate AUTHID clauses from UNDER,
		    	            // which also starts with an identifier but belongs to
		    	            // object_under_part. Only a first token with text authid ever yields
		    	            // 1, and only accessible followed by BY yields 2. For example, AUTHID
		    	            // DEFINER AS OBJECT reads AUTHID, DEFINER and AS and chooses 1, while
		    	            // UNDER parent ends the loop.
		    	            if ( LA1349_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "under")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible")) )
		    	            {
		    	                int LA1349_2 = input.LA(2);
		    	                
		    	                if ( (LA1349_2 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "under"))) )
		    	                {
		    	                    int LA1349_10 = input.LA(3);
		    	                    
		    	                    if ( (LA1349_10 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "under"))) )
		    	                    {
		    	                        int LA1349_21 = input.LA(4);
		    	                        
		    	                        if ( (LA1349_21 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "under"))) )
		    	                        {
		    	                            int LA1349_42 = input.LA(5);
		    	                            
		    	                            // When the first four tokens are all identifiers, the
		    	                            // choice rests only on the first token's text being
		    	                            // authid.
		    	                            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid")) )
		    	                            {
		    	                                alt1349 = 1;
		    	                            }
		    	                        }
		    	                        else if ( ((LA1349_21 >= PLSQL_NON_RESERVED_PIVOT && LA1349_21 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1349_21 == PLSQL_RESERVED_LOCK || LA1349_21 == SQL92_RESERVED_BY || (LA1349_21 >= SQL92_RESERVED_CURRENT && LA1349_21 <= SQL92_RESERVED_DATE) || LA1349_21 == SQL92_RESERVED_DELETE || (LA1349_21 >= SQL92_RESERVED_EXCEPTION && LA1349_21 <= SQL92_RESERVED_FETCH) || LA1349_21 == SQL92_RESERVED_PRIOR || LA1349_21 == SQL92_RESERVED_TRUE || LA1349_21 == TRIPPLE_PERIOD || LA1349_21 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid")) )
		    	                        {
		    	                            // An authid followed by two identifiers and then one
		    	                            // of the listed token types is also treated as a
		    	                            // rights clause.
		    	                            alt1349 = 1;
		    	                        }
		    	                    }
		    	                    else if ( (LA1349_10 == SQL92_RESERVED_AS || LA1349_10 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid")) )
		    	                    {
		    	                        alt1349 = 1;
		    	                    }
		    	                }
		    	                else if ( (LA1349_2 == SQL92_RESERVED_BY && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible"))) )
		    	                {
		    	                    alt1349 = 2;
		    	                }
		    	            }
		    	        }
		    	        finally
		    	        {
		    	        }
		    	        switch (alt1349) 
		    	    	{
		    	    	    case 1 :
		    	    	        // PLSQLALLV1.g:4438:9: invoker_rights_clause
		    	    	        {
		    	    	        	PushFollow(Follow._invoker_rights_clause_in_object_type_def27017);
		    	    	        	invoker_rights_clause75 = invoker_rights_clause();
		    	    	        	PopFollow();
		    	    	        	if (state.failed) return ;
		    	    	        	if (state.backtracking == 0)
		    	    	        	{
		    	    	        		// A later AUTHID clause overwrites an earlier one, so only
		    	    	        		// the last rights clause is passed on.
		    	    	        		invoker_rights_clause78 = invoker_rights_clause75;
		    	    	        	}

		    	    	        

		    	    	        }
		    	    	        break;
		    	    	    case 2 :
		    	    	        // PLSQLALLV1.g:4440:9: accesible_by_clause
		    	    	        {
		    	    	        	PushFollow(Follow._accesible_by_clause_in_object_type_def27023);
		    	    	        	accesible_by_clause();
		    	    	        	PopFollow();
		    	    	        	if (state.failed) return ;
		    	    	        

		    	    	        }
		    	    	        break;

		    	    	// Any other lookahead, UNDER included, ends the loop after zero or more
		    	    	// clauses.
		    	    	default:
		    	    	    loop1349 = false;
		    	    	    break;
		    	        }
		    	    }

		    	}
		    	finally
		    	{
		    	}
		    	// PLSQLALLV1.g:4442:5: ( object_as_part | object_under_part )
		    	int alt1350 = 3;
		    	try
		    	{
		    	    int LA1350_0 = input.LA(1);
		    	    
		    	    // AS or IS selects object_as_part, and an identifier with text under selects
		    	    // object_under_part. Anything else is a syntax error, so one of the two is
		    	    // always required.
		    	    if ( (LA1350_0 == SQL92_RESERVED_AS || LA1350_0 == SQL92_RESERVED_IS) )
		    	    {
		    	        alt1350 = 1;
		    	    }
		    	    else if ( (LA1350_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "under"))) )
		    	    {
		    	        alt1350 = 2;
		    	    }
		    	    else 
		    	    {
		    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    	        NoViableAltException nvae_d1315s0 =
		    	            new NoViableAltException("", 1315, 0, input);
		    	        throw nvae_d1315s0;
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1350) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:4443:9: object_as_part
		    	        {
		    	        	PushFollow(Follow._object_as_part_in_object_type_def27036);
		    	        	object_as_part();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        

		    	        }
		    	        break;
		    	    case 2 :
		    	        // PLSQLALLV1.g:4445:9: object_under_part
		    	        {
		    	        	PushFollow(Follow._object_under_part_in_object_type_def27051);
		    	        	object_under_part76 = object_under_part();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	if (state.backtracking == 0)
		    	        	{
		    	        		// The UNDER part result is kept for AddTypeDefinationAttributes;
		    	        		// with AS or IS it stays null.
		    	        		object_under_part79 = object_under_part76;
		    	        	}

		    	        

		    	        }
		    	        break;

		    	}

		    	// PLSQLALLV1.g:4447:5: ( force_key )?
		    	int alt1351 = 2;
		    	try
		    	{
		    	    int LA1351_0 = input.LA(1);
		    	    
		    	    if ( LA1351_0 == REGULAR_ID )
		    	    {
		    	        int LA1351_1 = input.LA(2);
		    	        
		    	        // FORCE here is recognized by its text alone, whatever token follows it.
		    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")) )
		    	        {
		    	            alt1351 = 1;
		    	        }
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1351) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:0:0: force_key
		    	        {
		    	        	PushFollow(Follow._force_key_in_object_type_def27068);
		    	        	force_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        

		    	        }
		    	        break;

		    	}

		    	// PLSQLALLV1.g:4448:5: ( sqlj_object_type )?
		    	int alt1352 = 2;
		    	try
		    	{
		    	    int LA1352_0 = input.LA(1);
		    	    
		    	    // The sqlj part is entered only on an identifier whose text is external.
		    	    if ( LA1352_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")) )
		    	    {
		    	        alt1352 = 1;
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1352) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:0:0: sqlj_object_type
		    	        {
		    	        	PushFollow(Follow._sqlj_object_type_in_object_type_def27071);
		    	        	sqlj_object_type();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        

		    	        }
		    	        break;

		    	}

		    	// PLSQLALLV1.g:4449:5: ( '(' object_member_spec ( ',' object_member_spec )* ')' )?
		    	int alt1354 = 2;
		    	try
		    	{
		    	    int LA1354_0 = input.LA(1);
		    	    
		    	    // A left parenthesis commits to the member list, which needs at least one
		    	    // object_member_spec and a closing parenthesis. For example, (x NUMBER, y
		    	    // NUMBER) passes through the comma loop once.
		    	    if ( (LA1354_0 == LEFT_PAREN) )
		    	    {
		    	        alt1354 = 1;
		    	    }
		    	}
		    	finally
		    	{
		    	}
		    	switch (alt1354) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:4450:9: '(' object_member_spec ( ',' object_member_spec )* ')'
		    	        {
		    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_object_type_def27083); if (state.failed) return ;
		    	        	PushFollow(Follow._object_member_spec_in_object_type_def27085);
		    	        	object_member_spec();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	// PLSQLALLV1.g:4451:9: ( ',' object_member_spec )*
		    	        	try 
		    	        	{
		    	        	    bool loop1353 = true;
		    	        	    while (loop1353)
		    	        	    {
		    	        	        int alt1353 = 2;
		    	        	        try
		    	        	        {
		    	        	            int LA1353_0 = input.LA(1);
		    	        	            
		    	        	            // Each comma continues the list; any other token ends it,
		    	        	            // and RIGHT_PAREN must then follow.
		    	        	            if ( (LA1353_0 == COMMA) )
		    	        	            {
		    	        	                alt1353 = 1;
		    	        	            }
		    	        	        }
		    	        	        finally
		    	        	        {
		    	        	        }
		    	        	        switch (alt1353) 
		    	        	    	{
		    	        	    	    case 1 :
		    	        	    	        // PLSQLALLV1.g:4452:13: ',' object_member_spec
		    	        	    	        {
		    	        	    	        	Match(input,COMMA,Follow._COMMA_in_object_type_def27088); if (state.failed) return ;
		    	        	    	        	PushFollow(Follow._object_member_spec_in_object_type_def27090);
		    	        	    	        	object_member_spec();
		    	        	    	        	PopFollow();
		    	        	    	        	if (state.failed) return ;
		    	        	    	        

		    	        	    	        }
		    	        	    	        break;

		    	        	    	default:
		    	        	    	    loop1353 = false;
		    	        	    	    break;
		    	        	        }
		    	        	    }

		    	        	}
		    	        	finally
		    	        	{
		    	        	}
		    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_object_type_def27094); if (state.failed) return ;

		    	        }
		    	        break;

		    	}

		    	// PLSQLALLV1.g:4454:5: ( modifier_clause )*
		    	try 
		    	{
		    	    bool loop1355 = true;
		    	    while (loop1355)
		    	    {
		    	        int alt1355 = 2;
		    	        try
		    	        {
		    	            int LA1355_0 = input.LA(1);
		    	            
		    	            if ( (LA1355_0 == SQL92_RESERVED_NOT) )
		    	            {
		    	                alt1355 = 1;
		    	            }
		    	            else if ( (LA1355_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable"))) )
		    	            {
		    	                alt1355 = 1;
		    	            }
		    	        }
		    	        finally
		    	        {
		    	        }
		    	        switch (alt1355) 
		    	    	{
		    	    	    case 1 :
		    	    	        // PLSQLALLV1.g:4455:9: modifier_clause
		    	    	        {
		    	    	        	PushFollow(Follow._modifier_clause_in_object_type_def27111);
		    	    	        	modifier_clause77 = modifier_clause();
		    	    	        	PopFollow();
		    	    	        	if (state.failed) return ;
		    	    	        	if (state.backtracking == 0)
		    	    	        	{
		    	    	        		modifier_clause80 = modifier_clause77;
		    	    	        		// Results are added only outside backtracking, so a
		    	    	        		// speculative pass leaves the list empty.
		    	    	        		modifierClauseList.Add(modifier_clause80);
		    	    	        	}

		    	    	        

		    	    	        }
		    	    	        break;

		    	    	default:
		    	    	    loop1355 = false;
		    	    	    break;
		    	        }
		    	    }

		    	}
		    	finally
		    	{
		    	}
		    	if (state.backtracking == 0)
		    	{
		    		// Called once, after all parts have matched, with null for an absent rights
		    		// clause or UNDER part and a possibly empty modifier list. An early return on
		    		// state.failed or a recognition error skips the call.
		    		AddTypeDefinationAttributes(invoker_rights_clause78, object_under_part79, modifierClauseList);
		    	}

		    }

		}
		catch (RecognitionException re) 
    	{
			ReportError(re);
			Recover(input,re);
		}
		
		finally 
    	{
		LeaveRule("object_type_def", 603);
		}
		return ;
		}
		// $ANTLR end "object_type_def"

	}
}
