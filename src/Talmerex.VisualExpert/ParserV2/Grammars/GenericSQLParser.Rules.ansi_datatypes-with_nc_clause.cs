/*
 * Recognise pieces of SQL text as grammar rules over the parser's shared token stream. The pieces
 * are multi-word ANSI character and binary type names, a FOR SYSTEM_TIME clause whose values are
 * quoted identifiers, a bracketed alias and a WITH NC clause. Each rule opens with EnterRule and
 * closes with LeaveRule. It picks an alternative by looking ahead at token types and, for words
 * that arrive as TOUTID tokens, at the case-insensitive text of the first token, then calls
 * sub-rules between PushFollow and PopFollow. All rules share the parser state: while
 * state.backtracking is above zero a mismatch sets state.failed and returns, and every caller
 * checks that flag after each step; at depth zero the error is reported and recovered inside the
 * rule. Only squared_alias_name returns a value.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq.Expressions;
using Antlr.Runtime;
using Stack = System.Collections.Stack;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Antlr.Runtime.Tree;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class GenericSQLParser : BaseParser
{

	// $ANTLR start "ansi_datatypes"
	// GenericSQL.g:638:1: ansi_datatypes : ( long_key ( varchar_key | binary_key ) | national_key ( char_key | character_key ) | ( char_key | character_key | nchar_key ) varying_key | national_key ( char_key | character_key ) varying_key | ( binary_key | char_key | character_key | nchar_key ) large_key object_key | national_key character_key large_key object_key );
	[GrammarRule("ansi_datatypes")]
	private void ansi_datatypes()
	{
		// EnterRule and LeaveRule use the same name and index; LeaveRule sits in the finally
		// block, so it also runs on the early returns taken when state.failed is set.
		EnterRule("ansi_datatypes", 141);
		try
		{
			{
			// The choice rests on how many TOUTID tokens come in a row (two, three or four), with
			// the first word's text breaking ties. Traced cases: "nchar varying" then a
			// non-identifier gives 3; "national char varying" then a non-identifier gives 4; "char
			// large object" then a non-identifier gives 5; "national character large object" gives
			// 6.
			int alt508 = 6;
			try
			{
			    // Every alternative begins with a word lexed as TOUTID, so any other first token
			    // goes straight to the error branch at the end.
			    int LA508_0 = input.LA(1);

			    if ((LA508_0==TOUTID))
			    {
			        int LA508_1 = input.LA(2);

			        // A second identifier is required before any alternative can be chosen, since
			        // every form has at least two words.
			        if ((LA508_1==TOUTID))
			        {
			            int LA508_3 = input.LA(3);

			            // A third identifier points to the three- and four-word forms (4, 5, 6);
			            // without one, the two-word forms 1, 2 and 3 are told apart by the first
			            // word alone.
			            if ((LA508_3==TOUTID))
			            {
			                int LA508_5 = input.LA(4);

			                // Four identifiers in a row select alternative 6 when the first reads
			                // national and the third reads large; national_key and the later key
			                // rules then accept or reject the words themselves.
			                if ((LA508_5==TOUTID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("national")) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(3)),("large")))
			                {
			                    alt508 = 6;
			                }
			                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("national"))))
			                {
			                    alt508 = 4;
			                }
			                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("binary")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("nchar")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			                {
			                    alt508 = 5;
			                }
			                else 
			                {
			                    // While backtracking, failure is signalled through state.failed
			                    // and an early return instead of an exception; at depth zero the
			                    // NoViableAltException goes to this rule's catch, which reports
			                    // and recovers.
			                    if ( state.backtracking > 0 ) {state.failed = true; return ; }
			                    NoViableAltException nvae_d508s3 =
			                        new NoViableAltException("", 508, 3, input);

			                    throw nvae_d508s3;
			                }
			            }
			            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("long"))))
			            {
			                // Two words starting with long, e.g. "long varchar" or "long binary"
			                // followed by a non-identifier.
			                alt508 = 1;
			            }
			            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("national"))))
			            {
			                // Two words starting with national, e.g. "national char"; the
			                // three-word variant ending in varying was already sent to alternative
			                // 4.
			                alt508 = 2;
			            }
			            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("nchar")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			            {
			                // Two words ending in varying, e.g. "char varying", "character
			                // varying" or "nchar varying".
			                alt508 = 3;
			            }
			            else 
			            {
			                if ( state.backtracking > 0 ) {state.failed = true; return ; }
			                NoViableAltException nvae_d508s2 =
			                    new NoViableAltException("", 508, 2, input);

			                throw nvae_d508s2;
			            }
			        }
			        else 
			        {
			            // A lone identifier not followed by another one cannot begin any of the
			            // six names.
			            if ( state.backtracking > 0 ) {state.failed = true; return ; }
			            NoViableAltException nvae_d508s1 =
			                new NoViableAltException("", 508, 1, input);

			            throw nvae_d508s1;
			        }
			    }
			    else 
			    {
			        // The first token is not TOUTID, so no ANSI type name starts here.
			        if ( state.backtracking > 0 ) {state.failed = true; return ; }
			        NoViableAltException nvae_d508s0 =
			            new NoViableAltException("", 508, 0, input);

			        throw nvae_d508s0;
			    }
			}
			finally { }
			// Each case calls the word rules in grammar order and returns as soon as one sets
			// state.failed, leaving the remaining words unconsumed.
			switch (alt508) 
			{
			case 1 :
			    // GenericSQL.g:638:3: long_key ( varchar_key | binary_key )
			    {
			    	// PushFollow records what may follow long_key for error recovery inside it,
			    	// and the PopFollow after the call keeps that stack balanced.
			    	PushFollow(Follow._long_key_in_ansi_datatypes16505);
			    	long_key();
			    	PopFollow();
			    	// Stops here during backtracking if long_key failed, so the second word is
			    	// never examined.
			    	if (state.failed) return ;
			    	// GenericSQL.g:639:3: ( varchar_key | binary_key )
			    	int alt503 = 2;
			    	try
			    	{
			    	    int LA503_0 = input.LA(1);

			    	    // Because long_key has already run, LT(1) is now the token after the words
			    	    // it consumed; it must be a TOUTID reading varchar or binary, compared
			    	    // without regard to case.
			    	    if ((LA503_0==TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("binary")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("varchar"))))
			    	    {
			    	        int LA503_1 = input.LA(2);

			    	        // Text alone settles the branch: varchar gives 1, binary gives 2.
			    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("varchar"))))
			    	        {
			    	            alt503 = 1;
			    	        }
			    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("binary"))))
			    	        {
			    	            alt503 = 2;
			    	        }
			    	        else 
			    	        {
			    	            if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	            NoViableAltException nvae_d503s1 =
			    	                new NoViableAltException("", 503, 1, input);

			    	            throw nvae_d503s1;
			    	        }
			    	    }
			    	    else 
			    	    {
			    	        // Reached when the word after long is neither varchar nor binary, or
			    	        // is not a TOUTID token.
			    	        if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	        NoViableAltException nvae_d503s0 =
			    	            new NoViableAltException("", 503, 0, input);

			    	        throw nvae_d503s0;
			    	    }
			    	}
			    	finally { }
			    	switch (alt503) 
			    	{
			    	    case 1 :
			    	        // GenericSQL.g:639:4: varchar_key
			    	        {
			    	        	PushFollow(Follow._varchar_key_in_ansi_datatypes16508);
			    	        	varchar_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2 :
			    	        // GenericSQL.g:640:5: binary_key
			    	        {
			    	        	PushFollow(Follow._binary_key_in_ansi_datatypes16512);
			    	        	binary_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}



			    }
			    break;
			case 2 :
			    // GenericSQL.g:642:3: national_key ( char_key | character_key )
			    {
			    	// national must come first, then exactly one of char or character, with
			    	// nothing after it in this alternative.
			    	PushFollow(Follow._national_key_in_ansi_datatypes16520);
			    	national_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// GenericSQL.g:643:3: ( char_key | character_key )
			    	int alt504 = 2;
			    	try
			    	{
			    	    int LA504_0 = input.LA(1);

			    	    // Same two-way choice as after long, now between char and character.
			    	    if ((LA504_0==TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			    	    {
			    	        int LA504_1 = input.LA(2);

			    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char"))))
			    	        {
			    	            alt504 = 1;
			    	        }
			    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			    	        {
			    	            alt504 = 2;
			    	        }
			    	        else 
			    	        {
			    	            if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	            NoViableAltException nvae_d504s1 =
			    	                new NoViableAltException("", 504, 1, input);

			    	            throw nvae_d504s1;
			    	        }
			    	    }
			    	    else 
			    	    {
			    	        if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	        NoViableAltException nvae_d504s0 =
			    	            new NoViableAltException("", 504, 0, input);

			    	        throw nvae_d504s0;
			    	    }
			    	}
			    	finally { }
			    	switch (alt504) 
			    	{
			    	    case 1 :
			    	        // GenericSQL.g:643:4: char_key
			    	        {
			    	        	PushFollow(Follow._char_key_in_ansi_datatypes16523);
			    	        	char_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2 :
			    	        // GenericSQL.g:644:5: character_key
			    	        {
			    	        	PushFollow(Follow._character_key_in_ansi_datatypes16527);
			    	        	character_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}



			    }
			    break;
			case 3 :
			    // GenericSQL.g:646:3: ( char_key | character_key | nchar_key ) varying_key
			    {
			    	// GenericSQL.g:646:3: ( char_key | character_key | nchar_key )
			    	int alt505 = 3;
			    	try
			    	{
			    	    int LA505_0 = input.LA(1);

			    	    // nchar is accepted here but not after national; the three words are tried
			    	    // in the order char, character, nchar.
			    	    if ((LA505_0==TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("nchar")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			    	    {
			    	        int LA505_1 = input.LA(2);

			    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char"))))
			    	        {
			    	            alt505 = 1;
			    	        }
			    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			    	        {
			    	            alt505 = 2;
			    	        }
			    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("nchar"))))
			    	        {
			    	            alt505 = 3;
			    	        }
			    	        else 
			    	        {
			    	            if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	            NoViableAltException nvae_d505s1 =
			    	                new NoViableAltException("", 505, 1, input);

			    	            throw nvae_d505s1;
			    	        }
			    	    }
			    	    else 
			    	    {
			    	        if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	        NoViableAltException nvae_d505s0 =
			    	            new NoViableAltException("", 505, 0, input);

			    	        throw nvae_d505s0;
			    	    }
			    	}
			    	finally { }
			    	switch (alt505) 
			    	{
			    	    case 1 :
			    	        // GenericSQL.g:646:5: char_key
			    	        {
			    	        	PushFollow(Follow._char_key_in_ansi_datatypes16538);
			    	        	char_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2 :
			    	        // GenericSQL.g:647:7: character_key
			    	        {
			    	        	PushFollow(Follow._character_key_in_ansi_datatypes16542);
			    	        	character_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 3 :
			    	        // GenericSQL.g:648:5: nchar_key
			    	        {
			    	        	PushFollow(Follow._nchar_key_in_ansi_datatypes16546);
			    	        	nchar_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			    	// varying_key is required after whichever word was read, and this is what
			    	// separates this form from alternative 2.
			    	PushFollow(Follow._varying_key_in_ansi_datatypes16549);
			    	varying_key();
			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;
			case 4 :
			    // GenericSQL.g:650:3: national_key ( char_key | character_key ) varying_key
			    {
			    	// Same opening as alternative 2; the difference is the varying_key that must
			    	// follow.
			    	PushFollow(Follow._national_key_in_ansi_datatypes16556);
			    	national_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// GenericSQL.g:651:3: ( char_key | character_key )
			    	int alt506 = 2;
			    	try
			    	{
			    	    int LA506_0 = input.LA(1);

			    	    if ((LA506_0==TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			    	    {
			    	        int LA506_1 = input.LA(2);

			    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char"))))
			    	        {
			    	            alt506 = 1;
			    	        }
			    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			    	        {
			    	            alt506 = 2;
			    	        }
			    	        else 
			    	        {
			    	            if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	            NoViableAltException nvae_d506s1 =
			    	                new NoViableAltException("", 506, 1, input);

			    	            throw nvae_d506s1;
			    	        }
			    	    }
			    	    else 
			    	    {
			    	        if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	        NoViableAltException nvae_d506s0 =
			    	            new NoViableAltException("", 506, 0, input);

			    	        throw nvae_d506s0;
			    	    }
			    	}
			    	finally { }
			    	switch (alt506) 
			    	{
			    	    case 1 :
			    	        // GenericSQL.g:651:5: char_key
			    	        {
			    	        	PushFollow(Follow._char_key_in_ansi_datatypes16559);
			    	        	char_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2 :
			    	        // GenericSQL.g:652:7: character_key
			    	        {
			    	        	PushFollow(Follow._character_key_in_ansi_datatypes16563);
			    	        	character_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			    	// A failure in varying_key returns while backtracking; at depth zero the error
			    	// reaches the catch below.
			    	PushFollow(Follow._varying_key_in_ansi_datatypes16567);
			    	varying_key();
			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;
			case 5 :
			    // GenericSQL.g:654:3: ( binary_key | char_key | character_key | nchar_key ) large_key object_key
			    {
			    	// GenericSQL.g:654:3: ( binary_key | char_key | character_key | nchar_key )
			    	int alt507 = 4;
			    	try
			    	{
			    	    int LA507_0 = input.LA(1);

			    	    // The leading word must be a TOUTID whose text is one of the four, tested
			    	    // case-insensitively.
			    	    if ((LA507_0==TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("binary")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("nchar")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			    	    {
			    	        int LA507_1 = input.LA(2);

			    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("binary"))))
			    	        {
			    	            alt507 = 1;
			    	        }
			    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("char"))))
			    	        {
			    	            alt507 = 2;
			    	        }
			    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("character"))))
			    	        {
			    	            alt507 = 3;
			    	        }
			    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("nchar"))))
			    	        {
			    	            alt507 = 4;
			    	        }
			    	        else 
			    	        {
			    	            if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	            NoViableAltException nvae_d507s1 =
			    	                new NoViableAltException("", 507, 1, input);

			    	            throw nvae_d507s1;
			    	        }
			    	    }
			    	    else 
			    	    {
			    	        if ( state.backtracking > 0 ) {state.failed = true; return ; }
			    	        NoViableAltException nvae_d507s0 =
			    	            new NoViableAltException("", 507, 0, input);

			    	        throw nvae_d507s0;
			    	    }
			    	}
			    	finally { }
			    	switch (alt507) 
			    	{
			    	    case 1 :
			    	        // GenericSQL.g:654:5: binary_key
			    	        {
			    	        	PushFollow(Follow._binary_key_in_ansi_datatypes16577);
			    	        	binary_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2 :
			    	        // GenericSQL.g:655:7: char_key
			    	        {
			    	        	PushFollow(Follow._char_key_in_ansi_datatypes16584);
			    	        	char_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 3 :
			    	        // GenericSQL.g:656:7: character_key
			    	        {
			    	        	PushFollow(Follow._character_key_in_ansi_datatypes16591);
			    	        	character_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 4 :
			    	        // GenericSQL.g:657:7: nchar_key
			    	        {
			    	        	PushFollow(Follow._nchar_key_in_ansi_datatypes16598);
			    	        	nchar_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			    	// large_key and object_key are checked in turn; if large_key fails, the method
			    	// returns before object_key is tried.
			    	PushFollow(Follow._large_key_in_ansi_datatypes16607);
			    	large_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	PushFollow(Follow._object_key_in_ansi_datatypes16609);
			    	object_key();
			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;
			case 6 :
			    // GenericSQL.g:659:3: national_key character_key large_key object_key
			    {
			    	// A fixed four-word sequence: only character, not char, is accepted after
			    	// national here, followed by large_key and object_key.
			    	PushFollow(Follow._national_key_in_ansi_datatypes16615);
			    	national_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	PushFollow(Follow._character_key_in_ansi_datatypes16617);
			    	character_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	PushFollow(Follow._large_key_in_ansi_datatypes16620);
			    	large_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	PushFollow(Follow._object_key_in_ansi_datatypes16622);
			    	object_key();
			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;

			}

			}
		}
		catch (RecognitionException ex)
		{
			// Outside backtracking, any mismatch in the rule ends here: ReportError records it and
			// Recover skips input to resynchronise, so the method returns normally and its caller
			// goes on.
			ReportError(ex);
			Recover(input,ex);
		}
		finally
		{
			LeaveRule("ansi_datatypes", 141);

		}
		return ;
	}
	// $ANTLR end "ansi_datatypes"
	// $ANTLR start "datetimevalue"
	// GenericSQL.g:1286:1: datetimevalue : quoted_identifier ;
	[GrammarRule("datetimevalue")]
	private void datetimevalue()
	{
		EnterRule("datetimevalue", 142);
		try
		{
			// GenericSQL.g:1287:3: ( quoted_identifier )
			// GenericSQL.g:1288:3: quoted_identifier
			{
				// A date-time value is read through quoted_identifier, so this rule accepts
				// exactly what that rule accepts and adds no checks of its own.
				PushFollow(Follow._quoted_identifier_in_datetimevalue16633);
				quoted_identifier();
				PopFollow();
				// A backtracking failure in quoted_identifier is passed up through state.failed.
				if (state.failed) return ;

			}

		}
		catch (RecognitionException ex)
		{
			// Errors inside the value are reported and recovered here, so the enclosing FOR clause
			// continues with its next token.
			ReportError(ex);
			Recover(input,ex);
		}
		finally
		{
			LeaveRule("datetimevalue", 142);

		}
		return ;
	}
	// $ANTLR end "datetimevalue"
	// $ANTLR start "for_clause_TSQL"
	// GenericSQL.g:4702:1: for_clause_TSQL : ( FOR system_time_key ( AS OF datetimevalue | FROM datetimevalue to_key datetimevalue | BETWEEN datetimevalue AND datetimevalue | contained_key IN LPAREN datetimevalue COMMA datetimevalue RPAREN | ALL ) );
	[GrammarRule("for_clause_TSQL")]
	private void for_clause_TSQL()
	{
		EnterRule("for_clause_TSQL", 143);
		try
		{
			// GenericSQL.g:4703:3: ( FOR system_time_key ( AS OF datetimevalue | FROM datetimevalue to_key datetimevalue | BETWEEN datetimevalue AND datetimevalue | contained_key IN LPAREN datetimevalue COMMA datetimevalue RPAREN | ALL ) )
			// GenericSQL.g:4704:3: FOR system_time_key ( AS OF datetimevalue | FROM datetimevalue to_key datetimevalue | BETWEEN datetimevalue AND datetimevalue | contained_key IN LPAREN datetimevalue COMMA datetimevalue RPAREN | ALL )
			{
				// FOR is matched by token type and system_time_key as a rule; both must succeed
				// before the branch is chosen, and that choice then needs only one token of
				// lookahead.
				Match(input,FOR,Follow._FOR_in_for_clause_TSQL16642); if (state.failed) return ;
				PushFollow(Follow._system_time_key_in_for_clause_TSQL16644);
				system_time_key();
				PopFollow();
				if (state.failed) return ;
				// GenericSQL.g:4706:5: ( AS OF datetimevalue | FROM datetimevalue to_key datetimevalue | BETWEEN datetimevalue AND datetimevalue | contained_key IN LPAREN datetimevalue COMMA datetimevalue RPAREN | ALL )
				int alt509 = 5;
				try
				{
				    // One token picks the form: AS, FROM and BETWEEN by token type, contained by
				    // the text of a TOUTID token, and the last form by raw type number 5, which
				    // case 5 matches again.
				    int LA509_0 = input.LA(1);

				    if ((LA509_0==AS))
				    {
				        alt509 = 1;
				    }
				    else if ((LA509_0==FROM))
				    {
				        alt509 = 2;
				    }
				    else if ((LA509_0==BETWEEN))
				    {
				        alt509 = 3;
				    }
				    else if ((LA509_0==TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),("contained"))))
				    {
				        alt509 = 4;
				    }
				    else if ((LA509_0==5))
				    {
				        alt509 = 5;
				    }
				    else 
				    {
				        // Any other token after the system-time words fails while backtracking or
				        // throws at depth zero.
				        if ( state.backtracking > 0 ) {state.failed = true; return ; }
				        NoViableAltException nvae_d509s0 =
				            new NoViableAltException("", 509, 0, input);

				        throw nvae_d509s0;
				    }

				}
				finally { }
				switch (alt509) 
				{
				    case 1 :
				        // GenericSQL.g:4706:7: AS OF datetimevalue
				        {
				        	// AS then OF, then a single value, e.g. FOR SYSTEM_TIME AS OF 'x'.
				        	Match(input,AS,Follow._AS_in_for_clause_TSQL16651); if (state.failed) return ;
				        	Match(input,OF,Follow._OF_in_for_clause_TSQL16653); if (state.failed) return ;
				        	PushFollow(Follow._datetimevalue_in_for_clause_TSQL16655);
				        	datetimevalue();
				        	PopFollow();
				        	if (state.failed) return ;

				        }
				        break;
				    case 2 :
				        // GenericSQL.g:4707:7: FROM datetimevalue to_key datetimevalue
				        {
				        	// FROM, a value, to_key and a second value; to_key is called as a
				        	// rule, while FROM is matched by type.
				        	Match(input,FROM,Follow._FROM_in_for_clause_TSQL16661); if (state.failed) return ;
				        	PushFollow(Follow._datetimevalue_in_for_clause_TSQL16663);
				        	datetimevalue();
				        	PopFollow();
				        	if (state.failed) return ;
				        	PushFollow(Follow._to_key_in_for_clause_TSQL16665);
				        	to_key();
				        	PopFollow();
				        	if (state.failed) return ;
				        	PushFollow(Follow._datetimevalue_in_for_clause_TSQL16667);
				        	datetimevalue();
				        	PopFollow();
				        	if (state.failed) return ;

				        }
				        break;
				    case 3 :
				        // GenericSQL.g:4710:4: BETWEEN datetimevalue AND datetimevalue
				        {
				        	// BETWEEN, a value, a separator and a second value.
				        	Match(input,BETWEEN,Follow._BETWEEN_in_for_clause_TSQL16673); if (state.failed) return ;
				        	PushFollow(Follow._datetimevalue_in_for_clause_TSQL16675);
				        	datetimevalue();
				        	PopFollow();
				        	if (state.failed) return ;
				        	// The separator between the two values is matched by its raw token
				        	// type 7.
				        	Match(input,7,Follow._AND_in_for_clause_TSQL16677); if (state.failed) return ;
				        	PushFollow(Follow._datetimevalue_in_for_clause_TSQL16679);
				        	datetimevalue();
				        	PopFollow();
				        	if (state.failed) return ;

				        }
				        break;
				    case 4 :
				        // GenericSQL.g:4715:7: contained_key IN LPAREN datetimevalue COMMA datetimevalue RPAREN
				        {
				        	// contained_key was chosen by its text above and is consumed here as a
				        	// rule; IN, LPAREN, COMMA and RPAREN are then matched by type, as in
				        	// CONTAINED IN ('x', 'y').
				        	PushFollow(Follow._contained_key_in_for_clause_TSQL16685);
				        	contained_key();
				        	PopFollow();
				        	if (state.failed) return ;
				        	Match(input,IN,Follow._IN_in_for_clause_TSQL16687); if (state.failed) return ;
				        	Match(input,LPAREN,Follow._LPAREN_in_for_clause_TSQL16689); if (state.failed) return ;
				        	PushFollow(Follow._datetimevalue_in_for_clause_TSQL16691);
				        	datetimevalue();
				        	PopFollow();
				        	if (state.failed) return ;
				        	Match(input,COMMA,Follow._COMMA_in_for_clause_TSQL16693); if (state.failed) return ;
				        	PushFollow(Follow._datetimevalue_in_for_clause_TSQL16695);
				        	datetimevalue();
				        	PopFollow();
				        	if (state.failed) return ;
				        	Match(input,RPAREN,Follow._RPAREN_in_for_clause_TSQL16697); if (state.failed) return ;

				        }
				        break;
				    case 5 :
				        // GenericSQL.g:4717:7: ALL
				        {
				        	// The ALL form is a single token, matched by the same raw type number
				        	// 5 that chose it.
				        	Match(input,5,Follow._ALL_in_for_clause_TSQL16703); if (state.failed) return ;

				        }
				        break;

				}


			}

		}
		catch (RecognitionException ex)
		{
			// Recognition errors anywhere in the clause, including the branch decision, are
			// reported and recovered here.
			ReportError(ex);
			Recover(input,ex);
		}
		finally
		{
			LeaveRule("for_clause_TSQL", 143);

		}
		return ;
	}
	// $ANTLR end "for_clause_TSQL"
	// $ANTLR start "squared_alias_name"
	// GenericSQL.g:4094:1: squared_alias_name : LSQUARE ( identifier_esc_seq | exp ) RSQUARE ;
	[GrammarRule("squared_alias_name")]
	private ParserRuleReturnScope<IToken> squared_alias_name()
	{
		EnterRule("squared_alias_name", 144);
		// name starts as null and stays null unless the whole bracket parses at backtracking depth
		// zero through the identifier branch.
		ParserRuleReturnScope<IToken> name = null;

		ParserRuleReturnScope<IToken> identifier_esc_seq58 = null;

		try
		{
			// GenericSQL.g:4095:3: ( LSQUARE ( identifier_esc_seq | exp ) RSQUARE )
			// GenericSQL.g:4096:3: LSQUARE ( identifier_esc_seq | exp ) RSQUARE
			{
				// The opening bracket is matched by type; if it fails while backtracking, null is
				// returned at once.
				Match(input,LSQUARE,Follow._LSQUARE_in_squared_alias_name16727); if (state.failed) return name;
				// GenericSQL.g:4100:6: ( identifier_esc_seq | exp )
				int alt510 = 2;
				try
				{
				    // dfa510 predicts whether the bracket holds an escaped identifier or a general
				    // expression; a failed prediction is rethrown unchanged and reaches the outer
				    // catch.
				    alt510 = dfa510.Predict(input);
				}
				catch (NoViableAltException)
				{
				    throw;
				}
				switch (alt510) 
				{
				    case 1 :
				        // GenericSQL.g:4100:8: identifier_esc_seq
				        {
				        	PushFollow(Follow._identifier_esc_seq_in_squared_alias_name16738);
				        	// Only this branch keeps a result; identifier_esc_seq58 holds its
				        	// return scope until the closing bracket is matched.
				        	identifier_esc_seq58 = identifier_esc_seq();
				        	PopFollow();
				        	if (state.failed) return name;

				        }
				        break;
				    case 2 :
				        // GenericSQL.g:4102:9: exp
				        {
				        	PushFollow(Follow._exp_in_squared_alias_name16742);
				        	// The expression is parsed but its result is not kept, so when this
				        	// branch is taken the method returns null.
				        	exp();
				        	PopFollow();
				        	if (state.failed) return name;

				        }
				        break;

				}

				// The closing bracket is required in both branches before any result is stored.
				Match(input,RSQUARE,Follow._RSQUARE_in_squared_alias_name16745); if (state.failed) return name;
				// The result is assigned only at backtracking depth zero, so a speculative pass
				// never yields a value.
				if ( state.backtracking == 0 )
				{
				  name = identifier_esc_seq58;
				}

			}

		}
		catch (RecognitionException ex)
		{
			// After a reported and recovered error, name is still null or whatever was stored
			// before the failure.
			ReportError(ex);
			Recover(input,ex);
		}
		finally
		{
			LeaveRule("squared_alias_name", 144);

		}
		// Returns null after a recovered error, after a failed backtracking attempt, or when the
		// content was an expression.
		return name;
	}
	// $ANTLR end "squared_alias_name"
	// $ANTLR start "with_nc_clause"
	// GenericSQL.g:5717:1: with_nc_clause : WITH nc_key ;
	[GrammarRule("with_nc_clause")]
	private void with_nc_clause()
	{
		EnterRule("with_nc_clause", 145);
		try
		{
			// GenericSQL.g:5718:3: ( WITH nc_key )
			// GenericSQL.g:5719:3: WITH nc_key
			{
				// WITH is matched by token type, and nc_key follows as a rule; a failure in either
				// returns early with LeaveRule still run by the finally block.
				Match(input,WITH,Follow._WITH_in_with_nc_clause16756); if (state.failed) return ;
				PushFollow(Follow._nc_key_in_with_nc_clause16758);
				nc_key();
				PopFollow();
				if (state.failed) return ;

			}

		}
		catch (RecognitionException ex)
		{
			// Errors in the clause are reported and recovered here, so the caller sees a normal
			// return with no value.
			ReportError(ex);
			Recover(input,ex);
		}
		finally
		{
			LeaveRule("with_nc_clause", 145);

		}
		return ;
	}
	// $ANTLR end "with_nc_clause"
}
}
