/*
 * Recognises the part of a PL/SQL object type declaration that follows its name, and the whole of
 * a type body, as recursive-descent rule methods on a partial parser class. Each method brackets
 * its work with EnterRule and LeaveRule. It calls each sub-rule between PushFollow and PopFollow
 * so that error recovery knows which tokens may follow. It returns at once when the shared
 * state.failed flag is set during backtracking. Catalogue side effects, such as creating type
 * items, storing an ancestor, adding SQLJ attributes and closing link scopes, run only when
 * state.backtracking is zero, so a speculative parse leaves no trace. type_body loops over
 * type_body_elements, which go through subprog_decl_in_type to member or constructor declarations;
 * type_body opens its link scope before parsing and finishes the item after the last token.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 162
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
namespace Talmerex.VisualExpert.ParserV2.Grammars {
  using Regex = System.Text.RegularExpressions.Regex;

  public partial class PLSQLALLV1Parser : BaseParser {

    	// $ANTLR start "object_as_part"
    	[GrammarRule("object_as_part")]
    	private void object_as_part()
    	{
    		// Every way out of the method, whether an early return on failure or a caught
    		// exception, passes through the finally block, which calls LeaveRule with the same
    		// name and number passed here.
    		EnterRule("object_as_part", 604);
    		try
    		{
    			// PLSQL_ALL_v1.g:1321:3: ( ( is_key | as_key ) ( object_key | varray_type_def | nested_table_type_def ) )
    			// PLSQL_ALL_v1.g:1321:6: ( is_key | as_key ) ( object_key | varray_type_def | nested_table_type_def )
    			{
    				// PLSQL_ALL_v1.g:1321:6: ( is_key | as_key )
    				int alt1321 = 2;
    				try
    				{
    					// One token of lookahead decides the choice: IS selects alternative 1, AS
    					// selects alternative 2, and any other token is a syntax error.
    					int LA1321_0 = input.LA(1);

    					if ((LA1321_0 == SQL92_RESERVED_IS))
    					{
    						alt1321 = 1;
    					}
    					else if ((LA1321_0 == SQL92_RESERVED_AS))
    					{
    						alt1321 = 2;
    					}
    					else
    					{
    						// While backtracking, a mismatch sets state.failed and returns instead
    						// of throwing, so the caller that is trying alternatives can rewind
    						// and try another one; only a real parse raises NoViableAltException.
    						if (state.backtracking > 0) {state.failed = true; return ;}
    						NoViableAltException nvae_d1321s0 =
    							new NoViableAltException("", 1321, 0, input);

    						throw nvae_d1321s0;
    					}
    				}
    				finally
    				{
    				}
    				// The decision above either sets alt1321 or leaves the method, so exactly one
    				// branch of this switch runs.
    				switch (alt1321)
    				{
    					case 1 :
    						// PLSQL_ALL_v1.g:1321:7: is_key
    						{
    							PushFollow(Follow._is_key_in_object_as_part27136);
    							is_key();
    							PopFollow();
    							// state.failed is only set while backtracking, so this check after
    							// each sub-rule call stops the rule as soon as a speculative
    							// branch fails.
    							if (state.failed) return ;
    						}
    						break;
    					case 2 :
    						// PLSQL_ALL_v1.g:1321:16: as_key
    						{
    							PushFollow(Follow._as_key_in_object_as_part27138);
    							as_key();
    							PopFollow();
    							if (state.failed) return ;
    						}
    						break;
    				}

    				// PLSQL_ALL_v1.g:1321:24: ( object_key | varray_type_def | nested_table_type_def )
    				int alt1322 = 3;
    				try
    				{
    					int LA1322_0 = input.LA(1);

    					// OBJECT, VARRAY, VARYING and ARRAY are matched as REGULAR_ID tokens by
    					// their text, compared without regard to case. For example, AS VARRAY(10)
    					// OF NUMBER has a REGULAR_ID reading VARRAY and takes alternative 2, while
    					// IS OBJECT takes alternative 1.
    					if ((LA1322_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varying") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object")))
    					{
    						int LA1322_1 = input.LA(2);

    						// The outer test has already limited the text to the four words, so
    						// this split sends OBJECT to object_key and the three collection
    						// words, VARYING included, to varray_type_def.
    						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object")))
    						{
    							alt1322 = 1;
    						}
    						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varying") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array")))
    						{
    							alt1322 = 2;
    						}
    						else
    						{
    							if (state.backtracking > 0) {state.failed = true; return ;}
    							NoViableAltException nvae_d1322s1 =
    								new NoViableAltException("", 1322, 1, input);

    							throw nvae_d1322s1;
    						}
    					}
    					else if ((LA1322_0 == SQL92_RESERVED_TABLE))
    					{
    						// TABLE is a reserved token, so IS TABLE OF ... is recognised by token
    						// type alone and goes to nested_table_type_def.
    						alt1322 = 3;
    					}
    					else
    					{
    						if (state.backtracking > 0) {state.failed = true; return ;}
    						NoViableAltException nvae_d1322s0 =
    							new NoViableAltException("", 1322, 0, input);

    						throw nvae_d1322s0;
    					}
    				}
    				finally
    				{
    				}
    				switch (alt1322)
    				{
    					case 1 :
    						// PLSQL_ALL_v1.g:1321:25: object_key
    						{
    							PushFollow(Follow._object_key_in_object_as_part27142);
    							object_key();
    							PopFollow();
    							if (state.failed) return ;
    						}
    						break;
    					case 2 :
    						// PLSQL_ALL_v1.g:1321:38: varray_type_def
    						{
    							PushFollow(Follow._varray_type_def_in_object_as_part27144);
    							varray_type_def();
    							PopFollow();
    							if (state.failed) return ;
    						}
    						break;
    					case 3 :
    						// PLSQL_ALL_v1.g:1321:56: nested_table_type_def
    						{
    							PushFollow(Follow._nested_table_type_def_in_object_as_part27146);
    							nested_table_type_def();
    							PopFollow();
    							if (state.failed) return ;
    						}
    						break;
    				}
    			}

    		}
    		catch (RecognitionException e)
    		{
    			// A recognition error is reported and the input is resynchronised, after which the
    			// method returns normally, so its caller carries on parsing.
    			ReportError(e);
    			Recover(input, e);
    		}
    		finally
    		{
    			LeaveRule("object_as_part", 604);

    		}
    		return ;
    	}
    	// $ANTLR end "object_as_part"


    	// $ANTLR start "object_under_part"
    	[GrammarRule("object_under_part")]
    	private ParserRuleReturnScope<IToken> object_under_part()
    	{
    		EnterRule("object_under_part", 605);
    		// ancestor stays null unless the rule completes outside backtracking, so callers also
    		// get null after a failed speculative parse or a recovered error.
    		ParserRuleReturnScope<IToken> ancestor = null;

    		PLSQLALLV1Parser.type_spec_return type_spec2 = default(PLSQLALLV1Parser.type_spec_return);



    		try
    		{
    			// PLSQL_ALL_v1.g:1324:3: ( under_key type_spec )
    			// PLSQL_ALL_v1.g:1324:6: under_key type_spec
    			{
    				PushFollow(Follow._under_key_in_object_under_part27171);
    				under_key();
    				PopFollow();
    				if (state.failed) return ancestor;

    				PushFollow(Follow._type_spec_in_object_under_part27184);
    				type_spec2 = type_spec();
    				PopFollow();
    				if (state.failed) return ancestor;

    				if ( (state.backtracking == 0) )
    				{
    				  // The supertype named after UNDER is returned to the caller, and its
    				  // typeNameLinks are handed to StoreAncestorForCreateType; that argument
    				  // becomes null if type_spec returned nothing.
    				  ancestor = type_spec2;
    				  StoreAncestorForCreateType((type_spec2 != null ? type_spec2.typeNameLinks : null));
    				}
    			}

    		}
    		catch (RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input, e);
    		}
    		finally
    		{
    			LeaveRule("object_under_part", 605);

    		}
    		return ancestor;
    	}
    	// $ANTLR end "object_under_part"


    	// $ANTLR start "nested_table_type_def"
    	[GrammarRule("nested_table_type_def")]
    	private void nested_table_type_def()
    	{
    		EnterRule("nested_table_type_def", 606);
    		PLSQLALLV1Parser.type_spec_return type_spec3 = default(PLSQLALLV1Parser.type_spec_return);

    		ParserRuleReturnScope<IToken> not_key4 = default(ParserRuleReturnScope<IToken>);
    		ParserRuleReturnScope<IToken> null_key5 = default(ParserRuleReturnScope<IToken>);
    		// typeName, notKeyLinks and nullKeyLinks are assigned only when not backtracking, so
    		// CreateNestedTableTypeItem receives null for both keyword results when NOT NULL is
    		// absent.
    		ParserRuleReturnScope<IToken> typeName = default(ParserRuleReturnScope<IToken>);
    		ParserRuleReturnScope<IToken> notKeyLinks = default(ParserRuleReturnScope<IToken>);
    		ParserRuleReturnScope<IToken> nullKeyLinks = default(ParserRuleReturnScope<IToken>);


    		try
    		{
    			// PLSQL_ALL_v1.g:1328:3: ( table_key of_key type_spec ( not_key null_key )? )
    			// PLSQL_ALL_v1.g:1328:6: table_key of_key type_spec ( not_key null_key )?
    			{
    				PushFollow(Follow._table_key_in_nested_table_type_def27214);
    				table_key();
    				PopFollow();
    				if (state.failed) return ;

    				PushFollow(Follow._of_key_in_nested_table_type_def27216);
    				of_key();
    				PopFollow();
    				if (state.failed) return ;

    				PushFollow(Follow._type_spec_in_nested_table_type_def27222);
    				type_spec3 = type_spec();
    				PopFollow();
    				if (state.failed) return ;

    				if ( (state.backtracking == 0) )
    				{
    				  typeName = type_spec3;
    				}

    				// PLSQL_ALL_v1.g:1330:2: ( not_key null_key )?
    				int alt1324 = 2;
    				try
    				{
    					int LA1324_0 = input.LA(1);

    					// NOT alone does not start the optional clause; it needs NULL as the very
    					// next token. TABLE OF VARCHAR2(30) NOT NULL captures both keywords. A NOT
    					// followed by anything else is left for the caller, and alt1324 keeps its
    					// default of 2, which skips the clause.
    					if ((LA1324_0 == SQL92_RESERVED_NOT))
    					{
    						int LA1324_1 = input.LA(2);

    						if ((LA1324_1 == SQL92_RESERVED_NULL))
    						{
    							alt1324 = 1;
    						}
    					}
    				}
    				finally
    				{
    				}
    				switch (alt1324)
    				{
    					case 1 :
    						// PLSQL_ALL_v1.g:1331:3: not_key null_key
    						{
    							PushFollow(Follow._not_key_in_nested_table_type_def27240);
    							not_key4 = not_key();
    							PopFollow();
    							if (state.failed) return ;

    							if ( (state.backtracking == 0) )
    							{
    							  notKeyLinks = not_key4;
    							}

    							PushFollow(Follow._null_key_in_nested_table_type_def27258);
    							null_key5 = null_key();
    							PopFollow();
    							if (state.failed) return ;

    							if ( (state.backtracking == 0) )
    							{
    							  nullKeyLinks = null_key5;
    							}
    						}
    						break;
    				}

    				if ( (state.backtracking == 0) )
    				{
    				  // The item is created once, after the optional clause, so it sees the
    				  // element type together with both keyword results or with neither.
    				  CreateNestedTableTypeItem(typeName, notKeyLinks, nullKeyLinks);
    				}
    			}

    		}
    		catch (RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input, e);
    		}
    		finally
    		{
    			LeaveRule("nested_table_type_def", 606);

    		}
    		return ;
    	}
    	// $ANTLR end "nested_table_type_def"


    	// $ANTLR start "sqlj_object_type"
    	[GrammarRule("sqlj_object_type")]
    	private void sqlj_object_type()
    	{
    		EnterRule("sqlj_object_type", 607);
    		PLSQLALLV1Parser.expression_return expression6 = default(PLSQLALLV1Parser.expression_return);

    		ParserRuleReturnScope<IToken> java_key7 = default(ParserRuleReturnScope<IToken>);
    		ParserRuleReturnScope<IToken> sqldata_key8 = default(ParserRuleReturnScope<IToken>);
    		ParserRuleReturnScope<IToken> customdatum_key9 = default(ParserRuleReturnScope<IToken>);
    		ParserRuleReturnScope<IToken> oradata_key10 = default(ParserRuleReturnScope<IToken>);


    		try
    		{
    			// PLSQL_ALL_v1.g:1337:3: ( external_key name_key expression language_key java_key using_key ( sqldata_key | customdatum_key | oradata_key ) )
    			// PLSQL_ALL_v1.g:1338:3: external_key name_key expression language_key java_key using_key ( sqldata_key | customdatum_key | oradata_key )
    			{
    				// The SQLJ clause is a fixed sequence of EXTERNAL, NAME, an expression,
    				// LANGUAGE, JAVA and USING, followed by one interface word, and each sub-rule
    				// must match in this order.
    				PushFollow(Follow._external_key_in_sqlj_object_type27282);
    				external_key();
    				PopFollow();
    				if (state.failed) return ;

    				PushFollow(Follow._name_key_in_sqlj_object_type27284);
    				name_key();
    				PopFollow();
    				if (state.failed) return ;

    				PushFollow(Follow._expression_in_sqlj_object_type27290);
    				expression6 = expression();
    				PopFollow();
    				if (state.failed) return ;

    				PushFollow(Follow._language_key_in_sqlj_object_type27292);
    				language_key();
    				PopFollow();
    				if (state.failed) return ;

    				PushFollow(Follow._java_key_in_sqlj_object_type27298);
    				java_key7 = java_key();
    				PopFollow();
    				if (state.failed) return ;

    				PushFollow(Follow._using_key_in_sqlj_object_type27300);
    				using_key();
    				PopFollow();
    				if (state.failed) return ;

    				// PLSQL_ALL_v1.g:1342:3: ( sqldata_key | customdatum_key | oradata_key )
    				int alt1325 = 3;
    				try
    				{
    					int LA1325_0 = input.LA(1);

    					// The three interface words are matched by their text on a REGULAR_ID,
    					// compared without case; for example, USING SQLData takes alternative 1
    					// and USING ORAData takes alternative 3.
    					if ((LA1325_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sqldata") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "customdatum") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "oradata")))
    					{
    						int LA1325_1 = input.LA(2);

    						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sqldata")))
    						{
    							alt1325 = 1;
    						}
    						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "customdatum")))
    						{
    							alt1325 = 2;
    						}
    						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "oradata")))
    						{
    							alt1325 = 3;
    						}
    						else
    						{
    							if (state.backtracking > 0) {state.failed = true; return ;}
    							NoViableAltException nvae_d1325s1 =
    								new NoViableAltException("", 1324, 1, input);

    							throw nvae_d1325s1;
    						}
    					}
    					else
    					{
    						if (state.backtracking > 0) {state.failed = true; return ;}
    						NoViableAltException nvae_d1325s0 =
    							new NoViableAltException("", 1324, 0, input);

    						throw nvae_d1325s0;
    					}
    				}
    				finally
    				{
    				}
    				switch (alt1325)
    				{
    					case 1 :
    						// PLSQL_ALL_v1.g:1343:4: sqldata_key
    						{
    							PushFollow(Follow._sqldata_key_in_sqlj_object_type27307);
    							sqldata_key8 = sqldata_key();
    							PopFollow();
    							if (state.failed) return ;
    						}
    						break;
    					case 2 :
    						// PLSQL_ALL_v1.g:1344:5: customdatum_key
    						{
    							PushFollow(Follow._customdatum_key_in_sqlj_object_type27314);
    							customdatum_key9 = customdatum_key();
    							PopFollow();
    							if (state.failed) return ;
    						}
    						break;
    					case 3 :
    						// PLSQL_ALL_v1.g:1345:5: oradata_key
    						{
    							PushFollow(Follow._oradata_key_in_sqlj_object_type27322);
    							oradata_key10 = oradata_key();
    							PopFollow();
    							if (state.failed) return ;
    						}
    						break;
    				}

    				if ( (state.backtracking == 0) )
    				{
    				  // The switch above sets exactly one of the three keyword results, so the ??
    				  // chain passes whichever interface word was matched, along with the class
    				  // name expression and the JAVA keyword result.
    				  AddSQLJObjectTypeAttributes(expression6, java_key7, sqldata_key8 ?? customdatum_key9 ?? oradata_key10);
    				}
    			}

    		}
    		catch (RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input, e);
    		}
    		finally
    		{
    			LeaveRule("sqlj_object_type", 607);

    		}
    		return ;
    	}
    	// $ANTLR end "sqlj_object_type"


    	// $ANTLR start "type_body"
    	[GrammarRule("type_body")]
    	private void type_body()
    	{
    		EnterRule("type_body", 608);
    		ParserRuleReturnScope<IToken> type_name11 = default(ParserRuleReturnScope<IToken>);

    		VESqlServerItem objVESqlServerItem = default(VESqlServerItem);
    		// existingScope is filled by CreateTypeBodyItem and later handed back to CloseScope.
    		// startToken and endToken bound the source span of the body.
    		bool existingScope = false; IToken startToken=null;IToken endToken=null;

    		if (state.backtracking == 0)
    		{
    			              // The link scope is opened and the start token recorded before any
    			              // token of the body is consumed. This step and the closing block at
    			              // the end of the rule run only when not backtracking.
    			              OpenLinkScope();
    			              startToken = GetStartToken();
    			          
    		}

    		try
    		{
    			// PLSQL_ALL_v1.g:1359:3: ( body_key type_name ( sharing_clause )? ( PLSQL_RESERVED_WRAPPED |( is_key | as_key ) ( type_body_elements )+ end_key ) )
    			// PLSQL_ALL_v1.g:1359:5: body_key type_name ( sharing_clause )? ( PLSQL_RESERVED_WRAPPED |( is_key | as_key ) ( type_body_elements )+ end_key )
    			{
    				PushFollow(Follow._body_key_in_type_body27358);
    				body_key();
    				PopFollow();
    				if (state.failed) return ;

    				PushFollow(Follow._type_name_in_type_body27370);
    				type_name11 = type_name();
    				PopFollow();
    				if (state.failed) return ;

    				if ( (state.backtracking == 0) )
    				{
    				  // The body item is created as soon as the type name is known, before the
    				  // sharing clause and before any element is parsed.
    				  objVESqlServerItem = CreateTypeBodyItem(type_name11, out existingScope);
    				}

    				// PLSQL_ALL_v1.g:1360:11: ( sharing_clause )?
    				int alt1326 = 2;
    				try
    				{
    					int LA1326_0 = input.LA(1);

    					// Any REGULAR_ID right after the type name is taken as the start of a
    					// sharing clause. IS, AS and WRAPPED are other token types, so they skip
    					// the clause.
    					if ((LA1326_0 == REGULAR_ID))
    					{
    						alt1326 = 1;
    					}
    				}
    				finally
    				{
    				}
    				switch (alt1326)
    				{
    					case 1 :
    						// PLSQL_ALL_v1.g:0:0: sharing_clause
    						{
    							PushFollow(Follow._sharing_clause_in_type_body27374);
    							sharing_clause();
    							PopFollow();
    							if (state.failed) return ;
    						}
    						break;
    				}

    				// PLSQL_ALL_v1.g:1361:5: ( PLSQL_RESERVED_WRAPPED |( is_key | as_key ) ( type_body_elements )+ end_key )
    				int alt1330 = 2;
    				try
    				{
    					int LA1330_0 = input.LA(1);

    					// A WRAPPED token stands for the whole body and is matched as a single
    					// token with no elements; IS or AS leads to the element list and END.
    					if ((LA1330_0 == PLSQL_RESERVED_WRAPPED))
    					{
    						alt1330 = 1;
    					}
    					else if ((LA1330_0 == SQL92_RESERVED_AS || LA1330_0 == SQL92_RESERVED_IS))
    					{
    						alt1330 = 2;
    					}
    					else
    					{
    						if (state.backtracking > 0) {state.failed = true; return ;}
    						NoViableAltException nvae_d1330s0 =
    							new NoViableAltException("", 1328, 0, input);

    						throw nvae_d1330s0;
    					}
    				}
    				finally
    				{
    				}
    				switch (alt1330)
    				{
    					case 1 :
    						// PLSQL_ALL_v1.g:1362:7: PLSQL_RESERVED_WRAPPED
    						{
    							// Match consumes the WRAPPED token; while backtracking, a mismatch
    							// sets state.failed, which is checked on the same line.
    							Match(input, PLSQL_RESERVED_WRAPPED, Follow._PLSQL_RESERVED_WRAPPED_in_type_body27382); if (state.failed) return ;
    						}
    						break;
    					case 2 :
    						// PLSQL_ALL_v1.g:1363:7: ( is_key | as_key ) ( type_body_elements )+ end_key
    						{
    							// PLSQL_ALL_v1.g:1363:7: ( is_key | as_key )
    							int alt1327 = 2;
    							try
    							{
    								int LA1327_0 = input.LA(1);

    								if ((LA1327_0 == SQL92_RESERVED_IS))
    								{
    									alt1327 = 1;
    								}
    								else if ((LA1327_0 == SQL92_RESERVED_AS))
    								{
    									alt1327 = 2;
    								}
    								else
    								{
    									if (state.backtracking > 0) {state.failed = true; return ;}
    									NoViableAltException nvae_d1327s0 =
    										new NoViableAltException("", 1326, 0, input);

    									throw nvae_d1327s0;
    								}
    							}
    							finally
    							{
    							}
    							switch (alt1327)
    							{
    								case 1 :
    									// PLSQL_ALL_v1.g:1363:8: is_key
    									{
    										PushFollow(Follow._is_key_in_type_body27400);
    										is_key();
    										PopFollow();
    										if (state.failed) return ;
    									}
    									break;
    								case 2 :
    									// PLSQL_ALL_v1.g:1363:17: as_key
    									{
    										PushFollow(Follow._as_key_in_type_body27402);
    										as_key();
    										PopFollow();
    										if (state.failed) return ;
    									}
    									break;
    							}

    							// PLSQL_ALL_v1.g:1363:25: ( type_body_elements )+
    							int cnt1328 = 0;
    							try
    							{
    								while (true)
    								{
    									int alt1328 = 2;
    									try
    									{
    										int LA1328_0 = input.LA(1);

    										// The loop keeps parsing elements while the next token
    										// is a REGULAR_ID, NOT or ORDER, which are the same
    										// tokens that subprog_decl_in_type accepts as a start.
    										if ((LA1328_0 == REGULAR_ID))
    										{
    											alt1328 = 1;
    										}
    										else if ((LA1328_0 == SQL92_RESERVED_NOT))
    										{
    											alt1328 = 1;
    										}
    										else if ((LA1328_0 == SQL92_RESERVED_ORDER))
    										{
    											alt1328 = 1;
    										}
    									}
    									finally
    									{
    									}
    									if (alt1328 != 1)
    									{
    										// When no element can start, the loop ends if at least
    										// one element was parsed. With none, the one-or-more
    										// rule is broken: a backtracking parse sets the failed
    										// flag, and a real parse throws EarlyExitException.
    										// For example, a body with two member functions leaves
    										// cnt1328 at 2, and then a token outside the three
    										// kinds ends the loop.
    										if (cnt1328 >= 1) break;

    										if (state.backtracking > 0) {state.failed = true; return ;}
    										EarlyExitException eee = new EarlyExitException(1327, input);
    										throw eee;
    									}

    									// PLSQL_ALL_v1.g:1363:26: type_body_elements
    									{
    										PushFollow(Follow._type_body_elements_in_type_body27405);
    										type_body_elements();
    										PopFollow();
    										if (state.failed) return ;
    									}
    									cnt1328++;
    								}
    							}
    							finally
    							{
    							}

    							PushFollow(Follow._end_key_in_type_body27416);
    							end_key();
    							PopFollow();
    							if (state.failed) return ;
    						}
    						break;
    				}

    				if ( (state.backtracking == 0) )
    				{
    				   // LT(-1) is the last token consumed, either by end_key or the WRAPPED
    				   // match, so startToken to endToken spans the whole body that is recorded in
    				   // the item's index and hash.
    				   endToken = input.LT(-1);
    				   SetItemIndex(objVESqlServerItem, startToken, endToken);
    				   CreateItemHash(objVESqlServerItem, startToken, endToken);
    				   // These steps use objVESqlServerItem and existingScope, which are set only
    				   // when not backtracking, matching the guard on this block. CloseScope runs
    				   // last, with the flag that CreateTypeBodyItem reported.
    				   CreatePseudoRecordItemForSELF(objVESqlServerItem);
    				   CloseLinkScope(objVESqlServerItem);
    				               CloseScope(existingScope);
    				}
    			}

    		}
    		catch (RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input, e);
    		}
    		finally
    		{
    			LeaveRule("type_body", 608);

    		}
    		return ;
    	}
    	// $ANTLR end "type_body"


    	// $ANTLR start "type_body_elements"
    	[GrammarRule("type_body_elements")]
    	private void type_body_elements()
    	{
    		EnterRule("type_body_elements", 609);
    		try
    		{
    			// PLSQL_ALL_v1.g:1367:3: ( subprog_decl_in_type )
    			// PLSQL_ALL_v1.g:1368:3: subprog_decl_in_type
    			{
    				// A type body element is always a single subprog_decl_in_type; this rule adds
    				// only its own rule bookkeeping and error recovery around it.
    				PushFollow(Follow._subprog_decl_in_type_in_type_body_elements27446);
    				subprog_decl_in_type();
    				PopFollow();
    				if (state.failed) return ;
    			}

    		}
    		catch (RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input, e);
    		}
    		finally
    		{
    			LeaveRule("type_body_elements", 609);

    		}
    		return ;
    	}
    	// $ANTLR end "type_body_elements"


    	// $ANTLR start "subprog_decl_in_type"
    	[GrammarRule("subprog_decl_in_type")]
    	private void subprog_decl_in_type()
    	{
    		EnterRule("subprog_decl_in_type", 610);
    		try
    		{
    			// PLSQL_ALL_v1.g:1376:3: ( member_decl_in_type | constructor_declaration )
    			int alt1333 = 2;
    			try
    			{
    				int LA1333_0 = input.LA(1);

    				if ((LA1333_0 == REGULAR_ID))
    				{
    					int LA1333_1 = input.LA(2);

    					// A REGULAR_ID whose text is FINAL, OVERRIDING, STATIC, MEMBER or MAP,
    					// compared without case, leads to member_decl_in_type. Any other
    					// REGULAR_ID, such as CONSTRUCTOR in CONSTRUCTOR FUNCTION t RETURN SELF AS
    					// RESULT, falls to constructor_declaration.
    					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map")))
    					{
    						alt1333 = 1;
    					}
    					else
    					{
    						alt1333 = 2;
    					}
    				}
    				else if ((LA1333_0 == SQL92_RESERVED_NOT || LA1333_0 == SQL92_RESERVED_ORDER))
    				{
    					// NOT and ORDER are reserved tokens, so NOT FINAL MEMBER ... and ORDER
    					// MEMBER FUNCTION ... choose the member rule by token type alone.
    					alt1333 = 1;
    				}
    				else
    				{
    					if (state.backtracking > 0) {state.failed = true; return ;}
    					NoViableAltException nvae_d1333s0 =
    						new NoViableAltException("", 1329, 0, input);

    					throw nvae_d1333s0;
    				}
    			}
    			finally
    			{
    			}
    			switch (alt1333)
    			{
    				case 1 :
    					// PLSQL_ALL_v1.g:1377:4: member_decl_in_type
    					{
    						PushFollow(Follow._member_decl_in_type_in_subprog_decl_in_type27476);
    						member_decl_in_type();
    						PopFollow();
    						if (state.failed) return ;
    					}
    					break;
    				case 2 :
    					// PLSQL_ALL_v1.g:1378:6: constructor_declaration
    					{
    						PushFollow(Follow._constructor_declaration_in_subprog_decl_in_type27487);
    						constructor_declaration();
    						PopFollow();
    						if (state.failed) return ;
    					}
    					break;
    			}
    		}
    		catch (RecognitionException e)
    		{
    			// An error inside one declaration is reported and recovered here, and the method
    			// returns normally, so the element loop in type_body checks the next token and
    			// goes on.
    			ReportError(e);
    			Recover(input, e);
    		}
    		finally
    		{
    			LeaveRule("subprog_decl_in_type", 610);

    		}
    		return ;
    	}
    	// $ANTLR end "subprog_decl_in_type"
  }
}
