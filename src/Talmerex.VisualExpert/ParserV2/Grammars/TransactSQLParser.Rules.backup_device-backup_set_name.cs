/*
 * Recognises a single backup device, a MIRROR TO list of devices, and a backup set name from the
 * parser's token stream. backup_device peeks at up to three tokens, without consuming any, to
 * choose one of three forms. The words DISK, TAPE, URL and DATABASE_SNAPSHOT arrive as plain
 * NonQuotedIdentifier tokens, so the choice compares their text without regard to case. It then
 * consumes the chosen form by calling the keyword, name and literal rules. mirror_to_clause calls
 * backup_device once, and again after each comma. Every rule brackets its work with EnterRule and
 * LeaveRule. While backtracking, a rule signals failure by setting state.failed and returning, so
 * each caller checks state.failed after every sub-rule call.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

	public partial class TransactSQLParser : BaseParser
	{
#region Rules

	// $ANTLR start "backup_device"
	// backup_device : ( logical_device_name | Variable ) | ( disk_key | tape_key | url_key ) ASSIGNEQUAL ( physical_device_name | Variable ) | database_snapshot_key ASSIGNEQUAL stringLiteral ;
	[GrammarRule("backup_device")]
	private void backup_device()
	{
		EnterRule("backup_device", 51);
		try 
		{
			// Every path below either assigns alt162 or leaves the method, so this starting value
			// never decides the branch on its own.
			int alt162 = 3;
			int LA162_0 = input.LA(1);

			// An unquoted identifier may be a logical device name or one of the four keyword
			// words, so the token after it has to decide.
			if ((LA162_0 == NonQuotedIdentifier))
			{
				int LA162_1 = input.LA(2);

				// When the second token is one of these types, the identifier stands alone and is
				// taken as a logical device name; -1 here is end of input. For example, in TO
				// mydev followed by GO, the GO token lands in this set and selects the first
				// alternative. A bare DISK with nothing after it is also read as a device name.
				if ((LA162_1 == -1 || LA162_1 == 6 || LA162_1 == AUTO || LA162_1 == BASE64 || LA162_1 == BINARY || LA162_1 == BULK || (LA162_1 >= COLUMNS && LA162_1 <= COMMIT) || LA162_1 == CONCAT || (LA162_1 >= CONVERSATION && LA162_1 <= CREATE) || LA162_1 == 46 || LA162_1 == 54 || LA162_1 == 56 || LA162_1 == 58 || LA162_1 == 65 || (LA162_1 >= ELEMENTS && LA162_1 <= END) || (LA162_1 >= EXEC && LA162_1 <= EXECUTE) || (LA162_1 >= EXPAND && LA162_1 <= EXPLICIT) || (LA162_1 >= FAST && LA162_1 <= FETCH) || LA162_1 == FORCE || (LA162_1 >= GO && LA162_1 <= GOTO) || LA162_1 == HASH || (LA162_1 >= IDENTITY && LA162_1 <= IF) || LA162_1 == 143 || LA162_1 == 146 || (LA162_1 >= KEEP && LA162_1 <= KEEPFIXED) || (LA162_1 >= LOOP && LA162_1 <= LPAREN) || (LA162_1 >= MATCHED && LA162_1 <= MERGE) || LA162_1 == 172 || LA162_1 == 174 || LA162_1 == NonQuotedIdentifier || LA162_1 == 188 || LA162_1 == 194 || LA162_1 == 196 || LA162_1 == 202 || LA162_1 == QuotedIdentifier || (LA162_1 >= RAISERROR && LA162_1 <= RAW) || (LA162_1 >= READPAST && LA162_1 <= REPEATABLEREAD) || LA162_1 == RETURN || (LA162_1 >= ROBUST && LA162_1 <= ROWLOCK) || LA162_1 == SAVE || (LA162_1 >= SELECT && LA162_1 <= SERIALIZABLE) || LA162_1 == 239 || LA162_1 == 244 || (LA162_1 >= TABLOCK && LA162_1 <= TARGET) || LA162_1 == 255 || LA162_1 == 262 || (LA162_1 >= UPDATE && LA162_1 <= USER) || (LA162_1 >= VIEW && LA162_1 <= VIEWS) || (LA162_1 >= WHILE && LA162_1 <= WRITETEXT) || (LA162_1 >= XLOCK && LA162_1 <= XMLDATA)))
				{
					alt162 = 1;
				}
				else if ((LA162_1 == ASSIGNEQUAL) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISK")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DATABASE_SNAPSHOT")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAPE")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "URL"))))
				{
					// The third token is the value after the equals sign.
					int LA162_3 = input.LA(3);

					// A string literal after the equals sign fits both the DISK/TAPE/URL form and
					// the DATABASE_SNAPSHOT form, so the keyword text settles it.
					if ((LA162_3 == ASCIIStringLiteral || LA162_3 == UnicodeStringLiteral) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISK")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DATABASE_SNAPSHOT")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAPE")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "URL"))))
					{
						int LA162_4 = input.LA(4);

						// For example, DISK = 'c:\b.bak' selects alternative 2, while
						// DATABASE_SNAPSHOT = 'snap' selects alternative 3.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISK")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAPE")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "URL")))
						{
							alt162 = 2;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DATABASE_SNAPSHOT")))
						{
							alt162 = 3;
						}
						else 
						{
							// While backtracking, the rule reports failure through state.failed
							// and returns plainly so the caller can rewind. Otherwise the
							// exception records the decision and state numbers for the error
							// report.
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d162s4 =
								new NoViableAltException("", 162, 4, input);

							throw nvae_d162s4;
						}
					}
					else if ((LA162_3 == Variable) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISK")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAPE")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "URL"))))
					{
						// A variable after the equals sign is accepted only for DISK, TAPE or URL.
						// DATABASE_SNAPSHOT = @v therefore falls through to the error below.
						alt162 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d162s3 =
							new NoViableAltException("", 162, 3, input);

						throw nvae_d162s3;
					}
				}
				else 
				{
					// Any other second token means the identifier cannot begin a device, so the
					// decision fails.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d162s1 =
						new NoViableAltException("", 162, 1, input);

					throw nvae_d162s1;
				}
			}
			else if ((LA162_0 == QuotedIdentifier || LA162_0 == Variable))
			{
				// Quoted identifiers and variables can only be the logical-name form, so no
				// further look-ahead is needed.
				alt162 = 1;
			}
			else 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    NoViableAltException nvae_d162s0 =
			        new NoViableAltException("", 162, 0, input);

			    throw nvae_d162s0;
			}

			// Everything up to here only peeked at tokens; the chosen alternative is consumed from
			// this point.
			switch (alt162) 
			{
			    case 1 :
			        // ( logical_device_name | Variable )
			        {
			        	int alt159 = 2;
			        	int LA159_0 = input.LA(1);

			        	// The logical-name branch accepts either kind of identifier, quoted or
			        	// unquoted.
			        	if ((LA159_0 == NonQuotedIdentifier || LA159_0 == QuotedIdentifier))
			        	{
			        		alt159 = 1;
			        	}
			        	else if ((LA159_0 == Variable))
			        	{
			        		alt159 = 2;
			        	}
			        	else 
			        	{
			        	    if (state.backtracking > 0) {state.failed = true; return;}
			        	    NoViableAltException nvae_d159s0 =
			        	        new NoViableAltException("", 159, 0, input);

			        	    throw nvae_d159s0;
			        	}
			        	switch (alt159) 
			        	{
			        	    case 1 :
			        	        // logical_device_name
			        	        {
			        	        	// The follow set pushed here tells error recovery which tokens
			        	        	// may come after the device name. PopFollow removes it once
			        	        	// the sub-rule returns.
			        	        	PushFollow(TransactSQLParser.Follow._logical_device_name_in_backup_device3014);
			        	        	logical_device_name();
			        	        	PopFollow();
			        	        	// If the sub-rule failed while backtracking, this rule stops
			        	        	// at once and leaves state.failed set for its own caller.
			        	        	if (state.failed) return ;
			        	        }
			        	        break;
			        	    case 2 :
			        	        // Variable
			        	        {
			        	        	Match(input,Variable,TransactSQLParser.Follow._Variable_in_backup_device3018); if (state.failed) return ;
			        	        }
			        	        break;
			        	}
			        }
			        break;
			    case 2 :
			        // ( disk_key | tape_key | url_key ) ASSIGNEQUAL ( physical_device_name | Variable )
			        {
			        	int alt160 = 3;
			        	int LA160_0 = input.LA(1);

			        	// This test repeats the keyword check made in the outer decision, so a
			        	// token that reached this case passes it again.
			        	if ((LA160_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISK")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAPE")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "URL"))))
			        	{
			        		int LA160_1 = input.LA(2);

			        		if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISK")))
			        		{
			        			alt160 = 1;
			        		}
			        		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAPE")))
			        		{
			        			alt160 = 2;
			        		}
			        		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "URL")))
			        		{
			        			alt160 = 3;
			        		}
			        		else 
			        		{
			        		    if (state.backtracking > 0) {state.failed = true; return;}
			        		    NoViableAltException nvae_d160s1 =
			        		        new NoViableAltException("", 160, 1, input);

			        		    throw nvae_d160s1;
			        		}
			        	}
			        	else 
			        	{
			        	    if (state.backtracking > 0) {state.failed = true; return;}
			        	    NoViableAltException nvae_d160s0 =
			        	        new NoViableAltException("", 160, 0, input);

			        	    throw nvae_d160s0;
			        	}
			        	switch (alt160) 
			        	{
			        	    case 1 :
			        	        // disk_key
			        	        {
			        	        	PushFollow(TransactSQLParser.Follow._disk_key_in_backup_device3024);
			        	        	disk_key();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        }
			        	        break;
			        	    case 2 :
			        	        // tape_key
			        	        {
			        	        	PushFollow(TransactSQLParser.Follow._tape_key_in_backup_device3028);
			        	        	tape_key();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        }
			        	        break;
			        	    case 3 :
			        	        // url_key
			        	        {
			        	        	PushFollow(TransactSQLParser.Follow._url_key_in_backup_device3031);
			        	        	url_key();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        }
			        	        break;
			        	}

			        	// The equals sign must come directly after the DISK, TAPE or URL keyword.
			        	Match(input,ASSIGNEQUAL,TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_device3034); if (state.failed) return ;

			        	// ( physical_device_name | Variable )
			        	int alt161 = 2;
			        	int LA161_0 = input.LA(1);

			        	// The path is either a string literal, handed to physical_device_name, or
			        	// a variable, matched directly here.
			        	if ((LA161_0 == ASCIIStringLiteral || LA161_0 == UnicodeStringLiteral))
			        	{
			        		alt161 = 1;
			        	}
			        	else if ((LA161_0 == Variable))
			        	{
			        		alt161 = 2;
			        	}
			        	else 
			        	{
			        	    if (state.backtracking > 0) {state.failed = true; return;}
			        	    NoViableAltException nvae_d161s0 =
			        	        new NoViableAltException("", 161, 0, input);

			        	    throw nvae_d161s0;
			        	}
			        	switch (alt161) 
			        	{
			        	    case 1 :
			        	        // physical_device_name
			        	        {
			        	        	PushFollow(TransactSQLParser.Follow._physical_device_name_in_backup_device3038);
			        	        	physical_device_name();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        }
			        	        break;
			        	    case 2 :
			        	        // Variable
			        	        {
			        	        	Match(input,Variable,TransactSQLParser.Follow._Variable_in_backup_device3042); if (state.failed) return ;
			        	        }
			        	        break;
			        	}
			        }
			        break;
			    case 3 :
			        // database_snapshot_key ASSIGNEQUAL stringLiteral
			        {
			        	// This form takes only a string literal, because the outer decision
			        	// already routed DATABASE_SNAPSHOT with a variable to an error.
			        	PushFollow(TransactSQLParser.Follow._database_snapshot_key_in_backup_device3047);
			        	database_snapshot_key();
			        	PopFollow();
			        	if (state.failed) return ;
			        	Match(input,ASSIGNEQUAL,TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_device3049); if (state.failed) return ;
			        	PushFollow(TransactSQLParser.Follow._stringLiteral_in_backup_device3051);
			        	stringLiteral();
			        	PopFollow();
			        	if (state.failed) return ;
			        }
			        break;
			}
		}
		catch (RecognitionException re) 
		{
			// The error is reported, then Recover skips input tokens to resynchronise, and the
			// rule returns normally instead of propagating the exception.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// LeaveRule runs in finally, so it pairs with EnterRule on every exit, including the
			// early returns taken when state.failed is set.
			LeaveRule("backup_device", 51);
		}
	}
	// $ANTLR end "backup_device"

	// $ANTLR start "mirror_to_clause"
	// mirror_to_clause : mirror_key to_key backup_device ( COMMA backup_device )* ;
	[GrammarRule("mirror_to_clause")]
	private void mirror_to_clause()
	{
		EnterRule("mirror_to_clause", 52);
		try 
		{
		    // mirror_key to_key backup_device ( COMMA backup_device )*
		    {
		    	// The words MIRROR and TO must both appear, in that order, before the first
		    	// device.
		    	PushFollow(TransactSQLParser.Follow._mirror_key_in_mirror_to_clause3060);
		    	mirror_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(TransactSQLParser.Follow._to_key_in_mirror_to_clause3062);
		    	to_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// At least one device is required; a MIRROR TO with nothing after it fails in
		    	// backup_device.
		    	PushFollow(TransactSQLParser.Follow._backup_device_in_mirror_to_clause3064);
		    	backup_device();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// ( COMMA backup_device )*
		    	while (true)
		    	{
		    		// The loop continues only while the next token is a comma, one extra device
		    		// per comma. For example, MIRROR TO DISK='a', DISK='b' calls backup_device
		    		// twice in all. With a trailing comma, the comma is matched and backup_device
		    		// then fails on whatever token follows it.
		    		int alt9 = 2;
		    		int LA9_0 = input.LA(1);

		    		if ((LA9_0 == COMMA))
		    		{
		    			alt9 = 1;
		    		}

		    		if (alt9 != 1)
		    		{
		    			break;
		    		}

		    		// COMMA backup_device
		    		Match(input,COMMA,TransactSQLParser.Follow._COMMA_in_mirror_to_clause3067); if (state.failed) return ;
		    		// Each extra device goes through the same three-way decision as the first, so
		    		// the list may mix logical names, paths and variables.
		    		PushFollow(TransactSQLParser.Follow._backup_device_in_mirror_to_clause3069);
		    		backup_device();
		    		PopFollow();
		    		if (state.failed) return ;
		    	}
		    }
		}
		catch (RecognitionException re) 
		{
			// Errors raised in any listed device are handled here, and parsing continues after
			// recovery.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// LeaveRule is paired with EnterRule on every exit.
			LeaveRule("mirror_to_clause", 52);
		}
	}
	// $ANTLR end "mirror_to_clause"

	// $ANTLR start "backup_set_name"
	// backup_set_name : identifier ;
	[GrammarRule("backup_set_name")]
	private void backup_set_name()
	{
		EnterRule("backup_set_name", 53);
		try 
		{
		    // identifier
		    {
		    	// A backup set name is whatever identifier accepts; this rule adds no check of its
		    	// own.
		    	PushFollow(TransactSQLParser.Follow._identifier_in_backup_set_name3080);
		    	identifier();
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
			// LeaveRule in finally closes the rule on success, on failure and after recovery.
			LeaveRule("backup_set_name", 53);
		}
	}
	// $ANTLR end "backup_set_name"

#endregion Rules
	}
}
