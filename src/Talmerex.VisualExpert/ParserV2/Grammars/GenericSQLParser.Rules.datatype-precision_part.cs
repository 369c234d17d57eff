/*
 * Parses SQL data type declarations as part of the GenericSQLParser partial class and records
 * cross-reference links for each one. datatype looks up to three tokens ahead and compares token
 * text case-insensitively to choose between a native type and an interval type. A native type may
 * be followed by an external clause or precision_part, then a WITH [LOCAL] TIME ZONE clause, then
 * a character set part. An interval type hands off to interval_expression, which parses the DAY …
 * TO SECOND or YEAR … TO MONTH forms and gathers the links of any precision expressions. All three
 * rules share the parser's input stream and state: actions run only when state.backtracking is
 * zero, and failures during backtracking set state.failed and return instead of throwing.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{

public partial class GenericSQLParser : BaseParser
{
	// $ANTLR start "datatype"
	[GrammarRule("datatype")]
	private GenericSQLParser.datatype_return datatype()
	{
		 // Paired with LeaveRule in the finally block, so it is balanced on every exit, including
		 // the early returns taken when state.failed is set.
		 EnterRule("datatype", 103);
		 
		GenericSQLParser.datatype_return retval = new GenericSQLParser.datatype_return(this);
		// Start is taken before anything is consumed, so it is the first token of the data type.
		retval.Start = input.LT(1);
		 
		IToken a2=null;
		IToken a3=null;
		ParserRuleReturnScope<IToken> e1 =null;
		ParserRuleReturnScope<IToken> z1 =null;
		ParserRuleReturnScope<IToken> p7 =null;
		ParserRuleReturnScope<IToken> p8 =null;
		ParserRuleReturnScope<IToken> z3 =null;
		ParserRuleReturnScope<IToken> p14 =null;
		ParserRuleReturnScope<IToken> year1 =null;
		GenericSQLParser.interval_expression_return p4 = default(GenericSQLParser.interval_expression_return);

		 // Starts as an empty list, so the result carries a list even when the rule fails before
		 // an action runs. Both alternatives later replace this list outright rather than
		 // appending to it.
		 retval.dataTypeLinks =  new List<VESqlServerLink>(); 
		try
		{
			{
				// 1 means a native type and 2 means an interval type. Every path that does not
				// fail overwrites this default.
				int alt436 = 2;
				try
				{
				int LA436_0 = input.LA(1);
				// When the first token is an identifier, the choice depends on its text and on the
				// token that follows it.
				if ( (LA436_0 == TOUTID) )
				{
					int LA436_1 = input.LA(2);
					// Two identifiers in a row, such as "double precision" or "interval day", are
					// decided by the text of the first one.
					if ( (LA436_1 == TOUTID) )
					{
						int LA436_5 = input.LA(3);
						// The match ignores case, so NUMBER and number are treated alike.
						// "national" appears only in this list, so it is accepted as a native type
						// only when another identifier follows it, as in "national character".
						if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"positiven") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"hour") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp_ltz_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"mlslabel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"bfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_minute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"urowid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pls_integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp_tz_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"signtype") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"character") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nvarchar2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"blob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_hour") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary_float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"yminterval_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"national") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"day") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varchar2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"natural") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary_double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"string") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nclob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"raw") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"year") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rowid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_region") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_abbr") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"simple_integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"month") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"minute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"naturaln") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"dsinterval_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"second") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"number") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"positive") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"boolean") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary_integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"long")) )
						{
							alt436 = 1;
						}
						else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"interval")) )
						{
							// Example: for "interval year to month", LA(1) is the identifier
							// interval and LA(2) is the identifier year, so alternative 2 is
							// chosen.
							alt436 = 2;
						}

						else 
						{
							// While backtracking, a failed prediction only sets state.failed and
							// returns, so the enclosing speculative check can try something else
							// without an exception.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae = new NoViableAltException("", 436, 5, input);
							throw nvae;
						}
					}
					else if ( ((LA436_1 == TokenTypes.EndOfFile || LA436_1 == COMMA || LA436_1 == LPAREN || LA436_1 == RPAREN || LA436_1 == WITH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"positiven") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"hour") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp_ltz_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"mlslabel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"bfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_minute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"urowid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pls_integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp_tz_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"signtype") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"character") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nvarchar2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"blob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_hour") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary_float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"yminterval_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"day") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varchar2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"natural") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary_double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"string") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nclob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"raw") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"year") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rowid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_region") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timezone_abbr") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"simple_integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"month") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"minute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"naturaln") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"dsinterval_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"second") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"number") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"positive") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"boolean") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary_integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"long"))) )
					{
						// An identifier followed by end of input, a comma, a parenthesis or WITH
						// is a native type only if its text is in this list. Example: number(10,2)
						// has LPAREN as LA(2). "interval" is not in this list, so a bare interval
						// with no unit after it falls to the error below.
						alt436 = 1;
					}

					else 
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 436, 1, input);
						throw nvae;
					}
				}
				else if ( (LA436_0 == DATE && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"date")) )
				{
					// DATE, TIMESTAMP and TIME tokens must also carry the matching text. They
					// always take the native alternative, so "timestamp with time zone" enters
					// through here.
					alt436 = 1;
				}
				else if ( (LA436_0 == TIMESTAMP && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"timestamp")) )
				{
					alt436 = 1;
				}
				else if ( (LA436_0 == TIME && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"time")) )
				{
					alt436 = 1;
				}
				else
				{
					// Any other first token, such as a number or an operator, cannot start a data
					// type.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 436, 0, input);

					throw nvae;
				}
				}
				finally 
				{
				}
				switch (alt436) 
				{
				case 1 :
					{
					// Each sub-rule call is wrapped in PushFollow/PopFollow so that error recovery
					// inside it knows which tokens may follow.
					PushFollow(Follow._native_datatype_element_in_datatype13106);
					e1 = native_datatype_element();
					PopFollow();
					// state.failed is only set while backtracking. Returning here passes the
					// failure upward without running any later action.
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
					 // This action is skipped during backtracking, so speculative predicate checks
					 // never build links.
					 retval.dataTypeLinks = CreateLinksForNativeTypeName(e1); 
					}
					// 1 means an external clause followed by precision, 2 means precision only,
					// and 3 means neither.
					int alt437 = 3;
					try
					{
					int LA437_0 = input.LA(1);
					if ( (LA437_0 == TOUTID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"character") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"external"))) )
					{
						int LA437_1 = input.LA(2);
						// "external" counts as a clause only when LPAREN follows it. "character",
						// or "external" without a parenthesis, leaves the choice at 3, so a
						// following "character" is left for the character set part below.
						if ( (LA437_1 == LPAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"external")) )
						{
							alt437 = 1;
						}
					}
					else if ( (LA437_0 == LPAREN) )
					{
						// A bare parenthesis is a precision, as in varchar2(20).
						alt437 = 2;
					}
					}
					finally 
					{
					}
					switch (alt437) 
					{
					case 1 :
						{
						PushFollow(Follow._external_key_in_datatype13126);
						external_key();
						PopFollow();
						if (state.failed) return retval;
						// After the external keyword a precision_part is required, not optional.
						PushFollow(Follow._precision_part_in_datatype13128);
						precision_part();
						PopFollow();
						if (state.failed) return retval;
						}
						break;
					case 2 :
						{
						PushFollow(Follow._precision_part_in_datatype13132);
						precision_part();
						PopFollow();
						if (state.failed) return retval;
						}
						break;

					}

					// 1 means WITH TIME ZONE, 2 means WITH LOCAL TIME ZONE, and 3 means no WITH
					// clause. The second token narrows the choice, and the synpred fragments
					// confirm it by speculative parsing, during which no actions run.
					int alt438 = 3;
					try
					{
					int LA438_0 = input.LA(1);
					if ( (LA438_0 == WITH) )
					{
						int LA438_1 = input.LA(2);
						// Example: in "timestamp with time zone", LA(2) is TIME.
						if ( (LA438_1 == TIME && EvaluatePredicate(synpred84_GenericSQL_fragment)) )
						{
							alt438 = 1;
						}
						else if ( (LA438_1 == TOUTID && EvaluatePredicate(synpred85_GenericSQL_fragment)) )
						{
							// Example: in "timestamp with local time zone", LA(2) is the
							// identifier local, which synpred85 must accept.
							alt438 = 2;
						}
					}
					}
					finally 
					{
					}
					switch (alt438) 
					{
					case 1 :
						{
						// The WITH token is kept in a2 so that it can be passed, with the results
						// of time_key and zone_key, to the link action.
						a2=(IToken)Match(input,WITH,Follow._WITH_in_datatype13178); if (state.failed) return retval;
						PushFollow(Follow._time_key_in_datatype13185);
						z1 = time_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._zone_key_in_datatype13190);
						p7 = zone_key();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						 // This receives the list already built from the type name, so the
						 // type-name action must have run first.
						 SetLinkToWithTimeZone(retval.dataTypeLinks, a2, z1, p7); 
						}
						}
						break;
					case 2 :
						{
						a3=(IToken)Match(input,WITH,Follow._WITH_in_datatype13220); if (state.failed) return retval;
						PushFollow(Follow._local_key_in_datatype13226);
						p8 = local_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._time_key_in_datatype13232);
						z3 = time_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._zone_key_in_datatype13238);
						p14 = zone_key();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						 // Same as the plain time zone case, with the result of local_key passed
						 // as well.
						 SetLinkToWithLocalTimeZone(retval.dataTypeLinks, a3, p8, z3, p14); 
						}
						}
						break;

					}

					// 2 means no character set part. Alternative 1 needs the identifier
					// "character" and a successful synpred86.
					int alt439 = 2;
					try
					{
						try
						{
							int LA439_0 = input.LA(1);
							if ( (LA439_0 == TOUTID && (EvaluatePredicate(synpred86_GenericSQL_fragment) && EvaluatePredicate(synpred86_GenericSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"character"))) )
							{
								alt439 = 1;
							}
						}
						finally {
						}

						switch (alt439) 
						{
						case 1 :
							{
							PushFollow(Follow._character_set_part_in_datatype13270);
							character_set_part();
							PopFollow();
							if (state.failed) return retval;
							}
							break;

						}
					}
					finally 
					{
					}

					}
					break;
				// Interval branch: year1 holds the result of interval_key and p4 holds the result
				// of interval_expression.
				case 2 :
					{
					PushFollow(Follow._interval_key_in_datatype13287);
					year1 = interval_key();
					PopFollow();
					if (state.failed) return retval;
					PushFollow(Follow._interval_expression_in_datatype13293);
					p4 = interval_expression();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
					 // This replaces the empty list with links built from the interval's
					 // expression links. The null checks on p4 keep the call from dereferencing a
					 // missing result.
					 retval.dataTypeLinks = CreateLinksFromIntervalExpression(p4 != null ? (p4.expLinks) : default(ExpressionDetails), year1, p4); 
					}
					}
					break;

				}
				// Stop is the last token consumed. An exception skips this line, so after an error
				// Stop is left unset.
				retval.Stop = input.LT(-1);
			}
		}
		catch (RecognitionException re) 
		{
			// The error is reported and Recover skips tokens using the follow sets. The rule still
			// returns retval, holding whatever links were set before the failure.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			 LeaveRule("datatype", 103); 
		}
		return retval;
	}
	// $ANTLR end "datatype"

	// $ANTLR start "interval_expression"
	[GrammarRule("interval_expression")]
	private GenericSQLParser.interval_expression_return interval_expression()
	{
		 EnterRule("interval_expression", 104);
		 
		GenericSQLParser.interval_expression_return retval = new GenericSQLParser.interval_expression_return(this);
		retval.Start = input.LT(1);
		 
		ParserRuleReturnScope<IToken> d =null;
		ParserRuleReturnScope<IToken> a =null;
		GenericSQLParser.exp_return exx = default(GenericSQLParser.exp_return);
		GenericSQLParser.exp_return exxx = default(GenericSQLParser.exp_return);
		GenericSQLParser.exp_return exx1 = default(GenericSQLParser.exp_return);

		 // Starts as an empty ExpressionDetails. A leading precision expression replaces it.
		 retval.expLinks =  new ExpressionDetails(); 
		try
		{
			{
			{
			// 1 means the full DAY … TO SECOND form, 2 means a bare day, 3 means the full YEAR …
			// TO MONTH form, and 4 means a bare year.
			int alt440 = 4;
			try
			{
			int LA440_0 = input.LA(1);
			// Only the identifiers year or day can start an interval expression. Anything else is
			// an error.
			if ( (LA440_0 == TOUTID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"year") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"day"))) )
			{
				int LA440_1 = input.LA(2);
				// synpred87 speculatively checks whether the full DAY … TO SECOND form parses. If
				// it does not, a lone "day" falls to alternative 2. synpred89 plays the same role
				// for year.
				if ( (EvaluatePredicate(synpred87_GenericSQL_fragment) && EvaluatePredicate(synpred87_GenericSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"day")) )
				{
					alt440 = 1;
				}
				else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"day")) )
				{
					alt440 = 2;
				}
				else if ( (EvaluatePredicate(synpred89_GenericSQL_fragment) && EvaluatePredicate(synpred89_GenericSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"year")) )
				{
					alt440 = 3;
				}
				else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"year")) )
				{
					alt440 = 4;
				}

				else 
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 440, 1, input);
					throw nvae;
				}
			}

			else 
			{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 440, 0, input);
				throw nvae;
			}
			}
			finally 
			{
			}
			switch (alt440) 
			{
			case 1 :
				{
				PushFollow(Follow._day_key_in_interval_expression13355);
				d = day_key();
				PopFollow();
				if (state.failed) return retval;
				// The precision after day is optional and is taken only when LPAREN follows.
				int alt441 = 2;
				try
				{
				int LA441_0 = input.LA(1);
				if ( (LA441_0 == LPAREN) )
				{
					alt441 = 1;
				}
				}
				finally 
				{
				}
				switch (alt441) 
				{
				case 1 :
					{
					Match(input,LPAREN,Follow._LPAREN_in_interval_expression13367); if (state.failed) return retval;
					PushFollow(Follow._exp_in_interval_expression13373);
					exx = exp();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
					 // This replaces expLinks with the links of the precision expression, so the
					 // fresh object created at entry is dropped.
					 retval.expLinks = (exx != null ? (exx.expLinks ) : default(ExpressionDetails)); 
					}
					Match(input,RPAREN,Follow._RPAREN_in_interval_expression13378); if (state.failed) return retval;
					}
					break;

				}

				// In this alternative, TO SECOND is mandatory.
				PushFollow(Follow._to_key_in_interval_expression13398);
				to_key();
				PopFollow();
				if (state.failed) return retval;
				PushFollow(Follow._second_key_in_interval_expression13400);
				second_key();
				PopFollow();
				if (state.failed) return retval;
				int alt442 = 2;
				try
				{
				int LA442_0 = input.LA(1);
				// A trailing precision is taken only if synpred88 also confirms it.
				if ( (LA442_0 == LPAREN && EvaluatePredicate(synpred88_GenericSQL_fragment)) )
				{
					alt442 = 1;
				}
				}
				finally 
				{
				}
				switch (alt442) 
				{
				case 1 :
					{
					Match(input,LPAREN,Follow._LPAREN_in_interval_expression13420); if (state.failed) return retval;
					PushFollow(Follow._exp_in_interval_expression13426);
					exxx = exp();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
					 // This adds to expLinks rather than replacing it. Example: for "day(2) to
					 // second(6)", the links of 2 replace expLinks and the links of 6 are then
					 // added, so both are kept.
					 retval.expLinks.AddExpressionLinks(exxx != null ? (exxx.expLinks) : default(ExpressionDetails)); 
					}
					Match(input,RPAREN,Follow._RPAREN_in_interval_expression13430); if (state.failed) return retval;
					}
					break;

				}

				}
				break;
			case 2 :
				{
				// A bare day has no precision, so expLinks stays empty.
				PushFollow(Follow._day_key_in_interval_expression13441);
				day_key();
				PopFollow();
				if (state.failed) return retval;
				}
				break;
			case 3 :
				{
				PushFollow(Follow._year_key_in_interval_expression13468);
				a = year_key();
				PopFollow();
				if (state.failed) return retval;
				int alt443 = 2;
				try
				{
				int LA443_0 = input.LA(1);
				if ( (LA443_0 == LPAREN) )
				{
					alt443 = 1;
				}
				}
				finally 
				{
				}
				switch (alt443) 
				{
				case 1 :
					{
					Match(input,LPAREN,Follow._LPAREN_in_interval_expression13481); if (state.failed) return retval;
					PushFollow(Follow._exp_in_interval_expression13487);
					exx1 = exp();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
					 // As with day, the year precision replaces expLinks.
					 retval.expLinks = (exx1 != null ? (exx1.expLinks ) : default(ExpressionDetails)); 
					}
					Match(input,RPAREN,Follow._RPAREN_in_interval_expression13491); if (state.failed) return retval;
					}
					break;

				}

				// TO MONTH is mandatory here, and no precision may follow month.
				PushFollow(Follow._to_key_in_interval_expression13495);
				to_key();
				PopFollow();
				if (state.failed) return retval;
				PushFollow(Follow._month_key_in_interval_expression13497);
				month_key();
				PopFollow();
				if (state.failed) return retval;
				}
				break;
			case 4 :
				{
				PushFollow(Follow._year_key_in_interval_expression13505);
				year_key();
				PopFollow();
				if (state.failed) return retval;
				}
				break;

			}

			retval.Stop = input.LT(-1);
			if ( state.backtracking == 0 )
			{
			 // d is assigned only in alternative 1 and a only in alternative 3. For a bare day or
			 // year, null is therefore passed as the key.
			 this.SetExpressionTypeLinkToInterval(retval.expLinks, d ?? a); 
			}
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
			 LeaveRule("interval_expression", 104); 
		}
		return retval;
	}
	// $ANTLR end "interval_expression"

	// $ANTLR start "precision_part"
	[GrammarRule("precision_part")]
	private void precision_part()
	{
		 // Parses a parenthesised size: a first slot of MUL, NOMBRE or the identifier max, an
		 // optional second slot, an optional char or byte qualifier, and then the closing
		 // parenthesis.
		 EnterRule("precision_part", 105);
		 
		try
		{
			{
			Match(input,LPAREN,Follow._LPAREN_in_precision_part13525); if (state.failed) return;
			int alt444 = 3;
			try
			{
			// Anything other than these three tokens right after the parenthesis is an error.
			int LA444_0 = input.LA(1);
			if ( (LA444_0 == MUL) )
			{
				alt444 = 1;
			}
			else if ( (LA444_0 == NOMBRE) )
			{
				alt444 = 2;
			}
			else if ( (LA444_0 == TOUTID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"max")) )
			{
				alt444 = 3;
			}

			else 
			{
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae = new NoViableAltException("", 441, 0, input);
				throw nvae;
			}
			}
			finally 
			{
			}
			switch (alt444) 
			{
			case 1 :
				{
				Match(input,MUL,Follow._MUL_in_precision_part13528); if (state.failed) return;
				}
				break;
			case 2 :
				{
				Match(input,NOMBRE,Follow._NOMBRE_in_precision_part13532); if (state.failed) return;
				}
				break;
			case 3 :
				{
				PushFollow(Follow._max_key_in_precision_part13536);
				max_key();
				PopFollow();
				if (state.failed) return;
				}
				break;

			}

			int alt445 = 2;
			try
			{
				try
				{
					int LA445_0 = input.LA(1);
					// The second slot is entered only when a comma follows the first slot, as in
					// number(10,2).
					if ( (LA445_0 == COMMA) )
					{
						alt445 = 1;
					}
				}
				finally {
				}

				switch (alt445) 
				{
				case 1 :
					{
					Match(input,COMMA,Follow._COMMA_in_precision_part13540); if (state.failed) return;
					// The token after the comma is matched as a set of MUL or NOMBRE and consumed
					// directly. max is accepted only in the first slot.
					if ( input.LA(1) == MUL || input.LA(1) == NOMBRE ) 
					{
						input.Consume();
						// A successful set match clears the error-recovery and failure flags, just
						// as a normal Match does.
						state.errorRecovery = false;state.failed = false;
					}
					else 
					{
						// While backtracking, a wrong token after the comma only marks the
						// failure. Otherwise a MismatchedSetException is thrown and caught below.
						if (state.backtracking > 0) {state.failed = true; return;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}
					}
					break;

				}
			}
			finally 
			{
			}
			int alt446 = 3;
			try
			{
			int LA446_0 = input.LA(1);
			// An optional length qualifier, as in varchar2(20 byte) or varchar2(20 char).
			if ( (LA446_0 == TOUTID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"byte"))) )
			{
				int LA446_1 = input.LA(2);
				if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"char")) )
				{
					alt446 = 1;
				}
				else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"byte")) )
				{
					alt446 = 2;
				}
			}
			}
			finally 
			{
			}
			switch (alt446) 
			{
			case 1 :
				{
				PushFollow(Follow._char_key_in_precision_part13553);
				char_key();
				PopFollow();
				if (state.failed) return;
				}
				break;
			case 2 :
				{
				PushFollow(Follow._byte_key_in_precision_part13557);
				byte_key();
				PopFollow();
				if (state.failed) return;
				}
				break;

			}

			// The closing parenthesis is required whichever optional parts were present.
			Match(input,RPAREN,Follow._RPAREN_in_precision_part13561); if (state.failed) return;
			}

		}
		catch (RecognitionException re) 
		{
			// A RecognitionException raised here is reported and recovered inside this rule, so it
			// never reaches the catch block in datatype.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			 LeaveRule("precision_part", 105); 
		}
		return;
	}
	// $ANTLR end "precision_part"

}}
