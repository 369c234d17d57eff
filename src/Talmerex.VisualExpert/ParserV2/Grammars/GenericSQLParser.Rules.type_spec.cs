/*
 * Recognises one SQL data-type specification with the ANTLR 3 runtime's recursive-descent model
 * and returns the type-name links it finds. It first looks at the current token's kind and, for
 * identifier-like tokens, at its text (ignoring case). From that it chooses either the built-in
 * datatype rule or the named-type path. The built-in path takes over the links that the datatype
 * rule collected. The named path may consume "ref", parses the type name and builds links from it.
 * It then may take a "percent_rowtype" or "percent_type" marker, or a precision part (optionally
 * after "external") followed by an optional WITH [LOCAL] TIME ZONE tail. Links are recorded only
 * when not backtracking, and recognition errors are reported and recovered here, not rethrown.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;
using Antlr.Runtime.Tree;

namespace  Talmerex.VisualExpert.ParserV2.Grammars {

public partial class GenericSQLParser : BaseParser
{
	#region type_spec
	// type_spec returns [List<VESqlServerLink> typeNameLinks] : ( datatype | ( ref_key )? type_name ( percent_rowtype_key | percent_type_key | ( external_key precision_part | precision_part ) ( WITH ( local_key )? time_key zone_key )? )? );
	[GrammarRule("type_spec")]
	private GenericSQLParser.type_spec_return type_spec()
	{
		// The EnterRule call is paired with LeaveRule in the finally block, so the rule is always
		// left, even after an early return on state.failed or a caught exception.
		EnterRule("type_spec", 102);
		GenericSQLParser.type_spec_return retval = new GenericSQLParser.type_spec_return(this);
		// The first token of the span is recorded now; Stop is set only when the whole rule
		// matches.
		retval.Start = input.LT(1);
		GenericSQLParser.datatype_return datatype24 = default(GenericSQLParser.datatype_return);

		ParserRuleReturnScope<IToken> type_name25 = default(ParserRuleReturnScope<IToken>);

		// Starts empty, so a failed, recovered or speculative parse that never reaches a link
		// assignment still returns a non-null list.
		retval.typeNameLinks = new List<VESqlServerLink>();

		try
		{
			try
			{
				// 2 means the named-type path and 1 means the built-in datatype rule; the choice
				// rests on the first token and, for some kinds, its text.
				int alt126 = 2;
				switch (input.LA(1))
				{
				// An identifier token counts as a built-in type only when its text is one of these
				// names, compared without case. For example "VARCHAR2" selects alternative 1,
				// while "emp_rec_t" falls to alternative 2 and is parsed as a type name.
				case TOUTID:
					{
					int LA126_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"positiven")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"hour")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp_ltz_unconstrained")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"mlslabel")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"bfile")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_minute")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"urowid")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pls_integer")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"double")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varchar")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp_tz_unconstrained")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"dec")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"smallint")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"signtype")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"character")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nvarchar2")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"decimal")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"blob")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_hour")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary_float")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"yminterval_unconstrained")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"integer")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"national")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nchar")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"day")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varchar2")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"natural")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary_double")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"string")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"real")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nclob")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp_unconstrained")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"raw")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"interval")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"year")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rowid")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_region")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_abbr")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"simple_integer")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"int")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"month")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"minute")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"naturaln")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"dsinterval_unconstrained")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"char")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"second")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"number")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"float")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"positive")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"numeric")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"boolean")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary_integer")) ||
						(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"long")))
					{
					    alt126 = 1;
					}
					else
					{
					    alt126 = 2;
					}
					}
					break;
				// A DATE token is sent to the datatype rule only when its text is "date";
				// otherwise it is treated as the start of a type name.
				case DATE:
					{
					int LA126_2 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"date")))
					{
					    alt126 = 1;
					}
					else
					{
					    alt126 = 2;
					}
					}
					break;
				// This token kind goes to the datatype rule only when its text is "timestamp"; any
				// other text makes it a type name.
				case 189:
					{
					int LA126_3 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp")))
					{
					    alt126 = 1;
					}
					else
					{
					    alt126 = 2;
					}
					}
					break;
				// A TIME token goes to the datatype rule only with the text "time".
				case TIME:
					{
					int LA126_4 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"time")))
					{
					    alt126 = 1;
					}
					else
					{
					    alt126 = 2;
					}
					}
					break;
				// These token kinds can begin a type name but never a built-in type, so no text
				// check is made.
				case 9:
				case 12:
				case 21:
				case 24:
				case 32:
				case 35:
				case DECODE:
				case 45:
				case 52:
				case EXCEPT:
				case EXEC:
				case EXTRACT:
				case FETCH:
				case FIRST:
				case 79:
				case 103:
				case 105:
				case 108:
				case 121:
				case 124:
				case 132:
				case 136:
				case ONLY:
				case OPTION:
				case 141:
				case 156:
				case 164:
				case 178:
				case TOP:
				case 192:
				case 204:
				case 207:
				case WITH:
				case YES:
					{
					alt126 = 2;
					}
					break;
				default:
					{
					// During backtracking, a speculative parse marks failure and returns so the
					// enclosing predicate can reject this path; outside backtracking the exception
					// is caught below, reported and recovered.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d126s0 =
					    new NoViableAltException("", 432, 0, input);

					throw nvae_d126s0;
					}
				}

				switch (alt126) 
				{
				    case 1 :
				        // datatype
				        {
				        	// Every sub-rule call is wrapped in PushFollow/PopFollow to keep the
				        	// follow-set stack used by error recovery. The state.failed check
				        	// right after it aborts this rule as soon as a speculative sub-parse
				        	// fails.
				        	PushFollow(Follow._datatype_in_type_spec12954);
				        	datatype24 = datatype();
				        	PopFollow();
				        	if (state.failed) return retval;

				        	// Actions run only at backtracking level 0, so speculative passes
				        	// build no links.
				        	if (state.backtracking == 0)
				        	{
				        	   // The datatype rule's own link list is taken over; it becomes null
				        	   // only if that rule returned null.
				        	   retval.typeNameLinks = (datatype24 != null ? datatype24.dataTypeLinks : default(List<VESqlServerLink>)); 
				        	}

				        }
				        break;
				    case 2 :
				        // ( ref_key )? type_name ( ... )?
				        {
				        	// "ref" is consumed only when the current identifier's text is "ref"
				        	// and the next token could itself begin a type name. For example, in
				        	// "ref emp_t" the "ref" is skipped and emp_t becomes the type name. If
				        	// "ref" is followed by LPAREN, "ref" itself is parsed as the type
				        	// name.
				        	int alt124 = 2;
				        	int LA124_1 = input.LA(1);

				        	if ((LA124_1 == TOUTID))
				        	{
				        	    int LA124_2 = input.LA(2);

				        	    if ((LA124_2 == TOUTID))
				        	    {
				        	        int LA124_3 = input.LA(3);

				        	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ref")))
				        	        {
				        	            alt124 = 1;
				        	        }
				        	    }
				        	    else if ((LA124_2 == 9 || LA124_2 == 12 || LA124_2 == 21 || LA124_2 == 24 || LA124_2 == 32 || LA124_2 == 35 || (LA124_2 >= DATE && LA124_2 <= DECODE) || LA124_2 == 45 || LA124_2 == 52 || (LA124_2 >= EXCEPT && LA124_2 <= EXEC) || LA124_2 == EXTRACT || (LA124_2 >= FETCH && LA124_2 <= FIRST) || LA124_2 == 79 || LA124_2 == 103 || LA124_2 == 105 || LA124_2 == 108 || LA124_2 == 121 || LA124_2 == 124 || LA124_2 == 132 || LA124_2 == 136 || (LA124_2 >= ONLY && LA124_2 <= OPTION) || LA124_2 == 141 || LA124_2 == 156 || LA124_2 == 164 || LA124_2 == 178 || (LA124_2 >= TIME && LA124_2 <= TOP) || LA124_2 == 192 || LA124_2 == 204 || LA124_2 == 207 || LA124_2 == WITH || LA124_2 == YES) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ref")))
				        	    {
				        	        alt124 = 1;
				        	    }
				        	}

				        	switch (alt124) 
				        	{
				        	    case 1 :
				        	        // ref_key
				        	        {
				        	        	PushFollow(Follow._ref_key_in_type_spec12967);
				        	        	ref_key();
				        	        	PopFollow();
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;

				        	}

				        	// A type name is required on this path; a failure here ends the rule
				        	// before any suffix is tried.
				        	PushFollow(Follow._type_name_in_type_spec12974);
				        	type_name25 = type_name();
				        	PopFollow();
				        	if (state.failed) return retval;
				        	if (state.backtracking == 0)
				        	{
				        	   // The empty list is replaced with links built from the parsed type
				        	   // name. This is the only link assignment on the named path, so the
				        	   // suffixes that follow add no links.
				        	   retval.typeNameLinks = CreateLinksForTypeName(type_name25); 
				        	}

				        	// 4 means no suffix, and the rule ends after the type name. An
				        	// identifier "external" selects alternative 3 only when LPAREN follows
				        	// it. Otherwise it stays 4 and "external" is left for the caller. A
				        	// bare LPAREN also selects alternative 3.
				        	int alt122 = 4;
				        	int LA122_1 = input.LA(1);

				        	if ((LA122_1 == TOUTID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"percent_type")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"percent_rowtype")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"external"))))
				        	{
				        	    int LA122_2 = input.LA(2);

				        	    if ((LA122_2 == LPAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"external")))
				        	    {
				        	        alt122 = 3;
				        	    }
				        	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"percent_rowtype")))
				        	    {
				        	        alt122 = 1;
				        	    }
				        	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"percent_type")))
				        	    {
				        	        alt122 = 2;
				        	    }
				        	}
				        	else if ((LA122_1 == LPAREN))
				        	{
				        	    alt122 = 3;
				        	}

				        	switch (alt122) 
				        	{
				        	    case 1 :
				        	        // percent_rowtype_key
				        	        {
				        	        	PushFollow(Follow._percent_rowtype_key_in_type_spec12983);
				        	        	percent_rowtype_key();
				        	        	PopFollow();
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;
				        	    case 2 :
				        	        // percent_type_key
				        	        {
				        	        	PushFollow(Follow._percent_type_key_in_type_spec12989);
				        	        	percent_type_key();
				        	        	PopFollow();
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;
				        	    case 3 :
				        	        // ( external_key precision_part | precision_part ) ( WITH ( local_key )? time_key zone_key )?
				        	        {
				        	        	// The decision above already guarantees "external" or
				        	        	// LPAREN here; the error branch below is reached only if
				        	        	// that guarantee is broken.
				        	        	int alt121 = 2;
				        	        	int LA121_1 = input.LA(1);

				        	        	if ((LA121_1 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"external")))
				        	        	{
				        	        	    alt121 = 1;
				        	        	}
				        	        	else if ((LA121_1 == LPAREN))
				        	        	{
				        	        	    alt121 = 2;
				        	        	}
				        	        	else 
				        	        	{
				        	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
				        	        	    NoViableAltException nvae_d121s0 =
				        	        	        new NoViableAltException("", 428, 0, input);

				        	        	    throw nvae_d121s0;
				        	        	}

				        	        	switch (alt121) 
				        	        	{
				        	        	    case 1 :
				        	        	        // external_key precision_part
				        	        	        {
				        	        	        	PushFollow(Follow._external_key_in_type_spec13006);
				        	        	        	external_key();
				        	        	        	PopFollow();
				        	        	        	if (state.failed) return retval;
				        	        	        	// "external" is accepted only when a precision part
				        	        	        	// follows it.
				        	        	        	PushFollow(Follow._precision_part_in_type_spec13008);
				        	        	        	precision_part();
				        	        	        	PopFollow();
				        	        	        	if (state.failed) return retval;

				        	        	        }
				        	        	        break;
				        	        	    case 2 :
				        	        	        // precision_part
				        	        	        {
				        	        	        	PushFollow(Follow._precision_part_in_type_spec13012);
				        	        	        	precision_part();
				        	        	        	PopFollow();
				        	        	        	if (state.failed) return retval;

				        	        	        }
				        	        	        break;

				        	        	}

				        	        	// WITH is consumed only when the speculative fragment
				        	        	// synpred83_GenericSQL_fragment also matches from here.
				        	        	// Otherwise a WITH that belongs to the following syntax is
				        	        	// left in place and the type spec ends after the precision
				        	        	// part.
				        	        	int alt123 = 2;
				        	        	int LA123_1 = input.LA(1);

				        	        	if ((LA123_1 == WITH) && (EvaluatePredicate(synpred83_GenericSQL_fragment)))
				        	        	{
				        	        	    alt123 = 1;
				        	        	}

				        	        	switch (alt123) 
				        	        	{
				        	        	    case 1 :
				        	        	        // WITH ( local_key )? time_key zone_key
				        	        	        {
				        	        	        	Match(input,WITH,Follow._WITH_in_type_spec13040); if (state.failed) return retval;

				        	        	        	int alt118 = 2;
				        	        	        	int LA118_1 = input.LA(1);

				        	        	        	// "local" is optional and is recognised only by its
				        	        	        	// identifier text.
				        	        	        	if ((LA118_1 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"local")))
				        	        	        	{
				        	        	        	    alt118 = 1;
				        	        	        	}

				        	        	        	switch (alt118) 
				        	        	        	{
				        	        	        	    case 1 :
				        	        	        	        // local_key
				        	        	        	        {
				        	        	        	        	PushFollow(Follow._local_key_in_type_spec13042);
				        	        	        	        	local_key();
				        	        	        	        	PopFollow();
				        	        	        	        	if (state.failed) return retval;

				        	        	        	        }
				        	        	        	        break;

				        	        	        	}

				        	        	        	// After WITH and an optional "local", "time" and
				        	        	        	// then "zone" are both required in that order. For
				        	        	        	// example, "WITH LOCAL TIME ZONE" and "WITH TIME
				        	        	        	// ZONE" both match.
				        	        	        	PushFollow(Follow._time_key_in_type_spec13045);
				        	        	        	time_key();
				        	        	        	PopFollow();
				        	        	        	if (state.failed) return retval;
				        	        	        	PushFollow(Follow._zone_key_in_type_spec13047);
				        	        	        	zone_key();
				        	        	        	PopFollow();
				        	        	        	if (state.failed) return retval;

				        	        	        }
				        	        	        break;

				        	        	}

				        	        }
				        	        break;

				        	}

				        }
				        break;

				}
				// This marks the last consumed token; it is skipped when a recognition exception
				// is caught.
				retval.Stop = input.LT(-1);
			}
			catch (RecognitionException re)
			{
				// The error is reported, then Recover skips tokens to resynchronise the input. The
				// caller still receives retval, holding whatever links had been assigned before
				// the failure.
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("type_spec", 102);
		}
		// The same retval object is returned on success, after recovery, and by every early return
		// on state.failed.
		return retval;
	}
	// $ANTLR end "type_spec"
	#endregion

}
}
