/*
 * Recursive-descent rules for CREATE ASSEMBLY, common table expressions and SELECT statements.
 * Each rule picks its path by looking one or two tokens ahead and calls sub-rules between
 * PushFollow and PopFollow, so error recovery knows which tokens may follow. Every rule shares the
 * parser's backtracking state. While speculating, a rule only sets state.failed and returns, and
 * all catalogue side effects (creating items, closing item scopes, linking expressions) are
 * guarded by state.backtracking == 0 so they run once, in the real parse. A CTE clause collects
 * one expression record per table expression, each filled from the nested select_statement's
 * subquery output, and select_statement attaches ORDER BY expressions to that output. Syntax
 * errors are reported and recovered inside each rule, so callers receive a possibly partial return
 * value rather than an exception.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime;
using Stack = System.Collections.Stack;

using IList		= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;



public partial class TransactSQLParser : BaseParser
{
        // $ANTLR start "create_assembly_statement"
        // ..\TransactSQL.g:1909:1: create_assembly_statement : create_key assembly_key assembly_name ( authorization_key owner_name )? from_key ( client_assembly_specifier | assembly_bits ) ( with_key permission_set_key ASSIGNEQUAL ( safe_key | external_access_key | unsafe_key ) )? ( SEMICOLON )? ;
        [GrammarRule("create_assembly_statement")]
      	private void create_assembly_statement()  	// throws RecognitionException [1]
      	{   
      		// EnterRule here and LeaveRule in the finally block bracket every exit path, including
      		// the early returns on state.failed, and both calls carry the same rule index.
      		EnterRule("create_assembly_statement", 222);
        
        	// The first token is captured only in the real parse, because only
        	// UpdateStartAndEndIndex at the end of the rule uses it; while backtracking it stays
        	// null and is never read.
        	ParserRuleReturnScope<IToken> assembly_name314 = default(ParserRuleReturnScope<IToken>);IToken startIndex = null;if (state.backtracking == 0) startIndex = (IToken)input.LT(1);
        	try
        	{
        		// Each sub-rule call is wrapped in PushFollow/PopFollow so that recovery inside it
        		// can resync on tokens that may legally follow here. state.failed is checked after
        		// every call because, in backtracking mode, a mismatch returns instead of
        		// throwing.
        		PushFollow(Follow._create_key_in_create_assembly_statement19579);
        		create_key();
        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._assembly_key_in_create_assembly_statement19581);
        		assembly_key();
        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._assembly_name_in_create_assembly_statement19585);
        		assembly_name314 = assembly_name();
        		PopFollow();
        		if (state.failed) return ;
        		// The item is created right after the name and before the optional clauses; the
        		// matching CloseItemScope is at the end of the rule and runs only if every
        		// mandatory part matched.
        		if (state.backtracking == 0)
        		{
        		   // CreateSqlServerItem receives the token span returned by assembly_name
        		   // together with the Assembly item type.
        		   VEParserItemBase item = CreateSqlServerItem( assembly_name314, VEItemType.TS_Assembly); 
        		}
        		// alt835 defaults to 2, meaning the AUTHORIZATION clause is absent, and one token
        		// of lookahead decides. For example, CREATE ASSEMBLY a FROM 'x' leaves alt835 at 2
        		// and the switch does nothing.
        		int alt835 = 2;
        		int LA835_0 = input.LA(1);

        		if ((LA835_0 == AUTHORIZATION))
        		{
        			alt835=1;
        		}
        		switch (alt835)
        		{
        			case 1:
        				// ..\\..\\src\\Grammars\\TransactSQL.g:1910:5: authorization_key owner_name
        				{
        					PushFollow(Follow._authorization_key_in_create_assembly_statement19593);
        					authorization_key();
        					PopFollow();
        					if (state.failed) return ;
        					PushFollow(Follow._owner_name_in_create_assembly_statement19595);
        					owner_name();
        					PopFollow();
        					if (state.failed) return ;

        				}
        				break;

        		}

        		PushFollow(Follow._from_key_in_create_assembly_statement19601);
        		from_key();
        		PopFollow();
        		if (state.failed) return ;
        		// The source is mandatory. An ASCII or Unicode string literal selects the client
        		// path and a HexLiteral selects inline bits; anything else is a syntax error. For
        		// example, FROM 0x01 sets alt836 to 2.
        		int alt836 = 2;
        		int LA836_0 = input.LA(1);

        		if ((LA836_0 == ASCIIStringLiteral || LA836_0 == UnicodeStringLiteral))
        		{
        			alt836=1;
        		}
        		else if ((LA836_0 == HexLiteral))
        		{
        			alt836=2;
        		}
        		else
        		{
        			// While backtracking, a failed decision only sets state.failed so the caller's
        			// speculative attempt can be abandoned; in the real parse the exception is
        			// handled by the catch block below.
        			if (state.backtracking > 0) {state.failed = true; return ;}
        			NoViableAltException nvae = new NoViableAltException("", 836, 0, input);

        			throw nvae;
        		}
        		// Each branch parses one source form, and this rule records nothing for either of
        		// them.
        		switch (alt836)
        		{
        			case 1:
        				// ..\\..\\src\\Grammars\\TransactSQL.g:1911:6: client_assembly_specifier
        				{
        					PushFollow(Follow._client_assembly_specifier_in_create_assembly_statement19605);
        					client_assembly_specifier();
        					PopFollow();
        					if (state.failed) return ;

        				}
        				break;
        			case 2:
        				// ..\\..\\src\\Grammars\\TransactSQL.g:1912:4: assembly_bits
        				{
        					PushFollow(Follow._assembly_bits_in_create_assembly_statement19609);
        					assembly_bits();
        					PopFollow();
        					if (state.failed) return ;

        				}
        				break;

        		}

        		// The permission clause is entered on WITH alone; once it is entered,
        		// PERMISSION_SET, '=' and a permission level are all required.
        		int alt838 = 2;
        		int LA838_0 = input.LA(1);

        		if ((LA838_0 == WITH))
        		{
        			alt838=1;
        		}
        		switch (alt838)
        		{
        			case 1:
        				// ..\\..\\src\\Grammars\\TransactSQL.g:1914:5: with_key permission_set_key ASSIGNEQUAL ( safe_key | external_access_key | unsafe_key )
        				{
        					PushFollow(Follow._with_key_in_create_assembly_statement19614);
        					with_key();
        					PopFollow();
        					if (state.failed) return ;
        					PushFollow(Follow._permission_set_key_in_create_assembly_statement19616);
        					permission_set_key();
        					PopFollow();
        					if (state.failed) return ;
        					// The '=' must come directly after PERMISSION_SET; a mismatch here
        					// fails the whole clause.
        					Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_create_assembly_statement19618); if (state.failed) return ;
        					int alt837 = 3;
        					int LA837_0 = input.LA(1);

        					// The three permission levels are not lexer keywords. They arrive as
        					// NonQuotedIdentifier tokens and are told apart by case-insensitive
        					// text. For example, the text external_access gives alt837 = 2, while
        					// an identifier such as DEFAULT fails the outer test and reaches the
        					// error for state 0.
        					if ((LA837_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNSAFE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"EXTERNAL_ACCESS") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SAFE"))))
        					{
        						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SAFE")))
        						{
        							alt837=1;
        						}
        						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"EXTERNAL_ACCESS")))
        						{
        							alt837=2;
        						}
        						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNSAFE")))
        						{
        							alt837=3;
        						}
        						else
        						{
        							if (state.backtracking > 0) {state.failed = true; return ;}
        							NoViableAltException nvae = new NoViableAltException("", 837, 1, input);

        							throw nvae;
        						}
        					}
        					else
        					{
        						if (state.backtracking > 0) {state.failed = true; return ;}
        						NoViableAltException nvae = new NoViableAltException("", 837, 0, input);

        						throw nvae;
        					}
        					// Each level is parsed through its own keyword rule, which consumes
        					// the identifier token whose text was checked above.
        					switch (alt837)
        					{
        						case 1:
        							// ..\\..\\src\\Grammars\\TransactSQL.g:1915:10: safe_key
        							{
        								PushFollow(Follow._safe_key_in_create_assembly_statement19622);
        								safe_key();
        								PopFollow();
        								if (state.failed) return ;

        							}
        							break;
        						case 2:
        							// ..\\..\\src\\Grammars\\TransactSQL.g:1916:9: external_access_key
        							{
        								PushFollow(Follow._external_access_key_in_create_assembly_statement19626);
        								external_access_key();
        								PopFollow();
        								if (state.failed) return ;

        							}
        							break;
        						case 3:
        							// ..\\..\\src\\Grammars\\TransactSQL.g:1917:9: unsafe_key
        							{
        								PushFollow(Follow._unsafe_key_in_create_assembly_statement19630);
        								unsafe_key();
        								PopFollow();
        								if (state.failed) return ;

        							}
        							break;

        					}

        				}
        				break;

        		}

        		// The trailing semicolon is consumed only when the syntactic predicate synpred474
        		// also succeeds; EvaluatePredicate tries it speculatively and rewinds. Otherwise
        		// the semicolon stays in the input for the rule that follows.
        		int alt839 = 2;
        		int LA839_0 = input.LA(1);

        		if ((LA839_0 == SEMICOLON) && (EvaluatePredicate(synpred474_TransactSQL_fragment)))
        		{
        			alt839=1;
        		}
        		switch (alt839)
        		{
        			case 1:
        				// ..\\..\\src\\Grammars\\TransactSQL.g:1920:4: SEMICOLON
        				{
        					Match(input, SEMICOLON, Follow._SEMICOLON_in_create_assembly_statement19641); if (state.failed) return ;

        				}
        				break;

        		}

        		// This block runs only after every mandatory part matched outside backtracking.
        		// The span is updated from startIndex, captured before CREATE, and then
        		// CloseItemScope is called.
        		if (state.backtracking == 0){
        		
        						UpdateStartAndEndIndex(startIndex);
        						CloseItemScope();
        					}

        	}
        	catch (RecognitionException re)
        	{
        		// Errors are reported and the input is resynchronised here, so the exception never
        		// reaches the caller; the rule simply returns after recovery.
        		ReportError(re);
        		Recover(input,re);
        	}
        	finally 
        	{
        		LeaveRule("create_assembly_statement", 222);
        	}
        	return ;
        }

        // $ANTLR start "client_assembly_specifier"
        // ..\TransactSQL.g:1931:1: client_assembly_specifier : stringLiteral ;
        [GrammarRule("client_assembly_specifier")]
      	private void client_assembly_specifier()  	// throws RecognitionException [1]
      	{   
      		// A client assembly path is just a string literal, and this rule records nothing
      		// itself.
      		EnterRule("client_assembly_specifier", 223);
        
        	try
        	{
        		// ..\\..\\src\\Grammars\\TransactSQL.g:1932:5: stringLiteral
        		{
        			PushFollow(Follow._stringLiteral_in_client_assembly_specifier19653);
        			stringLiteral();
        			PopFollow();
        			if (state.failed) return ;

        		}

        	}
        	catch (RecognitionException c)
        	{
        		ReportError(c);
        		Recover(input, c);
        	}
        	finally 
        	{
        		LeaveRule("client_assembly_specifier", 223);
        	}
        	return ;
        }

        // $ANTLR start "assembly_bits"
        // ..\TransactSQL.g:1934:1: assembly_bits : HexLiteral ( ( COMMA )? ( HexLiteral | Integer | Real | NonQuotedIdentifier | stringLiteral | Whitespace ) )* ;
        [GrammarRule("assembly_bits")]
      	private void assembly_bits()  	// throws RecognitionException [1]
      	{   
      		// Inline assembly bits must start with a HexLiteral. The loop then accepts any run of
      		// hex, numeric, identifier, string or Whitespace tokens, each optionally preceded by a
      		// comma.
      		EnterRule("assembly_bits", 224);
        
        	try
        	{
        		// ..\\..\\src\\Grammars\\TransactSQL.g:1935:4: HexLiteral ( ( COMMA )? ( HexLiteral | Integer | Real | NonQuotedIdentifier | stringLiteral | Whitespace ) )*
        		{
        			Match(input, HexLiteral, Follow._HexLiteral_in_assembly_bits19664); if (state.failed) return ;
        			while (true)
        			{
        				int alt842 = 2;
        				int LA842_0 = input.LA(1);

        				// The loop continues while the next token could begin another element,
        				// including a bare COMMA. For example, 0x01, 0x02 WITH runs the loop once
        				// (a comma, then a hex literal) and stops at WITH. In contrast, 0x01, WITH
        				// enters the loop on the comma and then fails at the element switch.
        				if ((LA842_0 == COMMA || LA842_0 == HexLiteral || LA842_0 == Integer || LA842_0 == Real || LA842_0 == NonQuotedIdentifier || LA842_0 == ASCIIStringLiteral || LA842_0 == UnicodeStringLiteral || LA842_0 == Whitespace))
        				{
        					alt842=1;
        				}

        				if (alt842 != 1)
        				{
        					break;
        				}

        				// ..\\..\\src\\Grammars\\TransactSQL.g:1936:7: ( COMMA )? ( HexLiteral | Integer | Real | NonQuotedIdentifier | stringLiteral | Whitespace )
        				int alt840 = 2;
        				// The comma is optional, so 0x01 0x02 with no separator is accepted
        				// exactly like 0x01, 0x02.
        				int LA840_0 = input.LA(1);

        				if ((LA840_0 == COMMA))
        				{
        					alt840=1;
        				}
        				switch (alt840)
        				{
        					case 1:
        						// ..\\..\\src\\Grammars\\TransactSQL.g:0:0: COMMA
        						{
        							Match(input, COMMA, Follow._COMMA_in_assembly_bits19669); if (state.failed) return ;

        						}
        						break;

        				}

        				// After the optional comma an element is mandatory. The switch maps each
        				// token type to its alternative, and both kinds of string literal go to
        				// stringLiteral.
        				int alt841 = 6;
        				switch (input.LA(1))
        				{
        				case HexLiteral:
        					{
        						alt841 = 1;
        					}
        					break;
        				case Integer:
        					{
        						alt841 = 2;
        					}
        					break;
        				case Real:
        					{
        						alt841 = 3;
        					}
        					break;
        				case NonQuotedIdentifier:
        					{
        						alt841 = 4;
        					}
        					break;
        				case ASCIIStringLiteral:
        				case UnicodeStringLiteral:
        					{
        						alt841 = 5;
        					}
        					break;
        				case Whitespace:
        					{
        						alt841 = 6;
        					}
        					break;
        					default:
        						if (state.backtracking > 0) {state.failed = true; return ;}
        						NoViableAltException nvae = new NoViableAltException("", 841, 0, input);

        						throw nvae;
        				}

        				switch (alt841)
        				{
        					case 1:
        						// ..\\..\\src\\Grammars\\TransactSQL.g:1937:11: HexLiteral
        						{
        							Match(input, HexLiteral, Follow._HexLiteral_in_assembly_bits19673); if (state.failed) return ;

        						}
        						break;
        					case 2:
        						// ..\\..\\src\\Grammars\\TransactSQL.g:1938:9: Integer
        						{
        							Match(input, Integer, Follow._Integer_in_assembly_bits19677); if (state.failed) return ;

        						}
        						break;
        					case 3:
        						// ..\\..\\src\\Grammars\\TransactSQL.g:1939:9: Real
        						{
        							Match(input, Real, Follow._Real_in_assembly_bits19681); if (state.failed) return ;

        						}
        						break;
        					case 4:
        						// ..\\..\\src\\Grammars\\TransactSQL.g:1940:9: NonQuotedIdentifier
        						{
        							Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_assembly_bits19685); if (state.failed) return ;

        						}
        						break;
        					case 5:
        						// ..\\..\\src\\Grammars\\TransactSQL.g:1941:9: stringLiteral
        						{
        							PushFollow(Follow._stringLiteral_in_assembly_bits19689);
        							stringLiteral();
        							PopFollow();
        							if (state.failed) return ;

        						}
        						break;
        					case 6:
        						// ..\\..\\src\\Grammars\\TransactSQL.g:1942:13: Whitespace
        						{
        							Match(input, Whitespace, Follow._Whitespace_in_assembly_bits19693); if (state.failed) return ;

        						}
        						break;

        				}
        			}

        		}

        	}
        	catch (RecognitionException c)
        	{
        		ReportError(c);
        		Recover(input, c);
        	}
        	finally 
        	{
        		LeaveRule("assembly_bits", 224);
        	}
        	return ;
        }

        // $ANTLR start "statement"
        // ..\TransactSQL.g:1951:1: statement : select_statement ( SEMICOLON )? EOF ;
        [GrammarRule("statement")]
      	private void statement()  	// throws RecognitionException [1]
      	{   
      		// A complete input must be one select_statement, an optional semicolon and then end of
      		// file.
      		EnterRule("statement", 225);
        
        	try
        	{
        		// ..\\..\\src\\Grammars\\TransactSQL.g:1953:4: select_statement ( SEMICOLON )? EOF
        		{
        			PushFollow(Follow._select_statement_in_statement19713);
        			select_statement();
        			PopFollow();
        			if (state.failed) return ;
        			// ..\\..\\src\\Grammars\\TransactSQL.g:1953:21: ( SEMICOLON )?
        			int alt843 = 2;
        			int LA843_0 = input.LA(1);

        			if ((LA843_0 == SEMICOLON))
        			{
        				alt843=1;
        			}
        			switch (alt843)
        			{
        				case 1:
        					// ..\\..\\src\\Grammars\\TransactSQL.g:0:0: SEMICOLON
        					{
        						Match(input, SEMICOLON, Follow._SEMICOLON_in_statement19716); if (state.failed) return ;

        					}
        					break;

        			}

        			// Matching EOF makes sure the whole token stream was consumed. For example,
        			// SELECT 1; SELECT 2 fails here at the second SELECT and goes to error
        			// recovery.
        			Match(input, TokenTypes.EndOfFile, Follow._EOF_in_statement19720); if (state.failed) return ;

        		}

        	}
        	catch (RecognitionException c)
        	{
        		ReportError(c);
        		Recover(input, c);
        	}
        	finally 
        	{
        		LeaveRule("statement", 225);
        	}
        	return ;
        }

        // $ANTLR start "common_table_expression_clause"
        // ..\TransactSQL.g:1958:1: common_table_expression_clause returns [List<VETSqlExpressionDetails> expList] : ( ( SEMICOLON )? with_key common_table_expression ( COMMA common_table_expression )* );
        [GrammarRule("common_table_expression_clause")]
      	private TransactSQLParser.common_table_expression_clause_return common_table_expression_clause() // throws RecognitionException [1]
      	{   
      		// Returns the expression records of all table expressions in the order they are
      		// written, one record per common_table_expression.
      		EnterRule("common_table_expression_clause", 226);
        
        	TransactSQLParser.common_table_expression_clause_return retval = new TransactSQLParser.common_table_expression_clause_return(this);
        	retval.Start = input.LT(1);

        	TransactSQLParser.common_table_expression_return common_table_expression315 = default(TransactSQLParser.common_table_expression_return);

        	TransactSQLParser.common_table_expression_return common_table_expression316 = default(TransactSQLParser.common_table_expression_return);

        	// The list is created before parsing starts, so callers always get a non-null list; it
        	// is empty if parsing failed early or only backtracking ran.
        	retval.expList = new List<VETSqlExpressionDetails>();
        
        	try
        	{
        		// ..\\..\\src\\Grammars\\TransactSQL.g:1959:4: ( SEMICOLON )? with_key common_table_expression ( COMMA common_table_expression )*
        		{
        			// ..\\..\\src\\Grammars\\TransactSQL.g:1959:4: ( SEMICOLON )?
        			int alt844 = 2;
        			int LA844_0 = input.LA(1);

        			// A leading semicolon is accepted and discarded, so ;WITH x AS (...) parses
        			// the same as WITH x AS (...).
        			if ((LA844_0 == SEMICOLON))
        			{
        				alt844=1;
        			}
        			switch (alt844)
        			{
        				case 1:
        					// ..\\..\\src\\Grammars\\TransactSQL.g:0:0: SEMICOLON
        					{
        						Match(input, SEMICOLON, Follow._SEMICOLON_in_common_table_expression_clause19744); if (state.failed) return retval;

        					}
        					break;

        			}

        			PushFollow(Follow._with_key_in_common_table_expression_clause19748);
        			with_key();
        			PopFollow();
        			if (state.failed) return retval;
        			PushFollow(Follow._common_table_expression_in_common_table_expression_clause19753);
        			common_table_expression315 = common_table_expression();
        			PopFollow();
        			if (state.failed) return retval;
        			// Records are added only in the real parse; while backtracking the list stays
        			// empty. For example, WITH a AS (...), b AS (...) adds a's record here and b's
        			// record in the loop.
        			if (state.backtracking == 0)
        			{
        			  retval.expList.Add( ((common_table_expression_return)common_table_expression315).expDetails); 
        			}
        			// ..\\..\\src\\Grammars\\TransactSQL.g:1961:3: ( COMMA common_table_expression )*
        			while (true)
        			{
        				// Another table expression follows only after a comma; any other token
        				// ends the list.
        				int alt845 = 2;
        				int LA845_0 = input.LA(1);

        				if ((LA845_0 == COMMA))
        				{
        					alt845=1;
        				}

        				if (alt845 != 1)
        				{
        					break;
        				}

        				// ..\\..\\src\\Grammars\\TransactSQL.g:1961:5: COMMA common_table_expression
        				Match(input, COMMA, Follow._COMMA_in_common_table_expression_clause19757); if (state.failed) return retval;
        				PushFollow(Follow._common_table_expression_in_common_table_expression_clause19762);
        				common_table_expression316 = common_table_expression();
        				PopFollow();
        				if (state.failed) return retval;
        				if (state.backtracking == 0)
        				{
        				  retval.expList.Add( ((common_table_expression_return)common_table_expression316).expDetails); 
        				}
        			}

        			// Stop is set only when the clause finishes cleanly; after error recovery it
        			// keeps its default.
        			retval.Stop = input.LT(-1);

        		}

        	}
        	catch (RecognitionException c)
        	{
        		ReportError(c);
        		Recover(input, c);
        	}
        	finally 
        	{
        		LeaveRule("common_table_expression_clause", 226);
        	}
        	return retval;

        }

        // $ANTLR start "common_table_expression"
        // ..\TransactSQL.g:1963:1: common_table_expression returns [VETSqlExpressionDetails expDetails] : expression_name ( LPAREN column_name_only_list RPAREN )? as_key LPAREN select_statement RPAREN ;
        [GrammarRule("common_table_expression")]
      	private TransactSQLParser.common_table_expression_return common_table_expression() // throws RecognitionException [1]
      	{   
      		EnterRule("common_table_expression", 227);
        
        	// The expression record is created up front, so retval.expDetails is never null even
        	// when parsing stops early; it is later filled from the body's select_statement.
        	TransactSQLParser.common_table_expression_return retval = new TransactSQLParser.common_table_expression_return(this);
        	retval.Start = input.LT(1);

            	ParserRuleReturnScope<IToken> expression_name317 = default(ParserRuleReturnScope<IToken>);

            	TransactSQLParser.select_statement_return select_statement318 = default(TransactSQLParser.select_statement_return);

            	retval.expDetails = new VETSqlExpressionDetails();
        
        	try
        	{
        		// ..\\..\\src\\Grammars\\TransactSQL.g:1967:6: expression_name ( LPAREN column_name_only_list RPAREN )? as_key LPAREN select_statement RPAREN
        		{
        			PushFollow(Follow._expression_name_in_common_table_expression19785);
        			expression_name317 = expression_name();
        			PopFollow();
        			if (state.failed) return retval;
        			// The table-expression item is created from the name before the optional
        			// column list. The column items made by column_name_only_list are therefore
        			// created after it and before the CloseItemScope call below.
        			// SetDisplayIconOfTable receives the item cast to VESqlServerItem.
        			if (state.backtracking == 0)
        			{
        			   VEParserItemBase item = CreateTableOrView(expression_name317,VEItemType.TS_Temporary_Table);SetDisplayIconOfTable((VESqlServerItem)item,VEDisplayIconType.TS_CommonTableExp_Table); 
        			}
        			// ..\\..\\src\\Grammars\\TransactSQL.g:1968:7: ( LPAREN column_name_only_list RPAREN )?
        			int alt846 = 2;
        			int LA846_0 = input.LA(1);

        			if ((LA846_0 == LPAREN))
        			{
        				alt846=1;
        			}
        			switch (alt846)
        			{
        				case 1:
        					// ..\\..\\src\\Grammars\\TransactSQL.g:1968:8: LPAREN column_name_only_list RPAREN
        					{
        						Match(input, LPAREN, Follow._LPAREN_in_common_table_expression19789); if (state.failed) return retval;
        						PushFollow(Follow._column_name_only_list_in_common_table_expression19791);
        						column_name_only_list();
        						PopFollow();
        						if (state.failed) return retval;
        						Match(input, RPAREN, Follow._RPAREN_in_common_table_expression19793); if (state.failed) return retval;

        					}
        					break;

        			}

        			// The scope is closed once the name and column list are done and before AS, so
        			// the body select is parsed only after this call.
        			if (state.backtracking == 0)
        			{
        			   CloseItemScope(); 
        			}
        			PushFollow(Follow._as_key_in_common_table_expression19801);
        			as_key();
        			PopFollow();
        			if (state.failed) return retval;
        			Match(input, LPAREN, Follow._LPAREN_in_common_table_expression19804); if (state.failed) return retval;
        			PushFollow(Follow._select_statement_in_common_table_expression19809);
        			// The body must be a full select_statement inside parentheses after AS; its
        			// ORDER BY and other trailing clauses are handled by that rule.
        			select_statement318 = select_statement();
        			PopFollow();
        			if (state.failed) return retval;
        			// The body's subquery output is attached to this expression's record. This
        			// call must come after select_statement, because that is where subQueryOutput
        			// gets its value.
        			if (state.backtracking == 0)
        			{
        			   AddSubQueryToExpresion( retval.expDetails, ((select_statement_return)select_statement318).subQueryOutput); 
        			}
        			Match(input, RPAREN, Follow._RPAREN_in_common_table_expression19813); if (state.failed) return retval;

        			retval.Stop = input.LT(-1);

        		}

        	}
        	catch (RecognitionException c)
        	{
        		ReportError(c);
        		Recover(input, c);
        	}
        	finally 
        	{
        		LeaveRule("common_table_expression", 227);
        	}
        	return retval;
        }

        // $ANTLR start "column_name_only_list"
        // ..\TransactSQL.g:1974:1: column_name_only_list : column_name_only ( COMMA column_name_only )* ;
        [GrammarRule("column_name_only_list")]
      	private void column_name_only_list()  	// throws RecognitionException [1]
      	{   
      		// Each listed name becomes a CommonTableExpressionColumn item, with the same call made
      		// for the first name and for every name after a comma. For example, (a, b, c) creates
      		// three items in that order.
      		EnterRule("column_name_only_list", 228);
        
        	ParserRuleReturnScope<IToken> column_name_only319 = default(ParserRuleReturnScope<IToken>);

        	ParserRuleReturnScope<IToken> column_name_only320 = default(ParserRuleReturnScope<IToken>);
        
        	try
        	{
        		// ..\\..\\src\\Grammars\\TransactSQL.g:1975:5: column_name_only ( COMMA column_name_only )*
        		{
        			PushFollow(Follow._column_name_only_in_column_name_only_list19826);
        			column_name_only319 = column_name_only();
        			PopFollow();
        			if (state.failed) return ;
        			if (state.backtracking == 0)
        			{
        			   CreateTableOrViewColumn(column_name_only319,VEItemType.TS_Column,false); 
        			}
        			// ..\\..\\src\\Grammars\\TransactSQL.g:1976:5: ( COMMA column_name_only )*
        			while (true)
        			{
        				int alt847 = 2;
        				int LA847_0 = input.LA(1);

        				if ((LA847_0 == COMMA))
        				{
        					alt847=1;
        				}

        				if (alt847 != 1)
        				{
        					break;
        				}

        				// ..\\..\\src\\Grammars\\TransactSQL.g:1976:6: COMMA column_name_only
        				Match(input, COMMA, Follow._COMMA_in_column_name_only_list19830); if (state.failed) return ;
        				PushFollow(Follow._column_name_only_in_column_name_only_list19834);
        				column_name_only320 = column_name_only();
        				PopFollow();
        				if (state.failed) return ;
        				if (state.backtracking == 0)
        				{
        				   CreateTableOrViewColumn(column_name_only320,VEItemType.TS_Column,false); 
        				}
        			}

        		}

        	}
        	catch (RecognitionException c)
        	{
        		ReportError(c);
        		Recover(input, c);
        	}
        	finally 
        	{
        		LeaveRule("column_name_only_list", 228);
        	}
        	return ;
        }	// $ANTLR end "column_name_only_list"

        // $ANTLR start "expression_name"
        // ..\TransactSQL.g:1982:1: expression_name : ( identifier | keywordAsIdentifier );
        [GrammarRule("expression_name")]
      	private Antlr.Runtime.ParserRuleReturnScope<IToken> expression_name()  	// throws RecognitionException [1]
      	{   
      		EnterRule("expression_name", 229);
        
        	// Returns only the start and stop tokens of the name; callers pass this span on, for
        	// example to CreateTableOrView.
        	Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        	retval.Start = input.LT(1);
        
        	try
        	{
        		// ..\\..\\src\\Grammars\\TransactSQL.g:1983:3: ( identifier | keywordAsIdentifier )
        		int alt848 = 2;
        		int LA848_0 = input.LA(1);

        		// Ordinary and quoted identifiers take the first branch. The second branch accepts
        		// the token types allowed through keywordAsIdentifier, given partly as literal
        		// numbers and partly as inclusive ranges between named token types, so this set
        		// depends on how tokens are numbered. Any other token is a syntax error.
        		if ((LA848_0 == NonQuotedIdentifier || LA848_0 == QuotedIdentifier))
        		{
        			alt848=1;
        		}
        		else if ((LA848_0 == 15 || LA848_0 == 18 || LA848_0 == 20 || LA848_0 == 34 || LA848_0 == 38 || LA848_0 == 43 || LA848_0 == 46 || LA848_0 == 68 || (LA848_0 >= EXPAND && LA848_0 <= EXPLICIT) || (LA848_0 >= FAST && LA848_0 <= FASTFIRSTROW) || LA848_0 == 85 || LA848_0 == 125 || LA848_0 == 130 || LA848_0 == 146 || (LA848_0 >= KEEP && LA848_0 <= KEEPFIXED) || LA848_0 == LOOP || (LA848_0 >= MATCHED && LA848_0 <= MERGE) || LA848_0 == 172 || LA848_0 == 174 || LA848_0 == 194 || LA848_0 == 196 || LA848_0 == 209 || LA848_0 == 213 || LA848_0 == 215 || (LA848_0 >= REFERENCES && LA848_0 <= REPEATABLEREAD) || LA848_0 == ROBUST || LA848_0 == ROLLUP || LA848_0 == ROWLOCK || LA848_0 == 237 || LA848_0 == 244 || (LA848_0 >= TABLOCK && LA848_0 <= TARGET) || LA848_0 == 255 || LA848_0 == 270 || LA848_0 == 272 || (LA848_0 >= VIEW && LA848_0 <= VIEWS) || (LA848_0 >= XLOCK && LA848_0 <= XMLDATA)))
        		{
        			alt848=2;
        		}
        		else
        		{
        			if (state.backtracking > 0) {state.failed = true; return retval;}
        			NoViableAltException nvae = new NoViableAltException("", 848, 0, input);

        			throw nvae;
        		}
        		switch (alt848)
        		{
        			case 1:
        				// ..\\..\\src\\Grammars\\TransactSQL.g:1983:6: identifier
        				{
        					PushFollow(Follow._identifier_in_expression_name19849);
        					identifier();
        					PopFollow();
        					if (state.failed) return retval;

        				}
        				break;
        			case 2:
        				// ..\\..\\src\\Grammars\\TransactSQL.g:1984:5: keywordAsIdentifier
        				{
        					PushFollow(Follow._keywordAsIdentifier_in_expression_name19853);
        					keywordAsIdentifier();
        					PopFollow();
        					if (state.failed) return retval;

        				}
        				break;

        		}
        		// Stop is the last consumed token; when error recovery runs it is left unset.
        		retval.Stop = input.LT(-1);

        	}
        	catch (RecognitionException c)
        	{
        		ReportError(c);
        		Recover(input, c);
        	}
        	finally 
        	{
        		LeaveRule("expression_name", 229);
        	}
        	return retval;

        }

        // $ANTLR start "select_statement"
        // ..\TransactSQL.g:2016:1: select_statement returns [List<VETSqlExpressionDetails> subQueryOutput] : queryExpression ( orderByClause )? ( computeClause )? ( forClause )? ( optionClause )? ;
        [GrammarRule("select_statement")]
      	private TransactSQLParser.select_statement_return select_statement() // throws RecognitionException [1]
      	{   
      		// Parses the query and then its optional trailing clauses in a fixed order: ORDER BY,
      		// COMPUTE, FOR, OPTION. Each clause is tried once, so a clause written out of this
      		// order is left in the input for the caller.
      		EnterRule("select_statement", 230);
        
        	TransactSQLParser.select_statement_return retval = new TransactSQLParser.select_statement_return(this);
        	retval.Start = input.LT(1);

        	
        	TransactSQLParser.queryExpression_return queryExpression321 = default(TransactSQLParser.queryExpression_return);

        	TransactSQLParser.orderByClause_return orderByClause322 = default(TransactSQLParser.orderByClause_return);
        
        	try
        	{
        		// ..\\..\\src\\Grammars\\TransactSQL.g:2017:4: queryExpression ( orderByClause )? ( computeClause )? ( forClause )? ( optionClause )?
        		{
        			PushFollow(Follow._queryExpression_in_select_statement19891);
        			queryExpression321 = queryExpression();
        			PopFollow();
        			if (state.failed) return retval;
        			// subQueryOutput is copied from queryExpression so that the ORDER BY details
        			// below can be attached to it; it is null when queryExpression returned
        			// nothing.
        			if (state.backtracking == 0)
        			{
        			   retval.subQueryOutput = ((queryExpression_return)queryExpression321 != null) ? ((queryExpression_return)queryExpression321).subQueryOutput : null; 
        			}
        			// ..\\..\\src\\Grammars\\TransactSQL.g:2018:9: ( orderByClause )?
        			int alt849 = 2;
        			int LA849_0 = input.LA(1);

        			// Each optional clause is chosen by a single token of lookahead: ORDER,
        			// COMPUTE, FOR and OPTION respectively.
        			if ((LA849_0 == ORDER))
        			{
        				alt849=1;
        			}
        			switch (alt849)
        			{
        				case 1:
        					// ..\\..\\src\\Grammars\\TransactSQL.g:2018:10: orderByClause
        					{
        						PushFollow(Follow._orderByClause_in_select_statement19907);
        						orderByClause322 = orderByClause();
        						PopFollow();
        						if (state.failed) return retval;
        						// ORDER BY expressions are linked to this query's subquery output
        						// with the Other location type, and only in the real parse.
        						if (state.backtracking == 0)
        						{
        						   AddOrderByExpressionDetails( retval.subQueryOutput, ((orderByClause_return)orderByClause322).expList, VELinkLocationType.None); 
        						}

        					}
        					break;

        			}

        			// ..\\..\\src\\Grammars\\TransactSQL.g:2019:9: ( computeClause )?
        			int alt850 = 2;
        			int LA850_0 = input.LA(1);

        			if ((LA850_0 == COMPUTE))
        			{
        				alt850=1;
        			}
        			switch (alt850)
        			{
        				case 1:
        					// ..\\..\\src\\Grammars\\TransactSQL.g:0:0: computeClause
        					{
        						PushFollow(Follow._computeClause_in_select_statement19924);
        						computeClause();
        						PopFollow();
        						if (state.failed) return retval;

        					}
        					break;

        			}

        			// ..\\..\\src\\Grammars\\TransactSQL.g:2020:9: ( forClause )?
        			int alt851 = 2;
        			// FOR alone is not enough. A second token of lookahead must also be one of
        			// three token types; otherwise alt851 stays at 2 and FOR is left in the input
        			// for the enclosing rule.
        			int LA851_0 = input.LA(1);

        			if ((LA851_0 == FOR))
        			{
        				int LA851_1 = input.LA(2);

        				if ((LA851_1 == 23 || LA851_1 == NonQuotedIdentifier || LA851_1 == XML))
        				{
        					alt851=1;
        				}
        			}
        			switch (alt851)
        			{
        				case 1:
        					// ..\\..\\src\\Grammars\\TransactSQL.g:0:0: forClause
        					{
        						PushFollow(Follow._forClause_in_select_statement19933);
        						forClause();
        						PopFollow();
        						if (state.failed) return retval;

        					}
        					break;

        			}

        			// ..\\..\\src\\Grammars\\TransactSQL.g:2022:9: ( optionClause )?
        			int alt852 = 2;
        			int LA852_0 = input.LA(1);

        			if ((LA852_0 == OPTION))
        			{
        				alt852=1;
        			}
        			switch (alt852)
        			{
        				case 1:
        					// ..\\..\\src\\Grammars\\TransactSQL.g:0:0: optionClause
        					{
        						PushFollow(Follow._optionClause_in_select_statement19942);
        						optionClause();
        						PopFollow();
        						if (state.failed) return retval;

        					}
        					break;

        			}

        			retval.Stop = input.LT(-1);

        			// The select's span is updated from the query's first token together with the
        			// ORDER BY list. When there is no ORDER BY, or it produced no expressions, a
        			// new empty list is passed so the callee never receives null. For example,
        			// SELECT a FROM t passes an empty list.
        			if ( state.backtracking == 0 )
        			{
        			   
        					        if(orderByClause322 != null && orderByClause322.expList != null && orderByClause322.expList.Count > 0){
        					            UpdateSelect_StartAndEndIndex(((queryExpression_return)queryExpression321).Start, orderByClause322.expList);
        					            } else {
        					            UpdateSelect_StartAndEndIndex(((queryExpression_return)queryExpression321).Start, new List<VETSqlExpressionDetails>());
        					            }
        					     
        			}

        		}

        	}
        	catch (RecognitionException c)
        	{
        		// As in the other rules, the error ends here and the caller receives retval with
        		// whatever fields were set before the failure.
        		ReportError(c);
        		Recover(input, c);
        	}
        	finally 
        	{
        		LeaveRule("select_statement", 230);
        	}
        	return retval;

        }
    }
}
