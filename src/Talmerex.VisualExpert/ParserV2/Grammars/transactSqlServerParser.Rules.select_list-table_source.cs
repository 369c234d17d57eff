/*
 * Parses two parts of a SQL Server query with a backtracking recursive-descent parser built on
 * Antlr.Runtime: a single select-list item, and a table source with any chained joins and applies.
 * select_list returns the item as groups of tokens, reusing the groups that expression returns; a
 * trailing DOT_Asterisk is appended to the last group. table_source gathers TableSource objects
 * from each table_source_inner call into one list. For joins with ON, it adds the search_condition
 * operands to the top entry of query_specification_stack, so that stack must hold an entry when
 * such a join is parsed outside backtracking. Actions that build results or touch shared scope run
 * only when state.backtracking is zero, so speculative parses leave them unchanged.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Map = System.Collections.IDictionary;
using Talmerex.VisualExpert.ParserManagerV2;
using System.Linq;
using System.CodeDom.Compiler;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class transactSqlServerParser : BaseParser
{
    /// <summary>
    /// Token type constants that the lookahead tests compare against input.LA results, so each must
    /// equal the type the token stream reports for that token.
    /// </summary>
    public const int APPLY = 11;
    public const int AS = 12;
    public const int Asterisk = 16;
    public const int CONSTRAINT = 37;
    public const int CREATE = 38;
    public const int CROSS = 39;
    public const int Character_Set = 40;
    public const int Comma = 45;
    public const int Double_Colon = 66;
    public const int EXCEPT = 72;
    public const int EXEC = 73;
    public const int INTERSECT = 117;
    public const int INTO = 118;
    public const int JOIN = 121;
    public const int Left_Paren = 132;
    public const int NTILE = 151;
    public const int NULL = 152;
    public const int ON = 164;
    public const int OUTER = 169;
    public const int RIGHT = 199;
    public const int ROW_NUMBER = 204;
    public const int Signed_Float = 228;
    public const int Signed_Large_Integer = 230;
    public const int TRUE = 253;
    public const int Tilde = 254;
    public const int UNKNOWN = 260;
    public const int Unsigned_Float = 265;
    public const int Unsigned_Large_Integer = 267;
    public const int WHERE = 275;
    public const int WITH = 276;

    /// <summary>
    /// Scope stack shared across rules; table_source reads only its top entry, through Peek, and
    /// appends join operands to it.
    /// </summary>
    protected readonly Antlr.Runtime.Misc.ListStack<query_specification_scope> query_specification_stack = new Antlr.Runtime.Misc.ListStack<query_specification_scope>();

    #region Rules
    // $ANTLR start "select_list"
    // select_list returns [List<List<IToken>> tokens] : ( Asterisk | expression ( DOT_Asterisk | ( AS )? column_alias | ( Dollar_Identity | Dollar_ROWGUID ) | Double_Colon ( property_name | function_call ) )? ) ;
    [GrammarRule("select_list")]
    private List<List<IToken>> select_list()
    {
        // Paired with the LeaveRule call in the finally block, so every exit path, early returns
        // included, leaves the rule exactly once.
        EnterRule("select_list", 11);

        List<List<IToken>> tokens = null;

        IToken asteriskToken = null;
        IToken dotAsteriskToken = null;
        List<List<IToken>> expressionTokens = default(List<List<IToken>>);

        // Set before the try block, so every early return on failure hands back an empty list
        // rather than null.
        tokens = new List<List<IToken>>();
        // Set when a DOT_Asterisk suffix has already moved the expression's groups into tokens;
        // the final action checks it so those groups are not added twice.
        bool dotAsterisk = false;
        try
        {
            // ( Asterisk | expression ( ... )? )
            {
            	int alt2 = 2;
            	// One token of lookahead decides between a bare Asterisk and an expression; the
            	// long test lists the token types that may start an expression.
            	int LA2_0 = input.LA(1);

            	if ((LA2_0 == Asterisk))
            	{
            	    alt2 = 1;
            	}
            	else if (((LA2_0 == 29 || LA2_0 == 42 || LA2_0 == 44 || LA2_0 == 56 || LA2_0 == 61 || LA2_0 == 80 || LA2_0 == 106 || LA2_0 == Left_Paren || LA2_0 == 137 || (LA2_0 >= NTILE && LA2_0 <= NULL) || LA2_0 == 155 || LA2_0 == 188 || (LA2_0 >= ROW_NUMBER && LA2_0 <= Regular_Identifier) || (LA2_0 >= Signed_Float && LA2_0 <= Signed_Large_Integer) || (LA2_0 >= TRUE && LA2_0 <= Tilde) || LA2_0 == UNKNOWN || (LA2_0 >= Unsigned_Float && LA2_0 <= Unsigned_Large_Integer))))
            	{
            	    alt2 = 2;
            	}
            	else
            	{
            	    // While backtracking, failure is signalled by setting state.failed and
            	    // returning instead of throwing, so the enclosing speculative attempt can try
            	    // another path.
            	    if (state.backtracking > 0) {state.failed = true; return tokens;}
            	    NoViableAltException nvae = new NoViableAltException("", 39, 0, input);

            	    throw nvae;
            	}

            	switch (alt2)
            	{
            		case 1:
            			// Asterisk
            			{
            				asteriskToken=(IToken)Match(input,Asterisk,Follow._Asterisk_in_select_list878); if (state.failed) return tokens;

            				if ( (state.backtracking == 0) ) {
            				   // A bare asterisk becomes a group of its own, so the result is
            				   // [[*]].
            				   tokens.Add(new List<IToken>{asteriskToken}); 
            				}

            			}
            			break;
            		case 2:
            			// expression ( DOT_Asterisk | ( AS )? column_alias | ( Dollar_Identity | Dollar_ROWGUID ) | Double_Colon ( property_name | function_call ) )?
            			{
            				PushFollow(Follow._expression_in_select_list896);
            				// expression returns its tokens already grouped; these groups become
            				// this rule's result unless a DOT_Asterisk suffix regroups them.
            				expressionTokens = expression();
            				PopFollow();
            				if (state.failed) return tokens;

            				// Starts at 5, which matches no case in the switch below, so when the
            				// next token fits none of the listed suffixes the optional part is
            				// skipped and the item ends after the expression.
            				int alt5 = 5;
            				switch (input.LA(1))
            				{
            				case DOT_Asterisk:
            					{
            				    alt5 = 1;
            				    }
            				    break;
            				// AS or a token that can begin column_alias selects the alias suffix.
            				case AS:
            				case 42:
            				case 44:
            				case 137:
            				case Regular_Identifier:
            					{
            				    alt5 = 2;
            				    }
            				    break;
            				case Dollar_Identity:
            				case Dollar_ROWGUID:
            					{
            				    alt5 = 3;
            				    }
            				    break;
            				case Double_Colon:
            					{
            				    alt5 = 4;
            				    }
            				    break;
            				}

            				switch (alt5)
            				{
            				    case 1:
            				        // DOT_Asterisk
            				        {
            				        	dotAsteriskToken=(IToken)Match(input,DOT_Asterisk,Follow._DOT_Asterisk_in_select_list907); if (state.failed) return tokens;
            				        	if ( (state.backtracking == 0) ) {
            				        	   
            				        	       var parts = expressionTokens;
            				        	       dotAsterisk = true;
            				        	       // All groups except the last are copied as they are,
            				        	       // then the DOT_Asterisk token is appended to the
            				        	       // last group object itself. For example, groups
            				        	       // [[a],[b]] followed by .* give tokens [[a],[b,.*]],
            				        	       // and a single group [[t]] gives [[t,.*]].
            				        	       tokens.AddRange(parts.Count > 1 ? parts.Take(parts.Count - 1).ToList() : Enumerable.Empty<List<Antlr.Runtime.IToken>>());
            				        	       var last = parts.Last();
            				        	       last.Add(dotAsteriskToken);
            				        	       tokens.Add(last);
            				        	   
            				        	}

            				        }
            				        break;
            				    case 2:
            				        // ( AS )? column_alias
            				        {
            				        	// AS is optional; alt3 stays 2 and nothing is matched
            				        	// unless AS is the next token.
            				        	int alt3 = 2;
            				        	int LA3_0 = input.LA(1);

            				        	if ((LA3_0 == AS))
            				        	{
            				        	    alt3 = 1;
            				        	}

            				        	switch (alt3)
            				        	{
            				        	    case 1:
            				        	        // AS
            				        	        {
            				        	        	Match(input,AS,Follow._AS_in_select_list919); if (state.failed) return tokens;

            				        	        }
            				        	        break;

            				        	}

            				        	PushFollow(Follow._column_alias_in_select_list924);
            				        	// The alias is parsed only for syntax; its tokens are not
            				        	// added to tokens.
            				        	column_alias();
            				        	PopFollow();
            				        	if (state.failed) return tokens;

            				        }
            				        break;
            				    case 3:
            				        // ( Dollar_Identity | Dollar_ROWGUID )
            				        {
            				        	// Accepts any token type from Dollar_Identity through
            				        	// Dollar_ROWGUID inclusive; after consuming, errorRecovery
            				        	// and failed are cleared to show a successful match.
            				        	if ((input.LA(1) >= Dollar_Identity && input.LA(1) <= Dollar_ROWGUID)) 
            				        	{
            				        	    input.Consume();
            				        	    state.errorRecovery = false;
            				        	    state.failed = false;
            				        	}
            				        	else 
            				        	{
            				        	    if (state.backtracking > 0) {state.failed = true; return tokens;}
            				        	    MismatchedSetException mse = new MismatchedSetException(null,input);
            				        	    throw mse;
            				        	}


            				        }
            				        break;
            				    case 4:
            				        // Double_Colon ( property_name | function_call )
            				        {
            				        	Match(input,Double_Colon,Follow._Double_Colon_in_select_list942); if (state.failed) return tokens;
            				        	// ( property_name | function_call )
            				        	int alt4 = 2;
            				        	// After the Double_Colon, decides between property_name
            				        	// and function_call by looking past the name. A name
            				        	// followed by a token that may end the select item means
            				        	// property_name; a name followed by Left_Paren means
            				        	// function_call. With a token of type 44 first, the name
            				        	// is expected at LA(2) and the deciding token at LA(3).
            				        	switch (input.LA(1))
            				        	{
            				        	case 44:
            				        		{
            				        	    int LA4_1 = input.LA(2);

            				        	    if ((LA4_1 == Regular_Identifier))
            				        	    {
            				        	        int LA4_6 = input.LA(3);

            				        	        // -1 is the end-of-input token type, so a property
            				        	        // reference may also end the input. For example,
            				        	        // x::Name followed by Comma selects property_name,
            				        	        // and x::Name followed by Left_Paren selects
            				        	        // function_call.
            				        	        if ((LA4_6 == -1 || LA4_6 == CREATE || LA4_6 == Comma || (LA4_6 >= EXCEPT && LA4_6 <= EXEC) || LA4_6 == 89 || LA4_6 == 94 || LA4_6 == 99 || (LA4_6 >= INTERSECT && LA4_6 <= INTO) || LA4_6 == 168 || LA4_6 == 210 || LA4_6 == 213 || LA4_6 == 227 || LA4_6 == 257 || (LA4_6 >= WHERE && LA4_6 <= WITH)))
            				        	        {
            				        	            alt4 = 1;
            				        	        }
            				        	        else if ((LA4_6 == Left_Paren))
            				        	        {
            				        	            alt4 = 2;
            				        	        }
            				        	        else
            				        	        {
            				        	            if (state.backtracking > 0) {state.failed = true; return tokens;}
            				        	            NoViableAltException nvae = new NoViableAltException("", 37, 2, input);

            				        	            throw nvae;
            				        	        }
            				        	    }
            				        	    else
            				        	    {
            				        	        if (state.backtracking > 0) {state.failed = true; return tokens;}
            				        	        NoViableAltException nvae = new NoViableAltException("", 37, 1, input);

            				        	        throw nvae;
            				        	    }
            				        	    }
            				        	    break;
            				        	case Regular_Identifier:
            				        		{
            				        	    int LA4_2 = input.LA(2);

            				        	    if ((LA4_2 == -1 || LA4_2 == CREATE || LA4_2 == Comma || (LA4_2 >= EXCEPT && LA4_2 <= EXEC) || LA4_2 == 89 || LA4_2 == 94 || LA4_2 == 99 || (LA4_2 >= INTERSECT && LA4_2 <= INTO) || LA4_2 == 168 || LA4_2 == 210 || LA4_2 == 213 || LA4_2 == 227 || LA4_2 == 257 || (LA4_2 >= WHERE && LA4_2 <= WITH)))
            				        	    {
            				        	        alt4 = 1;
            				        	    }
            				        	    else if ((LA4_2 == Left_Paren))
            				        	    {
            				        	        alt4 = 2;
            				        	    }
            				        	    else
            				        	    {
            				        	        if (state.backtracking > 0) {state.failed = true; return tokens;}
            				        	        NoViableAltException nvae = new NoViableAltException("", 37, 2, input);

            				        	        throw nvae;
            				        	    }
            				        	    }
            				        	    break;
            				        	case 137:
            				        		{
            				        	    int LA4_3 = input.LA(2);

            				        	    if ((LA4_3 == -1 || LA4_3 == CREATE || LA4_3 == Comma || (LA4_3 >= EXCEPT && LA4_3 <= EXEC) || LA4_3 == 89 || LA4_3 == 94 || LA4_3 == 99 || (LA4_3 >= INTERSECT && LA4_3 <= INTO) || LA4_3 == 168 || LA4_3 == 210 || LA4_3 == 213 || LA4_3 == 227 || LA4_3 == 257 || (LA4_3 >= WHERE && LA4_3 <= WITH)))
            				        	    {
            				        	        alt4 = 1;
            				        	    }
            				        	    else if ((LA4_3 == Left_Paren))
            				        	    {
            				        	        alt4 = 2;
            				        	    }
            				        	    else
            				        	    {
            				        	        if (state.backtracking > 0) {state.failed = true; return tokens;}
            				        	        NoViableAltException nvae = new NoViableAltException("", 37, 3, input);

            				        	        throw nvae;
            				        	    }
            				        	    }
            				        	    break;
            				        	default:
            				        	    {
            				        	        if (state.backtracking > 0) {state.failed = true; return tokens;}
            				        	        NoViableAltException nvae = new NoViableAltException("", 37, 0, input);

            				        	        throw nvae;
            				        	    }
            				        	}

            				        	// Both branches parse only for syntax; neither adds to
            				        	// tokens.
            				        	switch (alt4)
            				        	{
            				        	    case 1:
            				        	        // property_name
            				        	        {
            				        	        	PushFollow(Follow._property_name_in_select_list945);
            				        	        	property_name();
            				        	        	PopFollow();
            				        	        	if (state.failed) return tokens;

            				        	        }
            				        	        break;
            				        	    case 2:
            				        	        // function_call
            				        	        {
            				        	        	PushFollow(Follow._function_call_in_select_list949);
            				        	        	function_call();
            				        	        	PopFollow();
            				        	        	if (state.failed) return tokens;

            				        	        }
            				        	        break;

            				        	}


            				        }
            				        break;

            				}

            				// Unless DOT_Asterisk already placed them, the expression's groups are
            				// appended here. With an alias, a dollar suffix or a Double_Colon
            				// suffix, the result therefore holds only the expression's groups.
            				if ( (state.backtracking == 0) ) {
            				   if (!dotAsterisk) tokens.AddRange(expressionTokens); 
            				}

            			}
            			break;

            	}

            }

        }
        	catch (RecognitionException e)
        	{
        		// A recognition error is reported and input is skipped to resynchronise, then the
        		// method returns whatever tokens were collected before the error.
        		ReportError(e);
        		Recover(input, e);
        	}
        finally
        {
            LeaveRule("select_list", 11);
        }
        return tokens;
    }
    // $ANTLR end "select_list"

    // $ANTLR start "table_source"
    // table_source returns [List<TableSource> tableSources] : tables= table_source_inner ( ( join_type tables= table_source_inner ON search_condition | CROSS ( APPLY | JOIN ) tables= table_source_inner | OUTER APPLY tables= table_source_inner ) )* ;
    [GrammarRule("table_source")]
    private List<TableSource> table_source()
    {
    	EnterRule("table_source", 12);
    	// Stays null until the first inner source is parsed outside backtracking, so a failed or
    	// speculative parse returns null, not an empty list.
    	List<TableSource> tableSources = default(List<TableSource>);
    	List<TableSource> tables = default(List<TableSource>);
    	List<List<List<IToken>>> joinOperands = default(List<List<List<IToken>>>);

    	try
    	{
    	// tables= table_source_inner ( ( join_type tables= table_source_inner ON search_condition | CROSS ( APPLY | JOIN ) tables= table_source_inner | OUTER APPLY tables= table_source_inner ) )*
    	{
    		PushFollow(Follow._table_source_inner_in_table_source985);
    		// table_source_inner returns a list, so a single table source may add several
    		// TableSource entries.
    		tables = table_source_inner();
    		PopFollow();
    		if (state.failed) return tableSources;
    		if ( (state.backtracking == 0) ) {
    		   
    			    // The first inner list becomes the result object itself, and sources from
    			    // later joins are appended to it, keeping them in source-text order.
    			    tableSources = tables;
    			
    		}
    		// Each pass consumes one join or apply clause; the loop ends when the next token
    		// cannot start one.
    		while (true)
    		{
    			int alt7 = 2;
    			int LA7_0 = input.LA(1);

    			// Token types that may begin a join clause: CROSS, OUTER, JOIN, RIGHT and the
    			// other join_type starters.
    			if ((LA7_0 == CROSS || LA7_0 == 90 || LA7_0 == 115 || LA7_0 == JOIN || LA7_0 == 125 || LA7_0 == OUTER || LA7_0 == RIGHT))
    			{
    			    alt7 = 1;
    			}

    			if (alt7 != 1) break;

    			// Picks the clause form: a join_type-led join with ON, CROSS APPLY or CROSS JOIN,
    			// or OUTER APPLY.
    			int alt6 = 3;
    			switch (input.LA(1))
    			{
    			case 90:
    			case 115:
    			case JOIN:
    			case 125:
    			case RIGHT:
    			    alt6 = 1;
    			    break;
    			case CROSS:
    			    alt6 = 2;
    			    break;
    			case OUTER:
    			    alt6 = 3;
    			    break;
    			default:
    			    {
    			        if (state.backtracking > 0) {state.failed = true; return tableSources;}
    			        NoViableAltException nvae = new NoViableAltException("", 40, 0, input);

    			        throw nvae;
    			    }
    			}

    			switch (alt6)
    			{
    				case 1:
    					// join_type tables= table_source_inner ON search_condition
    					{
    						PushFollow(Follow._join_type_in_table_source1030);
    						join_type();
    						PopFollow();
    						if (state.failed) return tableSources;
    						PushFollow(Follow._table_source_inner_in_table_source1034);
    						tables = table_source_inner();
    						PopFollow();
    						if (state.failed) return tableSources;
    						if ( (state.backtracking == 0) ) {
    						   // The joined source is recorded before ON is matched, so it is
    						   // already in the list if the ON clause later fails to parse.
    						   tableSources.AddRange(tables); 
    						}
    						Match(input,ON,Follow._ON_in_table_source1044); if (state.failed) return tableSources;
    						PushFollow(Follow._search_condition_in_table_source1048);
    						// search_condition returns the join operands as lists of token groups.
    						joinOperands = search_condition();
    						PopFollow();
    						if (state.failed) return tableSources;
    						if ( (state.backtracking == 0) ) {
    						   
    						  	    	// Operands go to the innermost query specification scope,
    						  	    	// not to the return value; only ON joins add operands,
    						  	    	// while CROSS and OUTER clauses add none.
    						  	    	query_specification_stack.Peek().joinOperands.AddRange(joinOperands); 
    						  	    
    						}

    					}
    					break;
    				case 2:
    					// CROSS ( APPLY | JOIN ) tables= table_source_inner
    					{
    						Match(input,CROSS,Follow._CROSS_in_table_source1062); if (state.failed) return tableSources;
    						// APPLY and JOIN after CROSS are consumed the same way and produce the
    						// same result: the next inner source is appended.
    						if ((input.LA(1) == APPLY || input.LA(1) == JOIN)) 
    						{
    						    input.Consume();
    						    state.errorRecovery = false;
    						    state.failed = false;
    						}
    						else 
    						{
    						    if (state.backtracking > 0) {state.failed = true; return tableSources;}
    						    MismatchedSetException mse = new MismatchedSetException(null,input);
    						    throw mse;
    						}

    						PushFollow(Follow._table_source_inner_in_table_source1076);
    						tables = table_source_inner();
    						PopFollow();
    						if (state.failed) return tableSources;
    						if ( (state.backtracking == 0) ) {
    						   tableSources.AddRange(tables); 
    						}

    					}
    					break;
    				case 3:
    					// OUTER APPLY tables= table_source_inner
    					{
    						// OUTER is accepted here only when APPLY directly follows it.
    						Match(input,OUTER,Follow._OUTER_in_table_source1090); if (state.failed) return tableSources;
    						Match(input,APPLY,Follow._APPLY_in_table_source1092); if (state.failed) return tableSources;
    						PushFollow(Follow._table_source_inner_in_table_source1096);
    						tables = table_source_inner();
    						PopFollow();
    						if (state.failed) return tableSources;
    						if ( (state.backtracking == 0) ) {
    						   tableSources.AddRange(tables); 
    						}

    					}
    					break;
    			}
    		}


    	}

    }
    		catch (RecognitionException e)
    		{
    			// After reporting and resynchronising, the method returns the sources gathered so
    			// far, or null if the first inner source never produced a list.
    			ReportError(e);
    			Recover(input, e);
    		}
    	finally
    	{
    		// Runs on every exit, matching the EnterRule call with the same rule index.
    		LeaveRule("table_source", 12);
    	}
        return tableSources;
    }
    // $ANTLR end "table_source"
    #endregion Rules
}
}
