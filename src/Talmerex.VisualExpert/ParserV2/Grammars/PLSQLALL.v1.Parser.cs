using System.Runtime;
using System.Collections.Generic;

using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)]
public partial class PLSQLALLV1Parser : BaseParser {
	public const int EQUALS_OP = 32;
	public const int NATIONAL_CHAR_STRING_LIT = 59;
	public const int PLSQL_NON_RESERVED_PIVOT = 70;
	public const int PLSQL_NON_RESERVED_UNPIVOT = 71;
	public const int PLSQL_RESERVED_LOCK = 81;
	public const int PLSQL_RESERVED_WRAPPED = 92;
	public const int REGULAR_ID = 117;
	public const int SQL92_RESERVED_AS = 139;
	public const int SQL92_RESERVED_BEGIN = 141;
	public const int SQL92_RESERVED_BY = 143;
	public const int SQL92_RESERVED_CREATE = 147;
	public const int SQL92_RESERVED_CURRENT = 148;
	public const int SQL92_RESERVED_CURSOR = 149;
	public const int SQL92_RESERVED_DELETE = 153;
	public const int SQL92_RESERVED_END = 158;
	public const int SQL92_RESERVED_EXCEPTION = 159;
	public const int SQL92_RESERVED_FETCH = 162;
	public const int SQL92_RESERVED_IS = 173;
	public const int SQL92_RESERVED_OR = 180;
	public const int SQL92_RESERVED_PRIOR = 183;
	public const int SQL92_RESERVED_PROCEDURE = 184;
	public const int SQL92_RESERVED_SUBTYPE = 191;
	public const int SQL92_RESERVED_TRUE = 196;
		// $ANTLR start "create_library"
	// Grammars/PLSQLALL.v1.g:22940:1: create_library : create_key ( or_key replace_key )? ( editionable_options )? library_key library_name ( sharing_clause )? ( is_key | as_key ) ( quoted_string | static_key ) ( agent_key quoted_string )? ;
	[GrammarRule("create_library")]
	private void create_library()
	{
		EnterRule("create_library", 561);

		try
		{
			// Grammars/PLSQLALL.v1.g:22941:3: ( create_key ( or_key replace_key )? ( editionable_options )? library_key library_name ( sharing_clause )? ( is_key | as_key ) ( quoted_string | static_key ) ( agent_key quoted_string )? )
			// Grammars/PLSQLALL.v1.g:22941:5: create_key ( or_key replace_key )? ( editionable_options )? library_key library_name ( sharing_clause )? ( is_key | as_key ) ( quoted_string | static_key ) ( agent_key quoted_string )?
			{
				PushFollow(Follow._create_key_in_create_library23707);
				create_key();
				PopFollow();
				if (state.failed) return;
				// Grammars/PLSQLALL.v1.g:22942:3: ( or_key replace_key )?
				int alt1238 = 2;
				try
				{
					int LA1238_0 = input.LA(1);

					if ((LA1238_0 == SQL92_RESERVED_OR))
					{
						alt1238 = 1;
					}
				}
				finally
				{
				}

				switch (alt1238)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:22942:5: or_key replace_key
						{
							PushFollow(Follow._or_key_in_create_library23711);
							or_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._replace_key_in_create_library23713);
							replace_key();
							PopFollow();
							if (state.failed) return;
						}
						break;
				}

				// Grammars/PLSQLALL.v1.g:22943:3: ( editionable_options )?
				int alt1239 = 2;
				try
				{
					int LA1239_0 = input.LA(1);

					if ((LA1239_0 == REGULAR_ID))
					{
						int LA1239_1 = input.LA(2);

						if ((LA1239_1 == REGULAR_ID))
						{
							int LA1239_2 = input.LA(3);

							if ((LA1239_2 == REGULAR_ID))
							{
								int LA1239_3 = input.LA(4);

								if ((LA1239_3 == REGULAR_ID || LA1239_3 == PLSQL_RESERVED_LOCK || LA1239_3 == 24 || LA1239_3 == 45 || LA1239_3 == 66 || (LA1239_3 >= PLSQL_NON_RESERVED_PIVOT && LA1239_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1239_3 == SQL92_RESERVED_AS || (LA1239_3 >= SQL92_RESERVED_CURRENT && LA1239_3 <= SQL92_RESERVED_CURSOR) || LA1239_3 == SQL92_RESERVED_DELETE || (LA1239_3 >= SQL92_RESERVED_EXCEPTION && LA1239_3 <= SQL92_RESERVED_FETCH) || LA1239_3 == SQL92_RESERVED_IS || LA1239_3 == SQL92_RESERVED_PRIOR || LA1239_3 == SQL92_RESERVED_TRUE))
								{
									alt1239 = 1;
								}
							}
							else if ((LA1239_2 == PLSQL_RESERVED_LOCK || LA1239_2 == 24 || LA1239_2 == 45 || (LA1239_2 >= PLSQL_NON_RESERVED_PIVOT && LA1239_2 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA1239_2 >= SQL92_RESERVED_CURRENT && LA1239_2 <= SQL92_RESERVED_CURSOR) || LA1239_2 == SQL92_RESERVED_DELETE || (LA1239_2 >= SQL92_RESERVED_EXCEPTION && LA1239_2 <= SQL92_RESERVED_FETCH) || LA1239_2 == SQL92_RESERVED_PRIOR || LA1239_2 == SQL92_RESERVED_TRUE))
							{
								alt1239 = 1;
							}
						}
					}
				}
				finally
				{
				}

				switch (alt1239)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:22943:5: editionable_options
						{
							PushFollow(Follow._editionable_options_in_create_library23718);
							editionable_options();
							PopFollow();
							if (state.failed) return;
						}
						break;
				}

				PushFollow(Follow._library_key_in_create_library23726);
				library_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._library_name_in_create_library23729);
				library_name();
				PopFollow();
				if (state.failed) return;
				// Grammars/PLSQLALL.v1.g:22944:3: ( sharing_clause )?
				int alt1240 = 2;
				try
				{
					int LA1240_0 = input.LA(1);

					if ((LA1240_0 == REGULAR_ID))
					{
						alt1240 = 1;
					}
				}
				finally
				{
				}

				switch (alt1240)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:22944:4: sharing_clause
						{
							PushFollow(Follow._sharing_clause_in_create_library23732);
							sharing_clause();
							PopFollow();
							if (state.failed) return;
						}
						break;
				}

				// Grammars/PLSQLALL.v1.g:22945:3: ( is_key | as_key )
				int alt1241 = 2;
				try
				{
					int LA1241_0 = input.LA(1);

					if ((LA1241_0 == SQL92_RESERVED_IS))
					{
						alt1241 = 1;
					}
					else if ((LA1241_0 == SQL92_RESERVED_AS))
					{
						alt1241 = 2;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 1209, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}

				switch (alt1241)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:22945:5: is_key
						{
							PushFollow(Follow._is_key_in_create_library23737);
							is_key();
							PopFollow();
							if (state.failed) return;
						}
						break;
					case 2:
						// Grammars/PLSQLALL.v1.g:22945:12: as_key
						{
							PushFollow(Follow._as_key_in_create_library23741);
							as_key();
							PopFollow();
							if (state.failed) return;
						}
						break;
				}

				// Grammars/PLSQLALL.v1.g:22946:3: ( quoted_string | static_key )
				int alt1242 = 2;
				try
				{
					int LA1242_0 = input.LA(1);

					if ((LA1242_0 == NATIONAL_CHAR_STRING_LIT || LA1242_0 == 16 || LA1242_0 == 18))
					{
						alt1242 = 1;
					}
					else if ((LA1242_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("static")))
					{
						alt1242 = 2;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 1210, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}

				switch (alt1242)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:22946:5: quoted_string
						{
							PushFollow(Follow._quoted_string_in_create_library23746);
							quoted_string();
							PopFollow();
							if (state.failed) return;
						}
						break;
					case 2:
						// Grammars/PLSQLALL.v1.g:22946:19: static_key
						{
							PushFollow(Follow._static_key_in_create_library23750);
							static_key();
							PopFollow();
							if (state.failed) return;
						}
						break;
				}

				// Grammars/PLSQLALL.v1.g:22947:3: ( agent_key quoted_string )?
				int alt1243 = 2;
				try
				{
					int LA1243_0 = input.LA(1);

					if ((LA1243_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("agent")))
					{
						alt1243 = 1;
					}
				}
				finally
				{
				}

				switch (alt1243)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:22947:5: agent_key quoted_string
						{
							PushFollow(Follow._agent_key_in_create_library23755);
							agent_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._quoted_string_in_create_library23757);
							quoted_string();
							PopFollow();
							if (state.failed) return;
						}
						break;
				}
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("create_library", 561);
			
		}
		return;
	}
	// $ANTLR end "create_library"

	// $ANTLR start "package_body"
	// Grammars/PLSQLALL.v1.g:22950:1: package_body : body_key package_name ( sharing_clause )? ( PLSQL_RESERVED_WRAPPED | ( is_key | as_key ) (package_obj_body)* ( body | end_key ( package_name )? ) ) ;
	[GrammarRule("package_body")]
	private void package_body()
	{
		EnterRule("package_body", 562);
		ParserRuleReturnScope<IToken> packageName = null;

		VESqlServerItem pkgBodyItem = null;
		bool hasCreatedScope = false;
		IToken startPackageBodyToken = null;
		IToken endPackageBodyToken = null;

		if ( state.backtracking == 0 ) { 
		OpenLinkScope();
		
		startPackageBodyToken = GetStartToken(); }
		try
		{
			// Grammars/PLSQLALL.v1.g:22968:2: ( body_key package_name ( sharing_clause )? ( PLSQL_RESERVED_WRAPPED | ( is_key | as_key ) (package_obj_body)* ( body | end_key ( package_name )? ) ) )
			// Grammars/PLSQLALL.v1.g:22968:4: body_key package_name ( sharing_clause )? ( PLSQL_RESERVED_WRAPPED | ( is_key | as_key ) (package_obj_body)* ( body | end_key ( package_name )? ) )
			{
				PushFollow(Follow._body_key_in_package_body23794);
				body_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._package_name_in_package_body23806);
				packageName = package_name();
				PopFollow();
				if (state.failed) return;
				if ( state.backtracking == 0 ) { 
				pkgBodyItem = CreatePackageBodyItem(packageName, out hasCreatedScope); }
				// Grammars/PLSQLALL.v1.g:22972:3: ( sharing_clause )?
				int alt1244 = 2;
				try
				{
					int LA1244_0 = input.LA(1);

					if ((LA1244_0 == REGULAR_ID))
					{
						alt1244 = 1;
					}
				}
				finally
				{
				}

				switch (alt1244)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:22972:4: sharing_clause
						{
							PushFollow(Follow._sharing_clause_in_package_body23810);
							sharing_clause();
							PopFollow();
							if (state.failed) return;
						}
						break;
				}

				// Grammars/PLSQLALL.v1.g:22973:3: ( PLSQL_RESERVED_WRAPPED | ( is_key | as_key ) (package_obj_body)* ( body | end_key ( package_name )? ) )
				int alt1248 = 2;
				try
				{
					int LA1248_0 = input.LA(1);

					if ((LA1248_0 == PLSQL_RESERVED_WRAPPED))
					{
						alt1248 = 1;
					}
					else if ((LA1248_0 == SQL92_RESERVED_AS || LA1248_0 == SQL92_RESERVED_IS))
					{
						alt1248 = 2;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 1217, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}

				switch (alt1248)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:22974:5: PLSQL_RESERVED_WRAPPED
						{
							Match(input,PLSQL_RESERVED_WRAPPED,Follow._PLSQL_RESERVED_WRAPPED_in_package_body23818); if (state.failed) return;
						}
						break;
					case 2:
						// Grammars/PLSQLALL.v1.g:23009:5: ( is_key | as_key ) (package_obj_body)* ( body | end_key ( package_name )? )
						{
							// Grammars/PLSQLALL.v1.g:23009:5: ( is_key | as_key )
							int alt1245 = 2;
							try
							{
								int LA1245_0 = input.LA(1);

								if ((LA1245_0 == SQL92_RESERVED_IS))
								{
									alt1245 = 1;
								}
								else if ((LA1245_0 == SQL92_RESERVED_AS))
								{
									alt1245 = 2;
								}
								else
								{
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae = new NoViableAltException("", 1213, 0, input);

									throw nvae;
								}
							}
							finally
							{
							}

							switch (alt1245)
							{
								case 1:
									// Grammars/PLSQLALL.v1.g:23009:9: is_key
									{
										PushFollow(Follow._is_key_in_package_body23825);
										is_key();
										PopFollow();
										if (state.failed) return;
									}
									break;
								case 2:
									// Grammars/PLSQLALL.v1.g:23009:16: as_key
									{
										PushFollow(Follow._as_key_in_package_body23829);
										as_key();
										PopFollow();
										if (state.failed) return;
									}
									break;
							}

							// Grammars/PLSQLALL.v1.g:23009:25: (package_obj_body)*
							try
							{
								bool more1246 = true;
								while (more1246)
								{
									int alt1246 = 2;
									try
									{
										int LA1246_0 = input.LA(1);

										if ((LA1246_0 == REGULAR_ID || LA1246_0 == PLSQL_RESERVED_LOCK || LA1246_0 == SQL92_RESERVED_SUBTYPE || LA1246_0 == SQL92_RESERVED_CREATE || LA1246_0 == 12 || LA1246_0 == 20 || LA1246_0 == 24 || LA1246_0 == 45 || LA1246_0 == SQL92_RESERVED_CURSOR || LA1246_0 == SQL92_RESERVED_DELETE || LA1246_0 == PLSQL_NON_RESERVED_PIVOT || LA1246_0 == PLSQL_NON_RESERVED_UNPIVOT || (LA1246_0 >= SQL92_RESERVED_PRIOR && LA1246_0 <= SQL92_RESERVED_PROCEDURE) || (LA1246_0 >= SQL92_RESERVED_EXCEPTION && LA1246_0 <= SQL92_RESERVED_FETCH) || (LA1246_0 >= SQL92_RESERVED_CURRENT && LA1246_0 <= SQL92_RESERVED_CURSOR) || LA1246_0 == SQL92_RESERVED_TRUE))
										{
											alt1246 = 1;
										}
									}
									finally
									{
									}

									switch (alt1246)
									{
										case 1:
											// Grammars/PLSQLALL.v1.g:23009:25: package_obj_body
											{
												PushFollow(Follow._package_obj_body_in_package_body23840);
												package_obj_body();
												PopFollow();
												if (state.failed) return;
											}
											break;

										default:
											more1246 = false;
											break;
									}
								}
							}
							finally
							{
							}

							// Grammars/PLSQLALL.v1.g:23010:5: ( body | end_key ( package_name )? )
							int alt1247 = 2;
							try
							{
								int LA1247_0 = input.LA(1);

								if ((LA1247_0 == SQL92_RESERVED_BEGIN))
								{
									alt1247 = 1;
								}
								else if ((LA1247_0 == SQL92_RESERVED_END))
								{
									alt1247 = 2;
								}
								else
								{
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae = new NoViableAltException("", 1216, 0, input);

									throw nvae;
								}
							}
							finally
							{
							}

							switch (alt1247)
							{
								case 1:
									// Grammars/PLSQLALL.v1.g:23010:7: body
									{
										PushFollow(Follow._body_in_package_body23852);
										body();
										PopFollow();
										if (state.failed) return;
									}
									break;
								case 2:
									// Grammars/PLSQLALL.v1.g:23073:7: end_key ( package_name )?
									{
										PushFollow(Follow._end_key_in_package_body23856);
										end_key();
										PopFollow();
										if (state.failed) return;
										// Grammars/PLSQLALL.v1.g:23074:6: ( package_name )?
										int alt1249 = 2;
										try
										{
											int LA1249_0 = input.LA(1);

											if ((LA1249_0 == REGULAR_ID || LA1249_0 == PLSQL_RESERVED_LOCK || LA1249_0 == 24 || LA1249_0 == 45 || (LA1249_0 >= PLSQL_NON_RESERVED_PIVOT && LA1249_0 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA1249_0 >= SQL92_RESERVED_CURRENT && LA1249_0 <= SQL92_RESERVED_CURSOR) || LA1249_0 == SQL92_RESERVED_DELETE || (LA1249_0 >= SQL92_RESERVED_EXCEPTION && LA1249_0 <= SQL92_RESERVED_FETCH) || LA1249_0 == SQL92_RESERVED_PRIOR || LA1249_0 == SQL92_RESERVED_TRUE))
											{
												alt1249 = 1;
											}
										}
										finally
										{
										}

										switch (alt1249)
										{
											case 1:
												// Grammars/PLSQLALL.v1.g:23074:6: package_name
												{
													PushFollow(Follow._package_name_in_package_body23858);
													package_name();
													PopFollow();
													if (state.failed) return;
												}
												break;
										}
									}
									break;
							}
						}
						break;
				}

				if ( state.backtracking == 0 ) {
				endPackageBodyToken = input.LT(-1);
				
				SetItemIndex(pkgBodyItem, startPackageBodyToken, endPackageBodyToken);
				CreateItemHash(pkgBodyItem, startPackageBodyToken, endPackageBodyToken);
				CloseLinkScope(pkgBodyItem);
				CloseScope(hasCreatedScope); }
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("package_body", 562);
			
		}
		return;
	}
	// $ANTLR end "package_body"

	// $ANTLR start "package_spec"
	// Grammars/PLSQLALL.v1.g:23081:1: package_spec : package_name ( sharing_clause )? ( PLSQL_RESERVED_WRAPPED | ( ( invoker_rights_clause | accesible_by_clause ) )* ( is_key | as_key ) (package_obj_spec)* end_key ( package_name )? ) ;
	[GrammarRule("package_spec")]
	private void package_spec()
	{
		EnterRule("package_spec", 563);
		ParserRuleReturnScope<IToken> packageName = null;

		VESqlServerItem pkgItem = null;
		bool hasCreatedScope = false;
		IToken startPackageToken = null;
		IToken endPackageToken = null;

		if ( state.backtracking == 0 ) { 
		OpenLinkScope();
		
		startPackageToken = GetStartToken(); }
		try
		{
			// Grammars/PLSQLALL.v1.g:23099:2: ( package_name ( sharing_clause )? ( PLSQL_RESERVED_WRAPPED | ( ( invoker_rights_clause | accesible_by_clause ) )* ( is_key | as_key ) (package_obj_spec)* end_key ( package_name )? ) )
			// Grammars/PLSQLALL.v1.g:23099:4: package_name ( sharing_clause )? ( PLSQL_RESERVED_WRAPPED | ( ( invoker_rights_clause | accesible_by_clause ) )* ( is_key | as_key ) (package_obj_spec)* end_key ( package_name )? )
			{
				PushFollow(Follow._package_name_in_package_spec23911);
				packageName = package_name();
				PopFollow();
				if (state.failed) return;
				if ( state.backtracking == 0 ) { 
				pkgItem = CreatePackageItem(packageName, out hasCreatedScope); }
				// Grammars/PLSQLALL.v1.g:23103:3: ( sharing_clause )?
				int alt1250 = 2;
				try
				{
					int LA1250_0 = input.LA(1);

					if ((LA1250_0 == REGULAR_ID))
					{
						int LA1250_1 = input.LA(2);

						if ((LA1250_1 == EQUALS_OP))
						{
							alt1250 = 1;
						}
					}
				}
				finally
				{
				}

				switch (alt1250)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:23103:4: sharing_clause
						{
							PushFollow(Follow._sharing_clause_in_package_spec23916);
							sharing_clause();
							PopFollow();
							if (state.failed) return;
						}
						break;
				}

				// Grammars/PLSQLALL.v1.g:23104:3: ( PLSQL_RESERVED_WRAPPED | ( ( invoker_rights_clause | accesible_by_clause ) )* ( is_key | as_key ) (package_obj_spec)* end_key ( package_name )? )
				int alt1255 = 2;
				try
				{
					int LA1255_0 = input.LA(1);

					if ((LA1255_0 == PLSQL_RESERVED_WRAPPED))
					{
						alt1255 = 1;
					}
					else if (((LA1255_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("authid")) || (input.LT(1).getText().equalsIgnoreCase("accessible")))) || (LA1255_0 == SQL92_RESERVED_AS || LA1255_0 == SQL92_RESERVED_IS))
					{
						alt1255 = 2;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 1223, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}

				switch (alt1255)
				{
					case 1:
						// Grammars/PLSQLALL.v1.g:23105:5: PLSQL_RESERVED_WRAPPED
						{
							Match(input,PLSQL_RESERVED_WRAPPED,Follow._PLSQL_RESERVED_WRAPPED_in_package_spec23924); if (state.failed) return;
						}
						break;
					case 2:
						// Grammars/PLSQLALL.v1.g:23106:5: ( ( invoker_rights_clause | accesible_by_clause ) )* ( is_key | as_key ) (package_obj_spec)* end_key ( package_name )?
						{
							// Grammars/PLSQLALL.v1.g:23106:5: ( ( invoker_rights_clause | accesible_by_clause ) )*
							try
							{
								bool more1251 = true;
								while (more1251)
								{
									int alt1251 = 3;
									try
									{
										int LA1251_0 = input.LA(1);

										if ((LA1251_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("authid"))))
										{
											int LA1251_3 = input.LA(2);

											if ((LA1251_3 == REGULAR_ID))
											{
												alt1251 = 1;

											}


										}
										else if ((LA1251_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("accessible"))))
										{
											int LA1251_4 = input.LA(2);

											if ((LA1251_4 == SQL92_RESERVED_BY))
											{
												alt1251 = 2;

											}


										}


									}
									finally
									{
									}

									switch (alt1251)
									{
										case 1:
											// Grammars/PLSQLALL.v1.g:23106:7: invoker_rights_clause
											{
												PushFollow(Follow._invoker_rights_clause_in_package_spec23939);
												invoker_rights_clause();
												PopFollow();
												if (state.failed) return;
											}
											break;
										case 2:
											// Grammars/PLSQLALL.v1.g:23106:32: accesible_by_clause
											{
												PushFollow(Follow._accesible_by_clause_in_package_spec23941);
												accesible_by_clause();
												PopFollow();
												if (state.failed) return;
											}
											break;

										default:
											more1251 = false;
											break;
									}
								}
							}
							finally
							{
							}

							// Grammars/PLSQLALL.v1.g:23107:5: ( is_key | as_key )
							int alt1252 = 2;
							try
							{
								int LA1252_0 = input.LA(1);

								if ((LA1252_0 == SQL92_RESERVED_IS))
								{
									alt1252 = 1;
								}
								else if ((LA1252_0 == SQL92_RESERVED_AS))
								{
									alt1252 = 2;
								}
								else
								{
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae = new NoViableAltException("", 1220, 0, input);

									throw nvae;
								}
							}
							finally
							{
							}

							switch (alt1252)
							{
								case 1:
									// Grammars/PLSQLALL.v1.g:23107:9: is_key
									{
										PushFollow(Follow._is_key_in_package_spec23946);
										is_key();
										PopFollow();
										if (state.failed) return;
									}
									break;
								case 2:
									// Grammars/PLSQLALL.v1.g:23107:16: as_key
									{
										PushFollow(Follow._as_key_in_package_spec23950);
										as_key();
										PopFollow();
										if (state.failed) return;
									}
									break;
							}

							// Grammars/PLSQLALL.v1.g:23107:25: (package_obj_spec)*
							try
							{
								bool more1253 = true;
								while (more1253)
								{
									int alt1253 = 2;
									try
									{
										int LA1253_0 = input.LA(1);

										if ((LA1253_0 == REGULAR_ID || LA1253_0 == PLSQL_RESERVED_LOCK || LA1253_0 == SQL92_RESERVED_SUBTYPE || LA1253_0 == SQL92_RESERVED_CREATE || LA1253_0 == 12 || LA1253_0 == 20 || LA1253_0 == 24 || LA1253_0 == 45 || LA1253_0 == SQL92_RESERVED_CURSOR || LA1253_0 == SQL92_RESERVED_DELETE || LA1253_0 == PLSQL_NON_RESERVED_PIVOT || LA1253_0 == PLSQL_NON_RESERVED_UNPIVOT || (LA1253_0 >= SQL92_RESERVED_PRIOR && LA1253_0 <= SQL92_RESERVED_PROCEDURE) || (LA1253_0 >= SQL92_RESERVED_EXCEPTION && LA1253_0 <= SQL92_RESERVED_FETCH) || (LA1253_0 >= SQL92_RESERVED_CURRENT && LA1253_0 <= SQL92_RESERVED_CURSOR) || LA1253_0 == SQL92_RESERVED_TRUE))
										{
											alt1253 = 1;
										}
									}
									finally
									{
									}

									switch (alt1253)
									{
										case 1:
											// Grammars/PLSQLALL.v1.g:23107:25: package_obj_spec
											{
												PushFollow(Follow._package_obj_spec_in_package_spec23962);
												package_obj_spec();
												PopFollow();
												if (state.failed) return;
											}
											break;

										default:
											more1253 = false;
											break;
									}
								}
							}
							finally
							{
							}

							PushFollow(Follow._end_key_in_package_spec23974);
							end_key();
							PopFollow();
							if (state.failed) return;
							// Grammars/PLSQLALL.v1.g:23108:5: ( package_name )?
							int alt1254 = 2;
							try
							{
								int LA1254_0 = input.LA(1);

								if ((LA1254_0 == REGULAR_ID || LA1254_0 == PLSQL_RESERVED_LOCK || LA1254_0 == 24 || LA1254_0 == 45 || (LA1254_0 >= PLSQL_NON_RESERVED_PIVOT && LA1254_0 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA1254_0 >= SQL92_RESERVED_CURRENT && LA1254_0 <= SQL92_RESERVED_CURSOR) || LA1254_0 == SQL92_RESERVED_DELETE || (LA1254_0 >= SQL92_RESERVED_EXCEPTION && LA1254_0 <= SQL92_RESERVED_FETCH) || LA1254_0 == SQL92_RESERVED_PRIOR || LA1254_0 == SQL92_RESERVED_TRUE))
								{
									alt1254 = 1;
								}
							}
							finally
							{
							}

							switch (alt1254)
							{
								case 1:
									// Grammars/PLSQLALL.v1.g:23108:6: package_name
									{
										PushFollow(Follow._package_name_in_package_spec23976);
										package_name();
										PopFollow();
										if (state.failed) return;
									}
									break;
							}
						}
						break;
				}

				if ( state.backtracking == 0 ) {
				endPackageToken = input.LT(-1);
				
				SetItemIndex(pkgItem, startPackageToken, endPackageToken);
				CreateItemHash(pkgItem, startPackageToken, endPackageToken);
				CloseLinkScope(pkgItem);
				CloseScope(hasCreatedScope); }
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("package_spec", 563);
			
		}
		return;
	}
	// $ANTLR end "package_spec"
}
}
