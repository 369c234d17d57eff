/*
 * Recognizes one backup statement by walking its parts strictly left to right, with no rewinding:
 * each optional part is either taken or skipped, and later parts only ever see the tokens the
 * earlier ones left. Every choice peeks at one to five upcoming tokens with input.LA. Words the
 * lexer hands over as NonQuotedIdentifier are also checked by comparing input.LT(1)'s text
 * case-insensitively. Sub-rules share the parser's state object, so a failure deep inside one
 * surfaces here as state.failed and is passed straight up.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    
    using Antlr.Runtime;
    using Hashtable = System.Collections.IDictionary;

    public partial class TransactSQLParser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
    {
		/// <summary>
		/// Returns nothing; on success the token stream is left just past the statement. While
		/// backtracking, a mismatch is signalled only through state.failed. Otherwise a
		/// RecognitionException is reported and recovered by the catch block below, so callers
		/// never see it thrown.
		/// </summary>
		[GrammarRule("backup_database_clause")]
		private void backup_database_clause()
		{	
			// Paired with LeaveRule in the finally block, which runs on every exit, including the
			// many early returns on state.failed and thrown exceptions.
			EnterRule("backup_database_clause", 43);
		
			try
			{
			// backup_key ( database_key | log_key ) ( database_name | Variable )? ( file_or_filegroup ( COMMA file_or_filegroup )* )? ( read_write_filegroups_key ( COMMA read_only_filegroup ( COMMA read_only_filegroup )* )? )? to_key backup_device ( COMMA backup_device )* ( mirror_to_clause )* ( with_key ( differential_key | general_with_options ( COMMA general_with_options )* ) )? ( SEMICOLON )?
			{
			// Each sub-rule call is wrapped in PushFollow/PopFollow. This keeps the follow stack
			// in step with call depth, because Recover uses those follow sets to decide which
			// tokens to skip after an error.
			PushFollow(Follow._backup_key_in_backup_database_clause2664);
			backup_key();
			PopFollow();

			// In backtracking mode a failed sub-rule returns instead of throwing. Returning at
			// once stops this rule from consuming further tokens on a path that has already
			// failed, and the same check follows every later call and Match.
			if (state.failed) return;
			// ( database_key | log_key )
			int alt137 = 2;
			try
			{
			int LA137_0 = input.LA(1);
			// DATABASE is its own token, but LOG is not: it arrives as a NonQuotedIdentifier whose
			// text equals "log" ignoring case. So "BACKUP log x" takes alternative 2, while an
			// identifier such as "logs" falls through to the error branch.
			if ((LA137_0==DATABASE))
			{
			    alt137 = 1;
			}
			else if ((LA137_0==NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("log")))
			{
			    alt137 = 2;
			}
			else
			{
			    // While backtracking, failing quietly lets the enclosing speculative attempt try
			    // another path. Outside backtracking, the NoViableAltException is caught by this
			    // method's own catch block.
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    NoViableAltException nvae_d137s0 =
				new NoViableAltException("", 137, 0, input);
	
			    throw nvae_d137s0;
			}
			}
			finally
			{
			}
			switch (alt137) 
			{
			    case 1 :
			        // database_key
			        {
			        PushFollow(Follow._database_key_in_backup_database_clause2667);
			        database_key();
			        PopFollow();

			        if (state.failed) return;

			        }
			        break;
			    case 2 :
			        // log_key
			        {
			        PushFollow(Follow._log_key_in_backup_database_clause2671);
			        log_key();
			        PopFollow();

			        if (state.failed) return;

			        }
			        break;

			}

			// ( database_name | Variable )?
			int alt138 = 3;
			try
			{
			int LA138_0 = input.LA(1);
			// Accepts NonQuotedIdentifier plus a fixed set of keyword tokens, listed both by name
			// and by numeric type, that the grammar also lets stand as a database name. Ranges
			// such as EXPAND..EXPLICIT rely on the token types being numbered contiguously.
			if ((LA138_0==15||LA138_0==18||LA138_0==20||LA138_0==COLUMNS||LA138_0==CONCAT||LA138_0==CONVERSATION||LA138_0==46||LA138_0==ELEMENTS||(LA138_0>=EXPAND && LA138_0<=EXPLICIT)||(LA138_0>=FAST && LA138_0<=FASTFIRSTROW)||LA138_0==FORCE||LA138_0==GO||LA138_0==HASH||(LA138_0>=IDENTITY && LA138_0<=IDENTITYCOL)||LA138_0==IO||(LA138_0>=KEEP && LA138_0<=KEEPFIXED)||LA138_0==LOOP||(LA138_0>=MATCHED && LA138_0<=MERGE)||LA138_0==172||LA138_0==174||LA138_0==NonQuotedIdentifier||LA138_0==194||LA138_0==196||LA138_0==206||LA138_0==RAW||LA138_0==READPAST||LA138_0==215||(LA138_0>=REFERENCES && LA138_0<=REPEATABLEREAD)||LA138_0==ROBUST||(LA138_0>=ROLLUP && LA138_0<=ROWLOCK)||LA138_0==SERIALIZABLE||LA138_0==244||(LA138_0>=TABLOCK && LA138_0<=TARGET)||LA138_0==255||LA138_0==270||LA138_0==USER||(LA138_0>=VIEW && LA138_0<=VIEWS)||(LA138_0>=XLOCK && LA138_0<=XMLDATA)))
			{
			    alt138 = 1;
			}
			else if ((LA138_0==Variable))
			{
			    alt138 = 2;
			}
			else
			{
			    // This decision has no empty branch. A token that is neither in the name set above
			    // nor a Variable fails the rule here, so "BACKUP DATABASE TO ..." does not reach
			    // the TO check.
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    NoViableAltException nvae_d138s0 =
				new NoViableAltException("", 138, 0, input);
	
			    throw nvae_d138s0;
			}
			}
			finally
			{
			}
			switch (alt138) 
			{
			    case 1 :
			        // database_name
			        {
			        PushFollow(Follow._database_name_in_backup_database_clause2676);
			        database_name();
			        PopFollow();

			        if (state.failed) return;

			        }
			        break;
			    case 2 :
			        // Variable
			        {
			        Match(input,Variable,Follow._Variable_in_backup_database_clause2680); if (state.failed) return;

			        }
			        break;

			}

			// ( file_or_filegroup ( COMMA file_or_filegroup )* )?
			int alt140 = 2;
			try
			{
			int LA140_0 = input.LA(1);
			// Two tokens of lookahead are needed because FILE and filegroup are plain identifiers.
			// The first test admits READ_WRITE_FILEGROUPS, FILE or filegroup, but only FILE or
			// filegroup immediately followed by ASSIGNEQUAL selects the list. For example, "FILE =
			// 'a'" enters it, while "READ_WRITE_FILEGROUPS" or "FILE TO" leaves alt140 at 2 and
			// skips the list.
			if ((LA140_0==NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("READ_WRITE_FILEGROUPS")||input.LT(1).getText().equalsIgnoreCase("filegroup")||input.LT(1).getText().equalsIgnoreCase("FILE")))
			{
			    int LA140_1 = input.LA(2);
			    if ((LA140_1==ASSIGNEQUAL) && (input.LT(1).getText().equalsIgnoreCase("filegroup")||input.LT(1).getText().equalsIgnoreCase("FILE")))
			    {
			        alt140 = 1;
			    }
			}
			}
			finally
			{
			}
			switch (alt140) 
			{
			    case 1 :
			        // file_or_filegroup ( COMMA file_or_filegroup )*
			        {
			        PushFollow(Follow._file_or_filegroup_in_backup_database_clause2685);
			        file_or_filegroup();
			        PopFollow();

			        if (state.failed) return;
			        // ( COMMA file_or_filegroup )*
			        do 
			        {
			            int alt139 = 2;
			            try
			            {
			            int LA139_0 = input.LA(1);
			            if ((LA139_0==COMMA))
			            {
			                alt139 = 1;
			            }

			            }
			            finally
			            {
			            }
			            switch (alt139) 
			        	{
			        		case 1 :
			        		    // COMMA file_or_filegroup
			        		    {
			        		    Match(input,COMMA,Follow._COMMA_in_backup_database_clause2688); if (state.failed) return;
			        		    PushFollow(Follow._file_or_filegroup_in_backup_database_clause2690);
			        		    file_or_filegroup();
			        		    PopFollow();

			        		    if (state.failed) return;

			        		    }
			        		    break;

			        		default:
			        		    // Any token other than COMMA ends the list without consuming it,
			        		    // so that token is seen by the READ_WRITE_FILEGROUPS check next.
			        		    goto loop139;
			            }
			        } while (true);

			        loop139:
			        	;	// Stops C# compiler whining that label 'loop139' has no statements


			        }
			        break;

			}

			// ( read_write_filegroups_key ( COMMA read_only_filegroup ( COMMA read_only_filegroup )* )? )?
			int alt143 = 2;
			try
			{
			int LA143_0 = input.LA(1);
			// Entered only on an identifier whose text is READ_WRITE_FILEGROUPS, in any letter
			// case. Skipping it is always allowed, since alt143 starts at 2.
			if ((LA143_0==NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("READ_WRITE_FILEGROUPS")))
			{
			    alt143 = 1;
			}
			}
			finally
			{
			}
			switch (alt143) 
			{
			    case 1 :
			        // read_write_filegroups_key ( COMMA read_only_filegroup ( COMMA read_only_filegroup )* )?
			        {
			        PushFollow(Follow._read_write_filegroups_key_in_backup_database_clause2697);
			        read_write_filegroups_key();
			        PopFollow();

			        if (state.failed) return;
			        // ( COMMA read_only_filegroup ( COMMA read_only_filegroup )* )?
			        int alt142 = 2;
			        try
			        {
			        int LA142_0 = input.LA(1);
			        // After READ_WRITE_FILEGROUPS, a comma starts a list of read_only_filegroup
			        // entries. For example, ", fg1, fg2" runs read_only_filegroup once here and
			        // once in the loop below; with no comma the list is skipped entirely.
			        if ((LA142_0==COMMA))
			        {
			            alt142 = 1;
			        }
			        }
			        finally
			        {
			        }
			        switch (alt142) 
			        {
			            case 1 :
			                // COMMA read_only_filegroup ( COMMA read_only_filegroup )*
			                {
			                Match(input,COMMA,Follow._COMMA_in_backup_database_clause2700); if (state.failed) return;
			                PushFollow(Follow._read_only_filegroup_in_backup_database_clause2702);
			                read_only_filegroup();
			                PopFollow();

			                if (state.failed) return;
			                // ( COMMA read_only_filegroup )*
			                do 
			                {
			                    int alt141 = 2;
			                    try
			                    {
			                    int LA141_0 = input.LA(1);
			                    if ((LA141_0==COMMA))
			                    {
			                        alt141 = 1;
			                    }
			
			                    }
			                    finally
			                    {
			                    }
			                    switch (alt141) 
			                	{
			                		case 1 :
			                		    // COMMA read_only_filegroup
			                		    {
			                		    Match(input,COMMA,Follow._COMMA_in_backup_database_clause2705); if (state.failed) return;
			                		    PushFollow(Follow._read_only_filegroup_in_backup_database_clause2707);
			                		    read_only_filegroup();
			                		    PopFollow();

			                		    if (state.failed) return;

			                		    }
			                		    break;

			                		default:
			                		    goto loop141;
			                    }
			                } while (true);

			                loop141:
			                	;	// Stops C# compiler whining that label 'loop141' has no statements


			                }
			                break;

			        }


			        }
			        break;

			}

			// TO and at least one backup_device are required. Unlike the parts above, there is no
			// lookahead guard, so a missing TO fails inside to_key.
			PushFollow(Follow._to_key_in_backup_database_clause2715);
			to_key();
			PopFollow();

			if (state.failed) return;
			PushFollow(Follow._backup_device_in_backup_database_clause2717);
			backup_device();
			PopFollow();

			if (state.failed) return;
			// ( COMMA backup_device )*
			do 
			{
			    // Additional devices are read while a COMMA follows, each comma committing to
			    // another backup_device. For example, "TO d1, d2, d3" calls backup_device three
			    // times in total.
			    int alt144 = 2;
			    try
			    {
			    int LA144_0 = input.LA(1);
			    if ((LA144_0==COMMA))
			    {
			        alt144 = 1;
			    }

			    }
			    finally
			    {
			    }
			    switch (alt144) 
			    {
			    	case 1 :
			    	    // COMMA backup_device
			    	    {
			    	    Match(input,COMMA,Follow._COMMA_in_backup_database_clause2720); if (state.failed) return;
			    	    PushFollow(Follow._backup_device_in_backup_database_clause2722);
			    	    backup_device();
			    	    PopFollow();

			    	    if (state.failed) return;

			    	    }
			    	    break;

			    	default:
			    	    goto loop144;
			    }
			} while (true);

			loop144:
			    ;	// Stops C# compiler whining that label 'loop144' has no statements

			// ( mirror_to_clause )*
			do 
			{
			    int alt145 = 2;
			    try
			    {
			    int LA145_0 = input.LA(1);
			    // MIRROR is a plain identifier, so the loop continues only when it is followed by
			    // the TO token. This two-token check keeps an unrelated identifier from starting a
			    // mirror clause. For example, "MIRROR TO DISK ... MIRROR TO DISK ..." runs
			    // mirror_to_clause twice, and the loop ends at the first token pair that is not
			    // identifier-then-TO.
			    if ((LA145_0==NonQuotedIdentifier))
			    {
			        int LA145_1 = input.LA(2);
			        if ((LA145_1==TO) && (input.LT(1).getText().equalsIgnoreCase("MIRROR")))
			        {
			            alt145 = 1;
			        }


			    }


			    }
			    finally
			    {
			    }
			    switch (alt145) 
			    {
			    	case 1 :
			    	    // mirror_to_clause
			    	    {
			    	    PushFollow(Follow._mirror_to_clause_in_backup_database_clause2727);
			    	    mirror_to_clause();
			    	    PopFollow();

			    	    if (state.failed) return;

			    	    }
			    	    break;

			    	default:
			    	    goto loop145;
			    }
			} while (true);

			loop145:
			    ;	// Stops C# compiler whining that label 'loop145' has no statements

			// ( with_key ( differential_key | general_with_options ( COMMA general_with_options )* ) )?
			int alt148 = 2;
			try
			{
			// WITH is taken as this statement's option block only when the tokens after it fit
			// that shape; otherwise it is left unconsumed for whatever follows the statement.
			int LA148_0 = input.LA(1);
			if ((LA148_0==WITH))
			{
			    int LA148_1 = input.LA(2);
			    if ((LA148_1==NonQuotedIdentifier))
			    {
			        int LA148_2 = input.LA(3);
			        // When WITH is followed by an identifier, any third token in this set commits
			        // to the option block. The value -1 is the runtime's end-of-input type, so
			        // "WITH INIT" at the very end of input still enters.
			        if ((LA148_2==-1||LA148_2==6||(LA148_2>=ASCIIStringLiteral && LA148_2<=ASSIGNEQUAL)||LA148_2==15||LA148_2==18||LA148_2==20||LA148_2==24||(LA148_2>=COLUMNS && LA148_2<=COMMIT)||LA148_2==CONCAT||(LA148_2>=CONVERSATION && LA148_2<=CREATE)||LA148_2==46||LA148_2==54||LA148_2==56||LA148_2==58||LA148_2==65||(LA148_2>=ELEMENTS && LA148_2<=END)||(LA148_2>=EXEC && LA148_2<=EXECUTE)||(LA148_2>=EXPAND && LA148_2<=EXPLICIT)||(LA148_2>=FAST && LA148_2<=FETCH)||LA148_2==FORCE||(LA148_2>=GO && LA148_2<=GOTO)||LA148_2==HASH||(LA148_2>=IDENTITY && LA148_2<=IF)||LA148_2==143||LA148_2==IO||(LA148_2>=KEEP && LA148_2<=KEEPFIXED)||LA148_2==LOOP||(LA148_2>=MATCHED && LA148_2<=MERGE)||LA148_2==172||LA148_2==174||LA148_2==NonQuotedIdentifier||LA148_2==188||LA148_2==194||LA148_2==196||LA148_2==202||LA148_2==206||(LA148_2>=RAISERROR && LA148_2<=RAW)||(LA148_2>=READPAST && LA148_2<=REPEATABLEREAD)||LA148_2==RETURN||(LA148_2>=ROBUST && LA148_2<=ROWLOCK)||LA148_2==SAVE||(LA148_2>=SELECT && LA148_2<=SERIALIZABLE)||LA148_2==239||LA148_2==244||(LA148_2>=TABLOCK && LA148_2<=TARGET)||LA148_2==255||LA148_2==262||(LA148_2>=UPDATE && LA148_2<=USER)||LA148_2==UnicodeStringLiteral||(LA148_2>=VIEW && LA148_2<=VIEWS)||(LA148_2>=WHILE && LA148_2<=WRITETEXT)||(LA148_2>=XLOCK && LA148_2<=XMLDATA)))
			        {
			            alt148 = 1;
			        }
			        else if ((LA148_2==LPAREN))
			        {
			            int LA148_4 = input.LA(4);
			            if ((LA148_4==LPAREN||LA148_4==SELECT))
			            {
			                alt148 = 1;
			            }
			            else if ((LA148_4==NonQuotedIdentifier))
			            {
			                int LA148_6 = input.LA(5);
			                if ((LA148_6==ASSIGNEQUAL))
			                {
			                    alt148 = 1;
			                }
			            }
			        }
			    }
			}
			}
			finally
			{
			}
			switch (alt148) 
			{
			    case 1 :
			        // with_key ( differential_key | general_with_options ( COMMA general_with_options )* )
			        {
			        PushFollow(Follow._with_key_in_backup_database_clause2732);
			        with_key();
			        PopFollow();

			        if (state.failed) return;
			        // ( differential_key | general_with_options ( COMMA general_with_options )* )
			        int alt147 = 2;
			        try
			        {
			        int LA147_0 = input.LA(1);
			        // The word after WITH must be one of these option names, compared ignoring
			        // case. An unlisted word fails the rule here, even though the lookahead above
			        // already committed to the WITH block.
			        if ((LA147_0==NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("CONTINUE_AFTER_ERROR")||input.LT(1).getText().equalsIgnoreCase("KEEP_REPLICATION")||input.LT(1).getText().equalsIgnoreCase("enable_broker")||input.LT(1).getText().equalsIgnoreCase("KEEP_CDC")||input.LT(1).getText().equalsIgnoreCase("INIT")||input.LT(1).getText().equalsIgnoreCase("name")||input.LT(1).getText().equalsIgnoreCase("STOPAT")||input.LT(1).getText().equalsIgnoreCase("COMPRESSION")||input.LT(1).getText().equalsIgnoreCase("MOVE")||input.LT(1).getText().equalsIgnoreCase("DESCRIPTION")||input.LT(1).getText().equalsIgnoreCase("restricted_user")||input.LT(1).getText().equalsIgnoreCase("error_broker_conversations")||input.LT(1).getText().equalsIgnoreCase("REPLACE")||input.LT(1).getText().equalsIgnoreCase("REWIND")||input.LT(1).getText().equalsIgnoreCase("STOPATMARK")||input.LT(1).getText().equalsIgnoreCase("UNLOAD")||input.LT(1).getText().equalsIgnoreCase("NOSKIP")||input.LT(1).getText().equalsIgnoreCase("NORECOVERY")||input.LT(1).getText().equalsIgnoreCase("STATS")||input.LT(1).getText().equalsIgnoreCase("STOPBEFOREMARK")||input.LT(1).getText().equalsIgnoreCase("RETAINDAYS")||input.LT(1).getText().equalsIgnoreCase("DIFFERENTIAL")||input.LT(1).getText().equalsIgnoreCase("new_broker")||input.LT(1).getText().equalsIgnoreCase("BLOCKSIZE")||input.LT(1).getText().equalsIgnoreCase("MAXTRANSFERSIZE")||input.LT(1).getText().equalsIgnoreCase("COPY_ONLY")||input.LT(1).getText().equalsIgnoreCase("FORMAT")||input.LT(1).getText().equalsIgnoreCase("encryption")||input.LT(1).getText().equalsIgnoreCase("CREDENTIAL")||input.LT(1).getText().equalsIgnoreCase("FILE_SNAPSHOT")||input.LT(1).getText().equalsIgnoreCase("SKIP")||input.LT(1).getText().equalsIgnoreCase("BUFFERCOUNT")||input.LT(1).getText().equalsIgnoreCase("NOREWIND")||input.LT(1).getText().equalsIgnoreCase("NOUNLOAD")||input.LT(1).getText().equalsIgnoreCase("CHECKSUM")||input.LT(1).getText().equalsIgnoreCase("RESTART")||input.LT(1).getText().equalsIgnoreCase("NO_TRUNCATE")||input.LT(1).getText().equalsIgnoreCase("EXPIREDATE")||input.LT(1).getText().equalsIgnoreCase("NOFORMAT")||input.LT(1).getText().equalsIgnoreCase("STOP_ON_ERROR")||input.LT(1).getText().equalsIgnoreCase("STANDBY")||input.LT(1).getText().equalsIgnoreCase("NO_CHECKSUM")||input.LT(1).getText().equalsIgnoreCase("FILE")||input.LT(1).getText().equalsIgnoreCase("password")||input.LT(1).getText().equalsIgnoreCase("MEDIANAME")||input.LT(1).getText().equalsIgnoreCase("NOINIT")||input.LT(1).getText().equalsIgnoreCase("MEDIADESCRIPTION")||input.LT(1).getText().equalsIgnoreCase("filestream")||input.LT(1).getText().equalsIgnoreCase("NO_COMPRESSION")||input.LT(1).getText().equalsIgnoreCase("partial")||input.LT(1).getText().equalsIgnoreCase("RECOVERY")))
			        {
			            int LA147_1 = input.LA(2);
			            // DIFFERENTIAL is tested first, so it always picks differential_key even
			            // though it also appears in the first list. The second list below is the
			            // same set without DIFFERENTIAL, so every other listed name reaches
			            // general_with_options.
			            if ((input.LT(1).getText().equalsIgnoreCase("DIFFERENTIAL")))
			            {
			                alt147 = 1;
			            }
			            else if ((input.LT(1).getText().equalsIgnoreCase("CONTINUE_AFTER_ERROR")||input.LT(1).getText().equalsIgnoreCase("KEEP_REPLICATION")||input.LT(1).getText().equalsIgnoreCase("enable_broker")||input.LT(1).getText().equalsIgnoreCase("KEEP_CDC")||input.LT(1).getText().equalsIgnoreCase("INIT")||input.LT(1).getText().equalsIgnoreCase("name")||input.LT(1).getText().equalsIgnoreCase("STOPAT")||input.LT(1).getText().equalsIgnoreCase("COMPRESSION")||input.LT(1).getText().equalsIgnoreCase("MOVE")||input.LT(1).getText().equalsIgnoreCase("DESCRIPTION")||input.LT(1).getText().equalsIgnoreCase("restricted_user")||input.LT(1).getText().equalsIgnoreCase("error_broker_conversations")||input.LT(1).getText().equalsIgnoreCase("REPLACE")||input.LT(1).getText().equalsIgnoreCase("REWIND")||input.LT(1).getText().equalsIgnoreCase("STOPATMARK")||input.LT(1).getText().equalsIgnoreCase("UNLOAD")||input.LT(1).getText().equalsIgnoreCase("NOSKIP")||input.LT(1).getText().equalsIgnoreCase("NORECOVERY")||input.LT(1).getText().equalsIgnoreCase("STATS")||input.LT(1).getText().equalsIgnoreCase("STOPBEFOREMARK")||input.LT(1).getText().equalsIgnoreCase("RETAINDAYS")||input.LT(1).getText().equalsIgnoreCase("new_broker")||input.LT(1).getText().equalsIgnoreCase("BLOCKSIZE")||input.LT(1).getText().equalsIgnoreCase("MAXTRANSFERSIZE")||input.LT(1).getText().equalsIgnoreCase("COPY_ONLY")||input.LT(1).getText().equalsIgnoreCase("FORMAT")||input.LT(1).getText().equalsIgnoreCase("encryption")||input.LT(1).getText().equalsIgnoreCase("CREDENTIAL")||input.LT(1).getText().equalsIgnoreCase("FILE_SNAPSHOT")||input.LT(1).getText().equalsIgnoreCase("SKIP")||input.LT(1).getText().equalsIgnoreCase("BUFFERCOUNT")||input.LT(1).getText().equalsIgnoreCase("NOREWIND")||input.LT(1).getText().equalsIgnoreCase("NOUNLOAD")||input.LT(1).getText().equalsIgnoreCase("CHECKSUM")||input.LT(1).getText().equalsIgnoreCase("RESTART")||input.LT(1).getText().equalsIgnoreCase("NO_TRUNCATE")||input.LT(1).getText().equalsIgnoreCase("EXPIREDATE")||input.LT(1).getText().equalsIgnoreCase("NOFORMAT")||input.LT(1).getText().equalsIgnoreCase("STOP_ON_ERROR")||input.LT(1).getText().equalsIgnoreCase("STANDBY")||input.LT(1).getText().equalsIgnoreCase("NO_CHECKSUM")||input.LT(1).getText().equalsIgnoreCase("FILE")||input.LT(1).getText().equalsIgnoreCase("password")||input.LT(1).getText().equalsIgnoreCase("MEDIANAME")||input.LT(1).getText().equalsIgnoreCase("NOINIT")||input.LT(1).getText().equalsIgnoreCase("MEDIADESCRIPTION")||input.LT(1).getText().equalsIgnoreCase("filestream")||input.LT(1).getText().equalsIgnoreCase("NO_COMPRESSION")||input.LT(1).getText().equalsIgnoreCase("partial")||input.LT(1).getText().equalsIgnoreCase("RECOVERY")))
			            {
			                alt147 = 2;
			            }
			            else
			            {
			                if (state.backtracking > 0) {state.failed = true; return ;}
			                NoViableAltException nvae_d147s1 =
			                    new NoViableAltException("", 147, 1, input);
			
			                throw nvae_d147s1;
			            }
			        }
			        else
			        {
			            if (state.backtracking > 0) {state.failed = true; return ;}
			            NoViableAltException nvae_d147s0 =
			                new NoViableAltException("", 147, 0, input);
			
			            throw nvae_d147s0;
			        }
			        }
			        finally
			        {
			        }
			        switch (alt147) 
			        {
			            case 1 :
			                // differential_key
			                {
			                // This branch parses differential_key alone. No comma list follows it
			                // in this rule, so after "WITH DIFFERENTIAL, INIT" the comma is not
			                // consumed here.
			                PushFollow(Follow._differential_key_in_backup_database_clause2736);
			                differential_key();
			                PopFollow();

			                if (state.failed) return;

			                }
			                break;
			            case 2 :
			                // general_with_options ( COMMA general_with_options )*
			                {
			                // The first option is required and further options are read while a
			                // COMMA follows. For example, "WITH INIT, STATS = 10" calls
			                // general_with_options twice.
			                PushFollow(Follow._general_with_options_in_backup_database_clause2741);
			                general_with_options();
			                PopFollow();

			                if (state.failed) return;
			                // ( COMMA general_with_options )*
			                do 
			                {
			                    int alt146 = 2;
			                    try
			                    {
			                    int LA146_0 = input.LA(1);
			                    if ((LA146_0==COMMA))
			                    {
			                        alt146 = 1;
			                    }

			                    }
			                    finally
			                    {
			                    }
			                    switch (alt146) 
			                	{
			                		case 1 :
			                		    // COMMA general_with_options
			                		    {
			                		    Match(input,COMMA,Follow._COMMA_in_backup_database_clause2744); if (state.failed) return;
			                		    PushFollow(Follow._general_with_options_in_backup_database_clause2746);
			                		    general_with_options();
			                		    PopFollow();

			                		    if (state.failed) return;

			                		    }
			                		    break;

			                		default:
			                		    goto loop146;
			                    }
			                } while (true);

			                loop146:
			                	;	// Stops C# compiler whining that label 'loop146' has no statements


			                }
			                break;

			        }


			        }
			        break;

			}

			// ( SEMICOLON )?
			int alt149 = 2;
			try
			{
			int LA149_0 = input.LA(1);
			// A semicolon is consumed only if the synpred80 fragment also succeeds.
			// EvaluatePredicate runs that fragment speculatively, so the decision itself consumes
			// no input. When the predicate fails, alt149 stays 2 and the semicolon is left in the
			// stream.
			if ((LA149_0==SEMICOLON))
			{
			    int LA149_1 = input.LA(2);
			    if ((EvaluatePredicate(synpred80_TransactSQL_fragment)))
			    {
			        alt149 = 1;
			    }
			}
			}
			finally
			{
			}
			switch (alt149) 
			{
			    case 1 :
			        // SEMICOLON
			        {
			        Match(input,SEMICOLON,Follow._SEMICOLON_in_backup_database_clause2759); if (state.failed) return;

			        }
			        break;

			}


			}
	
			}
			catch (RecognitionException re) 
			{
			    // Every NoViableAltException thrown above, and any RecognitionException escaping a
			    // sub-rule, ends here. The error is reported, then Recover skips tokens using the
			    // follow sets pushed so far, so the method returns normally to its caller.
			    ReportError(re);
			    Recover(input,re);
			}
			finally
			{
				LeaveRule("backup_database_clause", 43);
				
			}
			
		}

	}
}
