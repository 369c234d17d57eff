/*
 * Parses one column of a select list and returns the ExpressionDetails that the exp rule built,
 * with any alias attached. Control moves through four steps: skip an optional FIRST/LAST/UNIQUE
 * prefix, skip a leading AS, parse the expression, then read an optional alias. The alias may be
 * an identifier-like token or a CHAINE string, with or without AS, or a bracketed name handled by
 * a separate predicate-guarded step at the end. Semantic actions run only when state.backtracking
 * is zero, so speculative parses never create or change expression details. Recognition errors are
 * reported and recovered inside the rule, and whatever was collected is returned.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IToken 	= Antlr.Runtime.IToken;
using Talmerex.VisualExpert.ParserManagerV2;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class GenericSQLParser : BaseParser
{
	[GrammarRule("selCol")]
	private Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails selCol()
	{
		// Rule index 30 pairs with the LeaveRule call in the finally block, so the rule is exited
		// on every path, including early returns and exceptions.
		EnterRule("selCol", 30);
		// Holds the return value; it stays null if the rule fails or backtracks before the
		// expression action runs.
		ExpressionDetails exprDetAlias = null;
		IToken Chaine41=null;
		GenericSQLParser.exp_return exp40 = default(GenericSQLParser.exp_return);
		ParserRuleReturnScope<IToken> columAliasId39 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> squared_alias_name46 = default(ParserRuleReturnScope<IToken>);

		try 
    	{
    		// ( FIRST | LAST | UNIQUE )?
    		int alt1=2;
    		// The prefix keyword is consumed but not recorded, so FIRST, LAST and UNIQUE leave no
    		// trace on the result.
    		int LA1_0 = input.LA(1);

    		if ((LA1_0==FIRST||LA1_0==LAST||LA1_0==UNIQUE))
    		{
    		    alt1=1;
    		}
    		switch (alt1) 
    		{
    		    case 1 :
    		        {
    		        if ( input.LA(1)==FIRST||input.LA(1)==LAST||input.LA(1)==UNIQUE ) 
    		        {
    		            input.Consume();
    		            state.errorRecovery = false;state.failed = false;
    		        }
    		        else 
    		        {
    		            // While backtracking, failure is signalled through state.failed instead of
    		            // an exception, so an enclosing syntactic predicate can try another path;
    		            // the same pattern repeats after every Match and sub-rule call below.
    		            if (state.backtracking > 0) {state.failed = true; return exprDetAlias;}
    		            MismatchedSetException mse102 = new MismatchedSetException(null,input);
    		            throw mse102;

    		        }

    		        }
    		        break;

    		}

    		// ( AS )?
    		int alt2=2;
    		int LA2_0 = input.LA(1);

    		if ((LA2_0==AS))
    		{
    		    alt2=1;
    		}
    		switch (alt2) 
    		{
    		    case 1 :
    		        {
    		        	// This AS comes before the expression and is discarded; an AS that
    		        	// introduces an alias is matched later, after exp.
    		        	Match(input,AS,Follow._AS_in_selCol2023); if (state.failed) return exprDetAlias;

    		        }
    		        break;

    		}

    		PushFollow(Follow._exp_in_selCol2034);
    		exp40 = exp();
    		PopFollow();
    		if (state.failed) return exprDetAlias;
    		// The expression details are taken only on a real parse, so aliases set below always
    		// land on the object produced by exp.
    		if ( (state.backtracking==0) )
    		{exprDetAlias = exp40.expLinks;}

    		// optional column alias
    		int alt4=2;
    		// The predicate decides whether any alias follows. If it passes, the next token must
    		// be AS, CHAINE or an alias-capable token, otherwise NoViableAltException 66 is
    		// raised.
    		if (EvaluatePredicate(columnAlias_predicate))
    		{
    		    alt4=1;
    		}
    		switch (alt4) 
    		{
    		    case 1 :
    		        {
    		        	int alt3=2;
    		        	int LA3_0 = input.LA(1);

    		        	if ((LA3_0==AS))
    		        	{
    		        	    alt3=1;
    		        	}
    		        	else if (LA3_0==CHAINE || IsColumnAliasToken(LA3_0))
    		        	{
    		        	    alt3=2;
    		        	}
    		        	else
    		        	{
    		        	    if (state.backtracking > 0) {state.failed = true; return exprDetAlias;}
    		        	    NoViableAltException nvae = new NoViableAltException("", 66, 0, input);
    		        	    throw nvae;
    		        	}
    		        	switch (alt3) 
    		        	{
    		        	    case 1 :
    		        	        // AS ( columAliasId | Chaine | )
    		        	        {
    		        	        	Match(input,AS,Follow._AS_in_selCol2059); if (state.failed) return exprDetAlias;
    		        	        	int alt6=3;
    		        	        	int LA6_0 = input.LA(1);

    		        	        	// An identifier alias needs both the token-type check and the
    		        	        	// syntactic predicate. For example, "AS DATE" takes
    		        	        	// alternative 1 only if the predicate fragment succeeds, and
    		        	        	// otherwise only CHAINE or LSQUARE are accepted.
    		        	        	if (IsColumnAliasToken(LA6_0) && EvaluatePredicate(synpred14_GenericSQL_fragment))
    		        	        	{
    		        	        	    alt6=1;
    		        	        	}
    		        	        	else if (LA6_0==CHAINE)
    		        	        	{
    		        	        	    alt6=2;
    		        	        	}
    		        	        	else if (LA6_0==LSQUARE)
    		        	        	{
    		        	        	    alt6=3;
    		        	        	}
    		        	        	else
    		        	        	{
    		        	        	    if (state.backtracking > 0) {state.failed = true; return exprDetAlias;}
    		        	        	    NoViableAltException nvae = new NoViableAltException("", 64, 0, input);
    		        	        	    throw nvae;
    		        	        	}
    		        	        	switch (alt6) 
    		        	        	{
    		        	        	    case 1 :
    		        	        	        {
    		        	        	        	PushFollow(Follow._columAliasId_in_selCol2069);
    		        	        	        	columAliasId39 = columAliasId();
    		        	        	        	PopFollow();
    		        	        	        	if (state.failed) return exprDetAlias;

    		        	        	        }
    		        	        	        break;
    		        	        	    case 2 :
    		        	        	        {
    		        	        	        	Chaine41=(IToken)Match(input,CHAINE,Follow._CHAINE_in_selCol2081); if (state.failed) return exprDetAlias;

    		        	        	        }
    		        	        	        break;
    		        	        	    // A '[' after AS consumes nothing here. The bracketed name
    		        	        	    // is left in the input for the squared_alias_name step
    		        	        	    // after this block.
    		        	        	    case 3 :
    		        	        	        {
    		        	        	        }
    		        	        	        break;

    		        	        	}

    		        	        }
    		        	        break;
    		        	    case 2 :
    		        	        // ( columAliasId | Chaine )
    		        	        {
    		        	        	int alt7=2;
    		        	        	int LA7_0 = input.LA(1);

    		        	        	if (IsColumnAliasToken(LA7_0) && EvaluatePredicate(synpred16_GenericSQL_fragment))
    		        	        	{
    		        	        	    alt7=1;
    		        	        	}
    		        	        	else if (LA7_0==CHAINE)
    		        	        	{
    		        	        	    alt7=2;
    		        	        	}
    		        	        	else
    		        	        	{
    		        	        	    if (state.backtracking > 0) {state.failed = true; return exprDetAlias;}
    		        	        	    NoViableAltException nvae = new NoViableAltException("", 65, 0, input);
    		        	        	    throw nvae;
    		        	        	}
    		        	        	switch (alt7) 
    		        	        	{
    		        	        	    case 1 :
    		        	        	        {
    		        	        	        	PushFollow(Follow._columAliasId_in_selCol2135);
    		        	        	        	columAliasId39 = columAliasId();
    		        	        	        	PopFollow();
    		        	        	        	if (state.failed) return exprDetAlias;

    		        	        	        }
    		        	        	        break;
    		        	        	    case 2 :
    		        	        	        {
    		        	        	        	Chaine41=(IToken)Match(input,CHAINE,Follow._CHAINE_in_selCol2143); if (state.failed) return exprDetAlias;

    		        	        	        }
    		        	        	        break;

    		        	        	}

    		        	        }
    		        	        break;

    		        	}
    		        	if ( state.backtracking == 0 )
    		        	{
    		        	   // At most one of columAliasId39 and Chaine41 is set on this path.
    		        	   // squared_alias_name46 is always still its default here, because it is
    		        	   // assigned only in the later step.
    		        	   exprDetAlias.SetAlias(columAliasId39,squared_alias_name46, Chaine41, input); 
    		        	}

    		        }
    		        break;

    		}

    		// ( squared_alias_name )=>squared_alias_name
    		if (EvaluatePredicate(squared_alias_name_predicate)) {
    			// Running after the alias block lets "x AS [y]" reach this point through the empty
    			// case 3. SetAlias is then called a second time, now with the bracketed name.
    			squared_alias_name46 = squared_alias_name();
    			if ( state.backtracking == 0 )
    			{
    			   if (exprDetAlias != null) exprDetAlias.SetAlias(null,squared_alias_name46,null, input); 
    			}

    		}
    	}
		catch (RecognitionException re)
		{
			// After reporting, Recover skips input so parsing of the enclosing list can continue,
			// and the partially built result is still returned.
			ReportError(re);
			Recover(input,re);
		}
		finally 
    	{
            LeaveRule("selCol", 30);
    	}
		return exprDetAlias;

		// A local static helper that lists the token types allowed to serve as an alias name:
		// keywords reused as names plus DynamicIdentifier.
		static bool IsColumnAliasToken(int tokenType)
		{
			switch (tokenType)
			{
				case 9:
				case AT:
				case CASE:
				case CHECK:
				case CONCAT:
				case CONTENT:
				case DATE:
				case DECODE:
				case DESC:
				case DynamicIdentifier:
				case EXEC:
				case EXTRACT:
				case INSERT:
				case KEY:
				case LEFT:
				case NAME:
				case NO:
				case NULLS:
				case OPTION:
				case READ:
				case RIGHT:
				case ROW:
				case START:
				case TIME:
				case TIMESTAMP:
				case TOP:
				case TOUTID:
				case TRIM:
				case USER:
				case VALUE:
				case YES:
					return true;
				// Any other type returns false, including CHAINE and LSQUARE, which the callers
				// test in their own separate branches.
				default:
					return false;
			}
		}
	}
}
}
