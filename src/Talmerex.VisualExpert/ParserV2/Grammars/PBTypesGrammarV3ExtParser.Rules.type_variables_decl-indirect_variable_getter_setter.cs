/*
 * Parses the variables section of a type and the braced indirect getter/setter clause, using the
 * ANTLR runtime's recursive-descent style. type_variables_decl matches TYPE VARIABLES and a
 * delimiter, then loops over member entries until END VARIABLES. For each entry it picks a branch
 * from one-token lookahead, helped by syntactic predicates: SQL describe, access-modifier section,
 * declaration, SQL statement or preprocessor block. Constant declarations pass through
 * constant_decl_part. indirect_variable_getter_setter reads comma-separated name(params) entries
 * and records a link per parameter and per function. Side effects run only when state.backtracking
 * is 0, so predicate trial parses leave the shared fields and link lists untouched.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;
using Antlr.Runtime;

#pragma warning disable 219
#pragma warning disable 168

using Talmerex.VisualExpert.ParserManagerV2;

public partial class PBTypesGrammarV3ExtParser : BaseParser {

    [GrammarRule("type_variables_decl")]
    private void type_variables_decl()
    {
    // Paired with LeaveRule in the finally block under the same rule index 24, so every exit path
    // is balanced.
    EnterRule("type_variables_decl", 24);
    ParserRuleReturnScope<IToken> access_modif118 = default(ParserRuleReturnScope<IToken>);
    try
    {
    	// Declarations parsed below are attributed to MainApplication.Component; skipped during
    	// backtracking so a predicate trial does not change the container.
    	if (this.state.backtracking == 0)
    	{
    	 
    	    		SetStatementContainer(MainApplication.Component);
    	    	
    	}

    	Match(input,TYPE,Follow._TYPE_in_type_variables_decl2102); if (state.failed) return;
    	Match(input,VARIABLES,Follow._VARIABLES_in_type_variables_decl2104); if (state.failed) return;
    	PushFollow(Follow._delim_in_type_variables_decl2106);
    	delim();
    	PopFollow();
    	if (state.failed) return;
    	// Each pass handles one entry; when the lookahead fits none of the five branches, alt167
    	// stays 6, the default case ends the loop, and END must follow.
    	bool loop167 = true;
    	while (loop167)
    	{
    		int alt167 = 6;
    		int LA167_48 = input.LA(1);

    		// Token type 41 can begin either a describe SQL statement or a declaration, so
    		// synpred8 trial-parses ahead to choose; on predicate failure it is treated as a
    		// declaration.
    		if ((LA167_48 == 41))
    		{
    			int LA167_51 = input.LA(2);

    			if ((EvaluatePredicate(synpred8_PBTypesGrammarV3Ext_fragment)))
    			{
    				alt167 = 1;
    			}
    			else
    			{
    				alt167 = 3;
    			}
    		}
    		else if ((LA167_48 == PUBLIC))
    		{
    			// An access keyword may stand alone as a section header (branch 2) or prefix a
    			// declaration (branch 3); synpred9 decides, and the same test repeats for PRIVATE
    			// and PROTECTED.
    			int LA167_52 = input.LA(2);

    			if ((EvaluatePredicate(synpred9_PBTypesGrammarV3Ext_fragment)))
    			{
    				alt167 = 2;
    			}
    			else
    			{
    				alt167 = 3;
    			}
    		}
    		else if ((LA167_48 == PRIVATE))
    		{
    			int LA167_53 = input.LA(2);

    			if ((EvaluatePredicate(synpred9_PBTypesGrammarV3Ext_fragment)))
    			{
    				alt167 = 2;
    			}
    			else
    			{
    				alt167 = 3;
    			}
    		}
    		else if ((LA167_48 == PROTECTED))
    		{
    			int LA167_54 = input.LA(2);

    			if ((EvaluatePredicate(synpred9_PBTypesGrammarV3Ext_fragment)))
    			{
    				alt167 = 2;
    			}
    			else
    			{
    				alt167 = 3;
    			}
    		}
    		else if ((LA167_48 == 5 || LA167_48 == 8 || (LA167_48 >= BLOB && LA167_48 <= BYTE) || (LA167_48 >= CHAR && LA167_48 <= CHARACTER) || LA167_48 == CONSTANT || (LA167_48 >= DATETIME && LA167_48 <= DECIMAL) || LA167_48 == 50 || LA167_48 == 55 || LA167_48 == 81 || LA167_48 == ID || (LA167_48 >= 98 && LA167_48 <= 100) || (LA167_48 >= INT && LA167_48 <= INTEGER) || (LA167_48 >= LOCAL && LA167_48 <= LONGPTR) || LA167_48 == 124 || LA167_48 == 139 || (LA167_48 >= OUT && LA167_48 <= OUTPUT) || LA167_48 == 149 || (LA167_48 >= 161 && LA167_48 <= 163) || (LA167_48 >= 165 && LA167_48 <= PROTECTEDWRITE) || LA167_48 == 174 || LA167_48 == 176 || (LA167_48 >= STEP && LA167_48 <= STRING) || LA167_48 == TIMETYPE || (LA167_48 >= UINT && LA167_48 <= UNSIGNEDLONG) || LA167_48 == WINDOW))
    		{
    		    // These token types can open a declaration without a leading modifier, such as
    		    // type names, ID, CONSTANT, LOCAL and the write-access keywords up to
    		    // PROTECTEDWRITE.
    		    alt167 = 3;
    		}
    		else if ((LA167_48 == 23 || LA167_48 == COMMIT || LA167_48 == 28 || LA167_48 == 39 || LA167_48 == 40 || LA167_48 == 45 || LA167_48 == 64 || LA167_48 == 73 || LA167_48 == 101 || LA167_48 == 144 || LA167_48 == 158 || LA167_48 == 178 || LA167_48 == 183 || LA167_48 == 184 || LA167_48 == 216 || LA167_48 == 217))
    		{
    		    // These token types open an embedded SQL statement, COMMIT among them.
    		    alt167 = 4;
    		}
    		else if ((LA167_48 == 92))
    		{
    		    // Token type 92 opens a preprocessor if block.
    		    alt167 = 5;
    		}

    		switch (alt167)
    		{
    		case 1:
    			{
    			PushFollow(Follow._describe_sql_statement_in_type_variables_decl2116);
    			describe_sql_statement();
    			PopFollow();
    			if (state.failed) return;

    			}
    			break;
    		case 2:
    			{
    			PushFollow(Follow._access_modif_in_type_variables_decl2130);
    			access_modif118 = access_modif();
    			PopFollow();
    			if (state.failed) return;
    			if (this.state.backtracking == 0)
    			{
    			 // Stored in the accessAttribute field so the modifier outlives this loop pass.
    			 accessAttribute = access_modif118; 
    			}

    			}
    			break;
    		case 3:
    			{
    			// Optional inline modifier before the declaration; INDIRECT and the PRIVATE,
    			// PROTECTED and PUBLIC keyword ranges qualify.
    			int alt166 = 2;
    			int LA166_0 = input.LA(1);

    			if ((LA166_0 == INDIRECT || (LA166_0 >= PRIVATE && LA166_0 <= PRIVATEWRITE) || (LA166_0 >= PROTECTED && LA166_0 <= PROTECTEDWRITE) || LA166_0 == PUBLIC))
    			{
    			    alt166 = 1;
    			}

    			switch (alt166)
    			{
    			case 1:
    				{
    				PushFollow(Follow._access_modif_part_in_type_variables_decl2148);
    				access_modif118 = access_modif_part();
    				PopFollow();
    				if (state.failed) return;
    				if (this.state.backtracking == 0)
    				{
    				 // Overwrites accessAttribute, so an inline modifier replaces one set by an
    				 // earlier section header.
    				 accessAttribute = access_modif118; 
    				}

    				}
    				break;

    			}

    			// Unlike the modifier, this choice is mandatory: CONSTANT leads to
    			// constant_decl_part, other declaration-start tokens to the plain variable path,
    			// and anything else fails.
    			int alt165 = 2;
    			int LA165_53 = input.LA(1);

    			if ((LA165_53 == CONSTANT))
    			{
    			    alt165 = 1;
    			}
    			else if ((LA165_53 == 5 || LA165_53 == 8 || (LA165_53 >= BLOB && LA165_53 <= BYTE) || (LA165_53 >= CHAR && LA165_53 <= CHARACTER) || (LA165_53 >= DATETIME && LA165_53 <= DECIMAL) || LA165_53 == 41 || LA165_53 == 50 || LA165_53 == 55 || LA165_53 == 81 || LA165_53 == ID || LA165_53 == 98 || LA165_53 == 100 || (LA165_53 >= INT && LA165_53 <= INTEGER) || (LA165_53 >= LOCAL && LA165_53 <= LONGPTR) || LA165_53 == 124 || LA165_53 == 139 || (LA165_53 >= OUT && LA165_53 <= OUTPUT) || LA165_53 == 149 || LA165_53 == 163 || LA165_53 == 174 || LA165_53 == 176 || (LA165_53 >= STEP && LA165_53 <= STRING) || LA165_53 == TIMETYPE || (LA165_53 >= UINT && LA165_53 <= UNSIGNEDLONG) || LA165_53 == WINDOW))
    			{
    			    alt165 = 2;
    			}
    			else 
    			{
    			    // During backtracking the failure is only flagged and returned, letting the
    			    // calling predicate see a mismatch; otherwise the thrown exception is caught
    			    // at the end of this method.
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    NoViableAltException nvae =
    			        new NoViableAltException("", 104, 0, input);

    			    throw nvae;
    			}

    			switch (alt165)
    			{
    			case 1:
    				{
    				Match(input,CONSTANT,Follow._CONSTANT_in_type_variables_decl2166); if (state.failed) return;
    				PushFollow(Follow._constant_decl_part_in_type_variables_decl2168);
    				constant_decl_part();
    				PopFollow();
    				if (state.failed) return;

    				}
    				break;
    			case 2:
    				{
    				PushFollow(Follow._variable_decl_sub_part_without_access_modif_in_type_variables_decl2172);
    				variable_decl_sub_part_without_access_modif();
    				PopFollow();
    				if (state.failed) return;

    				}
    				break;

    			}

    			// A trailing SEMI is optional and consumed only when it is the next token.
    			int alt168 = 2;
    			int LA168_0 = input.LA(1);

    			if ((LA168_0 == SEMI))
    			{
    			    alt168 = 1;
    			}

    			switch (alt168)
    			{
    			case 1:
    				{
    				Match(input,SEMI,Follow._SEMI_in_type_variables_decl2175); if (state.failed) return;

    				}
    				break;

    			}

    			// The closing delimiter is parsed only when the next token is end of input (-1) or
    			// NEWLINE; otherwise the entry ends without one.
    			int alt169 = 2;
    			int LA169_0 = input.LA(1);

    			if ((LA169_0 == -1 || LA169_0 == NEWLINE))
    			{
    			    alt169 = 1;
    			}

    			switch (alt169)
    			{
    			case 1:
    				{
    				PushFollow(Follow._delim_in_type_variables_decl2179);
    				delim();
    				PopFollow();
    				if (state.failed) return;

    				}
    				break;

    			}

    			}
    			break;
    		case 4:
    			{
    			PushFollow(Follow._sql_statement_in_type_variables_decl2187);
    			sql_statement();
    			PopFollow();
    			if (state.failed) return;

    			}
    			break;
    		case 5:
    			{
    			PushFollow(Follow._preprocessor_if_statement_in_type_variables_decl2192);
    			preprocessor_if_statement();
    			PopFollow();
    			if (state.failed) return;

    			}
    			break;

    		// Reached for alt167 = 6, i.e. no entry start matched.
    		default:
    			loop167 = false;
    			break;
    		}
    	}

    	// The section must close with END VARIABLES followed by a delimiter.
    	Match(input,END,Follow._END_in_type_variables_decl2198); if (state.failed) return;
    	Match(input,VARIABLES,Follow._VARIABLES_in_type_variables_decl2200); if (state.failed) return;
    	PushFollow(Follow._delim_in_type_variables_decl2202);
    	delim();
    	PopFollow();
    	if (state.failed) return;

    }
    catch (RecognitionException re) {
    	// The error is reported and Recover resynchronises the input; the method then returns
    	// normally instead of rethrowing.
    	ReportError(re);
    	Recover(input,re);
    }
    finally {
    	// Runs on every exit, including the early returns taken when state.failed is set.
    	LeaveRule("type_variables_decl", 24);
    }

    }



    /// <summary>
    /// The caller has already consumed CONSTANT; this rule only forwards to type_variable_decl_sub
    /// with true.
    /// </summary>
    [GrammarRule("constant_decl_part")]
    private void constant_decl_part()
    {
    EnterRule("constant_decl_part", 25);
    try
    {
        PushFollow(Follow._type_variable_decl_sub_in_constant_decl_part2212);
        type_variable_decl_sub(true);
        PopFollow();
        // On failure during backtracking, control returns here and the finally block still closes
        // the rule.
        if (state.failed) return;

    }
    catch (RecognitionException re) {
    	ReportError(re);
    	Recover(input,re);
    }
    finally {
    	LeaveRule("constant_decl_part", 25);
    }

    }



    /// <summary>
    /// Accepts input like {get(x), set(*y, z)}: a brace, then at least two comma-separated entries
    /// of a name and a parenthesised, possibly empty, list of identifiers each optionally prefixed
    /// by *.
    /// </summary>
    [GrammarRule("indirect_variable_getter_setter")]
    private void indirect_variable_getter_setter()
    {
    EnterRule("indirect_variable_getter_setter", 26);
    IToken ID119 = default(IToken);
    IToken ID120 = default(IToken);
    ParserRuleReturnScope<IToken> identifier_with_keywords_and_special_symbols121 = default(ParserRuleReturnScope<IToken>);

    // Collects the parameter links for the entry being parsed; it is replaced per entry so each
    // function link receives only its own parameters.
    List<VEDependantLink> variableDeclarationDependantLinks = new List<VEDependantLink>();
    try
    {
    	Match(input,LCURLY,Follow._LCURLY_in_indirect_variable_getter_setter2228); if (state.failed) return;
    	PushFollow(Follow._identifier_with_keywords_and_special_symbols_in_indirect_variable_getter_setter2235);
    	identifier_with_keywords_and_special_symbols121 = identifier_with_keywords_and_special_symbols();
    	PopFollow();
    	if (state.failed) return;
    	if (this.state.backtracking == 0)
    	{
    	 // Fresh list for the first entry, created only outside backtracking like every link
    	 // update here.
    	 variableDeclarationDependantLinks = new List<VEDependantLink>(); 
    	}
    	Match(input,LPAREN,Follow._LPAREN_in_indirect_variable_getter_setter2241); if (state.failed) return;
    	int alt161 = 2;
    	int LA161_53 = input.LA(1);

    	// ID or MUL opens a parameter list; any other token means empty parentheses.
    	if ((LA161_53 == ID || LA161_53 == MUL))
    	{
    	    alt161 = 1;
    	}

    	switch (alt161)
    	{
    	case 1:
    	    {
    	    int alt158 = 2;
    	    int LA158_53 = input.LA(1);

    	    if ((LA158_53 == MUL))
    	    {
    	        alt158 = 1;
    	    }

    	    switch (alt158)
    	    {
    	    	case 1:
    	    	    {
    	    	    // The * is consumed but not recorded; only the following ID gets a link.
    	    	    Match(input,MUL,Follow._MUL_in_indirect_variable_getter_setter2248); if (state.failed) return;

    	    	    }
    	    	    break;

    	    }

    	    ID119=(IToken)Match(input,ID,Follow._ID_in_indirect_variable_getter_setter2253); if (state.failed) return;
    	    if (this.state.backtracking == 0)
    	    {
    	     // Adds a parameter link for this ID to the current entry's list.
    	     CreateParameterLink(variableDeclarationDependantLinks, ID119); 
    	    }
    	    // Each COMMA adds one more parameter; the loop stops at the first non-comma, which
    	    // must be RPAREN.
    	    while (true)
    	    {
    	    	int alt160 = 2;
    	    	int LA160_58 = input.LA(1);

    	    	if ((LA160_58 == COMMA))
    	    	{
    	    	    alt160 = 1;
    	    	}

    	    	if (alt160 != 1)
    	    	{
    	    	    break;
    	    	}

    	    	Match(input,COMMA,Follow._COMMA_in_indirect_variable_getter_setter2261); if (state.failed) return;
    	    	int alt159 = 2;
    	    	int LA159_59 = input.LA(1);

    	    	if ((LA159_59 == MUL))
    	    	{
    	    	    alt159 = 1;
    	    	}

    	    	switch (alt159)
    	    	{
    	    		case 1:
    	    		    {
    	    		    Match(input,MUL,Follow._MUL_in_indirect_variable_getter_setter2263); if (state.failed) return;

    	    		    }
    	    		    break;

    	    	}

    	    	ID120=(IToken)Match(input,ID,Follow._ID_in_indirect_variable_getter_setter2268); if (state.failed) return;
    	    	if (this.state.backtracking == 0)
    	    	{
    	    	 CreateParameterLink(variableDeclarationDependantLinks, ID120); 
    	    	}
    	    }

    	    }
    	    break;

    	}

    	Match(input,RPAREN,Follow._RPAREN_in_indirect_variable_getter_setter2282); if (state.failed) return;
    	if (this.state.backtracking == 0)
    	{
    	 // Ties the collected parameter links to this entry's name; for get(x) the list holds one
    	 // link, for x.
    	 CreateFunctionLink(variableDeclarationDependantLinks, identifier_with_keywords_and_special_symbols121); 
    	}
    	// cnt165 counts entries after the first; the loop below requires at least one, so a single
    	// entry such as {get(x)} fails.
    	int cnt165 = 0;
    	bool loop165 = true;
    	while (loop165)
    	{
    		int alt165 = 2;
    		int LA165_60 = input.LA(1);

    		if ((LA165_60 == COMMA))
    		{
    		    alt165 = 1;
    		}

    		switch ( alt165 ) 
    		{
    			case 1:
    			    {
    			    Match(input,COMMA,Follow._COMMA_in_indirect_variable_getter_setter2289); if (state.failed) return;
    			    PushFollow(Follow._identifier_with_keywords_and_special_symbols_in_indirect_variable_getter_setter2293);
    			    // Reuses the same result variable, so each CreateFunctionLink call sees only
    			    // the name just parsed.
    			    identifier_with_keywords_and_special_symbols121 = identifier_with_keywords_and_special_symbols();
    			    PopFollow();
    			    if (state.failed) return;
    			    if (this.state.backtracking == 0)
    			    {
    			     // New list so links from the previous entry do not carry over.
    			     variableDeclarationDependantLinks = new List<VEDependantLink>(); 
    			    }
    			    Match(input,LPAREN,Follow._LPAREN_in_indirect_variable_getter_setter2299); if (state.failed) return;
    			    int alt164 = 2;
    			    int LA164_58 = input.LA(1);

    			    if ((LA164_58 == ID || LA164_58 == MUL))
    			    {
    			        alt164 = 1;
    			    }

    			    switch (alt164)
    			    {
    			    case 1:
    			        {
    			        int alt162 = 2;
    			        int LA162_58 = input.LA(1);

    			        if ((LA162_58 == MUL))
    			        {
    			            alt162 = 1;
    			        }

    			        switch (alt162)
    			        {
    			        	case 1:
    			        	    {
    			        	    Match(input,MUL,Follow._MUL_in_indirect_variable_getter_setter2306); if (state.failed) return;

    			        	    }
    			        	    break;

    			        }

    			        ID119=(IToken)Match(input,ID,Follow._ID_in_indirect_variable_getter_setter2311); if (state.failed) return;
    			        if (this.state.backtracking == 0)
    			        {
    			         // Same parameter handling as the first entry, including the unrecorded
    			         // optional *.
    			         CreateParameterLink(variableDeclarationDependantLinks, ID119); 
    			        }
    			        while (true)
    			        {
    			        	int alt163 = 2;
    			        	int LA163_58 = input.LA(1);

    			        	if ((LA163_58 == COMMA))
    			        	{
    			        	    alt163 = 1;
    			        	}

    			        	if (alt163 != 1)
    			        	{
    			        	    break;
    			        	}

    			        	Match(input,COMMA,Follow._COMMA_in_indirect_variable_getter_setter2319); if (state.failed) return;
    			        	int alt143 = 2;
    			        	int LA143_59 = input.LA(1);

    			        	if ((LA143_59 == MUL))
    			        	{
    			        	    alt143 = 1;
    			        	}

    			        	switch (alt143)
    			        	{
    			        		case 1:
    			        		    {
    			        		    Match(input,MUL,Follow._MUL_in_indirect_variable_getter_setter2321); if (state.failed) return;

    			        		    }
    			        		    break;

    			        	}

    			        	ID120=(IToken)Match(input,ID,Follow._ID_in_indirect_variable_getter_setter2326); if (state.failed) return;
    			        	if (this.state.backtracking == 0)
    			        	{
    			        	 CreateParameterLink(variableDeclarationDependantLinks, ID120); 
    			        	}
    			        }

    			        }
    			        break;

    			    }

    			    Match(input,RPAREN,Follow._RPAREN_in_indirect_variable_getter_setter2340); if (state.failed) return;
    			    if (this.state.backtracking == 0)
    			    {
    			     // Links this entry's parameters to its name, mirroring the first entry.
    			     CreateFunctionLink(variableDeclarationDependantLinks, identifier_with_keywords_and_special_symbols121); 
    			    }

    			    }
    			    break;

    			default:
    			    // At least one extra entry has been parsed, so a non-comma token ends the list
    			    // normally.
    			    if (cnt165 >= 1)
    			    {
    			        loop165 = false;
    			        break;
    			    }

    			    // With zero extra entries, backtracking only flags failure; otherwise an
    			    // EarlyExitException is thrown and handled by the catch below.
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    EarlyExitException eee165 = new EarlyExitException(116, input);
    			    throw eee165;
    		}

    		cnt165++;
    	}

    	// The list must close with RCURLY.
    	Match(input,RCURLY,Follow._RCURLY_in_indirect_variable_getter_setter2346); if (state.failed) return;

    }
    catch (RecognitionException re) {
    	// As in the other rules, the error is reported and recovered without propagating to the
    	// caller.
    	ReportError(re);
    	Recover(input,re);
    }
    finally {
    	LeaveRule("indirect_variable_getter_setter", 26);
    }

    }

}
}
