/*
 * Parses four PL/SQL expression pieces: dotted table element names, constants that may be true_key
 * or false_key, literal constants, and interval literals. Each piece yields a
 * PlSqlExpressionDetails that records the links it contributes. Each rule picks an alternative by
 * looking ahead at token types, or at token text for keywords lexed as REGULAR_ID, then runs
 * sub-rules bracketed by PushFollow and state._fsp--, and returns early with its partial result
 * once state.failed is set. Link-building actions run only when state.backtracking is zero, so
 * speculative passes consume tokens without touching link lists or scope. constant_with_true_false
 * hands most input to constant, which hands interval text to constant_interval; the two DFA fields
 * decide that rule's optional parenthesised precision groups.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.ParserManagerV2;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.ParserV2.Model;
    using Antlr.Runtime;
    
    /// <summary>
    /// Represents a parser for PL/SQL files.
    /// </summary>
    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region Constants















        #endregion

        #region Fields

        /// <summary>
        /// Predictor that constant_interval consults after the first intervals call; a Predict
        /// result of 1 enters the parenthesised precision group, and any other result skips it. It
        /// is called directly, so it must be assigned before constant_interval runs.
        /// </summary>
        private DFA2173 dfa2173;

        /// <summary>
        /// Predictor for the optional parenthesised precision after the TO intervals part of
        /// constant_interval; 1 enters the group, and any other value skips it. Like dfa2173, it
        /// must be set before that rule is parsed.
        /// </summary>
        private DFA2176 dfa2176;

        #endregion

        #region Methods

        // $ANTLR start "table_element"
        // InternalPLSQL.g:15227:1: table_element returns [PlSqlExpressionDetails expLinks] : ( INTRODUCER char_set_name )? id_expression ( PERIOD id_expression )* ;
        [GrammarRule("table_element")]
        private table_element_return table_element()
        {
            // Registers entry under rule index 982. The matching LeaveRule sits in a finally
            // block, so it also runs on every early return and on a caught recognition error.
            EnterRule("table_element", 982);
            // Start is the first lookahead token, taken before anything is consumed. Stop is
            // filled in only after the whole dotted name is matched, so the pair brackets the
            // tokens this element covers.
            var retval = new table_element_return(this)
            {
                Start = input.LT(1),
            };

            // Holds the result for the mandatory first name part, which seeds the link chain.
            Antlr.Runtime.ParserRuleReturnScope<IToken> id_expression50 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            // Reused on every pass of the PERIOD loop, so it only ever holds the most recent later
            // name part.
            Antlr.Runtime.ParserRuleReturnScope<IToken> id_expression51 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            // Starts as an empty details object, so callers get a non-null expLinks even when the
            // rule returns early on state.failed.
            retval.expLinks = new PlSqlExpressionDetails();

            // Tracks the last link created; each later part is chained to it through CreateLink.
            // newLink holds the link for the current later part.
            VEPlSqlServerLink lvePreviousLinkInStatement = null;
            VEPlSqlServerLink newLink = null;
            // Gathers every link of this element in source order. It is handed to the details
            // object and to the current scope only after the whole name has parsed.
            List<VEPlSqlServerLink> lvelhList = new List<VEPlSqlServerLink>();

            try 
            {
                // Any RecognitionException from Match, a sub-rule or a NoViableAltException in a
                // decision is caught below; it is reported and recovered from here instead of
                // reaching the caller.
                try 
                {
                        // InternalPLSQL.g:15238:2: ( ( INTRODUCER char_set_name )? id_expression ( PERIOD id_expression )* )
                        // InternalPLSQL.g:15238:4: ( INTRODUCER char_set_name )? id_expression ( PERIOD id_expression )*
                        {
                        	// InternalPLSQL.g:15238:4: ( INTRODUCER char_set_name )?
                        	int alt393 = 2;
                        	try 
                        	{
                        	    // LA(1) peeks at the next token type without consuming it.
                        	    int LA393_0 = input.LA(1);

                        	    // Only INTRODUCER starts the optional character-set prefix. Any
                        	    // other token leaves alt393 at 2, which no case handles, so the
                        	    // prefix is skipped.
                        	    if ( (LA393_0 == INTRODUCER) )
                        	    {
                        	        alt393 = 1;
                        	    }
                        	}
                        	finally 
                        	{
                        	}
                        	switch (alt393) 
                            {
                        	    case 1 :
                        	        // InternalPLSQL.g:15238:5: INTRODUCER char_set_name
                        	        {
                        	        	// Match consumes the expected token. In a speculative pass
                        	        	// a mismatch only sets state.failed, so every Match is
                        	        	// followed by that check and an early return.
                        	        	Match(input,INTRODUCER,Follow._INTRODUCER_in_table_element62860); if (state.failed) return retval;
                        	        	// The follow set pushed before a sub-rule call guides
                        	        	// error recovery inside it. state._fsp-- pops it right
                        	        	// after the call returns, keeping the stack balanced.
                        	        	PushFollow(Follow._char_set_name_in_table_element62862);
                        	        	// The character-set name is consumed for syntax only; its
                        	        	// result is not kept and adds no links.
                        	        	char_set_name();
                        	        	state._fsp--;
                        	        	if (state.failed) return retval;

                        	        }
                        	        break;

                        	}

                        	// Unlike the prefix, this first name part is required; a bad token
                        	// here ends in a recognition error or state.failed.
                        	PushFollow(Follow._id_expression_in_table_element62870);
                        	id_expression50 = id_expression();
                        	state._fsp--;
                        	if (state.failed) return retval;

                            if (state.backtracking == 0)
                            {
                            	// For the input a.b.c, this step runs CreateLink(a, null), stores
                            	// link A as the previous link and puts A in the list.
                            	lvePreviousLinkInStatement = CreateLink(id_expression50, lvePreviousLinkInStatement);
                            	AddLinkToList(lvelhList, lvePreviousLinkInStatement);
                            }

                        	// InternalPLSQL.g:15243:4: ( PERIOD id_expression )*
                        	try 
                        	{
                        	    // Each pass peeks one token; PERIOD takes another name part and
                        	    // continues, while anything else falls to the break below and ends
                        	    // the loop.
                        	    while (true)
                        	    {
                        	        int alt394 = 2;
                        	        try 
                        	        {
                        	            int LA394_0 = input.LA(1);

                        	            // Only a PERIOD extends the dotted name; for a single name
                        	            // such as t, the loop ends on its first pass.
                        	            if ( (LA394_0 == PERIOD) )
                        	            {
                        	                alt394 = 1;
                        	            }
                        	        }
                        	        finally 
                        	        {
                        	        }

                        	        switch (alt394) 
                        			{
                        				case 1:
                        				    // InternalPLSQL.g:15244:5: PERIOD id_expression
                        				    {
                        				    	// The PERIOD itself is matched and dropped; only the
                        				    	// name parts after it produce links.
                        				    	Match(input,PERIOD,Follow._PERIOD_in_table_element62875); if (state.failed) return retval;
                        				    	PushFollow(Follow._id_expression_in_table_element62881);
                        				    	id_expression51 = id_expression();
                        				    	state._fsp--;
                        				    	if (state.failed) return retval;

                        				    	if ( state.backtracking == 0 )
                        				    	{
                        				    	  // Continuing a.b.c: for b, CreateLink(b, A) builds
                        				    	  // B. SetNextPreviousLink gets both variables by
                        				    	  // reference, so it can rebind the previous-link
                        				    	  // tracker before c is chained. AddLinkToList appends
                        				    	  // B, giving the list A then B, and c adds C after
                        				    	  // it.
                        				    	  newLink = CreateLink(id_expression51, lvePreviousLinkInStatement); SetNextPreviousLink(ref lvePreviousLinkInStatement, ref newLink); AddLinkToList(lvelhList, newLink);
                        				    	}

                        				    }
                        				    // Jumps back to peek for another PERIOD after a part
                        				    // is consumed.
                        				    continue;
                        	        }

                        	        // Reached only when the lookahead is not a PERIOD, ending the
                        	        // dotted name.
                        	        break;
                        	    }

                        	}
                        	finally 
                        	{
                        	}

                        	// LT(-1) is the last token consumed, which here is the final name
                        	// part.
                        	retval.Stop = input.LT(-1);

                        	// A failed match returns before this point, so a partly parsed name
                        	// never adds links to expLinks or to the scope.
                        	if ( (state.backtracking == 0) )
                        	{
                        		// The list goes into the returned details first and is then
                        		// registered in the current scope, both only after every part has
                        		// been chained.
                        		AddTableElementExpressionLinks(retval.expLinks, lvelhList); AddLinksToCurrentScope(lvelhList);
                        	}


                        }

                }

                catch (RecognitionException re)
                {
                    // The error is reported, then Recover resynchronises the input. The rule still
                    // returns retval with whatever was filled before the failure.
                    ReportError(re);
                    Recover(input, re);
                }
                finally 
                {
                	// Runs on every exit path, keeping rule entry and exit paired.
                	LeaveRule("table_element", 982);
                }
            }
            finally 
            {
            }
            // Reached after success or after a caught error; retval.Stop stays unset if the error
            // came before it was assigned.
            return retval;
        }

        // $ANTLR start "constant_with_true_false"
        // InternalPLSQL.g:15265:1: constant_with_true_false returns [PlSqlExpressionDetails expLinks] : ( constant | true_key | false_key );
        [GrammarRule("constant_with_true_false")]
        private PlSqlExpressionDetails constant_with_true_false()
        {
            // Registers entry under rule index 983; LeaveRule in the finally block balances it.
            EnterRule("constant_with_true_false", 983);
            PlSqlExpressionDetails retval = null;
            // The three locals hold the result of whichever single alternative is taken; the other
            // two stay default.
            constant_return constant52 = default(constant_return);

            Antlr.Runtime.ParserRuleReturnScope<IToken> true_key53 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            Antlr.Runtime.ParserRuleReturnScope<IToken> false_key54 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            // Replaces the null initial value with an empty details object, so the early returns
            // on state.failed hand back a non-null object.
            retval = new PlSqlExpressionDetails();

            try 
            {
                try 
                {
                	// InternalPLSQL.g:15266:5: ( constant | true_key | false_key )
                	int alt395 = 3;
                	try 
                	{
                	    // One lookahead token is enough to pick among constant, true_key and
                	    // false_key.
                	    int LA395_0 = input.LA(1);

                	    // This token set is the union of all first-token tests in constant's own
                	    // decision: REGULAR_ID, the numeric, date, string, null and default
                	    // tokens. Anything constant could start with is therefore routed to it.
                	    if ( (LA395_0 == 6 || LA395_0 == 16 || LA395_0 == 18 || LA395_0 == 33 || LA395_0 == NATIONAL_CHAR_STRING_LIT || LA395_0 == REGULAR_ID || LA395_0 == 150 || LA395_0 == 152 || LA395_0 == 176 || LA395_0 == UNSIGNED_INTEGER) )
                	    {
                	        alt395 = 1;
                	    }
                	    else if ( (LA395_0 == 196) )
                	    {
                	        // A single token type selects true_key.
                	        alt395 = 2;
                	    }
                	    else if ( (LA395_0 == 161) )
                	    {
                	        // A different single token type selects false_key.
                	        alt395 = 3;
                	    }
                	    else 
                	    {
                	        // With no matching token, a speculative pass just flags failure and
                	        // returns the empty details. Otherwise the NoViableAltException thrown
                	        // below is caught by the handler further down, reported and recovered
                	        // from.
                	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                	        NoViableAltException nvae_d395s0 =
                	            new NoViableAltException("", 2163, 0, input);

                	        throw nvae_d395s0;
                	    }
                	}
                	finally 
                	{
                	}
                	switch (alt395) 
                	{
                	    case 1 :
                	        // InternalPLSQL.g:15266:7: constant
                	        {
                	        	PushFollow(Follow._constant_in_constant_with_true_false62916);
                	        	constant52 = constant();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	if (state.backtracking == 0)
                	        	{
                	        	   // The fresh details object is swapped for the one built by
                	        	   // constant. The null check guards only the returned scope
                	        	   // object, not its expLinks.
                	        	   retval = (constant52 != null ? constant52.expLinks : null); 
                	        	}

                	        }
                	        break;
                	    case 2 :
                	        // InternalPLSQL.g:15268:7: true_key
                	        {
                	        	PushFollow(Follow._true_key_in_constant_with_true_false62935);
                	        	true_key53 = true_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	if (state.backtracking == 0)
                	        	{
                	        	   // The details come from GetBooleanLink applied to the matched
                	        	   // keyword's return scope; the false_key branch uses the same
                	        	   // helper.
                	        	   retval = GetBooleanLink(true_key53); 
                	        	}

                	        }
                	        break;
                	    case 3 :
                	        // InternalPLSQL.g:15269:7: false_key
                	        {
                	        	PushFollow(Follow._false_key_in_constant_with_true_false62952);
                	        	false_key54 = false_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	if (state.backtracking == 0)
                	        	{
                	        	   retval = GetBooleanLink(false_key54); 
                	        	}

                	        }
                	        break;

                	}
                }

                catch (RecognitionException re)
                {
                    // After reporting, Recover skips input to resynchronise, and the method
                    // returns whatever retval held when the error occurred.
                    ReportError(re);
                    Recover(input, re);
                }
                finally 
                {
                	// Closes rule 983 on every exit path, including the early returns.
                	LeaveRule("constant_with_true_false", 983);
                }
            }
            finally 
            {
            }
            return retval;
        }

        // $ANTLR start "constant"
        // InternalPLSQL.g:15272:1: constant returns [PlSqlExpressionDetails expLinks] : ( constant_interval | timestamp_key ( quoted_string | bind_variable ) ( at_key time_key zone_key quoted_string )? | numeric | date_key quoted_string | quoted_string | null_key | dbtimezone_key | sessiontimezone_key | minvalue_key | maxvalue_key | default_key );
        [GrammarRule("constant")]
        private constant_return constant()
        {
            // Registers entry under rule index 984, balanced by LeaveRule in the finally block.
            EnterRule("constant", 984);
            // Start records the first lookahead token; Stop is set after the chosen alternative
            // completes.
            var retval = new constant_return(this)
            {
                Start = input.LT(1),
            };

            // Each local keeps one alternative's sub-rule result that a later action reads.
            // Sub-rules whose results are not needed are called without storing them.
            Antlr.Runtime.ParserRuleReturnScope<IToken> timestamp_key55 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            bind_variable_return bind_variable56 = default(bind_variable_return);

            Antlr.Runtime.ParserRuleReturnScope<IToken> numeric57 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            Antlr.Runtime.ParserRuleReturnScope<IToken> date_key58 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            Antlr.Runtime.ParserRuleReturnScope<IToken> quoted_string59 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            Antlr.Runtime.ParserRuleReturnScope<IToken> null_key60 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            Antlr.Runtime.ParserRuleReturnScope<IToken> dbtimezone_key61 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            Antlr.Runtime.ParserRuleReturnScope<IToken> sessiontimezone_key62 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            // An empty details object is the default result; alternatives that attach no links
            // leave it as is.
            retval.expLinks = new PlSqlExpressionDetails();

            try 
            {
                try 
                {
                	// InternalPLSQL.g:15275:5: ( constant_interval | timestamp_key ( quoted_string | bind_variable ) ( at_key time_key zone_key quoted_string )? | numeric | date_key quoted_string | quoted_string | null_key | dbtimezone_key | sessiontimezone_key | minvalue_key | maxvalue_key | default_key )
                	int alt398 = 11;
                	try 
                	{
                	    // The first token type splits the eleven alternatives; only REGULAR_ID
                	    // needs more work, because several keywords arrive as plain identifiers.
                	    int LA398_0 = input.LA(1);

                	    // Interval, timestamp, dbtimezone, sessiontimezone, minvalue and maxvalue
                	    // are told apart by the text of this identifier, compared without regard
                	    // to case, so Interval and INTERVAL both match.
                	    if ( (LA398_0 == REGULAR_ID) )
                	    {
                	        int LA398_1 = input.LA(2);

                	        // The interval alternative needs the text interval and also the
                	        // predicate checked through EvaluatePredicate. If the text matches but
                	        // the predicate does not hold, none of the later text tests match
                	        // either, so the input ends in the NoViableAltException below.
                	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "interval")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "interval")) && (EvaluatePredicate(synpred453_PLSQLALLV1_fragment)) )
                	        {
                	            alt398 = 1;
                	        }
                	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp")) )
                	        {
                	            alt398 = 2;
                	        }
                	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dbtimezone")) )
                	        {
                	            alt398 = 7;
                	        }
                	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sessiontimezone")) )
                	        {
                	            alt398 = 8;
                	        }
                	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minvalue")) )
                	        {
                	            alt398 = 9;
                	        }
                	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxvalue")) )
                	        {
                	            alt398 = 10;
                	        }
                	        else 
                	        {
                	            // An identifier whose text is none of the listed keywords cannot
                	            // start a constant; speculative passes flag failure, and other
                	            // passes throw.
                	            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                	            NoViableAltException nvae_d398s1 =
                	                new NoViableAltException("", 2166, 1, input);

                	            throw nvae_d398s1;
                	        }
                	    }
                	    else if ( (LA398_0 == 6 || LA398_0 == 33 || LA398_0 == UNSIGNED_INTEGER) )
                	    {
                	        alt398 = 3;
                	    }
                	    else if ( (LA398_0 == 150) )
                	    {
                	        // This token type starts a date_key followed by a quoted string.
                	        alt398 = 4;
                	    }
                	    else if ( (LA398_0 == 16 || LA398_0 == 18 || LA398_0 == NATIONAL_CHAR_STRING_LIT) )
                	    {
                	        // These are the string literal token types; the same set is tested
                	        // again inside the timestamp and interval branches.
                	        alt398 = 5;
                	    }
                	    else if ( (LA398_0 == 176) )
                	    {
                	        // This token type selects null_key.
                	        alt398 = 6;
                	    }
                	    else if ( (LA398_0 == 152) )
                	    {
                	        // This token type selects default_key.
                	        alt398 = 11;
                	    }
                	    else 
                	    {
                	        // Any other first token ends in a NoViableAltException, caught below,
                	        // or in state.failed during backtracking.
                	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                	        NoViableAltException nvae_d398s0 =
                	            new NoViableAltException("", 2166, 0, input);

                	        throw nvae_d398s0;
                	    }
                	}
                	finally 
                	{
                	}
                	switch (alt398) 
                	{
                	    case 1 :
                	        // InternalPLSQL.g:15275:7: constant_interval
                	        {
                	        	PushFollow(Follow._constant_interval_in_constant62984);
                	        	// constant_interval parses the whole interval literal, including
                	        	// its optional precision and TO parts.
                	        	constant_interval();
                	        	state._fsp--;
                	        	if (state.failed) return retval;

                	        }
                	        break;
                	    case 2 :
                	        // InternalPLSQL.g:15276:7: timestamp_key ( quoted_string | bind_variable ) ( at_key time_key zone_key quoted_string )?
                	        {
                	        	// The timestamp keyword token is kept, because the type link built
                	        	// at the end of this branch is derived from it.
                	        	PushFollow(Follow._timestamp_key_in_constant63000);
                	        	timestamp_key55 = timestamp_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	// InternalPLSQL.g:15277:11: ( quoted_string | bind_variable )
                	        	int alt395 = 2;
                	        	try 
                	        	{
                	        	    // After the timestamp keyword, a string literal token or a
                	        	    // bind-variable start token decides the form of the value.
                	        	    int LA395_0 = input.LA(1);

                	        	    if ( (LA395_0 == 16 || LA395_0 == 18 || LA395_0 == NATIONAL_CHAR_STRING_LIT) )
                	        	    {
                	        	        alt395 = 1;
                	        	    }
                	        	    else if ( (LA395_0 == BINDVAR_QUESTION_MARK || LA395_0 == COLON) )
                	        	    {
                	        	        alt395 = 2;
                	        	    }
                	        	    else 
                	        	    {
                	        	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                	        	        NoViableAltException nvae_d395s0 =
                	        	            new NoViableAltException("", 2164, 0, input);

                	        	        throw nvae_d395s0;
                	        	    }
                	        	}
                	        	finally 
                	        	{
                	        	}
                	        	switch (alt395) 
                	            {
                	        	    case 1 :
                	        	        // InternalPLSQL.g:15278:13: quoted_string
                	        	        {
                	        	        	PushFollow(Follow._quoted_string_in_constant63011);
                	        	        	// A literal timestamp value is consumed without
                	        	        	// keeping its result, so expLinks stays the empty
                	        	        	// default here.
                	        	        	quoted_string();
                	        	        	state._fsp--;
                	        	        	if (state.failed) return retval;

                	        	        }
                	        	        break;
                	        	    case 2 :
                	        	        // InternalPLSQL.g:15280:13: bind_variable
                	        	        {
                	        	        	PushFollow(Follow._bind_variable_in_constant63028);
                	        	        	bind_variable56 = bind_variable();
                	        	        	state._fsp--;
                	        	        	if (state.failed) return retval;
                	        	        	if (state.backtracking == 0)
                	        	        	{
                	        	        	   // For a bind-variable value, the bind variable's
                	        	        	   // details replace the default object, so the type
                	        	        	   // link set below goes onto them.
                	        	        	   retval.expLinks = (bind_variable56 != null ? bind_variable56.expLinks : null); 
                	        	        	}

                	        	        }
                	        	        break;

                	        	}

                	        	// InternalPLSQL.g:15282:13: ( at_key time_key zone_key quoted_string )?
                	        	int alt396 = 2;
                	        	try 
                	        	{
                	        	    // The optional AT TIME ZONE suffix is entered only if LA(1),
                	        	    // LA(2) and LA(3) are all REGULAR_ID, LA(4) is a string
                	        	    // literal token, and the text of LA(1) is at. For the input AT
                	        	    // TIME ZONE 'x', all four checks pass.
                	        	    int LA396_0 = input.LA(1);

                	        	    if ( (LA396_0 == REGULAR_ID) )
                	        	    {
                	        	        int LA396_1 = input.LA(2);

                	        	        // The second and third identifiers are only checked for
                	        	        // token type here; time_key and zone_key then consume
                	        	        // them. If any check fails, for example when only two
                	        	        // identifiers follow, alt396 stays 2 and the tokens are
                	        	        // left for the caller.
                	        	        if ( (LA396_1 == REGULAR_ID) )
                	        	        {
                	        	            int LA396_3 = input.LA(3);

                	        	            if ( (LA396_3 == REGULAR_ID) )
                	        	            {
                	        	                int LA396_5 = input.LA(4);

                	        	                if ( (LA396_5 == 16 || LA396_5 == 18 || LA396_5 == NATIONAL_CHAR_STRING_LIT) )
                	        	                {
                	        	                    int LA396_6 = input.LA(5);

                	        	                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "at")) )
                	        	                    {
                	        	                        alt396 = 1;
                	        	                    }
                	        	                }
                	        	            }
                	        	        }
                	        	    }
                	        	}
                	        	finally 
                	        	{
                	        	}
                	        	switch (alt396) 
                	        	    {
                	        	        case 1 :
                	        	            // InternalPLSQL.g:15283:15: at_key time_key zone_key quoted_string
                	        	            {
                	        	            	// The four parts must come in this order; a failure
                	        	            	// in any of them returns at once with the branch's
                	        	            	// current expLinks.
                	        	            	PushFollow(Follow._at_key_in_constant63037);
                	        	            	at_key();
                	        	            	state._fsp--;
                	        	            	if (state.failed) return retval;
                	        	            	PushFollow(Follow._time_key_in_constant63039);
                	        	            	time_key();
                	        	            	state._fsp--;
                	        	            	if (state.failed) return retval;
                	        	            	PushFollow(Follow._zone_key_in_constant63041);
                	        	            	zone_key();
                	        	            	state._fsp--;
                	        	            	if (state.failed) return retval;
                	        	            	PushFollow(Follow._quoted_string_in_constant63043);
                	        	            	quoted_string();
                	        	            	state._fsp--;
                	        	            	if (state.failed) return retval;

                	        	            }
                	        	            break;

                	        	    }

                	        	// The type link is added last, after the value and the optional
                	        	// suffix, and goes onto whichever details object expLinks now
                	        	// holds.
                	        	if ( state.backtracking == 0 )
                	        	{
                	        	   SetExpressionTypeLink(retval.expLinks, GetTimestampLink(timestamp_key55)); 
                	        	}

                	        }
                	        break;
                	    case 3 :
                	        // InternalPLSQL.g:15290:7: numeric
                	        {
                	        	PushFollow(Follow._numeric_in_constant63065);
                	        	numeric57 = numeric();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	if (state.backtracking == 0)
                	        	{
                	        	   // A numeric literal gets its details from GetNumericLink,
                	        	   // applied to the numeric sub-rule's return scope.
                	        	   retval.expLinks = GetNumericLink(numeric57); 
                	        	}

                	        }
                	        break;
                	    case 4 :
                	        // InternalPLSQL.g:15292:7: date_key quoted_string
                	        {
                	        	PushFollow(Follow._date_key_in_constant63082);
                	        	date_key58 = date_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	// The date value string is required but not kept; GetDateLink
                	        	// builds the result from the date keyword token alone.
                	        	PushFollow(Follow._quoted_string_in_constant63084);
                	        	quoted_string();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	if (state.backtracking == 0)
                	        	{
                	        	   retval.expLinks = GetDateLink(date_key58); 
                	        	}

                	        }
                	        break;
                	    case 5 :
                	        // InternalPLSQL.g:15294:7: quoted_string
                	        {
                	        	PushFollow(Follow._quoted_string_in_constant63101);
                	        	quoted_string59 = quoted_string();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	if (state.backtracking == 0)
                	        	{
                	        	   // A plain string literal is turned into details by
                	        	   // GetStringLink.
                	        	   retval.expLinks = GetStringLink(quoted_string59); 
                	        	}

                	        }
                	        break;
                	    case 6 :
                	        // InternalPLSQL.g:15296:7: null_key
                	        {
                	        	PushFollow(Follow._null_key_in_constant63118);
                	        	null_key60 = null_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	if (state.backtracking == 0)
                	        	{
                	        	   // null_key gets its details from GetOracleObjectLink, not from
                	        	   // a literal helper.
                	        	   retval.expLinks = GetOracleObjectLink(null_key60); 
                	        	}

                	        }
                	        break;
                	    case 7 :
                	        // InternalPLSQL.g:15299:7: dbtimezone_key
                	        {
                	        	PushFollow(Follow._dbtimezone_key_in_constant63143);
                	        	dbtimezone_key61 = dbtimezone_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	if (state.backtracking == 0)
                	        	{
                	        	   // Both time-zone keywords share GetTimeZoneLink; only the
                	        	   // keyword token passed in differs.
                	        	   retval.expLinks = GetTimeZoneLink(dbtimezone_key61); 
                	        	}

                	        }
                	        break;
                	    case 8 :
                	        // InternalPLSQL.g:15301:7: sessiontimezone_key
                	        {
                	        	PushFollow(Follow._sessiontimezone_key_in_constant63160);
                	        	sessiontimezone_key62 = sessiontimezone_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;
                	        	if (state.backtracking == 0)
                	        	{
                	        	   retval.expLinks = GetTimeZoneLink(sessiontimezone_key62); 
                	        	}

                	        }
                	        break;
                	    case 9 :
                	        // InternalPLSQL.g:15303:7: minvalue_key
                	        {
                	        	PushFollow(Follow._minvalue_key_in_constant63173);
                	        	// minvalue, maxvalue and default are consumed for syntax only and
                	        	// leave expLinks as the empty default.
                	        	minvalue_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;

                	        }
                	        break;
                	    case 10 :
                	        // InternalPLSQL.g:15304:7: maxvalue_key
                	        {
                	        	PushFollow(Follow._maxvalue_key_in_constant63185);
                	        	maxvalue_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;

                	        }
                	        break;
                	    case 11 :
                	        // InternalPLSQL.g:15306:7: default_key
                	        {
                	        	PushFollow(Follow._default_key_in_constant63197);
                	        	default_key();
                	        	state._fsp--;
                	        	if (state.failed) return retval;

                	        }
                	        break;

                	}
                	// LT(-1) marks the last token of whichever alternative was matched.
                	retval.Stop = input.LT(-1);

                }

                catch (RecognitionException re)
                {
                    // The error is reported and the input resynchronised; the partly filled retval
                    // is still returned.
                    ReportError(re);
                    Recover(input, re);
                }
                finally 
                {
                	// Closes rule 984 on every exit path.
                	LeaveRule("constant", 984);
                }
            }
            finally 
            {
            }
            return retval;
        }

        // $ANTLR start "constant_interval"
        // InternalPLSQL.g:15308:1: constant_interval returns [PlSqlExpressionDetails expLinks] : interval_key ( quoted_string | bind_variable | general_element_part ) intervals ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) ( COMMA ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) )? RIGHT_PAREN )? ( to_key intervals ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) RIGHT_PAREN )? )? ;
        [GrammarRule("constant_interval")]
        private PlSqlExpressionDetails constant_interval()
        {
            // Registers entry under rule index 985. This rule returns a details object directly
            // rather than a return scope, so no Start or Stop tokens are recorded.
            EnterRule("constant_interval", 985);
            // Starts empty; bind variables and general element parts met below are added to it in
            // the order they appear.
            var retval = new PlSqlExpressionDetails();
            Antlr.Runtime.ParserRuleReturnScope<IToken> interval_key63 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            bind_variable_return bind_variable64 = default(bind_variable_return);

            general_element_part_return general_element_part65 = default(general_element_part_return);

            Antlr.Runtime.ParserRuleReturnScope<IToken> intervals66 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

            bind_variable_return bind_variable67 = default(bind_variable_return);

            bind_variable_return bind_variable68 = default(bind_variable_return);

            bind_variable_return bind_variable69 = default(bind_variable_return);


            try 
            {
                try 
                {

                	// InternalPLSQL.g:15311:5: ( interval_key ( quoted_string | bind_variable | general_element_part ) intervals ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) ( COMMA ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) )? RIGHT_PAREN )? ( to_key intervals ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) RIGHT_PAREN )? )? )
                	// InternalPLSQL.g:15311:7: interval_key ( quoted_string | bind_variable | general_element_part ) intervals ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) ( COMMA ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) )? RIGHT_PAREN )? ( to_key intervals ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) RIGHT_PAREN )? )?
                	{
                		PushFollow(Follow._interval_key_in_constant_interval63233);
                		// The interval keyword token is kept until the end, where it helps build
                		// the interval type link.
                		interval_key63 = interval_key();
                		state._fsp--;
                		if (state.failed) return retval;
                		// InternalPLSQL.g:15317:6: ( quoted_string | bind_variable | general_element_part )
                		int alt409 = 3;
                		try 
                		{
                		    // One token decides whether the interval value is a string literal, a
                		    // bind variable or a general element part.
                		    int LA409_0 = input.LA(1);

                		    if ( (LA409_0 == 16 || LA409_0 == 18 || LA409_0 == NATIONAL_CHAR_STRING_LIT) )
                		    {
                		        alt409 = 1;
                		    }
                		    else if ( (LA409_0 == BINDVAR_QUESTION_MARK || LA409_0 == COLON) )
                		    {
                		        alt409 = 2;
                		    }
                		    else if ( (LA409_0 == 24 || LA409_0 == INTRODUCER || LA409_0 == 70 || LA409_0 == 71 || LA409_0 == 79 || LA409_0 == 81 || LA409_0 == REGULAR_ID || LA409_0 == 144 || LA409_0 == 148 || LA409_0 == 149 || LA409_0 == 153 || (LA409_0 >= 158 && LA409_0 <= 162) || LA409_0 == 183 || LA409_0 == 184 || LA409_0 == 191 || LA409_0 == 196) )
                		    {
                		        alt409 = 3;
                		    }
                		    else 
                		    {
                		        // A token in none of the three sets fails here, before any value
                		        // is consumed.
                		        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                		        NoViableAltException nvae_d409s0 =
                		            new NoViableAltException("", 2167, 0, input);

                		        throw nvae_d409s0;
                		    }
                		}
                		finally 
                		{
                		}
                		switch (alt409) 
                		    {
                		        case 1 :
                		            // InternalPLSQL.g:15318:8: quoted_string
                		            {
                		            	PushFollow(Follow._quoted_string_in_constant_interval63243);
                		            	// A string value, as in INTERVAL '5' DAY, adds no links.
                		            	quoted_string();
                		            	state._fsp--;
                		            	if (state.failed) return retval;

                		            }
                		            break;
                		        case 2 :
                		            // InternalPLSQL.g:15319:7: bind_variable
                		            {
                		            	PushFollow(Follow._bind_variable_in_constant_interval63257);
                		            	bind_variable64 = bind_variable();
                		            	state._fsp--;
                		            	if (state.failed) return retval;
                		            	if (state.backtracking == 0)
                		            	{
                		            	   // A bind-variable value replaces the empty starting
                		            	   // object with the bind variable's details, unlike the
                		            	   // merging used elsewhere in this rule.
                		            	   retval = (bind_variable64 != null ? bind_variable64.expLinks : null); 
                		            	}

                		            }
                		            break;
                		        case 3 :
                		            // InternalPLSQL.g:15320:7: general_element_part
                		            {
                		            	PushFollow(Follow._general_element_part_in_constant_interval63273);
                		            	general_element_part65 = general_element_part();
                		            	state._fsp--;
                		            	if (state.failed) return retval;
                		            	if (state.backtracking == 0)
                		            	{
                		            	    // The element's links are merged into retval by
                		            	    // reference, so the method may rebind retval itself.
                		            	    MergePlSqlExpressionDetails(ref retval, (general_element_part65 != null ? general_element_part65.expLinks : null)); 
                		            	}

                		            }
                		            break;

                		    }

                		PushFollow(Follow._intervals_in_constant_interval63293);
                		// The first intervals result is kept for the final type link; the one
                		// after TO is not.
                		intervals66 = intervals();
                		state._fsp--;
                		if (state.failed) return retval;
                		// InternalPLSQL.g:15325:6: ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) ( COMMA ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) )? RIGHT_PAREN )?
                		int alt413 = 2;
                		try 
                		{
                		    // The DFA decides whether a parenthesised precision follows. Its
                		    // NoViableAltException is rethrown unchanged and handled by the rule's
                		    // catch block.
                		    alt413 = dfa2173.Predict(input);
                		}
                		catch (NoViableAltException)
                		{
                		    throw;
                		}
                		finally 
                		{
                		}
                		switch (alt413) 
                		    {
                		        case 1 :
                		            // InternalPLSQL.g:15325:10: LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) ( COMMA ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) )? RIGHT_PAREN
                		            {
                		            	// The opening parenthesis starts a precision list of one
                		            	// or two values.
                		            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constant_interval63315); if (state.failed) return retval;
                		            	// InternalPLSQL.g:15327:11: ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable )
                		            	int alt410 = 2;
                		            	try 
                		            	{
                		            	    int LA410_0 = input.LA(1);

                		            	    // The first value is an optional minus and an unsigned
                		            	    // integer, or a bind variable; for example (2), (-2)
                		            	    // and (:p) are all accepted.
                		            	    if ( (LA410_0 == MINUS_SIGN || LA410_0 == UNSIGNED_INTEGER) )
                		            	    {
                		            	        alt410 = 1;
                		            	    }
                		            	    else if ( (LA410_0 == BINDVAR_QUESTION_MARK || LA410_0 == COLON) )
                		            	    {
                		            	        alt410 = 2;
                		            	    }
                		            	    else 
                		            	    {
                		            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                		            	        NoViableAltException nvae_d410s0 =
                		            	            new NoViableAltException("", 2169, 0, input);

                		            	        throw nvae_d410s0;
                		            	    }
                		            	}
                		            	finally 
                		            	{
                		            	}
                		            	switch (alt410) 
                		            	    {
                		            	        case 1 :
                		            	            // InternalPLSQL.g:15328:13: ( MINUS_SIGN )? UNSIGNED_INTEGER
                		            	            {
                		            	            	// InternalPLSQL.g:15328:13: ( MINUS_SIGN )?
                		            	            	int alt411 = 2;
                		            	            	try 
                		            	            	{
                		            	            	    int LA411_0 = input.LA(1);

                		            	            	    // A leading MINUS_SIGN is matched and dropped, so
                		            	            	    // the integer that follows is required either way.
                		            	            	    if ( (LA411_0 == MINUS_SIGN) )
                		            	            	    {
                		            	            	        alt411 = 1;
                		            	            	    }
                		            	            	}
                		            	            	finally 
                		            	            	{
                		            	            	}
                		            	            	switch (alt411) 
                		            	            	    {
                		            	            	        case 1 :
                		            	            	            // InternalPLSQL.g:15328:15: MINUS_SIGN
                		            	            	            {
                		            	            	            	Match(input,MINUS_SIGN,Follow._MINUS_SIGN_in_constant_interval63318); if (state.failed) return retval;

                		            	            	            }
                		            	            	            break;

                		            	            	    }

                		            	            	Match(input,UNSIGNED_INTEGER,Follow._UNSIGNED_INTEGER_in_constant_interval63321); if (state.failed) return retval;

                		            	            }
                		            	            break;
                		            	        case 2 :
                		            	            // InternalPLSQL.g:15330:11: bind_variable
                		            	            {
                		            	            	PushFollow(Follow._bind_variable_in_constant_interval63329);
                		            	            	bind_variable67 = bind_variable();
                		            	            	state._fsp--;
                		            	            	if (state.failed) return retval;
                		            	            	if (state.backtracking == 0)
                		            	            	{
                		            	            	    // A bind variable used as a precision value still
                		            	            	    // adds its links to the result.
                		            	            	    MergePlSqlExpressionDetails(ref retval, (bind_variable67 != null ? bind_variable67.expLinks : null)); 
                		            	            	}

                		            	            }
                		            	            break;

                		            	    }

                		            	// InternalPLSQL.g:15333:11: ( COMMA ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) )?
                		            	int alt414 = 2;
                		            	try 
                		            	{
                		            	    int LA414_0 = input.LA(1);

                		            	    // A COMMA after the first value opens a second value
                		            	    // of the same forms, as in (3, 6). Without one, the
                		            	    // group closes after a single value.
                		            	    if ( (LA414_0 == COMMA) )
                		            	    {
                		            	        alt414 = 1;
                		            	    }
                		            	}
                		            	finally 
                		            	{
                		            	}
                		            	switch (alt414) 
                		            	    {
                		            	        case 1 :
                		            	            // InternalPLSQL.g:15334:13: COMMA ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable )
                		            	            {
                		            	            	Match(input,COMMA,Follow._COMMA_in_constant_interval63348); if (state.failed) return retval;
                		            	            	// InternalPLSQL.g:15336:13: ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable )
                		            	            	int alt415 = 2;
                		            	            	try 
                		            	            	{
                		            	            	    int LA415_0 = input.LA(1);

                		            	            	    if ( (LA415_0 == MINUS_SIGN || LA415_0 == UNSIGNED_INTEGER) )
                		            	            	    {
                		            	            	        alt415 = 1;
                		            	            	    }
                		            	            	    else if ( (LA415_0 == BINDVAR_QUESTION_MARK || LA415_0 == COLON) )
                		            	            	    {
                		            	            	        alt415 = 2;
                		            	            	    }
                		            	            	    else 
                		            	            	    {
                		            	            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                		            	            	        NoViableAltException nvae_d415s0 =
                		            	            	            new NoViableAltException("", 2171, 0, input);

                		            	            	        throw nvae_d415s0;
                		            	            	    }
                		            	            	}
                		            	            	finally 
                		            	            	{
                		            	            	}
                		            	            	switch (alt415) 
                		            	            	    {
                		            	            	        case 1 :
                		            	            	            // InternalPLSQL.g:15337:15: ( MINUS_SIGN )? UNSIGNED_INTEGER
                		            	            	            {
                		            	            	            	// InternalPLSQL.g:15337:15: ( MINUS_SIGN )?
                		            	            	            	int alt412 = 2;
                		            	            	            	try 
                		            	            	            	{
                		            	            	            	    int LA412_0 = input.LA(1);

                		            	            	            	    if ( (LA412_0 == MINUS_SIGN) )
                		            	            	            	    {
                		            	            	            	        alt412 = 1;
                		            	            	            	    }
                		            	            	            	}
                		            	            	            	finally 
                		            	            	            	{
                		            	            	            	}
                		            	            	            	switch (alt412) 
                		            	            	            	    {
                		            	            	            	        case 1 :
                		            	            	            	            // InternalPLSQL.g:15337:17: MINUS_SIGN
                		            	            	            	            {
                		            	            	            	            	Match(input,MINUS_SIGN,Follow._MINUS_SIGN_in_constant_interval63351); if (state.failed) return retval;

                		            	            	            	            }
                		            	            	            	            break;

                		            	            	            	    }

                		            	            	            	Match(input,UNSIGNED_INTEGER,Follow._UNSIGNED_INTEGER_in_constant_interval63354); if (state.failed) return retval;

                		            	            	            }
                		            	            	            break;
                		            	            	        case 2 :
                		            	            	            // InternalPLSQL.g:15339:13: bind_variable
                		            	            	            {
                		            	            	            	PushFollow(Follow._bind_variable_in_constant_interval63362);
                		            	            	            	bind_variable69 = bind_variable();
                		            	            	            	state._fsp--;
                		            	            	            	if (state.failed) return retval;
                		            	            	            	if (state.backtracking == 0)
                		            	            	            	{
                		            	            	            	    // The second value's bind-variable links are merged
                		            	            	            	    // as well, so a form like (:a, :b) adds links from
                		            	            	            	    // both.
                		            	            	            	    MergePlSqlExpressionDetails(ref retval, (bind_variable69 != null ? bind_variable69.expLinks : null)); 
                		            	            	            	}

                		            	            	            }
                		            	            	            break;

                		            	            	    }


                		            	            }
                		            	            break;

                		            	    }

                		            	// The closing parenthesis is required once the group has
                		            	// been entered.
                		            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constant_interval63374); if (state.failed) return retval;

                		            }
                		            break;

                		    }

                		// InternalPLSQL.g:15353:6: ( to_key intervals ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) RIGHT_PAREN )? )?
                		int alt418 = 2;
                		try 
                		{
                		    // The TO part is taken only when LA(1) is SQL92_RESERVED_TO, LA(2) is
                		    // REGULAR_ID and the predicate synpred455 holds. Otherwise alt418
                		    // stays 2 and the TO token is left for the caller.
                		    int LA418_0 = input.LA(1);

                		    if ( (LA418_0 == SQL92_RESERVED_TO) )
                		    {
                		        int LA418_1 = input.LA(2);

                		        if ( (LA418_1 == REGULAR_ID) )
                		        {
                		            int LA418_3 = input.LA(3);

                		            if ( (EvaluatePredicate(synpred455_PLSQLALLV1_fragment)) )
                		            {
                		                alt418 = 1;
                		            }
                		        }
                		    }
                		}
                		finally 
                		{
                		}
                		switch (alt418) 
                		    {
                		        case 1 :
                		            // InternalPLSQL.g:15353:8: to_key intervals ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) RIGHT_PAREN )?
                		            {
                		            	PushFollow(Follow._to_key_in_constant_interval63394);
                		            	// The TO keyword is consumed, then a second intervals
                		            	// part, whose result is not kept.
                		            	to_key();
                		            	state._fsp--;
                		            	if (state.failed) return retval;
                		            	PushFollow(Follow._intervals_in_constant_interval63411);
                		            	intervals();
                		            	state._fsp--;
                		            	if (state.failed) return retval;
                		            	// InternalPLSQL.g:15357:10: ( LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) RIGHT_PAREN )?
                		            	int alt417 = 2;
                		            	try 
                		            	{
                		            	    // dfa2176 decides whether the TO part has its own
                		            	    // parenthesised precision.
                		            	    alt417 = dfa2176.Predict(input);
                		            	}
                		            	catch (NoViableAltException)
                		            	{
                		            	    throw;
                		            	}
                		            	finally 
                		            	{
                		            	}
                		            	switch (alt417) 
                		            	    {
                		            	        case 1 :
                		            	            // InternalPLSQL.g:15357:12: LEFT_PAREN ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable ) RIGHT_PAREN
                		            	            {
                		            	            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constant_interval63420); if (state.failed) return retval;
                		            	            	// InternalPLSQL.g:15359:13: ( ( MINUS_SIGN )? UNSIGNED_INTEGER | bind_variable )
                		            	            	int alt416 = 2;
                		            	            	try 
                		            	            	{
                		            	            	    int LA416_0 = input.LA(1);

                		            	            	    // This precision allows only one value, with no
                		            	            	    // comma form; (3), (-3) and (:p) are the accepted
                		            	            	    // shapes.
                		            	            	    if ( (LA416_0 == MINUS_SIGN || LA416_0 == UNSIGNED_INTEGER) )
                		            	            	    {
                		            	            	        alt416 = 1;
                		            	            	    }
                		            	            	    else if ( (LA416_0 == BINDVAR_QUESTION_MARK || LA416_0 == COLON) )
                		            	            	    {
                		            	            	        alt416 = 2;
                		            	            	    }
                		            	            	    else 
                		            	            	    {
                		            	            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                		            	            	        NoViableAltException nvae_d416s0 =
                		            	            	            new NoViableAltException("", 2175, 0, input);

                		            	            	        throw nvae_d416s0;
                		            	            	    }
                		            	            	}
                		            	            	finally 
                		            	            	{
                		            	            	}
                		            	            	switch (alt416) 
                		            	            	    {
                		            	            	        case 1 :
                		            	            	            // InternalPLSQL.g:15361:15: ( MINUS_SIGN )? UNSIGNED_INTEGER
                		            	            	            {
                		            	            	            	// InternalPLSQL.g:15361:15: ( MINUS_SIGN )?
                		            	            	            	int alt419 = 2;
                		            	            	            	try 
                		            	            	            	{
                		            	            	            	    int LA419_0 = input.LA(1);

                		            	            	            	    if ( (LA419_0 == MINUS_SIGN) )
                		            	            	            	    {
                		            	            	            	        alt419 = 1;
                		            	            	            	    }
                		            	            	            	}
                		            	            	            	finally 
                		            	            	            	{
                		            	            	            	}
                		            	            	            	switch (alt419) 
                		            	            	            	    {
                		            	            	            	        case 1 :
                		            	            	            	            // InternalPLSQL.g:15361:17: MINUS_SIGN
                		            	            	            	            {
                		            	            	            	            	Match(input,MINUS_SIGN,Follow._MINUS_SIGN_in_constant_interval63423); if (state.failed) return retval;

                		            	            	            	            }
                		            	            	            	            break;

                		            	            	            	    }

                		            	            	            	Match(input,UNSIGNED_INTEGER,Follow._UNSIGNED_INTEGER_in_constant_interval63426); if (state.failed) return retval;

                		            	            	            }
                		            	            	            break;
                		            	            	        case 2 :
                		            	            	            // InternalPLSQL.g:15363:13: bind_variable
                		            	            	            {
                		            	            	            	PushFollow(Follow._bind_variable_in_constant_interval63434);
                		            	            	            	bind_variable68 = bind_variable();
                		            	            	            	state._fsp--;
                		            	            	            	if (state.failed) return retval;
                		            	            	            	if (state.backtracking == 0)
                		            	            	            	{
                		            	            	            	    // A bind variable here is merged into the same
                		            	            	            	    // result as the earlier ones, so one interval may
                		            	            	            	    // gather links from several bind variables.
                		            	            	            	    MergePlSqlExpressionDetails(ref retval, (bind_variable68 != null ? bind_variable68.expLinks : null)); 
                		            	            	            	}

                		            	            	            }
                		            	            	            break;

                		            	            	    }

                		            	            	// The closing parenthesis ends the TO precision.
                		            	            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constant_interval63439); if (state.failed) return retval;

                		            	            }
                		            	            break;

                		            	    }


                		            }
                		            break;

                		    }

                		// The type link is attached only outside backtracking, after all optional
                		// parts, so it goes onto the fully merged result. For INTERVAL :d DAY(2)
                		// TO SECOND(3), the bind variable's links come first, then the link built
                		// from the interval keyword and DAY.
                		if ( state.backtracking == 0 )
                		{
                		   SetExpressionTypeLink(retval, GetIntervalLink(interval_key63, intervals66)); 
                		}

                	}

                }

                catch (RecognitionException re)
                {
                    // A caught error is reported and the input resynchronised; any links merged so
                    // far are still returned.
                    ReportError(re);
                    Recover(input, re);
                }
                finally 
                {
                	// Closes rule 985 on every exit path, including the early returns on
                	// state.failed.
                	LeaveRule("constant_interval", 985);
                }
            }
            finally 
            {
            }
            // Returns the details object, which may be the one taken from a bind variable rather
            // than the one created at entry.
            return retval;
        }

        #endregion
    }
}
