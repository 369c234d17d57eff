/*
 * Recognizes pieces of Transact-SQL with recursive-descent parse rules: one token other than a
 * semicolon, SET options, stored-procedure parameter declarations, procedure options, an EXECUTE
 * AS clause and a variable used as a parameter name. Each rule picks an alternative by looking
 * ahead at token types. Contextual keywords arrive as NonQuotedIdentifier tokens, so for them it
 * also compares the token text case-insensitively. It then calls sub-rules and checks state.failed
 * after each one. While backtracking, a failed prediction sets state.failed and returns instead of
 * throwing; otherwise the RecognitionException is reported and recovered inside the rule.
 * parameter_details alone builds a model item, from the token span that parameter returns.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Dictionary	= System.Collections.Generic.Dictionary<object, object>;

using Talmerex.VisualExpert.Common.Model;

public partial class TransactSQLParser : BaseParser
{
    // $ANTLR start consume_until_semicolon
    [GrammarRule("consume_until_semicolon")]
    private void consume_until_semicolon()
    {
        // EnterRule is paired with LeaveRule in the finally block, so both run on every exit path,
        // including the early returns taken while backtracking and the return after a caught
        // exception.
        EnterRule("consume_until_semicolon", MOD);   
        try 
    	{
            // ParserV2//Grammars/TransactSQL/TransactSQL.g:1016:2: ( ~ SEMICOLON )
            // ParserV2//Grammars/TransactSQL/TransactSQL.g:
            {
            	// The grammar comment gives this rule as ~SEMICOLON. The test accepts the current
            	// token only when its type lies in one of three contiguous ranges, and at most one
            	// token is consumed per call, so any repetition up to a semicolon happens in
            	// whatever calls this rule.
            	if ( (input.LA(1) >= 4 && input.LA(1) <= G) || (input.LA(1) >= GOTO && input.LA(1) <= SELECT) || (input.LA(1) >= SERIALIZABLE && input.LA(1) <= T__294) ) 
            	{
            	    input.Consume();
            	    // After a successful consume, clearing errorRecovery ends any recovery mode
            	    // left by an earlier error, so the next mismatch is reported again. Clearing
            	    // failed marks the step as successful for a backtracking caller.
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    // In a speculative pass (backtracking above zero) a mismatch only sets
            	    // state.failed and returns, so the caller can drop that path without an
            	    // exception. Outside backtracking the set mismatch is thrown and caught by
            	    // this rule's own handler.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null, input);
            	    throw mse;
            	}


            }

        }
        catch (RecognitionException re) 
    	{
            // ReportError records the mismatch and Recover then skips input to resynchronize. The
            // method then returns normally, so callers keep parsing instead of seeing the
            // exception.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // do for sure before leaving
            LeaveRule("consume_until_semicolon", MOD);
        }
    }
    // $ANTLR end "consume_until_semicolon"

    // $ANTLR start set_option
    // ParserV2//Grammars/TransactSQL/TransactSQL.g:1026:1: set_option : ( language_key ASSIGNEQUAL stringLiteral | transaction_key isolation_key level_key ASSIGNEQUAL ( snapshot_key | repeatable_key read_key | serializable_key ) | datefirst_key ASSIGNEQUAL i= Integer | dateformat_key ASSIGNEQUAL ( identifier | Variable ) | delayed_durability_key ASSIGNEQUAL ( off_key | on_key )) ;
    [GrammarRule("set_option")]
    private void set_option()
    {
        EnterRule("set_option", MultiLineComment);
        try 
    	{
            // ParserV2//Grammars/TransactSQL/TransactSQL.g:1027:2: ( ( language_key ASSIGNEQUAL stringLiteral | transaction_key isolation_key level_key ASSIGNEQUAL ( snapshot_key | repeatable_key read_key | serializable_key ) | datefirst_key ASSIGNEQUAL i= Integer | dateformat_key ASSIGNEQUAL ( identifier | Variable ) | delayed_durability_key ASSIGNEQUAL ( off_key | on_key )) )

            int alt385 = 5;
            try 
            {
                // Four of the five alternatives start with a contextual keyword that comes in as a
                // NonQuotedIdentifier, so the token type alone cannot choose between them. The
                // text of LT(1) is compared instead, and the third token separates the four. Only
                // TRAN and TRANSACTION are real token types and are matched by range.
                int LA385_0 = input.LA(1);

                // This first test admits any of the four keyword spellings. A NonQuotedIdentifier
                // with any other text goes to the final else branch and raises a
                // no-viable-alternative error.
                if ( (LA385_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datefirst") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "delayed_durability") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dateformat"))) 
                {
                    int LA385_2 = input.LA(2);

                    // All four keywords require ASSIGNEQUAL as the second token. A keyword
                    // followed by anything else throws before the value token is examined.
                    if ( (LA385_2 == ASSIGNEQUAL) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datefirst") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "delayed_durability") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dateformat"))) 
                    {
                        int LA385_3 = input.LA(3);

                        // The third token decides, always together with the keyword text.
                        // DATEFORMAT = dmy gives NonQuotedIdentifier, ASSIGNEQUAL,
                        // NonQuotedIdentifier, so alternative 4. DATEFIRST = 7 has an Integer
                        // third, so alternative 3. A mismatched pair such as DATEFIRST = @v passes
                        // none of these tests and throws.
                        if ( (LA385_3 == Integer) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datefirst"))) 
                        {
                            alt385 = 3;
                        }
                        else if ( (LA385_3 == ASCIIStringLiteral || LA385_3 == UnicodeStringLiteral) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language"))) 
                        {
                            alt385 = 1;
                        }
                        else if ( (LA385_3 == NonQuotedIdentifier || LA385_3 == QuotedIdentifier || LA385_3 == Variable) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dateformat"))) 
                        {
                            alt385 = 4;
                        }
                        else if ( ((LA385_3 >= OFF && LA385_3 <= ON)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "delayed_durability"))) 
                        {
                            // The OFF..ON range covers both keyword tokens, but the
                            // delayed_durability text is still required. LANGUAGE = ON therefore
                            // fails here, and also fails the string-literal branch above, and ends
                            // in the throw below.
                            alt385 = 5;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            // Outside backtracking a failed prediction becomes an exception, which
                            // the catch block at the end of the method handles.
                            NoViableAltException nvae = new NoViableAltException("", 522, 3, input);

                            throw nvae;
                        }
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae = new NoViableAltException("", 522, 1, input);

                        throw nvae;
                    }
                }
                else if ( ((LA385_0 >= TRAN && LA385_0 <= TRANSACTION)) ) 
                {
                    // TRAN or TRANSACTION selects alternative 2 from one token. ISOLATION, LEVEL
                    // and the equals sign are checked only later, by the calls in case 2.
                    alt385 = 2;
                }
                else 
                {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae = new NoViableAltException("", 522, 0, input);

                    throw nvae;
                }
            }
            finally 
            {
            }
            // Each case calls its sub-rules in grammar order. PushFollow records what may follow
            // the call so that error recovery inside it can resynchronize, and PopFollow must run
            // after the call to keep that stack balanced. The state.failed check after each call
            // stops the rest of the sequence in a speculative pass.
            switch (alt385) 
            {
                case 1 :
                    // ParserV2//Grammars/TransactSQL/TransactSQL.g:1028:16: language_key ASSIGNEQUAL stringLiteral
                    {
                    	PushFollow(Follow._language_key_in_set_option12781);
                    	language_key();
                    	PopFollow();

                    	if (state.failed) return ;
                    	// Match consumes the expected token. On a mismatch while backtracking it
                    	// sets state.failed, which the check on the same line turns into an early
                    	// return.
                    	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_option12783); if (state.failed) return ;
                    	PushFollow(Follow._stringLiteral_in_set_option12786);
                    	stringLiteral();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // ParserV2//Grammars/TransactSQL/TransactSQL.g:1029:16: transaction_key isolation_key level_key ASSIGNEQUAL ( snapshot_key | repeatable_key read_key | serializable_key )
                    {
                    	PushFollow(Follow._transaction_key_in_set_option12792);
                    	transaction_key();
                    	PopFollow();

                    	if (state.failed) return ;
                    	PushFollow(Follow._isolation_key_in_set_option12794);
                    	isolation_key();
                    	PopFollow();

                    	if (state.failed) return ;
                    	PushFollow(Follow._level_key_in_set_option12796);
                    	level_key();
                    	PopFollow();

                    	if (state.failed) return ;
                    	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_option12798); if (state.failed) return ;
                    	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1030:19: ( snapshot_key | repeatable_key read_key | serializable_key )
                    	int alt383 = 3;
                    	try 
                    	{
                    	    // SNAPSHOT is accepted only when the next token is a comma or a right
                    	    // parenthesis, while REPEATABLE requires READ as the following token.
                    	    // REPEATABLE READ gives alternative 2. SNAPSHOT followed by a
                    	    // semicolon passes neither branch and throws.
                    	    int LA383_0 = input.LA(1);

                    	    if ( (LA383_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "repeatable")))) 
                    	    {
                    	        int LA383_1 = input.LA(2);

                    	        if ( ((LA383_1 == COMMA || LA383_1 == RPAREN)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot"))) 
                    	        {
                    	            alt383 = 1;
                    	        }
                    	        else if ( (LA383_1 == READ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "repeatable"))) 
                    	        {
                    	            alt383 = 2;
                    	        }
                    	        else 
                    	        {
                    	            if (state.backtracking > 0) {state.failed = true; return ;}
                    	            NoViableAltException nvae = new NoViableAltException("", 519, 1, input);

                    	            throw nvae;
                    	        }
                    	    }
                    	    else if ( (LA383_0 == SERIALIZABLE) ) 
                    	    {
                    	        // SERIALIZABLE has its own token type, so it is chosen without
                    	        // looking at the token text.
                    	        alt383 = 3;
                    	    }
                    	    else 
                    	    {
                    	        if (state.backtracking > 0) {state.failed = true; return ;}
                    	        NoViableAltException nvae = new NoViableAltException("", 519, 0, input);

                    	        throw nvae;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt383) 
                    	{
                    	    case 1 :
                    	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1030:23: snapshot_key
                    	        {
                    	        	// Only the SNAPSHOT keyword is consumed here. The comma or
                    	        	// parenthesis seen during prediction is left for the caller.
                    	        	PushFollow(Follow._snapshot_key_in_set_option12803);
                    	        	snapshot_key();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2 :
                    	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1031:23: repeatable_key read_key
                    	        {
                    	        	PushFollow(Follow._repeatable_key_in_set_option12807);
                    	        	repeatable_key();
                    	        	PopFollow();

                    	        	if (state.failed) return ;
                    	        	PushFollow(Follow._read_key_in_set_option12809);
                    	        	read_key();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 3 :
                    	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1032:23: serializable_key
                    	        {
                    	        	PushFollow(Follow._serializable_key_in_set_option12813);
                    	        	serializable_key();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}


                    }
                    break;
                case 3 :
                    // ParserV2//Grammars/TransactSQL/TransactSQL.g:1033:16: datefirst_key ASSIGNEQUAL i= Integer
                    {
                    	PushFollow(Follow._datefirst_key_in_set_option12821);
                    	datefirst_key();
                    	PopFollow();

                    	if (state.failed) return ;
                    	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_option12823); if (state.failed) return ;
                    	Match(input,Integer,Follow._Integer_in_set_option12825); if (state.failed) return ;

                    }
                    break;
                case 4 :
                    // ParserV2//Grammars/TransactSQL/TransactSQL.g:1034:16: dateformat_key ASSIGNEQUAL ( identifier | Variable )
                    {
                    	PushFollow(Follow._dateformat_key_in_set_option12831);
                    	dateformat_key();
                    	PopFollow();

                    	if (state.failed) return ;
                    	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_option12833); if (state.failed) return ;
                    	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1035:19: ( identifier | Variable )
                    	int alt384 = 2;
                    	try 
                    	{
                    	    int LA384_0 = input.LA(1);

                    	    // The DATEFORMAT value may be a quoted or unquoted identifier, handled
                    	    // by the identifier rule. A Variable is matched directly as a single
                    	    // token.
                    	    if ( (LA384_0 == NonQuotedIdentifier || LA384_0 == QuotedIdentifier) ) 
                    	    {
                    	        alt384 = 1;
                    	    }
                    	    else if ( (LA384_0 == Variable) ) 
                    	    {
                    	        alt384 = 2;
                    	    }
                    	    else 
                    	    {
                    	        if (state.backtracking > 0) {state.failed = true; return ;}
                    	        NoViableAltException nvae = new NoViableAltException("", 520, 0, input);

                    	        throw nvae;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt384) 
                    	{
                    	    case 1 :
                    	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1035:23: identifier
                    	        {
                    	        	PushFollow(Follow._identifier_in_set_option12836);
                    	        	identifier();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2 :
                    	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1036:23: Variable
                    	        {
                    	        	Match(input,Variable,Follow._Variable_in_set_option12840); if (state.failed) return ;

                    	        }
                    	        break;

                    	}


                    }
                    break;
                case 5 :
                    // ParserV2//Grammars/TransactSQL/TransactSQL.g:1037:16: delayed_durability_key ASSIGNEQUAL ( off_key | on_key )
                    {
                    	PushFollow(Follow._delayed_durability_key_in_set_option12847);
                    	delayed_durability_key();
                    	PopFollow();

                    	if (state.failed) return ;
                    	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_option12849); if (state.failed) return ;
                    	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1038:19: ( off_key | on_key )
                    	int alt521 = 2;
                    	try 
                    	{
                    	    int LA521_0 = input.LA(1);

                    	    // OFF and ON are told apart one by one here, although the prediction
                    	    // at the top of the rule already accepted the whole OFF..ON range.
                    	    if ( (LA521_0 == OFF) ) 
                    	    {
                    	        alt521 = 1;
                    	    }
                    	    else if ( (LA521_0 == ON) ) 
                    	    {
                    	        alt521 = 2;
                    	    }
                    	    else 
                    	    {
                    	        if (state.backtracking > 0) {state.failed = true; return ;}
                    	        NoViableAltException nvae = new NoViableAltException("", 521, 0, input);

                    	        throw nvae;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt521) 
                    	{
                    	    case 1 :
                    	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1038:23: off_key
                    	        {
                    	        	PushFollow(Follow._off_key_in_set_option12853);
                    	        	off_key();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2 :
                    	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1039:23: on_key
                    	        {
                    	        	PushFollow(Follow._on_key_in_set_option12857);
                    	        	on_key();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}


                    }
                    break;

            }
         }
        catch (RecognitionException re) 
    	{
            // Errors thrown by any prediction or sub-rule sequence above end up here. After
            // Recover the method still runs LeaveRule and returns without telling the caller
            // anything failed.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("set_option", MultiLineComment);
        }
        return ;
    }
    // $ANTLR end "set_option"



    // $ANTLR start parameter_details
    [GrammarRule("parameter_details")]
    private void parameter_details()
    {
        // A declaration is a fixed sequence. The parameter name and type_spec are required. Each
        // later clause is optional, tried once in a fixed order and predicted from the current
        // token alone, so clauses written out of this order are not consumed by this rule.
        EnterRule("parameter_details", N);   
        try 
    	{
            // Holds the start and stop tokens of the parameter name. CreateChildItem receives it,
            // so the model item spans exactly the variable token.
            ParserRuleReturnScope<IToken> parameter259 = default(ParserRuleReturnScope<IToken>);



            // ParserV2//Grammars/TransactSQL/TransactSQL.g:1053:19: parameter ( as_key )? type_spec ( null_key | not_key null_key )? ( varying_key )? (n= precision_key )? ( ASSIGNEQUAL expression )? (out= out_key | output= output_key | readonly= readonly_key )?
            {
            	PushFollow(Follow._parameter_in_parameter_details12874);
            	parameter259 = parameter();
            	PopFollow();

            	if (state.failed) return ;
            	// The model item is created only when not backtracking, so a speculative pass
            	// through this rule leaves the item tree unchanged.
            	if ( (state.backtracking==0) )
            	{
            	   VEParserItemBase  parameter_item260 = CreateChildItem(parameter259, VEItemType.TS_Parameter);
            	}
            	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1054:19: ( as_key )?
            	int alt386 = 2;
            	try 
            	{
            	    // Each optional clause starts with a default alternative that means skip.
            	    // alt386 stays 2 unless the current token is AS, and no error is raised when
            	    // the clause is absent.
            	    int LA386_0 = input.LA(1);

            	    if ( (LA386_0 == AS) ) 
            	    {
            	        alt386 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt386) 
            	{
            	    case 1 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1054:23: as_key
            	        {
            	        	PushFollow(Follow._as_key_in_parameter_details12882);
            	        	as_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// type_spec has no guard, so every declaration must give a type after the name and
            	// the optional AS.
            	PushFollow(Follow._type_spec_in_parameter_details12885);
            	type_spec();
            	PopFollow();

            	if (state.failed) return ;
            	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1056:19: ( null_key | not_key null_key )?
            	int alt387 = 3;
            	try 
            	{
            	    // This is a three-way optional: NULL alone, NOT NULL, or nothing (alt387 stays
            	    // 3). NOT commits to the second case, so NOT followed by anything but NULL
            	    // fails in the second null_key call.
            	    int LA387_0 = input.LA(1);

            	    if ( (LA387_0 == NULL) ) 
            	    {
            	        alt387 = 1;
            	    }
            	    else if ( (LA387_0 == NOT) ) 
            	    {
            	        alt387 = 2;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt387) 
            	{
            	    case 1 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1056:23: null_key
            	        {
            	        	PushFollow(Follow._null_key_in_parameter_details12888);
            	        	null_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1057:23: not_key null_key
            	        {
            	        	PushFollow(Follow._not_key_in_parameter_details12892);
            	        	not_key();
            	        	PopFollow();

            	        	if (state.failed) return ;
            	        	PushFollow(Follow._null_key_in_parameter_details12894);
            	        	null_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1059:19: ( varying_key )?
            	int alt388 = 2;
            	try 
            	{
            	    int LA388_0 = input.LA(1);

            	    if ( (LA388_0 == VARYING) ) 
            	    {
            	        alt388 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt388) 
            	{
            	    case 1 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1059:23: varying_key
            	        {
            	        	PushFollow(Follow._varying_key_in_parameter_details12899);
            	        	varying_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1061:19: (n= precision_key )?
            	int alt389 = 2;
            	try 
            	{
            	    int LA389_0 = input.LA(1);

            	    // This test admits four keyword spellings, but only PRECISION selects the
            	    // clause. OUT, OUTPUT and READONLY leave alt389 at 2, so they are skipped here
            	    // and handled by the direction block below. For @p INT OUTPUT this point is
            	    // reached with LT(1) = OUTPUT, and precision is skipped.
            	    if ( (LA389_0 == NonQuotedIdentifier) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "output")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "out")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readonly"))) 
            	    {
            	        int LA389_1 = input.LA(2);

            	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
            	        {
            	            alt389 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt389) 
            	{
            	    case 1 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1061:23: n= precision_key
            	        {
            	        	PushFollow(Follow._precision_key_in_parameter_details12902);
            	        	precision_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1062:19: ( ASSIGNEQUAL expression )?
            	int alt390 = 2;
            	try 
            	{
            	    int LA390_0 = input.LA(1);

            	    // A default value is parsed only when ASSIGNEQUAL comes before any direction
            	    // keyword. @p INT = 5 OUTPUT takes both clauses. In @p INT OUTPUT = 5 the
            	    // direction block consumes OUTPUT, and = 5 is left unread by this rule.
            	    if ( (LA390_0 == ASSIGNEQUAL) ) 
            	    {
            	        alt390 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt390) 
            	{
            	    case 1 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1062:23: ASSIGNEQUAL expression
            	        {
            	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_parameter_details12907); if (state.failed) return ;
            	        	PushFollow(Follow._expression_in_parameter_details12909);
            	        	expression();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1063:19: (out= out_key | output= output_key | readonly= readonly_key )?
            	int alt391 = 4;
            	try 
            	{
            	    int LA391_0 = input.LA(1);

            	    // Direction keywords are NonQuotedIdentifier tokens, so their text is compared
            	    // case-insensitively. At most one of OUT, OUTPUT or READONLY is consumed; with
            	    // none of them alt391 stays 4 and nothing is matched.
            	    if ( (LA391_0 == NonQuotedIdentifier) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "output") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "out"))) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readonly"))) 
            	    {
            	        int LA391_1 = input.LA(2);

            	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "out")) )
            	        {
            	            alt391 = 1;
            	        }
            	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "output")) )
            	        {
            	            alt391 = 2;
            	        }
            	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readonly")) )
            	        {
            	            alt391 = 3;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt391) 
            	{
            	    case 1 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1063:23: out= out_key
            	        {
            	        	PushFollow(Follow._out_key_in_parameter_details12916);
            	        	out_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1064:23: output= output_key
            	        {
            	        	PushFollow(Follow._output_key_in_parameter_details12920);
            	        	output_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 3 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1065:23: readonly= readonly_key
            	        {
            	        	PushFollow(Follow._readonly_key_in_parameter_details12924);
            	        	readonly_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// Mirrors the guard on CreateChildItem, so the item work at the start and the end
            	// of the rule both happen only on a non-speculative pass.
            	if ( (state.backtracking==0) )
            	{
            	   CloseItemScope();
            	}

            }

        }
        catch (RecognitionException re) 
    	{
            // Recognition errors from any clause are reported and recovered here, and the rule
            // then returns normally to its caller.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // do for sure before leaving
            LeaveRule("parameter_details", N);
        }
    }
    // $ANTLR end "parameter_details"

    // $ANTLR start procedure_option
    [GrammarRule("procedure_option")]
    private void procedure_option()
    {
        EnterRule("procedure_option", NEXT);   
        try 
    	{
            // ParserV2//Grammars/TransactSQL/TransactSQL.g:1075:19: ( ( encryption_key )? ( recompile_key )? ( execute_as_clause )? | native_compilation_key | schemabinding_key )
            int alt393 = 3;
            try 
            {
                // Alternative 1 is three optional parts, so it can match nothing at all. It is
                // chosen for RECOMPILE or ENCRYPTION, or when the next token is AS, a comma, EXEC,
                // EXECUTE or FOR. With AS next, alternative 1 runs, all three parts are skipped
                // and no token is consumed.
                int LA393_0 = input.LA(1);

                // NATIVE_COMPILATION and SCHEMABINDING each select a single-keyword alternative.
                // All four spellings are NonQuotedIdentifier tokens compared by text.
                if ( (LA393_0 == NonQuotedIdentifier) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "native_compilation") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schemabinding"))) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption"))) 
                {
                    int LA393_1 = input.LA(2);

                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption")) )
                    {
                        alt393 = 1;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "native_compilation")) )
                    {
                        alt393 = 2;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schemabinding")) )
                    {
                        alt393 = 3;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae = new NoViableAltException("", 532, 1, input);

                        throw nvae;
                    }
                }
                else if ( (LA393_0 == AS || LA393_0 == COMMA || (LA393_0 >= EXEC && LA393_0 <= EXECUTE) || LA393_0 == FOR) ) 
                {
                    alt393 = 1;
                }
                else 
                {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    // Any other token throws here outside backtracking, including an identifier
                    // whose text is not one of the four keywords.
                    NoViableAltException nvae = new NoViableAltException("", 532, 0, input);

                    throw nvae;
                }
            }
            finally 
            {
            }
            switch (alt393) 
            {
                case 1 :
                    // ParserV2//Grammars/TransactSQL/TransactSQL.g:1075:22: ( encryption_key )? ( recompile_key )? ( execute_as_clause )?
                    {
                    	// ( encryption_key )?
                    	int alt392 = 2;
                    	try 
                    	{
                    	    // ENCRYPTION is taken only as the first word. Within one call it must
                    	    // come before RECOMPILE: for RECOMPILE ENCRYPTION, only RECOMPILE is
                    	    // consumed and ENCRYPTION is left unread.
                    	    int LA392_0 = input.LA(1);

                    	    if ( (LA392_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption")))) 
                    	    {
                    	        int LA392_1 = input.LA(2);

                    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption")) )
                    	        {
                    	            alt392 = 1;
                    	        }
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt392) 
                    	{
                    	    case 1 :
                    	        // encryption_key
                    	        {
                    	        	PushFollow(Follow._encryption_key_in_procedure_option12941);
                    	        	encryption_key();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    	// ( recompile_key )?
                    	int alt530 = 2;
                    	try 
                    	{
                    	    int LA530_0 = input.LA(1);

                    	    if ( (LA530_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile"))) 
                    	    {
                    	        alt530 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt530) 
                    	{
                    	    case 1 :
                    	        // recompile_key
                    	        {
                    	        	PushFollow(Follow._recompile_key_in_procedure_option12948);
                    	        	recompile_key();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    	// ( execute_as_clause )?
                    	int alt531 = 2;
                    	try 
                    	{
                    	    int LA531_0 = input.LA(1);

                    	    // The EXEC..EXECUTE range admits both spellings; execute_as_clause
                    	    // then tells them apart.
                    	    if ( ((LA531_0 >= EXEC && LA531_0 <= EXECUTE)) ) 
                    	    {
                    	        alt531 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt531) 
                    	{
                    	    case 1 :
                    	        // execute_as_clause
                    	        {
                    	        	PushFollow(Follow._execute_as_clause_in_procedure_option12955);
                    	        	execute_as_clause();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}


                    }
                    break;
                case 2 :
                    // ParserV2//Grammars/TransactSQL/TransactSQL.g:1076:19: native_compilation_key
                    {
                    	// NATIVE_COMPILATION and SCHEMABINDING each stand alone. One call never
                    	// combines them with ENCRYPTION, RECOMPILE or an EXECUTE AS clause,
                    	// because only one alternative runs.
                    	PushFollow(Follow._native_compilation_key_in_procedure_option12964);
                    	native_compilation_key();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;
                case 3 :
                    // ParserV2//Grammars/TransactSQL/TransactSQL.g:1077:19: schemabinding_key
                    {
                    	PushFollow(Follow._schemabinding_key_in_procedure_option12972);
                    	schemabinding_key();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // do for sure before leaving
            LeaveRule("procedure_option", NEXT);
        }
    }
    // $ANTLR end "procedure_option"

    // $ANTLR start execute_as_clause
    [GrammarRule("execute_as_clause")]
    private void execute_as_clause()
    {
        EnterRule("execute_as_clause", NOCHECK);   
        try 
    	{
            // ParserV2//Grammars/TransactSQL/TransactSQL.g:1080:19: ( ( exec_key | execute_key ) as_key ( caller_key | self_key | owner_key | stringLiteral ) )

            // ParserV2//Grammars/TransactSQL/TransactSQL.g:1080:22: ( exec_key | execute_key ) as_key ( caller_key | self_key | owner_key | stringLiteral )
            {
            	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1080:22: ( exec_key | execute_key )
            	int alt394 = 2;
            	try 
            	{
            	    // EXEC and EXECUTE are both accepted and parsed by separate key rules. Either
            	    // one must be followed by AS, which is required with no prediction.
            	    int LA394_0 = input.LA(1);

            	    if ( (LA394_0 == EXEC) ) 
            	    {
            	        alt394 = 1;
            	    }
            	    else if ( (LA394_0 == EXECUTE) ) 
            	    {
            	        alt394 = 2;
            	    }
            	    else 
            	    {
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae = new NoViableAltException("", 533, 0, input);

            	        throw nvae;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt394) 
            	{
            	    case 1 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1080:23: exec_key
            	        {
            	        	PushFollow(Follow._exec_key_in_execute_as_clause12983);
            	        	exec_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1080:35: execute_key
            	        {
            	        	PushFollow(Follow._execute_key_in_execute_as_clause12987);
            	        	execute_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	PushFollow(Follow._as_key_in_execute_as_clause12991);
            	as_key();
            	PopFollow();

            	if (state.failed) return ;
            	// ParserV2//Grammars/TransactSQL/TransactSQL.g:1081:38: ( caller_key | self_key | owner_key | stringLiteral )
            	int alt395 = 4;
            	try 
            	{
            	    int LA395_0 = input.LA(1);

            	    // CALLER, SELF and OWNER are contextual words read from NonQuotedIdentifier
            	    // text, while an explicit principal name comes as a string literal. EXECUTE AS
            	    // CALLER gives alternative 1. EXECUTE AS 'someLogin' gives an
            	    // ASCIIStringLiteral and alternative 4.
            	    if ( (LA395_0 == NonQuotedIdentifier) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "caller") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "owner"))) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))) 
            	    {
            	        int LA395_1 = input.LA(2);

            	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "caller")) )
            	        {
            	            alt395 = 1;
            	        }
            	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")) )
            	        {
            	            alt395 = 2;
            	        }
            	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "owner")) )
            	        {
            	            alt395 = 3;
            	        }
            	        else 
            	        {
            	            if (state.backtracking > 0) {state.failed = true; return ;}
            	            NoViableAltException nvae = new NoViableAltException("", 534, 1, input);

            	            throw nvae;
            	        }
            	    }
            	    else if ( (LA395_0 == ASCIIStringLiteral || LA395_0 == UnicodeStringLiteral) ) 
            	    {
            	        alt395 = 4;
            	    }
            	    else 
            	    {
            	        // An unquoted name other than the three keywords, such as EXECUTE AS
            	        // someLogin, fails here. Explicit names are accepted only as ASCII or
            	        // Unicode string literals.
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae = new NoViableAltException("", 534, 0, input);

            	        throw nvae;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt395) 
            	{
            	    case 1 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1081:39: caller_key
            	        {
            	        	PushFollow(Follow._caller_key_in_execute_as_clause12995);
            	        	caller_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1081:53: self_key
            	        {
            	        	PushFollow(Follow._self_key_in_execute_as_clause12999);
            	        	self_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 3 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1081:65: owner_key
            	        {
            	        	PushFollow(Follow._owner_key_in_execute_as_clause13003);
            	        	owner_key();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 4 :
            	        // ParserV2//Grammars/TransactSQL/TransactSQL.g:1081:77: stringLiteral
            	        {
            	        	PushFollow(Follow._stringLiteral_in_execute_as_clause13007);
            	        	stringLiteral();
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
            Recover(input,re);
        }
        finally 
    	{
            // do for sure before leaving
            LeaveRule("execute_as_clause", NOCHECK);
        }
    }
    // $ANTLR end "execute_as_clause"

    // $ANTLR start parameter
    [GrammarRule("parameter")]
    private ParserRuleReturnScope<IToken> parameter()
    {
        EnterRule("parameter", NOLOCK);   
        // Start is taken from LT(1) before matching. After a successful match, Stop is taken from
        // LT(-1), the last consumed token. Together they give callers such as parameter_details
        // the token span of the variable.
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try 
    	{
            // ParserV2//Grammars/TransactSQL/TransactSQL.g:1083:19: ( Variable )
            // ParserV2//Grammars/TransactSQL/TransactSQL.g:1083:22: Variable
            {
            	// When the match fails during backtracking, retval is returned with Stop still
            	// unset. The caller checks state.failed before it uses the result.
            	Match(input,Variable,Follow._Variable_in_parameter13018); if (state.failed) return retval;

            	retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException re) 
    	{
            // After a reported error the method still returns retval, so a caller receives a scope
            // whose Stop is unset if the match threw.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // do for sure before leaving
            LeaveRule("parameter", NOLOCK);
        }
        return retval;
    }
    // $ANTLR end "parameter"


}
}
