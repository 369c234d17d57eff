/*
 * Recognises the right-hand side of PL/SQL comparisons and the concatenations they are built from,
 * and builds an expression-details object for each rule as it parses. compound_expression first
 * parses a concatenation. It then uses an operator lookahead to parse an optional NOT and one of
 * IN, BETWEEN or a LIKE variant, with an optional ESCAPE clause. in_elements, between_elements and
 * like_escape_part each return their own details, and these are merged into the left operand's
 * details. concatenation joins additive expressions separated by vertical bars and derives a type
 * from the list of operand details, while concatenation_wrapper adds trailing AT TIME ZONE
 * segments. Every semantic action runs only when state.backtracking is zero, so a trial parse
 * consumes tokens without touching any details, and a failed trial sets state.failed and returns
 * early instead of throwing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "compound_expression"
		[GrammarRule("compound_expression")]
		private PLSQLALLV1Parser.compound_expression_return compound_expression()
		{
			// Every rule brackets its body between EnterRule and LeaveRule with the same name and
			// number. LeaveRule sits in the outer finally, so the pair stays balanced on early
			// returns and on recovered errors.
			EnterRule("compound_expression", 838);
			// Start records the first lookahead token before anything is consumed. Stop is filled
			// in only when the rule finishes without an exception.
			PLSQLALLV1Parser.compound_expression_return retval = new PLSQLALLV1Parser.compound_expression_return(this); retval.Start = input.LT(1);

			// One holder per call site: the branch with NOT and the branch without it each have
			// their own set of sub-rule results.
			PLSQLALLV1Parser.concatenation_return concatenation520 = default(PLSQLALLV1Parser.concatenation_return);
			PLSQLALLV1Parser.in_elements_return in_elements522 = default(PLSQLALLV1Parser.in_elements_return);
			PLSQLALLV1Parser.between_elements_return between_elements523 = default(PLSQLALLV1Parser.between_elements_return);
			PLSQLALLV1Parser.concatenation_return concatenation525 = default(PLSQLALLV1Parser.concatenation_return);
			PLSQLALLV1Parser.like_escape_part_return like_escape_part526 = default(PLSQLALLV1Parser.like_escape_part_return);
			PLSQLALLV1Parser.in_elements_return in_elements528 = default(PLSQLALLV1Parser.in_elements_return);
			PLSQLALLV1Parser.between_elements_return between_elements529 = default(PLSQLALLV1Parser.between_elements_return);
			PLSQLALLV1Parser.concatenation_return concatenation531 = default(PLSQLALLV1Parser.concatenation_return);
			PLSQLALLV1Parser.like_escape_part_return like_escape_part532 = default(PLSQLALLV1Parser.like_escape_part_return);


			    // Starts from an empty details object, so the result is non-null when backtracking
			    // skips every action below or when the rule returns before the left operand is
			    // stored.
			    retval.expLinks = new ParserManagerV2.PlSqlExpressionDetails();
			    
			try 
			{
			    DebugEnterRule(GrammarFileName, "compound_expression");
			    DebugLocation(778, 2);
			    try
			    {
			        DebugEnterAlt(1);
			        {
			        	DebugLocation(841, 5);
			        	// PushFollow saves the follow set used for error recovery while the
			        	// sub-rule runs. Each call is paired with PopFollow so the stack stays
			        	// aligned, including before the state.failed check.
			        	PushFollow(Follow._concatenation_in_compound_expression48088);
			        	concatenation520 = concatenation();
			        	PopFollow();
			        	// In a trial parse a mismatch sets state.failed instead of throwing. The
			        	// rule then hands back its partial result at once, and the caller checks
			        	// the same flag.
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 )
			        	{
			        	  // The left operand's details become the running result, and every
			        	  // operator branch below merges into it.
			        	  retval.expLinks = (concatenation520 != null ? concatenation520.expLinks : null);
			        	}

			        	DebugLocation(842, 5);
			        	// GetCompoundExpressionOperator picks the branch. With 1 the NOT keyword
			        	// is parsed first; with 2 the operator keyword follows directly. Any other
			        	// value matches no case, so the rule ends with just the concatenation, as
			        	// for a plain value with no IN, BETWEEN or LIKE after it.
			        	int operatorAlt = 3;
			        	try 
			        	{
			        	    operatorAlt = GetCompoundExpressionOperator();
			        	}
			        	catch (NoViableAltException nvae)
			        	{
			        	    throw;
			        	}
			        	finally 
			        	{
			        	}
			        	switch (operatorAlt) 
			        	{
			        	    case 1:
			        	        DebugEnterAlt(1);
			        	        {
			        	        	DebugLocation(843, 7);
			        	        	PushFollow(Follow._not_key_in_compound_expression48113);
			        	        	// not_key consumes NOT and returns no details, so nothing is
			        	        	// merged for it.
			        	        	not_key();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	DebugLocation(844, 7);
			        	        	// Picks the operator after NOT from one token of lookahead.
			        	        	// IN, BETWEEN and LIKE are reserved token types, while like4,
			        	        	// like2 and likec arrive as REGULAR_ID and are told apart by
			        	        	// case-insensitive text. For example, NOT LikeC takes
			        	        	// alternative 3.
			        	        	int alt1837 = 3;
			        	        	try 
			        	        	{
			        	        	    int LA1837_0 = input.LA(1);

			        	        	    if ((LA1837_0 == SQL92_RESERVED_IN))
			        	        	    {
			        	        	        alt1837 = 1;
			        	        	    }
			        	        	    else if ((LA1837_0 == SQL92_RESERVED_BETWEEN))
			        	        	    {
			        	        	        alt1837 = 2;
			        	        	    }
			        	        	    else if ((LA1837_0 == SQL92_RESERVED_LIKE))
			        	        	    {
			        	        	        alt1837 = 3;
			        	        	    }
			        	        	    else if ((LA1837_0 == REGULAR_ID))
			        	        	    {
			        	        	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like4") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like2") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "likec"))))
			        	        	        {
			        	        	            alt1837 = 3;
			        	        	        }
			        	        	        else
			        	        	        {
			        	        	            // Any other identifier cannot start an operator
			        	        	            // here. During backtracking this is signalled
			        	        	            // through state.failed so the enclosing trial simply
			        	        	            // fails. Otherwise NoViableAltException is thrown
			        	        	            // and handled by the rule's RecognitionException
			        	        	            // handler below.
			        	        	            if (state.backtracking > 0) {state.failed = true; return retval;}
			        	        	            NoViableAltException nvae_d1837s37 =
			        	        	                new NoViableAltException("", 1837, 0, input);

			        	        	            throw nvae_d1837s37;
			        	        	        }
			        	        	    }
			        	        	    else 
			        	        	    {
			        	        	        // Same handling for a token that is neither a reserved
			        	        	        // operator nor an identifier, for example a numeric
			        	        	        // literal right after NOT.
			        	        	        if (state.backtracking > 0) {state.failed = true; return retval;}
			        	        	        NoViableAltException nvae_d1837s0 =
			        	        	            new NoViableAltException("", 1837, 0, input);

			        	        	        throw nvae_d1837s0;
			        	        	    }
			        	        	}
			        	        	finally 
			        	        	{
			        	        	}
			        	        	switch (alt1837) 
			        	        	{
			        	        	    case 1:
			        	        	        DebugEnterAlt(1);
			        	        	        {
			        	        	        	DebugLocation(845, 9);
			        	        	        	// For x NOT IN (...), the IN keyword is matched,
			        	        	        	// then the element list. The list's details, whether
			        	        	        	// values or a sub-query, are merged into the left
			        	        	        	// operand's.
			        	        	        	PushFollow(Follow._in_key_in_compound_expression48128);
			        	        	        	in_key();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	DebugLocation(845, 16);
			        	        	        	PushFollow(Follow._in_elements_in_compound_expression48134);
			        	        	        	in_elements522 = in_elements();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	if ( state.backtracking == 0 )
			        	        	        	{
			        	        	        	  // The running result is passed by ref, so the helper
			        	        	        	  // can update or replace it. The null check hands it
			        	        	        	  // null when the sub-rule produced no result object.
			        	        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (in_elements522 != null ? in_elements522.expLinks : null));
			        	        	        	}

			        	        	        }
			        	        	        break;
			        	        	    case 2:
			        	        	        DebugEnterAlt(2);
			        	        	        {
			        	        	        	DebugLocation(848, 9);
			        	        	        	// For x NOT BETWEEN a AND b, both bounds arrive as
			        	        	        	// one details object from between_elements.
			        	        	        	PushFollow(Follow._between_key_in_compound_expression48151);
			        	        	        	between_key();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	DebugLocation(849, 11);
			        	        	        	PushFollow(Follow._between_elements_in_compound_expression48157);
			        	        	        	between_elements523 = between_elements();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	if ( state.backtracking == 0 )
			        	        	        	{
			        	        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (between_elements523 != null ? between_elements523.expLinks : null));
			        	        	        	}

			        	        	        }
			        	        	        break;
			        	        	    case 3:
			        	        	        DebugEnterAlt(3);
			        	        	        {
			        	        	        	DebugLocation(851, 9);
			        	        	        	// like_type accepts LIKE, LIKEC, LIKE2 or LIKE4 and
			        	        	        	// returns nothing. The pattern is a full
			        	        	        	// concatenation, so 'ab' || y is read as one
			        	        	        	// pattern.
			        	        	        	PushFollow(Follow._like_type_in_compound_expression48174);
			        	        	        	like_type();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	DebugLocation(851, 19);
			        	        	        	PushFollow(Follow._concatenation_in_compound_expression48180);
			        	        	        	concatenation525 = concatenation();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	if ( state.backtracking == 0 )
			        	        	        	{
			        	        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (concatenation525 != null ? concatenation525.expLinks : null));
			        	        	        	}
			        	        	        	DebugLocation(855, 9);
			        	        	        	// dfa1836 predicts from the lookahead whether an
			        	        	        	// ESCAPE clause follows the pattern. Alternative 1
			        	        	        	// parses it; any other prediction leaves the rule
			        	        	        	// after the pattern.
			        	        	        	int alt1836 = 2;
			        	        	        	try 
			        	        	        	{
			        	        	        	    alt1836 = dfa1836.Predict(input);
			        	        	        	}
			        	        	        	catch (NoViableAltException nvae)
			        	        	        	{
			        	        	        	    throw;
			        	        	        	}
			        	        	        	finally 
			        	        	        	{
			        	        	        	}
			        	        	        	switch (alt1836) 
			        	        	        	{
			        	        	        	    case 1:
			        	        	        	        DebugEnterAlt(1);
			        	        	        	        {
			        	        	        	        	DebugLocation(856, 11);
			        	        	        	        	PushFollow(Follow._like_escape_part_in_compound_expression48196);
			        	        	        	        	like_escape_part526 = like_escape_part();
			        	        	        	        	PopFollow();
			        	        	        	        	if (state.failed) return retval;
			        	        	        	        	if ( state.backtracking == 0 )
			        	        	        	        	{
			        	        	        	        	  // The escape expression's links are merged too, so
			        	        	        	        	  // objects referenced only in the ESCAPE clause still
			        	        	        	        	  // reach the result.
			        	        	        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (like_escape_part526 != null ? like_escape_part526.expLinks : null));
			        	        	        	        	}

			        	        	        	        }
			        	        	        	        break;

			        	        	        	}
			        	        	        }
			        	        	        break;
			        	        	}
			        	        	if ( state.backtracking == 0 )
			        	        	{
			        	        	  SetExpressionTypeLinkToBoolean(retval.expLinks);
			        	        	}

			        	        }
			        	        break;
			        	    case 2:
			        	        DebugEnterAlt(2);
			        	        {
			        	        	DebugLocation(861, 9);
			        	        	// Same decision as after NOT, now made on the token right
			        	        	// after the left operand. For example, x LIKE2 y takes
			        	        	// alternative 3 because like2 matches REGULAR_ID by its text.
			        	        	int alt1839 = 3;
			        	        	try 
			        	        	{
			        	        	    int LA1839_0 = input.LA(1);

			        	        	    if ((LA1839_0 == SQL92_RESERVED_IN))
			        	        	    {
			        	        	        alt1839 = 1;
			        	        	    }
			        	        	    else if ((LA1839_0 == SQL92_RESERVED_BETWEEN))
			        	        	    {
			        	        	        alt1839 = 2;
			        	        	    }
			        	        	    else if ((LA1839_0 == SQL92_RESERVED_LIKE))
			        	        	    {
			        	        	        alt1839 = 3;
			        	        	    }
			        	        	    else if ((LA1839_0 == REGULAR_ID))
			        	        	    {
			        	        	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like4") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like2") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "likec"))))
			        	        	        {
			        	        	            alt1839 = 3;
			        	        	        }
			        	        	        else
			        	        	        {
			        	        	            if (state.backtracking > 0) {state.failed = true; return retval;}
			        	        	            NoViableAltException nvae_d1839s37 =
			        	        	                new NoViableAltException("", 1839, 0, input);

			        	        	            throw nvae_d1839s37;
			        	        	        }
			        	        	    }
			        	        	    else 
			        	        	    {
			        	        	        if (state.backtracking > 0) {state.failed = true; return retval;}
			        	        	        NoViableAltException nvae_d1839s0 =
			        	        	            new NoViableAltException("", 1839, 0, input);

			        	        	        throw nvae_d1839s0;
			        	        	    }
			        	        	}
			        	        	finally 
			        	        	{
			        	        	}
			        	        	switch (alt1839) 
			        	        	{
			        	        	    case 1:
			        	        	        DebugEnterAlt(1);
			        	        	        {
			        	        	        	DebugLocation(863, 9);
			        	        	        	// These alternatives mirror the NOT branch one for
			        	        	        	// one, with their own result holders and follow
			        	        	        	// sets.
			        	        	        	PushFollow(Follow._in_key_in_compound_expression48226);
			        	        	        	in_key();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	DebugLocation(863, 16);
			        	        	        	PushFollow(Follow._in_elements_in_compound_expression48232);
			        	        	        	in_elements528 = in_elements();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	if ( state.backtracking == 0 )
			        	        	        	{
			        	        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (in_elements528 != null ? in_elements528.expLinks : null));
			        	        	        	}

			        	        	        }
			        	        	        break;
			        	        	    case 2:
			        	        	        DebugEnterAlt(2);
			        	        	        {
			        	        	        	DebugLocation(866, 9);
			        	        	        	PushFollow(Follow._between_key_in_compound_expression48249);
			        	        	        	between_key();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	DebugLocation(867, 10);
			        	        	        	PushFollow(Follow._between_elements_in_compound_expression48255);
			        	        	        	between_elements529 = between_elements();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	if ( state.backtracking == 0 )
			        	        	        	{
			        	        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (between_elements529 != null ? between_elements529.expLinks : null));
			        	        	        	}

			        	        	        }
			        	        	        break;
			        	        	    case 3:
			        	        	        DebugEnterAlt(3);
			        	        	        {
			        	        	        	DebugLocation(869, 9);
			        	        	        	PushFollow(Follow._like_type_in_compound_expression48272);
			        	        	        	like_type();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	DebugLocation(869, 19);
			        	        	        	PushFollow(Follow._concatenation_in_compound_expression48278);
			        	        	        	concatenation531 = concatenation();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;
			        	        	        	if ( state.backtracking == 0 )
			        	        	        	{
			        	        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (concatenation531 != null ? concatenation531.expLinks : null));
			        	        	        	}
			        	        	        	DebugLocation(873, 9);
			        	        	        	int alt1838 = 2;
			        	        	        	try 
			        	        	        	{
			        	        	        	    // dfa1838 plays the same role as dfa1836:
			        	        	        	    // alternative 1 means an ESCAPE clause follows the
			        	        	        	    // pattern.
			        	        	        	    alt1838 = dfa1838.Predict(input);
			        	        	        	}
			        	        	        	catch (NoViableAltException nvae)
			        	        	        	{
			        	        	        	    throw;
			        	        	        	}
			        	        	        	finally 
			        	        	        	{
			        	        	        	}
			        	        	        	switch (alt1838) 
			        	        	        	{
			        	        	        	    case 1:
			        	        	        	        DebugEnterAlt(1);
			        	        	        	        {
			        	        	        	        	DebugLocation(874, 11);
			        	        	        	        	PushFollow(Follow._like_escape_part_in_compound_expression48294);
			        	        	        	        	like_escape_part532 = like_escape_part();
			        	        	        	        	PopFollow();
			        	        	        	        	if (state.failed) return retval;
			        	        	        	        	if ( state.backtracking == 0 )
			        	        	        	        	{
			        	        	        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (like_escape_part532 != null ? like_escape_part532.expLinks : null));
			        	        	        	        	}

			        	        	        	        }
			        	        	        	        break;

			        	        	        	}
			        	        	        }
			        	        	        break;
			        	        	}
			        	        	DebugLocation(878, 7);
			        	        	// Runs after all operand links have been merged for IN,
			        	        	// BETWEEN or LIKE, and records a boolean result type on the
			        	        	// running details.
			        	        	if ( state.backtracking == 0 )
			        	        	{
			        	        	  SetExpressionTypeLinkToBoolean(retval.expLinks);
			        	        	}

			        	        }
			        	        break;
			        	}

			        }

			        // Stop is the last token consumed (LT(-1)). It is set only on the normal path,
			        // so after a recovered error it keeps its default.
			        retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // Syntax errors outside trial parses land here. ReportError records the
			        // problem and Recover skips tokens to resynchronise. The rule still returns
			        // retval with whatever details were merged before the error.
			        ReportError(re);
			        Recover(input,re);
			    }
			    finally
			    {
			        LeaveRule("compound_expression", 838);
			    }
			}
			finally
			{
			    // DebugExitRule runs last, even on early returns, pairing with DebugEnterRule at
			    // the top of the try.
			    DebugExitRule(GrammarFileName, "compound_expression");
			}

			return retval;
		}

		// $ANTLR start "like_type"
		[GrammarRule("like_type")]
		private void like_type()
		{
			// Consumes one LIKE-family keyword and returns no value. compound_expression has
			// already checked that the token is one of the four.
			EnterRule("like_type", 839);
			try 
			{
			    DebugEnterRule(GrammarFileName, "like_type");
			    DebugLocation(886, 2);
			    try
			    {
			        // LIKE is a reserved token type; the other three variants are ordinary
			        // identifiers recognised by case-insensitive text. For example, 'LIKE4' maps
			        // to alternative 4 and calls like4_key.
			        int alt1840 = 4;
			        try 
			        {
			            int LA1840_0 = input.LA(1);

			            if ((LA1840_0 == SQL92_RESERVED_LIKE))
			            {
			                alt1840 = 1;
			            }
			            else if ((LA1840_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like4") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "likec")))
			            {
			                int LA1840_38 = input.LA(2);

			                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "likec")))
			                {
			                    alt1840 = 2;
			                }
			                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like2")))
			                {
			                    alt1840 = 3;
			                }
			                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like4")))
			                {
			                    alt1840 = 4;
			                }
			                else
			                {
			                    if (state.backtracking > 0) {state.failed = true; return;}
			                    NoViableAltException nvae_d1841s2 =
			                        new NoViableAltException("", 1841, 2, input);

			                    throw nvae_d1841s2;
			                }
			            }
			            else 
			            {
			                // Any other token fails the trial during backtracking, or otherwise
			                // throws NoViableAltException, which the handler below reports.
			                if (state.backtracking > 0) {state.failed = true; return;}
			                NoViableAltException nvae_d1841s0 =
			                    new NoViableAltException("", 1841, 0, input);

			                throw nvae_d1841s0;
			            }
			        }
			        finally 
			        {
			        }
			        // Each alternative delegates to one keyword rule. None of them builds details,
			        // so the LIKE variant chosen adds nothing to the links.
			        switch (alt1840) 
			        {
			            case 1:
			                DebugEnterAlt(1);
			                {
			                	DebugLocation(887, 5);
			                	PushFollow(Follow._like_key_in_like_type48345);
			                	like_key();
			                	PopFollow();
			                	if (state.failed) return;

			                }
			                break;
			            case 2:
			                DebugEnterAlt(2);
			                {
			                	DebugLocation(888, 6);
			                	PushFollow(Follow._likec_key_in_like_type48356);
			                	likec_key();
			                	PopFollow();
			                	if (state.failed) return;

			                }
			                break;
			            case 3:
			                DebugEnterAlt(3);
			                {
			                	DebugLocation(889, 5);
			                	PushFollow(Follow._like2_key_in_like_type48367);
			                	like2_key();
			                	PopFollow();
			                	if (state.failed) return;

			                }
			                break;
			            case 4:
			                DebugEnterAlt(4);
			                {
			                	DebugLocation(890, 5);
			                	PushFollow(Follow._like4_key_in_like_type48378);
			                	like4_key();
			                	PopFollow();
			                	if (state.failed) return;

			                }
			                break;

			        }
			    }
			    catch (RecognitionException re)
			    {
			        // Errors are reported and recovered inside this rule. Outside backtracking,
			        // state.failed stays false afterwards, so compound_expression goes on to parse
			        // the pattern.
			        ReportError(re);
			        Recover(input,re);
			    }
			    finally
			    {
			        LeaveRule("like_type", 839);
			    }
			}
			finally
			{
			    DebugExitRule(GrammarFileName, "like_type");
			}

			return;
		}

		// $ANTLR start "like_escape_part"
		[GrammarRule("like_escape_part")]
		private PLSQLALLV1Parser.like_escape_part_return like_escape_part()
		{
			// Parses ESCAPE followed by a concatenation and returns that concatenation's details
			// as its own.
			EnterRule("like_escape_part", 840);
			PLSQLALLV1Parser.like_escape_part_return retval = new PLSQLALLV1Parser.like_escape_part_return(this); retval.Start = input.LT(1);

			PLSQLALLV1Parser.concatenation_return concatenation533 = default(PLSQLALLV1Parser.concatenation_return);


			    // This empty details object survives only when the actions are skipped or the rule
			    // stops before the escape expression.
			    retval.expLinks = new ParserManagerV2.PlSqlExpressionDetails();
			    
			try 
			{
			    DebugEnterRule(GrammarFileName, "like_escape_part");
			    DebugLocation(897, 2);
			    try
			    {
			        DebugEnterAlt(1);
			        {
			        	DebugLocation(901, 5);
			        	PushFollow(Follow._escape_key_in_like_escape_part48406);
			        	// escape_key must match before the expression is read; on a mismatch the
			        	// rule returns early or recovers without parsing it.
			        	escape_key();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	DebugLocation(902, 5);
			        	PushFollow(Follow._concatenation_in_like_escape_part48412);
			        	concatenation533 = concatenation();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 )
			        	{
			        	  // The result is the escape expression's details object itself rather
			        	  // than a merge, so ESCAPE c yields c's details.
			        	  retval.expLinks = (concatenation533 != null ? concatenation533.expLinks : null);
			        	}

			        }

			        retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        ReportError(re);
			        Recover(input,re);
			    }
			    finally
			    {
			        LeaveRule("like_escape_part", 840);
			    }
			}
			finally
			{
			    DebugExitRule(GrammarFileName, "like_escape_part");
			}

			return retval;
		}

		// $ANTLR start "in_elements"
		[GrammarRule("in_elements")]
		private PLSQLALLV1Parser.in_elements_return in_elements()
		{
			// Parses what follows IN: a parenthesised sub-query, a parenthesised value list, a
			// single constant, a bind variable, or a general element.
			EnterRule("in_elements", 841);
			PLSQLALLV1Parser.in_elements_return retval = new PLSQLALLV1Parser.in_elements_return(this); retval.Start = input.LT(1);

			IToken LEFT_PAREN534 = default(IToken);
			IToken RIGHT_PAREN536 = default(IToken);
			IToken COMMA537 = default(IToken);
			IToken LEFT_PAREN538 = default(IToken);
			IToken COMMA540 = default(IToken);
			IToken RIGHT_PAREN541 = default(IToken);
			PLSQLALLV1Parser.select_statement_return select_statement535 = default(PLSQLALLV1Parser.select_statement_return);
			PLSQLALLV1Parser.concatenation_wrapper_return concatenation_wrapper539 = default(PLSQLALLV1Parser.concatenation_wrapper_return);
			// c holds each further value of a plain list, while concatenation_wrapper536 holds
			// each value that follows a sub-query.
			PLSQLALLV1Parser.concatenation_wrapper_return c = default(PLSQLALLV1Parser.concatenation_wrapper_return);
			PLSQLALLV1Parser.concatenation_wrapper_return concatenation_wrapper536 = default(PLSQLALLV1Parser.concatenation_wrapper_return);
			PLSQLALLV1Parser.constant_return constant543 = default(PLSQLALLV1Parser.constant_return);
			PLSQLALLV1Parser.bind_variable_return bind_variable544 = default(PLSQLALLV1Parser.bind_variable_return);
			PLSQLALLV1Parser.general_element_part_return general_element_part545 = default(PLSQLALLV1Parser.general_element_part_return);


			    retval.expLinks = new ParserManagerV2.PlSqlExpressionDetails();
			    
			try 
			{
			    DebugEnterRule(GrammarFileName, "in_elements");
			    DebugLocation(907, 2);
			    try
			    {
			        // The default 5 is overwritten on every path that does not fail. The decision
			        // reads one token, plus a trial parse for a left parenthesis.
			        int alt1844 = 5;
			        try 
			        {
			            int LA1844_0 = input.LA(1);

			            // A left parenthesis can open either a sub-query or a value list.
			            // EvaluatePredicate runs a trial parse with backtracking on and then
			            // rewinds the input. If the trial succeeds, the sub-query alternative is
			            // taken, as for (SELECT id FROM t); otherwise the list alternative is
			            // taken, as for (1, 2).
			            if ((LA1844_0 == LEFT_PAREN))
			            {
			                int LA1844_1 = input.LA(2);

			                if ((EvaluatePredicate(synpred337_PLSQLALLV1_fragment)))
			                {
			                    alt1844 = 1;
			                }
			                else
			                {
			                    alt1844 = 2;
			                }
			            }
			            else if ((LA1844_0 == REGULAR_ID))
			            {
			                // An identifier whose text is interval, timestamp, minvalue, maxvalue,
			                // sessiontimezone or dbtimezone, in any case, is parsed as a constant.
			                // Any other identifier goes to general_element_part.
			                int LA1844_4 = input.LA(2);

			                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "interval") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minvalue") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxvalue") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sessiontimezone") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dbtimezone")))
			                {
			                    alt1844 = 3;
			                }
			                else
			                {
			                    alt1844 = 5;
			                }
			            }
			            else if ((LA1844_0 == 12 || LA1844_0 == 20))
			            {
			                // These two token types always lead to the bind_variable alternative.
			                alt1844 = 4;
			            }
			            else if ((LA1844_0 == 6 || LA1844_0 == 16 || LA1844_0 == 18 || LA1844_0 == 33 || LA1844_0 == 59 || LA1844_0 == 150 || LA1844_0 == 152 || LA1844_0 == 176 || LA1844_0 == 213))
			            {
			                // These token types are handed to the constant rule; the next set goes
			                // to general_element_part.
			                alt1844 = 3;
			            }
			            else if ((LA1844_0 == 24 || LA1844_0 == 45 || LA1844_0 == 70 || LA1844_0 == 71 || LA1844_0 == 79 || LA1844_0 == 81 || LA1844_0 == 144 || LA1844_0 == 148 || LA1844_0 == 149 || LA1844_0 == 153 || LA1844_0 == 158 || LA1844_0 == 159 || LA1844_0 == 160 || LA1844_0 == 161 || LA1844_0 == 162 || LA1844_0 == 183 || LA1844_0 == 184 || LA1844_0 == 191 || LA1844_0 == 196))
			            {
			                alt1844 = 5;
			            }
			            else 
			            {
			                // A token outside every set cannot begin the element. A trial parse
			                // fails quietly; a normal parse throws NoViableAltException into the
			                // handler below.
			                if (state.backtracking > 0) {state.failed = true; return retval;}
			                NoViableAltException nvae_d1844s0 =
			                    new NoViableAltException("", 1844, 0, input);

			                throw nvae_d1844s0;
			            }
			        }
			        finally 
			        {
			        }
			        switch (alt1844) 
			        {
			            case 1:
			                DebugEnterAlt(1);
			                {
			                	DebugLocation(914, 11);
			                	// Alternative 1 matches the opening parenthesis, then a full
			                	// select statement.
			                	LEFT_PAREN534=(IToken)Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_in_elements48456); if (state.failed) return retval;
			                	DebugLocation(915, 15);
			                	PushFollow(Follow._select_statement_in_in_elements48499);
			                	select_statement535 = select_statement();
			                	PopFollow();
			                	if (state.failed) return retval;
			                	if ( state.backtracking == 0 )
			                	{
			                	  // Attaches the sub-query's statement object (selStatement) to
			                	  // the details rather than merging links, so the sub-query itself
			                	  // is recorded with the expression.
			                	  AddStatementToExpressionDetails(ref retval.expLinks, (select_statement535 != null ? select_statement535.selStatement : null));
			                	}
			                	DebugLocation(919, 15);
			                	try 
			                	{
			                	    // After the sub-query, further comma-separated values may
			                	    // follow before the closing parenthesis. A comma is taken only
			                	    // when the synpred338 trial parse succeeds. A comma that fails
			                	    // it ends the loop, and the closing parenthesis is expected
			                	    // next.
			                	    while (true)
			                	    {
			                	        int alt1841 = 2;
			                	        try 
			                	        {
			                	            int LA1841_0 = input.LA(1);

			                	            if ((LA1841_0 == COMMA))
			                	            {
			                	                if ((EvaluatePredicate(synpred338_PLSQLALLV1_fragment)))
			                	                {
			                	                    alt1841 = 1;
			                	                }


			                	            }


			                	        }
			                	        finally 
			                	        {
			                	        }
			                	        // alt1841 stays 2 unless the comma test passed, and that
			                	        // ends the loop.
			                	        if (alt1841 != 1)
			                	        {
			                	            break;
			                	        }
			                	        DebugEnterAlt(1);
			                	        {
			                	        	DebugLocation(919, 17);
			                	        	COMMA537=(IToken)Match(input,COMMA,Follow._COMMA_in_in_elements48526); if (state.failed) return retval;
			                	        	DebugLocation(919, 23);
			                	        	PushFollow(Follow._concatenation_wrapper_in_in_elements48548);
			                	        	concatenation_wrapper536 = concatenation_wrapper();
			                	        	PopFollow();
			                	        	if (state.failed) return retval;
			                	        	if ( state.backtracking == 0 )
			                	        	{
			                	        	  // Each further value is merged into the details that
			                	        	  // already hold the sub-query.
			                	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (concatenation_wrapper536 != null ? concatenation_wrapper536.expLinks : null));
			                	        	}

			                	        }
			                	    }

			                	} finally 
			                	{
			                	}

			                	DebugLocation(923, 11);
			                	// The closing parenthesis must come next. A mismatch in a trial
			                	// parse returns with state.failed set; otherwise it goes through
			                	// ANTLR's token matching and error handling.
			                	RIGHT_PAREN536=(IToken)Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_in_elements48573); if (state.failed) return retval;

			                }
			                break;
			            case 2:
			                DebugEnterAlt(2);
			                {
			                	DebugLocation(925, 9);
			                	// Alternative 2, for example x IN (a, b, c): the first value's
			                	// details become the result, then b and c are merged in order.
			                	LEFT_PAREN538=(IToken)Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_in_elements48584); if (state.failed) return retval;
			                	DebugLocation(926, 13);
			                	PushFollow(Follow._concatenation_wrapper_in_in_elements48597);
			                	concatenation_wrapper539 = concatenation_wrapper();
			                	PopFollow();
			                	if (state.failed) return retval;
			                	if ( state.backtracking == 0 )
			                	{
			                	  retval.expLinks = (concatenation_wrapper539 != null ? concatenation_wrapper539.expLinks : null);
			                	}
			                	DebugLocation(927, 13);
			                	try 
			                	{
			                	    while (true)
			                	    {
			                	        int alt1842 = 2;
			                	        try 
			                	        {
			                	            int LA1842_0 = input.LA(1);

			                	            // Here every comma continues the list, unlike the
			                	            // sub-query form, which also needs the predicate to
			                	            // hold.
			                	            if ((LA1842_0 == COMMA))
			                	            {
			                	                alt1842 = 1;
			                	            }


			                	        }
			                	        finally 
			                	        {
			                	        }
			                	        if (alt1842 != 1)
			                	        {
			                	            break;
			                	        }
			                	        DebugEnterAlt(1);
			                	        {
			                	        	DebugLocation(927, 15);
			                	        	COMMA540=(IToken)Match(input,COMMA,Follow._COMMA_in_in_elements48609); if (state.failed) return retval;
			                	        	DebugLocation(927, 21);
			                	        	PushFollow(Follow._concatenation_wrapper_in_in_elements48615);
			                	        	c = concatenation_wrapper();
			                	        	PopFollow();
			                	        	if (state.failed) return retval;
			                	        	if ( state.backtracking == 0 )
			                	        	{
			                	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (c != null ? c.expLinks : null));
			                	        	}

			                	        }
			                	    }

			                	} finally 
			                	{
			                	}

			                	DebugLocation(931, 13);
			                	// The list must end with a right parenthesis once the last
			                	// comma-separated value has been read.
			                	RIGHT_PAREN541=(IToken)Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_in_elements48624); if (state.failed) return retval;

			                }
			                break;
			            case 3:
			                DebugEnterAlt(3);
			                {
			                	DebugLocation(934, 9);
			                	PushFollow(Follow._constant_in_in_elements48639);
			                	// Alternative 3 reads a single constant without parentheses, and
			                	// its details become the result.
			                	constant543 = constant();
			                	PopFollow();
			                	if (state.failed) return retval;
			                	if ( state.backtracking == 0 )
			                	{
			                	  retval.expLinks = (constant543 != null ? constant543.expLinks : null);
			                	}

			                }
			                break;
			            case 4:
			                DebugEnterAlt(4);
			                {
			                	DebugLocation(940, 9);
			                	PushFollow(Follow._bind_variable_in_in_elements48657);
			                	// Alternative 4 reads a single bind variable, and its details
			                	// become the result.
			                	bind_variable544 = bind_variable();
			                	PopFollow();
			                	if (state.failed) return retval;
			                	if ( state.backtracking == 0 )
			                	{
			                	  retval.expLinks = (bind_variable544 != null ? bind_variable544.expLinks : null);
			                	}

			                }
			                break;
			            case 5:
			                DebugEnterAlt(5);
			                {
			                	DebugLocation(945, 9);
			                	PushFollow(Follow._general_element_part_in_in_elements48676);
			                	// Alternative 5 reads a general element, and its details become
			                	// the result unchanged.
			                	general_element_part545 = general_element_part();
			                	PopFollow();
			                	if (state.failed) return retval;
			                	if ( state.backtracking == 0 )
			                	{
			                	  retval.expLinks = (general_element_part545 != null ? general_element_part545.expLinks : null);
			                	}

			                }
			                break;

			        }

			        retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        ReportError(re);
			        Recover(input,re);
			    }
			    finally
			    {
			        LeaveRule("in_elements", 841);
			    }
			}
			finally
			{
			    DebugExitRule(GrammarFileName, "in_elements");
			}

			return retval;
		}

		// $ANTLR start "between_elements"
		[GrammarRule("between_elements")]
		private PLSQLALLV1Parser.between_elements_return between_elements()
		{
			// Parses the two bounds of BETWEEN, separated by AND.
			EnterRule("between_elements", 842);
			PLSQLALLV1Parser.between_elements_return retval = new PLSQLALLV1Parser.between_elements_return(this); retval.Start = input.LT(1);

			PLSQLALLV1Parser.concatenation_return concatenation546 = default(PLSQLALLV1Parser.concatenation_return);
			PLSQLALLV1Parser.concatenation_return concatenation548 = default(PLSQLALLV1Parser.concatenation_return);


			    retval.expLinks = new ParserManagerV2.PlSqlExpressionDetails();
			    
			try 
			{
			    DebugEnterRule(GrammarFileName, "between_elements");
			    DebugLocation(951, 2);
			    try
			    {
			        DebugEnterAlt(1);
			        {
			        	DebugLocation(958, 5);
			        	PushFollow(Follow._concatenation_in_between_elements48714);
			        	// The lower bound is parsed first, and its details start the result.
			        	concatenation546 = concatenation();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 )
			        	{
			        	  retval.expLinks = (concatenation546 != null ? concatenation546.expLinks : null);
			        	}
			        	DebugLocation(959, 5);
			        	PushFollow(Follow._and_key_in_between_elements48721);
			        	// The first AND after the lower bound is always taken here as the
			        	// separator between the two bounds.
			        	and_key();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	DebugLocation(960, 5);
			        	PushFollow(Follow._concatenation_in_between_elements48730);
			        	concatenation548 = concatenation();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 )
			        	{
			        	  // The upper bound is merged in. For example, BETWEEN a AND b gives a's
			        	  // details with b's merged into them.
			        	  MergePlSqlExpressionDetails(ref retval.expLinks, (concatenation548 != null ? concatenation548.expLinks : null));
			        	}

			        }

			        retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        ReportError(re);
			        Recover(input,re);
			    }
			    finally
			    {
			        LeaveRule("between_elements", 842);
			    }
			}
			finally
			{
			    DebugExitRule(GrammarFileName, "between_elements");
			}

			return retval;
		}

		// $ANTLR start "concatenation"
		[GrammarRule("concatenation")]
		private PLSQLALLV1Parser.concatenation_return concatenation()
		{
			// Parses operands joined by the concatenation operator, then sets a type on the result
			// derived from all operands.
			EnterRule("concatenation", 843);
			PLSQLALLV1Parser.concatenation_return retval = new PLSQLALLV1Parser.concatenation_return(this); retval.Start = input.LT(1);

			PLSQLALLV1Parser.additive_expression_return additive_expression548 = default(PLSQLALLV1Parser.additive_expression_return);
			PLSQLALLV1Parser.additive_expression_return additive_expression550 = default(PLSQLALLV1Parser.additive_expression_return);


			    retval.expLinks = new ParserManagerV2.PlSqlExpressionDetails();
			    // subSelects keeps every operand's details in source order, including the first,
			    // for SetExpressionTypeLink once the whole chain has been read.
			    List<ParserManagerV2.PlSqlExpressionDetails> subSelects = new List<ParserManagerV2.PlSqlExpressionDetails>();
			    
			try 
			{
			    DebugEnterRule(GrammarFileName, "concatenation");
			    DebugLocation(965, 2);
			    try
			    {
			        DebugEnterAlt(1);
			        {
			        	DebugLocation(980, 9);
			        	PushFollow(Follow._additive_expression_in_concatenation48767);
			        	additive_expression548 = additive_expression();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 )
			        	{
			        	  // The first operand's details become both the result and the first list
			        	  // entry. A null sub-result adds a null entry.
			        	  retval.expLinks = (additive_expression548 != null ? additive_expression548.expLinks : null);
			        	  subSelects.Add((additive_expression548 != null ? additive_expression548.expLinks : null));
			        	}
			        	DebugLocation(982, 9);
			        	try 
			        	{
			        	    while (true)
			        	    {
			        	        int alt1843 = 2;
			        	        try 
			        	        {
			        	            int LA1843_0 = input.LA(1);

			        	            // Only a VERTICAL_BAR token continues the chain;
			        	            // concatenation_op is then called to consume the operator.
			        	            if ((LA1843_0 == VERTICAL_BAR))
			        	            {
			        	                alt1843 = 1;
			        	            }


			        	        }
			        	        finally 
			        	        {
			        	        }
			        	        if (alt1843 != 1)
			        	        {
			        	            break;
			        	        }
			        	        DebugEnterAlt(1);
			        	        {
			        	        	DebugLocation(984, 11);
			        	        	PushFollow(Follow._concatenation_op_in_concatenation48778);
			        	        	concatenation_op();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	DebugLocation(985, 11);
			        	        	PushFollow(Follow._additive_expression_in_concatenation48784);
			        	        	additive_expression550 = additive_expression();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{
			        	        	  // Each later operand is both merged and appended. For
			        	        	  // example, a || b || c leaves expLinks holding a's details
			        	        	  // merged with b's and c's, and subSelects holding three
			        	        	  // entries.
			        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (additive_expression550 != null ? additive_expression550.expLinks : null));
			        	        	  subSelects.Add((additive_expression550 != null ? additive_expression550.expLinks : null));
			        	        	}

			        	        }
			        	    }

			        	} finally 
			        	{
			        	}

			        	DebugLocation(989, 7);
			        	if ( state.backtracking == 0 )
			        	{
			        	  // Runs once after the loop, so the type reflects every operand. With a
			        	  // single operand, such as a alone, the list has one entry.
			        	  SetExpressionTypeLink(retval.expLinks, subSelects);
			        	}

			        }

			        retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // A syntax error inside the chain jumps past SetExpressionTypeLink. expLinks
			        // then holds only the operands merged before the error, and no type is set.
			        ReportError(re);
			        Recover(input,re);
			    }
			    finally
			    {
			        LeaveRule("concatenation", 843);
			    }
			}
			finally
			{
			    DebugExitRule(GrammarFileName, "concatenation");
			}

			return retval;
		}

		// $ANTLR start "concatenation_wrapper"
		[GrammarRule("concatenation_wrapper")]
		private PLSQLALLV1Parser.concatenation_wrapper_return concatenation_wrapper()
		{
			// Parses a concatenation followed by any number of AT TIME ZONE conversions, each
			// optionally preceded by SYSTIMESTAMP.
			EnterRule("concatenation_wrapper", 844);
			PLSQLALLV1Parser.concatenation_wrapper_return retval = new PLSQLALLV1Parser.concatenation_wrapper_return(this); retval.Start = input.LT(1);

			PLSQLALLV1Parser.concatenation_return concatenation549 = default(PLSQLALLV1Parser.concatenation_return);
			PLSQLALLV1Parser.concatenation_return concatenation553 = default(PLSQLALLV1Parser.concatenation_return);


			    retval.expLinks = new ParserManagerV2.PlSqlExpressionDetails();
			    
			try 
			{
			    DebugEnterRule(GrammarFileName, "concatenation_wrapper");
			    DebugLocation(1002, 2);
			    try
			    {
			        DebugEnterAlt(1);
			        {
			        	DebugLocation(1007, 9);
			        	PushFollow(Follow._concatenation_in_concatenation_wrapper48820);
			        	concatenation549 = concatenation();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 )
			        	{
			        	  // The first concatenation's details start the result; each conversion
			        	  // below merges into it.
			        	  retval.expLinks = (concatenation549 != null ? concatenation549.expLinks : null);
			        	}
			        	DebugLocation(1010, 9);
			        	try 
			        	{
			        	    while (true)
			        	    {
			        	        int alt1848 = 2;
			        	        try 
			        	        {
			        	            int LA1848_0 = input.LA(1);

			        	            // The loop continues only while the next token is an
			        	            // identifier whose text is systimestamp or at, in any case.
			        	            // Anything else ends the wrapper after the current operand.
			        	            if ((LA1848_0 == REGULAR_ID))
			        	            {
			        	                int LA1848_28 = input.LA(2);

			        	                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp")))
			        	                {
			        	                    alt1848 = 1;
			        	                }
			        	                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "at")))
			        	                {
			        	                    alt1848 = 1;
			        	                }


			        	            }


			        	        }
			        	        finally 
			        	        {
			        	        }
			        	        if (alt1848 != 1)
			        	        {
			        	            break;
			        	        }
			        	        DebugEnterAlt(1);
			        	        {
			        	        	DebugLocation(1012, 11);
			        	        	// alt1845 becomes 1 only when the current token's text is
			        	        	// systimestamp and LA(2), LA(3) and LA(4) are all REGULAR_ID.
			        	        	// Otherwise the optional SYSTIMESTAMP step is skipped and AT
			        	        	// is expected directly.
			        	        	int alt1845 = 2;
			        	        	try 
			        	        	{
			        	        	    int LA1845_0 = input.LA(1);

			        	        	    if ((LA1845_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "at")))
			        	        	    {
			        	        	        int LA1845_23 = input.LA(2);

			        	        	        if ((LA1845_23 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "at")))
			        	        	        {
			        	        	            int LA1845_37 = input.LA(3);

			        	        	            if ((LA1845_37 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "at")))
			        	        	            {
			        	        	                int LA1845_42 = input.LA(4);

			        	        	                if ((LA1845_42 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "at")))
			        	        	                {
			        	        	                    int LA1845_46 = input.LA(5);

			        	        	                    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp")))
			        	        	                    {
			        	        	                        alt1845 = 1;
			        	        	                    }
			        	        	                }
			        	        	            }
			        	        	        }
			        	        	    }
			        	        	}
			        	        	finally 
			        	        	{
			        	        	}
			        	        	switch (alt1845) 
			        	        	{
			        	        	    case 1:
			        	        	        DebugEnterAlt(1);
			        	        	        {
			        	        	        	DebugLocation(1012, 13);
			        	        	        	PushFollow(Follow._systimestamp_key_in_concatenation_wrapper48832);
			        	        	        	systimestamp_key();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return retval;

			        	        	        }
			        	        	        break;

			        	        	}
			        	        	DebugLocation(1014, 11);
			        	        	// The keyword rules must match in the order AT, TIME, ZONE,
			        	        	// and none of them adds details.
			        	        	PushFollow(Follow._at_key_in_concatenation_wrapper48835);
			        	        	at_key();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	DebugLocation(1015, 11);
			        	        	PushFollow(Follow._time_key_in_concatenation_wrapper48837);
			        	        	time_key();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	DebugLocation(1016, 11);
			        	        	PushFollow(Follow._zone_key_in_concatenation_wrapper48839);
			        	        	zone_key();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	DebugLocation(1017, 11);
			        	        	PushFollow(Follow._concatenation_in_concatenation_wrapper48852);
			        	        	// The zone expression is a full concatenation merged into the
			        	        	// running result. For example, in ts AT TIME ZONE 'UTC', the
			        	        	// text at starts the loop and alt1845 stays 2; ts's details
			        	        	// come first, then the literal's. A second AT TIME ZONE
			        	        	// repeats the loop.
			        	        	concatenation553 = concatenation();
			        	        	PopFollow();
			        	        	if (state.failed) return retval;
			        	        	if ( state.backtracking == 0 )
			        	        	{
			        	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (concatenation553 != null ? concatenation553.expLinks : null));
			        	        	}

			        	        }
			        	    }

			        	} finally 
			        	{
			        	}


			        }

			        // Stop marks the last token of the final zone expression, or of the first
			        // concatenation when there is no conversion.
			        retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // After a recovered error, the result keeps the conversions merged so far, and
			        // Stop is left unset.
			        ReportError(re);
			        Recover(input,re);
			    }
			    finally
			    {
			        LeaveRule("concatenation_wrapper", 844);
			    }
			}
			finally
			{
			    DebugExitRule(GrammarFileName, "concatenation_wrapper");
			}

			return retval;
		}
	}
}
