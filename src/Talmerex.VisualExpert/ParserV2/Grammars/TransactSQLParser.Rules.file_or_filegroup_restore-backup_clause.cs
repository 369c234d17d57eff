/*
 * Recognises two clauses of Transact-SQL RESTORE and BACKUP commands by recursive descent on the
 * ANTLR 3 runtime. file_or_filegroup_restore looks ahead and compares token text without regard to
 * case. It chooses between a FILE or FILEGROUP assignment, whose value is a string literal or a
 * variable, and a bare READ_WRITE_FILEGROUPS keyword. backup_clause asks dfa136 to predict one of
 * four backup statement kinds and hands off to that sub-rule. Both rules share the input token
 * stream, state.backtracking, state.failed and the follow stack, which every PushFollow and
 * followingStackPointer decrement must keep balanced.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {

	public partial class TransactSQLParser : BaseParser
	{
		// $ANTLR start "file_or_filegroup_restore"
		[Antlr.Runtime.GrammarRuleAttribute("file_or_filegroup_restore")]
		private void file_or_filegroup_restore()
		{
			// EnterRule here and LeaveRule in the outer finally bracket the whole rule, so they
			// stay paired on every exit, including the early returns taken when state.failed is
			// set.
			EnterRule("file_or_filegroup_restore", CONTAINS);

			try 
			{
			    // Outer choice: 1 is a FILE or FILEGROUP assignment and 2 is
			    // READ_WRITE_FILEGROUPS. Every path below either overwrites this default or leaves
			    // the method before the switch.
			    int alt208 = 2;
			    try 
			    {
			        // These keywords are not reserved tokens and arrive as NonQuotedIdentifier, so
			        // the choice compares the token text without regard to case; "file", "File"
			        // and "FILE" all match.
			        int LA208_0 = input.LA(1);

			        if ((LA208_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "READ_WRITE_FILEGROUPS") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) 
			        {
			            // The second token settles the choice. ASSIGNEQUAL after FILE or FILEGROUP
			            // means an assignment, while READ_WRITE_FILEGROUPS needs end of input (-1)
			            // or one of the listed tokens that may follow the clause.
			            int LA208_2 = input.LA(2);

			            // For example, "FILEGROUP = 'fg1'" gives alternative 1.
			            // "READ_WRITE_FILEGROUPS =" fails this test because of the text check and
			            // matches none of the branches.
			            if ((LA208_2 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) 
			            {
			                alt208 = 1;
			            }
			            else if ((LA208_2 == -1 || LA208_2 == 6 || LA208_2 == AUTO || LA208_2 == BASE64 || LA208_2 == BINARY || LA208_2 == BULK || (LA208_2 >= COLUMNS && LA208_2 <= COMMIT) || LA208_2 == CONCAT || (LA208_2 >= CONVERSATION && LA208_2 <= CREATE) || LA208_2 == 46 || LA208_2 == 54 || LA208_2 == 56 || LA208_2 == 58 || LA208_2 == 65 || (LA208_2 >= ELEMENTS && LA208_2 <= END) || (LA208_2 >= EXEC && LA208_2 <= EXECUTE) || (LA208_2 >= EXPAND && LA208_2 <= EXPLICIT) || (LA208_2 >= FAST && LA208_2 <= FETCH) || LA208_2 == 85 || LA208_2 == 89 || (LA208_2 >= GO && LA208_2 <= GOTO) || LA208_2 == HASH || (LA208_2 >= IDENTITY && LA208_2 <= IF) || LA208_2 == 143 || LA208_2 == 146 || (LA208_2 >= KEEP && LA208_2 <= KEEPFIXED) || (LA208_2 >= LOOP && LA208_2 <= LPAREN) || (LA208_2 >= MATCHED && LA208_2 <= MERGE) || LA208_2 == 172 || LA208_2 == 174 || LA208_2 == NonQuotedIdentifier || LA208_2 == 188 || LA208_2 == 194 || LA208_2 == 196 || LA208_2 == 202 || LA208_2 == 206 || (LA208_2 >= RAISERROR && LA208_2 <= RAW) || (LA208_2 >= READPAST && LA208_2 <= REPEATABLEREAD) || LA208_2 == RETURN || (LA208_2 >= ROBUST && LA208_2 <= ROWLOCK) || LA208_2 == SAVE || (LA208_2 >= SELECT && LA208_2 <= SERIALIZABLE) || LA208_2 == 239 || LA208_2 == 244 || (LA208_2 >= TABLOCK && LA208_2 <= TARGET) || LA208_2 == 255 || LA208_2 == 262 || (LA208_2 >= UPDATE && LA208_2 <= USER) || (LA208_2 >= VIEW && LA208_2 <= VIEWS) || (LA208_2 >= WHILE && LA208_2 <= WRITETEXT) || (LA208_2 >= XLOCK && LA208_2 <= XMLDATA)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "READ_WRITE_FILEGROUPS")) 
			            {
			                // For example, READ_WRITE_FILEGROUPS followed by GO, or by the end of
			                // the script, lands here.
			                alt208 = 2;
			            }
			            else 
			            {
			                // While backtracking, a dead end only sets state.failed and returns,
			                // so the caller can try another path without error output. Outside
			                // backtracking, the exception goes to the catch at the end of the
			                // rule.
			                if (state.backtracking > 0) {state.failed = true; return ;}
			                NoViableAltException nvae = new NoViableAltException("", 135, 1, input);

			                throw nvae;
			            }
			        }
			        else 
			        {
			            // Reached when the first token is not one of the three keywords, for
			            // example a quoted identifier or any other word.
			            if (state.backtracking > 0) {state.failed = true; return ;}
			            NoViableAltException nvae = new NoViableAltException("", 135, 0, input);

			            throw nvae;
			        }
			    }
			    finally 
			    {
			    }

			    switch (alt208) 
			    {
			        case 1 :
			            {
			            	// The inner choice checks the same tokens again and looks up to three
			            	// tokens ahead: the keyword, '=', and then a string literal or a
			            	// variable.
			            	int alt206 = 2;
			            	try 
			            	{
			            	    int LA206_0 = input.LA(1);

			            	    if ((LA206_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) 
			            	    {
			            	        int LA206_2 = input.LA(2);

			            	        if ((LA206_2 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) 
			            	        {
			            	            int LA206_3 = input.LA(3);

			            	            if ((LA206_3 == ASCIIStringLiteral || LA206_3 == UnicodeStringLiteral) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) 
			            	            {
			            	                int LA206_5 = input.LA(4);

			            	                // Once the token shape is valid, the first token's
			            	                // text alone decides between file_key and
			            	                // filegroup_key. The else branch runs only if that
			            	                // text matches neither.
			            	                if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE")) 
			            	                {
			            	                    alt206 = 1;
			            	                }
			            	                else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup")) 
			            	                {
			            	                    alt206 = 2;
			            	                }
			            	                else 
			            	                {
			            	                    if (state.backtracking > 0) {state.failed = true; return ;}
			            	                    NoViableAltException nvae = new NoViableAltException("", 134, 3, input);

			            	                    throw nvae;
			            	                }
			            	            }
			            	            else if (LA206_3 == Variable && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) 
			            	            {
			            	                int LA206_6 = input.LA(4);

			            	                if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE")) 
			            	                {
			            	                    alt206 = 1;
			            	                }
			            	                else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup")) 
			            	                {
			            	                    alt206 = 2;
			            	                }
			            	                else 
			            	                {
			            	                    if (state.backtracking > 0) {state.failed = true; return ;}
			            	                    NoViableAltException nvae = new NoViableAltException("", 134, 4, input);

			            	                    throw nvae;
			            	                }
			            	            }
			            	            else 
			            	            {
			            	                // A third token that is neither a literal nor a
			            	                // variable fails here, for example the number in "FILE
			            	                // = 3".
			            	                if (state.backtracking > 0) {state.failed = true; return ;}
			            	                NoViableAltException nvae = new NoViableAltException("", 134, 2, input);

			            	                throw nvae;
			            	            }
			            	        }
			            	        else 
			            	        {
			            	            if (state.backtracking > 0) {state.failed = true; return ;}
			            	            NoViableAltException nvae = new NoViableAltException("", 134, 1, input);

			            	            throw nvae;
			            	        }
			            	    }
			            	    else 
			            	    {
			            	        if (state.backtracking > 0) {state.failed = true; return ;}
			            	        NoViableAltException nvae = new NoViableAltException("", 134, 0, input);

			            	        throw nvae;
			            	    }
			            	}
			            	finally 
			            	{
			            	}

			            	switch (alt206) 
			            	{
			            	    case 1 :
			            	        {
			            	        	// PushFollow records what may follow file_key so error
			            	        	// recovery can resynchronise. The follow stack is popped
			            	        	// right after the call, whether or not the call failed,
			            	        	// which keeps the stack in step with the nesting.
			            	        	PushFollow(Follow._file_key_in_file_or_filegroup_restore2568);
			            	        	file_key();
			            	        	state.followingStackPointer--;
			            	        	if (state.failed) return ;

			            	        	// Match consumes the '='. While backtracking, a mismatch
			            	        	// sets state.failed instead of throwing, which is why the
			            	        	// check follows straight away.
			            	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_file_or_filegroup_restore2570); if (state.failed) return ;

			            	        	// The assigned value is either a string literal, parsed by
			            	        	// the stringLiteral rule, or a single Variable token
			            	        	// matched directly.
			            	        	int alt201 = 2;
			            	        	try 
			            	        	{
			            	        	    int LA201_0 = input.LA(1);

			            	        	    // ASCII and Unicode literals both go to stringLiteral,
			            	        	    // so 'x' and N'x' are accepted alike.
			            	        	    if ((LA201_0 == ASCIIStringLiteral || LA201_0 == UnicodeStringLiteral)) 
			            	        	    {
			            	        	        alt201 = 1;
			            	        	    }
			            	        	    else if ((LA201_0 == Variable)) 
			            	        	    {
			            	        	        alt201 = 2;
			            	        	    }
			            	        	    else 
			            	        	    {
			            	        	        if (state.backtracking > 0) {state.failed = true; return ;}
			            	        	        NoViableAltException nvae = new NoViableAltException("", 132, 0, input);

			            	        	        throw nvae;
			            	        	    }
			            	        	}
			            	        	finally 
			            	        	{
			            	        	}

			            	        	switch (alt201) 
			            	        	{
			            	        	    case 1 :
			            	        	        {
			            	        	        	PushFollow(Follow._stringLiteral_in_file_or_filegroup_restore2574);
			            	        	        	stringLiteral();
			            	        	        	state.followingStackPointer--;
			            	        	        	if (state.failed) return ;

			            	        	        }
			            	        	        break;
			            	        	    case 2 :
			            	        	        {
			            	        	        	Match(input,Variable,Follow._Variable_in_file_or_filegroup_restore2578); if (state.failed) return ;

			            	        	        }
			            	        	        break;

			            	        	}


			            	        }
			            	        break;
			            	    case 2 :
			            	        {
			            	        	// Mirrors the FILE branch: filegroup_key, '=', and then
			            	        	// the same literal-or-variable value. The only difference
			            	        	// is the keyword rule and its follow set.
			            	        	PushFollow(Follow._filegroup_key_in_file_or_filegroup_restore2583);
			            	        	filegroup_key();
			            	        	state.followingStackPointer--;
			            	        	if (state.failed) return ;

			            	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_file_or_filegroup_restore2585); if (state.failed) return ;

			            	        	int alt202 = 2;
			            	        	try 
			            	        	{
			            	        	    int LA202_0 = input.LA(1);

			            	        	    if ((LA202_0 == ASCIIStringLiteral || LA202_0 == UnicodeStringLiteral)) 
			            	        	    {
			            	        	        alt202 = 1;
			            	        	    }
			            	        	    else if ((LA202_0 == Variable)) 
			            	        	    {
			            	        	        alt202 = 2;
			            	        	    }
			            	        	    else 
			            	        	    {
			            	        	        if (state.backtracking > 0) {state.failed = true; return ;}
			            	        	        NoViableAltException nvae = new NoViableAltException("", 133, 0, input);

			            	        	        throw nvae;
			            	        	    }
			            	        	}
			            	        	finally 
			            	        	{
			            	        	}

			            	        	switch (alt202) 
			            	        	{
			            	        	    case 1 :
			            	        	        {
			            	        	        	PushFollow(Follow._stringLiteral_in_file_or_filegroup_restore2589);
			            	        	        	stringLiteral();
			            	        	        	state.followingStackPointer--;
			            	        	        	if (state.failed) return ;

			            	        	        }
			            	        	        break;
			            	        	    case 2 :
			            	        	        {
			            	        	        	Match(input,Variable,Follow._Variable_in_file_or_filegroup_restore2593); if (state.failed) return ;

			            	        	        }
			            	        	        break;

			            	        	}


			            	        }
			            	        break;

			            	}


			            }
			            break;
			        case 2 :
			            {
			            	// READ_WRITE_FILEGROUPS takes no value, so only the keyword rule is
			            	// consumed.
			            	PushFollow(Follow._read_write_filegroups_key_in_file_or_filegroup_restore2599);
			            	read_write_filegroups_key();
			            	state.followingStackPointer--;
			            	if (state.failed) return ;

			            }
			            break;

			    }
			}
			catch (RecognitionException re) 
			{
				// ReportError logs the failure, and Recover skips tokens until one that can follow
				// the rule. The rule then returns normally, so one bad clause does not stop the
				// rest of the script from being parsed.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
			    // Runs on every exit, including the early returns and the recovery path.
			    LeaveRule("file_or_filegroup_restore", CONTAINS);
			}
			return ;
		}
		// $ANTLR end "file_or_filegroup_restore"


		// $ANTLR start "backup_clause"
		[Antlr.Runtime.GrammarRuleAttribute("backup_clause")]
		private void backup_clause()
		{
			// Uses the same EnterRule/LeaveRule bracket as the rule above, paired through the
			// finally.
			EnterRule("backup_clause", CONTAINSTABLE);

			try 
			{
			    // Four alternatives: service master key, database, master key and certificate.
			    int alt209 = 4;
			    try 
			    {
			        // Prediction is handed to dfa136, which scans as far ahead as it needs. This
			        // lets inputs that share a long common prefix still be told apart before
			        // anything is consumed.
			        alt209 = dfa136.Predict(input);
			    }
			    catch (NoViableAltException) 
			    {
			    	// A failed prediction is rethrown unchanged and handled by the outer catch, so
			    	// it is reported and recovered from like any other mismatch.
			    	throw;
			    }
			    finally 
			    {
			    }

			    // Each case calls exactly one sub-rule under its own follow-set entry. After the
			    // pop, state.failed ends the rule early while backtracking.
			    switch (alt209) 
			    {
			        case 1 :
			            {
			            	PushFollow(Follow._backup_service_master_key_in_backup_clause2619);
			            	backup_service_master_key();
			            	state.followingStackPointer--;
			            	if (state.failed) return ;

			            }
			            break;
			        case 2 :
			            {
			            	PushFollow(Follow._backup_database_clause_in_backup_clause2636);
			            	backup_database_clause();
			            	state.followingStackPointer--;
			            	if (state.failed) return ;

			            }
			            break;
			        case 3 :
			            {
			            	PushFollow(Follow._backup_master_key_in_backup_clause2648);
			            	backup_master_key();
			            	state.followingStackPointer--;
			            	if (state.failed) return ;

			            }
			            break;
			        case 4 :
			            {
			            	PushFollow(Follow._backup_certificate_in_backup_clause2653);
			            	backup_certificate();
			            	state.followingStackPointer--;
			            	if (state.failed) return ;

			            }
			            break;

			    }
			}
			catch (RecognitionException re) 
			{
				// Same reporting and resynchronisation as above. The caller then continues after
				// the skipped tokens.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
			    LeaveRule("backup_clause", CONTAINSTABLE);
			}
			return ;
		}
		// $ANTLR end "backup_clause"
	}
}
