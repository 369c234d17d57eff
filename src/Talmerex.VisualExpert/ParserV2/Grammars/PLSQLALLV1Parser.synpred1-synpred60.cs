/*
 * Holds a series of parser fragments for PLSQLALLV1Parser, built on the ANTLR 3 runtime. Each
 * fragment tries to match one sub-rule, or a short fixed sequence of sub-rules, at the current
 * input position. Every fragment wraps its work in EnterRule and LeaveRule under its own number,
 * pushes a follow set before each sub-rule call and pops it afterwards, and stops at the first
 * sub-rule that leaves state.failed set. The first two fragments choose among keyword rules by
 * reading the next token's text without regard to case, because those words arrive as REGULAR_ID
 * tokens. All fragments share the parser's input stream, state and follow stack, so the input they
 * consume and the failed flag they leave are what the caller sees next.
 */
using Talmerex.VisualExpert.Common;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	/// <summary>
	/// partial class of the PLSQLALLV1 grammar
	/// </summary>
	public partial class PLSQLALLV1Parser
	{
		
		/// <summary>
		/// Matches set_key followed by exactly one of role_key, transaction_key, constraint_key or
		/// constraints_key. When the input does not fit that shape, it returns with state.failed
		/// set or throws.
		/// </summary>
		public void synpred1_PLSQLALLV1_fragment()
		{
			// The number 1970 here is the same one passed to LeaveRule in the finally block. This
			// lets the enter and leave notifications pair up on every exit path, including early
			// returns and exceptions.
			EnterRule("", 1970);
			try
			{
			
				// The follow set is pushed only for the set_key call and popped straight after it,
				// before the failed check. The follow stack is therefore back at its earlier depth
				// whether set_key matched or not.
				base.PushFollow(Follow._set_key_in_synpred1_PLSQLALLV1416);
				set_key();
				base.PopFollow();
				// If set_key fails, the keyword after it cannot match either. Returning here
				// leaves state.failed set for the caller and tries nothing further.
				if (this.state.failed)
			    {
			    	return;
			    } 
			
				// The starting value 4 never selects the branch. Every path through the try block
				// below either overwrites it with a value from 1 to 4 or leaves the method.
				int alt402 = 4;
				try
				{
					// This reads only the type of the next token. The keyword decision that
					// follows also needs the token's text, which it gets through LT(1).
					int LA402_1 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
					// The next token qualifies only if it is a REGULAR_ID whose text equals one of
					// the four words, ignoring case, for example Role, TRANSACTION or constraints.
					// Any other token type or text goes to the else branch below.
					if (((REGULAR_ID)==LA402_1) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "transaction") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "role") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "constraints")))
					{
						int LA402_2 = ((Antlr.Runtime.IIntStream)this.input).LA(2);
						
						
						
						// The tests run in the order role, transaction, constraint, constraints,
						// and each compares the whole word, so constraints is not taken as
						// constraint. Trace: a REGULAR_ID with text Constraints fails the first
						// three tests, passes the fourth, sets alt402 = 4 and leads to a call to
						// constraints_key.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "role")) )
						{
							alt402 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "transaction")) )
						{
							alt402 = 2;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "constraint")) )
						{
							alt402 = 3;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "constraints")) )
						{
							alt402 = 4;
						}
						else
						{
							if ((this.state.backtracking > 0))
							{
								this.state.failed = true;
								return ;
							}
							
							NoViableAltException nvae = new NoViableAltException("", 2244, 1, (IIntStream) (this.input));
							
							throw nvae;
						}
					}
					else
					{
						// When state.backtracking is above zero, the mismatch is signalled only
						// through state.failed, so the caller can try another path. Outside
						// backtracking it becomes a NoViableAltException.
						if ((this.state.backtracking > 0))
						{
							this.state.failed = true;
							return ;
						}
						
						// This exception carries decision 2244 with state 0, for a next token that
						// is not one of the accepted words. The state 1 exception above uses the
						// same decision number.
						NoViableAltException nvae2 = new NoViableAltException("", 2244, 0, (IIntStream) (this.input));
						
						throw nvae2;
					}
				}
				finally
				{
				}
				// Once the try block completes normally, alt402 holds a value from 1 to 4, so the
				// switch below runs exactly one keyword rule.
				if ((alt402 >= 1) && (alt402 <= 4))
				{
					{
					// Each case calls the keyword rule for the word whose text matched above. The
					// token that passed the text test is therefore consumed by the rule for that
					// same word.
					switch (alt402) 
					{
					case 1:
						{
						
							base.PushFollow(Follow._role_key_in_synpred1_PLSQLALLV1419);
							role_key();
							base.PopFollow();
							if (this.state.failed)
						    {
						    	return;
						    } 
						
						break;
						}
					case 2:
						{
						
							base.PushFollow(Follow._transaction_key_in_synpred1_PLSQLALLV1423);
							transaction_key();
							base.PopFollow();
							if (this.state.failed)
						    {
						    	return;
						    } 
						
						break;
						}
					case 3:
						{
						
							base.PushFollow(Follow._constraint_key_in_synpred1_PLSQLALLV1426);
							constraint_key();
							base.PopFollow();
							if (this.state.failed)
						    {
						    	return;
						    } 
						
						break;
						}
					case 4:
						{
						
							base.PushFollow(Follow._constraints_key_in_synpred1_PLSQLALLV1430);
							constraints_key();
							base.PopFollow();
							if (this.state.failed)
						    {
						    	return;
						    } 
						
						break;
						}
					}
					}
				}
				else
				{
					return ;
				}
			}
			finally
			{
				// This runs on every exit: normal completion, the early returns on state.failed,
				// the backtracking returns and the thrown NoViableAltException.
				LeaveRule("", 1970);
			}
		}
		/// <summary>
		/// This has the same shape as the fragment above, but after set_key it accepts only
		/// transaction_key, constraint_key or constraints_key.
		/// </summary>
		public void synpred2_PLSQLALLV1_fragment()
		{
			EnterRule("", 1971);
			try
			{
			
				base.PushFollow(Follow._set_key_in_synpred2_PLSQLALLV1628);
				set_key();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
				int alt405 = 3;
				try
				{
					int LA405_1 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
					// role is not in this list. With the input set role, the next token fails this
					// test and goes to the else branch. There it sets state.failed under
					// backtracking, or throws with decision 2245 and state 0.
					if (((REGULAR_ID)==LA405_1) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "transaction") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "constraints")))
					{
						int LA405_2 = ((Antlr.Runtime.IIntStream)this.input).LA(2);
						
						
						
						// The tests run in the order transaction, constraint, constraints and map
						// to alternatives 1, 2 and 3. For example, a REGULAR_ID spelled CONSTRAINT
						// sets alt405 = 2 and leads to a call to constraint_key.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "transaction")) )
						{
							alt405 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "constraint")) )
						{
							alt405 = 2;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "constraints")) )
						{
							alt405 = 3;
						}
						else
						{
							if ((this.state.backtracking > 0))
							{
								this.state.failed = true;
								return ;
							}
							
							NoViableAltException nvae = new NoViableAltException("", 2245, 1, (IIntStream) (this.input));
							
							throw nvae;
						}
					}
					else
					{
						// Reached when the next token is not a REGULAR_ID or has text other than
						// the three words. Under backtracking this returns quietly with
						// state.failed set; outside it, it throws.
						if ((this.state.backtracking > 0))
						{
							this.state.failed = true;
							return ;
						}
						
						NoViableAltException nvae2 = new NoViableAltException("", 2245, 0, (IIntStream) (this.input));
						
						throw nvae2;
					}
				}
				finally
				{
				}
				// This guards the switch over the three alternatives. Every path that reaches this
				// point has already set alt405 to one of them.
				if ((alt405 >= 1) && (alt405 <= 3))
				{
					{
					switch (alt405) 
					{
					case 1:
						{
						
							base.PushFollow(Follow._transaction_key_in_synpred2_PLSQLALLV1631);
							transaction_key();
							base.PopFollow();
							if (this.state.failed)
						    {
						    	return;
						    } 
						
						break;
						}
					case 2:
						{
						
							base.PushFollow(Follow._constraint_key_in_synpred2_PLSQLALLV1634);
							constraint_key();
							base.PopFollow();
							if (this.state.failed)
						    {
						    	return;
						    } 
						
						break;
						}
					case 3:
						{
						
							base.PushFollow(Follow._constraints_key_in_synpred2_PLSQLALLV1638);
							constraints_key();
							base.PopFollow();
							if (this.state.failed)
						    {
						    	return;
						    } 
						
						break;
						}
					}
					}
				}
				else
				{
					return ;
				}
			}
			finally
			{
				// This pairs with EnterRule 1971 on every way out of the method, including
				// exceptions thrown by the keyword rules.
				LeaveRule("", 1971);
			}
		}
		/// <summary>
		/// Tries the whole alter_function rule at the current position. It checks no token first,
		/// so the match is decided entirely inside alter_function.
		/// </summary>
		public void synpred3_PLSQLALLV1_fragment()
		{
			EnterRule("", 1972);
			try
			{
			
				// PopFollow runs before the failed check, so the follow stack stays balanced on
				// the failed path as well as the successful one.
				base.PushFollow(Follow._alter_function_in_synpred3_PLSQLALLV1792);
				alter_function();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1972);
			}
		}
		/// <summary>
		/// Tries alter_package as a single unit. On failure, state.failed stays set for the caller
		/// and nothing else is attempted.
		/// </summary>
		public void synpred4_PLSQLALLV1_fragment()
		{
			EnterRule("", 1973);
			try
			{
			
				base.PushFollow(Follow._alter_package_in_synpred4_PLSQLALLV1803);
				alter_package();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1973);
			}
		}
		/// <summary>
		/// Matches alter_procedure. The method returns nothing, so callers learn the outcome only
		/// from state.failed or from an exception thrown by alter_procedure.
		/// </summary>
		public void synpred5_PLSQLALLV1_fragment()
		{
			EnterRule("", 1974);
			try
			{
			
				base.PushFollow(Follow._alter_procedure_in_synpred5_PLSQLALLV1814);
				alter_procedure();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1974);
			}
		}
		/// <summary>
		/// Checks for alter_sequence. EnterRule and LeaveRule both use 1975 in this method, and the
		/// two numbers must stay equal within any one fragment.
		/// </summary>
		public void synpred6_PLSQLALLV1_fragment()
		{
			EnterRule("", 1975);
			try
			{
			
				base.PushFollow(Follow._alter_sequence_in_synpred6_PLSQLALLV1825);
				alter_sequence();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1975);
			}
		}
		/// <summary>
		/// Tries alter_trigger. Like its neighbours, it adds no token checks of its own, so any
		/// lookahead decision happens inside alter_trigger.
		/// </summary>
		public void synpred7_PLSQLALLV1_fragment()
		{
			EnterRule("", 1976);
			try
			{
			
				base.PushFollow(Follow._alter_trigger_in_synpred7_PLSQLALLV1836);
				alter_trigger();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1976);
			}
		}
		public void synpred8_PLSQLALLV1_fragment()
		{
			EnterRule("", 1977);
			try
			{
			
				base.PushFollow(Follow._alter_type_in_synpred8_PLSQLALLV1847);
				alter_type();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1977);
			}
		}
		/// <summary>
		/// Tries alter_database_link_statement on its own. Any error recovery during the call uses
		/// the follow set pushed just before it.
		/// </summary>
		public void synpred9_PLSQLALLV1_fragment()
		{
			EnterRule("", 1978);
			try
			{
			
				base.PushFollow(Follow._alter_database_link_statement_in_synpred9_PLSQLALLV1856);
				alter_database_link_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1978);
			}
		}
		/// <summary>
		/// Matches alter_role_statement. The failed check after the call is the last step, so a
		/// success leaves the input positioned after the statement.
		/// </summary>
		public void synpred10_PLSQLALLV1_fragment()
		{
			EnterRule("", 1979);
			try
			{
			
				base.PushFollow(Follow._alter_role_statement_in_synpred10_PLSQLALLV1865);
				alter_role_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1979);
			}
		}
		public void synpred11_PLSQLALLV1_fragment()
		{
			EnterRule("", 1980);
			try
			{
			
				base.PushFollow(Follow._alter_view_statement_in_synpred11_PLSQLALLV1875);
				alter_view_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1980);
			}
		}
		public void synpred12_PLSQLALLV1_fragment()
		{
			EnterRule("", 1981);
			try
			{
			
				base.PushFollow(Follow._alter_operator_statement_in_synpred12_PLSQLALLV1885);
				alter_operator_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1981);
			}
		}
		public void synpred13_PLSQLALLV1_fragment()
		{
			EnterRule("", 1982);
			try
			{
			
				base.PushFollow(Follow._alter_indextype_statement_in_synpred13_PLSQLALLV1895);
				alter_indextype_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1982);
			}
		}
		/// <summary>
		/// Tries alter_table_statement as a whole unit, as opposed to the separate alter table
		/// pieces tried by the fragments further down.
		/// </summary>
		public void synpred14_PLSQLALLV1_fragment()
		{
			EnterRule("", 1983);
			try
			{
			
				base.PushFollow(Follow._alter_table_statement_in_synpred14_PLSQLALLV1905);
				alter_table_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1983);
			}
		}
		public void synpred15_PLSQLALLV1_fragment()
		{
			EnterRule("", 1984);
			try
			{
			
				base.PushFollow(Follow._alter_tablespace_statement_in_synpred15_PLSQLALLV1915);
				alter_tablespace_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1984);
			}
		}
		public void synpred16_PLSQLALLV1_fragment()
		{
			EnterRule("", 1985);
			try
			{
			
				base.PushFollow(Follow._alter_index_statement_in_synpred16_PLSQLALLV1926);
				alter_index_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1985);
			}
		}
		public void synpred17_PLSQLALLV1_fragment()
		{
			EnterRule("", 1986);
			try
			{
			
				base.PushFollow(Follow._alter_database_statement_in_synpred17_PLSQLALLV1936);
				alter_database_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1986);
			}
		}
		/// <summary>
		/// From here on, each fragment tries one create rule, starting with
		/// create_function_spec_body. Each follows the same enter, push, call, pop, check and leave
		/// order.
		/// </summary>
		public void synpred18_PLSQLALLV1_fragment()
		{
			EnterRule("", 1987);
			try
			{
			
				base.PushFollow(Follow._create_function_spec_body_in_synpred18_PLSQLALLV1974);
				create_function_spec_body();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1987);
			}
		}
		public void synpred19_PLSQLALLV1_fragment()
		{
			EnterRule("", 1988);
			try
			{
			
				base.PushFollow(Follow._create_procedure_spec_body_in_synpred19_PLSQLALLV1984);
				create_procedure_spec_body();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1988);
			}
		}
		/// <summary>
		/// Tries create_package. The rule number 1989 is used for both EnterRule and LeaveRule
		/// here.
		/// </summary>
		public void synpred20_PLSQLALLV1_fragment()
		{
			EnterRule("", 1989);
			try
			{
			
				base.PushFollow(Follow._create_package_in_synpred20_PLSQLALLV1994);
				create_package();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1989);
			}
		}
		public void synpred21_PLSQLALLV1_fragment()
		{
			EnterRule("", 1990);
			try
			{
			
				base.PushFollow(Follow._create_table_statement_in_synpred21_PLSQLALLV11004);
				create_table_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1990);
			}
		}
		public void synpred22_PLSQLALLV1_fragment()
		{
			EnterRule("", 1991);
			try
			{
			
				base.PushFollow(Follow._create_trigger_in_synpred22_PLSQLALLV11014);
				create_trigger();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1991);
			}
		}
		public void synpred23_PLSQLALLV1_fragment()
		{
			EnterRule("", 1992);
			try
			{
			
				base.PushFollow(Follow._create_view_statement_in_synpred23_PLSQLALLV11024);
				create_view_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1992);
			}
		}
		public void synpred24_PLSQLALLV1_fragment()
		{
			EnterRule("", 1993);
			try
			{
			
				base.PushFollow(Follow._create_sequence_in_synpred24_PLSQLALLV11034);
				create_sequence();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1993);
			}
		}
		public void synpred25_PLSQLALLV1_fragment()
		{
			EnterRule("", 1994);
			try
			{
			
				base.PushFollow(Follow._create_type_in_synpred25_PLSQLALLV11044);
				create_type();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1994);
			}
		}
		/// <summary>
		/// Tries create_materialized_view_log_statement alone. It does not also try
		/// create_materialized_view_statement, which has its own fragment below.
		/// </summary>
		public void synpred26_PLSQLALLV1_fragment()
		{
			EnterRule("", 1995);
			try
			{
			
				base.PushFollow(Follow._create_materialized_view_log_statement_in_synpred26_PLSQLALLV11054);
				create_materialized_view_log_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1995);
			}
		}
		public void synpred27_PLSQLALLV1_fragment()
		{
			EnterRule("", 1996);
			try
			{
			
				base.PushFollow(Follow._create_materialized_view_statement_in_synpred27_PLSQLALLV11064);
				create_materialized_view_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1996);
			}
		}
		public void synpred28_PLSQLALLV1_fragment()
		{
			EnterRule("", 1997);
			try
			{
			
				base.PushFollow(Follow._create_database_link_statement_in_synpred28_PLSQLALLV11074);
				create_database_link_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1997);
			}
		}
		public void synpred29_PLSQLALLV1_fragment()
		{
			EnterRule("", 1998);
			try
			{
			
				base.PushFollow(Follow._create_synonym_statement_in_synpred29_PLSQLALLV11084);
				create_synonym_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1998);
			}
		}
		public void synpred30_PLSQLALLV1_fragment()
		{
			EnterRule("", 1999);
			try
			{
			
				base.PushFollow(Follow._create_schema_statement_in_synpred30_PLSQLALLV11092);
				create_schema_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 1999);
			}
		}
		public void synpred31_PLSQLALLV1_fragment()
		{
			EnterRule("", 2000);
			try
			{
			
				base.PushFollow(Follow._create_database_statement_in_synpred31_PLSQLALLV11098);
				create_database_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2000);
			}
		}
		public void synpred32_PLSQLALLV1_fragment()
		{
			EnterRule("", 2001);
			try
			{
			
				base.PushFollow(Follow._create_user_statement_in_synpred32_PLSQLALLV11104);
				create_user_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2001);
			}
		}
		public void synpred33_PLSQLALLV1_fragment()
		{
			EnterRule("", 2002);
			try
			{
			
				base.PushFollow(Follow._create_role_statement_in_synpred33_PLSQLALLV11110);
				create_role_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2002);
			}
		}
		public void synpred34_PLSQLALLV1_fragment()
		{
			EnterRule("", 2003);
			try
			{
			
				base.PushFollow(Follow._create_library_in_synpred34_PLSQLALLV11116);
				create_library();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2003);
			}
		}
		public void synpred35_PLSQLALLV1_fragment()
		{
			EnterRule("", 2004);
			try
			{
			
				base.PushFollow(Follow._create_index_statement_in_synpred35_PLSQLALLV11124);
				create_index_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2004);
			}
		}
		public void synpred36_PLSQLALLV1_fragment()
		{
			EnterRule("", 2005);
			try
			{
			
				base.PushFollow(Follow._create_indextype_statement_in_synpred36_PLSQLALLV11131);
				create_indextype_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2005);
			}
		}
		public void synpred37_PLSQLALLV1_fragment()
		{
			EnterRule("", 2006);
			try
			{
			
				base.PushFollow(Follow._create_tablespace_statement_in_synpred37_PLSQLALLV11137);
				create_tablespace_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2006);
			}
		}
		public void synpred38_PLSQLALLV1_fragment()
		{
			EnterRule("", 2007);
			try
			{
			
				base.PushFollow(Follow._create_operator_statement_in_synpred38_PLSQLALLV11143);
				create_operator_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2007);
			}
		}
		/// <summary>
		/// Tries create_java_statement, the last create rule in this series.
		/// </summary>
		public void synpred39_PLSQLALLV1_fragment()
		{
			EnterRule("", 2008);
			try
			{
			
				base.PushFollow(Follow._create_java_statement_in_synpred39_PLSQLALLV11149);
				create_java_statement();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2008);
			}
		}
		/// <summary>
		/// Matches read_key immediately followed by only_key. only_key is tried only after read_key
		/// succeeds, and a failure in either leaves state.failed set.
		/// </summary>
		public void synpred40_PLSQLALLV1_fragment()
		{
			EnterRule("", 2009);
			try
			{
			
				base.PushFollow(Follow._read_key_in_synpred40_PLSQLALLV12706);
				read_key();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
				// This is pushed only after read_key's follow set has been popped, so at most one
				// of the two follow sets is on the stack at any time.
				base.PushFollow(Follow._only_key_in_synpred40_PLSQLALLV12708);
				only_key();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2009);
			}
		}
		/// <summary>
		/// Tries alter_index_statement_options_head alone at the current position, with no further
		/// tokens required after it.
		/// </summary>
		public void synpred41_PLSQLALLV1_fragment()
		{
			EnterRule("", 2010);
			try
			{
			
				base.PushFollow(Follow._alter_index_statement_options_head_in_synpred41_PLSQLALLV12824);
				alter_index_statement_options_head();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2010);
			}
		}
		/// <summary>
		/// Tries alter_table_properties on its own. The fragments that follow try column_clauses,
		/// alter_table_partitioning and alter_external_table in the same way.
		/// </summary>
		public void synpred42_PLSQLALLV1_fragment()
		{
			EnterRule("", 2011);
			try
			{
			
				base.PushFollow(Follow._alter_table_properties_in_synpred42_PLSQLALLV13468);
				alter_table_properties();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2011);
			}
		}
		/// <summary>
		/// Matches column_clauses. A failure returns with state.failed set and consumes nothing
		/// more in this method.
		/// </summary>
		public void synpred43_PLSQLALLV1_fragment()
		{
			EnterRule("", 2012);
			try
			{
			
				base.PushFollow(Follow._column_clauses_in_synpred43_PLSQLALLV13472);
				column_clauses();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2012);
			}
		}
		public void synpred45_PLSQLALLV1_fragment()
		{
			EnterRule("", 2014);
			try
			{
			
				base.PushFollow(Follow._alter_table_partitioning_in_synpred45_PLSQLALLV13481);
				alter_table_partitioning();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2014);
			}
		}
		public void synpred46_PLSQLALLV1_fragment()
		{
			EnterRule("", 2015);
			try
			{
			
				base.PushFollow(Follow._alter_external_table_in_synpred46_PLSQLALLV13485);
				alter_external_table();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2015);
			}
		}
		/// <summary>
		/// Tries key_table_compression alone. As in the other single-rule fragments, PopFollow
		/// comes before the failed check.
		/// </summary>
		public void synpred47_PLSQLALLV1_fragment()
		{
			EnterRule("", 2016);
			try
			{
			
				base.PushFollow(Follow._key_table_compression_in_synpred47_PLSQLALLV13509);
				key_table_compression();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2016);
			}
		}
		/// <summary>
		/// Tries modify_table_default_attrs. From here on, each fragment tests one table or
		/// partition operation rule on its own.
		/// </summary>
		public void synpred48_PLSQLALLV1_fragment()
		{
			EnterRule("", 2017);
			try
			{
			
				base.PushFollow(Follow._modify_table_default_attrs_in_synpred48_PLSQLALLV13615);
				modify_table_default_attrs();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2017);
			}
		}
		/// <summary>
		/// Tries alter_interval_partitioning. The method's outcome is reported only through
		/// state.failed or an exception from the rule.
		/// </summary>
		public void synpred49_PLSQLALLV1_fragment()
		{
			EnterRule("", 2018);
			try
			{
			
				base.PushFollow(Follow._alter_interval_partitioning_in_synpred49_PLSQLALLV13618);
				alter_interval_partitioning();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2018);
			}
		}
		public void synpred50_PLSQLALLV1_fragment()
		{
			EnterRule("", 2019);
			try
			{
			
				base.PushFollow(Follow._set_subpartition_template_in_synpred50_PLSQLALLV13621);
				set_subpartition_template();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2019);
			}
		}
		/// <summary>
		/// Tries modify_table_partition. The subpartition form is tried by a separate fragment, so
		/// the two outcomes stay independent.
		/// </summary>
		public void synpred51_PLSQLALLV1_fragment()
		{
			EnterRule("", 2020);
			try
			{
			
				base.PushFollow(Follow._modify_table_partition_in_synpred51_PLSQLALLV13624);
				modify_table_partition();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2020);
			}
		}
		public void synpred52_PLSQLALLV1_fragment()
		{
			EnterRule("", 2021);
			try
			{
			
				base.PushFollow(Follow._modify_table_subpartition_in_synpred52_PLSQLALLV13627);
				modify_table_subpartition();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2021);
			}
		}
		/// <summary>
		/// Tries move_table_partition alone, using rule number 2022 for both the enter and leave
		/// calls.
		/// </summary>
		public void synpred53_PLSQLALLV1_fragment()
		{
			EnterRule("", 2022);
			try
			{
			
				base.PushFollow(Follow._move_table_partition_in_synpred53_PLSQLALLV13630);
				move_table_partition();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2022);
			}
		}
		public void synpred54_PLSQLALLV1_fragment()
		{
			EnterRule("", 2023);
			try
			{
			
				base.PushFollow(Follow._move_table_subpartition_in_synpred54_PLSQLALLV13633);
				move_table_subpartition();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2023);
			}
		}
		/// <summary>
		/// Tries add_table_partition. A failed match leaves state.failed set for the caller to act
		/// on.
		/// </summary>
		public void synpred55_PLSQLALLV1_fragment()
		{
			EnterRule("", 2024);
			try
			{
			
				base.PushFollow(Follow._add_table_partition_in_synpred55_PLSQLALLV13636);
				add_table_partition();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2024);
			}
		}
		/// <summary>
		/// Tries coalesce_table_partition. Whether it matches depends only on that rule, since this
		/// method inspects no tokens itself.
		/// </summary>
		public void synpred56_PLSQLALLV1_fragment()
		{
			EnterRule("", 2025);
			try
			{
			
				base.PushFollow(Follow._coalesce_table_partition_in_synpred56_PLSQLALLV13639);
				coalesce_table_partition();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2025);
			}
		}
		public void synpred57_PLSQLALLV1_fragment()
		{
			EnterRule("", 2026);
			try
			{
			
				base.PushFollow(Follow._coalesce_table_subpartition_in_synpred57_PLSQLALLV13642);
				coalesce_table_subpartition();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2026);
			}
		}
		/// <summary>
		/// Tries drop_table_partition, with the same push, call, pop and failed check order as its
		/// neighbours.
		/// </summary>
		public void synpred58_PLSQLALLV1_fragment()
		{
			EnterRule("", 2027);
			try
			{
			
				base.PushFollow(Follow._drop_table_partition_in_synpred58_PLSQLALLV13645);
				drop_table_partition();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2027);
			}
		}
		public void synpred59_PLSQLALLV1_fragment()
		{
			EnterRule("", 2028);
			try
			{
			
				base.PushFollow(Follow._drop_table_subpartition_in_synpred59_PLSQLALLV13648);
				drop_table_subpartition();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2028);
			}
		}
		/// <summary>
		/// Tries rename_partition_subpart, the last fragment in this series. LeaveRule 2029 in its
		/// finally block runs on every exit.
		/// </summary>
		public void synpred60_PLSQLALLV1_fragment()
		{
			EnterRule("", 2029);
			try
			{
			
				base.PushFollow(Follow._rename_partition_subpart_in_synpred60_PLSQLALLV13651);
				rename_partition_subpart();
				base.PopFollow();
				if (this.state.failed)
			    {
			    	return;
			    } 
			
			}
			finally
			{
				LeaveRule("", 2029);
			}
		}
	
	}
}
