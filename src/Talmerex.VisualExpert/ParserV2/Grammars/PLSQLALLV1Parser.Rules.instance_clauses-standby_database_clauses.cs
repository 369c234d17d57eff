/*
 * Recognizes three statement fragments from a token stream: an enable/disable-instance clause,
 * nine alternative default-setting clauses, and seven alternative standby clauses with an optional
 * parallel clause after them. Each method first chooses an alternative by peeking ahead with
 * input.LA(k), which gives token types, and input.LT(1), whose text is compared without regard to
 * case whenever the first token is of type 117. It then calls the chosen sub-rule methods in
 * grammar order and checks state.failed after each one. All three share the parser's input stream
 * and its state object: under backtracking a failed decision sets state.failed and returns, and
 * otherwise it throws NoViableAltException, which the method's own catch reports and recovers
 * from. EnterRule and LeaveRule bracket each method with its rule name and index.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;

using Antlr.Runtime;

using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Diagnostics.CodeAnalysis;


	#pragma warning disable 168, 219
	#pragma warning disable 162
	public partial class PLSQLALLV1Parser : BaseParser
	{

		// $ANTLR start "instance_clauses"
		// PLSQLALLV1.g:2133:1: instance_clauses : ( enable_key | disable_key ) instance_key quoted_string ;
		[GrammarRule("instance_clauses")]
		private void instance_clauses()
		{
        	// LeaveRule in the finally block pairs with this call, so the pair stays balanced on
        	// every exit, including the early returns taken when state.failed is set.
        	EnterRule("instance_clauses", 21);

        	try
        	{
        		// PLSQLALLV1.g:2135:5: ( ( enable_key | disable_key ) instance_key quoted_string )
        		// PLSQLALLV1.g:2135:7: ( enable_key | disable_key ) instance_key quoted_string
        		{
        			// PLSQLALLV1.g:2135:7: ( enable_key | disable_key )
        			int alt24 = 2;
        			try
        			{
        				// LA(1) reads the type of the next token without consuming it. Only a
        				// token of type 117 whose text is "enable" or "disable", in any case, can
        				// start this rule. For example, "Disable" matches, but a quoted string in
        				// first position does not.
        				int LA24_0 = input.LA(1);
        				if (LA24_0 == 117&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")))
        				{
        					int LA24_1 = input.LA(2);
        					// The choice between the two keyword rules rests on the first token's
        					// text alone: "ENABLE" gives alternative 1 and "disable" gives
        					// alternative 2.
        					if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))
        					{
        						alt24 = 1;
        					}
        					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable"))
        					{
        						alt24 = 2;
        					}
        					else
        					{
        						// While backtracking, failure is signalled through state.failed
        						// and an early return, so a speculative attempt throws nothing.
        						// Outside backtracking, the exception records decision 24 and
        						// state 1 for the error report.
        						if (state.backtracking > 0) {state.failed = true; return;}
        						NoViableAltException nvae_d13g0s0 =
        						    new NoViableAltException("", 24, 1, input);

        						throw nvae_d13g0s0;
        					}
        				}
        				else
        				{
        					// Reached when the first token is not one of the two words, for
        					// example an identifier of type 117 with other text, or a token of any
        					// other type.
        					if (state.backtracking > 0) {state.failed = true; return;}
        					NoViableAltException nvae_d13g0s = new NoViableAltException("", 24, 0, input);
        					throw nvae_d13g0s;
        				}
        			}
        			finally
        			{
        			}
        			// Runs only the keyword rule picked above. Nothing has been consumed yet,
        			// because the decision only peeked at tokens.
        			switch (alt24)
        			{
        				case 1:
        				    // PLSQLALLV1.g:2135:8: enable_key
        				    {
        				    	// PushFollow records which tokens may follow this sub-rule, so
        				    	// that error recovery inside it knows where to resynchronize.
        				    	// PopFollow must follow every such call to keep that stack
        				    	// balanced.
        				    	PushFollow(Follow._enable_key_in_instance_clauses1247);
        				    	enable_key();
        				    	PopFollow();

        				    	// A failure inside the sub-rule during backtracking stops this
        				    	// rule at once, and the tokens after it are left unconsumed.
        				    	if (state.failed) return ;

        				    }
        				    break;
        				case 2:
        				    // PLSQLALLV1.g:2135:19: disable_key
        				    {
        				    	PushFollow(Follow._disable_key_in_instance_clauses1251);
        				    	disable_key();
        				    	PopFollow();

        				    	if (state.failed) return ;

        				    }
        				    break;

        			}

        			// Whichever keyword was matched, the instance keyword and then a quoted string
        			// must follow, in that order, with no optional parts.
        			PushFollow(Follow._instance_key_in_instance_clauses1254);
        			instance_key();
        			PopFollow();

        			if (state.failed) return ;
        			PushFollow(Follow._quoted_string_in_instance_clauses1256);
        			quoted_string();
        			PopFollow();

        			if (state.failed) return ;

        		}
        	}
        	catch (RecognitionException ex)
        	{
        		// ReportError logs the problem and Recover skips tokens until it reaches something
        		// in the follow set. The method then returns normally, so the exception never
        		// reaches the caller.
        		ReportError(ex);
        		Recover(input, ex);
        	}
        	finally
        	{
        		// Runs after a normal return, an early return on state.failed, and a recovered
        		// error alike.
        		LeaveRule("instance_clauses", 21);
        	}
        	return ;
        }
		// $ANTLR end "instance_clauses"

		// $ANTLR start "default_settings_clauses"
		// PLSQLALLV1.g:2503:1: default_settings_clauses : ( default_key edition_key EQUALS_OP edition_name | set_key default_key ( bigfile_key | smallfile_key )? tablespace_key | default_key tablespace_key tablespace_name | default_key temporary_key tablespace_key tablespace_name | rename_key global_name_key to_key database_name | enable_key block_key change_key tracking_key ( using_key file_key quoted_string ( reuse_key )? )? | disable_key block_key change_key tracking_key | flashback_mode_clause | set_time_zone_clause );
		[GrammarRule("default_settings_clauses")]
		private void default_settings_clauses()
		{
        	// The rule index here is 22, which pairs with the same name and index in LeaveRule
        	// below.
        	EnterRule("default_settings_clauses", 22);

        	try
        	{
        		// PLSQLALLV1.g:2505:5: ( default_key edition_key EQUALS_OP edition_name | set_key default_key ( bigfile_key | smallfile_key )? tablespace_key | default_key tablespace_key tablespace_name | default_key temporary_key tablespace_key tablespace_name | rename_key global_name_key to_key database_name | enable_key block_key change_key tracking_key ( using_key file_key quoted_string ( reuse_key )? )? | disable_key block_key change_key tracking_key | flashback_mode_clause | set_time_zone_clause )
        		int alt28 = 9;
        		try
        		{
        			// The nine alternatives split first on the first token's type. Type 152 leads
        			// to alternatives 1, 3 or 4, and type 117 with one of five words leads to the
        			// rest.
        			int LA28_0 = input.LA(1);
        			// Alternatives 1, 3 and 4 all begin with default_key and are the only ones
        			// chosen under a leading type 152, so the second and third tokens must tell
        			// them apart.
        			if (LA28_0 == 152)
        			{
        				int LA28_1 = input.LA(2);
        				// All three of these alternatives need a second token of type 117. Any
        				// other type fails in state 1.
        				if (LA28_1 == 117)
        				{
        					// The third token settles most cases directly. Only a third token of
        					// type 117 needs a fourth token before a choice can be made.
        					switch (input.LA(3))
        					{
        					// Any of these fourteen types as the third token selects alternative
        					// 3, where the third token is the start of the tablespace name.
        					case 24:
        					case 45:
        					case 70:
        					case 71:
        					case 81:
        					case 148:
        					case 149:
        					case 153:
        					case 159:
        					case 160:
        					case 161:
        					case 162:
        					case 183:
        					case 196:
        						{
        						alt28 = 3;
        						}
        						break;
        					case 117:
        						{
        						// Here the third token could be a one-token tablespace name
        						// (alternative 3) or the tablespace keyword with a name after it
        						// (alternative 4). End of input (-1), PERIOD, SEMICOLON or SOLIDUS
        						// as the fourth token chooses 3, while the listed name-starting
        						// types choose 4. For example, types 152, 117, 117, SEMICOLON give
        						// 3, and types 152, 117, 117, 117 give 4.
        						int LA28_9 = input.LA(4);
        						if (LA28_9 == -1||LA28_9 == PERIOD||LA28_9 == SEMICOLON||LA28_9 == SOLIDUS)
        						{
        							alt28 = 3;
        						}
        						else if (LA28_9 == 24||LA28_9 == 45||(LA28_9 >= PLSQL_NON_RESERVED_PIVOT && LA28_9 <= 71)||LA28_9 == 81||LA28_9 == 117||(LA28_9 >= SQL92_RESERVED_CURRENT && LA28_9 <= SQL92_RESERVED_CURSOR)||LA28_9 == SQL92_RESERVED_DELETE||(LA28_9 >= SQL92_RESERVED_EXCEPTION && LA28_9 <= SQL92_RESERVED_FETCH)||LA28_9 == SQL92_RESERVED_PRIOR||LA28_9 == SQL92_RESERVED_TRUE)
        						{
        							alt28 = 4;
        						}
        						else
        						{
        							if (state.backtracking > 0) {state.failed = true; return;}
        							NoViableAltException nvae_d13g9s9 =
        							    new NoViableAltException("", 28, 9, input);

        							throw nvae_d13g9s9;
        						}
        						}
        						break;
        					// A third token of type 32 selects alternative 1, which goes on to
        					// match default_key, edition_key, EQUALS_OP and edition_name.
        					case 32:
        					{
        						alt28 = 1;
        						}
        						break;

        					// Any other third token fails in state 3, and outside backtracking it
        					// raises an error.
        					default:
        						if (state.backtracking > 0) {state.failed = true; return;}
        						NoViableAltException nvae_d13g9s3 =
        						    new NoViableAltException("", 28, 3, input);

        						throw nvae_d13g9s3;
        					}
        				}
        				else
        				{
        					// The first token was of type 152, but the second token is not of type
        					// 117, so no alternative fits.
        					if (state.backtracking > 0) {state.failed = true; return;}
        					NoViableAltException nvae_d13g9s1 = new NoViableAltException("", 28, 1, input);
        					throw nvae_d13g9s1;
        				}
        			}
        			else if (LA28_0 == 117&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rename")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"set")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")))
        			{
        				// The second token decides among alternatives 2 and 5 through 9. The first
        				// token's text decides which of them stay possible.
        				int LA28_2 = input.LA(2);
        				// "set" followed by a token of type 152 is the only route to alternative
        				// 2. Any "set" without that second token is left for alternative 9.
        				if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set") && LA28_2 == 152)
        				{
        					alt28 = 2;
        				}
        				else if (LA28_2 == 117&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rename")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"set")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")))
        				{
        					// With a second token of type 117, the third token and the first word
        					// choose the alternative. "rename" needs SQL92_RESERVED_TO,
        					// "enable"/"disable" need type 117, "flashback" needs an end of
        					// statement, and "set" needs EQUALS_OP.
        					int LA28_5 = input.LA(3);
        					if (LA28_5 == SQL92_RESERVED_TO && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename"))
        					{
        						alt28 = 5;
        					}
        					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))&&LA28_5 == 117)
        					{
        						// "enable" or "disable" need four tokens of type 117 in a row
        						// before the choice is made. Otherwise the decision fails in state
        						// 11.
        						int LA28_11 = input.LA(4);
        						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))&&LA28_11 == 117)
        						{
        							// With all four tokens of type 117, the first word alone picks
        							// the branch: "enable" gives 6, which can take a USING tail,
        							// and "disable" gives 7, which cannot.
        							int LA28_14 = input.LA(5);
        							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))
        							{
        								alt28 = 6;
        							}
        							else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable"))
        							{
        								alt28 = 7;
        							}
        							else
        							{
        								if (state.backtracking > 0) {state.failed = true; return;}
        								NoViableAltException nvae_d13g9s14 =
        								    new NoViableAltException("", 28, 14, input);

        								throw nvae_d13g9s14;
        							}
        						}
        						else
        						{
        							if (state.backtracking > 0) {state.failed = true; return;}
        							NoViableAltException nvae_d13g9s11 =
        							    new NoViableAltException("", 28, 11, input);

        							throw nvae_d13g9s11;
        						}
        					}
        					else if ((LA28_5 == -1 || LA28_5 == SEMICOLON || LA28_5 == SOLIDUS) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback"))
        					{
        						// "flashback" followed by one type-117 token and then the end of
        						// input, a SEMICOLON or a SOLIDUS is handed whole to
        						// flashback_mode_clause.
        						alt28 = 8;
        					}
        					else if (LA28_5 == EQUALS_OP && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set"))
        					{
        						// "set", then a token of type 117, then EQUALS_OP selects
        						// set_time_zone_clause. For example, types 117, 117, EQUALS_OP
        						// with first text "SET" give 9.
        						alt28 = 9;
        					}
        					else
        					{
        						if (state.backtracking > 0) {state.failed = true; return;}
        						NoViableAltException nvae_d13g9s5 =
        						    new NoViableAltException("", 28, 5, input);

        						throw nvae_d13g9s5;
        					}
        				}
        				else if (LA28_2 == 178&&Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"flashback"))
        				{
        					// "flashback" followed directly by a type-178 token is a second route
        					// to alternative 8.
        					alt28 = 8;
        				}
        				else
        				{
        					// This covers any of the five words followed by a second token that
        					// fits none of the above, for example "rename" followed by a type-152
        					// token.
        					if (state.backtracking > 0) {state.failed = true; return;}
        					NoViableAltException nvae_d13g9s2 = new NoViableAltException("", 28, 2, input);
        					throw nvae_d13g9s2;
        				}
        			}
        			else
        			{
        				// The first token is neither of type 152 nor one of the five words
        				// accepted with type 117, so no default-setting clause can start here.
        				if (state.backtracking > 0) {state.failed = true; return;}
        				NoViableAltException nvae_d13g9s0 = new NoViableAltException("", 28, 0, input);
        				throw nvae_d13g9s0;
        			}
        		}
        		finally
        		{
        		}
        		// The switch consumes tokens only for the alternative chosen above. Each sub-rule
        		// is followed by a state.failed check that stops the sequence.
        		switch (alt28)
        		{
        			case 1:
        			    // PLSQLALLV1.g:2505:7: default_key edition_key EQUALS_OP edition_name
        			    {
        			    	// Alternative 1 matches default_key, edition_key, EQUALS_OP and
        			    	// edition_name, in that order.
        			    	PushFollow(Follow._default_key_in_default_settings_clauses1265);
        			    	default_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._edition_key_in_default_settings_clauses1267);
        			    	edition_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	// Match consumes the next token only if its type is EQUALS_OP. During
        			    	// backtracking a mismatch sets state.failed, which the following line
        			    	// checks.
        			    	Match(input, EQUALS_OP, Follow._EQUALS_OP_in_default_settings_clauses1269);
        			    	if (state.failed) return ;
        			    	PushFollow(Follow._edition_name_in_default_settings_clauses1271);
        			    	edition_name();
        			    	PopFollow();

        			    	if (state.failed) return ;

        			    }
        			    break;
        			case 2:
        			    // PLSQLALLV1.g:2508:7: set_key default_key ( bigfile_key | smallfile_key )? tablespace_key
        			    {
        			    	// Alternative 2 matches set_key, then default_key, then a size keyword
        			    	// rule, then tablespace_key.
        			    	PushFollow(Follow._set_key_in_default_settings_clauses1275);
        			    	set_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._default_key_in_default_settings_clauses1277);
        			    	default_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	// PLSQLALLV1.g:2508:27: ( bigfile_key | smallfile_key )?
        			    	int alt25 = 2;
        			    	try
        			    	{
        			    		// A token of type 117 whose text is "bigfile" or "smallfile"
        			    		// selects which size keyword rule runs. For example, "BIGFILE"
        			    		// gives 1.
        			    		int LA25_0 = input.LA(1);
        			    		if (LA25_0 == 117&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"bigfile")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"smallfile")))
        			    		{
        			    			int LA25_1 = input.LA(2);
        			    			if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigfile"))
        			    			{
        			    				alt25 = 1;
        			    			}
        			    			else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallfile"))
        			    			{
        			    				alt25 = 2;
        			    			}
        			    			else
        			    			{
        			    				if (state.backtracking > 0) {state.failed = true; return;}
        			    				NoViableAltException nvae_d13g14s16 =
        			    				    new NoViableAltException(
        			    				    "", 25, 1, input);

        			    				throw nvae_d13g14s16;
        			    			}
        			    		}
        			    		else
        			    		{
        			    			if (state.backtracking > 0) {state.failed = true; return;}
        			    			NoViableAltException nvae_d13g14s14 =
        			    			    new NoViableAltException("", 25, 0, input);

        			    			throw nvae_d13g14s14;
        			    		}
        			    	}
        			    	finally
        			    	{
        			    	}
        			    	// The size keyword rule chosen above is called here, before
        			    	// tablespace_key closes the alternative.
        			    	switch (alt25)
        			    	{
        			    		case 1:
        			    		    // PLSQLALLV1.g:2508:28: bigfile_key
        			    		    {
        			    		    	PushFollow(Follow._bigfile_key_in_default_settings_clauses1280);
        			    		    	bigfile_key();
        			    		    	PopFollow();

        			    		    	if (state.failed) return ;

        			    		    }
        			    		    break;
        			    		case 2:
        			    		    // PLSQLALLV1.g:2508:42: smallfile_key
        			    		    {
        			    		    	PushFollow(Follow._smallfile_key_in_default_settings_clauses1284);
        			    		    	smallfile_key();
        			    		    	PopFollow();

        			    		    	if (state.failed) return ;

        			    		    }
        			    		    break;

        			    	}

        			    	// tablespace_key ends alternative 2. No tablespace name follows it,
        			    	// unlike alternatives 3 and 4.
        			    	PushFollow(Follow._tablespace_key_in_default_settings_clauses1287);
        			    	tablespace_key();
        			    	PopFollow();

        			    	if (state.failed) return ;

        			    }
        			    break;
        			case 3:
        			    // PLSQLALLV1.g:2510:7: default_key tablespace_key tablespace_name
        			    {
        			    	// Alternative 3 is the default keyword, the tablespace keyword and a
        			    	// name, chosen when the third token is a name start or the fourth ends
        			    	// the statement.
        			    	PushFollow(Follow._default_key_in_default_settings_clauses1291);
        			    	default_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._tablespace_key_in_default_settings_clauses1293);
        			    	tablespace_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._tablespace_name_in_default_settings_clauses1295);
        			    	tablespace_name();
        			    	PopFollow();

        			    	if (state.failed) return ;

        			    }
        			    break;
        			case 4:
        			    // PLSQLALLV1.g:2512:7: default_key temporary_key tablespace_key tablespace_name
        			    {
        			    	// Alternative 4 inserts temporary_key before the tablespace keyword
        			    	// and name, which is why the decision above needed a fourth token.
        			    	PushFollow(Follow._default_key_in_default_settings_clauses1299);
        			    	default_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._temporary_key_in_default_settings_clauses1301);
        			    	temporary_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._tablespace_key_in_default_settings_clauses1303);
        			    	tablespace_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._tablespace_name_in_default_settings_clauses1305);
        			    	tablespace_name();
        			    	PopFollow();

        			    	if (state.failed) return ;

        			    }
        			    break;
        			case 5:
        			    // PLSQLALLV1.g:2514:7: rename_key global_name_key to_key database_name
        			    {
        			    	// Alternative 5 matches four parts in a fixed order: rename_key,
        			    	// global_name_key, to_key and database_name.
        			    	PushFollow(Follow._rename_key_in_default_settings_clauses1310);
        			    	rename_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._global_name_key_in_default_settings_clauses1312);
        			    	global_name_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._to_key_in_default_settings_clauses1314);
        			    	to_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._database_name_in_default_settings_clauses1316);
        			    	database_name();
        			    	PopFollow();

        			    	if (state.failed) return ;

        			    }
        			    break;
        			case 6:
        			    // PLSQLALLV1.g:2516:7: enable_key block_key change_key tracking_key ( using_key file_key quoted_string ( reuse_key )? )?
        			    {
        			    	// Alternative 6 matches four fixed keyword rules and then an optional
        			    	// USING FILE tail. It is chosen only when the first token's text is
        			    	// "enable".
        			    	PushFollow(Follow._enable_key_in_default_settings_clauses1321);
        			    	enable_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._block_key_in_default_settings_clauses1323);
        			    	block_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._change_key_in_default_settings_clauses1325);
        			    	change_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._tracking_key_in_default_settings_clauses1327);
        			    	tracking_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	// PLSQLALLV1.g:2517:9: ( using_key file_key quoted_string ( reuse_key )? )?
        			    	int alt26 = 2;
        			    	try
        			    	{
        			    		// The tail is entered only when the next token is
        			    		// PLSQL_NON_RESERVED_USING. Otherwise alt26 stays 2, which no case
        			    		// handles, so the rule ends after tracking_key.
        			    		int LA26_0 = input.LA(1);
        			    		if (LA26_0 == PLSQL_NON_RESERVED_USING)
        			    		{
        			    			alt26 = 1;
        			    		}
        			    	}
        			    	finally
        			    	{
        			    	}
        			    	switch (alt26)
        			    	{
        			    		case 1:
        			    		    // PLSQLALLV1.g:2518:11: using_key file_key quoted_string ( reuse_key )?
        			    		    {
        			    		    	// Once USING is present, the file keyword and a quoted
        			    		    	// string are both required before the optional reuse
        			    		    	// keyword.
        			    		    	PushFollow(Follow._using_key_in_default_settings_clauses1330);
        			    		    	using_key();
        			    		    	PopFollow();

        			    		    	if (state.failed) return ;
        			    		    	PushFollow(Follow._file_key_in_default_settings_clauses1332);
        			    		    	file_key();
        			    		    	PopFollow();

        			    		    	if (state.failed) return ;
        			    		    	PushFollow(Follow._quoted_string_in_default_settings_clauses1334);
        			    		    	quoted_string();
        			    		    	PopFollow();

        			    		    	if (state.failed) return ;
        			    		    	// PLSQLALLV1.g:2519:13: ( reuse_key )?
        			    		    	int alt27 = 2;
        			    		    	try
        			    		    	{
        			    		    		// Any token of type 117 here commits to reuse_key, and
        			    		    		// no text is checked at this point. A token of another
        			    		    		// type, such as SEMICOLON, skips it.
        			    		    		int LA27_0 = input.LA(1);
        			    		    		if (LA27_0 == 117)
        			    		    		{
        			    		    			alt27 = 1;
        			    		    		}
        			    		    	}
        			    		    	finally
        			    		    	{
        			    		    	}
        			    		    	switch (alt27)
        			    		    	{
        			    		    		case 1:
        			    		    		    // PLSQLALLV1.g:2520:15: reuse_key
        			    		    		    {
        			    		    		    	PushFollow(Follow._reuse_key_in_default_settings_clauses1336);
        			    		    		    	reuse_key();
        			    		    		    	PopFollow();

        			    		    		    	if (state.failed) return ;

        			    		    		    }
        			    		    		    break;

        			    		    	}


        			    		    }
        			    		    break;

        			    	}


        			    }
        			    break;
        			case 7:
        			    // PLSQLALLV1.g:2525:7: disable_key block_key change_key tracking_key
        			    {
        			    	// Alternative 7 mirrors alternative 6 for "disable" but has no
        			    	// optional tail, so a following USING is left for the caller.
        			    	PushFollow(Follow._disable_key_in_default_settings_clauses1343);
        			    	disable_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._block_key_in_default_settings_clauses1345);
        			    	block_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._change_key_in_default_settings_clauses1347);
        			    	change_key();
        			    	PopFollow();

        			    	if (state.failed) return ;
        			    	PushFollow(Follow._tracking_key_in_default_settings_clauses1349);
        			    	tracking_key();
        			    	PopFollow();

        			    	if (state.failed) return ;

        			    }
        			    break;
        			case 8:
        			    // PLSQLALLV1.g:2530:7: flashback_mode_clause
        			    {
        			    	// Alternative 8 passes everything, from the "flashback" token onward,
        			    	// to flashback_mode_clause.
        			    	PushFollow(Follow._flashback_mode_clause_in_default_settings_clauses1353);
        			    	flashback_mode_clause();
        			    	PopFollow();

        			    	if (state.failed) return ;

        			    }
        			    break;
        			case 9:
        			    // PLSQLALLV1.g:2532:7: set_time_zone_clause
        			    {
        			    	// Alternative 9 passes everything, starting at the "set" token, to
        			    	// set_time_zone_clause.
        			    	PushFollow(Follow._set_time_zone_clause_in_default_settings_clauses1357);
        			    	set_time_zone_clause();
        			    	PopFollow();

        			    	if (state.failed) return ;

        			    }
        			    break;

        		}
        	}
        	catch (RecognitionException ex)
        	{
        		// Errors are reported and recovered from here, so the caller continues as if the
        		// rule had returned normally.
        		ReportError(ex);
        		Recover(input, ex);
        	}
        	finally
        	{
        		// Closes the rule that was opened with index 22, on every exit path.
        		LeaveRule("default_settings_clauses", 22);
        	}
        	return ;
        }
		// $ANTLR end "default_settings_clauses"

		// $ANTLR start "standby_database_clauses"
		// PLSQLALLV1.g:2907:1: standby_database_clauses : ( activate_standby_db_clause | maximize_standby_db_clause | register_logfile_clause | commit_switchover_clause | start_standby_clause | stop_standby_clause | convert_database_clause ) ( parallel_clause )? ;
		[GrammarRule("standby_database_clauses")]
		private void standby_database_clauses()
		{
        	// Rule index 23 pairs with the LeaveRule call in the finally block below.
        	EnterRule("standby_database_clauses", 23);

        	try
        	{
        		// PLSQLALLV1.g:2909:5: ( ( activate_standby_db_clause | maximize_standby_db_clause | register_logfile_clause | commit_switchover_clause | start_standby_clause | stop_standby_clause | convert_database_clause ) ( parallel_clause )? )
        		// PLSQLALLV1.g:2909:7: ( activate_standby_db_clause | maximize_standby_db_clause | register_logfile_clause | commit_switchover_clause | start_standby_clause | stop_standby_clause | convert_database_clause ) ( parallel_clause )?
        		{
        			// PLSQLALLV1.g:2909:7: ( activate_standby_db_clause | maximize_standby_db_clause | register_logfile_clause | commit_switchover_clause | start_standby_clause | stop_standby_clause | convert_database_clause )
        			int alt29 = 7;
        			try
        			{
        				// A first token of type 89 chooses start_standby_clause immediately. Only
        				// a leading type 117 needs further lookahead, up to five tokens.
        				int LA29_0 = input.LA(1);
        				if (LA29_0 == 117)
        				{
        					// The second token splits the type-117 case into three groups: another
        					// type 117, type 180 (only with "register"), and type 195.
        					int LA29_1 = input.LA(2);
        					// This branch is taken only when the first word is one of "register",
        					// "activate", "abort", "stop" or "set".
        					if (LA29_1 == 117&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"register")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"activate")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"abort")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"stop")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"set")))
        					{
        						int LA29_3 = input.LA(3);
        						// If the third token is also of type 117, the fourth token and the
        						// first word decide. Otherwise only "register" can continue.
        						if (LA29_3 == 117&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"register")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"activate")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"abort")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"stop")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"set")))
        						{
        							int LA29_6 = input.LA(4);
        							// The checks run in order. "abort"/"stop" need a type-117
        							// fourth token, "set" needs type 195, and "activate" or
        							// "register" accept any fourth token. For example, "set", 117,
        							// 117, 195 gives 2.
        							if (LA29_6 == 117&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"abort")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"stop")))
        							{
        								alt29 = 6;
        							}
        							else if (LA29_6 == 195&&Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"set"))
        							{
        								alt29 = 2;
        							}
        							else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "activate"))
        							{
        								alt29 = 1;
        							}
        							else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "register"))
        							{
        								alt29 = 3;
        							}
        							else
        							{
        								if (state.backtracking > 0) {state.failed = true; return;}
        								NoViableAltException nvae_d13g16s6 =
        								    new NoViableAltException("", 29, 6, input);

        								throw nvae_d13g16s6;
        							}
        						}
        						else if ((LA29_3 == -1 || LA29_3 == CHAR_STRING || LA29_3 == CHAR_STRING_PERL || LA29_3 == LEFT_PAREN || LA29_3 == NATIONAL_CHAR_STRING_LIT || LA29_3 == SEMICOLON || LA29_3 == SOLIDUS || LA29_3 == SQL92_RESERVED_FOR || LA29_3 == SQL92_RESERVED_SIZE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "register"))
        						{
        							alt29 = 3;
        						}
        						else
        						{
        							if (state.backtracking > 0) {state.failed = true; return;}
        							NoViableAltException nvae_d13g16s3 =
        							    new NoViableAltException("", 29, 3, input);

        							throw nvae_d13g16s3;
        						}
        					}
        					else if (LA29_1 == 180&&Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"register"))
        					{
        						alt29 = 3;
        					}
        					else if (LA29_1 == 195)
        					{
        						int LA29_5 = input.LA(3);
        						if (LA29_5 == 117)
        						{
        							int LA29_7 = input.LA(4);
        							// "commit" or "prepare", then 195, then 117, then the end of
        							// input, a SEMICOLON, a SOLIDUS or SQL92_RESERVED_TO select
        							// commit_switchover_clause.
        							if ((LA29_7 == -1||LA29_7 == SEMICOLON||LA29_7 == SOLIDUS||LA29_7 == SQL92_RESERVED_TO) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "commit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "prepare")))
        							{
        								alt29 = 4;
        							}
        							else if (LA29_7 == 117)
        							{
        								// With a fourth token of type 117, the fifth token is
        								// read, but the first word decides. For example,
        								// "convert", 195, 117, 117 gives 7, and "prepare", 195,
        								// 117, 117 gives 4.
        								int LA29_12 = input.LA(5);
        								if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "commit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "prepare"))
        								{
        									alt29 = 4;
        								}
        								else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "convert"))
        								{
        									alt29 = 7;
        								}
        								else
        								{
        									if (state.backtracking > 0) {state.failed = true; return;}
        									NoViableAltException nvae_d13g16s12 =
        									    new NoViableAltException("", 29, 12, input);

        									throw nvae_d13g16s12;
        								}
        							}
        							else
        							{
        								// A second token of type 195 with a fourth token outside
        								// the accepted types fails in state 7.
        								if (state.backtracking > 0) {state.failed = true; return;}
        								NoViableAltException nvae_d13g16s7 =
        								    new NoViableAltException("", 29, 7, input);

        								throw nvae_d13g16s7;
        							}
        						}
        						else
        						{
        							if (state.backtracking > 0) {state.failed = true; return;}
        							NoViableAltException nvae_d13g16s5 =
        							    new NoViableAltException("", 29, 5, input);

        							throw nvae_d13g16s5;
        						}
        					}
        					else
        					{
        						// Reached when the second token is of type 117 but the first word
        						// is not one of the five listed, or when it is of any type other
        						// than 117, 180 or 195. For example, "register" followed by a
        						// type-195 token.
        						if (state.backtracking > 0) {state.failed = true; return;}
        						NoViableAltException nvae_d13g16s1 =
        						    new NoViableAltException("", 29, 1, input);

        						throw nvae_d13g16s1;
        					}
        				}
        				else if (LA29_0 == 89)
        				{
        					alt29 = 5;
        				}
        				else
        				{
        					// No standby clause starts with a token type other than 117 or 89.
        					if (state.backtracking > 0) {state.failed = true; return;}
        					NoViableAltException nvae_d13g16s0 = new NoViableAltException("", 29, 0, input);
        					throw nvae_d13g16s0;
        				}
        			}
        			finally
        			{
        			}
        			// Exactly one of the seven clause rules runs, as chosen by the decision above.
        			// The optional parallel clause is examined only after it returns.
        			switch (alt29)
        			{
        				case 1:
        				    // PLSQLALLV1.g:2909:9: activate_standby_db_clause
        				    {
        				    	// Chosen for "activate" with at least three tokens of type 117 in
        				    	// a row.
        				    	PushFollow(Follow._activate_standby_db_clause_in_standby_database_clauses1369);
        				    	activate_standby_db_clause();
        				    	PopFollow();

        				    	if (state.failed) return ;

        				    }
        				    break;
        				case 2:
        				    // PLSQLALLV1.g:2911:7: maximize_standby_db_clause
        				    {
        				    	// Chosen only for "set", 117, 117, 195.
        				    	PushFollow(Follow._maximize_standby_db_clause_in_standby_database_clauses1373);
        				    	maximize_standby_db_clause();
        				    	PopFollow();

        				    	if (state.failed) return ;

        				    }
        				    break;
        				case 3:
        				    // PLSQLALLV1.g:2913:7: register_logfile_clause
        				    {
        				    	// Reached by three different lookahead routes, all of which
        				    	// require the first word "register".
        				    	PushFollow(Follow._register_logfile_clause_in_standby_database_clauses1377);
        				    	register_logfile_clause();
        				    	PopFollow();

        				    	if (state.failed) return ;

        				    }
        				    break;
        				case 4:
        				    // PLSQLALLV1.g:2915:7: commit_switchover_clause
        				    {
        				    	// Covers both "commit" and "prepare" as first words, with the same
        				    	// rule handling either.
        				    	PushFollow(Follow._commit_switchover_clause_in_standby_database_clauses1381);
        				    	commit_switchover_clause();
        				    	PopFollow();

        				    	if (state.failed) return ;

        				    }
        				    break;
        				case 5:
        				    // PLSQLALLV1.g:2916:7: start_standby_clause
        				    {
        				    	// The only alternative chosen on token type alone (89), with no
        				    	// text comparison.
        				    	PushFollow(Follow._start_standby_clause_in_standby_database_clauses1385);
        				    	start_standby_clause();
        				    	PopFollow();

        				    	if (state.failed) return ;

        				    }
        				    break;
        				case 6:
        				    // PLSQLALLV1.g:2917:7: stop_standby_clause
        				    {
        				    	// Shared by "abort" and "stop" as first words, each followed by
        				    	// three more tokens of type 117.
        				    	PushFollow(Follow._stop_standby_clause_in_standby_database_clauses1389);
        				    	stop_standby_clause();
        				    	PopFollow();

        				    	if (state.failed) return ;

        				    }
        				    break;
        				case 7:
        				    // PLSQLALLV1.g:2919:7: convert_database_clause
        				    {
        				    	// Chosen only for "convert", 195, 117, 117.
        				    	PushFollow(Follow._convert_database_clause_in_standby_database_clauses1393);
        				    	convert_database_clause();
        				    	PopFollow();

        				    	if (state.failed) return ;

        				    }
        				    break;

        			}

        			// PLSQLALLV1.g:2920:7: ( parallel_clause )?
        			int alt30 = 2;
        			try
        			{
        				// The parallel clause is attempted only when the next token is of type 117
        				// with text "parallel" or "noparallel". Otherwise alt30 stays 2, the
        				// switch below does nothing, and the token is left for the caller.
        				int LA30_0 = input.LA(1);
        				if (LA30_0 == 117&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel")))
        				{
        					alt30 = 1;
        				}
        			}
        			finally
        			{
        			}
        			switch (alt30)
        			{
        				case 1:
        				    // PLSQLALLV1.g:2921:9: parallel_clause
        				    {
        				    	PushFollow(Follow._parallel_clause_in_standby_database_clauses1398);
        				    	parallel_clause();
        				    	PopFollow();

        				    	if (state.failed) return ;

        				    }
        				    break;

        			}


        		}
        	}
        	catch (RecognitionException ex)
        	{
        		// As in the other rules, the error is logged and tokens are skipped, so a
        		// malformed standby clause does not stop the caller's parse.
        		ReportError(ex);
        		Recover(input, ex);
        	}
        	finally
        	{
        		// Closes rule 23 on every path, including returns taken after a failed
        		// parallel_clause.
        		LeaveRule("standby_database_clauses", 23);
        	}
        	return ;
        }
		// $ANTLR end "standby_database_clauses"
   	}

}
