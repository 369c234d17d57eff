/*
 * Recognises two declaration forms of a type-declaration grammar on the ANTLR runtime: a global or
 * shared variables block, and the leading part of one variable declaration. global_variables_decl
 * matches GLOBAL or SHARED, VARIABLES and a delimiter, sets a variable scope, loops over
 * declarations chosen by dfa132, then requires END VARIABLES and a delimiter before clearing the
 * scope. variable_decl_sub_predicate reads an optional access modifier, an optional scope modifier
 * found by up to four tokens of lookahead, a data type, an optional decimal part, a name, optional
 * array bounds and an optional indirect getter/setter. Both rules share parser state: while
 * state.backtracking is above zero, a mismatch sets state.failed and returns instead of throwing,
 * and the scope actions are skipped.
 */
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	/** A grammar for PowerBuilder types
	 */
    public partial class PBTypesGrammarV3ExtParser : BaseParser
	{

			/// <summary>
			/// Token-type constants that are compared with lookahead values below; LCURLY and
			/// LSQUARE select the optional trailing parts, and FROM and READONLY bound ranges in
			/// the scope-modifier lookahead sets.
			/// </summary>
			public const int FROM = 78;
			public const int LCURLY = 110;
			public const int LSQUARE = 122;
			public const int MUL = 131;
			public const int READONLY = 173;

			/// <summary>
			/// Parses a whole variables block and applies the opening keyword's scope to every
			/// declaration read inside it.
			/// </summary>
			[GrammarRule("global_variables_decl")]
			private void global_variables_decl()
			{
				// Rule index 28 is paired with the LeaveRule call in finally, so entry and exit
				// stay balanced even on an early return or an exception.
				EnterRule("global_variables_decl", 28);
			// Only one of scope and sharedkw is assigned and the other stays null;
			// SetVariableScope receives both.
			ParserRuleReturnScope<IToken> scope = null;
			ParserRuleReturnScope<IToken> sharedkw = null;

				try
				{
					// Parser\\Grammars\\PBTypes.g:674:4: ( ( (scope= global_key | sharedkw= shared_key ) VARIABLES delim ( variable_decl | constant_decl | preprocessor_if_statement | sql_declare_statement )* END VARIABLES delim ) )
					// Parser\\Grammars\\PBTypes.g:674:6: ( (scope= global_key | sharedkw= shared_key ) VARIABLES delim ( variable_decl | constant_decl | preprocessor_if_statement | sql_declare_statement )* END VARIABLES delim )
					{
					// Parser\\Grammars\\PBTypes.g:674:7: (scope= global_key | sharedkw= shared_key ) VARIABLES delim ( variable_decl | constant_decl | preprocessor_if_statement | sql_declare_statement )* END VARIABLES delim
					{
					// Parser\\Grammars\\PBTypes.g:674:7: (scope= global_key | sharedkw= shared_key )
					int alt133 = 2;

					// LA(1) peeks at the next token without consuming it, so the chosen keyword
					// rule can still match it.
					int LA133_0 = input.LA(1);

					if ((LA133_0 == GLOBAL))
					{
						alt133 = 1;
					}
					else if ((LA133_0 == SHARED))
					{
						alt133 = 2;
					}
					else
					{
						// While backtracking, a bad token sets state.failed and returns so the
						// caller can try another path; otherwise the exception reaches the catch
						// below.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d133s0 =
							new NoViableAltException("", 131, 0, input);

						throw nvae_d133s0;
					}

					switch (alt133)
					{
					case 1:
						// Parser\\Grammars\\PBTypes.g:674:8: scope= global_key
						{
						// Each PushFollow/PopFollow pair keeps the follow-set stack used by error
						// recovery in step with the nesting of rule calls.
						PushFollow(Follow._global_key_in_global_variables_decl2642);
						scope = global_key();
						PopFollow();

						// state.failed is only set during backtracking; checking it after every
						// subrule unwinds the whole rule at once.
						if (state.failed) return ;

						}
						break;
					case 2:
						// Parser\\Grammars\\PBTypes.g:674:29: sharedkw= shared_key
						{
						PushFollow(Follow._shared_key_in_global_variables_decl2646);
						sharedkw = shared_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;

					}

					Match(input,VARIABLES,Follow._VARIABLES_in_global_variables_decl2649); if (state.failed) return ;
					PushFollow(Follow._delim_in_global_variables_decl2651);
					delim();
					PopFollow();

					if (state.failed) return ;
					// The scope is set only after the full header has matched and outside
					// backtracking, so speculative parses never change it, and every declaration
					// in the loop below is read under it.
					if (state.backtracking == 0) { SetVariableScope(scope, sharedkw);	}
					// Parser\\Grammars\\PBTypes.g:675:7: ( variable_decl | constant_decl | preprocessor_if_statement | sql_declare_statement )*
					bool more134 = true;
					while (more134)
					{
						// Any prediction other than 1 to 4 falls to the default branch and stops
						// the loop, leaving the closing END for the match after it.
						int alt134 = 5;
						try
						{
							alt134 = dfa132.Predict(input);
						}
						catch (NoViableAltException)
						{
							// A failed prediction is rethrown unchanged, so it is reported and
							// recovered by the outer catch.
							throw;
						}
						switch (alt134)
						{
						case 1:
							// Parser\\Grammars\\PBTypes.g:675:8: variable_decl
							{
							PushFollow(Follow._variable_decl_in_global_variables_decl2658);
							variable_decl();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						case 2:
							// Parser\\Grammars\\PBTypes.g:675:24: constant_decl
							{
							PushFollow(Follow._constant_decl_in_global_variables_decl2662);
							constant_decl();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						case 3:
							// Parser\\Grammars\\PBTypes.g:675:40: preprocessor_if_statement
							{
							PushFollow(Follow._preprocessor_if_statement_in_global_variables_decl2666);
							preprocessor_if_statement();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						case 4:
							// Parser\\Grammars\\PBTypes.g:675:68: sql_declare_statement
							{
							PushFollow(Follow._sql_declare_statement_in_global_variables_decl2670);
							sql_declare_statement();
							PopFollow();

							if (state.failed) return ;

							}
							break;

						default:
							more134 = false;
							break;
						}
					}

					// The block must close with END VARIABLES and a delimiter; a missing token
					// raises a RecognitionException outside backtracking.
					Match(input,END,Follow._END_in_global_variables_decl2675); if (state.failed) return ;
					Match(input,VARIABLES,Follow._VARIABLES_in_global_variables_decl2677); if (state.failed) return ;
					PushFollow(Follow._delim_in_global_variables_decl2679);
					delim();
					PopFollow();

					if (state.failed) return ;
					// The scope is cleared only once the closing delimiter has matched and not
					// while backtracking.
					if (state.backtracking == 0) { ClearVariableScope();	}

					}
					}
				}
				catch (RecognitionException re)
				{
					// ReportError records the problem and Recover skips tokens to resynchronise;
					// the rule then returns normally so the caller can continue.
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
					LeaveRule("global_variables_decl", 28);
				}
			    return ;
			}

			/// <summary>
			/// Matches the prefix of a variable declaration through its optional parts; every part
			/// except the data type and the name can be absent.
			/// </summary>
			[GrammarRule("variable_decl_sub_predicate")]
			private void variable_decl_sub_predicate()
			{
				EnterRule("variable_decl_sub_predicate", 29);
			try
			{
				// Parser\\Grammars\\PBTypes.g:696:2: ( ( access_modif_part )? ( ( scope_modif )? )? data_type_name ( decimal_decl_sub )? identifier_name_ex ( array_decl_sub )? ( indirect_variable_getter_setter )? )
				int alt138 = 2;
				{
				{
				// The access modifier is taken only when LA(1) is INDIRECT, PUBLIC, or falls in
				// the PRIVATE..PRIVATEWRITE or PROTECTED..PROTECTEDWRITE ranges, which depend on
				// the token numbering order.
				int LA138_0 = input.LA(1);

				if (((LA138_0 == INDIRECT) || (LA138_0 >= PRIVATE && LA138_0 <= PRIVATEWRITE) || (LA138_0 >= PROTECTED && LA138_0 <= PROTECTEDWRITE) || LA138_0 == PUBLIC))
				{
					alt138 = 1;
				}
				}
				switch (alt138)
				{
					case 1:
						// Parser\\Grammars\\PBTypes.g:696:2: access_modif_part
						{
						PushFollow(Follow._access_modif_part_in_variable_decl_sub_predicate2700);
						access_modif_part();
						PopFollow();
						if (state.failed) return;

						}
						break;

				}

				// GLOBAL alone selects the scope modifier; LOCAL needs up to four tokens because
				// it is also accepted in type and name positions, and when no path below matches,
				// alt140 stays 2 and LOCAL is left for data_type_name.
				int alt140 = 2;
				int LA140_0 = input.LA(1);

				if ((LA140_0 == LOCAL))
				{
					int LA140_12 = input.LA(2);

					// First path: LA(2) is a built-in type token; then LA(3) must be LCURLY
					// followed by NUMBER, or a token from the long set. Example: LOCAL, a type
					// token, LCURLY, NUMBER gives alt140 = 1, while LCURLY followed by any other
					// token leaves it 2.
					if ((LA140_12 == 8 || (LA140_12 >= BLOB && LA140_12 <= BYTE) || (LA140_12 >= CHAR && LA140_12 <= CHARACTER) || (LA140_12 >= DATETIME && LA140_12 <= DECIMAL) || LA140_12 == DOUBLE || (LA140_12 >= INT && LA140_12 <= INTEGER) || (LA140_12 >= LONG && LA140_12 <= LONGPTR) || LA140_12 == 174 || LA140_12 == STRING || LA140_12 == TIMETYPE || (LA140_12 >= UINT && LA140_12 <= UNSIGNEDLONG) || LA140_12 == WINDOW))
					{
						int LA140_20 = input.LA(3);

						if ((LA140_20 == LCURLY))
						{
							int LA140_22 = input.LA(4);

							if ((LA140_22 == NUMBER))
							{
								alt140 = 1;
							}
						}
						else if ((LA140_20 == 5 || LA140_20 == 8 || (LA140_20 >= BLOB && LA140_20 <= BYTE) || LA140_20 == CASE || (LA140_20 >= CHAR && LA140_20 <= CHARACTER) || LA140_20 == 23 || LA140_20 == CONNECT || (LA140_20 >= CREATE && LA140_20 <= CURSOR) || (LA140_20 >= DATETIME && LA140_20 <= DECIMAL) || (LA140_20 >= DELETE && LA140_20 <= DESCRIBE) || LA140_20 == 43 || LA140_20 == DOUBLE || LA140_20 == 55 || LA140_20 == END || LA140_20 == 64 || LA140_20 == 67 || (LA140_20 >= FORWARD && LA140_20 <= FROM) || LA140_20 == 83 || LA140_20 == 94 || LA140_20 == 98 || (LA140_20 >= INPUT && LA140_20 <= INTEGER) || (LA140_20 >= LOCAL && LA140_20 <= LONGPTR) || LA140_20 == 124 || LA140_20 == 139 || LA140_20 == 144 || (LA140_20 >= OUT && LA140_20 <= OUTPUT) || LA140_20 == 149 || LA140_20 == 158 || LA140_20 == 163 || (LA140_20 >= READONLY && LA140_20 <= RELEASE) || LA140_20 == SELECT || (LA140_20 >= STEP && LA140_20 <= STRING) || (LA140_20 >= TIMETYPE && LA140_20 <= TO) || LA140_20 == TYPE || (LA140_20 >= UINT && LA140_20 <= UNSIGNEDLONG) || LA140_20 == UPDATE || LA140_20 == WINDOW))
						{
							alt140 = 1;
						}
					}
					else if ((LA140_12 == 5 || LA140_12 == DESCRIBE || LA140_12 == 55 || LA140_12 == 94 || LA140_12 == 98 || LA140_12 == INPUT || LA140_12 == LOCAL || LA140_12 == 124 || LA140_12 == 139 || (LA140_12 >= OUT && LA140_12 <= OUTPUT) || LA140_12 == 149 || LA140_12 == 163 || LA140_12 == RELEASE || LA140_12 == STEP))
					{
						// Second path: LA(2) is from a different token set, and LA(3) and LA(4)
						// are tested exactly as in the first path.
						int LA140_21 = input.LA(3);

						if ((LA140_21 == LCURLY))
						{
							int LA140_23 = input.LA(4);

							if ((LA140_23 == NUMBER))
							{
								alt140 = 1;
							}
						}
						else if ((LA140_21 == 5 || LA140_21 == 8 || (LA140_21 >= BLOB && LA140_21 <= BYTE) || LA140_21 == CASE || (LA140_21 >= CHAR && LA140_21 <= CHARACTER) || LA140_21 == 23 || LA140_21 == CONNECT || (LA140_21 >= CREATE && LA140_21 <= CURSOR) || (LA140_21 >= DATETIME && LA140_21 <= DECIMAL) || (LA140_21 >= DELETE && LA140_21 <= DESCRIBE) || LA140_21 == 43 || LA140_21 == DOUBLE || LA140_21 == 55 || LA140_21 == END || LA140_21 == 64 || LA140_21 == 67 || (LA140_21 >= FORWARD && LA140_21 <= FROM) || LA140_21 == 83 || LA140_21 == 94 || LA140_21 == 98 || (LA140_21 >= INPUT && LA140_21 <= INTEGER) || (LA140_21 >= LOCAL && LA140_21 <= LONGPTR) || LA140_21 == 124 || LA140_21 == 139 || LA140_21 == 144 || (LA140_21 >= OUT && LA140_21 <= OUTPUT) || LA140_21 == 149 || LA140_21 == 158 || LA140_21 == 163 || (LA140_21 >= READONLY && LA140_21 <= RELEASE) || LA140_21 == SELECT || (LA140_21 >= STEP && LA140_21 <= STRING) || (LA140_21 >= TIMETYPE && LA140_21 <= TO) || LA140_21 == TYPE || (LA140_21 >= UINT && LA140_21 <= UNSIGNEDLONG) || LA140_21 == UPDATE || LA140_21 == WINDOW))
						{
							alt140 = 1;
						}
					}
				}
				else if ((LA140_0 == GLOBAL))
				{
					alt140 = 1;
				}
				switch (alt140)
				{
					case 1:
						// Parser\\Grammars\\PBTypes.g:697:2: ( scope_modif )?
						{
						PushFollow(Follow._scope_modif_in_variable_decl_sub_predicate2716);
						scope_modif();
						PopFollow();
						if (state.failed) return;

						}
						break;

				}

				// The data type is required; outside backtracking a mismatch throws into the catch
				// below.
				PushFollow(Follow._data_type_name_in_variable_decl_sub_predicate2728);
				data_type_name();
				PopFollow();
				if (state.failed) return;
				// Parser\\Grammars\\PBTypes.g:698:18: ( decimal_decl_sub )?
				int alt141 = 2;

				// An LCURLY right after the type starts the decimal part.
				int LA141_0 = input.LA(1);

				if ((LA141_0 == LCURLY))
				{
					alt141 = 1;
				}

				switch (alt141)
				{
					case 1:
						// Parser\\Grammars\\PBTypes.g:698:18: decimal_decl_sub
						{
						PushFollow(Follow._decimal_decl_sub_in_variable_decl_sub_predicate2736);
						decimal_decl_sub();
						PopFollow();
						if (state.failed) return;

						}
						break;

				}

				PushFollow(Follow._identifier_name_ex_in_variable_decl_sub_predicate2745);
				identifier_name_ex();
				PopFollow();
				if (state.failed) return;
				// Parser\\Grammars\\PBTypes.g:700:3: ( array_decl_sub )?
				int alt142 = 2;

				// An LSQUARE after the name starts the array bounds.
				int LA142_0 = input.LA(1);

				if ((LA142_0 == LSQUARE))
				{
					alt142 = 1;
				}

				switch (alt142)
				{
					case 1:
						// Parser\\Grammars\\PBTypes.g:700:3: array_decl_sub
						{
						PushFollow(Follow._array_decl_sub_in_variable_decl_sub_predicate2753);
						array_decl_sub();
						PopFollow();
						if (state.failed) return;

						}
						break;

				}

				// Parser\\Grammars\\PBTypes.g:701:3: ( indirect_variable_getter_setter )?
				int alt143 = 2;

				// This LCURLY test comes after the name and array bounds, so it cannot be confused
				// with the decimal part's brace, which is consumed earlier.
				int LA143_0 = input.LA(1);

				if ((LA143_0 == LCURLY))
				{
					alt143 = 1;
				}

				switch (alt143)
				{
					case 1:
						// Parser\\Grammars\\PBTypes.g:701:3: indirect_variable_getter_setter
						{
						PushFollow(Follow._indirect_variable_getter_setter_in_variable_decl_sub_predicate2762);
						indirect_variable_getter_setter();
						PopFollow();
						if (state.failed) return;

						}
						break;

				}

				}
			}
			catch (RecognitionException re)
			{
				// Same recovery as the block rule: report, resynchronise, and return to the
				// caller.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				// Rule index 29 matches the EnterRule call at the start of this method.
				LeaveRule("variable_decl_sub_predicate", 29);
			}
			}


		}
}
