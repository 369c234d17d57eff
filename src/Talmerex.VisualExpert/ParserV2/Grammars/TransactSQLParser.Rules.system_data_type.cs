/*
 * Recognizes one SQL Server built-in data type name at the current token position and hands the
 * token to the keyword rule for that type. Most type names reach the parser as plain identifiers,
 * so the choice is made by comparing the token's text without regard to case. Only binary and xml
 * are separate token types. The method first picks an alternative from one token of lookahead,
 * then runs the matching keyword rule through a switch. It shares the parser's input stream,
 * backtracking state and follow stack with those rules. A token that fits no type either throws a
 * no-viable-alternative error, which is reported and recovered from, or, during backtracking, sets
 * the failed flag and returns quietly.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;

public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Parses exactly one data type token and returns nothing; its effect is the tokens consumed
    /// and the parser state it leaves behind. Callers that speculate must check state.failed after
    /// it returns, because a mismatch while backtracking is signalled only through that flag.
    /// </summary>
    [Antlr.Runtime.GrammarRuleAttribute("system_data_type")]
    private void system_data_type()
    {
    	// Paired with the LeaveRule in the finally block, so the rule name and number 400 are
    	// always closed off, even on the early returns taken while backtracking.
    	EnterRule("system_data_type", 400);
    	try
    	{
    		
    		{
    		// Starts at the xml alternative, but every path that reaches the switch assigns it
    		// again, so the starting value matters only on the XML branch, which sets the same
    		// constant.
    		int alt401 = CONCAT;
    		// Token type of the next token, read without consuming it; the whole decision rests on
    		// this one token.
    		int LA401_0 = input.LA(1);
    		// Takes the identifier path only when the token is a NonQuotedIdentifier whose text is
    		// one of the listed type names, in any letter case. For example, the identifier
    		// NVarChar passes here and is then sorted into the nvarchar alternative. An identifier
    		// with other text, such as a user-defined type name, falls through to the final else
    		// below.
    		if ((LA401_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "image") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geography") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geometry") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "text") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tinyint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_variant") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "money") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallmoney") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smalldatetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "uniqueidentifier") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hierarchyid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetimeoffset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ntext"))))
    		{
    			int LA401_1 = input.LA(2);
    			// The checks run in order and the first match wins, so each name selects exactly
    			// one alternative. To add a type, extend both this chain and the gate condition
    			// above; a name added to only one of them never reaches its rule.
    			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigint")))
    			{
    				// Alternatives 1 to 9 are plain integers. Each integer must match a case label
    				// in the switch below.
    				alt401 = 1;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bit")))
    			{
    				alt401 = 3;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char")))
    			{
    				alt401 = 4;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date")))
    			{
    				alt401 = 5;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime")))
    			{
    				alt401 = 6;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime2")))
    			{
    				alt401 = 7;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetimeoffset")))
    			{
    				alt401 = 8;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec")))
    			{
    				alt401 = 9;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double")))
    			{
    				// From here on, alternatives are identified by named constants rather than
    				// small integers. The switch below uses the same constants as case labels, so
    				// each assignment here and its case must be changed together. The values must
    				// also stay distinct from 1 to 9 and from each other, or two cases would
    				// collide.
    				alt401 = AS;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float")))
    			{
    				alt401 = ASC;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float")))
    			{
    				alt401 = ASCIIStringLiteral;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geography")))
    			{
    				alt401 = ASSIGNEQUAL;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geometry")))
    			{
    				alt401 = AUTHORIZATION;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hierarchyid")))
    			{
    				alt401 = AUTO;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "image")))
    			{
    				alt401 = B;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int")))
    			{
    				alt401 = BAD;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer")))
    			{
    				alt401 = BASE64;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "money")))
    			{
    				alt401 = BETWEEN;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar")))
    			{
    				alt401 = BINARY;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ntext")))
    			{
    				alt401 = BITWISEOR;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric")))
    			{
    				alt401 = BITWISEXOR;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar")))
    			{
    				alt401 = BROWSE;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar")))
    			{
    				alt401 = BULK;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real")))
    			{
    				alt401 = BY;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smalldatetime")))
    			{
    				alt401 = C;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint")))
    			{
    				alt401 = CASCADE;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallmoney")))
    			{
    				alt401 = CASE;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_variant")))
    			{
    				alt401 = CHECK;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "text")))
    			{
    				alt401 = CHECKIDENT;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time")))
    			{
    				alt401 = CLUSTERED;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp")))
    			{
    				alt401 = COLLATE;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tinyint")))
    			{
    				alt401 = COLON;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "uniqueidentifier")))
    			{
    				alt401 = COLUMNS;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary")))
    			{
    				alt401 = COMMA;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary")))
    			{
    				alt401 = COMMIT;
    			}
    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar")))
    			{
    				alt401 = COMPUTE;
    			}
    			else
    			{
    				// While backtracking, failure is reported only by setting state.failed and
    				// returning, with no exception and no error message. This lets a calling
    				// speculative rule try a different path.
    				if (state.backtracking > 0) {state.failed = true; return ;}
    				// Outside backtracking, the exception records decision 1306 and state 1, which
    				// marks a failure after the identifier gate had passed. The failure at state 0
    				// below happens before any token type matched.
    				NoViableAltException nvae_d401s1 =
    					new NoViableAltException("", 1306, 1, input);

    				throw nvae_d401s1;
    			}
    		}
    		else if ((LA401_0 == BINARY))
    		{
    			alt401 = 2;
    		}
    		else if ((LA401_0 == XML))
    		{
    			alt401 = CONCAT;
    		}
    		else
    		{
    		    // The next token is neither a listed identifier nor BINARY nor XML, for example a
    		    // number or a punctuation token. It is handled the same way as the inner failure:
    		    // during backtracking, set the flag and return; otherwise, throw.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    			NoViableAltException nvae_d401s0 =
    				new NoViableAltException("", 1306, 0, input);

    			throw nvae_d401s0;
    		}

    		// Each case follows the same pattern. It pushes the follow set for this call site,
    		// calls the keyword rule that consumes the token, and pops the follow set. Then, if
    		// the called rule failed while backtracking, it returns at once.
    		switch (alt401)
    		{
    		case 1:
    		    {
    		    	// The follow set tells the ANTLR error recovery inside bigint_key which tokens
    		    	// may legally come next at this point. It must be popped after the call so the
    		    	// stack stays balanced for the caller.
    		    	PushFollow(Follow._bigint_key_in_system_data_type32125);
    		    	bigint_key();
    		    	PopFollow();
    		    	// state.failed can only be set during backtracking. Returning here stops the
    		    	// rule before it does anything else, and the finally block still calls
    		    	// LeaveRule.
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 2:
    		    {
    		    	// Reached only through the BINARY token-type branch, never through the
    		    	// identifier text checks.
    		    	PushFollow(Follow._binary_key_in_system_data_type32131);
    		    	binary_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 3:
    		    {
    		    	PushFollow(Follow._bit_key_in_system_data_type32137);
    		    	bit_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 4:
    		    {
    		    	PushFollow(Follow._char_key_in_system_data_type32144);
    		    	char_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 5:
    		    {
    		    	PushFollow(Follow._date_key_in_system_data_type32150);
    		    	date_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 6:
    		    {
    		    	PushFollow(Follow._datetime_key_in_system_data_type32157);
    		    	datetime_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 7:
    		    {
    		    	PushFollow(Follow._datetime2_key_in_system_data_type32164);
    		    	datetime2_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 8:
    		    {
    		    	PushFollow(Follow._datetimeoffset_key_in_system_data_type32170);
    		    	datetimeoffset_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 9:
    		    {
    		    	// Handles both decimal and dec, because the decision above maps both spellings
    		    	// to alternative 9.
    		    	PushFollow(Follow._decimal_key_in_system_data_type32176);
    		    	decimal_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case AS:
    		    {
    		    	PushFollow(Follow._double_key_in_system_data_type32182);
    		    	double_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case ASC:
    		    {
    		    	PushFollow(Follow._float_key_in_system_data_type32188);
    		    	float_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case ASCIIStringLiteral:
    		    {
    		    	PushFollow(Follow._float_key_in_system_data_type32195);
    		    	float_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case ASSIGNEQUAL:
    		    {
    		    	PushFollow(Follow._geography_key_in_system_data_type32201);
    		    	geography_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case AUTHORIZATION:
    		    {
    		    	PushFollow(Follow._geometry_key_in_system_data_type32208);
    		    	geometry_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case AUTO:
    		    {
    		    	PushFollow(Follow._hierarchyid_key_in_system_data_type32215);
    		    	hierarchyid_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case B:
    		    {
    		    	PushFollow(Follow._image_key_in_system_data_type32222);
    		    	image_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case BAD:
    		    {
    		    	PushFollow(Follow._int_key_in_system_data_type32229);
    		    	int_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case BASE64:
    		    {
    		    	PushFollow(Follow._integer_key_in_system_data_type32236);
    		    	integer_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case BETWEEN:
    		    {
    		    	// Follows the same pattern as every other case; only the keyword rule called
    		    	// and the follow-set constant change.
    		    	PushFollow(Follow._money_key_in_system_data_type32242);
    		    	money_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case BINARY:
    		    {
    		    	PushFollow(Follow._nchar_key_in_system_data_type32249);
    		    	nchar_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case BITWISEOR:
    		    {
    		    	PushFollow(Follow._ntext_key_in_system_data_type32255);
    		    	ntext_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case BITWISEXOR:
    		    {
    		    	PushFollow(Follow._numeric_key_in_system_data_type32262);
    		    	numeric_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case BROWSE:
    		    {
    		    	PushFollow(Follow._nvarchar_key_in_system_data_type32268);
    		    	nvarchar_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case BULK:
    		    {
    		    	PushFollow(Follow._nvarchar_key_in_system_data_type32274);
    		    	nvarchar_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case BY:
    		    {
    		    	PushFollow(Follow._real_key_in_system_data_type32280);
    		    	real_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case C:
    		    {
    		    	PushFollow(Follow._smalldatetime_key_in_system_data_type32287);
    		    	smalldatetime_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case CASCADE:
    		    {
    		    	PushFollow(Follow._smallint_key_in_system_data_type32294);
    		    	smallint_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case CASE:
    		    {
    		    	PushFollow(Follow._smallmoney_key_in_system_data_type32301);
    		    	smallmoney_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case CHECK:
    		    {
    		    	// The sql_variant name, underscore included, is matched as a single
    		    	// identifier.
    		    	PushFollow(Follow._sql_variant_key_in_system_data_type32308);
    		    	sql_variant_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case CHECKIDENT:
    		    {
    		    	PushFollow(Follow._text_key_in_system_data_type32314);
    		    	text_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case CLUSTERED:
    		    {
    		    	PushFollow(Follow._time_key_in_system_data_type32321);
    		    	time_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case COLLATE:
    		    {
    		    	PushFollow(Follow._timestamp_key_in_system_data_type32327);
    		    	timestamp_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case COLON:
    		    {
    		    	PushFollow(Follow._tinyint_key_in_system_data_type32334);
    		    	tinyint_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case COLUMNS:
    		    {
    		    	PushFollow(Follow._uniqueidentifier_key_in_system_data_type32341);
    		    	uniqueidentifier_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case COMMA:
    		    {
    		    	PushFollow(Follow._varbinary_key_in_system_data_type32348);
    		    	varbinary_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case COMMIT:
    		    {
    		    	PushFollow(Follow._varbinary_key_in_system_data_type32354);
    		    	varbinary_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case COMPUTE:
    		    {
    		    	PushFollow(Follow._varchar_key_in_system_data_type32360);
    		    	varchar_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case CONCAT:
    		    {
    		    	// Reached for the XML token type. Like binary, xml is the only other type name
    		    	// that is not matched by text.
    		    	PushFollow(Follow._xml_key_in_system_data_type32366);
    		    	xml_key();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;

    		}
    		}

    	}
    	catch (RecognitionException re)
    	{
    		// Thrown errors land here, including the no-viable-alternative errors above and any
    		// raised inside the keyword rules. The error is reported first. Recover then skips
    		// input tokens until one fits the recovery follow set, so the rule returns normally
    		// and the caller keeps parsing.
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally
    	{
            // Runs on every exit path: normal completion, early return on a backtracking failure,
            // and after recovery.
            LeaveRule("system_data_type", 400);

        }
    	// Nothing is returned. Callers see the result only as consumed tokens and, while
    	// backtracking, through state.failed.
    	return ;
    }
}
}
