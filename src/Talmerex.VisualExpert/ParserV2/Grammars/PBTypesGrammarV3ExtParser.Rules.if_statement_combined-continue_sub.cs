/*
 * Parses one IF statement, plus the one-token CONTINUE rule. After if_key, boolean_expression and
 * THEN, one token of lookahead chooses between two forms. The single-line form is one statement,
 * optionally followed by ELSE and one more statement. The block form is a separator, statements,
 * any number of ELSEIF clauses, an optional ELSE clause, then END IF. Each sub-rule call is
 * bracketed by PushFollow/PopFollow, and every step returns at once when state.failed is set.
 * Outside backtracking, recognition errors are caught at the end of each rule, reported and
 * recovered from, so the caller always gets control back.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;

using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime.Tree;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    /// <summary>
    /// Token type codes for this parser. THEN is what Match demands after each condition below, and
    /// the lookahead tests compare input.LA(n) against constants of this kind.
    /// </summary>
    public const int INTO = 104;
    public const int THEN = 200;

    // $ANTLR start "if_statement_combined"
    // PBTypesGrammarV3Ext.g:2280:1: if_statement_combined : if_key boolean_expression THEN ( ( statement )=> statement ( ( else_key )=> else_key statement )? | ( SEMI |delim ) ( statement )* ( elseif_key boolean_expression THEN ( SEMI |delim ) ( statement )* )* ( else_key ( SEMI | delim ) ( statement )* )? END IF ( SEMI )? ( delim )? ) ;
    [GrammarRule("if_statement_combined")]
    private void if_statement_combined ()
    {
    		// Runs before EnterRule. Its partner LeaveRule_if_statement_combined is the last call
    		// of the inner finally, so both run on every exit, including the early returns on
    		// state.failed.
    		EnterRule_if_statement_combined();
    		EnterRule("if_statement_combined", 103);

    // This outer try only guarantees DebugExitRule, which runs after the inner finally has already
    // called LeaveRule.
    try { DebugEnterRule(GrammarFileName, "if_statement_combined");
    DebugLocation(2280, 2);
    // Recognition errors thrown by this rule's own decisions are caught below. The returns taken
    // on state.failed bypass the catch but still pass through the finally.
    try
    {
        // PBTypesGrammarV3Ext.g:2282:2: ( if_key boolean_expression THEN ( ( statement )=> statement ( ( else_key )=> else_key statement )? | ( SEMI |delim ) ( statement )* ( elseif_key boolean_expression THEN ( SEMI |delim ) ( statement )* )* ( else_key ( SEMI | delim ) ( statement )* )? END IF ( SEMI )? ( delim )? ) )
        DebugEnterAlt(1);
        // PBTypesGrammarV3Ext.g:2283:2: if_key boolean_expression THEN ( ( statement )=> statement ( ( else_key )=> else_key statement )? | ( SEMI |delim ) ( statement )* ( elseif_key boolean_expression THEN ( SEMI |delim ) ( statement )* )* ( else_key ( SEMI | delim ) ( statement )* )? END IF ( SEMI )? ( delim )? )
        {
        DebugLocation(2283, 2);
        	// PushFollow records where parsing may resume after if_key during error recovery.
        	// PopFollow comes right after every sub-rule call, before the failed check, so the
        	// follow stack stays balanced even on an early return.
        	PushFollow(Follow._if_key_in_if_statement_combined8933);
        	if_key();
        	PopFollow();
        	// While backtracking, Match and sub-rules signal failure through state.failed instead
        	// of throwing, so every step checks the flag and abandons the rule immediately.
        	if (state.failed) return ;
        DebugLocation(2284, 2);
        	PushFollow(Follow._boolean_expression_in_if_statement_combined8935);
        	boolean_expression();
        	PopFollow();
        	if (state.failed) return ;
        DebugLocation(2285, 2);
        	// THEN must come right after the condition, so a missing THEN fails here before either
        	// form is chosen.
        	Match(input,THEN,Follow._THEN_in_if_statement_combined8937); if (state.failed) return ;
        DebugLocation(2286, 2);
        // PBTypesGrammarV3Ext.g:2286:2: ( ( statement )=> statement ( ( else_key )=> else_key statement )? | ( SEMI |delim ) ( statement )* ... END IF ( SEMI )? ( delim )? )
        int alt394 = 2;
        try { DebugEnterSubRule(394);
        try
        {
        	// Only the first token after THEN is examined for this choice; nothing has been
        	// consumed since THEN.
        	int LA394_1 = input.LA(1);

        	// Tokens that can begin a statement select alt 1, the single-line form. For example, a
        	// CALL token right after THEN means the statement sits on the same line as the
        	// condition. The same token set guards each statement loop further down.
        	if ((LA394_1 == 5 || LA394_1 == 8 || (LA394_1 >= BLOB && LA394_1 <= BYTE) || LA394_1 == CALL || (LA394_1 >= CHAR && LA394_1 <= CHARACTER) || (LA394_1 >= CHOOSE && LA394_1 <= COLON) || LA394_1 == COMMIT || (LA394_1 >= CONNECT && LA394_1 <= CONTINUE) || LA394_1 == CREATE || (LA394_1 >= DATETIME && LA394_1 <= DESCRIBE) || (LA394_1 >= DESTROY && LA394_1 <= DISCONNECT) || LA394_1 == 48 || LA394_1 == 50 || (LA394_1 >= DQUOTED_STRING && LA394_1 <= DynamicIdentifier) || LA394_1 == ENUM || (LA394_1 >= EVENT && LA394_1 <= EXIT) || LA394_1 == EXTERNAL || (LA394_1 >= FALSE && LA394_1 <= FETCH) || LA394_1 == FOR || LA394_1 == FUNCTION || (LA394_1 >= GLOBALCALL && LA394_1 <= GOTO) || LA394_1 == HALT || LA394_1 == HashIF || LA394_1 == 94 || LA394_1 == IF || (LA394_1 >= IN && LA394_1 <= INTEGER) || (LA394_1 >= LOCAL && LA394_1 <= LONGPTR) || LA394_1 == 124 || LA394_1 == 139 || LA394_1 == 141 || LA394_1 == OPEN || (LA394_1 >= OUT && LA394_1 <= OUTPUT) || LA394_1 == 149 || LA394_1 == 156 || LA394_1 == 158 || (LA394_1 >= PRIVATE && LA394_1 <= PROTECTEDWRITE) || LA394_1 == 168 || LA394_1 == 170 || LA394_1 == 174 || (LA394_1 >= RELEASE && LA394_1 <= ROLLBACK) || (LA394_1 >= SELECT && LA394_1 <= SELECTBLOB) || (LA394_1 >= STATIC && LA394_1 <= STRING) || LA394_1 == SUPER || LA394_1 == THROW || (LA394_1 >= TIME && LA394_1 <= TIMETYPE) || (LA394_1 >= TRIGGER && LA394_1 <= TRY) || (LA394_1 >= UINT && LA394_1 <= UNSIGNEDLONG) || (LA394_1 >= UPDATE && LA394_1 <= UPDATEBLOB) || LA394_1 == WINDOW))
        	{
        	    alt394 = 1;
        	}
        	else if ((LA394_1 == EOF || LA394_1 == NEWLINE || LA394_1 == SEMI))
        	{
        	    // EOF, NEWLINE or SEMI select alt 2, the block form, which must later close with
        	    // END IF.
        	    alt394 = 2;
        	}
        	else
        	{
        	    // Any other token is a syntax error. During backtracking the rule only flags
        	    // failure and returns, so the enclosing predicate can reject this path; otherwise
        	    // a NoViableAltException is raised.
        	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    NoViableAltException nvae =
        	        new NoViableAltException("", 393, 0, input);

        	    DebugRecognitionException(nvae);
        	    // The exception skips both branches and is handled by the catch at the end of the
        	    // rule, which reports it and recovers.
        	    throw nvae;
        	}
        }
        finally { DebugExitSubRule(394); }

        switch (alt394) 
        {
        case 1 :
            DebugEnterAlt(1);
            // PBTypesGrammarV3Ext.g:2286:3: ( statement )=> statement ( ( else_key )=> else_key statement )?
            {
            DebugLocation(2286, 25);
            	PushFollow(Follow._statement_in_if_statement_combined8946);
            	// Single-line form: exactly one statement follows THEN, and no END IF is expected
            	// afterward.
            	statement();
            	PopFollow();
            	if (state.failed) return ;
            DebugLocation(2286, 35);
            // PBTypesGrammarV3Ext.g:2286:36: ( ( else_key )=> else_key statement )?
            int alt392 = 2;
            try { DebugEnterSubRule(392);
            try
            {
            	// The optional ELSE of the single-line form is considered only when the very next
            	// token is ELSE.
            	int LA392_0 = input.LA(1);

            	if ((LA392_0 == ELSE))
            	{
            	    int LA392_1 = input.LA(2);

            	    // Even with ELSE ahead, the syntactic predicate fragment must succeed before
            	    // the ELSE is taken. If it fails, alt392 stays 2 and the ELSE token is left
            	    // for whatever is parsed after this statement.
            	    if ((EvaluatePredicate(synpred31_PBTypesGrammarV3Ext_fragment)))
            	    {
            	        alt392 = 1;
            	    }
            	}
            }
            finally { DebugExitSubRule(392); }

            switch (alt392) 
            {
            case 1 :
                DebugEnterAlt(1);
                // PBTypesGrammarV3Ext.g:2286:38: ( else_key )=> else_key statement
                {
                DebugLocation(2286, 51);
                	PushFollow(Follow._else_key_in_if_statement_combined8962);
                	// The ELSE branch of the single-line form holds exactly one statement, parsed
                	// right after else_key with no separator in between.
                	else_key();
                	PopFollow();
                	if (state.failed) return ;
                DebugLocation(2286, 62);
                	PushFollow(Follow._statement_in_if_statement_combined8964);
                	statement();
                	PopFollow();
                	if (state.failed) return ;

                }
                break;

            }
            } finally { DebugExitSubRule(392); }


            }
            break;
        case 2 :
            // Block form: the THEN line ends with a separator, followed by the body, the ELSEIF
            // clauses, the ELSE clause and the closing END IF.
            DebugEnterAlt(2);
            // PBTypesGrammarV3Ext.g:2286:80: ( SEMI |delim ) ( statement )* ( elseif_key boolean_expression THEN ( SEMI |delim ) ( statement )* )* ( else_key ( SEMI | delim ) ( statement )* )? END IF ( SEMI )? ( delim )?
            {
            DebugLocation(2286, 80);
            // PBTypesGrammarV3Ext.g:2286:80: ( SEMI |delim )
            int alt393 = 2;
            try { DebugEnterSubRule(393);
            try
            {
            	// The separator after THEN is either SEMI, matched directly, or delim, chosen when
            	// the token is NEWLINE or EOF.
            	int LA393_1 = input.LA(1);

            	if ((LA393_1 == SEMI))
            	{
            	    alt393 = 1;
            	}
            	else if ((LA393_1 == NEWLINE || LA393_1 == EOF))
            	{
            	    alt393 = 2;
            	}
            	else 
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    NoViableAltException nvae =
            	        new NoViableAltException("", 383, 0, input);

            	    DebugRecognitionException(nvae);
            	    throw nvae;
            	}
            }
            finally { DebugExitSubRule(393); }

            switch (alt393) 
            {
            case 1 :
                DebugEnterAlt(1);
                // PBTypesGrammarV3Ext.g:2286:81: SEMI
                {
                DebugLocation(2286, 81);
                	Match(input,SEMI,Follow._SEMI_in_if_statement_combined8975); if (state.failed) return ;

                }
                break;
            case 2 :
                DebugEnterAlt(2);
                // PBTypesGrammarV3Ext.g:2286:86: delim
                {
                DebugLocation(2286, 86);
                	PushFollow(Follow._delim_in_if_statement_combined8979);
                	// This method calls delim only when NEWLINE or EOF is next; what delim
                	// consumes is decided inside that rule.
                	delim();
                	PopFollow();
                	if (state.failed) return ;

                }
                break;

            }
            } finally { DebugExitSubRule(393); }

            DebugLocation(2286, 93);
            // PBTypesGrammarV3Ext.g:2286:93: ( statement )*
            try { DebugEnterSubRule(395);
            // Zero or more statements form the THEN body. The loop stops at the first token
            // outside the statement-start set, which is how control reaches the ELSEIF, ELSE and
            // END IF checks below.
            while (true)
            {
                int alt395 = 2;
                try
                {
                	int LA395_0 = input.LA(1);

                	if ((LA395_0 == 5 || LA395_0 == 8 || (LA395_0 >= BLOB && LA395_0 <= BYTE) || LA395_0 == CALL || (LA395_0 >= CHAR && LA395_0 <= CHARACTER) || (LA395_0 >= CHOOSE && LA395_0 <= COLON) || LA395_0 == COMMIT || (LA395_0 >= CONNECT && LA395_0 <= CONTINUE) || LA395_0 == CREATE || (LA395_0 >= DATETIME && LA395_0 <= DESCRIBE) || (LA395_0 >= DESTROY && LA395_0 <= DISCONNECT) || LA395_0 == 48 || LA395_0 == 50 || (LA395_0 >= DQUOTED_STRING && LA395_0 <= DynamicIdentifier) || LA395_0 == ENUM || (LA395_0 >= EVENT && LA395_0 <= EXIT) || LA395_0 == EXTERNAL || (LA395_0 >= FALSE && LA395_0 <= FETCH) || LA395_0 == FOR || LA395_0 == FUNCTION || (LA395_0 >= GLOBALCALL && LA395_0 <= GOTO) || LA395_0 == HALT || LA395_0 == HashIF || LA395_0 == 94 || LA395_0 == IF || (LA395_0 >= IN && LA395_0 <= INTEGER) || (LA395_0 >= LOCAL && LA395_0 <= LONGPTR) || LA395_0 == 124 || LA395_0 == 139 || LA395_0 == 141 || LA395_0 == OPEN || (LA395_0 >= OUT && LA395_0 <= OUTPUT) || LA395_0 == 149 || LA395_0 == 156 || LA395_0 == 158 || (LA395_0 >= PRIVATE && LA395_0 <= PROTECTEDWRITE) || LA395_0 == 168 || LA395_0 == 170 || LA395_0 == 174 || (LA395_0 >= RELEASE && LA395_0 <= ROLLBACK) || (LA395_0 >= SELECT && LA395_0 <= SELECTBLOB) || (LA395_0 >= STATIC && LA395_0 <= STRING) || LA395_0 == SUPER || LA395_0 == THROW || (LA395_0 >= TIME && LA395_0 <= TIMETYPE) || (LA395_0 >= TRIGGER && LA395_0 <= TRY) || (LA395_0 >= UINT && LA395_0 <= UNSIGNEDLONG) || (LA395_0 >= UPDATE && LA395_0 <= UPDATEBLOB) || LA395_0 == WINDOW))
                	{
                	    alt395 = 1;
                	}
                }
                finally { DebugExitSubRule(395); }

                switch ( alt395 ) 
            	{
            	case 1 :
            	    DebugEnterAlt(1);
            	    // PBTypesGrammarV3Ext.g:0:0: statement
            	    {
            	    DebugLocation(2286, 93);
            	    	PushFollow(Follow._statement_in_if_statement_combined8990);
            	    	statement();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;

            	default:
            	    goto loop395;
                }
            }

            loop395:
            	;

            } finally { DebugExitSubRule(395); }


            DebugLocation(2286, 104);
            // skip_statement_delimeters runs only when backtracking is zero, so speculative parses
            // made for predicates never trigger it. It runs after the THEN body and again after
            // each ELSEIF and ELSE body.
            if ( state.backtracking ==0 )
            {
             skip_statement_delimeters()
            	;}

            DebugLocation(2287, 2);
            // PBTypesGrammarV3Ext.g:2287:2: ( elseif_key boolean_expression THEN ( SEMI |delim ) ( statement )* )*
            try { DebugEnterSubRule(398);
            // Each pass parses one ELSEIF clause. The loop is entered only while the next token is
            // ELSEIF, so having no clauses is valid.
            while (true)
            {
                int alt398 = 2;
                try
                {
                	int LA398_0 = input.LA(1);

                	if ((LA398_0 == ELSEIF))
                	{
                	    alt398 = 1;
                	}


                }
                finally { DebugExitSubRule(398); }

                switch ( alt398 ) 
            	{
            	case 1 :
            	    DebugEnterAlt(1);
            	    // PBTypesGrammarV3Ext.g:2287:3: elseif_key boolean_expression THEN ( SEMI |delim ) ( statement )*
            	    {
            	    DebugLocation(2287, 3);
            	    	PushFollow(Follow._elseif_key_in_if_statement_combined9005);
            	    	elseif_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    DebugLocation(2288, 3);
            	    	PushFollow(Follow._boolean_expression_in_if_statement_combined9007);
            	    	// Each ELSEIF carries its own condition and must again be followed by THEN
            	    	// and a separator, just like the opening IF line.
            	    	boolean_expression();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    DebugLocation(2289, 3);
            	    	Match(input,THEN,Follow._THEN_in_if_statement_combined9009); if (state.failed) return ;
            	    DebugLocation(2290, 3);
            	    // PBTypesGrammarV3Ext.g:2290:3: ( SEMI |delim )
            	    int alt396 = 2;
            	    try { DebugEnterSubRule(396);
            	    try
            	    {
            	    	// This is the same separator choice as after the first THEN: SEMI is
            	    	// matched directly, NEWLINE or EOF go to delim, and anything else is an
            	    	// error.
            	    	int LA396_1 = input.LA(1);

            	    	if ((LA396_1 == SEMI))
            	    	{
            	    	    alt396 = 1;
            	    	}
            	    	else if ((LA396_1 == NEWLINE || LA396_1 == EOF))
            	    	{
            	    	    alt396 = 2;
            	    	}
            	    	else 
            	    	{
            	    	    // After ELSEIF ... THEN, a token other than SEMI, NEWLINE or EOF is an
            	    	    // error even if it could start a statement, because ELSEIF clauses
            	    	    // have no single-line body.
            	    	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    	    NoViableAltException nvae =
            	    	        new NoViableAltException("", 385, 0, input);

            	    	    DebugRecognitionException(nvae);
            	    	    throw nvae;
            	    	}
            	    }
            	    finally { DebugExitSubRule(396); }

            	    switch (alt396) 
            	    {
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PBTypesGrammarV3Ext.g:2290:4: SEMI
            	        {
            	        DebugLocation(2290, 4);
            	        	Match(input,SEMI,Follow._SEMI_in_if_statement_combined9012); if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PBTypesGrammarV3Ext.g:2290:9: delim
            	        {
            	        DebugLocation(2290, 9);
            	        	PushFollow(Follow._delim_in_if_statement_combined9016);
            	        	delim();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	    }
            	    } finally { DebugExitSubRule(396); }

            	    DebugLocation(2291, 3);
            	    // PBTypesGrammarV3Ext.g:2291:3: ( statement )*
            	    try { DebugEnterSubRule(397);
            	    while (true)
            	    {
            	        int alt397 = 2;
            	        try
            	        {
            	        	int LA397_0 = input.LA(1);

            	        	if ((LA397_0 == 5 || LA397_0 == 8 || (LA397_0 >= BLOB && LA397_0 <= BYTE) || LA397_0 == CALL || (LA397_0 >= CHAR && LA397_0 <= CHARACTER) || (LA397_0 >= CHOOSE && LA397_0 <= COLON) || LA397_0 == COMMIT || (LA397_0 >= CONNECT && LA397_0 <= CONTINUE) || LA397_0 == CREATE || (LA397_0 >= DATETIME && LA397_0 <= DESCRIBE) || (LA397_0 >= DESTROY && LA397_0 <= DISCONNECT) || LA397_0 == 48 || LA397_0 == 50 || (LA397_0 >= DQUOTED_STRING && LA397_0 <= DynamicIdentifier) || LA397_0 == ENUM || (LA397_0 >= EVENT && LA397_0 <= EXIT) || LA397_0 == EXTERNAL || (LA397_0 >= FALSE && LA397_0 <= FETCH) || LA397_0 == FOR || LA397_0 == FUNCTION || (LA397_0 >= GLOBALCALL && LA397_0 <= GOTO) || LA397_0 == HALT || LA397_0 == HashIF || LA397_0 == 94 || LA397_0 == IF || (LA397_0 >= IN && LA397_0 <= INTEGER) || (LA397_0 >= LOCAL && LA397_0 <= LONGPTR) || LA397_0 == 124 || LA397_0 == 139 || LA397_0 == 141 || LA397_0 == OPEN || (LA397_0 >= OUT && LA397_0 <= OUTPUT) || LA397_0 == 149 || LA397_0 == 156 || LA397_0 == 158 || (LA397_0 >= PRIVATE && LA397_0 <= PROTECTEDWRITE) || LA397_0 == 168 || LA397_0 == 170 || LA397_0 == 174 || (LA397_0 >= RELEASE && LA397_0 <= ROLLBACK) || (LA397_0 >= SELECT && LA397_0 <= SELECTBLOB) || (LA397_0 >= STATIC && LA397_0 <= STRING) || LA397_0 == SUPER || LA397_0 == THROW || (LA397_0 >= TIME && LA397_0 <= TIMETYPE) || (LA397_0 >= TRIGGER && LA397_0 <= TRY) || (LA397_0 >= UINT && LA397_0 <= UNSIGNEDLONG) || (LA397_0 >= UPDATE && LA397_0 <= UPDATEBLOB) || LA397_0 == WINDOW))
            	        	{
            	        	    alt397 = 1;
            	        	}
            	        }
            	        finally { DebugExitSubRule(397); }

            	        switch ( alt397 ) 
            	    	{
            	    	case 1 :
            	    	    DebugEnterAlt(1);
            	    	    // PBTypesGrammarV3Ext.g:0:0: statement
            	    	    {
            	    	    DebugLocation(2291, 3);
            	    	    	PushFollow(Follow._statement_in_if_statement_combined9024);
            	    	    	// Like the THEN body, the ELSEIF body may be empty; statements are
            	    	    	// parsed until a token outside the start set appears.
            	    	    	statement();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;

            	    	    }
            	    	    break;

            	    	default:
            	    	    goto loop397;
            	        }
            	    }

            	    loop397:
            	    	;

            	    } finally { DebugExitSubRule(397); }


            	    DebugLocation(2291, 14);
            	    if ( state.backtracking ==0 )
            	    {
            	     skip_statement_delimeters()
            	    	;}

            	    }
            	    break;

            	default:
            	    // The loop exits when the token after a clause body is not ELSEIF, and the
            	    // optional ELSE check below starts from that same token.
            	    goto loop398;
                }
            }

            loop398:
            	;

            } finally { DebugExitSubRule(398); }

            DebugLocation(2293, 2);
            // PBTypesGrammarV3Ext.g:2293:2: ( else_key ( SEMI | delim ) ( statement )* )?
            int alt401 = 2;
            try { DebugEnterSubRule(401);
            try
            {
            	int LA401_0 = input.LA(1);

            	// At most one ELSE clause is parsed, and only after all ELSEIF clauses have been
            	// consumed.
            	if ((LA401_0 == ELSE))
            	{
            	    alt401 = 1;
            	}
            }
            finally { DebugExitSubRule(401); }

            switch (alt401) 
            {
                case 1 :
                    DebugEnterAlt(1);
                    // PBTypesGrammarV3Ext.g:2293:4: else_key ( SEMI | delim ) ( statement )*
                    {
                    DebugLocation(2293, 4);
                    	PushFollow(Follow._else_key_in_if_statement_combined9049);
                    	// Unlike the single-line form, the block ELSE must be followed by a
                    	// separator before its statements.
                    	else_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    DebugLocation(2294, 3);
                    // PBTypesGrammarV3Ext.g:2294:4: ( SEMI | delim )
                    int alt399 = 2;
                    try { DebugEnterSubRule(399);
                    try
                    {
                    	int LA399_1 = input.LA(1);

                    	if ((LA399_1 == SEMI))
                    	{
                    	    alt399 = 1;
                    	}
                    	else if ((LA399_1 == NEWLINE || LA399_1 == EOF))
                    	{
                    	    alt399 = 2;
                    	}
                    	else 
                    	{
                    	    // Outside backtracking, a missing separator after ELSE throws a
                    	    // NoViableAltException, which the catch at the end reports.
                    	    if (state.backtracking > 0) {state.failed = true; return ;}
                    	    NoViableAltException nvae =
                    	        new NoViableAltException("", 388, 0, input);

                    	    DebugRecognitionException(nvae);
                    	    throw nvae;
                    	}
                    }
                    finally { DebugExitSubRule(399); }

                    switch (alt399) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            // PBTypesGrammarV3Ext.g:2294:6: SEMI
                            {
                            DebugLocation(2294, 6);
                            	Match(input,SEMI,Follow._SEMI_in_if_statement_combined9052); if (state.failed) return ;

                            }
                            break;
                        case 2 :
                            DebugEnterAlt(2);
                            // PBTypesGrammarV3Ext.g:2294:11: delim
                            {
                            DebugLocation(2294, 11);
                            	PushFollow(Follow._delim_in_if_statement_combined9056);
                            	delim();
                            	PopFollow();
                            	if (state.failed) return ;

                            }
                            break;

                    }
                    } finally { DebugExitSubRule(399); }

                    DebugLocation(2296, 3);
                    // PBTypesGrammarV3Ext.g:2296:3: ( statement )*
                    try { DebugEnterSubRule(400);
                    // The ELSE body may also be empty; the loop ends at the first token that
                    // cannot start a statement.
                    while (true)
                    {
                        int alt400 = 2;
                        try
                        {
                        	int LA400_0 = input.LA(1);

                        	if ((LA400_0 == 5 || LA400_0 == 8 || (LA400_0 >= BLOB && LA400_0 <= BYTE) || LA400_0 == CALL || (LA400_0 >= CHAR && LA400_0 <= CHARACTER) || (LA400_0 >= CHOOSE && LA400_0 <= COLON) || LA400_0 == COMMIT || (LA400_0 >= CONNECT && LA400_0 <= CONTINUE) || LA400_0 == CREATE || (LA400_0 >= DATETIME && LA400_0 <= DESCRIBE) || (LA400_0 >= DESTROY && LA400_0 <= DISCONNECT) || LA400_0 == 48 || LA400_0 == 50 || (LA400_0 >= DQUOTED_STRING && LA400_0 <= DynamicIdentifier) || LA400_0 == ENUM || (LA400_0 >= EVENT && LA400_0 <= EXIT) || LA400_0 == EXTERNAL || (LA400_0 >= FALSE && LA400_0 <= FETCH) || LA400_0 == FOR || LA400_0 == FUNCTION || (LA400_0 >= GLOBALCALL && LA400_0 <= GOTO) || LA400_0 == HALT || LA400_0 == HashIF || LA400_0 == 94 || LA400_0 == IF || (LA400_0 >= IN && LA400_0 <= INTEGER) || (LA400_0 >= LOCAL && LA400_0 <= LONGPTR) || LA400_0 == 124 || LA400_0 == 139 || LA400_0 == 141 || LA400_0 == OPEN || (LA400_0 >= OUT && LA400_0 <= OUTPUT) || LA400_0 == 149 || LA400_0 == 156 || LA400_0 == 158 || (LA400_0 >= PRIVATE && LA400_0 <= PROTECTEDWRITE) || LA400_0 == 168 || LA400_0 == 170 || LA400_0 == 174 || (LA400_0 >= RELEASE && LA400_0 <= ROLLBACK) || (LA400_0 >= SELECT && LA400_0 <= SELECTBLOB) || (LA400_0 >= STATIC && LA400_0 <= STRING) || LA400_0 == SUPER || LA400_0 == THROW || (LA400_0 >= TIME && LA400_0 <= TIMETYPE) || (LA400_0 >= TRIGGER && LA400_0 <= TRY) || (LA400_0 >= UINT && LA400_0 <= UNSIGNEDLONG) || (LA400_0 >= UPDATE && LA400_0 <= UPDATEBLOB) || LA400_0 == WINDOW))
                        	{
                        	    alt400 = 1;
                        	}
                        }
                        finally { DebugExitSubRule(400); }

                        switch ( alt400 ) 
                    	{
                    	case 1 :
                    	    DebugEnterAlt(1);
                    	    // PBTypesGrammarV3Ext.g:0:0: statement
                    	    {
                    	    DebugLocation(2296, 3);
                    	    	PushFollow(Follow._statement_in_if_statement_combined9064);
                    	    	statement();
                    	    	PopFollow();
                    	    	if (state.failed) return ;

                    	    }
                    	    break;

                    	default:
                    	    goto loop400;
                        }
                    }

                    loop400:
                    	;

                    } finally { DebugExitSubRule(400); }


                    DebugLocation(2296, 14);
                    if ( state.backtracking ==0 )
                    {
                     skip_statement_delimeters()
                    	;}

                    }
                    break;

            }
            } finally { DebugExitSubRule(401); }

            DebugLocation(2298, 2);
            	// END and IF are two separate tokens and both must match in order. A failure here
            	// during backtracking abandons the whole rule.
            	Match(input,END,Follow._END_in_if_statement_combined9080); if (state.failed) return ;
            DebugLocation(2298, 6);
            	Match(input,IF,Follow._IF_in_if_statement_combined9082); if (state.failed) return ;
            DebugLocation(2299, 2);
            // PBTypesGrammarV3Ext.g:2299:2: ( SEMI )?
            int alt402 = 2;
            try { DebugEnterSubRule(402);
            try
            {
            	// An optional SEMI directly after END IF is consumed when present.
            	int LA402_0 = input.LA(1);

            	if ((LA402_0 == SEMI))
            	{
            	    alt402 = 1;
            	}
            }
            finally { DebugExitSubRule(402); }

            switch (alt402) 
            {
                case 1 :
                    DebugEnterAlt(1);
                    // PBTypesGrammarV3Ext.g:0:0: SEMI
                    {
                    DebugLocation(2299, 2);
                    	Match(input,SEMI,Follow._SEMI_in_if_statement_combined9086); if (state.failed) return ;

                    }
                    break;

            }
            } finally { DebugExitSubRule(402); }

            DebugLocation(2299, 8);
            // PBTypesGrammarV3Ext.g:2299:8: ( delim )?
            int alt403 = 2;
            try { DebugEnterSubRule(403);
            try
            {
            	// The optional trailing delim: NEWLINE is taken at once, while EOF needs further
            	// lookahead, because the tokens after it decide whether a delimiter is consumed
            	// here.
            	int LA403_0 = input.LA(1);

            	if ((LA403_0 == EOF))
            	{
            	    int LA403_2 = input.LA(2);

            	    // EOF followed by a token from this set takes the delim. This set is broader
            	    // than the statement-start set, with ranges starting at ELSE or ending at
            	    // FINALLY, FORWARD, LOOP and TYPE, plus SHARED.
            	    if ((LA403_2 == 5 || LA403_2 == 8 || (LA403_2 >= BLOB && LA403_2 <= BYTE) || (LA403_2 >= CALL && LA403_2 <= CHARACTER) || (LA403_2 >= CHOOSE && LA403_2 <= COLON) || LA403_2 == COMMIT || (LA403_2 >= CONNECT && LA403_2 <= CONTINUE) || LA403_2 == CREATE || (LA403_2 >= DATETIME && LA403_2 <= DESCRIBE) || (LA403_2 >= DESTROY && LA403_2 <= DISCONNECT) || LA403_2 == 48 || LA403_2 == 50 || (LA403_2 >= DQUOTED_STRING && LA403_2 <= DynamicIdentifier) || (LA403_2 >= ELSE && LA403_2 <= ENUM) || (LA403_2 >= EVENT && LA403_2 <= EXIT) || LA403_2 == EXTERNAL || (LA403_2 >= FALSE && LA403_2 <= FINALLY) || (LA403_2 >= FOR && LA403_2 <= FORWARD) || LA403_2 == FUNCTION || (LA403_2 >= GLOBAL && LA403_2 <= GOTO) || (LA403_2 >= HALT && LA403_2 <= HashIF) || LA403_2 == 94 || LA403_2 == IF || (LA403_2 >= IN && LA403_2 <= INTEGER) || (LA403_2 >= LOCAL && LA403_2 <= LOOP) || LA403_2 == 124 || LA403_2 == 137 || LA403_2 == 139 || LA403_2 == 141 || (LA403_2 >= ON && LA403_2 <= OPEN) || (LA403_2 >= OUT && LA403_2 <= OUTPUT) || LA403_2 == 149 || LA403_2 == 156 || LA403_2 == 158 || (LA403_2 >= PRIVATE && LA403_2 <= PROTECTEDWRITE) || LA403_2 == 168 || LA403_2 == 170 || LA403_2 == 174 || (LA403_2 >= RELEASE && LA403_2 <= ROLLBACK) || (LA403_2 >= SELECT && LA403_2 <= SELECTBLOB) || LA403_2 == SHARED || (LA403_2 >= STATIC && LA403_2 <= SUPER) || LA403_2 == THROW || (LA403_2 >= TIME && LA403_2 <= TIMETYPE) || (LA403_2 >= TRIGGER && LA403_2 <= TYPE) || (LA403_2 >= UINT && LA403_2 <= UNSIGNEDLONG) || (LA403_2 >= UPDATE && LA403_2 <= UPDATEBLOB) || LA403_2 == WINDOW))
            	    {
            	        alt403 = 1;
            	    }
            	    else if ((LA403_2 == EOF))
            	    {
            	        // With EOF in both LA(1) and LA(2), a third EOF is required. EOF EOF EOF
            	        // takes the delim, while EOF EOF followed by anything else leaves alt403
            	        // at 2 and consumes nothing.
            	        int LA403_3 = input.LA(3);

            	        if ((LA403_3 == EOF))
            	        {
            	            alt403 = 1;
            	        }
            	    }
            	}
            	else if ((LA403_0 == NEWLINE))
            	{
            	    alt403 = 1;
            	}
            }
            finally { DebugExitSubRule(403); }

            // If none of the cases above matched, alt403 stays 2 and the rule ends without
            // consuming a delimiter. This is not an error.
            switch (alt403) 
            {
                case 1 :
                    DebugEnterAlt(1);
                    // PBTypesGrammarV3Ext.g:0:0: delim
                    {
                    DebugLocation(2299, 8);
                    	PushFollow(Follow._delim_in_if_statement_combined9090);
                    	// delim is called here only after the lookahead above has decided that a
                    	// delimiter follows this statement.
                    	delim();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }
            } finally { DebugExitSubRule(403); }


            }
            break;

        }
        } finally { DebugExitSubRule(394); }


        }

    }
    catch (RecognitionException re)
    {
        // ReportError records the problem and Recover consumes tokens to resynchronise. The method
        // then returns normally, so the calling rule continues as if this statement had been
        // parsed.
        ReportError(re);
        Recover(input,re);
    }
    finally
    {
        DebugLocation(2301, 2);
        	// Uses the same rule name and number as EnterRule, so the pair matches.
        	LeaveRule("if_statement_combined", 103);
        	LeaveRule_if_statement_combined();
        }
        DebugLocation(2301, 2);
    } finally { DebugExitRule(GrammarFileName, "if_statement_combined"); }

    }
    // $ANTLR end "if_statement_combined"

    // $ANTLR start "continue_sub"
    // PBTypesGrammarV3Ext.g:2501:1: continue_sub : CONTINUE ;
    [GrammarRule("continue_sub")]
    private void continue_sub ()
    {
    // CONTINUE statement: a single CONTINUE token. Unlike if_statement_combined, it has no
    // EnterRule_ or LeaveRule_ hook, only EnterRule and LeaveRule.
    EnterRule("continue_sub", 104);
    try { DebugEnterRule(GrammarFileName, "continue_sub");
    DebugLocation(2501, 2);
    try
    {
        // PBTypesGrammarV3Ext.g:2502:2: ( CONTINUE )
        DebugEnterAlt(1);
        // PBTypesGrammarV3Ext.g:2503:2: CONTINUE
        {
        DebugLocation(2503, 2);
        	// During backtracking a mismatch sets state.failed and returns; the finally still
        	// calls LeaveRule.
        	Match(input,CONTINUE,Follow._CONTINUE_in_continue_sub9117); if (state.failed) return ;

        }

    }
    catch (RecognitionException re)
    {
        ReportError(re);
        // Errors are reported and recovered from here rather than passed to the caller.
        Recover(input,re);
    }
    finally
    {
        DebugLocation(2504, 2);
        	LeaveRule("continue_sub", 104);
        }
    } finally { DebugExitRule(GrammarFileName, "continue_sub"); }

    }
    // $ANTLR end "continue_sub"

}
}
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 168
