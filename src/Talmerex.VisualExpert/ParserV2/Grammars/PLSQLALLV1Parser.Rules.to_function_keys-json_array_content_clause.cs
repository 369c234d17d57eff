/*
 * Recognizes a group of PL/SQL function calls: the to_number, to_date and to_timestamp
 * conversions, JSON_MERGEPATCH, JSON_QUERY, JSON_ARRAYAGG, and JSON_ARRAY together with the list
 * inside it. Each method wraps its work in EnterRule/LeaveRule. Each one picks optional parts by
 * looking at one or two tokens ahead, and tells apart keywords that arrive as REGULAR_ID by
 * comparing their text without regard to case. Sub-rules are called between PushFollow and
 * PopFollow, so error recovery knows which tokens may follow. While not backtracking, the clause
 * methods seed a PlSqlExpressionDetails from the function keyword, and most of them merge in the
 * details returned by the argument sub-rules they call; when a sub-rule sets state.failed, which
 * happens while backtracking, they return at once. Recognition errors are reported and recovered
 * from inside each method, so callers receive a partly filled result rather than an exception.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

using System;
using Talmerex.VisualExpert.ParserV2;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Token type codes that the lookahead tests below compare against input.LA results; a
		/// branch is chosen by equality with these values.
		/// </summary>
		public const int PLSQL_RESERVED_RETURNING = 87;
		public const int RIGHT_BRACKET = 121;
		public const int SQL92_RESERVED_ON = 178;
		// $ANTLR start "to_function_keys"
		// PLSQLALLV1.g:19594:1: to_function_keys : ( to_number_key | to_date | to_timestamp_key );
		[GrammarRule("to_function_keys")]
		private ParserRuleReturnScope<IToken> to_function_keys()
		{
			// Paired with LeaveRule in the outer finally block, which runs on every exit path,
			// including the early returns taken when state.failed is set.
			EnterRule("to_function_keys", 873);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is the first token not yet consumed; Stop is set only after an alternative has
			// fully matched, so together they span the tokens this rule read.
			retval.Start = input.LT(1);

			try
			{
				try
				{
					    	// PLSQLALLV1.g:19595:5: ( to_number_key | to_date | to_timestamp_key )
					int alt1968 = 3;
					try
					{
					    int LA1968_0 = input.LA(1);

					    // All three keywords arrive as REGULAR_ID, so the token type alone cannot
					    // separate them and the text of LT(1) is compared without regard to case;
					    // for example, a token spelled To_Date passes this test and then selects
					    // alternative 2.
					    if (((LA1968_0 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_number")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_date")))))
					    {
					        int LA1968_1 = input.LA(2);

					        // The outer test has already confirmed that the text is one of the
					        // three names, so any token that gets this far lands in one of the
					        // three branches that follow.
					        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_number")))
					        {
					            alt1968 = 1;
					        }
					        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_date")))
					        {
					            alt1968 = 2;
					        }
					        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_timestamp")))
					        {
					            alt1968 = 3;
					        }
					        else 
					        {
					            // While backtracking, a failed prediction is signalled through
					            // state.failed instead of an exception, so the caller can abandon
					            // this path and try another one cheaply.
					            if (state.backtracking > 0) {state.failed = true; return retval;}
					            NoViableAltException nvae_d1968s1 =
					                new NoViableAltException("", 1968, 1, input);

					            throw nvae_d1968s1;
					        }
					    }
					    else 
					    {
					        // A token that is not REGULAR_ID, or an identifier with any other
					        // text, has no viable alternative; outside backtracking the exception
					        // thrown here is caught below, where ReportError and Recover handle
					        // it.
					        if (state.backtracking > 0) {state.failed = true; return retval;}
					        NoViableAltException nvae_d1968s0 =
					            new NoViableAltException("", 1968, 0, input);

					        throw nvae_d1968s0;
					    }
					}
					finally 
					{
					}
					// Each case pushes the follow set used by error recovery, calls the matching
					// key rule, pops the set again, and returns early if that sub-rule failed
					// while backtracking.
					switch (alt1968) 
					{
					    case 1 :
					        // PLSQLALLV1.g:19596:9: to_number_key
					        {
					        	PushFollow(PLSQLALLV1Parser.Follow._to_number_key_in_to_function_keys55361);
					        	to_number_key();
						        	PopFollow();
						        	if (state.failed) return retval;

					        }
					        break;
					    case 2 :
					        // PLSQLALLV1.g:19597:9: to_date
					        {
					        	PushFollow(PLSQLALLV1Parser.Follow._to_date_in_to_function_keys55365);
					        	to_date();
						        	PopFollow();
						        	if (state.failed) return retval;

					        }
					        break;
					    case 3 :
					        // PLSQLALLV1.g:19598:9: to_timestamp_key
					        {
					        	PushFollow(PLSQLALLV1Parser.Follow._to_timestamp_key_in_to_function_keys55369);
					        	to_timestamp_key();
						        	PopFollow();
						        	if (state.failed) return retval;

					        }
					        break;

					}
					// LT(-1) is the last token consumed, which is the end of whichever key was
					// matched.
					retval.Stop = input.LT(-1);

				}
			
						catch (RecognitionException re) 
				{
					// The error is reported and the input resynchronised, and the method then
					// returns normally, so the caller receives retval with Stop possibly never
					// set.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				LeaveRule("to_function_keys", 873);
			}
			return retval;
		}
		// $ANTLR end "to_function_keys"

		// $ANTLR start "to_function_clause"
		// PLSQLALLV1.g:20551:1: to_function_clause returns [ PlSqlExpressionDetails expLinks ] : to_function_keys LEFT_PAREN argument ( default_key argument on_key conversion_key error_key )? ( COMMA quoted_string ( COMMA quoted_string )? )? RIGHT_PAREN ;
		[GrammarRule("to_function_clause")]
		private PLSQLALLV1Parser.to_function_clause_return to_function_clause()
		{
			// Parses a conversion call: the keyword, an opening parenthesis, an argument, an
			// optional DEFAULT argument ON CONVERSION ERROR part, up to two comma-separated quoted
			// strings, and the closing parenthesis.
			EnterRule("to_function_clause", 874);
			PLSQLALLV1Parser.to_function_clause_return retval = new PLSQLALLV1Parser.to_function_clause_return(this);
			retval.Start = input.LT(1);
			ParserRuleReturnScope<IToken> to_function_keys22 = default(ParserRuleReturnScope<IToken>);
			PLSQLALLV1Parser.argument_return argument23 = default(PLSQLALLV1Parser.argument_return);
			

			      // Allocated before any token is read, so the ref-based helpers and every early
			      // return deal with an existing object.
			      retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			    
			try
			{
				try
				{
					// PLSQLALLV1.g:20555:7: ( to_function_keys LEFT_PAREN argument ( default_key argument on_key conversion_key error_key )? ( COMMA quoted_string ( COMMA quoted_string )? )? RIGHT_PAREN )
					// PLSQLALLV1.g:20556:7: to_function_keys LEFT_PAREN argument ( default_key argument on_key conversion_key error_key )? ( COMMA quoted_string ( COMMA quoted_string )? )? RIGHT_PAREN
					{
						PushFollow(PLSQLALLV1Parser.Follow._to_function_keys_in_to_function_clause55396);
						to_function_keys22 = to_function_keys();
						PopFollow();
						if (state.failed) return retval;
						// Semantic actions run only when not backtracking, so a speculative trial
						// parse leaves no expression details behind.
						if (state.backtracking == 0)
						{

						  		// The matched keyword token seeds retval.expLinks, and both
						  		// helpers work on that same object, which the argument merges
						  		// below then extend.
						  		CreateExpressionDetailsForStandardFunction(ref retval.expLinks, to_function_keys22);
						  		SetExpressionTypeLinkToString(retval.expLinks);
						  	
						}
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_to_function_clause55411); if (state.failed) return retval;
						PushFollow(PLSQLALLV1Parser.Follow._argument_in_to_function_clause55432);
						argument23 = argument();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{ 
						// Only the first argument's details are merged here; if argument returned
						// null, the type's default value is passed instead of dereferencing it.
						MergePlSqlExpressionDetails(ref retval.expLinks, (argument23!=null?argument23.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
						}
						// PLSQLALLV1.g:20562:11: ( default_key argument on_key conversion_key error_key )?
						int alt1969 = 2;
						try 
						{
							try
							{
								int LA1969_0 = input.LA(1);

								// The optional DEFAULT group is entered only when the next token
								// is SQL92_RESERVED_DEFAULT; otherwise alt1969 stays 2 and the
								// switch skips the group.
								if ((LA1969_0 == SQL92_RESERVED_DEFAULT))
								{
								    alt1969 = 1;
								}
							}
							finally 
							{
							}
							switch (alt1969) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20563:15: default_key argument on_key conversion_key error_key
							        {
							        	// These five sub-rules must appear in exactly this order,
							        	// and a failure in any of them during backtracking ends
							        	// the rule immediately.
							        	PushFollow(PLSQLALLV1Parser.Follow._default_key_in_to_function_clause55443);
							        	default_key();
							        	PopFollow();
							        	if (state.failed) return retval;
							        	PushFollow(PLSQLALLV1Parser.Follow._argument_in_to_function_clause55445);
							        	argument();
							        	PopFollow();
							        	if (state.failed) return retval;
							        	PushFollow(PLSQLALLV1Parser.Follow._on_key_in_to_function_clause55447);
							        	on_key();
							        	PopFollow();
							        	if (state.failed) return retval;
							        	PushFollow(PLSQLALLV1Parser.Follow._conversion_key_in_to_function_clause55449);
							        	conversion_key();
							        	PopFollow();
							        	if (state.failed) return retval;
							        	PushFollow(PLSQLALLV1Parser.Follow._error_key_in_to_function_clause55451);
							        	error_key();
							        	PopFollow();
							        	if (state.failed) return retval;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// PLSQLALLV1.g:20572:11: ( COMMA quoted_string ( COMMA quoted_string )? )?
						int alt1971 = 2;
						try 
						{
							try
							{
								int LA1971_0 = input.LA(1);

								// A comma after the argument, or after the DEFAULT group, starts
								// the quoted-string group; for example, (x, 'a', 'b') takes both
								// this branch and the nested one, (x, 'a') takes only this one,
								// and (x) takes neither.
								if ((LA1971_0 == COMMA))
								{
								    alt1971 = 1;
								}
							}
							finally 
							{
							}
							switch (alt1971) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20573:15: COMMA quoted_string ( COMMA quoted_string )?
							        {
							        	Match(input,COMMA,Follow._COMMA_in_to_function_clause55460); if (state.failed) return retval;
							        	PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_to_function_clause55462);
							        	quoted_string();
							        	PopFollow();
							        	if (state.failed) return retval;
							        	// PLSQLALLV1.g:20574:15: ( COMMA quoted_string )?
							        	int alt1970 = 2;
							        	try 
							        	{
							        		try
							        		{
							        			int LA1970_0 = input.LA(1);

							        			// At most one further comma is accepted; a third
							        			// comma is not consumed here and is left for the
							        			// RIGHT_PAREN match that follows.
							        			if ((LA1970_0 == COMMA))
							        			{
							        			    alt1970 = 1;
							        			}
							        		}
							        		finally 
							        		{
							        		}
							        		switch (alt1970) 
							        		{
							        		    case 1 :
							        		        // PLSQLALLV1.g:20575:19: COMMA quoted_string
							        		        {
							        		        	Match(input,COMMA,Follow._COMMA_in_to_function_clause55465); if (state.failed) return retval;
							        		        	PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_to_function_clause55467);
							        		        	quoted_string();
							        		        	PopFollow();
							        		        	if (state.failed) return retval;

							        		        }
							        		        break;

							        		}
							        	}
							        	finally 
							        	{
							        	}


							        }
							        break;

							}
						}
						finally 
						{
						}

						// The closing parenthesis is required whichever optional groups were
						// present.
						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_to_function_clause55483); if (state.failed) return retval;

					}
					
						retval.Stop = input.LT(-1);
					
				}
			
						catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				LeaveRule("to_function_clause", 874);
			}
			return retval;
		}
		// $ANTLR end "to_function_clause"

		// $ANTLR start "json_mergepatch_clause"
		// PLSQLALLV1.g:20628:1: json_mergepatch_clause returns [ PlSqlExpressionDetails expLinks ] : json_mergepatch_key LEFT_PAREN argument COMMA argument ( json_returning_clause )? ( pretty_key )? RIGHT_PAREN ;
		[GrammarRule("json_mergepatch_clause")]
		private PLSQLALLV1Parser.json_mergepatch_clause_return json_mergepatch_clause()
		{
			// Parses a merge-patch call: the keyword, two comma-separated required arguments whose
			// details are merged in order, an optional RETURNING clause, an optional PRETTY, and
			// the closing parenthesis.
			EnterRule("json_mergepatch_clause", 875);
			PLSQLALLV1Parser.json_mergepatch_clause_return retval = new PLSQLALLV1Parser.json_mergepatch_clause_return(this);
			retval.Start = input.LT(1);
			ParserRuleReturnScope<IToken> json_mergepatch_key24 = default(ParserRuleReturnScope<IToken>);
			PLSQLALLV1Parser.argument_return argument25 = default(PLSQLALLV1Parser.argument_return);
			PLSQLALLV1Parser.argument_return argument26 = default(PLSQLALLV1Parser.argument_return);
			

			      retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			    
			try
			{
				try
				{
					// PLSQLALLV1.g:20632:7: ( json_mergepatch_key LEFT_PAREN argument COMMA argument ( json_returning_clause )? ( pretty_key )? RIGHT_PAREN )
					// PLSQLALLV1.g:20633:7: json_mergepatch_key LEFT_PAREN argument COMMA argument ( json_returning_clause )? ( pretty_key )? RIGHT_PAREN
					{
						PushFollow(PLSQLALLV1Parser.Follow._json_mergepatch_key_in_json_mergepatch_clause55514);
						json_mergepatch_key24 = json_mergepatch_key();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0)
						{

						  		// The keyword's details are placed on retval.expLinks before
						  		// either argument is merged into it.
						  		CreateExpressionDetailsForStandardFunction(ref retval.expLinks, json_mergepatch_key24);
						  		SetExpressionTypeLinkToString(retval.expLinks);
						  	
						}
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_json_mergepatch_clause55528); if (state.failed) return retval;
						PushFollow(PLSQLALLV1Parser.Follow._argument_in_json_mergepatch_clause55558);
						argument25 = argument();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{ 
						// Merges the details of the first argument; a null result passes the
						// type's default value instead.
						MergePlSqlExpressionDetails(ref retval.expLinks, (argument25!=null?argument25.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
						}
						Match(input,COMMA,Follow._COMMA_in_json_mergepatch_clause55566); if (state.failed) return retval;
						PushFollow(PLSQLALLV1Parser.Follow._argument_in_json_mergepatch_clause55572);
						argument26 = argument();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{ 
						// The second argument's details are merged into the same object after the
						// first argument's details.
						MergePlSqlExpressionDetails(ref retval.expLinks, (argument26!=null?argument26.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
						}
						// PLSQLALLV1.g:20642:11: ( json_returning_clause )?
						int alt1972 = 2;
						try 
						{
							try
							{
								int LA1972_0 = input.LA(1);

								// RETURNING is its own token type, so a single type comparison is
								// enough here, unlike PRETTY below, which is a plain identifier
								// told apart by its text.
								if ((LA1972_0 == PLSQL_RESERVED_RETURNING))
								{
								    alt1972 = 1;
								}
							}
							finally 
							{
							}
							// RETURNING is tested before PRETTY, so the two must appear in that
							// order; PRETTY RETURNING leaves RETURNING for the RIGHT_PAREN match.
							switch (alt1972) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20643:15: json_returning_clause
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._json_returning_clause_in_json_mergepatch_clause55576);
							        	json_returning_clause();
							        	PopFollow();
							        	if (state.failed) return retval;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// PLSQLALLV1.g:20645:11: ( pretty_key )?
						int alt1973 = 2;
						try 
						{
							try
							{
								int LA1973_0 = input.LA(1);

								// PRETTY is accepted only when the identifier's text equals
								// pretty, ignoring case; any other identifier is left for the
								// closing-parenthesis match.
								if (((LA1973_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pretty"))))
								{
								    alt1973 = 1;
								}
							}
							finally 
							{
							}
							switch (alt1973) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20646:15: pretty_key
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._pretty_key_in_json_mergepatch_clause55579);
							        	pretty_key();
							        	PopFollow();
							        	if (state.failed) return retval;

							        }
							        break;

							}
						}
						finally 
						{
						}

						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_json_mergepatch_clause55591); if (state.failed) return retval;

					}
					
						retval.Stop = input.LT(-1);
					
				}
			
						catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				LeaveRule("json_mergepatch_clause", 875);
			}
			return retval;
		}
		// $ANTLR end "json_mergepatch_clause"

		// $ANTLR start "json_query_clause"
		// PLSQLALLV1.g:20700:1: json_query_clause returns [ PlSqlExpressionDetails expLinks ] : json_query_key LEFT_PAREN argument ( format_key json_key )? ( json_query_returning_clause )? ( COMMA argument ( json_query_returning_clause )? )* RIGHT_PAREN ;
		[GrammarRule("json_query_clause")]
		private PLSQLALLV1Parser.json_query_clause_return json_query_clause()
		{
			// Parses a JSON query call: the keyword, a first argument, optional FORMAT JSON, an
			// optional returning clause, then any number of further comma-separated arguments,
			// each with its own optional returning clause. The details of the first argument and
			// of every further argument are merged.
			EnterRule("json_query_clause", 876);
			PLSQLALLV1Parser.json_query_clause_return retval = new PLSQLALLV1Parser.json_query_clause_return(this);
			retval.Start = input.LT(1);
			ParserRuleReturnScope<IToken> json_query_key27 = default(ParserRuleReturnScope<IToken>);
			PLSQLALLV1Parser.argument_return argument28 = default(PLSQLALLV1Parser.argument_return);
			

			      retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			    
			try
			{
				try
				{
					// PLSQLALLV1.g:20704:7: ( json_query_key LEFT_PAREN argument ( format_key json_key )? ( json_query_returning_clause )? ( COMMA argument ( json_query_returning_clause )? )* RIGHT_PAREN )
					// PLSQLALLV1.g:20705:7: json_query_key LEFT_PAREN argument ( format_key json_key )? ( json_query_returning_clause )? ( COMMA argument ( json_query_returning_clause )? )* RIGHT_PAREN
					{
						PushFollow(PLSQLALLV1Parser.Follow._json_query_key_in_json_query_clause55626);
						json_query_key27 = json_query_key();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0)
						{

						  		// The keyword's details seed retval.expLinks before any argument
						  		// is merged.
						  		CreateExpressionDetailsForStandardFunction(ref retval.expLinks, json_query_key27);
						  		SetExpressionTypeLinkToString(retval.expLinks);
						  	
						}
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_json_query_clause55632); if (state.failed) return retval;
						PushFollow(PLSQLALLV1Parser.Follow._argument_in_json_query_clause55644);
						argument28 = argument();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{ 
						MergePlSqlExpressionDetails(ref retval.expLinks, (argument28!=null?argument28.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
						}
						// PLSQLALLV1.g:20711:11: ( format_key json_key )?
						int alt1974 = 2;
						try 
						{
							try
							{
								int LA1974_0 = input.LA(1);

								// Any identifier after the first argument enters this branch
								// without a check on its text, so format_key and json_key must
								// then match it.
								if ((LA1974_0 == REGULAR_ID))
								{
								    alt1974 = 1;
								}
							}
							finally 
							{
							}
							switch (alt1974) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20712:15: format_key json_key
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._format_key_in_json_query_clause55650);
							        	format_key();
							        	PopFollow();
							        	if (state.failed) return retval;
							        	PushFollow(PLSQLALLV1Parser.Follow._json_key_in_json_query_clause55652);
							        	json_key();
							        	PopFollow();
							        	if (state.failed) return retval;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// PLSQLALLV1.g:20715:11: ( json_query_returning_clause )?
						int alt1975 = 2;
						try 
						{
							try
							{
								int LA1975_0 = input.LA(1);

								// Besides the RETURNING token, a syntactic predicate must succeed:
								// EvaluatePredicate trial-parses the fragment in backtracking mode
								// and rewinds the input, so this branch is taken only if the
								// fragment would match at this point.
								if ((LA1975_0 == PLSQL_RESERVED_RETURNING) && (EvaluatePredicate(synpred387_PLSQLALLV1_fragment)))
								{
								    alt1975 = 1;
								}
							}
							finally 
							{
							}
							switch (alt1975) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20716:15: json_query_returning_clause
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._json_query_returning_clause_in_json_query_clause55663);
							        	json_query_returning_clause();
							        	PopFollow();
							        	if (state.failed) return retval;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// PLSQLALLV1.g:20718:11: ( COMMA argument ( json_query_returning_clause )? )*
						try 
						{
							// Loops while the next token is a comma, so zero or more extra
							// arguments are read; any other token leads to the break after the
							// switch.
							while (true)
							{
								int alt1977 = 2;
								try 
								{
									int LA1977_0 = input.LA(1);

									if ((LA1977_0 == COMMA))
									{
									    alt1977 = 1;
									}


								}
								finally 
								{
								}
								switch ( alt1977 ) 
								{
								case 1 :
								    // PLSQLALLV1.g:20719:15: COMMA argument ( json_query_returning_clause )?
								    {
								    	Match(input,COMMA,Follow._COMMA_in_json_query_clause55670); if (state.failed) return retval;
								    	PushFollow(PLSQLALLV1Parser.Follow._argument_in_json_query_clause55677);
								    	// Each pass overwrites argument28, whose value is used
								    	// only by the merge that follows it.
								    	argument28 = argument();
								    	PopFollow();
								    	if (state.failed) return retval;
								    	if ( state.backtracking == 0 )
								    	{ 
								    	MergePlSqlExpressionDetails(ref retval.expLinks, (argument28!=null?argument28.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
								    	}
								    	// PLSQLALLV1.g:20721:15: ( json_query_returning_clause )?
								    	int alt1976 = 2;
								    	try 
								    	{
								    		try
								    		{
								    			int LA1976_0 = input.LA(1);

								    			// The same kind of guarded choice as for the first
								    			// returning clause, using a separate predicate
								    			// fragment for the position after a comma-separated
								    			// argument.
								    			if ((LA1976_0 == PLSQL_RESERVED_RETURNING) && (EvaluatePredicate(synpred388_PLSQLALLV1_fragment)))
								    			{
								    			    alt1976 = 1;
								    			}
								    		}
								    		finally 
								    		{
								    		}
								    		switch (alt1976) 
								    		{
								    		    case 1 :
								    		        // PLSQLALLV1.g:20722:19: json_query_returning_clause
								    		        {
								    		        	PushFollow(PLSQLALLV1Parser.Follow._json_query_returning_clause_in_json_query_clause55688);
								    		        	json_query_returning_clause();
								    		        	PopFollow();
								    		        	if (state.failed) return retval;

								    		        }
								    		        break;

								    		}
								    	}
								    	finally 
								    	{
								    	}


								    }
								    // Goes back for another comma check; the break after the
								    // switch runs only when no comma follows.
								    continue;
								}
								break;
							}

						}
						finally 
						{
						}

						// The closing parenthesis must follow the last argument or returning
						// clause.
						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_json_query_clause55697); if (state.failed) return retval;

					}
					
						retval.Stop = input.LT(-1);
					
				}
			
						catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				LeaveRule("json_query_clause", 876);
			}
			return retval;
		}
		// $ANTLR end "json_query_clause"

		// $ANTLR start "json_arrayagg_clause"
		// PLSQLALLV1.g:20766:1: json_arrayagg_clause returns [ PlSqlExpressionDetails expLinks ] : json_arrayagg_key LEFT_PAREN argument ( format_key json_key )? ( json_on_null_clause )? ( json_returning_clause )? ( pretty_key )? RIGHT_PAREN ;
		[GrammarRule("json_arrayagg_clause")]
		private PLSQLALLV1Parser.json_arrayagg_clause_return json_arrayagg_clause()
		{
			// Parses an array-aggregate call: the keyword, one argument, then optional FORMAT
			// JSON, an ON NULL clause, a RETURNING clause and PRETTY, in that fixed order,
			// followed by the closing parenthesis.
			EnterRule("json_arrayagg_clause", 877);
			PLSQLALLV1Parser.json_arrayagg_clause_return retval = new PLSQLALLV1Parser.json_arrayagg_clause_return(this);
			retval.Start = input.LT(1);
			ParserRuleReturnScope<IToken> json_arrayagg_key29 = default(ParserRuleReturnScope<IToken>);
			PLSQLALLV1Parser.argument_return argument30 = default(PLSQLALLV1Parser.argument_return);
			

			      retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			    
			try
			{
				try
				{
					// PLSQLALLV1.g:20770:7: ( json_arrayagg_key LEFT_PAREN argument ( format_key json_key )? ( json_on_null_clause )? ( json_returning_clause )? ( pretty_key )? RIGHT_PAREN )
					// PLSQLALLV1.g:20771:7: json_arrayagg_key LEFT_PAREN argument ( format_key json_key )? ( json_on_null_clause )? ( json_returning_clause )? ( pretty_key )? RIGHT_PAREN
					{
						PushFollow(PLSQLALLV1Parser.Follow._json_arrayagg_key_in_json_arrayagg_clause55731);
						json_arrayagg_key29 = json_arrayagg_key();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0)
						{
						  		// The keyword token seeds retval.expLinks before the argument's
						  		// details are merged in.
						  		CreateExpressionDetailsForStandardFunction(ref retval.expLinks, json_arrayagg_key29);
						  	
						}
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_json_arrayagg_clause55734); if (state.failed) return retval;
						PushFollow(PLSQLALLV1Parser.Follow._argument_in_json_arrayagg_clause55746);
						argument30 = argument();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{ 
						// Only this single argument's details are merged; none of the optional
						// parts after it contribute.
						MergePlSqlExpressionDetails(ref retval.expLinks, (argument30!=null?argument30.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
						}
						// PLSQLALLV1.g:20778:11: ( format_key json_key )?
						int alt1978 = 2;
						try 
						{
							try
							{
								int LA1978_0 = input.LA(1);

								// FORMAT JSON is tried only when two identifiers come in a row;
								// for example, format json gives REGULAR_ID twice and takes the
								// branch, while pretty followed by a parenthesis fails the second
								// check and is left for the PRETTY test.
								if ((LA1978_0 == REGULAR_ID))
								{
									int LA1978_1 = input.LA(2);

									if ((LA1978_1 == REGULAR_ID))
									{
									    alt1978 = 1;
									}
								}
							}
							finally 
							{
							}
							switch (alt1978) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20779:15: format_key json_key
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._format_key_in_json_arrayagg_clause55752);
							        	format_key();
							        	PopFollow();
							        	if (state.failed) return retval;
							        	PushFollow(PLSQLALLV1Parser.Follow._json_key_in_json_arrayagg_clause55754);
							        	json_key();
							        	PopFollow();
							        	if (state.failed) return retval;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// PLSQLALLV1.g:20780:11: ( json_on_null_clause )?
						int alt1979 = 2;
						try 
						{
							try
							{
								int LA1979_0 = input.LA(1);

								// NULL ON NULL starts with the reserved NULL token and is taken at
								// once; ABSENT ON NULL starts with an identifier, so the first
								// token's text must be absent and the second token must be ON.
								if ((LA1979_0 == SQL92_RESERVED_NULL))
								{
								    alt1979 = 1;
								}
								else if (((LA1979_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "absent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pretty")))))
								{
									int LA1979_2 = input.LA(2);

									// PRETTY also passes the outer test, but because this check
									// requires the text absent, PRETTY never enters the ON NULL
									// clause and stays for the later PRETTY test.
									if ((LA1979_2 == SQL92_RESERVED_ON && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "absent")))
									{
									    alt1979 = 1;
									}


								}
							}
							finally 
							{
							}
							switch (alt1979) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20781:15: json_on_null_clause
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._json_on_null_clause_in_json_arrayagg_clause55758);
							        	json_on_null_clause();
							        	PopFollow();
							        	if (state.failed) return retval;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// PLSQLALLV1.g:20782:11: ( json_returning_clause )?
						int alt1980 = 2;
						try 
						{
							try
							{
								int LA1980_0 = input.LA(1);

								// RETURNING is recognized by its token type alone and must come
								// after any ON NULL clause.
								if ((LA1980_0 == PLSQL_RESERVED_RETURNING))
								{
								    alt1980 = 1;
								}
							}
							finally 
							{
							}
							switch (alt1980) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20783:15: json_returning_clause
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._json_returning_clause_in_json_arrayagg_clause55761);
							        	json_returning_clause();
							        	PopFollow();
							        	if (state.failed) return retval;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// PLSQLALLV1.g:20784:11: ( pretty_key )?
						int alt1981 = 2;
						try 
						{
							try
							{
								int LA1981_0 = input.LA(1);

								// PRETTY is matched by text, ignoring case, and must be the last
								// optional part before the closing parenthesis.
								if (((LA1981_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pretty"))))
								{
								    alt1981 = 1;
								}
							}
							finally 
							{
							}
							switch (alt1981) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20785:15: pretty_key
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._pretty_key_in_json_arrayagg_clause55764);
							        	pretty_key();
							        	PopFollow();
							        	if (state.failed) return retval;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// The closing parenthesis ends the call whichever optional parts were
						// present.
						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_json_arrayagg_clause55768); if (state.failed) return retval;

					}
					
						retval.Stop = input.LT(-1);
					
				}
			
						catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				LeaveRule("json_arrayagg_clause", 877);
			}
			return retval;
		}
		// $ANTLR end "json_arrayagg_clause"

		// $ANTLR start "json_array_clause"
		// PLSQLALLV1.g:20848:1: json_array_clause returns [ PlSqlExpressionDetails expLinks ] : ( json_array_key LEFT_PAREN json_array_content_clause RIGHT_PAREN | json_key LEFT_BRACKET json_array_content_clause RIGHT_BRACKET );
		[GrammarRule("json_array_clause")]
		private PLSQLALLV1Parser.json_array_clause_return json_array_clause()
		{
			// Chooses between the JSON_ARRAY(...) call form and the JSON[...] bracket form using
			// two tokens of lookahead: the identifier's text and whether a parenthesis or a
			// bracket follows; for example, json_array ( selects 1, json [ selects 2, and json (
			// has no viable alternative.
			EnterRule("json_array_clause", 878);
			PLSQLALLV1Parser.json_array_clause_return retval = new PLSQLALLV1Parser.json_array_clause_return(this);
			retval.Start = input.LT(1);
			ParserRuleReturnScope<IToken> json_array_key31 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> json_key32 = default(ParserRuleReturnScope<IToken>);
			

			      retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			    
			try
			{
				try
				{
					// PLSQLALLV1.g:20852:7: ( json_array_key LEFT_PAREN json_array_content_clause RIGHT_PAREN | json_key LEFT_BRACKET json_array_content_clause RIGHT_BRACKET )
					int alt1983 = 2;
					try
					{
					    int LA1983_0 = input.LA(1);

					    // Both spellings arrive as REGULAR_ID, so the text decides which
					    // identifiers are candidates at all.
					    if (((LA1983_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json_array")))))
					    {
					        int LA1983_1 = input.LA(2);

					        // The text and the following token are checked together, so json_array
					        // followed by a bracket falls through to the no-viable-alternative
					        // branch.
					        if ((LA1983_1 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json_array")))
					        {
					            alt1983 = 1;
					        }
					        else if ((LA1983_1 == LEFT_BRACKET && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json")))
					        {
					            alt1983 = 2;
					        }
					        else 
					        {
					            // While backtracking, the failure is signalled through
					            // state.failed rather than thrown.
					            if (state.backtracking > 0) {state.failed = true; return retval;}
					            NoViableAltException nvae_d1983s1 =
					                new NoViableAltException("", 1982, 1, input);

					            throw nvae_d1983s1;
					        }
					    }
					    else 
					    {
					        if (state.backtracking > 0) {state.failed = true; return retval;}
					        NoViableAltException nvae_d1983s0 =
					            new NoViableAltException("", 1982, 0, input);

					        throw nvae_d1983s0;
					    }
					}
					finally 
					{
					}
					switch (alt1983) 
					{
					    case 1 :
					        // PLSQLALLV1.g:20853:7: json_array_key LEFT_PAREN json_array_content_clause RIGHT_PAREN
					        {
					        	PushFollow(PLSQLALLV1Parser.Follow._json_array_key_in_json_array_clause55798);
					        	json_array_key31 = json_array_key();
					        	PopFollow();
					        	if (state.failed) return retval;
					        	if (state.backtracking == 0)
					        	{

					        	  		// The call form seeds retval.expLinks from the JSON_ARRAY
					        	  		// keyword token.
					        	  		CreateExpressionDetailsForStandardFunction(ref retval.expLinks, json_array_key31);
					        	  		SetExpressionTypeLinkToString(retval.expLinks);
					        	  	
					        	}
					        	// The content list is enclosed in parentheses in this form and
					        	// must be closed by RIGHT_PAREN.
					        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_json_array_clause55801); if (state.failed) return retval;
					        	PushFollow(PLSQLALLV1Parser.Follow._json_array_content_clause_in_json_array_clause55810);
					        	json_array_content_clause();
					        	PopFollow();
					        	if (state.failed) return retval;
					        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_json_array_clause55813); if (state.failed) return retval;

					        }
					        break;
					    case 2 :
					        // PLSQLALLV1.g:20859:11: json_key LEFT_BRACKET json_array_content_clause RIGHT_BRACKET
					        {
					        	PushFollow(PLSQLALLV1Parser.Follow._json_key_in_json_array_clause55823);
					        	json_key32 = json_key();
					        	PopFollow();
					        	if (state.failed) return retval;
					        	if (state.backtracking == 0)
					        	{

					        	  		// The bracket form seeds retval.expLinks from the json
					        	  		// keyword token, in the same way as the call form.
					        	  		CreateExpressionDetailsForStandardFunction(ref retval.expLinks, json_key32);
					        	  		SetExpressionTypeLinkToString(retval.expLinks);
					        	  	
					        	}
					        	// The same content rule is used inside brackets, and here it must
					        	// be closed by RIGHT_BRACKET.
					        	Match(input,LEFT_BRACKET,Follow._LEFT_BRACKET_in_json_array_clause55826); if (state.failed) return retval;
					        	PushFollow(PLSQLALLV1Parser.Follow._json_array_content_clause_in_json_array_clause55831);
					        	json_array_content_clause();
					        	PopFollow();
					        	if (state.failed) return retval;
					        	Match(input,RIGHT_BRACKET,Follow._RIGHT_BRACKET_in_json_array_clause55834); if (state.failed) return retval;

					        }
					        break;

					}
					// Stop marks the closing parenthesis or bracket, whichever alternative was
					// matched.
					retval.Stop = input.LT(-1);
					
				}
			
						catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				LeaveRule("json_array_clause", 878);
			}
			return retval;
		}
		// $ANTLR end "json_array_clause"

		// $ANTLR start "json_array_content_clause"
		// PLSQLALLV1.g:20897:1: json_array_content_clause returns [ Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : argument ( COMMA argument )* ( json_on_null_clause )? ( json_returning_clause )? ( strict_key )? ;
		[GrammarRule("json_array_content_clause")]
		private Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails json_array_content_clause()
		{
			// Returns the details object itself rather than a return scope, so no Start or Stop
			// token is recorded for this rule.
			EnterRule("json_array_content_clause", 879);
			Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks = null;

			PLSQLALLV1Parser.argument_return argument33 = default(PLSQLALLV1Parser.argument_return);
			PLSQLALLV1Parser.argument_return argument34 = default(PLSQLALLV1Parser.argument_return);
			

			      // Allocated before parsing, so every return, including an early one after a
			      // failure, hands the caller a non-null object.
			      expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			    
			try
			{
				try
				{
					// PLSQLALLV1.g:20901:7: ( argument ( COMMA argument )* ( json_on_null_clause )? ( json_returning_clause )? ( strict_key )? )
					// PLSQLALLV1.g:20902:7: argument ( COMMA argument )* ( json_on_null_clause )? ( json_returning_clause )? ( strict_key )?
					{
						PushFollow(PLSQLALLV1Parser.Follow._argument_in_json_array_content_clause55866);
						argument33 = argument();
						PopFollow();
						if (state.failed) return expLinks;
						if ( state.backtracking == 0 )
						{ 
						// Merges the first element's details; a null argument result passes the
						// type's default value instead.
						MergePlSqlExpressionDetails(ref expLinks, (argument33!=null?argument33.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
						}
						// PLSQLALLV1.g:20907:11: ( COMMA argument )*
						try 
						{
							// Repeats while a comma follows, so a list like a, b, c merges three
							// sets of details, one per element in order.
							while (true)
							{
								int alt1984 = 2;
								try 
								{
									int LA1984_0 = input.LA(1);

									if ((LA1984_0 == COMMA))
									{
									    alt1984 = 1;
									}


								}
								finally 
								{
								}
								switch ( alt1984 ) 
								{
								case 1 :
								    // PLSQLALLV1.g:20908:15: COMMA argument
								    {
								    	Match(input,COMMA,Follow._COMMA_in_json_array_content_clause55876); if (state.failed) return expLinks;
								    	PushFollow(PLSQLALLV1Parser.Follow._argument_in_json_array_content_clause55882);
								    	argument34 = argument();
								    	PopFollow();
								    	if (state.failed) return expLinks;
								    	if ( state.backtracking == 0 )
								    	{ 
								    	// Each later element is merged into the same object, after
								    	// the elements before it.
								    	MergePlSqlExpressionDetails(ref expLinks, (argument34!=null?argument34.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
								    	}

								    }
								    continue;
								}
								break;
							}

						}
						finally 
						{
						}

						// PLSQLALLV1.g:20911:11: ( json_on_null_clause )?
						int alt1985 = 2;
						try 
						{
							try
							{
								int LA1985_0 = input.LA(1);

								// NULL ON NULL starts with the reserved NULL token and is taken at
								// once; for an identifier, only absent followed by ON enters
								// json_on_null_clause.
								if ((LA1985_0 == SQL92_RESERVED_NULL))
								{
								    alt1985 = 1;
								}
								else if (((LA1985_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "strict") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "absent")))))
								{
									int LA1985_2 = input.LA(2);

									// STRICT also passes the outer test, but because this check
									// requires the text absent, a lone STRICT is left for
									// strict_key at the end of the list.
									if ((LA1985_2 == SQL92_RESERVED_ON && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "absent")))
									{
									    alt1985 = 1;
									}
								}
							}
							finally 
							{
							}
							switch (alt1985) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20912:15: json_on_null_clause
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._json_on_null_clause_in_json_array_content_clause55893);
							        	json_on_null_clause();
							        	PopFollow();
							        	if (state.failed) return expLinks;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// PLSQLALLV1.g:20913:11: ( json_returning_clause )?
						int alt1986 = 2;
						try 
						{
							try
							{
								int LA1986_0 = input.LA(1);

								// RETURNING is recognized by its token type and must follow any ON
								// NULL clause.
								if ((LA1986_0 == PLSQL_RESERVED_RETURNING))
								{
								    alt1986 = 1;
								}
							}
							finally 
							{
							}
							switch (alt1986) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20914:15: json_returning_clause
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._json_returning_clause_in_json_array_content_clause55896);
							        	json_returning_clause();
							        	PopFollow();
							        	if (state.failed) return expLinks;

							        }
							        break;

							}
						}
						finally 
						{
						}

						// PLSQLALLV1.g:20915:11: ( strict_key )?
						int alt1987 = 2;
						try 
						{
							try
							{
								int LA1987_0 = input.LA(1);

								// STRICT is matched by text, ignoring case, and can only come last
								// among the optional parts.
								if (((LA1987_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "strict"))))
								{
								    alt1987 = 1;
								}
							}
							finally 
							{
							}
							switch (alt1987) 
							{
							    case 1 :
							        // PLSQLALLV1.g:20916:15: strict_key
							        {
							        	PushFollow(PLSQLALLV1Parser.Follow._strict_key_in_json_array_content_clause55899);
							        	strict_key();
							        	PopFollow();
							        	if (state.failed) return expLinks;

							        }
							        break;

							}
						}
						finally 
						{
						}

					}
					
				}
			
						catch (RecognitionException re) 
				{
					// After recovery, expLinks still holds whatever element details were merged
					// before the error.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				// Runs on every exit path, balancing the EnterRule call for rule 879.
				LeaveRule("json_array_content_clause", 879);
			}
			return expLinks;
		}
		// $ANTLR end "json_array_content_clause"

	}
}
