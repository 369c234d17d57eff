using System.CodeDom.Compiler;
using System.Collections;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Talmerex.VisualExpert.ParserManagerV2;
	using Hashtable = System.Collections.Hashtable;
	
	public partial class TransactSQLParser : BaseParser
	{
		[GrammarRule("function")]
		private TransactSQLParser.function_return function()
		{
			EnterRule("function", 401);
			TransactSQLParser.function_return retval = new TransactSQLParser.function_return(this);
			retval.Start = input.LT(1);
			TransactSQLParser.conversionFunctions_return conversion = default(TransactSQLParser.conversionFunctions_return);
			TransactSQLParser.string_agg_function_return stringAgg = default(TransactSQLParser.string_agg_function_return);
			TransactSQLParser.odbc_scalar_functions_return odbcFunction = default(TransactSQLParser.odbc_scalar_functions_return);
			ParserRuleReturnScope<IToken> functionName = default(ParserRuleReturnScope<IToken>);
			TransactSQLParser.function_return innerFunction = default(TransactSQLParser.function_return);
			TransactSQLParser.expression_return argumentExpr = default(TransactSQLParser.expression_return);
			TransactSQLParser.expression_return leadingExpr = default(TransactSQLParser.expression_return);
			TransactSQLParser.expression_return followingExpr = default(TransactSQLParser.expression_return);
			TransactSQLParser.expression_return plainExpr = default(TransactSQLParser.expression_return);
			TransactSQLParser.caseFunction_return caseExpr = default(TransactSQLParser.caseFunction_return);

			retval.expDetails = new VETSqlExpressionDetails();
			
			try 
			{
				int alt6=6;
				int LA6_0 = input.LA(1);

				if ( (LA6_0 == NonQuotedIdentifier) )
				{
					int LA6_1 = input.LA(2);

					if ( (EvaluatePredicate(synpred649_TransactSQL_fragment) && EvaluatePredicate(synpred649_TransactSQL_fragment) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_convert") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_cast") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parse") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_parse") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "convert")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cast"))) )
					{
						alt6 = 1;
					}
					else if ( (EvaluatePredicate(synpred652_TransactSQL_fragment) && EvaluatePredicate(synpred652_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openrowset")) )
					{
						alt6 = 2;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "string_agg") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "string_agg") && EvaluatePredicate(synpred653_TransactSQL_fragment)) )
					{
						alt6 = 3;
					}
					else if ( (EvaluatePredicate(synpred655_TransactSQL_fragment)) )
					{
						alt6 = 5;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d6s1 =
							new NoViableAltException("", 1321, 1, input);

						throw nvae_d6s1;
					}
				}
				else if ( (LA6_0 == LCURLY && EvaluatePredicate(synpred654_TransactSQL_fragment)) )
				{
					alt6 = 4;
				}
				else if ( (LA6_0 == QuotedIdentifier && EvaluatePredicate(synpred655_TransactSQL_fragment)) )
				{
					alt6 = 5;
				}
				else if ( (LA6_0 == IDENTITY && EvaluatePredicate(synpred655_TransactSQL_fragment)) )
				{
					alt6 = 5;
				}
				else if ( (LA6_0 == IDENTITYCOL && EvaluatePredicate(synpred655_TransactSQL_fragment)) )
				{
					alt6 = 5;
				}
				else if ( (LA6_0 == ROWGUIDCOL && EvaluatePredicate(synpred655_TransactSQL_fragment)) )
				{
					alt6 = 5;
				}
				else 
				{
					bool inSet6;
					switch ( LA6_0 )
					{
					case 15: case 18: case 20: case 34: case 38: case 43: case 46: case 68:
					case 85: case 125: case 130: case 146:
					case 172: case 174: case 194: case 196: case 209: case 213: case 215:
					case 225: case 227: case 229: case 237: case 244:
					case 255: case 270: case 272:
						{
						inSet6 = true;
						}
						break;
					default:
						{
						inSet6 = (LA6_0 >= EXPAND && LA6_0 <= EXPLICIT) || (LA6_0 >= FAST && LA6_0 <= FASTFIRSTROW) || (LA6_0 >= KEEP && LA6_0 <= KEEPFIXED) || LA6_0 == LOOP || (LA6_0 >= MATCHED && LA6_0 <= MERGE) || (LA6_0 >= REFERENCES && LA6_0 <= REPEATABLEREAD) || (LA6_0 >= TABLOCK && LA6_0 <= TARGET) || (LA6_0 >= VIEW && LA6_0 <= VIEWS) || (LA6_0 >= XLOCK && LA6_0 <= XMLDATA);
						}
						break;
					}

					if ( (inSet6 && EvaluatePredicate(synpred655_TransactSQL_fragment)) )
					{
						alt6 = 5;
					}
					else if ( (LA6_0 == LEFT && EvaluatePredicate(synpred655_TransactSQL_fragment)) )
					{
						alt6 = 5;
					}
					else if ( (LA6_0 == RIGHT && EvaluatePredicate(synpred655_TransactSQL_fragment)) )
					{
						alt6 = 5;
					}
					else if ( (LA6_0 == UPDATE && EvaluatePredicate(synpred655_TransactSQL_fragment)) )
					{
						alt6 = 5;
					}
					else if ( (LA6_0 == CONTAINS && EvaluatePredicate(synpred655_TransactSQL_fragment)) )
					{
						alt6 = 5;
					}
					else if ( (LA6_0 == CASE) )
					{
						alt6 = 6;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d6s0 =
							new NoViableAltException("", 1321, 0, input);

						throw nvae_d6s0;
					}
				}

				switch (alt6) 
				{
				case 1 :
					{
					PushFollow(Follow._conversionFunctions_in_function32404);
					conversion=conversionFunctions();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking == 0) )
					{

					                                retval.expDetails = conversion.expDetails;
					                                
					}
					int alt2=3;
					int LA2_0 = input.LA(1);
					
					if ( (LA2_0 == DOT && EvaluatePredicate(synpred650_TransactSQL_fragment)) )
					{
						alt2 = 1;
					}
					else if ( (LA2_0 == COLLATE) )
					{
						int LA2_2 = input.LA(2);
						
						if ( (LA2_2 == NonQuotedIdentifier || LA2_2 == QuotedIdentifier) )
						{
							int LA2_3 = input.LA(3);
							
							if ( (EvaluatePredicate(synpred651_TransactSQL_fragment)) )
							{
								alt2 = 2;
							}
						}
					}
					switch ( alt2 )
					{
					case 1 :
						{
						Match(input,DOT,Follow._DOT_in_function32423); if (state.failed) return retval;
						PushFollow(Follow._function_in_function32425);
						function();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._collate_in_function32443);
						collate();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}

					}
					break;
				case 2 :
					{
					PushFollow(Follow._rowsetFunctions_in_function32458);
					rowsetFunctions();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 3 :
					{
					PushFollow(Follow._string_agg_function_in_function32475);
					stringAgg=string_agg_function();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking == 0) )
					{

					                                retval.expDetails = stringAgg.expDetails;
					                                
					}

					}
					break;
				case 4 :
					{
					PushFollow(Follow._odbc_scalar_functions_in_function32496);
					odbcFunction=odbc_scalar_functions();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking == 0) )
					{

					                                retval.expDetails = odbcFunction.expDetails;
					                                
					}

					}
					break;
				case 5 :
					{
					PushFollow(Follow._function_name_in_function32518);
					functionName=function_name();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking == 0) )
					{

					                                CreateFunctionLinks(retval.expDetails,  functionName);
					                                
					}
					Match(input,LPAREN,Follow._LPAREN_in_function32531); if (state.failed) return retval;

					int alt3=4;
					alt3 = dfa1308.Predict(input);
					switch ( alt3 )
					{
					case 1 :
						{
						Match(input,DOT,Follow._DOT_in_function32534); if (state.failed) return retval;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._data_type_in_function32538);
						data_type();
						PopFollow();
						if (state.failed) return retval;
						Match(input,COLON,Follow._COLON_in_function32540); if (state.failed) return retval;
						Match(input,COLON,Follow._COLON_in_function32542); if (state.failed) return retval;

						}
						break;
					case 3 :
						{
						PushFollow(Follow._stringLiteral_in_function32546);
						stringLiteral();
						PopFollow();
						if (state.failed) return retval;
						Match(input,FROM,Follow._FROM_in_function32548); if (state.failed) return retval;

						}
						break;

					}

					int alt7=6;
					switch ( input.LA(1) )
					{
					case 181: case 156: case 206: case 135: case 136: case 228: case 20:
					case 157: case 224: case 268: case 41: case 28: case 290: case 172:
					case 15: case 18: case 34: case 38: case 43: case 46: case 68:
					case 76: case 77: case 80: case 81: case 85: case 125: case 130: case 146:
					case 152: case 153: case 160: case 164: case 165: case 166: case 174:
					case 194: case 196: case 209: case 213: case 215: case 217: case 218: case 219:
					case 225: case 227: case 229: case 237: case 244: case 251: case 252: case 253:
					case 255: case 270: case 272: case 278: case 279: case 289: case 291:
						{
						int LA7_1 = input.LA(2);

						if ( (EvaluatePredicate(synpred656_TransactSQL_fragment)) )
						{
							alt7 = 1;
						}
						else
						{
							alt7 = 3;
						}
						}
						break;
					case 280:
						{
						int LA7_2 = input.LA(2);

						if ( (EvaluatePredicate(synpred657_TransactSQL_fragment)) )
						{
							alt7 = 2;
						}
						else
						{
							alt7 = 3;
						}
						}
						break;
					case 12: case 48: case 49: case 51: case 57: case 75:
					case 91: case 92: case 93: case 94: case 95: case 96: case 97: case 98: case 99: case 100:
					case 101: case 102: case 103: case 104: case 105: case 106: case 107: case 108: case 109: case 110:
					case 111: case 112: case 113: case 114: case 115: case 116: case 117: case 118: case 119: case 120:
					case 121: case 122: case 123:
					case 133: case 148: case 161: case 167: case 178: case 180: case 200:
					case 231: case 238: case 247: case 256: case 274:
						{
						alt7 = 3;
						}
						break;
					case 245:
						{
						alt7 = 4;
						}
						break;
					case 5:
					case 60:
						{
						alt7 = 5;
						}
						break;
					}

					switch (alt7) 
					{
					case 1 :
						{
						PushFollow(Follow._function_in_function32566);
						innerFunction=function();
						PopFollow();
						if (state.failed) return retval;
						if ( (state.backtracking == 0) )
						{

						                                    AddFunctionParameterLinks(retval.expDetails, innerFunction.expDetails);
						                                    
						}
						while (true)
						{
							int alt4=2;
							int LA4_0 = input.LA(1);

							switch ( LA4_0 )
							{
							case 5: case 13: case 19: case 35: case 41: case 61: case 71: case 75: case 87:
							case 127: case 138: case 147: case 167: case 169: case 178: case 190: case 200:
							case 243: case 245: case 256:
								{
								alt4 = 1;
								}
								break;
							default:
								{
								if ( ((LA4_0 >= 7 && LA4_0 <= 9) || (LA4_0 >= BITWISEOR && LA4_0 <= BITWISEXOR) || (LA4_0 >= LESSTHAN && LA4_0 <= LIKE) || LA4_0 == T__294) )
								{
									alt4 = 1;
								}
								}
								break;
							}

							if ( alt4 != 1 ) break;

							int alt5=2;
							int LA5_0 = input.LA(1);

							if ( (LA5_0 == COMMA) )
							{
								alt5 = 1;
							}
							else
							{
								bool inSet5;
								switch ( LA5_0 )
								{
								case 5: case 13: case 19: case 41: case 61: case 71: case 75: case 87:
								case 127: case 138: case 147: case 167: case 169: case 178: case 190: case 200:
								case 243: case 245: case 256:
									{
									inSet5 = true;
									}
									break;
								default:
									{
									inSet5 = (LA5_0 >= 7 && LA5_0 <= 9) || (LA5_0 >= BITWISEOR && LA5_0 <= BITWISEXOR) || (LA5_0 >= LESSTHAN && LA5_0 <= LIKE) || LA5_0 == T__294;
									}
									break;
								}

								if ( inSet5 )
								{
									alt5 = 2;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae_d5s0 =
										new NoViableAltException("", 1309, 0, input);

									throw nvae_d5s0;
								}
							}
							switch ( alt5 )
							{
							case 1 :
								{
								Match(input,COMMA,Follow._COMMA_in_function32572); if (state.failed) return retval;

								}
								break;
							case 2 :
								{
								PushFollow(Follow._operators_in_function32576);
								operators();
								PopFollow();
								if (state.failed) return retval;

								}
								break;

							}

							PushFollow(Follow._expression_in_function32583);
							argumentExpr=expression();
							PopFollow();
							if (state.failed) return retval;
							if ( (state.backtracking == 0) )
							{

							                                        AddFunctionParameterLinks(retval.expDetails, argumentExpr.expDetails);
							                                        
							}
						}

						}
						break;
					case 2 :
						{
						Match(input,Variable,Follow._Variable_in_function32619); if (state.failed) return retval;
						Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_function32621); if (state.failed) return retval;
						PushFollow(Follow._expression_in_function32625);
						leadingExpr=expression();
						PopFollow();
						if (state.failed) return retval;
						if ( (state.backtracking == 0) )
						{

						                                    AddFunctionParameterLinks(retval.expDetails, leadingExpr.expDetails);
						                                    
						}
						while (true)
						{
							int alt9=2;
							int LA9_0 = input.LA(1);

							if ( (LA9_0 == COMMA) )
							{
								alt9 = 1;
							}

							if ( alt9 != 1 ) break;

							Match(input,COMMA,Follow._COMMA_in_function32647); if (state.failed) return retval;

							int alt10=2;
							int LA10_0 = input.LA(1);

							if ( (LA10_0 == Variable) )
							{
								int LA10_1 = input.LA(2);

								if ( (EvaluatePredicate(synpred658_TransactSQL_fragment)) )
								{
									alt10 = 1;
								}
							}
							if ( alt10 == 1 )
							{
								Match(input,Variable,Follow._Variable_in_function32658); if (state.failed) return retval;
								PushFollow(Follow._operators_in_function32660);
								operators();
								PopFollow();
								if (state.failed) return retval;
							}

							PushFollow(Follow._expression_in_function32666);
							followingExpr=expression();
							PopFollow();
							if (state.failed) return retval;
							if ( (state.backtracking == 0) )
							{

							                                                            AddFunctionParameterLinks(retval.expDetails, followingExpr.expDetails);
							                                                            
							}
						}

						}
						break;
					case 3 :
						{
						int alt11=3;
						switch ( input.LA(1) )
						{
						case 57:
							{
							alt11 = 1;
							}
							break;
						case 181:
							{
							int LA11_1 = input.LA(2);

							if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "image") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geography") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geometry") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "text") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tinyint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_variant") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "money") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallmoney") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smalldatetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "uniqueidentifier") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hierarchyid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetimeoffset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ntext")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "image") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geography") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geometry") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "text") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tinyint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_variant") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "money") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallmoney") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smalldatetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "uniqueidentifier") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hierarchyid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetimeoffset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ntext")) && EvaluatePredicate(synpred659_TransactSQL_fragment)) )
							{
								alt11 = 2;
							}
							else
							{
								alt11 = 3;
							}
							}
							break;
						case 20:
						case 290:
							{
							int LA11_2 = input.LA(2);

							if ( (EvaluatePredicate(synpred659_TransactSQL_fragment)) )
							{
								alt11 = 2;
							}
							else
							{
								alt11 = 3;
							}
							}
							break;
						case 12: case 15: case 18: case 28: case 34: case 38: case 41: case 43: case 46: case 48: case 49: case 51:
						case 68: case 75: case 76: case 77: case 80: case 81: case 85:
						case 91: case 92: case 93: case 94: case 95: case 96: case 97: case 98: case 99: case 100:
						case 101: case 102: case 103: case 104: case 105: case 106: case 107: case 108: case 109: case 110:
						case 111: case 112: case 113: case 114: case 115: case 116: case 117: case 118: case 119: case 120:
						case 121: case 122: case 123:
						case 125: case 130: case 133: case 135: case 136: case 146: case 148: case 152: case 153:
						case 156: case 157: case 160: case 161: case 164: case 165: case 166: case 167: case 172: case 174:
						case 178: case 180: case 194: case 196: case 200: case 206: case 209: case 213: case 215:
						case 217: case 218: case 219: case 224: case 225: case 227: case 228: case 229: case 231:
						case 237: case 238: case 244: case 247: case 251: case 252: case 253: case 255: case 256:
						case 268: case 270: case 272: case 274: case 278: case 279: case 280: case 289: case 291:
							{
							alt11 = 3;
							}
							break;
						default:
							{
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae_d11s0 =
								new NoViableAltException("", 1313, 0, input);

							throw nvae_d11s0;
							}
						}

						switch (alt11) 
						{
						case 1 :
							{
							PushFollow(Follow._default_key_in_function32691);
							default_key();
							PopFollow();
							if (state.failed) return retval;

							}
							break;
						case 2 :
							{
							PushFollow(Follow._system_data_type_in_function32704);
							system_data_type();
							PopFollow();
							if (state.failed) return retval;
							PushFollow(Follow._expression_in_function32708);
							leadingExpr=expression();
							PopFollow();
							if (state.failed) return retval;
							if ( (state.backtracking == 0) )
							{

							                                                    AddFunctionParameterLinks(retval.expDetails, leadingExpr.expDetails);
							                                                    
							}

							}
							break;
						case 3 :
							{
							PushFollow(Follow._expression_in_function32723);
							plainExpr=expression();
							PopFollow();
							if (state.failed) return retval;
							if ( (state.backtracking == 0) )
							{

							                                                    AddFunctionParameterLinks(retval.expDetails, plainExpr.expDetails);
							                                                    
							}

							}
							break;

						}

						while (true)
						{
							int alt12=2;
							int LA12_0 = input.LA(1);

							if ( (LA12_0 == COMMA) )
							{
								alt12 = 1;
							}

							if ( alt12 != 1 ) break;

							Match(input,COMMA,Follow._COMMA_in_function32741); if (state.failed) return retval;

							int alt13=3;
							switch ( input.LA(1) )
							{
							case 57:
								{
								alt13 = 1;
								}
								break;
							case 181:
								{
								int LA13_1 = input.LA(2);

								if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "image") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geography") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geometry") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "text") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tinyint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_variant") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "money") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallmoney") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smalldatetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "uniqueidentifier") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hierarchyid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetimeoffset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ntext")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "image") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geography") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geometry") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "text") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tinyint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_variant") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "money") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallmoney") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smalldatetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "uniqueidentifier") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hierarchyid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetimeoffset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ntext")) && EvaluatePredicate(synpred660_TransactSQL_fragment)) )
								{
									alt13 = 2;
								}
								else
								{
									alt13 = 3;
								}
								}
								break;
							case 20:
							case 290:
								{
								int LA13_2 = input.LA(2);

								if ( (EvaluatePredicate(synpred660_TransactSQL_fragment)) )
								{
									alt13 = 2;
								}
								else
								{
									alt13 = 3;
								}
								}
								break;
							case 12: case 15: case 18: case 28: case 34: case 38: case 41: case 43: case 46: case 48: case 49: case 51:
							case 68: case 75: case 76: case 77: case 80: case 81: case 85:
							case 91: case 92: case 93: case 94: case 95: case 96: case 97: case 98: case 99: case 100:
							case 101: case 102: case 103: case 104: case 105: case 106: case 107: case 108: case 109: case 110:
							case 111: case 112: case 113: case 114: case 115: case 116: case 117: case 118: case 119: case 120:
							case 121: case 122: case 123:
							case 125: case 130: case 133: case 135: case 136: case 146: case 148: case 152: case 153:
							case 156: case 157: case 160: case 161: case 164: case 165: case 166: case 167: case 172: case 174:
							case 178: case 180: case 194: case 196: case 200: case 206: case 209: case 213: case 215:
							case 217: case 218: case 219: case 224: case 225: case 227: case 228: case 229: case 231:
							case 237: case 238: case 244: case 247: case 251: case 252: case 253: case 255: case 256:
							case 268: case 270: case 272: case 274: case 278: case 279: case 280: case 289: case 291:
								{
								alt13 = 3;
								}
								break;
							default:
								{
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae_d13s0 =
									new NoViableAltException("", 1314, 0, input);

								throw nvae_d13s0;
								}
							}

							switch (alt13) 
							{
							case 1 :
								{
								PushFollow(Follow._default_key_in_function32744);
								default_key();
								PopFollow();
								if (state.failed) return retval;

								}
								break;
							case 2 :
								{
								PushFollow(Follow._system_data_type_in_function32758);
								system_data_type();
								PopFollow();
								if (state.failed) return retval;
								PushFollow(Follow._expression_in_function32762);
								followingExpr=expression();
								PopFollow();
								if (state.failed) return retval;
								if ( (state.backtracking == 0) )
								{

								                                                                                            AddFunctionParameterLinks(retval.expDetails, followingExpr.expDetails);
								                                                                                            
								}

								}
								break;
							case 3 :
								{
								PushFollow(Follow._expression_in_function32785);
								argumentExpr=expression();
								PopFollow();
								if (state.failed) return retval;
								if ( (state.backtracking == 0) )
								{

								                                                                                            AddFunctionParameterLinks(retval.expDetails, argumentExpr.expDetails);
								                                                                                            
								}

								}
								break;

							}
						}

						}
						break;
					case 4 :
						{
						Match(input,STAR,Follow._STAR_in_function32821); if (state.failed) return retval;

						}
						break;
					case 5 :
						{
						if ( input.LA(1) == 5 || input.LA(1) == DISTINCT )
						{
							input.Consume();
							state.errorRecovery = false;
							state.failed = false;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return retval;}
							MismatchedSetException mse = new MismatchedSetException(null, input);
							throw mse;
						}

						int alt14=2;
						int LA14_0 = input.LA(1);

						if ( (LA14_0 == STAR) )
						{
							alt14 = 1;
						}
						else
						{
							bool inSet14;
							switch ( LA14_0 )
							{
							case 12: case 15: case 18: case 20: case 28: case 34: case 38: case 41: case 43: case 46:
							case 51: case 68: case 125: case 130: case 133: case 146: case 148:
							case 172: case 174: case 178: case 194: case 196: case 200: case 206: case 209: case 213: case 215:
							case 244: case 247: case 268: case 270: case 272: case 274:
								{
								inSet14 = true;
								}
								break;
							default:
								{
								inSet14 = (LA14_0 >= CURRENT_TIMESTAMP && LA14_0 <= CURRENT_USER) || (LA14_0 >= EXISTS && LA14_0 <= EXPLICIT) || (LA14_0 >= FAST && LA14_0 <= FASTFIRSTROW) || LA14_0 == FORCE || (LA14_0 >= F_CONNECTIONS && LA14_0 <= F_VERSION) || (LA14_0 >= IDENTITY && LA14_0 <= IDENTITYCOL) || (LA14_0 >= KEEP && LA14_0 <= KEEPFIXED) || (LA14_0 >= LCURLY && LA14_0 <= LEFT) || (LA14_0 >= LOOP && LA14_0 <= LPAREN) || (LA14_0 >= MATCHED && LA14_0 <= MINUS) || (LA14_0 >= NULL && LA14_0 <= NonQuotedIdentifier) || (LA14_0 >= REFERENCES && LA14_0 <= REPEATABLEREAD) || (LA14_0 >= RIGHT && LA14_0 <= ROBUST) || (LA14_0 >= ROLLUP && LA14_0 <= ROWLOCK) || LA14_0 == Real || (LA14_0 >= SERIALIZABLE && LA14_0 <= SESSION_USER) || (LA14_0 >= TABLOCK && LA14_0 <= TARGET) || (LA14_0 >= TIES && LA14_0 <= TILDE) || (LA14_0 >= VIEW && LA14_0 <= Variable) || (LA14_0 >= XLOCK && LA14_0 <= XMLDATA);
								}
								break;
							}

							if ( inSet14 )
							{
								alt14 = 2;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae_d14s0 =
									new NoViableAltException("", 1317, 0, input);

								throw nvae_d14s0;
							}
						}
						switch (alt14) 
						{
						case 1 :
							{
							Match(input,STAR,Follow._STAR_in_function32846); if (state.failed) return retval;

							}
							break;
						case 2 :
							{
							PushFollow(Follow._expression_in_function32850);
							expression();
							PopFollow();
							if (state.failed) return retval;
							while (true)
							{
								int alt15=2;
								int LA15_0 = input.LA(1);

								if ( (LA15_0 == COMMA) )
								{
									alt15 = 1;
								}

								if ( alt15 != 1 ) break;

								Match(input,COMMA,Follow._COMMA_in_function32853); if (state.failed) return retval;
								PushFollow(Follow._expression_in_function32855);
								expression();
								PopFollow();
								if (state.failed) return retval;
							}

							}
							break;

						}

						}
						break;

					}

					Match(input,RPAREN,Follow._RPAREN_in_function32878); if (state.failed) return retval;

					int alt27=4;
					int LA27_0 = input.LA(1);
					
					if ( (LA27_0 == OVER && EvaluatePredicate(synpred661_TransactSQL_fragment)) )
					{
						alt27 = 1;
					}
					else if ( (LA27_0 == COLLATE) )
					{
						int LA27_2 = input.LA(2);
						
						if ( (LA27_2 == NonQuotedIdentifier || LA27_2 == QuotedIdentifier) )
						{
							int LA27_4 = input.LA(3);
							
							if ( (EvaluatePredicate(synpred662_TransactSQL_fragment)) )
							{
								alt27 = 2;
							}
						}
					}
					else if ( (LA27_0 == DOT && EvaluatePredicate(synpred663_TransactSQL_fragment)) )
					{
						alt27 = 3;
					}
					switch ( alt27 )
					{
					case 1 :
						{
						PushFollow(Follow._over_clause_in_function32888);
						over_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._collate_in_function32899);
						collate();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 3 :
						{
						Match(input,DOT,Follow._DOT_in_function32909); if (state.failed) return retval;

						int alt26=2;
						int LA26_0 = input.LA(1);

						if ( (LA26_0 == NonQuotedIdentifier) )
						{
							int LA26_1 = input.LA(2);

							if ( (EvaluatePredicate(synpred664_TransactSQL_fragment)) )
							{
								alt26 = 1;
							}
							else
							{
								alt26 = 2;
							}
						}
						else if ( (LA26_0 == LCURLY && EvaluatePredicate(synpred664_TransactSQL_fragment)) )
						{
							alt26 = 1;
						}
						else if ( (LA26_0 == QuotedIdentifier || LA26_0 == IDENTITY || LA26_0 == IDENTITYCOL || LA26_0 == ROWGUIDCOL) )
						{
							int LA26_2 = input.LA(2);

							if ( (EvaluatePredicate(synpred664_TransactSQL_fragment)) )
							{
								alt26 = 1;
							}
							else
							{
								alt26 = 2;
							}
						}
						else
						{
							bool inSet26;
							switch ( LA26_0 )
							{
							case 15: case 18: case 20: case 34: case 38: case 43: case 46: case 68:
							case 85: case 125: case 130: case 146:
							case 172: case 174: case 194: case 196: case 209: case 213: case 215:
							case 225: case 227: case 229: case 237: case 244:
							case 255: case 270: case 272:
								{
								inSet26 = true;
								}
								break;
							default:
								{
								inSet26 = (LA26_0 >= EXPAND && LA26_0 <= EXPLICIT) || (LA26_0 >= FAST && LA26_0 <= FASTFIRSTROW) || (LA26_0 >= KEEP && LA26_0 <= KEEPFIXED) || LA26_0 == LOOP || (LA26_0 >= MATCHED && LA26_0 <= MERGE) || (LA26_0 >= REFERENCES && LA26_0 <= REPEATABLEREAD) || (LA26_0 >= TABLOCK && LA26_0 <= TARGET) || (LA26_0 >= VIEW && LA26_0 <= VIEWS) || (LA26_0 >= XLOCK && LA26_0 <= XMLDATA);
								}
								break;
							}

							if ( inSet26 )
							{
								int LA26_3 = input.LA(2);

								if ( (EvaluatePredicate(synpred664_TransactSQL_fragment)) )
								{
									alt26 = 1;
								}
								else
								{
									alt26 = 2;
								}
							}
							else if ( (LA26_0 == LEFT && EvaluatePredicate(synpred664_TransactSQL_fragment)) )
							{
								alt26 = 1;
							}
							else if ( (LA26_0 == RIGHT && EvaluatePredicate(synpred664_TransactSQL_fragment)) )
							{
								alt26 = 1;
							}
							else if ( (LA26_0 == UPDATE && EvaluatePredicate(synpred664_TransactSQL_fragment)) )
							{
								alt26 = 1;
							}
							else if ( (LA26_0 == CONTAINS && EvaluatePredicate(synpred664_TransactSQL_fragment)) )
							{
								alt26 = 1;
							}
							else if ( (LA26_0 == CASE && EvaluatePredicate(synpred664_TransactSQL_fragment)) )
							{
								alt26 = 1;
							}
							else 
							{
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae_d26s0 =
									new NoViableAltException("", 1319, 0, input);

								throw nvae_d26s0;
							}
						}
						switch (alt26) 
						{
						case 1 :
							{
							PushFollow(Follow._function_in_function32921);
							function();
							PopFollow();
							if (state.failed) return retval;

							}
							break;
						case 2 :
							{
							PushFollow(Follow._dbObject_in_function32927);
							dbObject();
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
				case 6 :
					{
					PushFollow(Follow._caseFunction_in_function32941);
					caseExpr=caseFunction();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking == 0) )
					{

					                    retval.expDetails = caseExpr.expDetails;
					                    
					}

					}
					break;

				}
				retval.Stop = input.LT(-1);

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("function", 401);
			}
			
			return retval;

		}
	}
}
