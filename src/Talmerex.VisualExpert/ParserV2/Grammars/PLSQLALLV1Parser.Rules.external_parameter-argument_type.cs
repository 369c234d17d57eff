/*
 * Recognises three pieces of PL/SQL routine signatures on the parser's shared token stream: the
 * external-call parameter clause, the property words it may carry, and an ordinary routine
 * parameter with its optional mode. external_parameter and property only consume tokens and return
 * nothing. parameter returns a model item built from the sub-results of parameter_name,
 * argument_type, type_spec and default_value_part. Each rule picks its branch by peeking at the
 * next token's type and, for words lexed as REGULAR_ID, at their text compared case-insensitively.
 * All rules share the parser state: under backtracking they set state.failed and return instead of
 * throwing, and otherwise they report recognition errors and recover from them.
 */
using Antlr.Runtime;
using System.Collections;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "external_parameter"
	[GrammarRule("external_parameter")]
	private void external_parameter()
	{
		// EnterRule is paired with LeaveRule in the finally block below, so rule 647 is always
		// left, whether the rule ends normally, returns early on state.failed, or throws.
		EnterRule("external_parameter", 647);
		try { DebugEnterRule(GrammarFileName, "external_parameter");
		DebugLocation(1413, 3);
		try
		{
			// alt1425 starts at 3, the generic-name branch. The checks below move it to 1 or 2
			// only when the first token is a REGULAR_ID whose text is CONTEXT or SELF.
			int alt1425 = 3;
			try { DebugEnterDecision("1425", false);
			int LA1425_0 = input.LA(1);

			if ((LA1425_0 == REGULAR_ID))
			{
				int LA1425_1 = input.LA(2);

				// CONTEXT and SELF reach the parser as plain REGULAR_ID tokens, not as keyword
				// token types, so the match goes by token text and ignores case. For example,
				// "Context" also selects alternative 1.
				if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("context")))
				{
					alt1425 = 1;
				}
				else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("self")))
				{
					alt1425 = 2;
				}
				else
				{
					alt1425 = 3;
				}
			}
			else if (((LA1425_0 >= PLSQL_NON_RESERVED_PIVOT && LA1425_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1425_0 == PLSQL_RESERVED_LOCK || LA1425_0 == DELIMITED_ID || LA1425_0 == 45 || (LA1425_0 >= SQL92_RESERVED_CURRENT && LA1425_0 <= SQL92_RESERVED_CURSOR) || LA1425_0 == SQL92_RESERVED_DELETE || (LA1425_0 >= SQL92_RESERVED_EXCEPTION && LA1425_0 <= SQL92_RESERVED_FETCH) || LA1425_0 == SQL92_RESERVED_PRIOR || LA1425_0 == SQL92_RESERVED_TRUE))
			{
				// The listed token types can all begin an identifier in this position, so they
				// also go to the generic-name branch. Only tokens outside these sets reach the
				// error path.
				alt1425 = 3;
			}
			else
			{
				// During backtracking a mismatch only sets state.failed and returns, so the
				// speculative caller can try another path. In a real parse the exception is thrown
				// and then handled by the catch at the end of this rule.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae = new NoViableAltException("", 1425, 0, input);

				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(1425); }
			// Example trace: "SELF TDO" selects alternative 2, which consumes self_key and then
			// tdo_key. "CONTEXT" selects alternative 1 and consumes only context_key.
			switch (alt1425)
			{
			case 1:
				DebugEnterAlt(1);
				{
				DebugLocation(2, 10);
				// PushFollow records the follow set that error recovery uses inside context_key,
				// and PopFollow must run after every sub-rule call to keep that stack balanced.
				PushFollow(Follow._context_key_in_external_parameter30233);
				context_key();
				PopFollow();
				// When a sub-rule failed while backtracking, this rule stops at once and consumes
				// no more tokens.
				if (state.failed) return;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				DebugLocation(3, 5);
				PushFollow(Follow._self_key_in_external_parameter30239);
				self_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(4, 5);
				// alt1424 starts at 3, which has no case below. After SELF nothing more is read
				// unless the next word is TDO or one of the six property words.
				int alt1424 = 3;
				try { DebugEnterSubRule(1424);
				try { DebugEnterDecision("1424", false);
				int LA1424_0 = input.LA(1);

				if ((LA1424_0 == REGULAR_ID))
				{
					int LA1424_1 = input.LA(2);

					// TDO is tested first. The word list in the next test is the same six words
					// that property() accepts, so property() is entered only when its own decision
					// can succeed.
					if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("tdo")))
					{
						alt1424 = 1;
					}
					else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("maxlen") || Extensions.getText(input.LT(1)).equalsIgnoreCase("length") || Extensions.getText(input.LT(1)).equalsIgnoreCase("charsetid") || Extensions.getText(input.LT(1)).equalsIgnoreCase("charsetform") || Extensions.getText(input.LT(1)).equalsIgnoreCase("indicator") || Extensions.getText(input.LT(1)).equalsIgnoreCase("duration")))
					{
						alt1424 = 2;
					}
				}
				} finally { DebugExitDecision(1424); }
				switch (alt1424)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(4, 9);
					PushFollow(Follow._tdo_key_in_external_parameter30242);
					tdo_key();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					{
					DebugLocation(5, 10);
					PushFollow(Follow._property_in_external_parameter30246);
					property();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				}
				finally { DebugExitSubRule(1424); }

				}
				break;
			case 3:
				DebugEnterAlt(3);
				{
				DebugLocation(6, 5);
				// The generic branch starts with a name. Any identifier-capable token, or a
				// REGULAR_ID whose text is not RETURN, goes to id(), and a REGULAR_ID reading
				// RETURN goes to return_key. Example: "RETURN INDICATOR" consumes return_key and
				// then property.
				int alt1419 = 2;
				try { DebugEnterSubRule(1419);
				try { DebugEnterDecision("1419", false);
				int LA1419_0 = input.LA(1);

				if (((LA1419_0 >= PLSQL_NON_RESERVED_PIVOT && LA1419_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1419_0 == PLSQL_RESERVED_LOCK || LA1419_0 == DELIMITED_ID || LA1419_0 == 45 || (LA1419_0 >= SQL92_RESERVED_CURRENT && LA1419_0 <= SQL92_RESERVED_CURSOR) || LA1419_0 == SQL92_RESERVED_DELETE || (LA1419_0 >= SQL92_RESERVED_EXCEPTION && LA1419_0 <= SQL92_RESERVED_FETCH) || LA1419_0 == SQL92_RESERVED_PRIOR || LA1419_0 == SQL92_RESERVED_TRUE))
				{
					alt1419 = 1;
				}
				else if ((LA1419_0 == REGULAR_ID))
				{
					int LA1419_1 = input.LA(2);

					if ((!Extensions.getText(input.LT(1)).equalsIgnoreCase("return")))
					{
						alt1419 = 1;
					}
					else
					{
						alt1419 = 2;
					}
				}
				else
				{
					// A token that can begin neither a name nor RETURN ends the generic branch
					// with a no-viable-alternative error.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1420, 0, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
				} finally { DebugExitDecision(1419); }
				switch (alt1419)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(6, 6);
					PushFollow(Follow._id_in_external_parameter30255);
					id();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					{
					DebugLocation(7, 9);
					PushFollow(Follow._return_key_in_external_parameter30259);
					return_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				}
				finally { DebugExitSubRule(1419); }

				DebugLocation(8, 5);
				// This optional property after the name uses the same six-word text test. A word
				// that does not match is left in place for the BY and type subrules that follow.
				int alt1420 = 2;
				try { DebugEnterSubRule(1420);
				try { DebugEnterDecision("1420", false);
				int LA1420_0 = input.LA(1);

				if ((LA1420_0 == REGULAR_ID))
				{
					int LA1420_1 = input.LA(2);

					if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("maxlen") || Extensions.getText(input.LT(1)).equalsIgnoreCase("length") || Extensions.getText(input.LT(1)).equalsIgnoreCase("charsetid") || Extensions.getText(input.LT(1)).equalsIgnoreCase("charsetform") || Extensions.getText(input.LT(1)).equalsIgnoreCase("indicator") || Extensions.getText(input.LT(1)).equalsIgnoreCase("duration")))
					{
						alt1420 = 1;
					}
				}
				} finally { DebugExitDecision(1420); }
				switch (alt1420)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(8, 6);
					PushFollow(Follow._property_in_external_parameter30262);
					property();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				}
				finally { DebugExitSubRule(1420); }

				DebugLocation(9, 5);
				// The BY clause is optional and is entered only when the next token has the
				// SQL92_RESERVED_BY type.
				int alt1422 = 2;
				try { DebugEnterSubRule(1422);
				try { DebugEnterDecision("1422", false);
				int LA1422_0 = input.LA(1);

				if ((LA1422_0 == SQL92_RESERVED_BY))
				{
					alt1422 = 1;
				}
				} finally { DebugExitDecision(1422); }
				switch (alt1422)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(9, 6);
					PushFollow(Follow._by_key_in_external_parameter30266);
					by_key();
					PopFollow();
					if (state.failed) return;
					DebugLocation(9, 12);
					// Once BY has been consumed, REF or REFERENCE is required. Any other token
					// raises NoViableAltException, or sets state.failed under backtracking; for
					// example, "BY VALUE" fails here.
					int alt1421 = 2;
					try { DebugEnterSubRule(1421);
					try { DebugEnterDecision("1421", false);
					int LA1421_0 = input.LA(1);

					if ((LA1421_0 == REGULAR_ID) && ((Extensions.getText(input.LT(1)).equalsIgnoreCase("ref") || Extensions.getText(input.LT(1)).equalsIgnoreCase("reference"))))
					{
						int LA1421_1 = input.LA(2);

						if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("ref")))
						{
							alt1421 = 1;
						}
						else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("reference")))
						{
							alt1421 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae = new NoViableAltException("", 1422, 1, input);

							DebugRecognitionException(nvae);
							throw nvae;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 1422, 0, input);

						DebugRecognitionException(nvae);
						throw nvae;
					}
					} finally { DebugExitDecision(1422); }
					switch (alt1421)
					{
					case 1:
						DebugEnterAlt(1);
						{
						DebugLocation(9, 13);
						PushFollow(Follow._ref_key_in_external_parameter30269);
						ref_key();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2:
						DebugEnterAlt(2);
						{
						DebugLocation(10, 9);
						PushFollow(Follow._reference_key_in_external_parameter30271);
						reference_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}
					}
					finally { DebugExitSubRule(1421); }

					}
					break;

				}
				}
				finally { DebugExitSubRule(1422); }

				DebugLocation(11, 5);
				// The trailing type is optional. DATE, TRIPPLE_PERIOD, or a REGULAR_ID naming a
				// built-in scalar type word goes to datatype(). Any other REGULAR_ID or
				// identifier-capable token goes to type_name(). If nothing matches, alt1423 stays
				// 3 and no type is read. Example: "x BY REF VARCHAR2" uses datatype, and "x EMP_T"
				// uses type_name.
				int alt1423 = 3;
				try { DebugEnterSubRule(1423);
				try { DebugEnterDecision("1423", false);
				int LA1423_0 = input.LA(1);

				if ((LA1423_0 == SQL92_RESERVED_DATE || LA1423_0 == TRIPPLE_PERIOD))
				{
					alt1423 = 1;
				}
				else if ((LA1423_0 == REGULAR_ID))
				{
					int LA1423_1 = input.LA(2);

					if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("positiven") || Extensions.getText(input.LT(1)).equalsIgnoreCase("hour") || Extensions.getText(input.LT(1)).equalsIgnoreCase("timestamp_ltz_unconstrained") || Extensions.getText(input.LT(1)).equalsIgnoreCase("mlslabel") || Extensions.getText(input.LT(1)).equalsIgnoreCase("bfile") || Extensions.getText(input.LT(1)).equalsIgnoreCase("timezone_minute") || Extensions.getText(input.LT(1)).equalsIgnoreCase("urowid") || Extensions.getText(input.LT(1)).equalsIgnoreCase("pls_integer") || Extensions.getText(input.LT(1)).equalsIgnoreCase("double") || Extensions.getText(input.LT(1)).equalsIgnoreCase("varchar") || Extensions.getText(input.LT(1)).equalsIgnoreCase("timestamp_tz_unconstrained") || Extensions.getText(input.LT(1)).equalsIgnoreCase("dec") || Extensions.getText(input.LT(1)).equalsIgnoreCase("smallint") || Extensions.getText(input.LT(1)).equalsIgnoreCase("signtype") || Extensions.getText(input.LT(1)).equalsIgnoreCase("time") || Extensions.getText(input.LT(1)).equalsIgnoreCase("character") || Extensions.getText(input.LT(1)).equalsIgnoreCase("nvarchar2") || Extensions.getText(input.LT(1)).equalsIgnoreCase("decimal") || Extensions.getText(input.LT(1)).equalsIgnoreCase("blob") || Extensions.getText(input.LT(1)).equalsIgnoreCase("timezone_hour") || Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_float") || Extensions.getText(input.LT(1)).equalsIgnoreCase("yminterval_unconstrained") || Extensions.getText(input.LT(1)).equalsIgnoreCase("integer") || Extensions.getText(input.LT(1)).equalsIgnoreCase("national") || Extensions.getText(input.LT(1)).equalsIgnoreCase("nchar") || Extensions.getText(input.LT(1)).equalsIgnoreCase("day") || Extensions.getText(input.LT(1)).equalsIgnoreCase("varchar2") || Extensions.getText(input.LT(1)).equalsIgnoreCase("natural") || Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_double") || Extensions.getText(input.LT(1)).equalsIgnoreCase("string") || Extensions.getText(input.LT(1)).equalsIgnoreCase("real") || Extensions.getText(input.LT(1)).equalsIgnoreCase("nclob") || Extensions.getText(input.LT(1)).equalsIgnoreCase("timestamp") || Extensions.getText(input.LT(1)).equalsIgnoreCase("timestamp_unconstrained") || Extensions.getText(input.LT(1)).equalsIgnoreCase("raw") || Extensions.getText(input.LT(1)).equalsIgnoreCase("interval") || Extensions.getText(input.LT(1)).equalsIgnoreCase("year") || Extensions.getText(input.LT(1)).equalsIgnoreCase("rowid") || Extensions.getText(input.LT(1)).equalsIgnoreCase("timezone_region") || Extensions.getText(input.LT(1)).equalsIgnoreCase("timezone_abbr") || Extensions.getText(input.LT(1)).equalsIgnoreCase("simple_integer") || Extensions.getText(input.LT(1)).equalsIgnoreCase("int") || Extensions.getText(input.LT(1)).equalsIgnoreCase("month") || Extensions.getText(input.LT(1)).equalsIgnoreCase("minute") || Extensions.getText(input.LT(1)).equalsIgnoreCase("naturaln") || Extensions.getText(input.LT(1)).equalsIgnoreCase("dsinterval_unconstrained") || Extensions.getText(input.LT(1)).equalsIgnoreCase("char") || Extensions.getText(input.LT(1)).equalsIgnoreCase("second") || Extensions.getText(input.LT(1)).equalsIgnoreCase("number") || Extensions.getText(input.LT(1)).equalsIgnoreCase("float") || Extensions.getText(input.LT(1)).equalsIgnoreCase("positive") || Extensions.getText(input.LT(1)).equalsIgnoreCase("numeric") || Extensions.getText(input.LT(1)).equalsIgnoreCase("boolean") || Extensions.getText(input.LT(1)).equalsIgnoreCase("binary") || Extensions.getText(input.LT(1)).equalsIgnoreCase("clob") || Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_integer") || Extensions.getText(input.LT(1)).equalsIgnoreCase("long")))
					{
						alt1423 = 1;
					}
					else
					{
						alt1423 = 2;
					}
				}
				else if (((LA1423_0 >= PLSQL_NON_RESERVED_PIVOT && LA1423_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1423_0 == PLSQL_RESERVED_LOCK || LA1423_0 == DELIMITED_ID || (LA1423_0 >= SQL92_RESERVED_CURRENT && LA1423_0 <= SQL92_RESERVED_CURSOR) || LA1423_0 == SQL92_RESERVED_DELETE || (LA1423_0 >= SQL92_RESERVED_EXCEPTION && LA1423_0 <= SQL92_RESERVED_FETCH) || LA1423_0 == SQL92_RESERVED_PRIOR || LA1423_0 == SQL92_RESERVED_TRUE))
				{
					alt1423 = 2;
				}
				} finally { DebugExitDecision(1423); }
				switch (alt1423)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(11, 6);
					PushFollow(Follow._datatype_in_external_parameter30277);
					datatype();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					{
					DebugLocation(12, 9);
					PushFollow(Follow._type_name_in_external_parameter30279);
					type_name();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				}
				finally { DebugExitSubRule(1423); }

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			// Outside backtracking, an exception thrown above is reported and Recover skips tokens
			// to resynchronise. The rule then returns normally, so the enclosing rule keeps
			// parsing.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("external_parameter", 647);
		}
		}
		finally { DebugExitRule(GrammarFileName, "external_parameter"); }
	}

	// $ANTLR end "external_parameter"

	// $ANTLR start "property"
	[GrammarRule("property")]
	private void property()
	{
		// Rule 648 matches exactly one property word, plus an optional qualifier when that word is
		// INDICATOR. It builds nothing, and its callers only enter it after checking the same six
		// words.
		EnterRule("property", 648);
		try { DebugEnterRule(GrammarFileName, "property");
		DebugLocation(1455, 3);
		try
		{
			// Each of the six words maps to its own alternative by case-insensitive text. Example:
			// "CHARSETFORM" selects alternative 6 and consumes charsetform_key.
			int alt1427 = 6;
			try { DebugEnterDecision("1427", false);
			int LA1427_0 = input.LA(1);

			if ((LA1427_0 == REGULAR_ID))
			{
				int LA1427_1 = input.LA(2);

				if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("indicator")))
				{
					alt1427 = 1;
				}
				else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("length")))
				{
					alt1427 = 2;
				}
				else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("duration")))
				{
					alt1427 = 3;
				}
				else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("maxlen")))
				{
					alt1427 = 4;
				}
				else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("charsetid")))
				{
					alt1427 = 5;
				}
				else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("charsetform")))
				{
					alt1427 = 6;
				}
				else
				{
					// A REGULAR_ID with any other text is not a property, so it fails here.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1427, 1, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			else
			{
				// A token of any type other than REGULAR_ID can never be a property word.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae = new NoViableAltException("", 1427, 0, input);

				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(1427); }
			switch (alt1427)
			{
			case 1:
				DebugEnterAlt(1);
				{
				DebugLocation(2, 10);
				PushFollow(Follow._indicator_key_in_property30295);
				indicator_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2, 24);
				// INDICATOR may be followed by STRUCT or TDO. Otherwise alt1426 stays 3 and
				// nothing more is consumed. Example: "INDICATOR STRUCT" consumes indicator_key and
				// then struct_key.
				int alt1426 = 3;
				try { DebugEnterSubRule(1426);
				try { DebugEnterDecision("1426", false);
				int LA1426_0 = input.LA(1);

				if ((LA1426_0 == REGULAR_ID))
				{
					int LA1426_1 = input.LA(2);

					if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("struct")))
					{
						alt1426 = 1;
					}
					else if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("tdo")))
					{
						alt1426 = 2;
					}
				}
				} finally { DebugExitDecision(1426); }
				switch (alt1426)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(2, 25);
					PushFollow(Follow._struct_key_in_property30298);
					struct_key();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					{
					DebugLocation(3, 9);
					PushFollow(Follow._tdo_key_in_property30302);
					tdo_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				}
				finally { DebugExitSubRule(1426); }

				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				DebugLocation(4, 5);
				// The other five properties are single words with no qualifier.
				PushFollow(Follow._length_key_in_property30309);
				length_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				{
				DebugLocation(5, 5);
				PushFollow(Follow._duration_key_in_property30314);
				duration_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 4:
				DebugEnterAlt(4);
				{
				DebugLocation(6, 5);
				PushFollow(Follow._maxlen_key_in_property30319);
				maxlen_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 5:
				DebugEnterAlt(5);
				{
				DebugLocation(7, 5);
				PushFollow(Follow._charsetid_key_in_property30324);
				charsetid_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 6:
				DebugEnterAlt(6);
				{
				DebugLocation(8, 5);
				PushFollow(Follow._charsetform_key_in_property30329);
				charsetform_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("property", 648);
		}
		}
		finally { DebugExitRule(GrammarFileName, "property"); }
	}

	// $ANTLR end "property"

	// $ANTLR start "parameter"
	[GrammarRule("parameter")]
	private VESqlServerItem parameter()
	{
		// Rule 649 is the one rule here that returns a value: the item for one parameter, or the
		// default when matching fails.
		EnterRule("parameter", 649);
		// result keeps its default value unless the whole parameter is matched outside
		// backtracking. Callers therefore get the default after a speculative pass or a recovered
		// error.
		VESqlServerItem result = default(VESqlServerItem);
		// The sub-results for the optional parts stay at their defaults when those parts are
		// absent. That is why the item-building code below guards type_spec10 and
		// default_value_part11 before reading their fields.
		ParserRuleReturnScope<IToken> parameter_name8 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> argument_type9 = default(ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.type_spec_return type_spec10 = default(PLSQLALLV1Parser.type_spec_return);
		PLSQLALLV1Parser.default_value_part_return default_value_part11 = default(PLSQLALLV1Parser.default_value_part_return);

		// first and last bound the token span of the parameter. first is taken before anything is
		// consumed, and only when not backtracking, so it is the first token of the parameter
		// name.
		IToken first = null;
		IToken last = null;
		if ( (state.backtracking == 0) )
		{
			first = input.LT(1);
		}

		try { DebugEnterRule(GrammarFileName, "parameter");
		DebugLocation(1326, 3);
		try
		{
			DebugEnterAlt(1);
			{
			DebugLocation(2, 5);
			// The name is the only required part. Mode, type and default follow in a fixed order,
			// and each one is optional.
			PushFollow(Follow._parameter_name_in_parameter30366);
			parameter_name8 = parameter_name();
			PopFollow();
			if (state.failed) return result;
			DebugLocation(3, 5);
			// The mode is entered on an IN token, or on a REGULAR_ID reading OUT, which is the
			// same test argument_type makes. Example: "p_x OUT NOCOPY CLOB" lets argument_type
			// consume OUT NOCOPY, and type_spec then reads CLOB.
			int alt1414 = 2;
			try { DebugEnterSubRule(1414);
			try { DebugEnterDecision("1414", false);
			int LA1414_0 = input.LA(1);

			if ((LA1414_0 == SQL92_RESERVED_IN))
			{
				alt1414 = 1;
			}
			else if ((LA1414_0 == REGULAR_ID))
			{
				int LA1414_2 = input.LA(2);

				if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("out")))
				{
					alt1414 = 1;
				}
			}
			} finally { DebugExitDecision(1414); }
			switch (alt1414)
			{
			case 1:
				DebugEnterAlt(1);
				{
				DebugLocation(3, 6);
				PushFollow(Follow._argument_type_in_parameter30380);
				argument_type9 = argument_type();
				PopFollow();
				if (state.failed) return result;

				}
				break;

			}
			}
			finally { DebugExitSubRule(1414); }

			DebugLocation(4, 5);
			// The type is optional. It starts on TRIPPLE_PERIOD, REGULAR_ID, or the
			// identifier-capable token types, with the SQL-92 range here reaching up to DATE. A
			// token such as DEFAULT skips straight to the default subrule.
			int alt1415 = 2;
			try { DebugEnterSubRule(1415);
			try { DebugEnterDecision("1415", false);
			int LA1415_0 = input.LA(1);

			if ((LA1415_0 == TRIPPLE_PERIOD || LA1415_0 == REGULAR_ID || ((LA1415_0 >= PLSQL_NON_RESERVED_PIVOT && LA1415_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1415_0 == PLSQL_RESERVED_LOCK || LA1415_0 == DELIMITED_ID || (LA1415_0 >= SQL92_RESERVED_CURRENT && LA1415_0 <= SQL92_RESERVED_DATE) || LA1415_0 == SQL92_RESERVED_DELETE || (LA1415_0 >= SQL92_RESERVED_EXCEPTION && LA1415_0 <= SQL92_RESERVED_FETCH) || LA1415_0 == SQL92_RESERVED_PRIOR || LA1415_0 == SQL92_RESERVED_TRUE)))
			{
				alt1415 = 1;
			}
			} finally { DebugExitDecision(1415); }
			switch (alt1415)
			{
			case 1:
				DebugEnterAlt(1);
				{
				DebugLocation(4, 6);
				PushFollow(Follow._type_spec_in_parameter30393);
				type_spec10 = type_spec();
				PopFollow();
				if (state.failed) return result;

				}
				break;

			}
			}
			finally { DebugExitSubRule(1415); }

			DebugLocation(5, 5);
			// The default part is optional and is entered on the DEFAULT keyword or on token type
			// 7.
			int alt1416 = 2;
			try { DebugEnterSubRule(1416);
			try { DebugEnterDecision("1416", false);
			int LA1416_0 = input.LA(1);

			if ((LA1416_0 == SQL92_RESERVED_DEFAULT || LA1416_0 == 7))
			{
				alt1416 = 1;
			}
			} finally { DebugExitDecision(1416); }
			switch (alt1416)
			{
			case 1:
				DebugEnterAlt(1);
				{
				DebugLocation(5, 6);
				PushFollow(Follow._default_value_part_in_parameter30400);
				default_value_part11 = default_value_part();
				PopFollow();
				if (state.failed) return result;

				}
				break;

			}
			}
			finally { DebugExitSubRule(1416); }

			DebugLocation(7, 5);

			// The item is built only in a real parse, so speculative passes create no items,
			// hashes or links. Because LT(-1) is the last consumed token, "p_id IN NUMBER DEFAULT
			// 0" gives a span that runs from p_id to 0.
			if ( (state.backtracking == 0) )
			{
				last = input.LT(-1);
				// The default value is passed only when a default part was parsed; otherwise null
				// is passed. argument_type9 is passed even when no mode was written.
				result = CreateParameterItem(parameter_name8, argument_type9, type_spec10, ((default_value_part11 != null) ? default_value_part11.defaultValue : null));
				// The hash is computed after the item exists, because it is stored on that item,
				// and it covers the tokens from first through last.
				CreateItemHash(result, first, last);
				// When no type was written, null is passed in place of type-name links.
				StoreAncestorLink((type_spec10 != null) ? type_spec10.typeNameLinks : null, result);
			}

			}

		}
		catch (RecognitionException re)
		{
			// The item building is the last step in the try block, so a recognition error raised
			// earlier skips it and the default result is returned after recovery.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("parameter", 649);
		}
		}
		finally { DebugExitRule(GrammarFileName, "parameter"); }
		return result;
	}

	// $ANTLR end "parameter"

	// $ANTLR start "argument_type"
	[GrammarRule("argument_type")]
	private ParserRuleReturnScope<IToken> argument_type()
	{
		EnterRule("argument_type", 650);
		// Start is set before matching, so the span begins at the mode word. Stop is assigned only
		// after a successful match and stays unset if an error is thrown.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);
		try { DebugEnterRule(GrammarFileName, "argument_type");
		DebugLocation(1385, 3);
		try
		{
			// IN selects alternative 1 and a REGULAR_ID reading OUT selects alternative 2. Any
			// other token leaves the value 3, which has no case, so nothing is consumed; parameter
			// only calls this rule after the same test.
			int alt1419 = 2;
			try { DebugEnterDecision("1419", false);
			int LA1419_0 = input.LA(1);

			if ((LA1419_0 == SQL92_RESERVED_IN))
			{
				alt1419 = 1;
			}
			else if ((LA1419_0 == REGULAR_ID) && ((Extensions.getText(input.LT(1)).equalsIgnoreCase("out"))))
			{
				alt1419 = 2;
			}
			else
			{
				alt1419 = 3;
			}
			} finally { DebugExitDecision(1419); }
			switch (alt1419)
			{
			case 1:
				DebugEnterAlt(1);
				{
				DebugLocation(2, 5);
				PushFollow(Follow._in_key_in_argument_type30427);
				in_key();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(3, 5);
				// After IN, OUT is optional, and NOCOPY is looked for only after that OUT. "IN OUT
				// NOCOPY" consumes all three words, while in "IN NOCOPY" the NOCOPY is left for
				// the rules that follow.
				int alt1417 = 2;
				try { DebugEnterSubRule(1417);
				try { DebugEnterDecision("1417", false);
				int LA1417_0 = input.LA(1);

				if ((LA1417_0 == REGULAR_ID))
				{
					int LA1417_1 = input.LA(2);

					if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("out")))
					{
						alt1417 = 1;
					}
				}
				} finally { DebugExitDecision(1417); }
				switch (alt1417)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(3, 6);
					PushFollow(Follow._out_key_in_argument_type30430);
					out_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(4, 6);
					int alt1416 = 2;
					try { DebugEnterSubRule(1416);
					try { DebugEnterDecision("1416", false);
					int LA1416_0 = input.LA(1);

					if ((LA1416_0 == REGULAR_ID))
					{
						int LA1416_1 = input.LA(2);

						if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("nocopy")))
						{
							alt1416 = 1;
						}
					}
					} finally { DebugExitDecision(1416); }
					switch (alt1416)
					{
					case 1:
						DebugEnterAlt(1);
						{
						DebugLocation(4, 7);
						PushFollow(Follow._nocopy_key_in_argument_type30432);
						nocopy_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}
					}
					finally { DebugExitSubRule(1416); }

					}
					break;

				}
				}
				finally { DebugExitSubRule(1417); }

				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				DebugLocation(5, 5);
				PushFollow(Follow._out_key_in_argument_type30438);
				out_key();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(6, 5);
				// A leading OUT may be followed by an optional NOCOPY, tested by text like the
				// other words.
				int alt1418 = 2;
				try { DebugEnterSubRule(1418);
				try { DebugEnterDecision("1418", false);
				int LA1418_0 = input.LA(1);

				if ((LA1418_0 == REGULAR_ID))
				{
					int LA1418_1 = input.LA(2);

					if ((Extensions.getText(input.LT(1)).equalsIgnoreCase("nocopy")))
					{
						alt1418 = 1;
					}
				}
				} finally { DebugExitDecision(1418); }
				switch (alt1418)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(6, 6);
					PushFollow(Follow._nocopy_key_in_argument_type30440);
					nocopy_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;

				}
				}
				finally { DebugExitSubRule(1418); }

				}
				break;

			}
			// Stop becomes the last consumed token. For "OUT NOCOPY" it is the NOCOPY token, and
			// for a bare "IN" Start and Stop are the same token.
			retval.Stop = input.LT(-1);
		}
		catch (RecognitionException re)
		{
			// As in the other rules, errors are reported and recovered here, and retval is still
			// returned with Start set.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("argument_type", 650);
		}
		}
		finally { DebugExitRule(GrammarFileName, "argument_type"); }
		return retval;
	}

	// $ANTLR end "argument_type"
}
}
