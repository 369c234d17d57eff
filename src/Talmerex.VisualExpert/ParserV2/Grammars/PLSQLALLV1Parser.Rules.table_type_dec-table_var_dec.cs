/*
 * Parses PL/SQL collection type declarations and table variable declarations and records each one
 * as a model item. table_type_dec reads TYPE name IS and creates the item straight after the name.
 * It then branches on the next token: either TABLE OF an element type with optional RANGE, NOT
 * NULL and INDEX BY parts, or varray_type_def for the VARRAY, VARYING ARRAY and ARRAY forms. On
 * success it sets the item's token span and hash and closes the scope flagged when the item was
 * created. table_indexed_by_part and varray_type_def are sub-rules it calls, and table_var_dec
 * separately handles a variable name followed by a type. Every model change runs only when the
 * parser is not backtracking, so speculative passes leave no items behind.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	/// <summary>
	/// This class was automatically generated with
	/// <a href="http://www.antlr.org">Antlr 3</a>
	/// </summary>
	public partial class PLSQLALLV1Parser : BaseParser 
	{

	        #region Grammar
	        /// <summary>
	        /// Returns nothing; its results are the changes made to the model item. During a
	        /// speculative pass a caller learns of failure through state.failed. On the real pass a
	        /// syntax error is reported and recovered inside the rule.
	        /// </summary>
	        [GrammarRule("table_type_dec")]
	        private void table_type_dec() {
	        	// Paired with LeaveRule in the finally block, which runs on every exit path,
	        	// including the early returns after state.failed.
	        	EnterRule("table_type_dec", 667);

	        	// Each optional part's result stays null when that part is absent from the input,
	        	// and is passed on as null in that case.
	        	ParserRuleReturnScope<IToken> type_def_name = null;
	        	PLSQLALLV1Parser.type_spec_return BASE = null;
	        	ParserRuleReturnScope<IToken> notKey = null;
	        	ParserRuleReturnScope<IToken> nullKey = null;
	        	ParserRuleReturnScope<IToken> indexedBy = null;
	        	// Filled by CreateTableTypeItem through its out parameter and handed unchanged to
	        	// CloseScope at the end, so both calls act on the same decision.
	        	bool performDrainOwnedBlock_1 = false;
	        	Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem item = null;
	        	IToken tokenStart = null;
	        	IToken tokenEnd = null;

	        	// The start token is captured only on the real pass; the later steps that use it
	        	// also run only when backtracking is zero.
	        	if (state.backtracking == 0) 
	        	{ 
	        	 tokenStart = input.LT(1); 
	        	}

	        	try 
	        	{
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1487:25: ( type_key type_name is_key ( table_key of_key type_spec ( variable_declaration_type_range )? ( not_key null_key )? ( table_indexed_by_part )? | varray_type_def ) )
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1488:7: type_key type_name is_key ( table_key of_key type_spec ( variable_declaration_type_range )? ( not_key null_key )? ( table_indexed_by_part )? | varray_type_def )
	        		{ 
	        		// Each sub-rule call pushes its follow set so error recovery can resynchronise
	        		// on tokens that may come next, and pops it afterwards. The state.failed check
	        		// after each call ends this rule at once when a speculative pass has already
	        		// failed.
	        		PushFollow(Follow._type_key_in_table_type_dec32289);
	        		type_key();

	        		PopFollow();

	        		if (state.failed)   return ;
	        		PushFollow(Follow._type_name_in_table_type_dec32295);
	        		type_def_name = type_name();

	        		PopFollow();

	        		if (state.failed)   return ;
	        		if (state.backtracking == 0) 
	        		{
	        		                                                // The item is created after the type name but before
	        		                                                // IS and the body, so it already exists while the
	        		                                                // body's sub-rules run. The out flag is kept for
	        		                                                // CloseScope at the end.
	        		                                                item = CreateTableTypeItem(
	        		                                                type_def_name, out performDrainOwnedBlock_1);
	        		}
	        		PushFollow(Follow._is_key_in_table_type_dec32305);
	        		is_key();

	        		PopFollow();

	        		if (state.failed)   return ;
	        		// Chooses the body form from a single token. A TABLE keyword picks alternative
	        		// 1, and an identifier spelled varying, varray or array in any letter case
	        		// picks alternative 2. For example, in TYPE t IS VARRAY(5) OF NUMBER the token
	        		// after IS is the identifier VARRAY, so alternative 2 is taken.
	        		int alt240 = 2;
	        		try 
	        		{
	        			int LA240_Response = input.LA(1);

	        			if ((LA240_Response == SQL92_RESERVED_TABLE)) 
	        			{
	        				alt240 = 1;
	        			}
	        			else if ((LA240_Response == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varying") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array"))) 
	        			{
	        				alt240 = 2;
	        			}
	        			else 
	        			{
	        			    // On a speculative pass a dead end only sets state.failed and returns,
	        			    // so the enclosing predicate can try another path. On the real pass it
	        			    // throws, and the catch below reports the error and recovers.
	        			    if (state.backtracking > 0) {state.failed = true; return ;}
	        			    NoViableAltException nvae_d240s0 =
	        			        new NoViableAltException("", 1474, 0, input);

	        			    throw nvae_d240s0;
	        			}

	        		}
	        		finally 
	        		{
	        		}
	        		switch (alt240) 
	        		{
	        			case 1 :
	        			    // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1488:33: table_key of_key type_spec ( variable_declaration_type_range )? ( not_key null_key )? ( table_indexed_by_part )?
	        			    {
	        			    PushFollow(Follow._table_key_in_table_type_dec32328);
	        			    table_key();

	        			    PopFollow();

	        			    if (state.failed)   return ;
	        			    PushFollow(Follow._of_key_in_table_type_dec32331);
	        			    of_key();

	        			    PopFollow();

	        			    if (state.failed)   return ;
	        			    PushFollow(Follow._type_spec_in_table_type_dec32345);
	        			    // BASE holds the element type; its typeNameLinks are used later for
	        			    // the ancestor link.
	        			    BASE = type_spec();

	        			    PopFollow();

	        			    if (state.failed)   return ;
	        			    // The RANGE clause is entered only when three conditions hold: the
	        			    // next token is an identifier spelled range, the token after it is one
	        			    // of the listed kinds, and the syntactic predicate confirms the clause
	        			    // parses. Otherwise alt238 stays 2 and the clause is skipped. For
	        			    // example, in TABLE OF NUMBER RANGE 1..10 the identifier RANGE is
	        			    // followed by an unsigned integer, so the predicate is tried.
	        			    int alt238 = 2;
	        			    try 
	        			    {
	        			    	int LA238_Response = input.LA(1);

	        			    	if ((LA238_Response == REGULAR_ID)) 
	        			    	{
	        			    		switch (input.LA(2)) 
	        			    		{
	        			    		case SQL92_RESERVED_CURSOR:
	        			    		case REGULAR_ID:
	        			    		case SQL92_RESERVED_NOT:
	        			    		case MINUS_SIGN:
	        			    		case PLUS_SIGN:
	        			    		case SQL92_RESERVED_PRIOR:
	        			    		case PLSQL_NON_RESERVED_CONNECT_BY_ROOT:
	        			    		case SQL92_RESERVED_DISTINCT:
	        			    		case SQL92_RESERVED_EXISTS:
	        			    		case SQL92_RESERVED_ALL:
	        			    		case SQL92_RESERVED_ANY:
	        			    		case SQL92_RESERVED_UNIQUE:
	        			    		case DELIMITED_ID:
	        			    		case SQL92_RESERVED_DELETE:
	        			    		case PLSQL_RESERVED_LOCK:
	        			    		case SQL92_RESERVED_CURRENT:
	        			    		case SQL92_RESERVED_TRUE:
	        			    		case SQL92_RESERVED_FALSE:
	        			    		case SQL92_RESERVED_EXCEPTION:
	        			    		case PLSQL_NON_RESERVED_PIVOT:
	        			    		case PLSQL_NON_RESERVED_UNPIVOT:
	        			    		case SQL92_RESERVED_FETCH:
	        			    		case SQL92_RESERVED_CASE:
	        			    		case INTRODUCER:
	        			    		case COLON:
	        			    		case BINDVAR_QUESTION_MARK:
	        			    		case 6:
	        			    		case 33:
	        			    		case UNSIGNED_INTEGER:
	        			    		case SQL92_RESERVED_DATE:
	        			    		case 16:
	        			    		case 18:
	        			    		case NATIONAL_CHAR_STRING_LIT:
	        			    		case SQL92_RESERVED_NULL:
	        			    		case SQL92_RESERVED_DEFAULT:
	        			    		case 79:
	        			    		case 158:
	        			    		case 184:
	        			    		case SQL92_RESERVED_SUBTYPE:
	        			    		case LEFT_PAREN:
	        			    		case Preprocessor_Inquiry_Derective:
	        			    		{
	        			    			if ((EvaluatePredicate(synpred240_PLSQLALLV1_fragment) && EvaluatePredicate(synpred240_PLSQLALLV1_fragment)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range")) 
	        			    			{
	        			    				alt238 = 1;
	        			    			}
	        			    		}
	        			    		break;
	        			    		}
	        			    	}
	        			    }
	        			    finally 
	        			    {
	        			    }
	        			    switch (alt238) 
	        			    {
	        			        case 1 :
	        			            // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1489:5: variable_declaration_type_range
	        			            {
	        			            PushFollow(Follow._variable_declaration_type_range_in_table_type_dec32354);
	        			            variable_declaration_type_range();

	        			            PopFollow();

	        			            if (state.failed)   return ;

	        			            }
	        			            break;

	        			    }

	        			    // Here a NOT alone is enough to enter the branch. A NOT followed by
	        			    // anything other than NULL therefore fails inside null_key instead of
	        			    // being left for the caller.
	        			    int alt239 = 2;
	        			    try 
	        			    {
	        			    	int LA239Response = input.LA(1);

	        			    	if ((LA239Response == SQL92_RESERVED_NOT)) 
	        			    	{
	        			    		alt239 = 1;
	        			    	}
	        			    }
	        			    finally 
	        			    {
	        			    }
	        			    switch (alt239) 
	        			    {
	        			        case 1 :
	        			            // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1490:6: not_key null_key
	        			            {
	        			            PushFollow(Follow._not_key_in_table_type_dec32363);
	        			            notKey = not_key();

	        			            PopFollow();

	        			            if (state.failed)   return ;
	        			            PushFollow(Follow._null_key_in_table_type_dec32369);
	        			            nullKey = null_key();

	        			            PopFollow();

	        			            if (state.failed)   return ;

	        			            }
	        			            break;

	        			    }

	        			    // Either the INDEX keyword or any identifier after the element type
	        			    // leads into table_indexed_by_part, which treats the identifier as
	        			    // INDEXED. Without such a token the declaration is read as a nested
	        			    // table and indexedBy stays null.
	        			    int alt240__ = 2;
	        			    try 
	        			    {
	        			    	int LA240_Response = input.LA(1);

	        			    	if ((LA240_Response == PLSQL_RESERVED_INDEX || LA240_Response == REGULAR_ID)) 
	        			    	{
	        			    		alt240__ = 1;
	        			    	}
	        			    }
	        			    finally 
	        			    {
	        			    }
	        			    switch (alt240__) 
	        			    {
	        			        case 1 :
	        			            // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1491:6: table_indexed_by_part
	        			            {
	        			            PushFollow(Follow._table_indexed_by_part_in_table_type_dec32390);
	        			            indexedBy = table_indexed_by_part();

	        			            PopFollow();

	        			            if (state.failed)   return ;

	        			            }
	        			            break;

	        			    }

	        			    // Runs only for the TABLE OF form and only on the real pass; absent
	        			    // optional parts arrive as null. The ancestor link ties the new item
	        			    // to the named element type, and null is passed when type_spec
	        			    // produced no result.
	        			    if (state.backtracking == 0) 
	        			    {
	        			        AddTableTypeAttributes(BASE, notKey, nullKey, indexedBy);
	        			        StoreAncestorLink((BASE != null) ? BASE.typeNameLinks : null, item);
	        			    }

	        			    }
	        			    break;
	        			case 2 :
	        			    // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1495:7: varray_type_def
	        			    {
	        			    // varray_type_def creates its own item from the size and element
	        			    // details. The item created above still receives the span, hash and
	        			    // scope close below.
	        			    PushFollow(Follow._varray_type_def_in_table_type_dec32427);
	        			    varray_type_def();

	        			    PopFollow();

	        			    if (state.failed)   return ;

	        			    }
	        			    break;

	        		}

	        		if (state.backtracking == 0) 
	        		{
	        		        		    // input.LT(-1) is the last token this rule consumed, so
	        		        		    // the span runs from the TYPE token to the end of the
	        		        		    // body. For TYPE t IS TABLE OF NUMBER INDEX BY PLS_INTEGER
	        		        		    // it ends at PLS_INTEGER. Index, hash and scope close
	        		        		    // follow in that order.
	        		        		    tokenEnd = input.LT(-1);
	        		        		    SetItemIndex(item, tokenStart, tokenEnd);
	        		    		        CreateItemHash(item, tokenStart, tokenEnd);
	        		    		        CloseScope(performDrainOwnedBlock_1);
	        		}
	        		}

	        	}
	        	catch (RecognitionException re) 
	        	{
	            // A syntax error is reported and the input resynchronised rather than rethrown, so
	            // parsing of the enclosing code continues after this declaration.
	            ReportError(re);
	        		Recover(input,re);
	        	}
	        	finally 
	        	{

	            LeaveRule("table_type_dec", 667);

	        	}
	        	return ;
	        }

	        /// <summary>
	        /// Parses INDEX BY or INDEXED BY followed by the key type and returns the span of
	        /// tokens it covered. Start is set before parsing but Stop only after the key type is
	        /// read, so after an early return or a recovered error the returned scope has no Stop
	        /// token.
	        /// </summary>
	        [GrammarRule("table_indexed_by_part")]
	        private ParserRuleReturnScope<IToken> table_indexed_by_part() {
	        	EnterRule("table_indexed_by_part", 668);

	            ParserRuleReturnScope<IToken> return_value = new ParserRuleReturnScope<IToken>();
	        	return_value.Start = input.LT(1);

	        	try 
	        	{
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1503:21: ( ( INDEXED | INDEX ) BY_KEY type_spec )
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1504:5: ( INDEXED | INDEX ) BY_KEY type_spec
	        		{
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1504:5: ( INDEXED | INDEX )
	        		int alt241 = 2;
	        		try 
	        		{
	        			// An identifier token of any spelling selects INDEXED and is left for
	        			// indexed_key to accept. INDEX arrives as its own keyword token type, and
	        			// any other token is a dead end.
	        			int LA241_Response = input.LA(1);

	        			if ((LA241_Response == REGULAR_ID)) 
	        			{
	        				alt241 = 1;
	        			}
	        			else if ((LA241_Response == PLSQL_RESERVED_INDEX)) 
	        			{
	        				alt241 = 2;
	        			}
	        			else 
	        			{
	        			    // Returns the partly filled scope on a speculative dead end; the
	        			    // caller checks state.failed rather than the returned value.
	        			    if (state.backtracking > 0) {state.failed = true; return return_value;}
	        			    NoViableAltException nvae_d241s0 =
	        			        new NoViableAltException("", 1475, 0, input);

	        			    throw nvae_d241s0;
	        			}
	        		}
	        		finally 
	        		{
	        		}
	        		switch (alt241) 
	        		{
	        		    case 1 :
	        		        // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1504:7: INDEXED
	        		        {
	        		        PushFollow(Follow._indexed_key_in_table_indexed_by_part32456);
	        		        indexed_key();

	        		        PopFollow();

	        		        if (state.failed)   return return_value;

	        		        }
	        		        break;
	        		    case 2 :
	        		        // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1504:18: INDEX
	        		        {
	        		        PushFollow(Follow._index_key_in_table_indexed_by_part32460);
	        		        index_key();

	        		        PopFollow();

	        		        if (state.failed)   return return_value;

	        		        }
	        		        break;

	        		}

	        		PushFollow(Follow._by_key_in_table_indexed_by_part32463);
	        		by_key();

	        		PopFollow();

	        		if (state.failed)   return return_value;
	        		PushFollow(Follow._type_spec_in_table_indexed_by_part32465);
	        		// The key type's own result is not kept; only the overall span reaches the
	        		// caller.
	        		type_spec();

	        		PopFollow();

	        		if (state.failed)   return return_value;

	        		}

	        		// Stop is the last token consumed, so for INDEX BY VARCHAR2(30) the span runs
	        		// from INDEX to the closing parenthesis of the key type.
	        		return_value.Stop = input.LT(-1);

	        	}
	        	catch (RecognitionException re) 
	        	{
	            ReportError(re);
	        		Recover(input,re);
	        	}
	        	finally 
	        	{

	            LeaveRule("table_indexed_by_part", 668);

	        	}
	            return return_value;
	        }


	        /// <summary>
	        /// Parses the VARRAY, VARYING ARRAY or ARRAY form with its size, element type and
	        /// optional RANGE and NOT NULL parts, then creates the varray item from them. Each
	        /// captured part is copied into its Scope variable only on the real pass, so a
	        /// speculative pass creates no item.
	        /// </summary>
	        [GrammarRule("varray_type_def")]
	        private void varray_type_def() {
	        	EnterRule("varray_type_def", 669);

	        	PLSQLALLV1Parser.expression_return size = null;
	        	PLSQLALLV1Parser.type_spec_return BASE = null;
	        	ParserRuleReturnScope<IToken> not = null;
	        	ParserRuleReturnScope<IToken> null1 = null;
	        	ParserRuleReturnScope<IToken> sizeScope = null;
	        	ParserRuleReturnScope<IToken> notScope = null;
	        	ParserRuleReturnScope<IToken> nullScope = null;

	        	try 
	        	{
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1506:15: ( ( VARRAY | VARYING ARRAY | ARRAY ) LEFT_PAREN size= expression RIGHT_PAREN of_key BASE= type_spec ( variable_declaration_type_range )? ( not_key null_key )? )
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1507:3: ( VARRAY | VARYING ARRAY | ARRAY ) LEFT_PAREN size= expression RIGHT_PAREN of_key BASE= type_spec ( variable_declaration_type_range )? ( not_key null_key )?
	        		{
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1507:3: ( VARRAY | VARYING ARRAY | ARRAY )
	        		int alt242 = 3;
	        		try 
	        		{
	        			int LA242_Response = input.LA(1);

	        			// The first token must be an identifier spelled varying, varray or array,
	        			// and a second identifier after varying marks VARYING ARRAY. VARYING
	        			// ARRAY(10) gives alternative 2, VARRAY(10) gives 1 and ARRAY(10) gives 3.
	        			// A varying not followed by an identifier matches none of the inner tests
	        			// and ends in the inner error.
	        			if ((LA242_Response == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varying") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array"))) 
	        			{
	        				int LA242_next = input.LA(2);

	        				if ((LA242_next == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varying"))) 
	        				{
	        					alt242 = 2;
	        				}
	        				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray"))) 
	        				{
	        					alt242 = 1;
	        				}
	        				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array"))) 
	        				{
	        					alt242 = 3;
	        				}
	        				else 
	        				{
	        				    if (state.backtracking > 0) {state.failed = true; return ;}
	        				    NoViableAltException nvae_d242s1 =
	        				        new NoViableAltException("", 1476, 1, input);

	        				    throw nvae_d242s1;
	        				}

	        			}
	        			else 
	        			{
	        			    if (state.backtracking > 0) {state.failed = true; return ;}
	        			    NoViableAltException nvae_d242s0 =
	        			        new NoViableAltException("", 1476, 0, input);

	        			    throw nvae_d242s0;
	        			}
	        		}
	        		finally 
	        		{
	        		}
	        		switch (alt242) 
	        		{
	        		    case 1 :
	        		        // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1508:7: VARRAY
	        		        {
	        		        PushFollow(Follow._varray_key_in_varray_type_def32494);
	        		        varray_key();

	        		        PopFollow();

	        		        if (state.failed)   return ;

	        		        }
	        		        break;
	        		    case 2 :
	        		        // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1509:11: VARYING ARRAY
	        		        {
	        		        PushFollow(Follow._varying_key_in_varray_type_def32497);
	        		        varying_key();

	        		        PopFollow();

	        		        if (state.failed)   return ;
	        		        PushFollow(Follow._array_key_in_varray_type_def32499);
	        		        array_key();

	        		        PopFollow();

	        		        if (state.failed)   return ;

	        		        }
	        		        break;
	        		    case 3 :
	        		        // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1510:11: ARRAY
	        		        {
	        		        PushFollow(Follow._array_key_in_varray_type_def32501);
	        		        array_key();

	        		        PopFollow();

	        		        if (state.failed)   return ;

	        		        }
	        		        break;

	        		}

	        		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_varray_type_def32512); if (state.failed) return ;
	        		// The size is any expression between the required parentheses, such as the 10
	        		// in VARRAY(10). It reaches CreateVarrayTypeItem through sizeScope.
	        		PushFollow(Follow._expression_in_varray_type_def32518);
	        		size = expression();

	        		PopFollow();

	        		if (state.failed)   return ;
	        		if (state.backtracking == 0) 
	        		{

	        			sizeScope = size;
	        		}
	        		Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_varray_type_def32522); if (state.failed) return ;
	        		PushFollow(Follow._of_key_in_varray_type_def32533);
	        		of_key();

	        		PopFollow();

	        		if (state.failed)   return ;
	        		PushFollow(Follow._type_spec_in_varray_type_def32539);
	        		// BASE is the element type after OF and is passed whole to
	        		// CreateVarrayTypeItem.
	        		BASE = type_spec();

	        		PopFollow();

	        		if (state.failed)   return ;

	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1523:3: ( variable_declaration_type_range )?
	        		int alt245 = 2;
	        		try 
	        		{
	        			int LA245_Response = input.LA(1);

	        			// As in the TABLE OF form, RANGE needs an identifier spelled range and a
	        			// passing syntactic predicate. The token after it is not checked here.
	        			if ((LA245_Response == REGULAR_ID)) 
	        			{
	        				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range") && EvaluatePredicate(synpred241_PLSQLALLV1_fragment))) 
	        				{
	        					alt245 = 1;
	        				}
	        			}
	        		}
	        		finally 
	        		{
	        		}
	        		switch (alt245) 
	        		{
	        		    case 1 :
	        		        // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1523:5: variable_declaration_type_range
	        		        {
	        		        PushFollow(Follow._variable_declaration_type_range_in_varray_type_def32550);
	        		        variable_declaration_type_range();

	        		        PopFollow();

	        		        if (state.failed)   return ;

	        		        }
	        		        break;

	        		}

	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1526:3: ( not= not_key null1= null_key )?
	        		int alt246 = 2;
	        		try 
	        		{
	        			int LA246_Response = input.LA(1);

	        			// Unlike the TABLE OF form, NOT is taken here only when NULL follows it
	        			// directly; any other NOT is left for the enclosing rule.
	        			if ((LA246_Response == SQL92_RESERVED_NOT)) 
	        			{
	        				int LA246_corpus = input.LA(2);

	        				if ((LA246_corpus == SQL92_RESERVED_NULL)) 
	        				{
	        					alt246 = 1;
	        				}
	        			}
	        		}
	        		finally 
	        		{
	        		}
	        		switch (alt246) 
	        		{
	        		    case 1 :
	        		        // Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1527:6: not= not_key null1= null_key
	        		        {
	        		        PushFollow(Follow._not_key_in_varray_type_def32567);
	        		        not = not_key();

	        		        PopFollow();

	        		        if (state.failed)   return ;
	        		        if (state.backtracking == 0) 
	        		        {

	        		        notScope = not;
	        		        }
	        		        PushFollow(Follow._null_key_in_varray_type_def32584);
	        		        null1 = null_key();

	        		        PopFollow();

	        		        if (state.failed)   return ;
	        		        if (state.backtracking == 0) 
	        		        {

	        		        nullScope = null1;
	        		        }

	        		        }
	        		        break;

	        		}

	        		if (state.backtracking == 0) 
	        		{
	        		    // Absent NOT or NULL parts reach CreateVarrayTypeItem as null. The size is
	        		    // always set on a successful real pass because the expression is required.
	        		    CreateVarrayTypeItem(BASE, sizeScope, notScope, nullScope);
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

	            LeaveRule("varray_type_def", 669);

	        	}
	        	return ;
	        }

	        // $ANTLR start table_var_dec
	        [GrammarRule("table_var_dec")]
	        private void table_var_dec() {
	        	// Parses a variable name followed by its type and records the pair as a table
	        	// variable item.
	        	EnterRule("table_var_dec", 670);

	        	ParserRuleReturnScope<IToken> var_name = null;
	        	PLSQLALLV1Parser.type_spec_return type_spec1 = null;

	        	try 
	        	{
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1531:17: (var_name= table_var_name type_spec1= type_spec )
	        		// Parser/PLSQL/Java_Grammar/PLSQLV1Parser.g3:1532:3: var_name= table_var_name type_spec1= type_spec
	        		{
	        		PushFollow(Follow._table_var_name_in_table_var_dec32611);
	        		var_name = table_var_name();

	        		PopFollow();

	        		if (state.failed)   return ;
	        		PushFollow(Follow._type_spec_in_table_var_dec32617);
	        		type_spec1 = type_spec();

	        		PopFollow();

	        		if (state.failed)   return ;
	        		// Only on the real pass is the item created and hashed, over the tokens from
	        		// the name through the end of the type. This rule sets no index and opens no
	        		// scope.
	        		if (state.backtracking == 0) 
	        		{
	        		    Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem item
	        		        = CreateTableVariableItem(var_name, type_spec1 );
	        		    CreateItemHash(item, var_name, type_spec1);
	        		}

	        		}

	        	}
	        	catch (RecognitionException re) 
	        	{
	            // Errors are reported and recovered here as in the other rules, so no item is
	            // created for a declaration that fails to parse.
	            ReportError(re);
	        		Recover(input,re);
	        	}
	        	finally 
	        	{

	            LeaveRule("table_var_dec", 670);

	        	}
	        	return ;
	        }
	        // $ANTLR end table_var_dec
	        #endregion Rule

	}
}
