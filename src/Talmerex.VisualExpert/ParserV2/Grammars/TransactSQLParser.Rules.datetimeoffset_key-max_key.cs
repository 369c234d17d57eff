/*
 * Recognizes a set of single-word type names plus the words DOCUMENT and MAX, each as its own rule
 * of the partial TransactSQLParser class, which runs on the ANTLR runtime. Most rules accept a
 * NonQuotedIdentifier token only when its text equals a fixed word regardless of case, so the word
 * reaches the parser as a plain identifier and gets keyword meaning only where a calling rule asks
 * for it; xml_key instead matches the dedicated XML token type. Every rule shares the parser's
 * input stream and state and wraps its work in EnterRule and LeaveRule under the same name and
 * number. While backtracking, a mismatch only sets state.failed and returns, so backtracking
 * callers must test that flag after each call. Outside backtracking, a RecognitionException is
 * reported and recovered inside the rule rather than passed to the caller.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{


using System;
using System.Collections.Generic;
using Stack = System.Collections.Generic.Stack<object>;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;


#pragma warning disable 168, 219
#pragma warning disable 162

public partial class TransactSQLParser : BaseParser
{

    /// <summary>
    /// Token type number that xml_key hands to Match; Match compares it with the next token's type,
    /// so it has to agree with the type the token stream gives XML tokens, or xml_key can never
    /// succeed.
    /// </summary>
    public const int XML = 290;

    /// <summary>
    /// Accepts one identifier token whose text is datetimeoffset in any letter case and consumes
    /// it; any other token fails the rule. It returns nothing, so a caller learns of failure only
    /// through state.failed while backtracking, or through the error already reported and recovered
    /// here otherwise. Every other identifier-based rule below follows this same shape with a
    /// different word.
    /// </summary>
    [GrammarRule("datetimeoffset_key")]
    private void datetimeoffset_key()
    {

        // The name and number passed here must be the same pair passed to LeaveRule in the finally
        // block, so the two calls bracket this rule; changing one without the other leaves them
        // unbalanced.
        EnterRule("datetimeoffset_key", 513); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1369:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1369:4: {...}? NonQuotedIdentifier
            	{
            		
            		// LT(1) only peeks at the next token without consuming it, so a failed test
            		// leaves the stream where it was and an alternative rule can try the same
            		// token. The comparison ignores case and covers the whole text: DATETIMEOFFSET
            		// and DateTimeOffset pass, datetimeoffsets does not.
            		if ( !(input.LT(1).getText().equalsIgnoreCase("datetimeoffset")) ) 
            		{
            		    // While backtracking, the parser is only probing whether an alternative
            		    // fits, so the failure is signalled by the flag and a quiet return instead
            		    // of an exception; no error is reported and no recovery consumes tokens.
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    // Outside backtracking the failure becomes an exception carrying the rule
            		    // name and the predicate text; it is a RecognitionException, so the catch
            		    // block of this same rule handles it.
            		    throw new FailedPredicateException(input, "datetimeoffset_key", "input.LT(1).getText().equalsIgnoreCase(\"datetimeoffset\")");
            		}
            		// The predicate looked only at the text; Match also requires the token type to
            		// be NonQuotedIdentifier and consumes the token on success. A token spelled
            		// datetimeoffset but of another type passes the predicate yet fails here. The
            		// follow set lets Match attempt single-token recovery, and the state.failed
            		// test covers a mismatch during backtracking.
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_datetimeoffset_key36367); if (state.failed) return ;

            	}

            }
        }
		catch (RecognitionException re)
		{
		    // Reporting comes before recovery so the message describes the token that caused the
		    // error, not one found after tokens are skipped.
		    ReportError(re);
		    // Recover consumes tokens until it reaches one that can resynchronize the parse; the
		    // method then returns normally, so the caller carries on as if this rule had matched.
		    Recover(input,re);
		}
		finally 
    	{
            // Runs on every exit, including the early returns on state.failed and the path through
            // the catch block, so LeaveRule is always paired with the EnterRule above.
            LeaveRule("datetimeoffset_key", 513);
            
        }
    }

    // $ANTLR end "datetimeoffset_key"


    [GrammarRule("decimal_key")]
    private void decimal_key()
    {

        // Same shape as datetimeoffset_key, except that this rule is the only one in this group
        // that accepts two spellings.
        EnterRule("decimal_key", 514); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1370:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1370:4: {...}? NonQuotedIdentifier
            	{
            		
            		// Either comparison alone satisfies the test: dec, DEC, decimal and Decimal
            		// all pass, while deci and decimals fail because each check compares the full
            		// text.
            		if ( !(input.LT(1).getText().equalsIgnoreCase("decimal") || input.LT(1).getText().equalsIgnoreCase("dec")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "decimal_key", "input.LT(1).getText().equalsIgnoreCase(\"decimal\") || input.LT(1).getText().equalsIgnoreCase(\"dec\")");
            		}
            		// Both spellings end up as the same NonQuotedIdentifier match, so a caller
            		// cannot tell which spelling was used from this rule's outcome; only the
            		// consumed token's text keeps it.
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_decimal_key36377); if (state.failed) return ;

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
            LeaveRule("decimal_key", 514);
            
        }
    }

    // $ANTLR end "decimal_key"


    [GrammarRule("double_key")]
    private void double_key()
    {

        // Accepts only the single word double in any case; a following word, if the grammar
        // expects one, is left to the calling rule.
        EnterRule("double_key", 515); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1371:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1371:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("double")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "double_key", "input.LT(1).getText().equalsIgnoreCase(\"double\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_double_key36387); if (state.failed) return ;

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
            LeaveRule("double_key", 515);
            
        }
    }

    // $ANTLR end "double_key"


    [GrammarRule("float_key")]
    private void float_key()
    {

        // Accepts float in any case; any length or precision in parentheses after it is not
        // consumed here.
        EnterRule("float_key", 516); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1372:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1372:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("float")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "float_key", "input.LT(1).getText().equalsIgnoreCase(\"float\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_float_key36397); if (state.failed) return ;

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
            LeaveRule("float_key", 516);
            
        }
    }

    // $ANTLR end "float_key"


    [GrammarRule("geography_key")]
    private void geography_key()
    {

        // Accepts geography in any case; geometry is handled by the next rule, and a token that
        // matches one predicate cannot match the other.
        EnterRule("geography_key", 517); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1373:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1373:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("geography")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "geography_key", "input.LT(1).getText().equalsIgnoreCase(\"geography\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_geography_key36407); if (state.failed) return ;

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
            LeaveRule("geography_key", 517);
            
        }
    }

    // $ANTLR end "geography_key"


    [GrammarRule("geometry_key")]
    private void geometry_key()
    {

        // Accepts geometry in any case, mirroring geography_key with a different word.
        EnterRule("geometry_key", 518); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1374:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1374:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("geometry")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "geometry_key", "input.LT(1).getText().equalsIgnoreCase(\"geometry\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_geometry_key36417); if (state.failed) return ;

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
            LeaveRule("geometry_key", 518);
            
        }
    }

    // $ANTLR end "geometry_key"


    [GrammarRule("hierarchyid_key")]
    private void hierarchyid_key()
    {

        // Accepts hierarchyid in any case as one token; the word is compared whole, so hierarchy
        // alone fails.
        EnterRule("hierarchyid_key", 519); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1375:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1375:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("hierarchyid")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "hierarchyid_key", "input.LT(1).getText().equalsIgnoreCase(\"hierarchyid\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_hierarchyid_key36427); if (state.failed) return ;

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
            LeaveRule("hierarchyid_key", 519);
            
        }
    }

    // $ANTLR end "hierarchyid_key"


    [GrammarRule("image_key")]
    private void image_key()
    {

        // Accepts image in any case and nothing longer or shorter.
        EnterRule("image_key", 520); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1376:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1376:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("image")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "image_key", "input.LT(1).getText().equalsIgnoreCase(\"image\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_image_key36437); if (state.failed) return ;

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
            LeaveRule("image_key", 520);
            
        }
    }

    // $ANTLR end "image_key"


    [GrammarRule("int_key")]
    private void int_key()
    {

        // Accepts exactly int in any case; integer fails here because the whole text is compared,
        // so callers needing both spellings must also try integer_key, and smallint and tinyint
        // likewise have rules of their own.
        EnterRule("int_key", 521); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1377:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1377:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("int")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "int_key", "input.LT(1).getText().equalsIgnoreCase(\"int\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_int_key36447); if (state.failed) return ;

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
            LeaveRule("int_key", 521);
            
        }
    }

    // $ANTLR end "int_key"


    [GrammarRule("integer_key")]
    private void integer_key()
    {

        // Accepts integer in any case; this is a separate rule from int_key, so whether the two
        // spellings are treated alike depends on the calling rules.
        EnterRule("integer_key", 522); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1378:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1378:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("integer")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "integer_key", "input.LT(1).getText().equalsIgnoreCase(\"integer\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_integer_key36457); if (state.failed) return ;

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
            LeaveRule("integer_key", 522);
            
        }
    }

    // $ANTLR end "integer_key"


    [GrammarRule("money_key")]
    private void money_key()
    {

        // Accepts money in any case; smallmoney is not a prefix match here and goes to
        // smallmoney_key.
        EnterRule("money_key", 523); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1379:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1379:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("money")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "money_key", "input.LT(1).getText().equalsIgnoreCase(\"money\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_money_key36467); if (state.failed) return ;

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
            LeaveRule("money_key", 523);
            
        }
    }

    // $ANTLR end "money_key"


    [GrammarRule("nchar_key")]
    private void nchar_key()
    {

        // Accepts nchar in any case; char without the leading n is not handled by this rule.
        EnterRule("nchar_key", 524); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1380:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1380:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("nchar")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "nchar_key", "input.LT(1).getText().equalsIgnoreCase(\"nchar\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_nchar_key36477); if (state.failed) return ;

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
            LeaveRule("nchar_key", 524);
            
        }
    }

    // $ANTLR end "nchar_key"


    [GrammarRule("ntext_key")]
    private void ntext_key()
    {

        // Accepts ntext in any case; text without the leading n is matched by text_key instead.
        EnterRule("ntext_key", 525); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1381:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1381:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("ntext")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "ntext_key", "input.LT(1).getText().equalsIgnoreCase(\"ntext\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_ntext_key36487); if (state.failed) return ;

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
            LeaveRule("ntext_key", 525);
            
        }
    }

    // $ANTLR end "ntext_key"


    [GrammarRule("numeric_key")]
    private void numeric_key()
    {

        // Accepts numeric in any case; unlike decimal_key it allows only one spelling.
        EnterRule("numeric_key", 526); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1382:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1382:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("numeric")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "numeric_key", "input.LT(1).getText().equalsIgnoreCase(\"numeric\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_numeric_key36497); if (state.failed) return ;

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
            LeaveRule("numeric_key", 526);
            
        }
    }

    // $ANTLR end "numeric_key"


    [GrammarRule("nvarchar_key")]
    private void nvarchar_key()
    {

        // Accepts nvarchar in any case; varchar is matched by varchar_key, since the compared text
        // must be identical apart from case.
        EnterRule("nvarchar_key", 527); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1383:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1383:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("nvarchar")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "nvarchar_key", "input.LT(1).getText().equalsIgnoreCase(\"nvarchar\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_nvarchar_key36507); if (state.failed) return ;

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
            LeaveRule("nvarchar_key", 527);
            
        }
    }

    // $ANTLR end "nvarchar_key"


    [GrammarRule("real_key")]
    private void real_key()
    {

        // Accepts real in any case and only that word.
        EnterRule("real_key", 528); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1384:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1384:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("real")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "real_key", "input.LT(1).getText().equalsIgnoreCase(\"real\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_real_key36517); if (state.failed) return ;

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
            LeaveRule("real_key", 528);
            
        }
    }

    // $ANTLR end "real_key"


    [GrammarRule("smalldatetime_key")]
    private void smalldatetime_key()
    {

        // Accepts smalldatetime in any case; it shares no text test with datetimeoffset_key, so
        // each word reaches only its own rule.
        EnterRule("smalldatetime_key", 529); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1385:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1385:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("smalldatetime")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "smalldatetime_key", "input.LT(1).getText().equalsIgnoreCase(\"smalldatetime\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_smalldatetime_key36527); if (state.failed) return ;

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
            LeaveRule("smalldatetime_key", 529);
            
        }
    }

    // $ANTLR end "smalldatetime_key"


    [GrammarRule("smallint_key")]
    private void smallint_key()
    {

        // Accepts smallint in any case; int_key rejects this word, so the two rules never both
        // succeed on one token.
        EnterRule("smallint_key", 530); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1386:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1386:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("smallint")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "smallint_key", "input.LT(1).getText().equalsIgnoreCase(\"smallint\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_smallint_key36537); if (state.failed) return ;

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
            LeaveRule("smallint_key", 530);
            
        }
    }

    // $ANTLR end "smallint_key"


    [GrammarRule("smallmoney_key")]
    private void smallmoney_key()
    {

        // Accepts smallmoney in any case; the money_key test fails on this text because the whole
        // word is compared.
        EnterRule("smallmoney_key", 531); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1387:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1387:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("smallmoney")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "smallmoney_key", "input.LT(1).getText().equalsIgnoreCase(\"smallmoney\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_smallmoney_key36547); if (state.failed) return ;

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
            LeaveRule("smallmoney_key", 531);
            
        }
    }

    // $ANTLR end "smallmoney_key"


    [GrammarRule("sql_variant_key")]
    private void sql_variant_key()
    {

        // Accepts sql_variant in any case; the underscore is part of the compared text, so the
        // word must arrive as one NonQuotedIdentifier token for this rule to match.
        EnterRule("sql_variant_key", 532); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1388:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1388:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("sql_variant")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "sql_variant_key", "input.LT(1).getText().equalsIgnoreCase(\"sql_variant\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_sql_variant_key36557); if (state.failed) return ;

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
            LeaveRule("sql_variant_key", 532);
            
        }
    }

    // $ANTLR end "sql_variant_key"


    [GrammarRule("text_key")]
    private void text_key()
    {

        // Accepts text in any case; ntext and varchar-style words fail because the comparison
        // covers the full token text.
        EnterRule("text_key", 533); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1389:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1389:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("text")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "text_key", "input.LT(1).getText().equalsIgnoreCase(\"text\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_text_key36567); if (state.failed) return ;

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
            LeaveRule("text_key", 533);
            
        }
    }

    // $ANTLR end "text_key"


    [GrammarRule("time_key")]
    private void time_key()
    {

        // Accepts exactly time in any case; timestamp fails here and is handled by timestamp_key.
        EnterRule("time_key", 534); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1390:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1390:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("time")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "time_key", "input.LT(1).getText().equalsIgnoreCase(\"time\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_time_key36577); if (state.failed) return ;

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
            LeaveRule("time_key", 534);
            
        }
    }

    // $ANTLR end "time_key"


    [GrammarRule("timestamp_key")]
    private void timestamp_key()
    {

        // Accepts timestamp in any case; time_key rejects this word, so the order in which a
        // caller tries the two rules does not change which one matches.
        EnterRule("timestamp_key", 535); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1391:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1391:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("timestamp")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "timestamp_key", "input.LT(1).getText().equalsIgnoreCase(\"timestamp\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_timestamp_key36587); if (state.failed) return ;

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
            LeaveRule("timestamp_key", 535);
            
        }
    }

    // $ANTLR end "timestamp_key"


    [GrammarRule("tinyint_key")]
    private void tinyint_key()
    {

        // Accepts tinyint in any case, independent of int_key and smallint_key.
        EnterRule("tinyint_key", 536); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1392:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1392:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("tinyint")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "tinyint_key", "input.LT(1).getText().equalsIgnoreCase(\"tinyint\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_tinyint_key36597); if (state.failed) return ;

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
            LeaveRule("tinyint_key", 536);
            
        }
    }

    // $ANTLR end "tinyint_key"


    [GrammarRule("uniqueidentifier_key")]
    private void uniqueidentifier_key()
    {

        // Accepts uniqueidentifier in any case as a single token.
        EnterRule("uniqueidentifier_key", 537); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1393:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1393:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("uniqueidentifier")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "uniqueidentifier_key", "input.LT(1).getText().equalsIgnoreCase(\"uniqueidentifier\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_uniqueidentifier_key36607); if (state.failed) return ;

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
            LeaveRule("uniqueidentifier_key", 537);
            
        }
    }

    // $ANTLR end "uniqueidentifier_key"


    [GrammarRule("varbinary_key")]
    private void varbinary_key()
    {

        // Accepts varbinary in any case; a size or max in parentheses after it is left to the
        // caller, which can use max_key for that word.
        EnterRule("varbinary_key", 538); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1394:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1394:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("varbinary")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "varbinary_key", "input.LT(1).getText().equalsIgnoreCase(\"varbinary\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_varbinary_key36617); if (state.failed) return ;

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
            LeaveRule("varbinary_key", 538);
            
        }
    }

    // $ANTLR end "varbinary_key"


    [GrammarRule("varchar_key")]
    private void varchar_key()
    {

        // Accepts varchar in any case; nvarchar fails here because of its leading n.
        EnterRule("varchar_key", 539); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1395:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1395:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("varchar")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "varchar_key", "input.LT(1).getText().equalsIgnoreCase(\"varchar\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_varchar_key36627); if (state.failed) return ;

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
            LeaveRule("varchar_key", 539);
            
        }
    }

    // $ANTLR end "varchar_key"


    [GrammarRule("xml_key")]
    private void xml_key()
    {

        // Unlike the rules around it, this one has no text predicate and so can never raise
        // FailedPredicateException; it fails only when the next token's type is not XML.
        EnterRule("xml_key", 540); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1396:2: ( XML )
            	// TransactSQLParser.g:1396:4: XML
            	{
            		// A type check alone is enough because XML has its own token type; an
            		// identifier spelled xml of type NonQuotedIdentifier does not match here.
            		Match(input,XML,Follow._XML_in_xml_key36634); if (state.failed) return ;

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
            LeaveRule("xml_key", 540);
            
        }
    }

    // $ANTLR end "xml_key"


    [GrammarRule("document_key")]
    private void document_key()
    {

        // Accepts document in any case; like the type-name rules it reads an ordinary identifier
        // and gives it keyword meaning only where a caller invokes this rule.
        EnterRule("document_key", 541); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1397:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1397:4: {...}? NonQuotedIdentifier
            	{
            		
            		if ( !(input.LT(1).getText().equalsIgnoreCase("document")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "document_key", "input.LT(1).getText().equalsIgnoreCase(\"document\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_document_key36644); if (state.failed) return ;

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
            LeaveRule("document_key", 541);
            
        }
    }

    // $ANTLR end "document_key"

    [GrammarRule("max_key")]
    private void max_key()
    {

        // Last rule in this group; its number follows document_key's in the same consecutive run
        // that the other rules use for EnterRule and LeaveRule.
        EnterRule("max_key", 542); 
        try 
    	{
    	    {
            	// TransactSQLParser.g:1398:2: ({...}? NonQuotedIdentifier )
            	// TransactSQLParser.g:1398:4: {...}? NonQuotedIdentifier
            	{
            		
            		// Passes for max, MAX or Max and fails for maximum or any other text, because
            		// equalsIgnoreCase compares the whole token text.
            		if ( !(input.LT(1).getText().equalsIgnoreCase("max")) ) 
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "max_key", "input.LT(1).getText().equalsIgnoreCase(\"max\")");
            		}
            		// As elsewhere, the state.failed test is needed because during backtracking a
            		// type mismatch sets the flag instead of throwing.
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_max_key36654); if (state.failed) return ;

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
            // Always runs, so even a failed or recovered match of max leaves EnterRule and
            // LeaveRule balanced for this rule.
            LeaveRule("max_key", 542);
            
        }
    }

}
}
