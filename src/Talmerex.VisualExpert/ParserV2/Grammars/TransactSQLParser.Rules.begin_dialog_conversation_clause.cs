/*
 * Recognises a BEGIN DIALOG statement as one rule of a recursive-descent ANTLR 3 parser. Fixed
 * keywords and tokens are matched in order through sub-rules, and each sub-rule call is wrapped in
 * PushFollow/PopFollow so that error recovery knows which tokens may come next. Every optional
 * part is chosen by peeking at upcoming tokens with input.LA. Option words arrive as plain
 * identifiers, so they are told apart by comparing token text case-insensitively. After each step
 * the rule returns at once if state.failed is set, which is how a failure is signalled while
 * backtracking. Any other mismatch throws a RecognitionException, which is caught at the end,
 * reported and recovered from.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{
    [GrammarRule("begin_dialog_conversation_clause")]
    private void begin_dialog_conversation_clause()
    {   
        // Rule index 4 must match the LeaveRule call in the finally block, so entry and exit stay
        // paired on every exit path.
        EnterRule("begin_dialog_conversation_clause", 4);
    	try 
    	{
    	    {
    	    	// The pushed follow set lists the tokens that may come after begin_key, so
    	    	// recovery inside begin_key can resynchronise on them. Every PushFollow needs its
    	    	// PopFollow, or the follow stack would keep growing across rules.
    	    	PushFollow(Follow._begin_key_in_begin_dialog_conversation_clause608);
    	    	begin_key();
    	    	PopFollow();

    	    	// While backtracking, a failing sub-rule sets state.failed instead of throwing.
    	    	// Returning here stops further tokens from being matched, and the speculative
    	    	// caller rewinds the input.
    	    	if (state.failed) return;


    	    	PushFollow(Follow._dialog_key_in_begin_dialog_conversation_clause610);
    	    	dialog_key();
    	    	PopFollow();

    	    	if (state.failed) return;

    	    	// The value 2 means the optional CONVERSATION keyword is skipped. Only a
    	    	// CONVERSATION token next selects 1. For example, in "BEGIN DIALOG @h FROM ..."
    	    	// LA(1) is a Variable, so alt29 stays 2.
    	    	int alt29 = 2;
    	    	try 
    	    	{
    	    	    try 
    	    	    {
    	    	    	int LA29_0 = input.LA(1);

    	    	    	if ( (LA29_0 == CONVERSATION) )
    	    	    	{
    	    	    	    alt29 = 1;
    	    	    	}
    	    	    }
    	    	    finally 
    	    		{
    	    	    }
    	    	    switch (alt29) 
    	    	    {
    	    	        case 1 :
    	    	            {
    	    	            	Match(input, CONVERSATION, Follow._CONVERSATION_in_begin_dialog_conversation_clause613); if (state.failed) return;

    	    	            }
    	    	            break;

    	    	    }
    	    	}
    	    	finally 
    		{
    	    }


    	    	// The dialog handle variable is required. If the token is missing, Match throws,
    	    	// or it sets state.failed when backtracking.
    	    	Match(input, Variable, Follow._Variable_in_begin_dialog_conversation_clause617); if (state.failed) return;


    	    	PushFollow(Follow._from_key_in_begin_dialog_conversation_clause619);
    	    	from_key();
    	    	PopFollow();

    	    	if (state.failed) return;


    	    	PushFollow(Follow._service_key_in_begin_dialog_conversation_clause621);
    	    	service_key();
    	    	PopFollow();

    	    	if (state.failed) return;


    	    	// The order is fixed: initiator service name, then TO SERVICE, then a string
    	    	// literal. Any other order fails at the first token that does not match.
    	    	PushFollow(Follow._initiator_service_name_in_begin_dialog_conversation_clause623);
    	    	initiator_service_name();
    	    	PopFollow();

    	    	if (state.failed) return;


    	    	PushFollow(Follow._to_key_in_begin_dialog_conversation_clause625);
    	    	to_key();
    	    	PopFollow();

    	    	if (state.failed) return;


    	    	PushFollow(Follow._service_key_in_begin_dialog_conversation_clause627);
    	    	service_key();
    	    	PopFollow();

    	    	if (state.failed) return;


    	    	PushFollow(Follow._stringLiteral_in_begin_dialog_conversation_clause629);
    	    	stringLiteral();
    	    	PopFollow();

    	    	if (state.failed) return;

    	    	// An optional comma-led second part follows the target service name. It is entered
    	    	// only when a COMMA is the next token.
    	    	int alt31 = 2;
    	    	try 
    	    	{
    	    	    int LA31_0 = input.LA(1);

    	    	    if ( (LA31_0 == COMMA) )
    	    	    {
    	    	        alt31 = 1;
    	    	    }
    	    	}
    	    	finally 
    		{
    	    }
    	    	switch (alt31) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	Match(input, COMMA, Follow._COMMA_in_begin_dialog_conversation_clause632); if (state.failed) return;

    	    	        	int alt30 = 2;
    	    	        	try 
    	    	        	{
    	    	        	    int LA30_0 = input.LA(1);

    	    	        	    // Once the comma has been consumed the part becomes mandatory. A
    	    	        	    // string literal selects 1 and CURRENT selects 2, so ", CURRENT
    	    	        	    // DATABASE" matches both keywords in case 2. Any other token is an
    	    	        	    // error.
    	    	        	    if ( (LA30_0 == ASCIIStringLiteral || LA30_0 == UnicodeStringLiteral) )
    	    	        	    {
    	    	        	        alt30 = 1;
    	    	        	    }
    	    	        	    else if ( (LA30_0 == CURRENT) )
    	    	        	    {
    	    	        	        alt30 = 2;
    	    	        	    }
    	    	        	    else 
    	    	        	    {
    	    	        	        // While backtracking, the rule fails quietly and leaves the
    	    	        	        // outer speculation to try elsewhere. Otherwise the exception
    	    	        	        // carries decision 6, state 0, and reaches the catch at the
    	    	        	        // end of the rule.
    	    	        	        if (state.backtracking > 0) {state.failed = true; return;}
    	    	        	        NoViableAltException nvae_d30s0 =
    	    	        	            new NoViableAltException("", 6, 0, input);

    	    	        	        throw nvae_d30s0;
    	    	        	    }
    	    	        	}
    	    	        	finally 
    	    	    		{
    	    	        	}
    	    	        	switch (alt30) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        {
    	    	        	        	PushFollow(Follow._stringLiteral_in_begin_dialog_conversation_clause635);
    	    	        	        	stringLiteral();
    	    	        	        	PopFollow();

    	    	        	        	if (state.failed) return;

    	    	        	        }
    	    	        	        break;
    	    	        	    case 2 :
    	    	        	        {
    	    	        	        	Match(input, CURRENT, Follow._CURRENT_in_begin_dialog_conversation_clause639); if (state.failed) return;

    	    	        	        	Match(input, DATABASE, Follow._DATABASE_in_begin_dialog_conversation_clause641); if (state.failed) return;

    	    	        	        }
    	    	        	        break;

    	    	        	}
    	    	        }
    	    	        break;

    	    	}


    	    	// ON CONTRACT name is optional and is taken only when ON is the next token. An ON
    	    	// inside the later ENCRYPTION option comes after an equals sign, so it cannot be
    	    	// mistaken for this one.
    	    	int alt33 = 2;
    	    	try 
    	    	{
    	    	    int LA33_0 = input.LA(1);

    	    	    if ( (LA33_0 == ON) )
    	    	    {
    	    	        alt33 = 1;
    	    	    }
    	    	}
    	    	finally 
    		{
    	    }
    	    	switch (alt33) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	PushFollow(Follow._on_key_in_begin_dialog_conversation_clause648);
    	    	        	on_key();
    	    	        	PopFollow();

    	    	        	if (state.failed) return;

    	    	        	PushFollow(Follow._contract_key_in_begin_dialog_conversation_clause650);
    	    	        	contract_key();
    	    	        	PopFollow();

    	    	        	if (state.failed) return;

    	    	        	PushFollow(Follow._contract_name_in_begin_dialog_conversation_clause652);
    	    	        	contract_name();
    	    	        	PopFollow();

    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;

    	    	}



    	    	// Whether a WITH clause follows is predicted by the dfa15 automaton rather than by
    	    	// a single-token test. A NoViableAltException from the prediction is rethrown
    	    	// unchanged to the outer handler.
    	    	int alt38 = 2;
    	    	try 
    	    	{
    	    	    alt38 = dfa15.Predict((IIntStream)input);
    	    	}
    	    	catch (NoViableAltException nvae_d38s1) 
    	    	{
    	    	    throw;
    	    	}
    	    	finally 
    		{
    	    	}
    	    	switch (alt38) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	PushFollow(Follow._with_key_in_begin_dialog_conversation_clause669);
    	    	        	with_key();
    	    	        	PopFollow();

    	    	        	if (state.failed) return;


    	    	        	// The value 3 means no related-conversation option. Case 1 needs LT(1)
    	    	        	// text RELATED_CONVERSATION, then "=", then a Variable; case 2 needs
    	    	        	// the same for RELATED_CONVERSATION_GROUP. "LIFETIME = 60" passes the
    	    	        	// first text test but fails at LA(3), because 60 is an Integer, not a
    	    	        	// Variable, so alt34 stays 3.
    	    	        	int alt34 = 3;
    	    	        	try 
    	    	        	{
    	    	        	    int LA34_0 = input.LA(1);

    	    	        	    if ( (LA34_0 == NonQuotedIdentifier) )
    	    	        	    {
    	    	        	        int LA34_1 = input.LA(2);

    	    	        	        if ( (LA34_1 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RELATED_CONVERSATION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RELATED_CONVERSATION_GROUP") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "LIFETIME")) )
    	    	        	        {
    	    	        	            int LA34_2 = input.LA(3);

    	    	        	            if ( (LA34_2 == Variable) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RELATED_CONVERSATION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RELATED_CONVERSATION_GROUP")) )
    	    	        	            {
    	    	        	                int LA34_4 = input.LA(4);

    	    	        	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RELATED_CONVERSATION")) )
    	    	        	                {
    	    	        	                    alt34 = 1;
    	    	        	                }
    	    	        	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RELATED_CONVERSATION_GROUP")) )
    	    	        	                {
    	    	        	                    alt34 = 2;
    	    	        	                }
    	    	        	            }
    	    	        	        }
    	    	        	    }
    	    	        	}
    	    	        	finally 
    	    	    		{
    	    	        	}
    	    	        	switch (alt34) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        {
    	    	        	        	PushFollow(Follow._related_conversation_key_in_begin_dialog_conversation_clause674);
    	    	        	        	related_conversation_key();
    	    	        	        	PopFollow();

    	    	        	        	if (state.failed) return;

    	    	        	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_begin_dialog_conversation_clause676); if (state.failed) return;

    	    	        	        	Match(input, Variable, Follow._Variable_in_begin_dialog_conversation_clause678); if (state.failed) return;

    	    	        	        }
    	    	        	        break;
    	    	        	    case 2 :
    	    	        	        {
    	    	        	        	PushFollow(Follow._related_conversation_group_key_in_begin_dialog_conversation_clause682);
    	    	        	        	related_conversation_group_key();
    	    	        	        	PopFollow();

    	    	        	        	if (state.failed) return;

    	    	        	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_begin_dialog_conversation_clause684); if (state.failed) return;

    	    	        	        	Match(input, Variable, Follow._Variable_in_begin_dialog_conversation_clause686); if (state.failed) return;

    	    	        	        }
    	    	        	        break;

    	    	        	}


    	    	        	// LIFETIME is chosen from up to four tokens of lookahead. With a
    	    	        	// leading comma, only the token kinds are checked: comma, identifier,
    	    	        	// "=", Integer. Without a comma, the identifier's text must be
    	    	        	// LIFETIME and the third token an Integer. For example, "ENCRYPTION =
    	    	        	// OFF" fails the Integer test and skips this part.
    	    	        	int alt36 = 2;
    	    	        	try 
    	    	        	{
    	    	        	    int LA36_0 = input.LA(1);

    	    	        	    if ( (LA36_0 == COMMA) )
    	    	        	    {
    	    	        	        int LA36_1 = input.LA(2);

    	    	        	        if ( (LA36_1 == NonQuotedIdentifier) )
    	    	        	        {
    	    	        	            int LA36_3 = input.LA(3);

    	    	        	            if ( (LA36_3 == ASSIGNEQUAL) )
    	    	        	            {
    	    	        	                int LA36_5 = input.LA(4);

    	    	        	                if ( (LA36_5 == Integer) )
    	    	        	                {
    	    	        	                    alt36 = 1;
    	    	        	                }
    	    	        	            }
    	    	        	        }
    	    	        	    }
    	    	        	    else if ( (LA36_0 == NonQuotedIdentifier) )
    	    	        	    {
    	    	        	        int LA36_2 = input.LA(2);

    	    	        	        if ( (LA36_2 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "LIFETIME")) )
    	    	        	        {
    	    	        	            int LA36_4 = input.LA(3);

    	    	        	            if ( (LA36_4 == Integer) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "LIFETIME")) )
    	    	        	            {
    	    	        	                alt36 = 1;
    	    	        	            }
    	    	        	        }
    	    	        	    }
    	    	        	}
    	    	        	finally 
    	    	    		{
    	    	        	}
    	    	        	switch (alt36) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        {
    	    	        	        	// The comma before LIFETIME is accepted but not required,
    	    	        	        	// so "RELATED_CONVERSATION = @h LIFETIME = 60" also
    	    	        	        	// parses.
    	    	        	        	int alt35 = 2;
    	    	        	        	try 
    	    	        	        	{
    	    	        	        	    int LA35_0 = input.LA(1);

    	    	        	        	    if ( (LA35_0 == COMMA) )
    	    	        	        	    {
    	    	        	        	        alt35 = 1;
    	    	        	        	    }
    	    	        	        	}
    	    	        	        	finally 
    	    	        	    		{
    	    	        	        	}
    	    	        	        	switch (alt35) 
    	    	        	        	{
    	    	        	        	    case 1 :
    	    	        	        	        {
    	    	        	        	        	Match(input, COMMA, Follow._COMMA_in_begin_dialog_conversation_clause693); if (state.failed) return;

    	    	        	        	        }
    	    	        	        	        break;

    	    	        	        	}


    	    	        	        	PushFollow(Follow._lifetime_key_in_begin_dialog_conversation_clause697);
    	    	        	        	lifetime_key();
    	    	        	        	PopFollow();

    	    	        	        	if (state.failed) return;

    	    	        	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_begin_dialog_conversation_clause699); if (state.failed) return;

    	    	        	        	// Only an Integer token is accepted as the lifetime value.
    	    	        	        	// A variable or expression here throws a mismatch.
    	    	        	        	Match(input, Integer, Follow._Integer_in_begin_dialog_conversation_clause701); if (state.failed) return;

    	    	        	        }
    	    	        	        break;

    	    	        	}



    	    	        	// A comma alone is enough to commit to the ENCRYPTION option. Without
    	    	        	// a comma, the identifier text must be "encryption", compared
    	    	        	// case-insensitively, followed by "=". For example, ", ENCRYPTION =
    	    	        	// ON" selects 1 on the comma.
    	    	        	int alt37 = 2;
    	    	        	try 
    	    	        	{
    	    	        	    int LA37_0 = input.LA(1);

    	    	        	    if ( (LA37_0 == COMMA) )
    	    	        	    {
    	    	        	        alt37 = 1;
    	    	        	    }
    	    	        	    else if ( (LA37_0 == NonQuotedIdentifier) )
    	    	        	    {
    	    	        	        int LA37_2 = input.LA(2);

    	    	        	        if ( (LA37_2 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption")) )
    	    	        	        {
    	    	        	            alt37 = 1;
    	    	        	        }
    	    	        	    }
    	    	        	}
    	    	        	finally 
    	    	    		{
    	    	        	}
    	    	        	switch (alt37) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        {
    	    	        	        	// As with LIFETIME, the separating comma before ENCRYPTION
    	    	        	        	// is optional.
    	    	        	        	int alt32 = 2;
    	    	        	        	try 
    	    	        	        	{
    	    	        	        	    int LA32_0 = input.LA(1);

    	    	        	        	    if ( (LA32_0 == COMMA) )
    	    	        	        	    {
    	    	        	        	        alt32 = 1;
    	    	        	        	    }
    	    	        	        	}
    	    	        	        	finally 
    	    	    		
			{ 
			}
			switch (alt32) 
			{
			    case 1 :
			        {
			        	Match(input, COMMA, Follow._COMMA_in_begin_dialog_conversation_clause708); if (state.failed) return;

			        }
			        break;

			}


			PushFollow(Follow._encryption_key_in_begin_dialog_conversation_clause712);
			encryption_key();
			PopFollow();

			if (state.failed) return;

			Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_begin_dialog_conversation_clause714); if (state.failed) return;


			// After "ENCRYPTION =" exactly one of ON or OFF must follow. Any other token gives no
			// viable alternative, decision 13.
			int alt39 = 2;
			try 
			{
			    int LA39_0 = input.LA(1);

			    if ( (LA39_0 == ON) )
			    {
			        alt39 = 1;
			    }
			    else if ( (LA39_0 == OFF) )
			    {
			        alt39 = 2;
			    }
			    else 
			    {
			        // This is the same quiet failure as the earlier branch: flag and return while
			        // backtracking, throw otherwise.
			        if (state.backtracking > 0) {state.failed = true; return;}
			        NoViableAltException nvae_d39s0 =
			            new NoViableAltException("", 13, 0, input);

			        throw nvae_d39s0;
			    }
			}
			finally 
		{
			}
			switch (alt39) 
			{
			    case 1 :
			        {
			        	PushFollow(Follow._on_key_in_begin_dialog_conversation_clause717);
			        	on_key();
			        	PopFollow();

			        	if (state.failed) return;

			        }
			        break;
			    case 2 :
			        {
			        	PushFollow(Follow._off_key_in_begin_dialog_conversation_clause721);
			        	off_key();
			        	PopFollow();

			        	if (state.failed) return;

			        }
			        break;

			}




	    	        	        }
	    	        	        break;

	    	        	}

	    	        }
	    	        break;

	    	}



	    	// The semicolon is consumed here only when it is the next token and the synpred32
	    	// fragment succeeds when tried speculatively. Otherwise it is left in the input for
	    	// the calling rule.
	    	int alt41 = 2;
	    	try 
	    	{
	    	    int LA41_0 = input.LA(1);

	    	    if ( (LA41_0 == SEMICOLON) )
	    	    {
	    	        int LA41_1 = input.LA(2);

	    	        if ( (EvaluatePredicate(synpred32_TransactSQL_fragment)) )
	    	        {
	    	            alt41 = 1;
	    	        }
	    	    }
	    	}
	    	finally 
		{
	    	}
	    	switch (alt41) 
	    	{
	    	    case 1 :
	    	        {
	    	        	Match(input, SEMICOLON, Follow._SEMICOLON_in_begin_dialog_conversation_clause734); if (state.failed) return;

	    	        }
	    	        break;

	    	}



	    	}

	    }
	    catch (RecognitionException re) 
		{
	        // The error is reported, then Recover skips tokens until one in the current follow
	        // sets appears. The method then returns normally, so parsing continues after a syntax
	        // error.
	        ReportError(re);
	        Recover(input,re);
		}
		finally 
    	{
            // Because it sits in finally, LeaveRule runs on every path: normal completion, each
            // early return on state.failed, and after recovery.
            LeaveRule("begin_dialog_conversation_clause", 4);
            
        }
    }

}

}
