/*
 * Recursive-descent rules that each consume a fixed pattern of tokens from the shared input stream
 * and handle their own mismatches by reporting the error and resynchronising. Three rules accept
 * exactly one Integer token, and range chains two of them around a TO keyword. The CREATE SEQUENCE
 * and CREATE SYNONYM rules walk their clauses in a fixed order and choose each optional clause by
 * peeking one or two tokens ahead. They run their item and link actions only when the parser is
 * not backtracking. Every call to another rule is wrapped in PushFollow and state._fsp-- so the
 * follow-set stack stays balanced, and state.failed is tested after each call so a failed
 * speculative attempt unwinds at once.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	using Antlr.Runtime.Tree;
	using VisualExpert.ParserV2.Model;
	using VisualExpert.ParserV2;

	#pragma warning disable 168, 219
	#pragma warning disable 162

	using System.Text.RegularExpressions;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.ParserV2.Model;
	using Talmerex.VisualExpert.Common;

	public partial class TransactSQLParser : BaseParser 
	{
	// $ANTLR start "fillfactor"
	[GrammarRule("fillfactor")]
	private void fillfactor()
	{
		// EnterRule and LeaveRule take the rule name and the same rule number (202 here), and
		// LeaveRule sits in the finally block so it runs on every exit path, including the early
		// return when state.failed is set.
		EnterRule("fillfactor", 202);
		try 
		{
			{
				// Accepts one Integer token and nothing else, so a sign or an expression is
				// rejected here; the follow set passed in is what Match uses to resynchronise when
				// the token is missing.
				Match(input,Integer,TransactSQLParser.Follow._Integer_in_fillfactor18028); if (state.failed) return ;

			}

		}
		catch (RecognitionException re) 
		{
			// ReportError records the mismatch and Recover skips tokens until one that may follow
			// the rule, so the caller continues parsing instead of receiving the exception.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("fillfactor", 202);
			
		}
		return ;
	}
	// $ANTLR end "fillfactor"

	// $ANTLR start "max_degree_of_parallelism"
	[GrammarRule("max_degree_of_parallelism")]
	private void max_degree_of_parallelism()
	{
		EnterRule("max_degree_of_parallelism", 203);
		try 
		{
			{
				// Same shape as fillfactor: one Integer token, with no unary sign allowed.
				Match(input,Integer,TransactSQLParser.Follow._Integer_in_max_degree_of_parallelism18035); if (state.failed) return ;

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("max_degree_of_parallelism", 203);
			
		}
		return ;
	}
	// $ANTLR end "max_degree_of_parallelism"

	// $ANTLR start "partition_number_expression"
	[GrammarRule("partition_number_expression")]
	private void partition_number_expression()
	{
		EnterRule("partition_number_expression", 204);
		try 
		{
			{
				// A partition number is a bare Integer as well, which is all that range below
				// relies on.
				Match(input,Integer,TransactSQLParser.Follow._Integer_in_partition_number_expression18042); if (state.failed) return ;

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("partition_number_expression", 204);
			
		}
		return ;
	}
	// $ANTLR end "partition_number_expression"

	// $ANTLR start "range"
	[GrammarRule("range")]
	private void range()
	{
		EnterRule("range", 205);
		try 
		{
			{
				// Parses a span such as "1 TO 4": Integer, to_key, Integer. Each call pushes the
				// follow set for that spot before the call and pops it afterwards.
				PushFollow(TransactSQLParser.Follow._partition_number_expression_in_range18049);
				partition_number_expression();
				// Popping the follow stack right after each call keeps it matched with PushFollow;
				// skipping this would leave stale follow sets for later error recovery.
				state._fsp--;
				if (state.failed) return ;
				PushFollow(TransactSQLParser.Follow._to_key_in_range18051);
				to_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(TransactSQLParser.Follow._partition_number_expression_in_range18053);
				partition_number_expression();
				state._fsp--;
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
			LeaveRule("range", 205);
			
		}
		return ;
	}
	// $ANTLR end "range"

	// $ANTLR start "create_sequence_statement"
	[GrammarRule("create_sequence_statement")]
	private void create_sequence_statement()
	{
		// Nothing is built until the name has been parsed, and every later clause is optional, so
		// "CREATE SEQUENCE s" alone is a complete match.
		EnterRule("create_sequence_statement", 206);
		// Receives the result of sequence_name so that CreateSqlServerItem can use the parsed
		// name.
		Antlr.Runtime.ParserRuleReturnScope<IToken> sequence_name1 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		IToken start = null;
		// The first token is captured only when not backtracking, because only then do the actions
		// at the end use it; during speculative parsing start stays null and goes unused.
		if (state.backtracking == 0)
		{
		   start = input.LT(1);
		}

		try 
		{
			{
				PushFollow(TransactSQLParser.Follow._create_key_in_create_sequence_statement18074);
				create_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(TransactSQLParser.Follow._sequence_key_in_create_sequence_statement18076);
				sequence_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(TransactSQLParser.Follow._sequence_name_in_create_sequence_statement18080);
				sequence_name1 = sequence_name();
				state._fsp--;
				if (state.failed) return ;
				if (state.backtracking == 0)
				{
				    // Runs only on a real parse, so trial parses while backtracking never create
				    // an item; the item is created as soon as the name is known, before any option
				    // clauses.
				    var item = CreateSqlServerItem(sequence_name1,VEItemType.TS_Sequence);
				}
				// Each optional clause starts with alt set to the count of its alternatives, which
				// means "skip"; only a lookahead match lowers it to a clause number.
				int alt119 = 2;
				try 
				{
					int LA119_0 = input.LA(1);

					// AS is a real token type here, so one token of lookahead is enough to decide
					// on the optional "AS type_spec" clause.
					if ((LA119_0==AS))
					{
						alt119 = 1;
					}
				}
				finally 
				{
									DebugExitSubRule(119);
				}

				switch (alt119) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        {
				        	PushFollow(TransactSQLParser.Follow._as_key_in_create_sequence_statement18091);
				        	as_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	PushFollow(TransactSQLParser.Follow._type_spec_in_create_sequence_statement18093);
				        	type_spec();
				        	state._fsp--;
				        	if (state.failed) return ;

				        }
				        break;

				}
				// The sequence options (START, INCREMENT, MINVALUE, MAXVALUE, CYCLE, CACHE, NO)
				// reach the parser as NonQuotedIdentifier tokens, so each choice below compares
				// their text case-insensitively rather than testing token types.
				int alt121 = 2;
				try 
				{
					int LA121_0 = input.LA(1);

					// The outer test accepts any option word that may still come at this point;
					// only "start" followed by WITH picks the clause, and any other option word
					// leaves alt121 at 2 so parsing moves on to the later clauses.
					if ((LA121_0==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cache") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "minvalue") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "increment") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "start") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cycle") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "maxvalue"))))
					{
						int LA121_1 = input.LA(2);

						// The text test repeats LT(1), the same token checked above, so both
						// conditions apply to the word before WITH.
						if (((LA121_1==WITH) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "start"))))
							{
								alt121 = 1;
							}
					}
				}
				finally 
				{
									DebugExitSubRule(121);
				}

				switch (alt121) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        {
				        	PushFollow(TransactSQLParser.Follow._start_key_in_create_sequence_statement18104);
				        	start_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	PushFollow(TransactSQLParser.Follow._with_key_in_create_sequence_statement18106);
				        	with_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	// After START WITH comes an optional leading unary operator and then a
				        	// constant, so "START WITH -5" and "START WITH 5" both match.
				        	int alt120 = 2;
				        	try 
				        	{
				        		int LA120_0 = input.LA(1);

				        		// These four token types are the ones that open the optional
				        		// unaryOperator; any other token goes straight to constant.
				        		if ((LA120_0 == 167 || LA120_0 == 178 || LA120_0 == 200 || LA120_0 == TILDE))
				        		{
				        			alt120 = 1;
				        		}
				        	}
				        	finally 
				        	{
				        							DebugExitSubRule(120);
				        	}

				        	switch (alt120) 
				        	{
				        	    case 1:
				        	        DebugEnterAlt(1);
				        	        {
				        	        	PushFollow(TransactSQLParser.Follow._unaryOperator_in_create_sequence_statement18109);
				        	        	unaryOperator();
				        	        	state._fsp--;
				        	        	if (state.failed) return ;

				        	        }
				        	        break;

				        	}

				        	PushFollow(TransactSQLParser.Follow._constant_in_create_sequence_statement18113);
				        	constant();
				        	state._fsp--;
				        	if (state.failed) return ;

				        }
				        break;

				}
				// The clauses are strictly ordered: "INCREMENT BY 1 START WITH 5" takes INCREMENT
				// here, but no later test lists "start", so START is not consumed by this rule and
				// is left in the input for the caller.
				int alt123 = 2;
				try 
				{
					int LA123_0 = input.LA(1);

					// "start" is missing from this list because the START WITH clause is already
					// behind; each later test drops the option words for the clauses that have
					// passed.
					if ((LA123_0==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cache") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "minvalue") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "increment") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cycle") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "maxvalue"))))
					{
						int LA123_1 = input.LA(2);

						// Requires BY as the second token, so a bare INCREMENT does not open this
						// clause.
						if (((LA123_1==BY) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "increment"))))
							{
								alt123 = 1;
							}
					}
				}
				finally 
				{
									DebugExitSubRule(123);
				}

				switch (alt123) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        {
				        	PushFollow(TransactSQLParser.Follow._increment_key_in_create_sequence_statement18124);
				        	increment_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	PushFollow(TransactSQLParser.Follow._by_key_in_create_sequence_statement18126);
				        	by_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	// The increment value is built like the start value: an optional unary
				        	// operator followed by a constant.
				        	int alt122 = 2;
				        	try 
				        	{
				        		int LA122_0 = input.LA(1);

				        		if ((LA122_0 == 167 || LA122_0 == 178 || LA122_0 == 200 || LA122_0 == TILDE))
				        		{
				        			alt122 = 1;
				        		}
				        	}
				        	finally 
				        	{
				        							DebugExitSubRule(122);
				        	}

				        	switch (alt122) 
				        	{
				        	    case 1:
				        	        DebugEnterAlt(1);
				        	        {
				        	        	PushFollow(TransactSQLParser.Follow._unaryOperator_in_create_sequence_statement18129);
				        	        	unaryOperator();
				        	        	state._fsp--;
				        	        	if (state.failed) return ;

				        	        }
				        	        break;

				        	}

				        	PushFollow(TransactSQLParser.Follow._constant_in_create_sequence_statement18133);
				        	constant();
				        	state._fsp--;
				        	if (state.failed) return ;

				        }
				        break;

				}
				// Three outcomes: 1 for MINVALUE with an optional value, 2 for NO MINVALUE, 3 to
				// skip the clause.
				int alt127 = 3;
				try 
				{
					int LA127_0 = input.LA(1);

					if ((LA127_0==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cache") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "minvalue") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cycle") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "maxvalue"))))
					{
						int LA127_1 = input.LA(2);

						// NO is picked only when the next token is the identifier MINVALUE; the
						// words are then matched by no_key and minvalue_key below.
						if (((LA127_1==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no")) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(2))), "minvalue"))))
							{
								alt127 = 2;
							}
						else if ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "minvalue")))
							{
								// MINVALUE is chosen from the first word alone, because its value
								// is optional and the next token decides that separately.
								alt127 = 1;
							}
					}
				}
				finally 
				{
									DebugExitSubRule(127);
				}

				switch (alt127) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        {
				        	PushFollow(TransactSQLParser.Follow._minvalue_key_in_create_sequence_statement18146);
				        	minvalue_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	int alt125 = 2;
				        	try 
				        	{
				        		int LA125_0 = input.LA(1);

				        		// The value is read only if the next token can start a constant or
				        		// a unary operator; otherwise MINVALUE stands alone, as in
				        		// "MINVALUE MAXVALUE 100".
				        		if ((LA125_0 == ASCIIStringLiteral || LA125_0 == Currency || (LA125_0 >= F_CONNECTIONS && LA125_0 <= F_VERSION) || LA125_0 == 133 || LA125_0 == Integer || LA125_0 == 156 || LA125_0 == 167 || LA125_0 == 178 || LA125_0 == 180 || LA125_0 == 200 || LA125_0 == 231 || LA125_0 == TILDE || LA125_0 == UnicodeStringLiteral))
				        		{
				        			alt125 = 1;
				        		}
				        	}
				        	finally 
				        	{
				        							DebugExitSubRule(125);
				        	}

				        	switch (alt125) 
				        	{
				        	    case 1:
				        	        DebugEnterAlt(1);
				        	        {
				        	        	int alt126 = 2;
				        	        	try 
				        	        	{
				        	        		int LA126_0 = input.LA(1);

				        	        		// Same unary-operator test as for START WITH, here
				        	        		// inside the optional MINVALUE value.
				        	        		if ((LA126_0 == 167 || LA126_0 == 178 || LA126_0 == 200 || LA126_0 == TILDE))
				        	        		{
				        	        			alt126 = 1;
				        	        		}
				        	        	}
				        	        	finally 
				        	        	{
				        	        							DebugExitSubRule(126);
				        	        	}

				        	        	switch (alt126) 
				        	        	{
				        	        	    case 1:
				        	        	        DebugEnterAlt(1);
				        	        	        {
				        	        	        	PushFollow(TransactSQLParser.Follow._unaryOperator_in_create_sequence_statement18150);
				        	        	        	unaryOperator();
				        	        	        	state._fsp--;
				        	        	        	if (state.failed) return ;

				        	        	        }
				        	        	        break;

				        	        	}

				        	        	PushFollow(TransactSQLParser.Follow._constant_in_create_sequence_statement18154);
				        	        	constant();
				        	        	state._fsp--;
				        	        	if (state.failed) return ;

				        	        }
				        	        break;

				        	}

				        }
				        break;
				    case 2:
				        DebugEnterAlt(2);
				        {
				        	// NO MINVALUE takes no value; its two words are matched in order.
				        	PushFollow(TransactSQLParser.Follow._no_key_in_create_sequence_statement18162);
				        	no_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	PushFollow(TransactSQLParser.Follow._minvalue_key_in_create_sequence_statement18164);
				        	minvalue_key();
				        	state._fsp--;
				        	if (state.failed) return ;

				        }
				        break;

				}
				// MAXVALUE repeats the MINVALUE pattern, with "minvalue" dropped from the list of
				// allowed words.
				int alt130 = 3;
				try 
				{
					int LA130_0 = input.LA(1);

					if ((LA130_0==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cache") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cycle") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "maxvalue"))))
					{
						int LA130_1 = input.LA(2);

						// NO followed by the identifier MAXVALUE picks NO MAXVALUE, just as for NO
						// MINVALUE.
						if (((LA130_1==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no")) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(2))), "maxvalue"))))
							{
								alt130 = 2;
							}
						else if ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "maxvalue")))
							{
								alt130 = 1;
							}
					}
				}
				finally 
				{
									DebugExitSubRule(130);
				}

				switch (alt130) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        {
				        	PushFollow(TransactSQLParser.Follow._maxvalue_key_in_create_sequence_statement18177);
				        	maxvalue_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	int alt128 = 2;
				        	try 
				        	{
				        		int LA128_0 = input.LA(1);

				        		// Same value test as for MINVALUE, so "MAXVALUE" with no number is
				        		// accepted when the next token cannot start a constant.
				        		if ((LA128_0 == ASCIIStringLiteral || LA128_0 == Currency || (LA128_0 >= F_CONNECTIONS && LA128_0 <= F_VERSION) || LA128_0 == 133 || LA128_0 == Integer || LA128_0 == 156 || LA128_0 == 167 || LA128_0 == 178 || LA128_0 == 180 || LA128_0 == 200 || LA128_0 == 231 || LA128_0 == TILDE || LA128_0 == UnicodeStringLiteral))
				        		{
				        			alt128 = 1;
				        		}
				        	}
				        	finally 
				        	{
				        							DebugExitSubRule(128);
				        	}

				        	switch (alt128) 
				        	{
				        	    case 1:
				        	        DebugEnterAlt(1);
				        	        {
				        	        	int alt129 = 2;
				        	        	try 
				        	        	{
				        	        		int LA129_0 = input.LA(1);

				        	        		if ((LA129_0 == 167 || LA129_0 == 178 || LA129_0 == 200 || LA129_0 == TILDE))
				        	        		{
				        	        			alt129 = 1;
				        	        		}
				        	        	}
				        	        	finally 
				        	        	{
				        	        							DebugExitSubRule(129);
				        	        	}

				        	        	switch (alt129) 
				        	        	{
				        	        	    case 1:
				        	        	        DebugEnterAlt(1);
				        	        	        {
				        	        	        	PushFollow(TransactSQLParser.Follow._unaryOperator_in_create_sequence_statement18181);
				        	        	        	unaryOperator();
				        	        	        	state._fsp--;
				        	        	        	if (state.failed) return ;

				        	        	        }
				        	        	        break;

				        	        	}

				        	        	PushFollow(TransactSQLParser.Follow._constant_in_create_sequence_statement18185);
				        	        	constant();
				        	        	state._fsp--;
				        	        	if (state.failed) return ;

				        	        }
				        	        break;

				        	}

				        }
				        break;
				    case 2:
				        DebugEnterAlt(2);
				        {
				        	PushFollow(TransactSQLParser.Follow._no_key_in_create_sequence_statement18193);
				        	no_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	PushFollow(TransactSQLParser.Follow._maxvalue_key_in_create_sequence_statement18195);
				        	maxvalue_key();
				        	state._fsp--;
				        	if (state.failed) return ;

				        }
				        break;

				}
				// CYCLE has no value: 1 for CYCLE, 2 for NO CYCLE, 3 to skip.
				int alt131 = 3;
				try 
				{
					int LA131_0 = input.LA(1);

					if ((LA131_0==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cache") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cycle"))))
					{
						int LA131_1 = input.LA(2);

						// "NO CYCLE" is tested first, because "no" is also in the outer list and
						// would otherwise reach the CYCLE branch.
						if (((LA131_1==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no")) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(2))), "cycle"))))
						{
							alt131 = 2;
						}
						else if (((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cycle"))))
						{
							// Only the word "cycle" picks alternative 1; "cache" in first position
							// leaves alt131 at 3 so the CACHE clause below can take it.
							alt131 = 1;
						}
					}
				}
				finally 
				{
									DebugExitSubRule(131);
				}

				switch (alt131) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        {
				        	PushFollow(TransactSQLParser.Follow._cycle_key_in_create_sequence_statement18206);
				        	cycle_key();
				        	state._fsp--;
				        	if (state.failed) return ;

				        }
				        break;
				    case 2:
				        DebugEnterAlt(2);
				        {
				        	// NO CYCLE consumes two identifier tokens in order.
				        	PushFollow(TransactSQLParser.Follow._no_key_in_create_sequence_statement18210);
				        	no_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	PushFollow(TransactSQLParser.Follow._cycle_key_in_create_sequence_statement18212);
				        	cycle_key();
				        	state._fsp--;
				        	if (state.failed) return ;

				        }
				        break;

				}
				// CACHE is the last option clause and is told apart from NO CACHE by the second
				// token.
				int alt134 = 3;
				try 
				{
					int LA134_0 = input.LA(1);

					if ((LA134_0==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cache") || Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no"))))
					{
						int LA134_1 = input.LA(2);

						// "cache" is taken when the next token is end of input (-1), a semicolon
						// or a token type that can start a value, so "CACHE;" and "CACHE 50" both
						// pick alternative 1.
						if (((LA134_1 == -1 || LA134_1 == ASCIIStringLiteral || LA134_1 == Currency || (LA134_1 >= F_CONNECTIONS && LA134_1 <= F_VERSION) || LA134_1 == 125 || LA134_1 == 133 || LA134_1 == Integer || LA134_1 == 156 || LA134_1 == 167 || LA134_1 == 178 || LA134_1 == 180 || LA134_1 == 200 || LA134_1 == 231 || LA134_1 == SEMICOLON || LA134_1 == TILDE || LA134_1 == UnicodeStringLiteral) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "cache"))))
						{
							alt134 = 1;
						}
						else if (((LA134_1==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase((Extensions.getText(input.LT(1))), "no"))))
						{
							// NO followed by an identifier picks NO CACHE, which takes no value.
							alt134 = 2;
						}
					}
				}
				finally 
				{
									DebugExitSubRule(134);
				}

				switch (alt134) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        {
				        	PushFollow(TransactSQLParser.Follow._cache_key_in_create_sequence_statement18225);
				        	cache_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	int alt132 = 2;
				        	try 
				        	{
				        		int LA132_0 = input.LA(1);

				        		// The cache size is optional, so after "CACHE" at the end of input
				        		// this test fails and no constant is read.
				        		if ((LA132_0 == ASCIIStringLiteral || LA132_0 == Currency || (LA132_0 >= F_CONNECTIONS && LA132_0 <= F_VERSION) || LA132_0 == 133 || LA132_0 == Integer || LA132_0 == 156 || LA132_0 == 167 || LA132_0 == 178 || LA132_0 == 180 || LA132_0 == 200 || LA132_0 == 231 || LA132_0 == TILDE || LA132_0 == UnicodeStringLiteral))
				        		{
				        			alt132 = 1;
				        		}
				        	}
				        	finally 
				        	{
				        							DebugExitSubRule(132);
				        	}

				        	switch (alt132) 
				        	{
				        	    case 1:
				        	        DebugEnterAlt(1);
				        	        {
				        	        	int alt133 = 2;
				        	        	try 
				        	        	{
				        	        		int LA133_0 = input.LA(1);

				        	        		// The cache size may also carry a leading unary
				        	        		// operator, like every other value in this rule.
				        	        		if ((LA133_0 == 167 || LA133_0 == 178 || LA133_0 == 200 || LA133_0 == TILDE))
				        	        		{
				        	        			alt133 = 1;
				        	        		}
				        	        	}
				        	        	finally 
				        	        	{
				        	        							DebugExitSubRule(133);
				        	        	}

				        	        	switch (alt133) 
				        	        	{
				        	        	    case 1:
				        	        	        DebugEnterAlt(1);
				        	        	        {
				        	        	        	PushFollow(TransactSQLParser.Follow._unaryOperator_in_create_sequence_statement18229);
				        	        	        	unaryOperator();
				        	        	        	state._fsp--;
				        	        	        	if (state.failed) return ;

				        	        	        }
				        	        	        break;

				        	        	}

				        	        	PushFollow(TransactSQLParser.Follow._constant_in_create_sequence_statement18233);
				        	        	constant();
				        	        	state._fsp--;
				        	        	if (state.failed) return ;

				        	        }
				        	        break;

				        	}

				        }
				        break;
				    case 2:
				        DebugEnterAlt(2);
				        {
				        	PushFollow(TransactSQLParser.Follow._no_key_in_create_sequence_statement18241);
				        	no_key();
				        	state._fsp--;
				        	if (state.failed) return ;
				        	PushFollow(TransactSQLParser.Follow._cache_key_in_create_sequence_statement18243);
				        	cache_key();
				        	state._fsp--;
				        	if (state.failed) return ;

				        }
				        break;

				}
				int alt135 = 2;
				try 
				{
					int LA135_0 = input.LA(1);

					// The terminating semicolon is optional; when it is absent the statement ends
					// at the last clause matched.
					if ((LA135_0==SEMICOLON))
					{
						alt135 = 1;
					}
				}
				finally 
				{
									DebugExitSubRule(135);
				}

				switch (alt135) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        {
				        	Match(input,SEMICOLON,TransactSQLParser.Follow._SEMICOLON_in_create_sequence_statement18252); if (state.failed) return ;

				        }
				        break;

				}

				// UpdateStartAndEndIndex gets the token captured at entry, then CloseItemScope
				// runs; both are skipped while backtracking, just like CreateSqlServerItem above.
				if (state.backtracking == 0)
				{
				    UpdateStartAndEndIndex(start); CloseItemScope();
				}
			}

		}
		catch (RecognitionException re) 
		{
			// If a clause throws, the rule reports it, resynchronises and returns, and the closing
			// steps on the success path do not run.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("create_sequence_statement", 206);
			
		}
		return ;
	}
	// $ANTLR end "create_sequence_statement"

	// $ANTLR start "create_synonym_statement"
	[GrammarRule("create_synonym_statement")]
	private void create_synonym_statement()
	{
		// The pattern is CREATE SYNONYM name FOR target with an optional semicolon, and every part
		// but the semicolon is required.
		EnterRule("create_synonym_statement", 207);
		Antlr.Runtime.ParserRuleReturnScope<IToken> synonym_name2 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		Antlr.Runtime.ParserRuleReturnScope<IToken> dbObject3 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		// Captured only outside backtracking for the same reason as in create_sequence_statement:
		// only the closing action at the end reads it.
		IToken start = null;
		if (state.backtracking == 0)
		{
		   start = input.LT(1);
		}

		try 
		{
			{
				PushFollow(TransactSQLParser.Follow._create_key_in_create_synonym_statement18273);
				create_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(TransactSQLParser.Follow._synonym_key_in_create_synonym_statement18275);
				synonym_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(TransactSQLParser.Follow._synonym_name_in_create_synonym_statement18279);
				synonym_name2 = synonym_name();
				state._fsp--;
				if (state.failed) return ;
				if (state.backtracking == 0)
				{
				    // The synonym item is created right after its name, before FOR and the target
				    // are parsed, and never while backtracking.
				    var item =CreateSqlServerItem(synonym_name2,VEItemType.TS_Synonym);
				}
				// FOR has no lookahead test because it is required; a missing FOR throws and goes
				// to the catch block below.
				PushFollow(TransactSQLParser.Follow._for_key_in_create_synonym_statement18285);
				for_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(TransactSQLParser.Follow._dbObject_in_create_synonym_statement18289);
				dbObject3 = dbObject();
				state._fsp--;
				if (state.failed) return ;
				if (state.backtracking == 0)
				{
				     // The links come from the parsed target object and are passed straight to
				     // AddLinksToCollection; a failed target parse returns before this step, so no
				     // links are added.
				     var lks = CreateSynonymForLinks(dbObject3);
				                                          AddLinksToCollection(lks); 
				}
				int alt136 = 2;
				try 
				{
					int LA136_0 = input.LA(1);

					// One token of lookahead on SEMICOLON decides whether to consume the optional
					// terminator.
					if ((LA136_0==SEMICOLON))
					{
						alt136 = 1;
					}
				}
				finally 
				{
									DebugExitSubRule(136);
				}

				switch (alt136) 
				{
				    case 1:
				        DebugEnterAlt(1);
				        {
				        	Match(input,SEMICOLON,TransactSQLParser.Follow._SEMICOLON_in_create_synonym_statement18292); if (state.failed) return ;

				        }
				        break;

				}

				if (state.backtracking == 0)
				{
				    // Closes the statement the same way as the sequence rule, using the first
				    // token captured at entry.
				    UpdateStartAndEndIndex(start); CloseItemScope();
				}
			}

		}
		catch (RecognitionException re) 
		{
			// Errors anywhere in the synonym statement are reported and recovered here, so the
			// caller always gets control back.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("create_synonym_statement", 207);
			
		}
		return ;
	}
	// $ANTLR end "create_synonym_statement"

	} // end of class TransactSQLParser

} // end of namespace
