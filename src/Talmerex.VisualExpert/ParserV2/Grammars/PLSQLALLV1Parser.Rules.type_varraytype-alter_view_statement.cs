/*
 * Recognises four groups of PL/SQL syntax: a collection element type and its one- or two-type
 * parameter list, the WITH USER/SYSTEM MANAGED STORAGE TABLES clause, ALTER OPERATOR with its add,
 * drop or compile options, and the head of ALTER VIEW. Each rule method consumes tokens from the
 * shared input stream in a fixed order and calls sub-rules for keywords and names. Choices between
 * alternatives look one or two tokens ahead; words such as add, user, system, force and ancillary
 * arrive as plain REGULAR_ID tokens, so the code compares their text ignoring case. All methods
 * share the parser's state object: while backtracking, a failure sets state.failed and returns
 * instead of throwing, and every caller checks state.failed after each match or sub-rule call.
 * Outside backtracking, a RecognitionException is reported and recovered inside the rule that
 * raised it, so callers carry on without seeing an exception.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Misc;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

public partial class PLSQLALLV1Parser : BaseParser
{
	#region Rules
	// $ANTLR start "type_varraytype"
	// PLSQLALLV1.g:14336:1: type_varraytype : ( REGULAR_ID ( PERIOD REGULAR_ID )* | datatype );
	[GrammarRule("type_varraytype")]
	private void type_varraytype()
	{
		// EnterRule is paired with the LeaveRule in the finally block using the same name and
		// number, so the pair stays balanced on every exit, including the early returns taken when
		// state.failed is set.
		EnterRule("type_varraytype", 400);
		try
		{
			 // Picks between a qualified identifier (alternative 1) and a built-in datatype
			 // (alternative 2); every branch below either sets alt871 or leaves the method, so the
			 // initial value is never the one used.
			 int  alt871 = 2; 
			try {
				int LA871_0 = input.LA(1);

				if ( (LA871_0 == REGULAR_ID) )
				{
					int LA871_1 = input.LA(2);

					// A REGULAR_ID whose text, compared ignoring case, is not one of these
					// built-in type names is read as a user type name: "emp_tab" takes alternative
					// 1, while "VARCHAR2" or "number" fails this test and goes to datatype. The
					// same list is repeated in the else-if below and both copies must stay
					// identical, because a name added only to the second copy would still be
					// caught by this negated test and parsed as a user type.
					if ( (!((
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positiven") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_ltz_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mlslabel") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bfile") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_minute") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "urowid") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pls_integer") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_tz_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "signtype") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar2") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blob") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_hour") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_float") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yminterval_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "national") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar2") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "natural") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_double") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "string") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nclob") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "interval") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowid") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_region") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_abbr") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "simple_integer") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "naturaln") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dsinterval_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "number") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positive") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "boolean") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_integer") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "long")))) )
					{
						// With alternative 1, "hr.emp_tab" is read as REGULAR_ID hr, then one
						// PERIOD REGULAR_ID pass for emp_tab.
						alt871 = 1;
					}
					else if ( ((
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positiven") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_ltz_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mlslabel") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bfile") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_minute") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "urowid") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pls_integer") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_tz_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "signtype") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar2") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blob") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_hour") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_float") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yminterval_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "national") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar2") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "natural") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_double") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "string") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nclob") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "interval") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowid") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_region") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_abbr") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "simple_integer") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "naturaln") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dsinterval_unconstrained") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "number") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positive") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "boolean") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_integer") ||
						Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "long"))) )
					{
						alt871 = 2;
					}

					else
					{
						// During a trial parse the failure is signalled through state.failed so
						// the enclosing attempt can try another path; outside backtracking the
						// exception goes to the catch block at the end of the method.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d871s1 =
							new NoViableAltException("", 871, 1, input);
						throw nvae_d871s1;
					}
				}
				else if ( (LA871_0 == SQL92_RESERVED_DATE || LA871_0 == TRIPPLE_PERIOD) )
				{
					// DATE is its own reserved token, not a REGULAR_ID, so it cannot reach the
					// name test above and goes straight to datatype; TRIPPLE_PERIOD is sent there
					// as well.
					alt871 = 2;
				}

				else
				{
					// Any other first token, such as a parenthesis or a number, matches neither
					// alternative.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d871s0 =
						new NoViableAltException("", 871, 0, input);
					throw nvae_d871s0;
				}

			} finally {
			}
			switch (alt871)
			{
				case 1 :
					// REGULAR_ID ( PERIOD REGULAR_ID )*
					{
					// The first part of the name is always required; the loop below adds any
					// further PERIOD-separated parts.
					Match(input,REGULAR_ID,Follow._REGULAR_ID_in_type_varraytype16836); if (state.failed) return ;
					// ( PERIOD REGULAR_ID )*
					while (true)
					{
						int alt869 = 2;
						try {
							int LA869_0 = input.LA(1);

							// A further part is taken only when the next token is PERIOD and the
							// synpred158 fragment succeeds as a trial parse; EvaluatePredicate
							// rewinds the input afterwards, so a PERIOD that fails the fragment
							// ends the loop instead of causing an error here.
							if ( (LA869_0 == PERIOD) && (EvaluatePredicate(synpred158_PLSQLALLV1_fragment)) )
							{
								alt869 = 1;
							}
						} finally {
						}

						// Leaving the loop consumes nothing: for "a.b.c" the loop runs twice and
						// stops on the token after c.
						if (alt869 != 1)
							break;

						// PERIOD REGULAR_ID
						Match(input,PERIOD,Follow._PERIOD_in_type_varraytype16846); if (state.failed) return ;
						Match(input,REGULAR_ID,Follow._REGULAR_ID_in_type_varraytype16848); if (state.failed) return ;
					}
					}
					break;
				case 2 :
					// datatype
					{
					// PushFollow records what may follow this call so error recovery inside
					// datatype can resynchronise; PopFollow must run before the failure check to
					// keep that stack balanced.
					PushFollow(Follow._datatype_in_type_varraytype16854);
					datatype();
					PopFollow();
					if (state.failed) return ;
					}
					break;

			}
		}

		catch (RecognitionException re) 
		{
			// ReportError records the error and Recover skips input tokens; the method then
			// returns normally, so a caller cannot tell from the return that this rule hit an
			// error.
			ReportError(re);
			Recover(input,re);
		}

			finally 
		{
			LeaveRule("type_varraytype", 400);
		}

		return ;
	}

	// $ANTLR start "type_varraytype_parameter"
	// PLSQLALLV1.g:14338:1: type_varraytype_parameter : LEFT_PAREN type_varraytype ( COMMA type_varraytype )? RIGHT_PAREN ;
	[GrammarRule("type_varraytype_parameter")]
	private void type_varraytype_parameter()
	{
		// Reads a parenthesised list of one or two element types, for example "(VARCHAR2, NUMBER)"
		// gives LEFT_PAREN, type_varraytype, COMMA, type_varraytype, RIGHT_PAREN; a third entry is
		// not accepted, because after the second type the RIGHT_PAREN match sees a COMMA.
		EnterRule("type_varraytype_parameter", 401);
		try
		{
			// PLSQLALLV1.g:14338:28: ( LEFT_PAREN type_varraytype ( COMMA type_varraytype )? RIGHT_PAREN )
			// PLSQLALLV1.g:14338:29: LEFT_PAREN type_varraytype ( COMMA type_varraytype )? RIGHT_PAREN
			{
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_type_varraytype_parameter16864); if (state.failed) return ;
			PushFollow(Follow._type_varraytype_in_type_varraytype_parameter16867);
			type_varraytype();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1.g:14338:55: ( COMMA type_varraytype )?
			int alt872 = 2;
			try {
				try {
					try {
						int LA872_0 = input.LA(1);

						// The second type is parsed only when a COMMA comes next; otherwise alt872
						// stays 2, nothing is consumed and parsing falls through to the closing
						// parenthesis.
						if ( (LA872_0 == COMMA) )
						{
							alt872 = 1;
						}
					} finally {
					}
					switch (alt872) 
					{
					case 1 :
						// PLSQLALLV1.g:14338:56: COMMA type_varraytype
						{
						Match(input,COMMA,Follow._COMMA_in_type_varraytype_parameter16870); if (state.failed) return ;
						PushFollow(Follow._type_varraytype_in_type_varraytype_parameter16872);
						type_varraytype();
						PopFollow();
						if (state.failed) return ;
						}
						break;

					}

				} finally {
				}
			} finally {
			}
			// The closing parenthesis is required in both the one-type and two-type forms.
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_type_varraytype_parameter16876); if (state.failed) return ;
			}

		}

		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}

			finally 
		{
			LeaveRule("type_varraytype_parameter", 401);
		}

		return ;
	}

	// $ANTLR start "storage_table_clause"
	// PLSQLALLV1.g:14340:1: storage_table_clause : with_key ( user_key | system_key ) managed_key storage_key tables_key ;
	[GrammarRule("storage_table_clause")]
	private void storage_table_clause()
	{
		// Parses WITH, then USER or SYSTEM, then MANAGED STORAGE TABLES, each word through its own
		// keyword rule and always in this order.
		EnterRule("storage_table_clause", 402);
		try
		{
			// with_key ( user_key | system_key ) managed_key storage_key tables_key
			{
			PushFollow(Follow._with_key_in_storage_table_clause16885);
			with_key();
			PopFollow();
			if (state.failed) return ;
			// ( user_key | system_key )
			 int  alt873 = 2; 
			try {
				int LA873_0 = input.LA(1);

				// USER and SYSTEM arrive as REGULAR_ID tokens, so only an identifier can start
				// either alternative; the choice is then made on its text.
				if ( (LA873_0 == REGULAR_ID) )
				{
					int LA873_1 = input.LA(2);

					// The text is compared ignoring case, so "User" and "USER" both select
					// user_key, and "system" selects system_key.
					if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "user"))) )
					{
						alt873 = 1;
					}
					else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "system"))) )
					{
						alt873 = 2;
					}

					else
					{
						// Any other identifier here, for example "WITH OWNER MANAGED", has no
						// viable alternative.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d873s1 =
							new NoViableAltException("", 873, 1, input);
						throw nvae_d873s1;
					}
				}

				else
				{
					// A first token that is not an identifier at all cannot start either
					// alternative.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d873s0 =
						new NoViableAltException("", 873, 0, input);
					throw nvae_d873s0;
				}

			} finally {
			}
			switch (alt873)
			{
				case 1 :
					// user_key
					{
					PushFollow(Follow._user_key_in_storage_table_clause16888);
					user_key();
					PopFollow();
					if (state.failed) return ;
					}
					break;
				case 2 :
					// system_key
					{
					PushFollow(Follow._system_key_in_storage_table_clause16892);
					system_key();
					PopFollow();
					if (state.failed) return ;
					}
					break;

			}
			// After the owner word, the three remaining keywords are mandatory and fixed in order;
			// each failure check stops the rule before the next keyword is tried.
			PushFollow(Follow._managed_key_in_storage_table_clause16895);
			managed_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._storage_key_in_storage_table_clause16897);
			storage_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._tables_key_in_storage_table_clause16899);
			tables_key();
			PopFollow();
			if (state.failed) return ;
			}
		}

		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}

			finally 
		{
			LeaveRule("storage_table_clause", 402);
		}

		return ;
	}

	// $ANTLR start "alter_operator_statement"
	// PLSQLALLV1.g:14342:1: alter_operator_statement : alter_key operator_key operator_name operator_options ;
	[GrammarRule("alter_operator_statement")]
	private void alter_operator_statement()
	{
		// Parses ALTER OPERATOR, the operator name and one option, for example "ALTER OPERATOR
		// hr.eq_op COMPILE" or "ALTER OPERATOR eq_op DROP BINDING (NUMBER, NUMBER) FORCE".
		EnterRule("alter_operator_statement", 403);
		try
		{
			// PLSQLALLV1.g:14342:25: ( alter_key operator_key operator_name operator_options )
			// PLSQLALLV1.g:14342:26: alter_key operator_key operator_name operator_options
			{
			PushFollow(Follow._alter_key_in_alter_operator_statement16915);
			alter_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._operator_key_in_alter_operator_statement16917);
			operator_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._operator_name_in_alter_operator_statement16919);
			operator_name();
			PopFollow();
			if (state.failed) return ;
			// Exactly one option is read; this rule accepts no list of options.
			PushFollow(Follow._operator_options_in_alter_operator_statement16921);
			operator_options();
			PopFollow();
			if (state.failed) return ;
			}

		}

		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}

			finally 
		{
			LeaveRule("alter_operator_statement", 403);
		}

		return ;
	}

	// $ANTLR start "operator_options"
	// PLSQLALLV1.g:14344:1: operator_options : ( add_binding_clause | drop_binding_clause | compile_key );
	[GrammarRule("operator_options")]
	private void operator_options()
	{
		EnterRule("operator_options", 404);
		try
		{
			 // Uses two tokens of look-ahead: an identifier with the text "add" followed by
			 // another identifier selects add_binding_clause (1), the reserved DROP token selects
			 // drop_binding_clause (2), and an identifier that ends the statement selects
			 // compile_key (3).
			 int  alt874 = 3; 
			try {
				int LA874_0 = input.LA(1);

				if ( (LA874_0 == REGULAR_ID) )
				{
					int LA874_1 = input.LA(2);

					// "ADD BINDING ..." passes because both words are REGULAR_ID tokens and the
					// first reads "add" ignoring case; "ADD (" fails both tests and has no viable
					// alternative.
					if ( (LA874_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add"))) )
					{
						alt874 = 1;
					}
					else if ( (LA874_1 == EOF || LA874_1 == SEMICOLON || LA874_1 == SOLIDUS) )
					{
						// An identifier directly followed by end of input, a semicolon or a
						// SOLIDUS is taken as the compile option; its text is not compared here,
						// so compile_key checks the word itself.
						alt874 = 3;
					}

					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d874s1 =
							new NoViableAltException("", 874, 1, input);
						throw nvae_d874s1;
					}
				}
				else if ( (LA874_0 == SQL92_RESERVED_DROP) )
				{
					// DROP is lexed as its own reserved token, so one token of look-ahead settles
					// this case.
					alt874 = 2;
				}

				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d874s0 =
						new NoViableAltException("", 874, 0, input);
					throw nvae_d874s0;
				}

			} finally {
			}
			switch (alt874)
			{
				case 1 :
					// PLSQLALLV1.g:14344:2: add_binding_clause
					{
					// Each alternative calls one sub-rule, wrapped in the same
					// PushFollow/PopFollow pair and failure check as the other calls.
					PushFollow(Follow._add_binding_clause_in_operator_options16931);
					add_binding_clause();
					PopFollow();
					if (state.failed) return ;
					}
					break;
				case 2 :
					// PLSQLALLV1.g:14344:22: drop_binding_clause
					{
					PushFollow(Follow._drop_binding_clause_in_operator_options16935);
					drop_binding_clause();
					PopFollow();
					if (state.failed) return ;
					}
					break;
				case 3 :
					// PLSQLALLV1.g:14344:43: compile_key
					{
					PushFollow(Follow._compile_key_in_operator_options16939);
					compile_key();
					PopFollow();
					if (state.failed) return ;
					}
					break;

			}
		}

		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}

			finally 
		{
			LeaveRule("operator_options", 404);
		}

		return ;
	}

	// $ANTLR start "add_binding_clause"
	// PLSQLALLV1.g:14346:1: add_binding_clause : add_key binding_key parameter_types return_key LEFT_PAREN return_type RIGHT_PAREN ( implementation_clause )? using_function_clause ;
	[GrammarRule("add_binding_clause")]
	private void add_binding_clause()
	{
		// Parses ADD BINDING, the parameter types, RETURN, a parenthesised return type, an
		// optional implementation clause and a mandatory USING clause, for example "ADD BINDING
		// (NUMBER) RETURN (NUMBER) USING eq_fn".
		EnterRule("add_binding_clause", 405);
		try
		{
			// PLSQLALLV1.g:14346:19: ( add_key binding_key parameter_types return_key LEFT_PAREN return_type RIGHT_PAREN ( implementation_clause )? using_function_clause )
			// PLSQLALLV1.g:14347:2: add_key binding_key parameter_types return_key LEFT_PAREN return_type RIGHT_PAREN ( implementation_clause )? using_function_clause
			{
			PushFollow(Follow._add_key_in_add_binding_clause16948);
			add_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._binding_key_in_add_binding_clause16950);
			binding_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._parameter_types_in_add_binding_clause16952);
			parameter_types();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._return_key_in_add_binding_clause16954);
			return_key();
			PopFollow();
			if (state.failed) return ;
			// The parentheses around the return type are matched directly in this rule rather than
			// through a sub-rule.
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_add_binding_clause16956); if (state.failed) return ;
			PushFollow(Follow._return_type_in_add_binding_clause16958);
			return_type();
			PopFollow();
			if (state.failed) return ;
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_add_binding_clause16960); if (state.failed) return ;
			// PLSQLALLV1.g:14347:78: ( implementation_clause )?
			int alt876 = 2;
			try {
				try {
					try {
						int LA876_0 = input.LA(1);

						// The optional implementation clause is entered only when the next token
						// is an identifier reading "ancillary" ignoring case, or the reserved WITH
						// token; "RETURN (NUMBER) USING eq_fn" skips it and goes straight to the
						// USING clause.
						if ( (LA876_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ancillary"))) )
						{
							alt876 = 1;
						}
						else if ( (LA876_0 == SQL92_RESERVED_WITH) )
						{
							alt876 = 1;
						}
					} finally {
					}
					switch (alt876) 
					{
					case 1 :
						// PLSQLALLV1.g:0:0: implementation_clause
						{
						PushFollow(Follow._implementation_clause_in_add_binding_clause16962);
						implementation_clause();
						PopFollow();
						if (state.failed) return ;
						}
						break;

					}

				} finally {
				}
			} finally {
			}
			// The USING clause is required whether or not an implementation clause came before it;
			// if it is absent, the resulting error is handled by the catch block below.
			PushFollow(Follow._using_function_clause_in_add_binding_clause16966);
			using_function_clause();
			PopFollow();
			if (state.failed) return ;
			}

		}

		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}

			finally 
		{
			LeaveRule("add_binding_clause", 405);
		}

		return ;
	}

	// $ANTLR start "drop_binding_clause"
	// PLSQLALLV1.g:14350:1: drop_binding_clause : drop_key binding_key parameter_types ( force_key )? ;
	[GrammarRule("drop_binding_clause")]
	private void drop_binding_clause()
	{
		// Parses DROP BINDING, the parameter types that identify the binding, and an optional
		// FORCE, for example "DROP BINDING (NUMBER, NUMBER) FORCE".
		EnterRule("drop_binding_clause", 406);
		try
		{
			// PLSQLALLV1.g:14350:20: ( drop_key binding_key parameter_types ( force_key )? )
			// PLSQLALLV1.g:14351:2: drop_key binding_key parameter_types ( force_key )?
			{
			PushFollow(Follow._drop_key_in_drop_binding_clause16975);
			drop_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._binding_key_in_drop_binding_clause16977);
			binding_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._parameter_types_in_drop_binding_clause16979);
			parameter_types();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1.g:14351:39: ( force_key )?
			int alt877 = 2;
			try {
				try {
					try {
						int LA877_0 = input.LA(1);

						// FORCE is an identifier token, so only the text "force" compared ignoring
						// case selects it; any other token ends the rule without being consumed
						// and is left for the caller.
						if ( (LA877_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))) )
						{
							alt877 = 1;
						}
					} finally {
					}
					switch (alt877) 
					{
					case 1 :
						// PLSQLALLV1.g:0:0: force_key
						{
						PushFollow(Follow._force_key_in_drop_binding_clause16982);
						force_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;

					}

				} finally {
				}
			} finally {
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
			LeaveRule("drop_binding_clause", 406);
		}

		return ;
	}

	// $ANTLR start "operator_name"
	// PLSQLALLV1.g:14353:1: operator_name : object_name ;
	[GrammarRule("operator_name")]
	private void operator_name()
	{
		// An operator name is parsed exactly as an object name, so any change to object_name
		// changes which operator names are accepted.
		EnterRule("operator_name", 407);
		try
		{
			// PLSQLALLV1.g:14353:15: ( object_name )
			// PLSQLALLV1.g:14353:16: object_name
			{
			PushFollow(Follow._object_name_in_operator_name16993);
			object_name();
			PopFollow();
			if (state.failed) return ;
			}

		}

		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}

			finally 
		{
			LeaveRule("operator_name", 407);
		}

		return ;
	}

	// $ANTLR start "alter_view_statement"
	// PLSQLALLV1.g:14355:1: alter_view_statement : alter_key view_key tableview_name view_options ;
	[GrammarRule("alter_view_statement")]
	private void alter_view_statement()
	{
		// Parses ALTER VIEW, the view name and its options, in this fixed order; view_options
		// decides what may follow the name.
		EnterRule("alter_view_statement", 408);
		try
		{
			// PLSQLALLV1.g:14355:20: ( alter_key view_key tableview_name view_options )
			// PLSQLALLV1.g:14355:21: alter_key view_key tableview_name view_options
			{
			PushFollow(Follow._alter_key_in_alter_view_statement17004);
			alter_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._view_key_in_alter_view_statement17006);
			view_key();
			PopFollow();
			if (state.failed) return ;
			// The view name goes through tableview_name, the same rule used for table and view
			// names elsewhere, so qualification rules are shared.
			PushFollow(Follow._tableview_name_in_alter_view_statement17008);
			tableview_name();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._view_options_in_alter_view_statement17010);
			view_options();
			PopFollow();
			if (state.failed) return ;
			}

		}

		catch (RecognitionException re) 
		{
			// As in the other rules, errors are reported and recovered here, and the method
			// returns to its caller normally.
			ReportError(re);
			Recover(input,re);
		}

			finally 
		{
			// LeaveRule runs on every path, including the early returns after a failed sub-rule,
			// keeping the rule tracking paired with EnterRule.
			LeaveRule("alter_view_statement", 408);
		}

		return ;
	}
	#endregion
}
}
