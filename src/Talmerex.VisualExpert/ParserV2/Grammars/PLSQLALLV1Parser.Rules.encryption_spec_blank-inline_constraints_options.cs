/*
 * Recognises two pieces of a column definition: the body of an encryption clause, and the options
 * that follow a column's inline constraints. Both methods decide which path to take by looking at
 * the next one or two token types and, for words that arrive as plain REGULAR_ID tokens, by
 * comparing the token text without regard to case. encryption_spec_blank picks one of four
 * starting forms and then walks optional trailing pieces. It calls keyword and string sub-rules
 * only to consume tokens and builds no model objects. inline_constraints_options either loops over
 * one or more inline_constraint results, collecting their items into the list it returns, or reads
 * a SCOPE IS or WITH ROWID clause, and the SCOPE IS form adds table links to the current scope.
 * Both methods share the parser state: while backtracking they skip every side effect and report
 * failure through state.failed, and otherwise errors are thrown, reported and recovered from
 * inside each rule.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;



using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2.Model;
using DFA = Antlr.Runtime.DFA;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{

#region Rule encryption_spec_blank

        /// <summary>
        /// Consumes an encryption clause body in one of four forms: USING with a string, an
        /// optional IDENTIFIED BY password, an optional string and an optional salt suffix;
        /// IDENTIFIED BY password with the same optional tail; a bare string with an optional salt
        /// suffix; or the salt suffix alone. The salt suffix is an optional NO, then SALT, then an
        /// optional string. Every sub-rule's return value is discarded, so the only outcomes are
        /// tokens consumed, state.failed set, or an error reported and recovered.
        /// </summary>
        [GrammarRule("encryption_spec_blank")]
        private void encryption_spec_blank()
        {
            

            // DebugEnterRule is paired with DebugExitRule in the outermost finally, so the pair
            // stays balanced even when the rule returns early from a backtracking failure or after
            // recovery.
            try { DebugEnterRule(GrammarFileName, "encryption_spec_blank");
            DebugLocation(4467, 1);
            // EnterRule must be matched by LeaveRule with the same name and number; the inner
            // finally guarantees that on every exit path, including the early state.failed
            // returns.
            EnterRule("encryption_spec_blank", 224);
            try
            {
            	DebugLocation(1160, 8);
            	// The starting value is never used to choose a branch: every test below either
            	// overwrites alt501 or leaves the method, so only the checks decide the form.
            	int alt501 = 4;
            	try { DebugEnterDecision(501, decisionCanBacktrack[501]);
            	// A single token of lookahead selects the form. For example, USING selects 1,
            	// IDENTIFIED selects 2, a string token selects 3, and an identifier whose text is
            	// SALT or NO selects 4. Anything else is an error.
            	int LA501_1 = input.LA(1);
            	if ( (LA501_1 == PLSQL_NON_RESERVED_USING) )
            	{
            	    alt501 = 1;
            	}
            	else if ( (LA501_1 == PLSQL_RESERVED_IDENTIFIED) )
            	{
            	    alt501 = 2;
            	}
            	else if ( (LA501_1 == NATIONAL_CHAR_STRING_LIT || LA501_1 == 16 || LA501_1 == 18) )
            	{
            	    alt501 = 3;
            	}
            	else if ( (LA501_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
            	{
            	    alt501 = 4;
            	}
            	else
            	{
            	    // While speculating, failure is reported through state.failed instead of an
            	    // exception, so the backtracking caller can rewind. No token has been consumed
            	    // at this point.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    // Outside backtracking, the exception travels to this rule's
            	    // RecognitionException handler, which reports it and recovers. The rule then
            	    // returns normally with state.failed still clear, so the caller carries on.
            	    NoViableAltException nvae_d501s0 =
            	        new NoViableAltException("", 501, 0, input);

            	    DebugRecognitionException(nvae_d501s0);
            	    throw nvae_d501s0;
            	}
            	} finally { DebugExitDecision(501); }
        	    	// Each case consumes its fixed leading tokens first and then evaluates its
        	    	// optional pieces strictly left to right. The order matters because every
        	    	// optional decision looks only at the token the previous step left next in the
        	    	// stream.
        	    	switch (alt501)
        	    	{
        	    	    case 1:
        	    	        DebugEnterAlt(1);
        	    	        // SQL.g:1161:4: using_key quoted_string ( identified_key by_key password_value )? ( quoted_string )? ( ( no_key )? salt_key ( quoted_string )? )?
        	    	        {
        	    	        	DebugLocation(1161, 4);
        	    	        	// PushFollow records which tokens may follow this call, so error
        	    	        	// recovery inside using_key can resynchronise. PopFollow must run
        	    	        	// after every such call to keep the follow stack balanced.
        	    	        	PushFollow(Follow._using_key_in_encryption_spec_blank8573);
        	    	        	using_key();
        	    	        	PopFollow();
        	    	        	// A nested rule signals a speculative failure through
        	    	        	// state.failed. Returning at once stops this rule from consuming
        	    	        	// more tokens on a path the speculating caller will discard.
        	    	        	if (state.failed) return ;
        	    	        	DebugLocation(1163, 4);
        	    	        	PushFollow(Follow._quoted_string_in_encryption_spec_blank8575);
        	    	        	quoted_string();
        	    	        	PopFollow();
        	    	        	if (state.failed) return ;

        	    	        	DebugLocation(1164, 4);
        	    	        	// SQL.g:1164:4: ( identified_key by_key password_value )?
        	    	        	{
        	    	        	// alt505 starts at 2, meaning the password part is skipped. Only
        	    	        	// an IDENTIFIED token as the next token switches it on. For
        	    	        	// example, USING 'x' IDENTIFIED BY p selects 1, while USING 'x'
        	    	        	// SALT leaves 2 and moves straight to the later optional pieces.
        	    	        	int alt505 = 2;
        	    	        	try { DebugEnterSubRule(505);
        	    	        	try { DebugEnterDecision(505, decisionCanBacktrack[505]);
        	    	        	int LA505_1 = input.LA(1);
	if ( (LA505_1 == PLSQL_RESERVED_IDENTIFIED) )
        	    	        	{
        	    	        	    alt505 = 1;
}
        	    	        	} finally { DebugExitDecision(505); }
        	    	        	// There is only a case 1; when alt505 stays 2, nothing is consumed
        	    	        	// and control falls to the optional string check.
        	    	        	switch (alt505)
        	    	        	{
        	    	        	    case 1:
        	    	        	        DebugEnterAlt(1);
        	    	        	        // SQL.g:1165:8: identified_key by_key password_value
        	    	        	        {
        	    	        	        	DebugLocation(1165, 8);
        	    	        	        	// Once IDENTIFIED is seen, BY and the password value
        	    	        	        	// become mandatory. A missing BY is handled by by_key
        	    	        	        	// itself, not by a decision here.
        	    	        	        	PushFollow(Follow._identified_key_in_encryption_spec_blank8579);
        	    	        	        	identified_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;
        	    	        	        	DebugLocation(1166, 8);
        	    	        	        	PushFollow(Follow._by_key_in_encryption_spec_blank8581);
        	    	        	        	by_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;
        	    	        	        	DebugLocation(1167, 8);
        	    	        	        	PushFollow(Follow._password_value_in_encryption_spec_blank8583);
        	    	        	        	password_value();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} 
finally { DebugExitSubRule(505); }
        	    	        	}
 

        	    	        	DebugLocation(1170, 4);
        	    	        	// SQL.g:1170:4: ( quoted_string )?
        	    	        	{
        	    	        	// A second string is accepted after the password, or directly
        	    	        	// after the first string when no password was given. Its decision
        	    	        	// uses the same three-token set as the rule's form choice.
        	    	        	int alt506 = 2;
        	    	        	try { DebugEnterSubRule(506);
        	    	        	try { DebugEnterDecision(506, decisionCanBacktrack[506]);
        	    	        	int LA506_1 = input.LA(1);
   if ( (LA506_1 == NATIONAL_CHAR_STRING_LIT || LA506_1 == 16 || LA506_1 == 18) )
        	    	        	    {
        	    	        	        alt506 = 1;
        	    	        	    }
        	    	        	} 
        	    	        	finally { DebugExitDecision(506); }
        	    	        	switch ( alt506 ) 
        	    	        	{
        	    	        	    case 1 :
        	    	        	        DebugEnterAlt(1);
        	    	        	        // SQL.g:0:0: quoted_string
        	    	        	        {
        	    	        	        	// With a string present, this call consumes exactly
        	    	        	        	// one string. A further string token after it is not
        	    	        	        	// matched by this rule and is left for the caller.
        	    	        	        	DebugLocation(1170, 8);
        	    	        	        	PushFollow(Follow._quoted_string_in_encryption_spec_blank8587);
        	    	        	        	quoted_string();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} 
finally { DebugExitSubRule(506); }
        	    	        	}
 

        	    	        	DebugLocation(1172, 4);
        	    	        	// SQL.g:1172:4: ( ( no_key )? salt_key ( quoted_string )? )?
        	    	        	{
        	    	        	// This decision opens the salt suffix only when the next token is
        	    	        	// an identifier whose text is SALT or NO. For USING 'x' NO SALT
        	    	        	// the suffix is entered. For USING 'x' foo, alt508 stays 2, the
        	    	        	// rule ends, and foo is left for the caller.
        	    	        	int alt508 = 2;
        	    	        	try { DebugEnterSubRule(508);
        	    	        	try { DebugEnterDecision(508, decisionCanBacktrack[508]);
        	    	        	int LA508_1 = input.LA(1);
   if ( (LA508_1 == REGULAR_ID) )
        	    	        	    {
        	    	        	        int LA508_2 = input.LA(2);
           // The text test is applied to LT(1), the same token whose type was just checked to be
           // REGULAR_ID.
           if ( ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        {
        	    	        	            alt508 = 1;
        	    	        	        }
        	    	        	    }
        	    	        	} 
        	    	        	finally { DebugExitDecision(508); }
        	    	        	switch ( alt508 ) 
        	    	        	{
        	    	        	    case 1 :
        	    	        	        DebugEnterAlt(1);
        	    	        	        // SQL.g:1174:8: ( no_key )? salt_key ( quoted_string )?
        	    	        	        {
        	    	        	        	DebugLocation(1174, 8);
        	    	        	        	// SQL.g:1174:8: ( no_key )?
        	    	        	        	{
        	    	        	        	// NO is optional. alt507 starts at 2, so salt_key is
        	    	        	        	// called directly unless the checks below prove that
        	    	        	        	// the current token is NO followed by another
        	    	        	        	// identifier.
        	    	        	        	int alt507 = 2;
        	    	        	        	try { DebugEnterSubRule(507);
        	    	        	        	try { DebugEnterDecision(507, decisionCanBacktrack[507]);
        	    	        	        	int LA507_1 = input.LA(1);
   if ( (LA507_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        	    {
        	    	        	        	        int LA507_2 = input.LA(2);
              // NO is taken as no_key only when the token after it is also an identifier and the
              // current text is NO. Tracing NO SALT: LA(1) and LA(2) are both REGULAR_ID and LT(1)
              // reads NO, so alt507 becomes 1. Tracing SALT 'abc': LA(2) is a string, so alt507
              // stays 2. Tracing SALT foo: LA(2) is an identifier but LT(1) reads SALT, so alt507
              // again stays 2.
              if ( (LA507_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        	        {
        	    	        	        	            int LA507_4 = input.LA(3);
        	    	        	        	            if ( (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no")) )
        	    	        	        	            {
        	    	        	        	                alt507 = 1;
        	    	        	        	            }
        	    	        	        	        }
        	    	        	        	    }
        	    	        	        	} 
        	    	        	        	finally { DebugExitDecision(507); }
        	    	        	        	switch ( alt507 ) 
        	    	        	        	{
        	    	        	        	    case 1 :
        	    	        	        	        DebugEnterAlt(1);
        	    	        	        	        // SQL.g:0:0: no_key
        	    	        	        	        {
        	    	        	        	        	DebugLocation(1174, 8);
        	    	        	        	        	PushFollow(Follow._no_key_in_encryption_spec_blank8591);
        	    	        	        	        	no_key();
        	    	        	        	        	PopFollow();
        	    	        	        	        	if (state.failed) return ;

        	    	        	        	        }
        	    	        	        	        break;

        	    	        	        	}
        	    	        	        	} 
finally { DebugExitSubRule(507); }
        	    	        	        	}
 

        	    	        	        	// Inside the suffix, SALT is mandatory. Once the
        	    	        	        	// suffix decision has fired, salt_key is always
        	    	        	        	// called, whether or not NO was consumed before it.
        	    	        	        	DebugLocation(1174, 16);
        	    	        	        	PushFollow(Follow._salt_key_in_encryption_spec_blank8594);
        	    	        	        	salt_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;
        	    	        	        	DebugLocation(1174, 26);
        	    	        	        	// SQL.g:1174:26: ( quoted_string )?
        	    	        	        	{
        	    	        	        	// An optional string may follow SALT. This is the last
        	    	        	        	// piece of the first form; after it, the rule returns
        	    	        	        	// without checking what comes next.
        	    	        	        	int alt509 = 2;
        	    	        	        	try { DebugEnterSubRule(509);
        	    	        	        	try { DebugEnterDecision(509, decisionCanBacktrack[509]);
        	    	        	        	int LA509_1 = input.LA(1);
 if ( (LA509_1 == NATIONAL_CHAR_STRING_LIT || LA509_1 == 16 || LA509_1 == 18) )
        	    	        	        	    {
        	    	        	        	        alt509 = 1;
        	    	        	        	    }
        	    	        	        	} finally { DebugExitDecision(509); }
        	    	        	        	switch (alt509)
        	    	        	        	{
        	    	        	        	    case 1:
        	    	        	        	        DebugEnterAlt(1);
        	    	        	        	        // SQL.g:0:0: quoted_string
        	    	        	        	        {
        	    	        	        	        	DebugLocation(1174, 26);
        	    	        	        	        	PushFollow(Follow._quoted_string_in_encryption_spec_blank8596);
        	    	        	        	        	quoted_string();
        	    	        	        	        	PopFollow();
        	    	        	        	        	if (state.failed) return ;

        	    	        	        	        }
        	    	        	        	        break;

        	    	        	        	}
        	    	        	        	} 
finally { DebugExitSubRule(509); }
        	    	        	        	}
 

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} 
finally { DebugExitSubRule(508); }
        	    	        	}
 

        	    	        }
        	    	        break;
        	    	    // The second form begins with the password part itself, so there is no
        	    	    // USING string in front of it. For IDENTIFIED BY p 'x' NO SALT, the
        	    	    // password, the string and the suffix are all consumed by the steps below.
        	    	    case 2:
        	    	        DebugEnterAlt(2);
        	    	        // SQL.g:1179:4: identified_key by_key password_value ( quoted_string )? ( ( no_key )? salt_key ( quoted_string )? )?
        	    	        {
        	    	        	DebugLocation(1179, 4);
        	    	        	PushFollow(Follow._identified_key_in_encryption_spec_blank8606);
        	    	        	identified_key();
        	    	        	PopFollow();
        	    	        	if (state.failed) return ;
        	    	        	DebugLocation(1180, 4);
        	    	        	PushFollow(Follow._by_key_in_encryption_spec_blank8608);
        	    	        	by_key();
        	    	        	PopFollow();
        	    	        	if (state.failed) return ;
        	    	        	DebugLocation(1181, 4);
        	    	        	PushFollow(Follow._password_value_in_encryption_spec_blank8610);
        	    	        	// password_value is called with no lookahead test, so whatever
        	    	        	// token follows BY is handed to it. Accepting or rejecting that
        	    	        	// token is left to password_value.
        	    	        	password_value();
        	    	        	PopFollow();
        	    	        	if (state.failed) return ;
        	    	        	DebugLocation(1183, 4);
        	    	        	// SQL.g:1183:4: ( quoted_string )?
        	    	        	{
        	    	        	// From here on, the second form's tail repeats the first form's
        	    	        	// tail after its password part: decisions 510 to 513 mirror 506 to
        	    	        	// 509. A change to one copy must be made in the other, and in the
        	    	        	// salt suffixes of forms three and four.
        	    	        	int alt510 = 2;
        	    	        	try { DebugEnterSubRule(510);
        	    	        	try { DebugEnterDecision(510, decisionCanBacktrack[510]);
        	    	        	int LA510_1 = input.LA(1);
   if ( (LA510_1 == NATIONAL_CHAR_STRING_LIT || LA510_1 == 16 || LA510_1 == 18) )
        	    	        	    {
        	    	        	        alt510 = 1;
        	    	        	    }
        	    	        	} 
        	    	        	finally { DebugExitDecision(510); }
        	    	        	switch ( alt510 ) 
        	    	        	{
        	    	        	    case 1 :
        	    	        	        DebugEnterAlt(1);
        	    	        	        // SQL.g:0:0: quoted_string
        	    	        	        {
        	    	        	        	DebugLocation(1183, 4);
        	    	        	        	PushFollow(Follow._quoted_string_in_encryption_spec_blank8613);
        	    	        	        	quoted_string();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} 
finally { DebugExitSubRule(510); }
        	    	        	}
 

        	    	        	DebugLocation(1185, 4);
        	    	        	// SQL.g:1185:4: ( ( no_key )? salt_key ( quoted_string )? )?
        	    	        	{
        	    	        	// This is the same suffix test as decision 508: an identifier
        	    	        	// reading SALT or NO opens the suffix, and any other token ends
        	    	        	// the rule.
        	    	        	int alt512 = 2;
        	    	        	try { DebugEnterSubRule(512);
        	    	        	try { DebugEnterDecision(512, decisionCanBacktrack[512]);
        	    	        	int LA512_1 = input.LA(1);
    if ( (LA512_1 == REGULAR_ID) )
        	    	        	    {
        	    	        	        int LA512_2 = input.LA(2);
            if ( ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        {
        	    	        	            alt512 = 1;
        	    	        	        }
        	    	        	    }
        	    	        	} 
        	    	        	finally { DebugExitDecision(512); }
        	    	        	switch ( alt512 ) 
        	    	        	{
        	    	        	    case 1 :
        	    	        	        DebugEnterAlt(1);
        	    	        	        // SQL.g:1187:8: ( no_key )? salt_key ( quoted_string )?
        	    	        	        {
        	    	        	        	DebugLocation(1187, 8);
        	    	        	        	// SQL.g:1187:8: ( no_key )?
        	    	        	        	{
        	    	        	        	// This is the same NO-then-identifier test as decision
        	    	        	        	// 507. A NO that is not followed by another identifier
        	    	        	        	// is not consumed by no_key here.
        	    	        	        	int alt511 = 2;
        	    	        	        	try { DebugEnterSubRule(511);
        	    	        	        	try { DebugEnterDecision(511, decisionCanBacktrack[511]);
        	    	        	        	int LA511_1 = input.LA(1);
    if ( (LA511_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        	    {
        	    	        	        	        int LA511_2 = input.LA(2);
               if ( (LA511_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        	        {
        	    	        	        	            int LA511_4 = input.LA(3);
        	    	        	        	            if ( (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no")) )
        	    	        	        	            {
        	    	        	        	                alt511 = 1;
        	    	        	        	            }
        	    	        	        	        }
        	    	        	        	    }
        	    	        	        	} 
        	    	        	        	finally { DebugExitDecision(511); }
        	    	        	        	switch ( alt511 ) 
        	    	        	        	{
        	    	        	        	    case 1 :
        	    	        	        	        DebugEnterAlt(1);
        	    	        	        	        // SQL.g:0:0: no_key
        	    	        	        	        {
        	    	        	        	        	DebugLocation(1187, 8);
        	    	        	        	        	PushFollow(Follow._no_key_in_encryption_spec_blank8617);
        	    	        	        	        	no_key();
        	    	        	        	        	PopFollow();
        	    	        	        	        	if (state.failed) return ;

        	    	        	        	        }
        	    	        	        	        break;

        	    	        	        	}
        	    	        	        	} 
finally { DebugExitSubRule(511); }
        	    	        	        	}
 

        	    	        	        	// SALT is mandatory inside the second form's suffix,
        	    	        	        	// exactly as in the first.
        	    	        	        	DebugLocation(1187, 16);
        	    	        	        	PushFollow(Follow._salt_key_in_encryption_spec_blank8620);
        	    	        	        	salt_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;
        	    	        	        	DebugLocation(1187, 26);
        	    	        	        	// SQL.g:1187:26: ( quoted_string )?
        	    	        	        	{
        	    	        	        	// This is the optional closing string of the second
        	    	        	        	// form, tested with the same three-token set.
        	    	        	        	int alt513 = 2;
        	    	        	        	try { DebugEnterSubRule(513);
        	    	        	        	try { DebugEnterDecision(513, decisionCanBacktrack[513]);
        	    	        	        	int LA513_1 = input.LA(1);
 if ( (LA513_1 == NATIONAL_CHAR_STRING_LIT || LA513_1 == 16 || LA513_1 == 18) )
        	    	        	        	    {
        	    	        	        	        alt513 = 1;
        	    	        	        	    }
        	    	        	        	} finally { DebugExitDecision(513); }
        	    	        	        	switch (alt513)
        	    	        	        	{
        	    	        	        	    case 1:
        	    	        	        	        DebugEnterAlt(1);
        	    	        	        	        // SQL.g:0:0: quoted_string
        	    	        	        	        {
        	    	        	        	        	DebugLocation(1187, 26);
        	    	        	        	        	PushFollow(Follow._quoted_string_in_encryption_spec_blank8622);
        	    	        	        	        	quoted_string();
        	    	        	        	        	PopFollow();
        	    	        	        	        	if (state.failed) return ;

        	    	        	        	        }
        	    	        	        	        break;

        	    	        	        	}
        	    	        	        	} 
finally { DebugExitSubRule(513); }
        	    	        	        	}
 

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} 
finally { DebugExitSubRule(512); }
        	    	        	}
 

        	    	        }
        	    	        break;
        	    	    // The third form starts with a bare string and has no password part. For
        	    	    // example, 'x' SALT 'y' consumes the first string, skips NO, then consumes
        	    	    // SALT and the closing string.
        	    	    case 3:
        	    	        DebugEnterAlt(3);
        	    	        // SQL.g:1192:4: quoted_string ( ( no_key )? salt_key ( quoted_string )? )?
        	    	        {
        	    	        	DebugLocation(1192, 4);
        	    	        	PushFollow(Follow._quoted_string_in_encryption_spec_blank8631);
        	    	        	quoted_string();
        	    	        	PopFollow();
        	    	        	if (state.failed) return ;
        	    	        	DebugLocation(1193, 4);
        	    	        	// SQL.g:1193:4: ( ( no_key )? salt_key ( quoted_string )? )?
        	    	        	{
        	    	        	// After the leading string, only a salt suffix may follow in this
        	    	        	// form. An extra string or an IDENTIFIED token ends the rule here.
        	    	        	int alt516 = 2;
        	    	        	try { DebugEnterSubRule(516);
        	    	        	try { DebugEnterDecision(516, decisionCanBacktrack[516]);
        	    	        	int LA516_1 = input.LA(1);
            	    	        	if ( (LA516_1 == REGULAR_ID) )
        	    	        	    {
        	    	        	        int LA516_2 = input.LA(2);
          if ( ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        {
        	    	        	            alt516 = 1;
        	    	        	        }
        	    	        	    }
        	    	        	} finally { DebugExitDecision(516); }
            	    	        	switch (alt516)
        	    	        	{
        	    	        	    case 1:
        	    	        	        DebugEnterAlt(1);
        	    	        	        // SQL.g:1195:8: ( no_key )? salt_key ( quoted_string )?
        	    	        	        {
        	    	        	        	DebugLocation(1195, 8);
        	    	        	        	// SQL.g:1195:8: ( no_key )?
        	    	        	        	{
        	    	        	        	// This is the same NO detection as decisions 507 and
        	    	        	        	// 511: NO counts only when the next token is also an
        	    	        	        	// identifier.
        	    	        	        	int alt514 = 2;
        	    	        	        	try { DebugEnterSubRule(514);
        	    	        	        	try { DebugEnterDecision(514, decisionCanBacktrack[514]);
        	    	        	        	int LA514_1 = input.LA(1);
            	    	        	        	if ( (LA514_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        	    {
        	    	        	        	        int LA514_2 = input.LA(2);
              if ( (LA514_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        	        {
        	    	        	        	            int LA514_4 = input.LA(3);
        	    	        	        	            if ( (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no")) )
        	    	        	        	            {
        	    	        	        	                alt514 = 1;
        	    	        	        	            }
        	    	        	        	        }
        	    	        	        	    }
        	    	        	        	} finally { DebugExitDecision(514); }
            	    	        	        	switch (alt514)
        	    	        	        	{
        	    	        	        	    case 1:
        	    	        	        	        DebugEnterAlt(1);
        	    	        	        	        // SQL.g:0:0: no_key
        	    	        	        	        {
        	    	        	        	        	DebugLocation(1195, 8);
        	    	        	        	        	PushFollow(Follow._no_key_in_encryption_spec_blank8634);
        	    	        	        	        	no_key();
        	    	        	        	        	PopFollow();
        	    	        	        	        	if (state.failed) return ;

        	    	        	        	        }
        	    	        	        	        break;

        	    	        	        	}
        	    	        	        	} 
finally { DebugExitSubRule(514); }
        	    	        	        	}
 

        	    	        	        	// SALT is mandatory once the third form's suffix has
        	    	        	        	// been entered.
        	    	        	        	DebugLocation(1195, 16);
        	    	        	        	PushFollow(Follow._salt_key_in_encryption_spec_blank8637);
        	    	        	        	salt_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;
        	    	        	        	DebugLocation(1195, 26);
        	    	        	        	// SQL.g:1195:26: ( quoted_string )?
        	    	        	        	{
        	    	        	        	// This is the optional string after SALT in the third
        	    	        	        	// form.
        	    	        	        	int alt515 = 2;
        	    	        	        	try { DebugEnterSubRule(515);
        	    	        	        	try { DebugEnterDecision(515, decisionCanBacktrack[515]);
        	    	        	        	int LA515_1 = input.LA(1);
 if ( (LA515_1 == NATIONAL_CHAR_STRING_LIT || LA515_1 == 16 || LA515_1 == 18) )
        	    	        	        	    {
        	    	        	        	        alt515 = 1;
        	    	        	        	    }
        	    	        	        	} finally { DebugExitDecision(515); }
        	    	        	        	switch (alt515)
        	    	        	        	{
        	    	        	        	    case 1:
        	    	        	        	        DebugEnterAlt(1);
        	    	        	        	        // SQL.g:0:0: quoted_string
        	    	        	        	        {
        	    	        	        	        	DebugLocation(1195, 26);
        	    	        	        	        	PushFollow(Follow._quoted_string_in_encryption_spec_blank8639);
        	    	        	        	        	quoted_string();
        	    	        	        	        	PopFollow();
        	    	        	        	        	if (state.failed) return ;

        	    	        	        	        }
        	    	        	        	        break;

        	    	        	        	}
        	    	        	        	} 
finally { DebugExitSubRule(515); }
        	    	        	        	}
 

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} 
finally { DebugExitSubRule(516); }
        	    	        	}
 

        	    	        }
        	    	        break;
        	    	    // The fourth form is the salt suffix on its own. The form decision has
        	    	    // already confirmed that the first token is an identifier reading SALT or
        	    	    // NO.
        	    	    case 4:
        	    	        DebugEnterAlt(4);
        	    	        // SQL.g:1200:4: ( no_key )? salt_key ( quoted_string )?
        	    	        {
        	    	        	DebugLocation(1200, 4);
        	    	        	// SQL.g:1200:4: ( no_key )?
        	    	        	{
        	    	        	// This decision settles whether the first token is consumed as NO.
        	    	        	// For NO SALT it selects no_key. For SALT alone, or SALT followed
        	    	        	// by a string, salt_key consumes the first token directly.
        	    	        	int alt517 = 2;
        	    	        	try { DebugEnterSubRule(517);
        	    	        	try { DebugEnterDecision(517, decisionCanBacktrack[517]);
        	    	        	int LA517_1 = input.LA(1);
            	    	        	if ( (LA517_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	    {
        	    	        	        int LA517_2 = input.LA(2);
           if ( (LA517_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"salt") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no"))) )
        	    	        	        {
        	    	        	            int LA517_4 = input.LA(3);
        	    	        	            if ( (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"no")) )
        	    	        	            {
        	    	        	                alt517 = 1;
        	    	        	            }
        	    	        	        }
        	    	        	    }
        	    	        	} finally { DebugExitDecision(517); }
            	    	        	switch (alt517)
        	    	        	{
        	    	        	    case 1:
        	    	        	        DebugEnterAlt(1);
        	    	        	        // SQL.g:0:0: no_key
        	    	        	        {
        	    	        	        	DebugLocation(1200, 4);
        	    	        	        	PushFollow(Follow._no_key_in_encryption_spec_blank8649);
        	    	        	        	no_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} 
finally { DebugExitSubRule(517); }
        	    	        	}
 

        	    	        	DebugLocation(1202, 4);
        	    	        	// SALT is mandatory here too. If the form was chosen on a NO that
        	    	        	// no_key did not consume, this call receives that NO token.
        	    	        	PushFollow(Follow._salt_key_in_encryption_spec_blank8652);
        	    	        	salt_key();
        	    	        	PopFollow();
        	    	        	if (state.failed) return ;
        	    	        	DebugLocation(1204, 4);
        	    	        	// SQL.g:1204:4: ( quoted_string )?
        	    	        	{
        	    	        	// This is the optional closing string of the fourth form; after it
        	    	        	// the rule ends.
        	    	        	int alt518 = 2;
        	    	        	try { DebugEnterSubRule(518);
        	    	        	try { DebugEnterDecision(518, decisionCanBacktrack[518]);
        	    	        	int LA518_1 = input.LA(1);
 if ( (LA518_1 == NATIONAL_CHAR_STRING_LIT || LA518_1 == 16 || LA518_1 == 18) )
        	    	        	    {
        	    	        	        alt518 = 1;
        	    	        	    }
        	    	        	} finally { DebugExitDecision(518); }
            	    	        	switch (alt518)
        	    	        	{
        	    	        	    case 1:
        	    	        	        DebugEnterAlt(1);
        	    	        	        // SQL.g:0:0: quoted_string
        	    	        	        {
        	    	        	        	DebugLocation(1204, 4);
        	    	        	        	PushFollow(Follow._quoted_string_in_encryption_spec_blank8654);
        	    	        	        	quoted_string();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} 
finally { DebugExitSubRule(518); }
        	    	        	}
 

        	    	        }
        	    	        break;

        	    	}

            }
            catch (RecognitionException re)
            {
                // ReportError records the problem and Recover skips tokens using the follow sets
                // pushed above. The method still returns normally, so callers never see the
                // exception.
                ReportError(re);
                Recover(input, re);
            }
        	finally 
        	{
            	// This finally runs on every exit, including the early returns taken on
            	// state.failed.
            	LeaveRule("encryption_spec_blank", 224);
            }
            DebugLocation(1205, 1);
        } finally { DebugExitRule(GrammarFileName, "encryption_spec_blank"); }

        // Nothing is returned. Success or failure is visible only through the tokens consumed and
        // through state.failed while backtracking.
        return ;
    }
    // $ANTLR end "encryption_spec_blank"




#endregion

#region Rule inline_constraints_options

        [GrammarRule("inline_constraints_options")]
        private PLSQLALLV1Parser.inline_constraints_options_return inline_constraints_options()
        {
            // EnterRule runs before the debug try block. The matching LeaveRule runs in the inner
            // finally, so the pair stays balanced on every path that reaches that block.
            EnterRule("inline_constraints_options", 225);
            // retval carries three things back to the caller: the Start and Stop tokens and the
            // inlineConstraintsOptions list. It is returned on success, on recovered errors, and
            // on backtracking failures alike.
            PLSQLALLV1Parser.inline_constraints_options_return retval = new PLSQLALLV1Parser.inline_constraints_options_return(this);
            // Start is captured before anything is consumed, so it marks the first token of these
            // options even if parsing later fails.
            retval.Start = input.LT(1);
            // This holds the most recent inline_constraint result. Each loop pass overwrites it,
            // and only its items, already copied into the list, survive.
            PLSQLALLV1Parser.inline_constraint_return inline_constraint166 = default(PLSQLALLV1Parser.inline_constraint_return);

            PLSQLALLV1Parser.tableview_name_return tableview_name167 = default(PLSQLALLV1Parser.tableview_name_return);


        	// The list is created before any parsing, so every returned retval has a non-null
        	// list. It stays empty for the SCOPE IS and WITH ROWID forms, and when a failure
        	// happens before the first constraint.
        	retval.inlineConstraintsOptions = new List<VESqlServerItem>();

            try { DebugEnterRule(GrammarFileName, "inline_constraints_options");
            DebugLocation(4470, 1);
            try
            {
            	DebugLocation(1213, 6);
            	// alt504 chooses between the constraint loop (1) and the SCOPE IS or WITH ROWID
            	// clause (2). Every path below either sets it or leaves the method.
            	int alt504 = 2;
            	try { DebugEnterDecision(504, decisionCanBacktrack[504]);
            	int LA504_1 = input.LA(1);
            	// REFERENCES, SCOPE, CONSTRAINT and PRIMARY all arrive as identifiers. The first
            	// token alone cannot tell a constraint from a SCOPE clause, so the second token is
            	// examined as well.
            	if ( (LA504_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"references") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"scope") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"constraint") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"primary"))) )
            	{
            	    int LA504_2 = input.LA(2);
            	    // An INTRODUCER as the second token is accepted only after REFERENCES or
            	    // CONSTRAINT, and it starts a constraint.
            	    if ( (LA504_2 == INTRODUCER) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"references") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"constraint"))) )
            	    {
            	        alt504 = 1;
            	    }
            	    else if ( (LA504_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"references") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"constraint") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"primary"))) )
            	    {
            	        alt504 = 1;
            	    }
            	    else if ( (LA504_2 == DELIMITED_ID || (LA504_2 >= PLSQL_NON_RESERVED_PIVOT && LA504_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA504_2 == PLSQL_RESERVED_LOCK || (LA504_2 >= SQL92_RESERVED_CURRENT && LA504_2 <= SQL92_RESERVED_CURSOR) || LA504_2 == SQL92_RESERVED_DELETE || (LA504_2 >= SQL92_RESERVED_EXCEPTION && LA504_2 <= SQL92_RESERVED_FETCH) || LA504_2 == SQL92_RESERVED_PRIOR || LA504_2 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"references") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"constraint"))) )
            	    {
            	        alt504 = 1;
            	    }
            	    else if ( (LA504_2 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"scope")) )
            	    {
            	        alt504 = 2;
            	    }
            	    else
            	    {
            	        // The first token was one of the four words, but the second fits none of
            	        // the combinations above. Examples are SCOPE emp (IS is missing) and
            	        // PRIMARY followed by a string.
            	        if (state.backtracking > 0) {state.failed = true; return retval;}
            	        NoViableAltException nvae_d504s1 =
            	            new NoViableAltException("", 504, 1, input);

            	        DebugRecognitionException(nvae_d504s1);
            	        throw nvae_d504s1;
            	    }
            	}
            	else if ( (LA504_1 == SQL92_RESERVED_CHECK || (LA504_1 >= SQL92_RESERVED_NOT && LA504_1 <= SQL92_RESERVED_NULL) || LA504_1 == SQL92_RESERVED_UNIQUE) )
            	{
            	    alt504 = 1;
            	}
            	else if ( (LA504_1 == SQL92_RESERVED_WITH) )
            	{
            	    alt504 = 2;
            	}
            	else
            	{
            	    // Any other first token is an error. Nothing has been consumed, so recovery
            	    // starts from this token.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d504s0 =
            	        new NoViableAltException("", 504, 0, input);

            	    DebugRecognitionException(nvae_d504s0);
            	    throw nvae_d504s0;
            	}
            	} finally { DebugExitDecision(504); }
        	    	switch (alt504)
        	    	{
        	    	    case 1:
        	    	        DebugEnterAlt(1);
        	    	        // SQL.g:1214:7: ( inline_constraint ) +
        	    	        {
        	    	        	DebugLocation(1214, 7);
        	    	        	// SQL.g:1214:7: ( inline_constraint ) +
        	    	        	int cnt502 = 0;
        	    	        	try { DebugEnterSubRule(502);
        	    	        		while (true)
        	    	        		{
        	    	        			int alt502 = 2;
        	    	        			try { DebugEnterDecision(502, decisionCanBacktrack[502]);
        	    	        			try
        	    	        			{
        	    	        				// Whether another inline_constraint starts is
        	    	        				// predicted by the dfa502 object rather than by inline
        	    	        				// tests. A prediction of 1 continues the loop and any
        	    	        				// other value ends it.
        	    	        				alt502 = dfa502.Predict(input);
        	    	        			}
        	    	        			catch (NoViableAltException nvae)
        	    	        			{
        	    	        				DebugRecognitionException(nvae);
        	    	        				// A failed prediction is rethrown unchanged, so it
        	    	        				// reaches this rule's RecognitionException handler
        	    	        				// like any other parse error.
        	    	        				throw;
        	    	        			}
        	    	        			} finally { DebugExitDecision(502); }
        	    	        			if ( alt502 == 1 ) 
        	    	        			{
        	    	        			        DebugEnterAlt(1);
        	    	        			        // SQL.g:0:0: inline_constraint
        	    	        			        	DebugLocation(1214, 7);
        	    	        			        	PushFollow(Follow._inline_constraint_in_inline_constraints_options8679);
        	    	        			        	// Each pass parses one constraint and replaces the
        	    	        			        	// previous result; the loop keeps no other
        	    	        			        	// per-constraint state.
        	    	        			        	inline_constraint166 = inline_constraint();
        	    	        			        	PopFollow();
        	    	        			        	if (state.failed) return retval;
        	    	        			        	DebugLocation(1215, 6);
        	    	        			        	// Items are collected only when not backtracking.
        	    	        			        	// While speculating, the list is left untouched, so
        	    	        			        	// a path that is later discarded adds nothing.
        	    	        			        	if (state.backtracking == 0)
        	    	        			        	{
        	    	        			        	   // The conditional passes null instead of
        	    	        			        	   // dereferencing a missing result. The items are
        	    	        			        	   // appended in parse order, so several constraints on
        	    	        			        	   // one column are kept in source order.
        	    	        			        	   AddConstraintItemsToList(retval.inlineConstraintsOptions, (inline_constraint166 != null ? inline_constraint166.inlineConstraints : null)); 
        	    	        			        	}
        	    	        			}
        	    	        			else
        	    	        			{
        	    	        			    	// Once at least one constraint has been matched, any
        	    	        			    	// prediction other than 1 ends the loop. For
        	    	        			    	// example, after two constraints the loop exits with
        	    	        			    	// cnt502 at 2.
        	    	        			    	if (cnt502 >= 1)
        	    	        			    		break;
        	    	        			    	// With no constraint matched while speculating,
        	    	        			    	// failure is reported through state.failed and
        	    	        			    	// retval is returned with its empty list.
        	    	        			    	if (state.backtracking > 0)
        	    	        			    	{
        	    	        			    		state.failed = true;
        	    	        			    		return retval;
        	    	        			    	}
        	    	        			    	// With no constraint matched outside backtracking,
        	    	        			    	// the EarlyExitException goes to the handler below.
        	    	        			    	// The returned list is then empty.
        	    	        			    	EarlyExitException eee502 = new EarlyExitException(502, input);
        	    	        			    	DebugRecognitionException(eee502);
        	    	        			    	throw eee502;
        	    	        			}
        	    	        			// The count rises only after a constraint has been fully
        	    	        			// parsed, because the failure returns above skip this
        	    	        			// line.
        	    	        			cnt502++;
        	    	        		}
        	    	        	}
        	    	        	finally 
        	    	        	{
        	    	        		DebugExitSubRule(502);
        	    	        	}


        	    	        }
        	    	        break;
        	    	    case 2:
        	    	        DebugEnterAlt(2);
        	    	        // SQL.g:1216:7: scope_key is_key tableview_name | with_key rowid_key
        	    	        {
        	    	        	DebugLocation(1216, 7);
        	    	        	// SQL.g:1216:7: scope_key is_key tableview_name | with_key rowid_key
        	    	        	int alt503 = 2;
        	    	        	try { DebugEnterSubRule(503);
        	    	        	try { DebugEnterDecision(503, decisionCanBacktrack[503]);
        	    	        	int LA503_1 = input.LA(1);
        	    	        	if ( (LA503_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))),"scope")) )
        	    	        	{
        	    	        	    alt503 = 1;
        	    	        	}
        	    	        	else if ( (LA503_1 == SQL92_RESERVED_WITH) )
        	    	        	{
        	    	        	    alt503 = 2;
        	    	        	}
        	    	        	else
        	    	        	{
        	    	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
        	    	        	    NoViableAltException nvae_d503s0 =
        	    	        	        new NoViableAltException("", 503, 0, input);

        	    	        	    DebugRecognitionException(nvae_d503s0);
        	    	        	    throw nvae_d503s0;
        	    	        	}
        	    	        	} finally { DebugExitDecision(503); }
        	    	        	switch (alt503)
        	    	        	{
        	    	        	    case 1:
        	    	        	        DebugEnterAlt(1);
        	    	        	        // SQL.g:1216:8: scope_key is_key tableview_name
        	    	        	        {
        	    	        	        	DebugLocation(1216, 8);
        	    	        	        	PushFollow(Follow._scope_key_in_inline_constraints_options8696);
        	    	        	        	scope_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return retval;
        	    	        	        	DebugLocation(1216, 17);
        	    	        	        	PushFollow(Follow._is_key_in_inline_constraints_options8698);
        	    	        	        	is_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return retval;
        	    	        	        	DebugLocation(1216, 25);
        	    	        	        	PushFollow(Follow._tableview_name_in_inline_constraints_options8704);
        	    	        	        	// tableview_name167 is the only result used in this
        	    	        	        	// branch; the keyword rules before it only consume
        	    	        	        	// tokens.
        	    	        	        	tableview_name167 = tableview_name();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return retval;
        	    	        	        	// Links are recorded only when not backtracking, and
        	    	        	        	// only after SCOPE, IS and the table name have all
        	    	        	        	// succeeded. A clause that fails part-way therefore
        	    	        	        	// adds no link.
        	    	        	        	if (state.backtracking == 0)
        	    	        	        	{
        	    	        	        	   // The links built from the parsed table or view name
        	    	        	        	   // are attached to the current scope rather than to
        	    	        	        	   // retval. This is how a column's SCOPE IS target is
        	    	        	        	   // recorded as a referenced table.
        	    	        	        	   AddLinksToCurrentScope(CreateTableOrViewLinks(tableview_name167)); 
        	    	        	        	}

        	    	        	        }
        	    	        	        break;
        	    	        	    case 2:
        	    	        	        DebugEnterAlt(2);
        	    	        	        // SQL.g:1220:8: with_key rowid_key
        	    	        	        {
        	    	        	        	DebugLocation(1220, 8);
        	    	        	        	// WITH ROWID only consumes its two tokens. No link or
        	    	        	        	// constraint item is produced, so retval's list stays
        	    	        	        	// empty.
        	    	        	        	PushFollow(Follow._with_key_in_inline_constraints_options8713);
        	    	        	        	with_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return retval;
        	    	        	        	DebugLocation(1220, 17);
        	    	        	        	PushFollow(Follow._rowid_key_in_inline_constraints_options8715);
        	    	        	        	rowid_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return retval;

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} 
finally { DebugExitSubRule(503); }


        	    	        }
        	    	        break;

        	    	}


                // Stop is the last consumed token. It is assigned only when the alternatives
                // finish without an exception, so after a recovered error the caller gets retval
                // without this assignment.
                retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re)
            {
                // The error is reported and recovery skips tokens, but the items already collected
                // stay in the list. A failure on the third constraint therefore still returns the
                // first two.
                ReportError(re);
                Recover(input, re);
            }
        	finally 
        	{
            	// LeaveRule pairs with the EnterRule call made before the try, on every path that
            	// passes through this block.
            	LeaveRule("inline_constraints_options", 225);
            }
            DebugLocation(1223, 1);
        } finally { DebugExitRule(GrammarFileName, "inline_constraints_options"); }
        // retval is returned in every case. Callers learn about a backtracking failure through
        // state.failed, not through the contents of retval.
        return retval;

        }
        // $ANTLR end "inline_constraints_options"



#endregion

    }
}
