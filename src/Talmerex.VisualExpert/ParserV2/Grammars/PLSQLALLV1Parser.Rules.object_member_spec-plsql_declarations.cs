namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Talmerex.VisualExpert.ParserV2.Model;
using Token = Antlr.Runtime.IToken;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common;
using System.Text.RegularExpressions;



public partial class PLSQLALLV1Parser : BaseParser
{
    #region Rules

    // $ANTLR start "object_member_spec"
    // ..\\PlSql\\plsql_plsql.g:4832:1: object_member_spec : ( element_spec | id type_spec ( sqlj_object_type_attr )? );
    [GrammarRule("object_member_spec")]
    private void object_member_spec()
    {
        // EnterRule is paired with LeaveRule in the finally block, so the pair completes on normal
        // exit, on every early return after state.failed, and after a recognition error has been
        // reported.
        EnterRule("object_member_spec", 616);


        // Sub-rule results start out null. They are filled only on the attribute path, and
        // sqlj_object_type_attr19 stays null when no EXTERNAL NAME clause follows the type, which
        // the action turns into a null third argument for CreateObjectMember.
        ParserRuleReturnScope<IToken> id18 = default(ParserRuleReturnScope<IToken>);

        type_spec_return type_spec17 = default(type_spec_return);

        sqlj_object_type_attr_return sqlj_object_type_attr19 = default(sqlj_object_type_attr_return);
        IToken firstToken = default(IToken);
        IToken lastToken = default(IToken);
        // The first token of the member is captured before anything is consumed, so the span later
        // given to CreateItemHash starts at the member name. It is skipped while backtracking
        // because the action that uses it is skipped as well.
        if (state.backtracking == 0) { firstToken = input.LT(1);
        }
        try
        {
            // plsql_plsql.g:4843:2: ( element_spec | id type_spec ( sqlj_object_type_attr )? )
            int alt1365 = 2;
            try
            {
                // Alternative 1 reads the member as a method through element_spec. Alternative 2
                // reads it as an attribute made of a name, a type and an optional external name.
                int LA1365_0 = input.LA(1);

                // NOT can start a method's modifier_clause. It is accepted only if the speculative
                // element_spec predicate also succeeds; otherwise NOT matches none of the later
                // tests and ends in NoViableAltException.
                if ((LA1365_0 == SQL92_RESERVED_NOT) && (EvaluatePredicate(synpred222_PLSQLALLV1_fragment)))
                {
                    alt1365 = 1;
                }
                else if ((LA1365_0 == REGULAR_ID))
                {
                    // A plain identifier can begin either form, for example "member function f
                    // return number" or "salary number", so the predicate settles it. If
                    // element_spec can match here the member is a method; if not, the tokens are
                    // read as an attribute name and type.
                    int LA1365_5 = input.LA(2);


                    if ((EvaluatePredicate(synpred222_PLSQLALLV1_fragment)))
                    {
                        alt1365 = 1;
                    }
                    else
                    {
                        alt1365 = 2;
                    }
                }
                else if ((LA1365_0 == SQL92_RESERVED_ORDER) && (EvaluatePredicate(synpred222_PLSQLALLV1_fragment)))
                {
                    alt1365 = 1;
                }
                else if ((LA1365_0 == 24 || LA1365_0 == 45 || (LA1365_0 >= PLSQL_NON_RESERVED_PIVOT && LA1365_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1365_0 == PLSQL_RESERVED_LOCK || (LA1365_0 >= SQL92_RESERVED_CURRENT && LA1365_0 <= SQL92_RESERVED_CURSOR) || LA1365_0 == SQL92_RESERVED_DELETE || (LA1365_0 >= SQL92_RESERVED_EXCEPTION && LA1365_0 <= SQL92_RESERVED_FETCH) || LA1365_0 == SQL92_RESERVED_PRIOR || LA1365_0 == SQL92_RESERVED_TRUE))
                {
                    alt1365 = 2;
                }
                else
                {
                    // While backtracking, a token that fits neither form marks the speculation
                    // failed and returns quietly. On a real parse the exception reaches the
                    // RecognitionException handler at the end of the rule.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    NoViableAltException nvae =
                        new NoViableAltException("", 1365, 0, input);

                    throw nvae;

                }
            }
            catch (NoViableAltException nvae)
            {
                throw;
            }

            switch (alt1365)
            {
                case 1:
                    // plsql_plsql.g:4844:2: element_spec
                    {
                    	// PushFollow and PopFollow maintain the follow-set stack used for error
                    	// recovery. The state.failed check after each call stops the rule as soon
                    	// as a speculative sub-parse fails, so later steps never run on a failed
                    	// path.
                    	PushFollow(Follow._element_spec_in_object_member_spec28261);
                    	element_spec();

                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 2:
                    // plsql_plsql.g:4845:4: id type_spec ( sqlj_object_type_attr )?
                    {
                    	PushFollow(Follow._id_in_object_member_spec28273);
                    	id18 = id();

                    	PopFollow();
                    	if (state.failed) return ;

                    	PushFollow(Follow._type_spec_in_object_member_spec28280);
                    	type_spec17 = type_spec();

                    	PopFollow();
                    	if (state.failed) return ;
                    	// plsql_plsql.g:4848:3: ( sqlj_object_type_attr )?
                    	int alt1364 = 2;
                    	try
                    	{
                    	    // The optional clause is entered whenever the next token is any
                    	    // identifier. An identifier right after the type is therefore always
                    	    // handed to sqlj_object_type_attr, which then requires the external
                    	    // keyword.
                    	    int LA1364_0 = input.LA(1);

                    	    if ((LA1364_0 == REGULAR_ID))
                    	    {
                    	        alt1364 = 1;
                    	    }
                    	}
                    	finally
                    	{
                    	}
                    	switch (alt1364)
                    	{
                    	    case 1:
                    	        // plsql_plsql.g:0:0: sqlj_object_type_attr
                    	        {
                    	        	PushFollow(Follow._sqlj_object_type_attr_in_object_member_spec28286);
                    	        	sqlj_object_type_attr19 = sqlj_object_type_attr();

                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    	// The item is built only on a real parse, not while backtracking.
                    	// lastToken is the last consumed token, which ends the type or the
                    	// external-name expression, so firstToken to lastToken spans the whole
                    	// attribute declaration.
                    	if (state.backtracking == 0)
                    	{
                    		lastToken = input.LT(-1);
                    		// The item is built from the name, the type result and the optional
                    		// expression. It is then given its token span and linked to the type
                    		// names that type_spec collected; a null link list is passed through
                    		// when type_spec produced no result.
                    		VESqlServerItem objectMemberSpecItem = CreateObjectMember(id18, type_spec17, (sqlj_object_type_attr19 != null ? sqlj_object_type_attr19.sqlObjectTypeAttr : null));
                    		CreateItemHash(objectMemberSpecItem, firstToken, lastToken);
                    		StoreAncestorLink((type_spec17 != null ? type_spec17.typeNameLinks : null), objectMemberSpecItem);
                    	}

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // After the error is reported, Recover resynchronizes the stream and the method
            // returns normally, so the caller keeps reading the member list. When the exception is
            // raised before the action, no item is created for this member.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {

            LeaveRule("object_member_spec", 616);

        }
        return ;
    }
    // $ANTLR end "object_member_spec"


    // $ANTLR start "element_spec_predicate"
    // ..\\PlSql\\plsql_plsql.g:4847:1: element_spec_predicate : ( modifier_clause )? ( member_key | static_key | ( final_key )? ( instantiable_key )? constructor_key | map_key | order_key ) ;
    [GrammarRule("element_spec_predicate")]
    private void element_spec_predicate()
    {
        // Unlike element_spec, this rule stops after the leading keywords. It accepts an optional
        // modifier followed by exactly one of MEMBER, STATIC, the constructor prefix, MAP or
        // ORDER, and builds no item.
        EnterRule("element_spec_predicate", 617);


        try
        {
            // plsql_plsql.g:4848:5: ( ( modifier_clause )? ( member_key | static_key | ( final_key )? ( instantiable_key )? constructor_key | map_key | order_key ) )
            // plsql_plsql.g:4849:5: ( modifier_clause )? ( member_key | static_key | ( final_key )? ( instantiable_key )? constructor_key | map_key | order_key )
            {
            	// plsql_plsql.g:4849:5: ( modifier_clause )?
            	int alt1366 = 2;
            	// modifier_clause is taken for NOT or for an identifier spelled final, overriding
            	// or instantiable, compared without case. The outer test also admits constructor,
            	// map, member and static, but the inner test drops those, leaving them to the
            	// keyword decision below. For example, "OVERRIDING MEMBER" reads modifier_clause
            	// and then member_key.
            	int LA1366_0 = input.LA(1);

            	if ((LA1366_0 == SQL92_RESERVED_NOT))
            	{
            	    alt1366 = 1;
            	}
            	else if ((LA1366_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constructor") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static")))
            	{
            	    int LA1366_2 = input.LA(2);

            	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable")))
            	    {
            	        alt1366 = 1;
            	    }
            	}
            	switch (alt1366)
            	{
            	    case 1:
            	        // plsql_plsql.g:0:0: modifier_clause
            	        {
            	        	PushFollow(Follow._modifier_clause_in_element_spec_predicate28309);
            	        	modifier_clause();

            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// plsql_plsql.g:4850:6: ( member_key | static_key | ( final_key )? ( instantiable_key )? constructor_key | map_key | order_key )
            	int alt1370 = 5;
            	try
            	{
            	    // The choice follows the text of the current token: member gives 1, static 2,
            	    // instantiable, final or constructor 3, map 4, and an ORDER token 5. Any other
            	    // token fails speculatively or raises NoViableAltException.
            	    int LA1370_0 = input.LA(1);

            	    if ((LA1370_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constructor") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map")))
            	    {
            	        int LA1370_1 = input.LA(2);

            	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member")))
            	        {
            	            alt1370 = 1;
            	        }
            	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static")))
            	        {
            	            alt1370 = 2;
            	        }
            	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constructor")))
            	        {
            	            alt1370 = 3;
            	        }
            	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map")))
            	        {
            	            alt1370 = 4;
            	        }
            	        else
            	        {
            	            // The identifier test above already limited the text to these six
            	            // words, so this branch is reached only if those tests disagree.
            	            if (state.backtracking > 0) {state.failed = true; return ;}
            	            NoViableAltException nvae =
            	                new NoViableAltException("", 1369, 1, input);

            	            throw nvae;

            	        }
            	    }
            	    else if ((LA1370_0 == SQL92_RESERVED_ORDER))
            	    {
            	        alt1370 = 5;
            	    }
            	    else
            	    {
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae =
            	            new NoViableAltException("", 1369, 0, input);

            	        throw nvae;

            	    }
            	}
            	finally
            	{
            	}
            	switch (alt1370)
            	{
            	    case 1:
            	        // plsql_plsql.g:4851:8: member_key
            	        {
            	        	PushFollow(Follow._member_key_in_element_spec_predicate28320);
            	        	member_key();

            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2:
            	        // plsql_plsql.g:4852:8: static_key
            	        {
            	        	PushFollow(Follow._static_key_in_element_spec_predicate28324);
            	        	static_key();

            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 3:
            	        // plsql_plsql.g:4853:8: ( final_key )? ( instantiable_key )? constructor_key
            	        {
            	        	// plsql_plsql.g:4853:8: ( final_key )?
            	        	int alt1367 = 2;
            	        	try
            	        	{
            	        	    // final_key is read only when the current token's text is final.
            	        	    // Otherwise the optional part is skipped and the token is left for
            	        	    // instantiable_key or constructor_key.
            	        	    int LA1367_0 = input.LA(1);

            	        	    if ((LA1367_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constructor") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable")))
            	        	    {
            	        	        int LA1367_1 = input.LA(2);

            	        	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final")))
            	        	        {
            	        	            alt1367 = 1;
            	        	        }
            	        	    }
            	        	}
            	        	finally
            	        	{
            	        	}
            	        	switch (alt1367)
            	        	{
            	        	    case 1:
            	        	        // plsql_plsql.g:0:0: final_key
            	        	        {
            	        	        	PushFollow(Follow._final_key_in_element_spec_predicate28328);
            	        	        	final_key();

            	        	        	PopFollow();
            	        	        	if (state.failed) return ;

            	        	        }
            	        	        break;

            	        	}

            	        	// plsql_plsql.g:4854:9: ( instantiable_key )?
            	        	int alt1368 = 2;
            	        	try
            	        	{
            	        	    int LA1368_0 = input.LA(1);

            	        	    // instantiable_key is read only when the current text is
            	        	    // instantiable and the following token is an identifier, as in
            	        	    // "INSTANTIABLE CONSTRUCTOR". constructor_key is always required
            	        	    // after the optional keywords.
            	        	    if ((LA1368_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constructor") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable")))
            	        	    {
            	        	        int LA1368_1 = input.LA(2);

            	        	        if ((LA1368_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable")))
            	        	        {
            	        	            alt1368 = 1;
            	        	        }
            	        	    }
            	        	}
            	        	finally
            	        	{
            	        	}
            	        	switch (alt1368)
            	        	{
            	        	    case 1:
            	        	        // plsql_plsql.g:0:0: instantiable_key
            	        	        {
            	        	        	PushFollow(Follow._instantiable_key_in_element_spec_predicate28331);
            	        	        	instantiable_key();

            	        	        	PopFollow();
            	        	        	if (state.failed) return ;

            	        	        }
            	        	        break;

            	        	}

            	        	PushFollow(Follow._constructor_key_in_element_spec_predicate28334);
            	        	constructor_key();

            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 4:
            	        // plsql_plsql.g:4855:9: map_key
            	        {
            	        	PushFollow(Follow._map_key_in_element_spec_predicate28338);
            	        	map_key();

            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 5:
            	        // plsql_plsql.g:4856:9: order_key
            	        {
            	        	PushFollow(Follow._order_key_in_element_spec_predicate28342);
            	        	order_key();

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
            Recover(input, re);
        }
        finally
        {
            LeaveRule("element_spec_predicate", 617);

        }
        return ;
    }
    // $ANTLR end "element_spec_predicate"

    // $ANTLR start "sqlj_object_type_attr"
    // ..\\PlSql\\plsql_plsql.g:4859:1: sqlj_object_type_attr : external_key name_key expression ;
    [GrammarRule("sqlj_object_type_attr")]
    private PLSQLALLV1Parser.sqlj_object_type_attr_return sqlj_object_type_attr()
    {
        // Reads EXTERNAL NAME followed by an expression. The three steps run in this fixed order,
        // and each one aborts the rule on a speculative failure.
        EnterRule("sqlj_object_type_attr", 618);


        // Start records the first token so the caller can recover the source span of the clause.
        PLSQLALLV1Parser.sqlj_object_type_attr_return retval = new PLSQLALLV1Parser.sqlj_object_type_attr_return(this);
        retval.Start = input.LT(1);

        PLSQLALLV1Parser.expression_return expression20 = default(PLSQLALLV1Parser.expression_return);


        try
        {
            // plsql_plsql.g:4860:2: ( external_key name_key expression )
            // plsql_plsql.g:4861:2: external_key name_key expression
            {
            	PushFollow(Follow._external_key_in_sqlj_object_type_attr28364);
            	external_key();

            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._name_key_in_sqlj_object_type_attr28366);
            	name_key();

            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._expression_in_sqlj_object_type_attr28372);
            	expression20 = expression();

            	PopFollow();
            	if (state.failed) return retval;
            	if (state.backtracking == 0)
            	{
            	  // Only the expression result is kept for the caller; the two keywords leave
            	  // nothing in retval.
            	  retval.sqlObjectTypeAttr = expression20;
            	}

            }

            // On a recognition error this line is skipped, so Stop keeps its default while Start
            // is already set.
            retval.Stop = input.LT(-1);

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {

            LeaveRule("sqlj_object_type_attr", 618);

        }
        return retval;
    }
    // $ANTLR end "sqlj_object_type_attr"


    // $ANTLR start "element_spec"
    // ..\\PlSql\\plsql_plsql.g:4863:1: element_spec : ( modifier_clause )? ( element_spec_options )+ ( COMMA pragma_clause )? ;
    [GrammarRule("element_spec")]
    private void element_spec()
    {
        EnterRule("element_spec", 619);


        try
        {
            // plsql_plsql.g:4865:8: ( ( modifier_clause )? ( element_spec_options )+ ( COMMA pragma_clause )? )
            // plsql_plsql.g:4865:8: ( modifier_clause )? ( element_spec_options )+ ( COMMA pragma_clause )?
            {
            	// plsql_plsql.g:4865:8: ( modifier_clause )?
            	int alt1371 = 2;
            	// The modifier is taken for NOT or for the text instantiable, overriding or final.
            	// A leading member, static, map, constructor or ORDER goes straight to the options
            	// loop.
            	int LA1371_0 = input.LA(1);

            	if ((LA1371_0 == SQL92_RESERVED_NOT))
            	{
            	    alt1371 = 1;
            	}
            	else if ((LA1371_0 == REGULAR_ID))
            	{
            	    int LA1371_2 = input.LA(2);

            	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final")))
            	    {
            	        alt1371 = 1;
            	    }
            	}
            	switch (alt1371)
            	{
            	    case 1:
            	        // plsql_plsql.g:0:0: modifier_clause
            	        {
            	        	PushFollow(Follow._modifier_clause_in_element_spec28394);
            	        	modifier_clause();

            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// plsql_plsql.g:4865:28: ( element_spec_options )+
            	int cnt1372 = 0;
            	// This is a one-or-more loop. It continues while the next token is any identifier
            	// or ORDER, not only a method keyword, so an identifier that follows a completed
            	// method specification is read as another element_spec_options.
            	while (true)
            	{
            	    int alt1372 = 2;
            	    try
            	    {
            	        int LA1372_0 = input.LA(1);

            	        if ((LA1372_0 == REGULAR_ID || LA1372_0 == SQL92_RESERVED_ORDER))
            	        {
            	            alt1372 = 1;
            	        }


            	    }
            	    finally
            	    {
            	    }
            	    if (alt1372 != 1)
            	    {
            	        // cnt1372 counts the options already read. After at least one, a
            	        // non-matching token ends the loop normally. With none, a speculative
            	        // parse fails quietly and a real parse throws EarlyExitException.
            	        if (cnt1372 >= 1) break;
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        EarlyExitException eee = new EarlyExitException(1371, input);
            	        throw eee;
            	    }

            	    // plsql_plsql.g:0:0: element_spec_options
            	    PushFollow(Follow._element_spec_options_in_element_spec28405);
            	    element_spec_options();

            	    PopFollow();
            	    if (state.failed) return ;

            	    cnt1372++;
            	}

            	// plsql_plsql.g:4865:50: ( COMMA pragma_clause )?
            	int alt1373 = 2;
            	try
            	{
            	    alt1373 = dfa1372.Predict(input);
            	}
            	catch (NoViableAltException nvae)
            	{
            	    throw;
            	}
            	switch (alt1373)
            	{
            	    case 1:
            	        // plsql_plsql.g:4865:51: COMMA pragma_clause
            	        {
            	        	Match(input,COMMA,Follow._COMMA_in_element_spec28425); if (state.failed) return ;
            	        	PushFollow(Follow._pragma_clause_in_element_spec28427);
            	        	pragma_clause();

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
            Recover(input, re);
        }
        finally
        {
            LeaveRule("element_spec", 619);

        }
        return ;
    }
    // $ANTLR end "element_spec"


    // $ANTLR start "element_spec_options"
    // ..\\PlSql\\plsql_plsql.g:4867:1: element_spec_options returns [VESqlServerItem element] : ( subprogram_spec | constructor_spec | map_order_function_spec );
    [GrammarRule("element_spec_options")]
    private Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem element_spec_options()
    {
        EnterRule("element_spec_options", 620);


        // element starts as a fresh VESqlServerItem. Only the subprogram branch replaces it, so
        // the constructor and map/order branches, and a failed prediction while backtracking,
        // return that new empty item.
        Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem element = default(Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem);

        PLSQLALLV1Parser.subprogram_spec_return subprogram_spec21 = default(PLSQLALLV1Parser.subprogram_spec_return);


        element = new VESqlServerItem();
        try
        {
            // plsql_plsql.g:4869:2: ( subprogram_spec | constructor_spec | map_order_function_spec )
            int alt1374 = 3;
            try
            {
                int LA1374_0 = input.LA(1);

                // For an identifier, the text static or member selects subprogram_spec and map
                // selects map_order_function_spec. Any other identifier, such as final,
                // instantiable or constructor, falls to constructor_spec. An ORDER token also goes
                // to map_order_function_spec.
                if ((LA1374_0 == REGULAR_ID))
                {
                    int LA1374_1 = input.LA(2);

                    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member")))
                    {
                        alt1374 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map")))
                    {
                        alt1374 = 3;
                    }
                    else
                    {
                        alt1374 = 2;
                    }
                }
                else if ((LA1374_0 == SQL92_RESERVED_ORDER))
                {
                    alt1374 = 3;
                }
                else
                {
                    // Only a token that is neither an identifier nor ORDER reaches here; every
                    // identifier is given an alternative above.
                    if (state.backtracking > 0) {state.failed = true; return element;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 1373, 0, input);

                    throw nvae;

                }
            }
            catch (NoViableAltException nvae)
            {
                throw;
            }

            switch (alt1374)
            {
                case 1:
                    // plsql_plsql.g:4870:4: subprogram_spec
                    {
                    	PushFollow(Follow._subprogram_spec_in_element_spec_options28461);
                    	subprogram_spec21 = subprogram_spec();

                    	PopFollow();
                    	if (state.failed) return element;
                    	if (state.backtracking == 0)
                    	{
                    	   // The item built by the procedure or function reader is passed up. It
                    	   // becomes null only when subprogram_spec returned no result object.
                    	   element = (subprogram_spec21 != null ? subprogram_spec21.subProgramItem : null); 
                    	}

                    }
                    break;
                case 2:
                    // plsql_plsql.g:4872:5: constructor_spec
                    {
                    	PushFollow(Follow._constructor_spec_in_element_spec_options28474);
                    	constructor_spec();

                    	PopFollow();
                    	if (state.failed) return element;

                    }
                    break;
                case 3:
                    // plsql_plsql.g:4873:4: map_order_function_spec
                    {
                    	PushFollow(Follow._map_order_function_spec_in_element_spec_options28485);
                    	map_order_function_spec();

                    	PopFollow();
                    	if (state.failed) return element;

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("element_spec_options", 620);

        }
        return element;
    }
    // $ANTLR end "element_spec_options"

    // $ANTLR start "subprogram_spec"
    // ..\\PlSql\\plsql_plsql.g:4877:1: subprogram_spec returns [VESqlServerItem subProgramItem] : ( member_key | static_key ) ( type_procedure_spec[$text] | type_function_spec[$text] ) ;
    [GrammarRule("subprogram_spec")]
    private PLSQLALLV1Parser.subprogram_spec_return subprogram_spec()
    {
        EnterRule("subprogram_spec", 621);


        // Start records the keyword token for the return scope, and subProgramItem is preset to a
        // new item. A caller therefore gets a non-null item even when the procedure or function
        // branch fails before assigning its own.
        PLSQLALLV1Parser.subprogram_spec_return retval = new PLSQLALLV1Parser.subprogram_spec_return(this);
        retval.Start = input.LT(1);

        ParserRuleReturnScope<IToken> subprogram_key22 = default(ParserRuleReturnScope<IToken>);

        VESqlServerItem type_procedure_spec24 = default(VESqlServerItem);

        VESqlServerItem type_function_spec25 = default(VESqlServerItem);


        retval.subProgramItem = new VESqlServerItem();
        try
        {
            // plsql_plsql.g:4879:2: ( ( member_key | static_key ) ( type_procedure_spec[$text] | type_function_spec[$text] ) )
            // plsql_plsql.g:4880:3: ( member_key | static_key ) ( type_procedure_spec[$text] | type_function_spec[$text] )
            {
            	// plsql_plsql.g:4880:3: ( member_key | static_key )
            	int alt1375 = 2;
            	try
            	{
            	    int LA1375_0 = input.LA(1);

            	    // The outer test guarantees the text is member or static, so the inner test
            	    // only has to separate member (1) from everything else (2).
            	    if ((LA1375_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member")))
            	    {
            	        int LA1375_1 = input.LA(2);

            	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member")))
            	        {
            	            alt1375 = 1;
            	        }
            	        else
            	        {
            	            alt1375 = 2;
            	        }
            	    }
            	    else
            	    {
            	        if (state.backtracking > 0) {state.failed = true; return retval;}
            	        NoViableAltException nvae =
            	            new NoViableAltException("", 1374, 0, input);

            	        throw nvae;

            	    }
            	}
            	finally
            	{
            	}
            	switch (alt1375)
            	{
            	    case 1:
            	        // plsql_plsql.g:4880:5: member_key
            	        {
            	        	PushFollow(Follow._member_key_in_subprogram_spec28523);
            	        	// The key rule's return scope is kept so that its Start and Stop
            	        	// tokens can later yield the keyword's source text.
            	        	subprogram_key22 = member_key();

            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;
            	    case 2:
            	        // plsql_plsql.g:4880:18: static_key
            	        {
            	        	PushFollow(Follow._static_key_in_subprogram_spec28529);
            	        	subprogram_key22 = static_key();

            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// plsql_plsql.g:4882:3: ( type_procedure_spec[$text] | type_function_spec[$text] )
            	int alt1376 = 2;
            	try
            	{
            	    int LA1376_0 = input.LA(1);

            	    // PROCEDURE arrives as a reserved token, while FUNCTION arrives as an
            	    // identifier whose text is function, so the two tests differ in form.
            	    if ((LA1376_0 == SQL92_RESERVED_PROCEDURE))
            	    {
            	        alt1376 = 1;
            	    }
            	    else if ((LA1376_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")))
            	    {
            	        alt1376 = 2;
            	    }
            	    else
            	    {
            	        if (state.backtracking > 0) {state.failed = true; return retval;}
            	        NoViableAltException nvae =
            	            new NoViableAltException("", 1375, 0, input);

            	        throw nvae;

            	    }
            	}
            	finally
            	{
            	}
            	switch (alt1376)
            	{
            	    case 1:
            	        // plsql_plsql.g:4882:5: type_procedure_spec[$text]
            	        {
            	        	PushFollow(Follow._type_procedure_spec_in_subprogram_spec28561);
            	        	// input.ToString over the keyword's Start and Stop tokens gives the
            	        	// keyword as written in the source, for example "MEMBER" or "static".
            	        	// That text becomes the argument of type_procedure_spec, or null if no
            	        	// key result exists.
            	        	type_procedure_spec24 = type_procedure_spec((subprogram_key22 != null ? input.ToString(subprogram_key22.Start, subprogram_key22.Stop) : null));

            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   // The procedure reader's item replaces the placeholder. Assignment
            	        	   // happens only on a real parse, so during backtracking the
            	        	   // placeholder remains.
            	        	   retval.subProgramItem = type_procedure_spec24; 
            	        	}

            	        }
            	        break;
            	    case 2:
            	        // plsql_plsql.g:4885:5: type_function_spec[$text]
            	        {
            	        	PushFollow(Follow._type_function_spec_in_subprogram_spec28589);
            	        	// Same keyword-text handoff as the procedure branch, here given to
            	        	// type_function_spec.
            	        	type_function_spec25 = type_function_spec((subprogram_key22 != null ? input.ToString(subprogram_key22.Start, subprogram_key22.Stop) : null));

            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0)
            	        	{
            	        	   retval.subProgramItem = type_function_spec25; 
            	        	}

            	        }
            	        break;

            	}


            }

            // Stop is the last token consumed by the procedure or function reader, closing the
            // span that began at the MEMBER or STATIC keyword.
            retval.Stop = input.LT(-1);

        }
        catch (RecognitionException re)
        {
            // Errors thrown here include a subprogram keyword followed by something other than
            // PROCEDURE or function. After recovery the caller receives retval with whatever item
            // was set so far.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("subprogram_spec", 621);

        }
        return retval;
    }
    // $ANTLR end "subprogram_spec"


    // $ANTLR start "plsql_declarations"
    // ..\\PlSql\\plsql_plsql.g:4891:1: plsql_declarations : ( proc_decl_in_type[\"\"] | func_decl_in_type[\"\"] )+ ;
    [GrammarRule("plsql_declarations")]
    private void plsql_declarations()
    {
        EnterRule("plsql_declarations", 622);


        try
        {
            // plsql_plsql.g:4893:2: ( ( proc_decl_in_type[\"\"] | func_decl_in_type[\"\"] )+ )
            // plsql_plsql.g:4894:4: ( proc_decl_in_type[\"\"] | func_decl_in_type[\"\"] )+
            {
            	// plsql_plsql.g:4894:4: ( proc_decl_in_type[\"\"] | func_decl_in_type[\"\"] )+
            	int cnt1377 = 0;
            	// Each pass reads one procedure or function declaration. alt1377 stays 3 when
            	// neither fits, which ends the loop or fails it.
            	while (true)
            	{
            	    int alt1377 = 3;
            	    try
            	    {
            	        int LA1377_0 = input.LA(1);

            	        if ((LA1377_0 == SQL92_RESERVED_PROCEDURE))
            	        {
            	            alt1377 = 1;
            	        }
            	        else if ((LA1377_0 == REGULAR_ID))
            	        {
            	            int LA1377_3 = input.LA(2);

            	            // A function is recognized when the identifier's text is function and
            	            // the second token is one of the listed identifier-like types, the
            	            // function name. For example, "FUNCTION f RETURN ..." gives REGULAR_ID
            	            // then REGULAR_ID and selects 2. If function is followed by any other
            	            // token, the loop ends there.
            	            if ((LA1377_3 == 24 || LA1377_3 == 45 || (LA1377_3 >= PLSQL_NON_RESERVED_PIVOT && LA1377_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1377_3 == PLSQL_RESERVED_LOCK || LA1377_3 == REGULAR_ID || (LA1377_3 >= SQL92_RESERVED_CURRENT && LA1377_3 <= SQL92_RESERVED_CURSOR) || LA1377_3 == SQL92_RESERVED_DELETE || (LA1377_3 >= SQL92_RESERVED_EXCEPTION && LA1377_3 <= SQL92_RESERVED_FETCH) || LA1377_3 == SQL92_RESERVED_PRIOR || LA1377_3 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")))
            	            {
            	                alt1377 = 2;
            	            }


            	        }


            	    }
            	    finally
            	    {
            	    }
            	    if (alt1377 == 3)
            	    {
            	        // With at least one declaration read, the loop stops normally. With none,
            	        // a speculative parse fails quietly and a real parse throws
            	        // EarlyExitException.
            	        if (cnt1377 >= 1) break;
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        EarlyExitException eee = new EarlyExitException(1376, input);
            	        throw eee;
            	    }
            	    switch (alt1377) 
            		{
            			case 1:
            			    // plsql_plsql.g:4894:6: proc_decl_in_type[\"\"]
            			    {
            			    	PushFollow(Follow._proc_decl_in_type_in_plsql_declarations28642);
            			    	// Both calls receive an empty string for the argument that
            			    	// subprogram_spec fills with the MEMBER or STATIC keyword text.
            			    	proc_decl_in_type("");

            			    	PopFollow();
            			    	if (state.failed) return ;

            			    }
            			    break;
            			case 2:
            			    // plsql_plsql.g:4895:8: func_decl_in_type[\"\"]
            			    {
            			    	PushFollow(Follow._func_decl_in_type_in_plsql_declarations28657);
            			    	func_decl_in_type("");

            			    	PopFollow();
            			    	if (state.failed) return ;

            			    }
            			    break;
            	    }
            	    // The count rises only after a declaration has been fully read, so a
            	    // speculative failure inside one returns before it is counted.
            	    cnt1377++;
            	}

            }

        }
        catch (RecognitionException re)
        {
            // After recovery the rule returns normally. Declarations read before the error have
            // already gone through their own rules, and reading continues from the resynchronized
            // position.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {

            LeaveRule("plsql_declarations", 622);

        }
        return ;
    }
    // $ANTLR end "plsql_declarations"


    #endregion Rules
}
}
