/*
 * Recognizes a forward type declaration block and the member variable declarations inside it,
 * using the ANTLR 3 runtime. forward_datatype_decl reads an optional GLOBAL/LOCAL scope, TYPE, the
 * new type's name, FROM and the base type (optionally qualified by a parent name and CHILDREF),
 * then an optional WITHIN clause, an optional marker token and an optional DESCRIPTOR pair. It
 * builds the type item with CreateType before reading the body, so each member rule it calls gets
 * that item as its parent. After END TYPE and a delimiter it records the item's source span from
 * the block's first token to its last. forward_variable_decl parses one member under a given
 * parent and requires a SEMI or a delimiter after it.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using Antlr.Runtime.Misc;
    using Talmerex.VisualExpert.Common.Model;
    using Hashtable = System.Collections.Hashtable;

    public partial class PBTypesGrammarV3ExtParser : BaseParser {

    #region rules
    /// <summary>
    /// Parses one whole type block. Syntax errors are reported and recovered inside the method, so
    /// the caller sees a normal return. During backtracking a failed match instead sets
    /// state.failed and the method returns at once.
    /// </summary>
    [GrammarRule("forward_datatype_decl")]
    private void forward_datatype_decl() {
        // Rule index 13 must match the LeaveRule call in the finally block below, which runs on
        // every exit path, including early returns.
        EnterRule("forward_datatype_decl", 13);
        // These return scopes start as null and stay null when their optional clause is absent.
        // CreateType therefore receives null for a missing scope, parent type or WITHIN name.
        Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> scope_modif1 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
        Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> data_type_name2 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
        Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> parent_type3 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
        Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> identifier_name4 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
        Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> identifier_name5 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);

        // Stays null until CreateType runs, and stays null for the whole rule while backtracking.
        // In that case each member rule is given a null parent.
        VEParserItemBase forward_datatype_declResult = null;


        // The first token is taken before anything is consumed, so it is the start of the
        // declaration even when a scope modifier comes first. SetCreateTypeItemPosition uses it as
        // the span's start.
        Antlr.Runtime.IToken forward_constant = input.LT(1);
        
            try 
            {
                TraceIn("forward_datatype_decl", 13);
            	try 
    	    	{
    	            // PBTypesGrammarV3Ext.g:88:5: ( ( scope_modif )? TYPE identifier_name FROM ( (parent_type= identifier_name CHILDREF )? data_type_name ) ( WITHIN identifier_name )? ( AUTOINSTANTIATE )? ( DESCRIPTOR DQUOTED_STRING EQUAL DQUOTED_STRING )? delim ( forward_variable_decl[forward_datatype_declResult] | forward_event_forward_decl[forward_datatype_declResult] | preprocessor_if_statement )* END TYPE delim )
    	            DebugEnterAlt(1);
    	            // PBTypesGrammarV3Ext.g:89:2: ( scope_modif )? TYPE identifier_name FROM ( (parent_type= identifier_name CHILDREF )? data_type_name ) ( WITHIN identifier_name )? ( AUTOINSTANTIATE )? ( DESCRIPTOR DQUOTED_STRING EQUAL DQUOTED_STRING )? delim ( forward_variable_decl[forward_datatype_declResult] | forward_event_forward_decl[forward_datatype_declResult] | preprocessor_if_statement )* END TYPE delim
    	            {
    	            DebugLocation(89, 2);
    	            	// PBTypesGrammarV3Ext.g:89:2: ( scope_modif )?
    	            	int alt1 = 2;
    	            	try { DebugEnterSubRule(1);
    	            	try { DebugEnterDecision(1, false);
    	            	// The scope modifier is optional: only a GLOBAL or LOCAL token selects it,
    	            	// and any other token leaves alt1 at 2, which skips the switch.
    	            	int LA1_0 = input.LA(1);

    	            	if ((LA1_0 == GLOBAL || LA1_0 == LOCAL))
    	            	{
    	            	    alt1 = 1;
    	            	}
    	            	} finally { DebugExitDecision(1); }
    	            	switch (alt1) 
    	            	{
    	            	    case 1:
    	            	        DebugEnterAlt(1);
    	            	        // PBTypesGrammarV3Ext.g:0:0: scope_modif
    	            	        {
    	            	        DebugLocation(89, 2);
    	            	        	PushFollow(PBTypesGrammarV3ExtParser.Follow._scope_modif_in_forward_datatype_decl920);
    	            	        	scope_modif1 = scope_modif();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;

    	            	}
    	            	} finally { DebugExitSubRule(1); }

    	            	DebugLocation(89, 13);
    	            	// Every Match below either consumes the expected token or fails. When it
    	            	// fails while backtracking, the following state.failed check leaves the
    	            	// rule without building anything further.
    	            	Match(input,TYPE,PBTypesGrammarV3ExtParser.Follow._TYPE_in_forward_datatype_decl926); if (state.failed) return ;
    	            	DebugLocation(89, 19);
    	            	PushFollow(PBTypesGrammarV3ExtParser.Follow._identifier_name_in_forward_datatype_decl930);
    	            	identifier_name4 = identifier_name();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	DebugLocation(89, 35);
    	            	Match(input,FROM,PBTypesGrammarV3ExtParser.Follow._FROM_in_forward_datatype_decl935); if (state.failed) return ;
    	            	DebugLocation(90, 5);
    	            	// PBTypesGrammarV3Ext.g:90:5: ( (parent_type= identifier_name CHILDREF )? data_type_name )
    	            	DebugEnterAlt(1);
    	            	// PBTypesGrammarV3Ext.g:90:6: (parent_type= identifier_name CHILDREF )? data_type_name
    	            	{
    	            	DebugLocation(90, 6);
    	            	// PBTypesGrammarV3Ext.g:90:6: (parent_type= identifier_name CHILDREF )?
    	            	int alt2 = 2;
    	            	try { DebugEnterSubRule(2);
    	            	try { DebugEnterDecision(2, false);
    	            	int LA2_0 = input.LA(1);

    	            	// A parent qualifier needs two tokens of lookahead. The first must be one
    	            	// of the token types listed here, which can start a name, and the second
    	            	// must be CHILDREF. For input "name CHILDREF base" alt2 becomes 1, and
    	            	// parent_type3 takes the first name. For input "base NEWLINE" the check on
    	            	// the second token fails, alt2 stays 2, and the name is read as
    	            	// data_type_name alone.
    	            	if ((LA2_0 == 5 || LA2_0 == 41 || LA2_0 == 55 || LA2_0 == 94 || LA2_0 == 98 || LA2_0 == 100 || LA2_0 == LOCAL || LA2_0 == 124 || LA2_0 == 139 || (LA2_0 >= OUT && LA2_0 <= OUTPUT) || LA2_0 == 149 || LA2_0 == 163 || LA2_0 == 176 || LA2_0 == STEP))
    	            	{
    	            	    // LA(2) is read only after the first token qualifies, so a
    	            	    // single-token base type never becomes a parent by mistake.
    	            	    int LA2_1 = input.LA(2);

    	            	    if ((LA2_1 == CHILDREF))
    	            	    {
    	            	        alt2 = 1;
    	            	    }
    	            	}
    	            	} finally { DebugExitDecision(2); }
    	            	switch (alt2) 
    	            	{
    	            	    case 1:
    	            	        DebugEnterAlt(1);
    	            	        // PBTypesGrammarV3Ext.g:0:0: parent_type= identifier_name CHILDREF
    	            	        {
    	            	        DebugLocation(90, 19);
    	            	        	PushFollow(PBTypesGrammarV3ExtParser.Follow._identifier_name_in_forward_datatype_decl940);
    	            	        	parent_type3 = identifier_name();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;
    	            	        DebugLocation(90, 35);
    	            	        	Match(input,CHILDREF,PBTypesGrammarV3ExtParser.Follow._CHILDREF_in_forward_datatype_decl942); if (state.failed) return ;

    	            	        }
    	            	        break;

    	            	}
    	            	} finally { DebugExitSubRule(2); }

    	            	DebugLocation(90, 47);
    	            	PushFollow(PBTypesGrammarV3ExtParser.Follow._data_type_name_in_forward_datatype_decl951);
    	            	// The base type name is required whether or not a parent qualifier was
    	            	// read.
    	            	data_type_name2 = data_type_name();
    	            	PopFollow();
    	            	if (state.failed) return ;

    	            	}

    	            	DebugLocation(91, 3);
    	            	// PBTypesGrammarV3Ext.g:91:3: ( WITHIN identifier_name )?
    	            	int alt3 = 2;
    	            	try { DebugEnterSubRule(3);
    	            	try { DebugEnterDecision(3, false);
    	            	int LA3_0 = input.LA(1);

    	            	// WITHIN is optional. When present, the name after it goes into
    	            	// identifier_name5 and is passed to CreateType as the enclosing name.
    	            	if ((LA3_0 == WITHIN))
    	            	{
    	            	    alt3 = 1;
    	            	}
    	            	} finally { DebugExitDecision(3); }
    	            	switch (alt3) 
    	            	{
    	            	    case 1:
    	            	        DebugEnterAlt(1);
    	            	        // PBTypesGrammarV3Ext.g:91:5: WITHIN identifier_name
    	            	        {
    	            	        DebugLocation(91, 5);
    	            	        	Match(input,WITHIN,PBTypesGrammarV3ExtParser.Follow._WITHIN_in_forward_datatype_decl957); if (state.failed) return ;
    	            	        DebugLocation(91, 11);
    	            	        	PushFollow(PBTypesGrammarV3ExtParser.Follow._identifier_name_in_forward_datatype_decl961);
    	            	        	identifier_name5 = identifier_name();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;

    	            	}
    	            	} finally { DebugExitSubRule(3); }

    	            	DebugLocation(92, 3);
    	            	// PBTypesGrammarV3Ext.g:92:3: ( AUTOINSTANTIATE )?
    	            	int alt4 = 2;
    	            	try { DebugEnterSubRule(4);
    	            	try { DebugEnterDecision(4, false);
    	            	int LA4_0 = input.LA(1);

    	            	// A single token type checked by number selects the optional marker.
    	            	// Without it the marker match is skipped and the next clause is tried.
    	            	if ((LA4_0 == 9))
    	            	{
    	            	    alt4 = 1;
    	            	}
    	            	} finally { DebugExitDecision(4); }
    	            	switch (alt4) 
    	            	{
    	            	    case 1:
    	            	        DebugEnterAlt(1);
    	            	        // PBTypesGrammarV3Ext.g:92:5: AUTOINSTANTIATE
    	            	        {
    	            	        DebugLocation(92, 5);
    	            	        	Match(input,9,PBTypesGrammarV3ExtParser.Follow._AUTOINSTANTIATE_in_forward_datatype_decl969); if (state.failed) return ;

    	            	        }
    	            	        break;

    	            	}
    	            	} finally { DebugExitSubRule(4); }

    	            	DebugLocation(93, 3);
    	            	// The type item is created here, after the header and before the
    	            	// descriptor and body. The member rules in the loop receive this item and
    	            	// attach to it. The guard keeps speculative parses from creating items.
    	            	// The last argument is always a default token here.
    	            	if ((state.backtracking == 0))
    	            	{
    	            	   // The arguments are the type's name, the base type, the WITHIN name,
    	            	   // the parent qualifier and the scope modifier, in that order. Any
    	            	   // absent optional clause contributes null.
    	            	   forward_datatype_declResult = CreateType(identifier_name4, data_type_name2, identifier_name5, parent_type3, scope_modif1, default(Antlr.Runtime.IToken)); 
    	            	}
    	            	DebugLocation(95, 3);
    	            	// PBTypesGrammarV3Ext.g:95:3: ( DESCRIPTOR DQUOTED_STRING EQUAL DQUOTED_STRING )?
    	            	int alt5 = 2;
    	            	try { DebugEnterSubRule(5);
    	            	try { DebugEnterDecision(5, false);
    	            	int LA5_0 = input.LA(1);

    	            	// The descriptor is all-or-nothing. Once DESCRIPTOR is seen, the string,
    	            	// EQUAL and string must follow in order. Otherwise the match fails and
    	            	// recovery or a backtracking return follows.
    	            	if ((LA5_0 == DESCRIPTOR))
    	            	{
    	            	    alt5 = 1;
    	            	}
    	            	} finally { DebugExitDecision(5); }
    	            	switch (alt5) 
    	            	{
    	            	    case 1:
    	            	        DebugEnterAlt(1);
    	            	        // PBTypesGrammarV3Ext.g:95:5: DESCRIPTOR DQUOTED_STRING EQUAL DQUOTED_STRING
    	            	        {
    	            	        DebugLocation(95, 5);
    	            	        	Match(input,DESCRIPTOR,PBTypesGrammarV3ExtParser.Follow._DESCRIPTOR_in_forward_datatype_decl980); if (state.failed) return ;
    	            	        DebugLocation(95, 18);
    	            	        	Match(input,DQUOTED_STRING,PBTypesGrammarV3ExtParser.Follow._DQUOTED_STRING_in_forward_datatype_decl982); if (state.failed) return ;
    	            	        DebugLocation(95, 33);
    	            	        	Match(input,EQUAL,PBTypesGrammarV3ExtParser.Follow._EQUAL_in_forward_datatype_decl984); if (state.failed) return ;
    	            	        DebugLocation(95, 39);
    	            	        	Match(input,DQUOTED_STRING,PBTypesGrammarV3ExtParser.Follow._DQUOTED_STRING_in_forward_datatype_decl986); if (state.failed) return ;

    	            	        }
    	            	        break;

    	            	}
    	            	} finally { DebugExitSubRule(5); }

    	            	DebugLocation(96, 3);
    	            	// A delimiter must close the header line before any member is read.
    	            	PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_forward_datatype_decl990);
    	            	delim();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	DebugLocation(97, 3);
    	            	// PBTypesGrammarV3Ext.g:97:3: ( forward_variable_decl[forward_datatype_declResult] | forward_event_forward_decl[forward_datatype_declResult] | preprocessor_if_statement )*
    	            	try { DebugEnterSubRule(6);
    	            	bool done6 = false;
    	            	// The body may hold zero or more members. Each pass picks a branch from
    	            	// one token of lookahead, and any token not listed ends the loop. This
    	            	// normally happens at END, which the following Match then requires.
    	            	while (!done6)
    	            	{
    	            	    int alt6 = 4;
    	            	    try { DebugEnterDecision(6, false);
    	            	    // Token types listed under alt6 = 1 start a variable declaration. One
    	            	    // other token type starts an event declaration and another starts a
    	            	    // preprocessor if block. These are the only three member kinds the
    	            	    // loop accepts.
    	            	    switch (input.LA(1))
    	            	    {
    	            	    case 5:
    	            	    case 8:
    	            	    case 12:
    	            	    case BOOLEAN:
    	            	    case BYTE:
    	            	    case 19:
    	            	    case 20:
    	            	    case 35:
    	            	    case 36:
    	            	    case 37:
    	            	    case 38:
    	            	    case 41:
    	            	    case 50:
    	            	    case 55:
    	            	    case GLOBAL:
    	            	    case 94:
    	            	    case 98:
    	            	    case 99:
    	            	    case 100:
    	            	    case 102:
    	            	    case 103:
    	            	    case LOCAL:
    	            	    case 117:
    	            	    case 118:
    	            	    case 119:
    	            	    case 124:
    	            	    case 139:
    	            	    case OUT:
    	            	    case OUTPUT:
    	            	    case 149:
    	            	    case 160:
    	            	    case 161:
    	            	    case 162:
    	            	    case 163:
    	            	    case 164:
    	            	    case 165:
    	            	    case 166:
    	            	    case 168:
    	            	    case 174:
    	            	    case 176:
    	            	    case STEP:
    	            	    case 192:
    	            	    case 204:
    	            	    case 211:
    	            	    case 212:
    	            	    case 213:
    	            	    case 214:
    	            	    case 223:
    	            	        {
    	            	        alt6 = 1;
    	            	        }
    	            	        break;
    	            	    case 63:
    	            	        {
    	            	        alt6 = 2;
    	            	        }
    	            	        break;
    	            	    case 92:
    	            	        {
    	            	        alt6 = 3;
    	            	        }
    	            	        break;

    	            	    }

    	            	    } finally { DebugExitDecision(6); }
    	            	    switch (alt6) 
    	            		{
    	            			case 1:
    	            			    DebugEnterAlt(1);
    	            			    // PBTypesGrammarV3Ext.g:97:5: forward_variable_decl[forward_datatype_declResult]
    	            			    {
    	            			    DebugLocation(97, 5);
    	            			    	PushFollow(PBTypesGrammarV3ExtParser.Follow._forward_variable_decl_in_forward_datatype_decl997);
    	            			    	// The type item built above is passed down as the parent
    	            			    	// so the variable is recorded under this type. While
    	            			    	// backtracking the parent is null.
    	            			    	forward_variable_decl(forward_datatype_declResult);
    	            			    	PopFollow();
    	            			    	if (state.failed) return ;

    	            			    }
    	            			    break;
    	            			case 2:
    	            			    DebugEnterAlt(2);
    	            			    // PBTypesGrammarV3Ext.g:98:5: forward_event_forward_decl[forward_datatype_declResult]
    	            			    {
    	            			    DebugLocation(98, 5);
    	            			    	PushFollow(PBTypesGrammarV3ExtParser.Follow._forward_event_forward_decl_in_forward_datatype_decl1002);
    	            			    	// Event declarations receive the same parent as variables.
    	            			    	forward_event_forward_decl(forward_datatype_declResult);
    	            			    	PopFollow();
    	            			    	if (state.failed) return ;

    	            			    }
    	            			    break;
    	            			case 3:
    	            			    DebugEnterAlt(3);
    	            			    // PBTypesGrammarV3Ext.g:99:5: preprocessor_if_statement
    	            			    {
    	            			    DebugLocation(99, 5);
    	            			    	PushFollow(PBTypesGrammarV3ExtParser.Follow._preprocessor_if_statement_in_forward_datatype_decl1007);
    	            			    	// The preprocessor block takes no parent argument, so this
    	            			    	// rule does not tie anything inside it to the type item.
    	            			    	preprocessor_if_statement();
    	            			    	PopFollow();
    	            			    	if (state.failed) return ;

    	            			    }
    	            			    break;

    	            			default:
    	            			    // The loop ends on the first token that no branch accepts. It
    	            			    // does not consume that token.
    	            			    done6 = true;
    	            			    break;
    	            	    }
    	            	}

    	            	} finally { DebugExitSubRule(6); }

    	            	DebugLocation(101, 3);
    	            	// The block must close with END, then TYPE, then a delimiter. An
    	            	// unexpected token at any of these raises or flags a recognition failure.
    	            	Match(input,END,PBTypesGrammarV3ExtParser.Follow._END_in_forward_datatype_decl1013); if (state.failed) return ;
    	            	DebugLocation(101, 7);
    	            	Match(input,TYPE,PBTypesGrammarV3ExtParser.Follow._TYPE_in_forward_datatype_decl1015); if (state.failed) return ;
    	            	DebugLocation(101, 12);
    	            	PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_forward_datatype_decl1017);
    	            	delim();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	DebugLocation(103, 3);
    	            	// The position is set only after a full, non-speculative match. When an
    	            	// error is recovered, control skips this step, so the item keeps no end
    	            	// position from this rule.
    	            	if ((state.backtracking == 0))
    	            	{
    	            	   
    	                	  // LT(-1) is the last token consumed, which is the one the closing
    	                	  // delimiter ended on. Together with the first token captured at
    	                	  // entry, it bounds the whole declaration.
    	                	  Antlr.Runtime.IToken le = input.LT(-1);
    	                	  SetCreateTypeItemPosition(
    	                	      forward_datatype_declResult, 
    	                	      forward_constant, 
    	                	      le);
    	                	  
    	                	
    	            	}

    	            }

            	}
            	catch (RecognitionException re) 
    	    	{
    	    	    // The error is reported first and the parser then skips input to
    	    	    // resynchronize. The method still returns normally, so the enclosing rule
    	    	    // continues past the broken block.
    	    	    ReportError(re);
    	    	    Recover(input,re);
    	    	}
            		finally 
            	{
                    // TraceOut and LeaveRule run on success, early return and recovered error
                    // alike, which keeps the trace and rule bookkeeping balanced.
                    TraceOut("forward_datatype_decl", 13);
                    LeaveRule("forward_datatype_decl", 13);
            	}
            	DebugLocation(284, 3);

            } finally { DebugExitRule(GrammarFileName, "forward_datatype_decl"); }
            // The rule produces no return value; its effect is the type item created through
            // CreateType and positioned through SetCreateTypeItemPosition.
            return ;
    }
    // $ANTLR end "forward_datatype_decl"

    [GrammarRule("forward_variable_decl")]
    private void forward_variable_decl(VEParserItemBase parent) {
        // Rule index 14 pairs with the LeaveRule call in the finally block. Here TraceIn is called
        // before the try, unlike in the type rule.
        EnterRule("forward_variable_decl", 14);
        TraceIn("forward_variable_decl", 14);
        try { DebugEnterRule(GrammarFileName, "forward_variable_decl");
            try 
            {
	            // PBTypesGrammarV3Ext.g:106:2: ( forward_variable_decl_sub[parent] ( SEMI | delim ) )
	            DebugEnterAlt(1);
	            // PBTypesGrammarV3Ext.g:107:3: forward_variable_decl_sub[parent] ( SEMI | delim )
	            {
	            DebugLocation(107, 3);
	            	PushFollow(PBTypesGrammarV3ExtParser.Follow._forward_variable_decl_sub_in_forward_variable_decl1031);
	            	// The declaration itself is parsed by the sub-rule, which receives the same
	            	// parent. This rule only adds the terminator check afterwards.
	            	forward_variable_decl_sub(parent);
	            	PopFollow();
	            	if (state.failed) return ;
	            DebugLocation(108, 3);
	            	// PBTypesGrammarV3Ext.g:108:3: ( SEMI | delim )
	            	int alt7 = 3;
	            	try { DebugEnterSubRule(7);
	            	try { DebugEnterDecision(7, false);
	            	// One token of lookahead picks the terminator: SEMI selects the first branch,
	            	// and end of file or NEWLINE selects delim. For "x SEMI" alt7 becomes 1; for
	            	// "x NEWLINE" it becomes 2.
	            	int LA7_0 = input.LA(1);

	            	if ((LA7_0 == SEMI))
	            	{
	            	    alt7 = 1;
	            	}
	            	else if ((LA7_0 == TokenTypes.EndOfFile || LA7_0 == NEWLINE))
	            	{
	            	    alt7 = 2;
	            	}
	            	else
	            	{
	            	    // While backtracking, failure is signalled through state.failed rather
	            	    // than an exception, so the speculating caller can try another path
	            	    // cheaply.
	            	    if (state.backtracking > 0) { state.failed = true; return ; }
	            	    NoViableAltException nvae = new NoViableAltException("", 7, 0, input);
	            	    throw nvae;
	            	}
	            	} finally { DebugExitDecision(7); }
	            	// Any other token raises NoViableAltException above, which is reported and
	            	// recovered below; while backtracking the rule fails instead.
	            	switch (alt7) 
	            	{
	            	    case 1:
	            	        DebugEnterAlt(1);
	            	        // PBTypesGrammarV3Ext.g:108:5: SEMI
	            	        {
	            	        DebugLocation(108, 5);
	            	        	// A semicolon ends the declaration without requiring a newline
	            	        	// after it.
	            	        	Match(input,SEMI,PBTypesGrammarV3ExtParser.Follow._SEMI_in_forward_variable_decl1035); if (state.failed) return ;

	            	        }
	            	        break;
	            	    case 2:
	            	        DebugEnterAlt(2);
	            	        // PBTypesGrammarV3Ext.g:109:5: delim
	            	        {
	            	        DebugLocation(109, 5);
	            	        	PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_forward_variable_decl1039);
	            	        	// The delimiter branch is reached only on end of file or NEWLINE,
	            	        	// the two tokens this decision checks.
	            	        	delim();
	            	        	PopFollow();
	            	        	if (state.failed) return ;

	            	        }
	            	        break;

	            	}
	            	} finally { DebugExitSubRule(7); }


	            }

            }
            	catch (RecognitionException re) 
    	    	{
    	    	    // The error is reported and skipped here, so a bad member does not abort the
    	    	    // surrounding type block. The caller's loop continues from the recovered
    	    	    // position.
    	    	    ReportError(re);
    	    	    Recover(input,re);
    	    	}
            		finally 
            	{
                    // Runs on every exit path, so the trace output and rule nesting stay balanced
                    // even after an early return.
                    TraceOut("forward_variable_decl", 14);
                    LeaveRule("forward_variable_decl", 14);
            	}
            	DebugLocation(120, 3);

            } finally { DebugExitRule(GrammarFileName, "forward_variable_decl"); }
            // The rule returns nothing; any item the declaration produces is attached to the
            // parent by the sub-rule.
            return ;
    }
    // $ANTLR end "forward_variable_decl"
    #endregion rules


}
}
