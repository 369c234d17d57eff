// $ANTLR 3.4 TransactSQL.g 2026-10-26 11:27:16

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars  {
    using Antlr.Runtime;



    public partial class TransactSQLParser : BaseParser
    {

    	// $ANTLR start "class_clause"
    	// TransactSQL.g:6909:1: class_clause : class_types ;
    	[GrammarRule("class_clause")]
    	private void class_clause()
    	{
    		// The rule only delegates to class_types. EnterRule here is paired with LeaveRule in
    		// the finally block, so the pair also runs when the early return on state.failed is
    		// taken.
    		EnterRule("class_clause", Exponent);
    		try 
    		{
    		// TransactSQL.g:6910:2: class_types
    		{
    		// The follow set pushed here is what Recover uses to resynchronise if class_types
    		// fails. PopFollow must run after every pushed call to keep the stack balanced with
    		// the nesting of rules.
    		PushFollow(Follow._class_types_in_class_clause7104);
    		class_types();
    		PopFollow();

    		// state.failed is only set while backtracking inside a syntactic predicate. Returning
    		// quietly, without an exception, lets the predicate that started the trial rewind the
    		// input.
    		if (state.failed) return ;

    		}

    	}
        catch (RecognitionException ex)
        {
        	// ReportError records the error, and Recover skips tokens until one in the current
        	// follow set appears. The rule then returns normally, so the enclosing statement keeps
        	// parsing.
        	ReportError(ex);
        	Recover(input, ex);
        }
    	finally 
    	{
        	LeaveRule("class_clause", Exponent);
        }
        return ;
    }
	// $ANTLR end "class_clause"

	// $ANTLR start "class_types"
	// TransactSQL.g:6914:1: class_types : ( search_key property_key list_key | REMOTE service_key binding_key | fulltext_key stoplist_key | XML SCHEMA collection_key | application_key role_key | fulltext_key catalog_key | availability_key GROUP | message_key type_key | server_key role_key | asymmetric_key KEY | symmetric_key KEY | certificate_key | assembly_key | contract_key | endpoint_key | service_key | object_key | server_key | login_key | route_key | DATABASE | role_key | type_key | SCHEMA | USER );
	[GrammarRule("class_types")]
	private void class_types()
	{
		EnterRule("class_types", F);

		try
		{
		// TransactSQL.g:6915:5: ( search_key property_key list_key | REMOTE service_key binding_key | fulltext_key stoplist_key | XML SCHEMA collection_key | application_key role_key | fulltext_key catalog_key | availability_key GROUP | message_key type_key | server_key role_key | asymmetric_key KEY | symmetric_key KEY | certificate_key | assembly_key | contract_key | endpoint_key | service_key | object_key | server_key | login_key | route_key | DATABASE | role_key | type_key | SCHEMA | USER )
		int alt1 = 25;
		// Most class words are not lexer keywords but NonQuotedIdentifier tokens. The choice
		// therefore tests the text of LT(1) case-insensitively and runs a synpred fragment as a
		// trial parse. Only REMOTE, XML, DATABASE, SCHEMA and USER as the first token, and GROUP
		// or KEY as the second, are told apart by token type.
		int LA1_0 = input.LA(1);

		if ((LA1_0 == NonQuotedIdentifier))
		{
			// The second token splits the choice. Another identifier leads to the two- or
			// three-word classes, GROUP leads to availability group, KEY leads to asymmetric or
			// symmetric key, and any other token leaves only the one-word classes.
			int LA1_1 = input.LA(2);

			if ((LA1_1 == NonQuotedIdentifier))
			{
				int LA1_3 = input.LA(3);

				// Only the SEARCH alternative also requires a third identifier token, for its
				// three words. In this else-if chain the first branch whose text test and
				// predicate both hold wins, so the order of the branches decides ties.
				if ((LA1_3 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEARCH") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEARCH") && EvaluatePredicate(synpred232_TransactSQL_fragment))))
				{
					alt1 = 1;
				}
				else if ((EvaluatePredicate(synpred234_TransactSQL_fragment) && EvaluatePredicate(synpred234_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLTEXT")))
				{
					// FULLTEXT STOPLIST and FULLTEXT CATALOG share the first word and pass the
					// same text test. Only the predicate fragments separate them, and if both
					// succeed the stoplist branch is taken because it is tested first.
					alt1 = 3;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "APPLICATION") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "APPLICATION") && EvaluatePredicate(synpred236_TransactSQL_fragment)))
				{
					alt1 = 5;
				}
				else if ((EvaluatePredicate(synpred237_TransactSQL_fragment) && EvaluatePredicate(synpred237_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLTEXT")))
				{
					alt1 = 6;
				}
				else if ((EvaluatePredicate(synpred239_TransactSQL_fragment) && EvaluatePredicate(synpred239_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE")))
				{
					alt1 = 8;
				}
				else if ((EvaluatePredicate(synpred240_TransactSQL_fragment) && EvaluatePredicate(synpred240_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server")))
				{
					// With an identifier as the second token, SERVER can only become alternative
					// 9. The one-word SERVER (alternative 18) is reached only when the second
					// token is not a NonQuotedIdentifier. For example, SERVER ROLE gives two
					// identifier tokens and takes alternative 9.
					alt1 = 9;
				}
				else
				{
					// No alternative fits. While backtracking this only sets state.failed and
					// returns. Otherwise a NoViableAltException is thrown and handled by the catch
					// block of this rule.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d1s3 =
						new NoViableAltException("", 283, 7, input);

					throw nvae_d1s3;
				}
			}
			else if ((LA1_1 == GROUP && (EvaluatePredicate(synpred238_TransactSQL_fragment) && EvaluatePredicate(synpred238_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AVAILABILITY"))))
			{
				// GROUP as the second token selects alternative 7 only when the first token's text
				// is AVAILABILITY and its predicate succeeds. Any other first word with GROUP
				// falls to the one-word checks below.
				alt1 = 7;
			}
			else if ((LA1_1 == KEY))
			{
				int LA1_4 = input.LA(3);

				// Both of these alternatives end in the KEY token, so only the first word's text
				// (asymmetric or SYMMETRIC) and the matching predicate choose between 10 and 11.
				if ((EvaluatePredicate(synpred241_TransactSQL_fragment) && EvaluatePredicate(synpred241_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric")))
				{
					alt1 = 10;
				}
				else if ((EvaluatePredicate(synpred242_TransactSQL_fragment) && EvaluatePredicate(synpred242_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC")))
				{
					alt1 = 11;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d1s4 =
						new NoViableAltException("", 283, 9, input);

					throw nvae_d1s4;
				}
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") && EvaluatePredicate(synpred243_TransactSQL_fragment)))
			{
				// Here the second token is neither an identifier, GROUP nor KEY, so only the
				// one-word identifier classes remain. Each is still guarded by both a
				// case-insensitive text test and its predicate.
				alt1 = 12;
			}
			else if ((EvaluatePredicate(synpred244_TransactSQL_fragment) && EvaluatePredicate(synpred244_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ASSEMBLY")))
			{
				alt1 = 13;
			}
			else if ((EvaluatePredicate(synpred245_TransactSQL_fragment) && EvaluatePredicate(synpred245_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTRACT")))
			{
				alt1 = 14;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENDPOINT") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENDPOINT") && EvaluatePredicate(synpred246_TransactSQL_fragment)))
			{
				alt1 = 15;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SERVICE") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SERVICE") && EvaluatePredicate(synpred247_TransactSQL_fragment)))
			{
				alt1 = 16;
			}
			else if ((EvaluatePredicate(synpred248_TransactSQL_fragment) && EvaluatePredicate(synpred248_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OBJECT")))
			{
				alt1 = 17;
			}
			else if ((EvaluatePredicate(synpred249_TransactSQL_fragment) && EvaluatePredicate(synpred249_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server")))
			{
				alt1 = 18;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login") && EvaluatePredicate(synpred250_TransactSQL_fragment)))
			{
				alt1 = 19;
			}
			else if ((EvaluatePredicate(synpred251_TransactSQL_fragment) && EvaluatePredicate(synpred251_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROUTE")))
			{
				alt1 = 20;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role") && EvaluatePredicate(synpred253_TransactSQL_fragment)))
			{
				alt1 = 22;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") && EvaluatePredicate(synpred254_TransactSQL_fragment)))
			{
				alt1 = 23;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d1s1 =
					new NoViableAltException("", 283, 1, input);

				throw nvae_d1s1;
			}
		}
		else if ((LA1_0 == REMOTE && EvaluatePredicate(synpred233_TransactSQL_fragment)))
		{
			// REMOTE, XML, DATABASE, SCHEMA and USER are distinct token types, so one token type
			// check plus the predicate is enough to choose alternatives 2, 4, 21, 24 and 25.
			alt1 = 2;
		}
		else if ((LA1_0 == XML && EvaluatePredicate(synpred235_TransactSQL_fragment)))
		{
			alt1 = 4;
		}
		else if ((LA1_0 == DATABASE && EvaluatePredicate(synpred252_TransactSQL_fragment)))
		{
			alt1 = 21;
		}
		else if ((LA1_0 == SCHEMA && EvaluatePredicate(synpred255_TransactSQL_fragment)))
		{
			alt1 = 24;
		}
		else if ((LA1_0 == USER && EvaluatePredicate(synpred256_TransactSQL_fragment)))
		{
			alt1 = 25;
		}
		else
		{
			if (state.backtracking > 0) {state.failed = true; return ;}
			NoViableAltException nvae_d1s0 =
				new NoViableAltException("", 283, 0, input);

			throw nvae_d1s0;
		}

		// The chosen alternative is then parsed for real. Each subrule call is bracketed by
		// PushFollow and PopFollow and followed by a state.failed check, so a failed trial stops
		// at the first part that does not match.
		switch (alt1) 
		{
		case 1 :
			// TransactSQL.g:6916:6: search_key property_key list_key
			{
			PushFollow(Follow._search_key_in_class_types7125);
			search_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._property_key_in_class_types7127);
			property_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._list_key_in_class_types7129);
			list_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 2 :
			// TransactSQL.g:6917:7: REMOTE service_key binding_key
			{
			// Match consumes the expected token type. On a mismatch while backtracking it sets
			// state.failed, which the check on the same line turns into an immediate return.
			Match(input, REMOTE, Follow._REMOTE_in_class_types7145); if (state.failed) return ;
			PushFollow(Follow._service_key_in_class_types7147);
			service_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._binding_key_in_class_types7149);
			binding_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 3 :
			// TransactSQL.g:6918:7: fulltext_key stoplist_key
			{
			PushFollow(Follow._fulltext_key_in_class_types7163);
			fulltext_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._stoplist_key_in_class_types7165);
			stoplist_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 4 :
			// TransactSQL.g:6919:7: XML SCHEMA collection_key
			{
			Match(input, XML, Follow._XML_in_class_types7181); if (state.failed) return ;
			// SCHEMA is matched as a token after XML here. A lone SCHEMA can still reach
			// alternative 24, because the decision looked at XML as the first token before
			// choosing this branch.
			Match(input, SCHEMA, Follow._SCHEMA_in_class_types7183); if (state.failed) return ;
			PushFollow(Follow._collection_key_in_class_types7185);
			collection_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 5 :
			// TransactSQL.g:6920:7: application_key role_key
			{
			PushFollow(Follow._application_key_in_class_types7199);
			application_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._role_key_in_class_types7201);
			role_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 6 :
			// TransactSQL.g:6921:7: fulltext_key catalog_key
			{
			PushFollow(Follow._fulltext_key_in_class_types7215);
			fulltext_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._catalog_key_in_class_types7217);
			catalog_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 7 :
			// TransactSQL.g:6922:7: availability_key GROUP
			{
			PushFollow(Follow._availability_key_in_class_types7231);
			availability_key();
			PopFollow();

			if (state.failed) return ;
			Match(input, GROUP, Follow._GROUP_in_class_types7233); if (state.failed) return ;

			}
			break;
		case 8 :
			// TransactSQL.g:6923:7: message_key type_key
			{
			PushFollow(Follow._message_key_in_class_types7247);
			message_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._type_key_in_class_types7249);
			type_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 9 :
			// TransactSQL.g:6924:7: server_key role_key
			{
			PushFollow(Follow._server_key_in_class_types7263);
			server_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._role_key_in_class_types7265);
			role_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 10 :
			// TransactSQL.g:6925:7: asymmetric_key KEY
			{
			PushFollow(Follow._asymmetric_key_in_class_types7279);
			asymmetric_key();
			PopFollow();

			if (state.failed) return ;
			Match(input, KEY, Follow._KEY_in_class_types7281); if (state.failed) return ;

			}
			break;
		case 11 :
			// TransactSQL.g:6926:7: symmetric_key KEY
			{
			PushFollow(Follow._symmetric_key_in_class_types7295);
			symmetric_key();
			PopFollow();

			if (state.failed) return ;
			Match(input, KEY, Follow._KEY_in_class_types7297); if (state.failed) return ;

			}
			break;
		case 12 :
			// TransactSQL.g:6927:7: certificate_key
			{
			PushFollow(Follow._certificate_key_in_class_types7309);
			certificate_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 13 :
			// TransactSQL.g:6928:7: assembly_key
			{
			PushFollow(Follow._assembly_key_in_class_types7321);
			assembly_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 14 :
			// TransactSQL.g:6929:7: contract_key
			{
			PushFollow(Follow._contract_key_in_class_types7333);
			contract_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 15 :
			// TransactSQL.g:6930:7: endpoint_key
			{
			PushFollow(Follow._endpoint_key_in_class_types7345);
			endpoint_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 16 :
			// TransactSQL.g:6931:7: service_key
			{
			PushFollow(Follow._service_key_in_class_types7357);
			service_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 17 :
			// TransactSQL.g:6932:7: object_key
			{
			PushFollow(Follow._object_key_in_class_types7369);
			object_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 18 :
			// TransactSQL.g:6933:7: server_key
			{
			PushFollow(Follow._server_key_in_class_types7381);
			server_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 19 :
			// TransactSQL.g:6934:7: login_key
			{
			PushFollow(Follow._login_key_in_class_types7393);
			login_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 20 :
			// TransactSQL.g:6935:7: route_key
			{
			PushFollow(Follow._route_key_in_class_types7405);
			route_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 21 :
			// TransactSQL.g:6936:7: DATABASE
			{
			// DATABASE, SCHEMA and USER are whole classes made of a single token, matched without
			// any subrule call.
			Match(input, DATABASE, Follow._DATABASE_in_class_types7417); if (state.failed) return ;

			}
			break;
		case 22 :
			// TransactSQL.g:6937:7: role_key
			{
			PushFollow(Follow._role_key_in_class_types7429);
			role_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 23 :
			// TransactSQL.g:6938:7: type_key
			{
			PushFollow(Follow._type_key_in_class_types7441);
			type_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 24 :
			// TransactSQL.g:6939:7: SCHEMA
			{
			Match(input, SCHEMA, Follow._SCHEMA_in_class_types7453); if (state.failed) return ;

			}
			break;
		case 25 :
			// TransactSQL.g:6940:7: USER
			{
			Match(input, USER, Follow._USER_in_class_types7465); if (state.failed) return ;

			}
			break;

		}
		}
	    catch (RecognitionException ex)
	    {
	    	ReportError(ex);
	    	Recover(input, ex);
	    }
		finally 
		{
			LeaveRule("class_types", F);
	    }
		return ;
	}
	// $ANTLR end "class_types"


	// $ANTLR start "securable_clause"
	// TransactSQL.g:6943:1: securable_clause : dbObject ;
	[GrammarRule("securable_clause")]
	private void securable_clause()
	{
		// A securable is parsed as exactly one dbObject. Error handling and EnterRule/LeaveRule
		// pairing follow the same pattern as class_clause.
		EnterRule("securable_clause", FAST);

		try 
		{
		// TransactSQL.g:6945:5: dbObject
		{
		PushFollow(Follow._dbObject_in_securable_clause7476);
		dbObject();
		PopFollow();

		if (state.failed) return ;

		}

	}
	    catch (RecognitionException ex)
	    {
	    	ReportError(ex);
	    	Recover(input, ex);
	    }
	    finally 
	    {
			LeaveRule("securable_clause", FAST);
	    }

	}
	// $ANTLR end "securable_clause"


	// $ANTLR start "principal_clause"
	// TransactSQL.g:6948:1: principal_clause : dbObject ( COMMA dbObject )* ;
	[GrammarRule("principal_clause")]
	private void principal_clause()
	{
		// The principal list requires at least one dbObject, followed by any number of
		// comma-separated dbObjects.
		EnterRule("principal_clause", FASTFIRSTROW);

		try 
		{
		// TransactSQL.g:6950:5: dbObject ( COMMA dbObject )*
		{
		PushFollow(Follow._dbObject_in_principal_clause7486);
		dbObject();
		PopFollow();

		if (state.failed) return ;
		// TransactSQL.g:6950:13: ( COMMA dbObject )*
	    while (true) 
	    {
	        // alt25 starts at 2, which means leave the loop. It changes to 1 only when the
	        // two-token check below finds a comma followed by a token that can begin a dbObject.
	        int alt25 = 2;
	        int LA25_0 = input.LA(1);

	        if ((LA25_0 == COMMA))
	        {
	            int LA25_1 = input.LA(2);

	            // The loop looks two tokens ahead, so a comma is consumed only if the token after
	            // it belongs to this start set. Otherwise the comma is left for the caller. For
	            // example, "a, b" with b as a NonQuotedIdentifier runs one more iteration, while a
	            // comma followed by a token outside the set ends the list after a.
	            if ((LA25_1 == AUTO || LA25_1 == BASE64 || LA25_1 == BINARY || LA25_1 == 34 || LA25_1 == 38 || LA25_1 == 43 || LA25_1 == 46 || LA25_1 == 68 || (LA25_1 >= EXPAND && LA25_1 <= EXPLICIT) || (LA25_1 >= FAST && LA25_1 <= FASTFIRSTROW) || LA25_1 == 85 || LA25_1 == 125 || LA25_1 == 130 || (LA25_1 >= IDENTITY && LA25_1 <= IDENTITYCOL) || LA25_1 == IO || (LA25_1 >= KEEP && LA25_1 <= KEEPFIXED) || LA25_1 == LOOP || (LA25_1 >= MATCHED && LA25_1 <= MERGE) || LA25_1 == 172 || LA25_1 == 174 || LA25_1 == NonQuotedIdentifier || LA25_1 == 194 || LA25_1 == 196 || LA25_1 == 206 || LA25_1 == 209 || LA25_1 == 213 || LA25_1 == 215 || (LA25_1 >= REFERENCES && LA25_1 <= REPEATABLEREAD) || LA25_1 == ROBUST || (LA25_1 >= ROLLUP && LA25_1 <= ROWLOCK) || LA25_1 == 237 || LA25_1 == 244 || (LA25_1 >= TABLOCK && LA25_1 <= TARGET) || LA25_1 == 255 || LA25_1 == 270 || LA25_1 == USER || (LA25_1 >= VIEW && LA25_1 <= VIEWS) || (LA25_1 >= XLOCK && LA25_1 <= XMLDATA)))
	            {
	                alt25 = 1;
	            }


	        }

	        if (alt25 != 1)
	        {
	            break;
	        }

	        // TransactSQL.g:6951:6: COMMA dbObject
	        {
	        // The comma and the next principal are consumed together. A failure in either part
	        // while backtracking returns at once, leaving the trial to be rewound.
	        Match(input, COMMA, Follow._COMMA_in_principal_clause7489); if (state.failed) return ;
	        PushFollow(Follow._dbObject_in_principal_clause7491);
	        dbObject();
	        PopFollow();

	        if (state.failed) return ;

	        }
	    }


		}

	}
	    catch (RecognitionException ex)
	    {
	    	ReportError(ex);
	    	Recover(input, ex);
	    }
	    finally 
	    {
			LeaveRule("principal_clause", FASTFIRSTROW);
	    }

	}
	// $ANTLR end "principal_clause"


	// $ANTLR start "close_symmetric_key"
	// TransactSQL.g:6956:1: close_symmetric_key : close_key ( symmetric_key key_key key_name | all_key symmetric_key keys_key ) ;
	[GrammarRule("close_symmetric_key")]
	private void close_symmetric_key()
	{
		// CLOSE starts the statement, followed by either SYMMETRIC KEY and a key name, or the
		// plural form that closes all keys, and then an optional semicolon.
		EnterRule("close_symmetric_key", FETCH);

		try 
		{
		// TransactSQL.g:6958:5: close_key ( symmetric_key key_key key_name | all_key symmetric_key keys_key )
		{
		PushFollow(Follow._close_key_in_close_symmetric_key7516);
		close_key();
		PopFollow();

		if (state.failed) return ;
		int alt26 = 2;
		int LA26_0 = input.LA(1);

		// SYMMETRIC is an identifier token, so alternative 1 needs its text to match
		// case-insensitively. Alternative 2 is chosen purely by token type 5. Any other token is
		// an error, or a quiet failure while backtracking.
		if ((LA26_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC")))
		{
		    alt26 = 1;
		}
		else if ((LA26_0 == 5))
		{
		    alt26 = 2;
		}
		else
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    NoViableAltException nvae_d26s0 =
		        new NoViableAltException("", 285, 0, input);

		    throw nvae_d26s0;
		}

	    switch (alt26) 
		{
		case 1 :
			// TransactSQL.g:6960:6: symmetric_key key_key key_name
			{
			PushFollow(Follow._symmetric_key_in_close_symmetric_key7520);
			symmetric_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._key_key_in_close_symmetric_key7522);
			key_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._key_name_in_close_symmetric_key7524);
			key_name();
			PopFollow();

			if (state.failed) return ;

			}
			break;
		case 2 :
			// TransactSQL.g:6961:6: all_key symmetric_key keys_key
			{
			PushFollow(Follow._all_key_in_close_symmetric_key7528);
			all_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._symmetric_key_in_close_symmetric_key7530);
			symmetric_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._keys_key_in_close_symmetric_key7532);
			keys_key();
			PopFollow();

			if (state.failed) return ;

			}
			break;

		}
		// alt27 defaults to 2, meaning no semicolon, so the statement is complete without one.
		int alt27 = 2;
    	int LA27_0 = input.LA(1);

    	if ((LA27_0 == SEMICOLON))
    	{
    	    int LA27_1 = input.LA(2);

    	    // The semicolon is taken only if the predicate fragment succeeds. Otherwise it stays
    	    // in the input for an enclosing rule to consume.
    	    if ((EvaluatePredicate(synpred258_TransactSQL_fragment)))
    	    {
    	        alt27 = 1;
    	    }
    	}
        switch (alt27) 
        {
            case 1 :
                // TransactSQL.g:6964:86: SEMICOLON
                {
                // A mismatch here while backtracking sets state.failed. The check on the same line
                // returns before LeaveRule runs in the finally block.
                Match(input, SEMICOLON, Follow._SEMICOLON_in_close_symmetric_key7540); if (state.failed) return ;

                }
                break;

        }


		}

	}
	    catch (RecognitionException ex)
	    {
	    	ReportError(ex);
	    	Recover(input, ex);
	    }
	    finally 
	    {
			LeaveRule("close_symmetric_key", FETCH);
	    }

	}
	// $ANTLR end "close_symmetric_key"


	// $ANTLR start "key_name"
	// TransactSQL.g:6967:1: key_name : identifier ;
	[GrammarRule("key_name")]
	private void key_name()
	{
		// The key name is a single identifier, and the same rule is shared by the open and close
		// symmetric key statements.
		EnterRule("key_name", FILLFACTOR);

		try 
		{
		// TransactSQL.g:6969:5: identifier
		{
		PushFollow(Follow._identifier_in_key_name7551);
		identifier();
		PopFollow();

		if (state.failed) return ;

		}

	}
	    catch (RecognitionException ex)
	    {
	    	ReportError(ex);
	    	Recover(input, ex);
	    }
	    finally 
	    {
			LeaveRule("key_name", FILLFACTOR);
	    }

	}
	// $ANTLR end "key_name"


	// $ANTLR start "open_symmetric_key"
	// TransactSQL.g:6972:1: open_symmetric_key : open_key symmetric_key key_key key_name decryption_key by_key decryption_mechanism ;
	[GrammarRule("open_symmetric_key")]
	private void open_symmetric_key()
	{
		// The statement is a fixed sequence of seven subrules with no alternatives. The first
		// subrule that fails ends the rule, with a quiet return while backtracking or through the
		// catch block otherwise.
		EnterRule("open_symmetric_key", FOR);

		try 
		{
		// TransactSQL.g:6974:5: open_key symmetric_key key_key key_name decryption_key by_key decryption_mechanism
		{
		PushFollow(Follow._open_key_in_open_symmetric_key7560);
		open_key();
		PopFollow();

		if (state.failed) return ;
		PushFollow(Follow._symmetric_key_in_open_symmetric_key7562);
		symmetric_key();
		PopFollow();

		if (state.failed) return ;
		PushFollow(Follow._key_key_in_open_symmetric_key7564);
		key_key();
		PopFollow();

		if (state.failed) return ;
		PushFollow(Follow._key_name_in_open_symmetric_key7566);
		key_name();
		PopFollow();

		if (state.failed) return ;
		// The key name is followed by the decryption part, and decryption_mechanism must parse
		// whatever comes after the by word.
		PushFollow(Follow._decryption_key_in_open_symmetric_key7568);
		decryption_key();
		PopFollow();

		if (state.failed) return ;
		PushFollow(Follow._by_key_in_open_symmetric_key7570);
		by_key();
		PopFollow();

		if (state.failed) return ;
		PushFollow(Follow._decryption_mechanism_in_open_symmetric_key7572);
		decryption_mechanism();
		PopFollow();

		if (state.failed) return ;
		// As in close_symmetric_key, the trailing semicolon is optional and is consumed only when
		// its predicate fragment succeeds.
		int alt28 = 2;
    	int LA28_0 = input.LA(1);

    	if ((LA28_0 == SEMICOLON))
    	{
    	    int LA28_1 = input.LA(2);

    	    if ((EvaluatePredicate(synpred259_TransactSQL_fragment)))
    	    {
    	        alt28 = 1;
    	    }
    	}
        switch (alt28) 
        {
            case 1 :
                // TransactSQL.g:6983:86: SEMICOLON
                {
                Match(input, SEMICOLON, Follow._SEMICOLON_in_open_symmetric_key7579); if (state.failed) return ;

                }
                break;

        }


		}

	}
	    catch (RecognitionException ex)
	    {
	    	// The error is reported and tokens are skipped up to the follow set, so one malformed
	    	// statement does not stop parsing of the statements after it.
	    	ReportError(ex);
	    	Recover(input, ex);
	    }
	    finally 
	    {
			LeaveRule("open_symmetric_key", FOR);
	    }

	}
	// $ANTLR end "open_symmetric_key"

    } // public partial class TransactSQLParser
} // Talmerex.VisualExpert.ParserV2.Grammars
