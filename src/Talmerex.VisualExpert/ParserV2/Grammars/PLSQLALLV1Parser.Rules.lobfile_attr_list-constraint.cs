/*
 * Recognises three pieces of PL/SQL DDL syntax over an Antlr3 token stream: the attribute list
 * after a LOB file clause, a character set name, and the table or column constraint forms. Each
 * rule brackets its work with EnterRule and LeaveRule. It picks an alternative by peeking at token
 * types with LA and at keyword text with LT, then calls sub-rules between PushFollow and
 * PopFollow. Only constraint produces data: outside backtracking it builds constraint items from
 * the name and key clause, attaches links for the columns and referenced tables, and returns the
 * finished items in its constraints list. Recognition errors are reported and recovered inside
 * each rule rather than passed to the caller.
 */
using System.Text.RegularExpressions;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using ConditionalExpressionType = System.Int32;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Chooses one of four forms from at most two tokens of lookahead and consumes it: FROM (dir,
    /// ...), CLOB, BLOB or CHARACTERSET = name. It returns nothing, and nothing is recorded for the
    /// analysed schema here; the only effect is the advanced input position.
    /// </summary>
    [GrammarRule("lobfile_attr_list")]
    private void lobfile_attr_list()
    {
        // The rule index given here is the same one passed to LeaveRule in the finally block,
        // which runs on every exit path, including the early returns after a failed step.
        EnterRule("lobfile_attr_list", 319);
        try
        {
            // Every path of the prediction below either assigns an alternative or leaves the
            // method, so this starting value never decides the branch on its own.
            int alt766 = 4;
            try
            {
                // LA gives only the token type. CLOB, BLOB and CHARACTERSET arrive as ordinary
                // REGULAR_ID tokens, so they are told apart below by comparing the text of LT(1)
                // without regard to case.
                int LA766_0 = input.LA(1);

                if ((LA766_0 == SQL92_RESERVED_FROM))
                {
                    alt766 = 1;
                }
                else if ((LA766_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "characterset")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blob"))))
                {
                    // A second token matters only for CHARACTERSET, which must be followed by '=';
                    // CLOB and BLOB are decided from their text alone. For example, characterset =
                    // X gives EQUALS_OP at position 2 and selects alternative 4, while clob
                    // selects 2 whatever follows. A CHARACTERSET without '=' falls through to the
                    // error branch.
                    int LA766_2 = input.LA(2);

                    if ((LA766_2 == EQUALS_OP) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "characterset")))
                    {
                        alt766 = 4;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob")))
                    {
                        alt766 = 2;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blob")))
                    {
                        alt766 = 3;
                    }
                    else
                    {
                        // While backtracking, a mismatch only sets state.failed and returns, so
                        // the speculating caller can try another path. Outside backtracking the
                        // NoViableAltException reaches the catch at the end of the rule for
                        // reporting and recovery.
                        if (state.backtracking > 0) { state.failed = true; return; }
                        NoViableAltException nvae =
                            new NoViableAltException("", 766, 2, input);

                        throw nvae;
                    }
                }
                else 
                {
                    // Any first token other than FROM or one of the three keyword texts cannot
                    // start this rule.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    NoViableAltException nvae =
                        new NoViableAltException("", 766, 0, input);

                    throw nvae;
                }
            }
            finally 
            {
            }
            // Each case matches the tokens of one form in order, and a failure at any step returns
            // at once.
            switch (alt766) 
            {
                case 1 :
                    {
                        // Every sub-rule call is bracketed by PushFollow and PopFollow so the
                        // follow set used to resynchronise after an error matches the current
                        // position. The state.failed check after each step stops the rule as soon
                        // as a backtracking attempt fails.
                        PushFollow(Follow._from_key_in_lobfile_attr_list13553);
                        from_key();
                        PopFollow();
                        if (state.failed) return ;
                        Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_lobfile_attr_list13555); if (state.failed) return ;
                        PushFollow(Follow._directory_object_name_in_lobfile_attr_list13557);
                        directory_object_name();
                        PopFollow();
                        if (state.failed) return ;
                        // Reads zero or more further ', directory' pairs. For FROM (d1, d2, d3)
                        // the first name is read above, and this loop runs twice before the
                        // closing parenthesis is matched.
                        try 
                    	{
                    	    while (true)
                    	    {
                    	        // Single-token lookahead: a comma continues the list, and any
                    	        // other token ends it, so the closing parenthesis must come next.
                    	        int alt765 = 2;
                    	        try 
                    	        {
                    	            int LA765_0 = input.LA(1);

                    	            if ((LA765_0 == COMMA))
                    	            {
                    	                alt765 = 1;
                    	            }


                    	        }
                    	        finally 
                    	        {
                    	        }
                    	        if (alt765 != 1)
                    	            break;

                    	        Match(input,COMMA,Follow._COMMA_in_lobfile_attr_list13560); if (state.failed) return ;
                    	        PushFollow(Follow._directory_object_name_in_lobfile_attr_list13562);
                    	        directory_object_name();
                    	        PopFollow();
                    	        if (state.failed) return ;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                        Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_lobfile_attr_list13566); if (state.failed) return ;

                    }
                    break;
                case 2 :
                    {
                        // CLOB and BLOB stand alone in this rule, with no further tokens consumed
                        // after the keyword.
                        PushFollow(Follow._clob_key_in_lobfile_attr_list13571);
                        clob_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                case 3 :
                    {
                        PushFollow(Follow._blob_key_in_lobfile_attr_list13576);
                        blob_key();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
                case 4 :
                    {
                        // CHARACTERSET = name, where the name is parsed by character_set_name and
                        // so may be any object_name.
                        PushFollow(Follow._characterset_key_in_lobfile_attr_list13581);
                        characterset_key();
                        PopFollow();
                        if (state.failed) return ;
                        Match(input,EQUALS_OP,Follow._EQUALS_OP_in_lobfile_attr_list13583); if (state.failed) return ;
                        PushFollow(Follow._character_set_name_in_lobfile_attr_list13585);
                        character_set_name();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            // The error is reported and the input resynchronised here, so the caller carries on as
            // if the rule had finished and never sees the exception.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
            LeaveRule("lobfile_attr_list", 319);
            
        }
        return ;
    }

    /// <summary>
    /// Accepts exactly what object_name accepts and adds no check of its own on which names are
    /// valid character sets. It returns nothing, so the name's tokens are only consumed.
    /// </summary>
    [GrammarRule("character_set_name")]
    private void character_set_name()
    {
        EnterRule("character_set_name", 320);
        try
        {
            {
                PushFollow(Follow._object_name_in_character_set_name13595);
                object_name();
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
            LeaveRule("character_set_name", 320);
            
        }
        return ;
    }

    /// <summary>
    /// Matches one constraint clause and returns its start and stop tokens plus the list of
    /// constraint items built from it. Only the out-of-line unique, primary and foreign key form
    /// adds items to that list. The inline form adds none here, and the SCOPE forms record table
    /// links in the current scope instead. Semantic actions run only when state.backtracking is 0,
    /// so speculative passes consume input without creating items or links.
    /// </summary>
    [GrammarRule("constraint")]
    private PLSQLALLV1Parser.constraint_return constraint()
    {
        EnterRule("constraint", 321);
        // Start is taken before anything is consumed, so it points at the first token of the
        // clause.
        PLSQLALLV1Parser.constraint_return retval = new PLSQLALLV1Parser.constraint_return(this);
        retval.Start = input.LT(1);

        // Each holder receives the result of one sub-rule call for the actions that follow that
        // call; the numeric suffixes only keep the names distinct.
        ParserRuleReturnScope<IToken> constraint_name324 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> unique_key325 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> column_name328 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> column_name330 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> primary_key331 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> key_key332 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> column_name334 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> column_name336 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> foreign_key337 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> key_key338 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> column_name340 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> column_name342 = default(ParserRuleReturnScope<IToken>);
        PLSQLALLV1Parser.references_clause_return references_clause344 = default(PLSQLALLV1Parser.references_clause_return);
        PLSQLALLV1Parser.tableview_name_return tableview_name347 = default(PLSQLALLV1Parser.tableview_name_return);
        ParserRuleReturnScope<IToken> column_name350 = default(ParserRuleReturnScope<IToken>);
        PLSQLALLV1Parser.tableview_name_return tableview_name352 = default(PLSQLALLV1Parser.tableview_name_return);
        ParserRuleReturnScope<IToken> column_name355 = default(ParserRuleReturnScope<IToken>);


        // The list is created before any parsing, so the caller always gets a non-null list. It
        // stays empty when no key constraint was recorded or when an error was recovered.
        retval.constraints = new List<VESqlServerItem>();
        // cons holds the item for the key kind (unique, primary or foreign), and item holds the
        // one for the optional CONSTRAINT name. The two are combined only after the whole clause,
        // including any constraint state, has been read.
        VESqlServerItem cons = null;
        VESqlServerItem item = null;
        // Collects the foreign-key column links in the order the columns appear. They are then
        // handed, together with the links from the REFERENCES clause, to
        // ProcessReferencesClauseForForeignKeyConstraintItem.
        List<VEPlSqlServerLink> references = new List<VEPlSqlServerLink>();
        
        
        try 
    	{
    	    int alt775 = 4;
    	    try 
    	    {
    	        // The DFA chooses between the inline constraint, the out-of-line key constraint,
    	        // the SCOPE IS / WITH ROWID form and the SCOPE FOR / REF form. When none fits it
    	        // throws NoViableAltException, which is rethrown unchanged to the rule's catch.
    	        alt775 = dfa775.Predict(input);
    	    }
    	    catch (NoViableAltException nvae)
    	    {
    	        throw;
    	    }
    	    switch (alt775) 
    	    {
    	        case 1 :
    	            {
    	                // Inline constraints are delegated whole, and no item is added to
    	                // retval.constraints on this path.
    	                PushFollow(Follow._inline_constraint_in_constraint13627);
    	                inline_constraint();
    	                PopFollow();
    	                if (state.failed) return retval;

    	            }
    	            break;
    	        case 2 :
    	            {
    	                // Decides whether a CONSTRAINT name prefix is present. Alternative 1 is
    	                // chosen only if LT(1)'s text is constraint and either the second token is
    	                // one of the listed types, or the second is a REGULAR_ID and the third is
    	                // one of the listed types. Otherwise alternative 2 is kept and the prefix
    	                // is skipped.
    	                int alt773 = 2;
    	                try 
    	                {
    	                    int LA773_0 = input.LA(1);

    	                    if ((LA773_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
    	                    {
    	                        int LA773_1 = input.LA(2);

    	                        if ((LA773_1 == 24 || LA773_1 == 45 || (LA773_1 >= PLSQL_NON_RESERVED_PIVOT && LA773_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA773_1 == PLSQL_RESERVED_LOCK || (LA773_1 >= SQL92_RESERVED_CURRENT && LA773_1 <= SQL92_RESERVED_CURSOR) || LA773_1 == SQL92_RESERVED_DELETE || (LA773_1 >= SQL92_RESERVED_EXCEPTION && LA773_1 <= SQL92_RESERVED_FETCH) || LA773_1 == SQL92_RESERVED_PRIOR || LA773_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")))
    	                        {
    	                            alt773 = 1;
    	                        }
    	                        else if ((LA773_1 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
    	                        {
    	                            // Example: for CONSTRAINT pk_t PRIMARY KEY (a), positions 2
    	                            // and 3 are both REGULAR_ID and LT(1) reads constraint, so the
    	                            // prefix is taken. For PRIMARY KEY (a), the text test on LT(1)
    	                            // fails and the prefix is skipped whatever the later tokens
    	                            // are.
    	                            int LA773_3 = input.LA(3);

    	                            if ((LA773_3 == 9 || LA773_3 == 66 || LA773_3 == REGULAR_ID || LA773_3 == SQL92_RESERVED_UNIQUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")))
    	                            {
    	                                alt773 = 1;
    	                            }
    	                        }
    	                    }
    	                }
    	                finally 
    	                {
    	                }
    	                switch (alt773) 
    	                {
    	                    case 1 :
    	                        {
    	                            // The name's return scope is kept because the action below
    	                            // builds the named item from it.
    	                            PushFollow(Follow._constraint_key_in_constraint13640);
    	                            constraint_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            PushFollow(Follow._constraint_name_in_constraint13646);
    	                            constraint_name324 = constraint_name();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            // The named item is created with the scope ID current when the
    	                            // name is read, before the key clause is parsed. When there is
    	                            // no prefix, item stays null.
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              
    	                              			string currentScopeId = GetScopeID();
    	                              			item = CreateConstriantItem(constraint_name324, currentScopeId);
    	                              		
    	                            }
    	                            
    	                        }

    	                        break;
    	                }

    	                int alt771 = 4;
    	                try 
    	                {
    	                    // The second DFA picks UNIQUE, PRIMARY KEY or FOREIGN KEY. In each
    	                    // case the key item is created right after the keywords, and every
    	                    // column then adds its links to that item.
    	                    alt771 = dfa771.Predict(input);
    	                }
    	                catch (NoViableAltException nvae)
    	                {
    	                    throw;
    	                }
    	                switch (alt771) 
    	                {
    	                    case 1 :
    	                        {
    	                            PushFollow(Follow._unique_key_in_constraint13663);
    	                            unique_key325 = unique_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            // cons has to exist before the first column is read, because
    	                            // every column action below attaches its links to it.
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              
    	                              					cons = CreateUniqueKeyConstraintItem(unique_key325);
    	                              				
    	                            }
    	                            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constraint13671); if (state.failed) return retval;
    	                            PushFollow(Follow._column_name_in_constraint13677);
    	                            column_name328 = column_name();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              
    	                              					CreateUniqueKeyConstraintLinks(cons, CreateLinksForColumnName(column_name328));
    	                              				
    	                            }
    	                            // Every further comma-separated column is handled like the
    	                            // first, so UNIQUE (a, b, c) attaches three column link
    	                            // results to the one unique item.
    	                            try 
    	                        	{
    	                        	    while (true)
    	                        	    {
    	                        	        int alt763 = 2;
    	                        	        try 
    	                        	        {
    	                        	            int LA763_0 = input.LA(1);

    	                        	            if ((LA763_0 == COMMA))
    	                        	            {
    	                        	                alt763 = 1;
    	                        	            }


    	                        	        }
    	                        	        finally 
    	                        	        {
    	                        	        }
    	                        	        if (alt763 != 1)
    	                        	            break;

    	                        	        Match(input,COMMA,Follow._COMMA_in_constraint13690); if (state.failed) return retval;
    	                        	        PushFollow(Follow._column_name_in_constraint13696);
    	                        	        column_name330 = column_name();
    	                        	        PopFollow();
    	                        	        if (state.failed) return retval;
    	                        	        if ( (state.backtracking == 0) )
    	                        	        {
    	                        	          
    	                        	        	  CreateUniqueKeyConstraintLinks(cons, CreateLinksForColumnName(column_name330));
    	                        	        	
    	                        	        }
    	                        	    }
    	                        	}
    	                        	finally 
    	                        	{
    	                        	}

    	                            Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constraint13709); if (state.failed) return retval;

    	                        }
    	                        break;
    	                    case 2 :
    	                        {
    	                            PushFollow(Follow._primary_key_in_constraint13718);
    	                            primary_key331 = primary_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            PushFollow(Follow._key_key_in_constraint13722);
    	                            key_key332 = key_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            // PRIMARY and KEY are both required, and both returns go to
    	                            // CreatePrimaryKeyConstraintItem. The item is created before
    	                            // the opening parenthesis so the first column can attach to
    	                            // it.
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              
    	                              					cons = CreatePrimaryKeyConstraintItem(primary_key331, key_key332);
    	                              				
    	                            }
    	                            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constraint13730); if (state.failed) return retval;
    	                            PushFollow(Follow._column_name_in_constraint13736);
    	                            column_name334 = column_name();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              
    	                              					CreatePrimaryKeyConstraintLinks(cons, CreateLinksForColumnName(column_name334));
    	                              				
    	                            }
    	                            // Same loop for primary-key columns: PRIMARY KEY (a, b)
    	                            // creates one primary-key item and attaches the links of a,
    	                            // then b.
    	                            try 
    	                        	{
    	                        	    while (true)
    	                        	    {
    	                        	        int alt764 = 2;
    	                        	        try 
    	                        	        {
    	                        	            int LA764_0 = input.LA(1);

    	                        	            if ((LA764_0 == COMMA))
    	                        	            {
    	                        	                alt764 = 1;
    	                        	            }


    	                        	        }
    	                        	        finally 
    	                        	        {
    	                        	        }
    	                        	        if (alt764 != 1)
    	                        	            break;

    	                        	        Match(input,COMMA,Follow._COMMA_in_constraint13749); if (state.failed) return retval;
    	                        	        PushFollow(Follow._column_name_in_constraint13755);
    	                        	        column_name336 = column_name();
    	                        	        PopFollow();
    	                        	        if (state.failed) return retval;
    	                        	        if ( (state.backtracking == 0) )
    	                        	        {
    	                        	          
    	                        	        	  CreatePrimaryKeyConstraintLinks(cons, CreateLinksForColumnName(column_name336));
    	                        	        	
    	                        	        }
    	                        	    }
    	                        	}
    	                        	finally 
    	                        	{
    	                        	}

    	                            Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constraint13768); if (state.failed) return retval;

    	                        }
    	                        break;
    	                    case 3 :
    	                        {
    	                            PushFollow(Follow._foreign_key_in_constraint13777);
    	                            foreign_key337 = foreign_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            PushFollow(Follow._key_key_in_constraint13781);
    	                            key_key338 = key_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            // As with primary keys, both keyword returns go into the item,
    	                            // which must exist before the first column's links are made.
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              
    	                              					cons = CreateForeignKeyConstraintItem(foreign_key337, key_key338);
    	                              				
    	                            }
    	                            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constraint13789); if (state.failed) return retval;
    	                            PushFollow(Follow._column_name_in_constraint13795);
    	                            column_name340 = column_name();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              
    	                              					// Unlike unique and primary keys, the link made for
    	                              					// each foreign-key column is also kept in
    	                              					// references, because the REFERENCES step below
    	                              					// receives them all at once.
    	                              					references.Add(CreateForeignKeyConstraintLinks(cons, CreateLinksForColumnName(column_name340)));
    	                              				
    	                            }
    	                            // For FOREIGN KEY (a, b) REFERENCES t (x, y), references holds
    	                            // two entries, for a then b, before references_clause is
    	                            // parsed.
    	                            try 
    	                        	{
    	                        	    while (true)
    	                        	    {
    	                        	        int alt765 = 2;
    	                        	        try 
    	                        	        {
    	                        	            int LA765_0 = input.LA(1);

    	                        	            if ((LA765_0 == COMMA))
    	                        	            {
    	                        	                alt765 = 1;
    	                        	            }


    	                        	        }
    	                        	        finally 
    	                        	        {
    	                        	        }
    	                        	        if (alt765 != 1)
    	                        	            break;

    	                        	        Match(input,COMMA,Follow._COMMA_in_constraint13808); if (state.failed) return retval;
    	                        	        PushFollow(Follow._column_name_in_constraint13814);
    	                        	        column_name342 = column_name();
    	                        	        PopFollow();
    	                        	        if (state.failed) return retval;
    	                        	        if ( (state.backtracking == 0) )
    	                        	        {
    	                        	          
    	                        	        	  references.Add(CreateForeignKeyConstraintLinks(cons, CreateLinksForColumnName(column_name342)));
    	                        	        	
    	                        	        }
    	                        	    }
    	                        	}
    	                        	finally 
    	                        	{
    	                        	}

    	                            // The REFERENCES clause is required for a foreign key and
    	                            // follows directly after the closing parenthesis of the column
    	                            // list.
    	                            Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constraint13827); if (state.failed) return retval;
    	                            PushFollow(Follow._references_clause_in_constraint13834);
    	                            references_clause344 = references_clause();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              // This runs only after the local column list and the
    	                              // REFERENCES clause are both complete, so every local link
    	                              // is available. The referenced links come from
    	                              // references_clause's return and are passed as null when
    	                              // that return is null.
    	                              ProcessReferencesClauseForForeignKeyConstraintItem( cons, references, (references_clause344 != null ? references_clause344.referencesClauseLinks : default));
    	                            }

    	                        }
    	                        break;

    	                }

    	                // An optional constraint state follows when the next token is NOT, a
    	                // REGULAR_ID or one further listed type; any other token skips it.
    	                int alt774 = 2;
    	                try 
    	                {
    	                    int LA774_0 = input.LA(1);

    	                    if ((LA774_0 == SQL92_RESERVED_NOT || LA774_0 == 72 || LA774_0 == REGULAR_ID))
    	                    {
    	                        alt774 = 1;
    	                    }
    	                }
    	                finally 
    	                {
    	                }
    	                switch (alt774) 
    	                {
    	                    case 1 :
    	                        {
    	                            // constraint_state is parsed for its syntax only, and its
    	                            // return is not kept.
    	                            PushFollow(Follow._constraint_state_in_constraint13845);
    	                            constraint_state();
    	                            PopFollow();
    	                            if (state.failed) return retval;

    	                        }
    	                        break;
    	                }

    	                // The name item and key item are combined here, after the whole clause
    	                // including the state has been read, and only the combined result is added
    	                // to retval.constraints. If the clause fails before this point, nothing is
    	                // added.
    	                if ( (state.backtracking == 0) )
    	                {
    	                  					cons = UpdateConstraintItem(item, cons);
    	                  					AddItemToList(retval.constraints, cons);
    	                  				
    	                }
    	                
    	            }

    	            break;
    	        case 3 :
    	            {
    	                // SCOPE IS table and WITH ROWID are told apart by the first token alone:
    	                // SCOPE by its text, WITH by its reserved token type.
    	                int alt776 = 2;
    	                try 
    	                {
    	                    int LA776_0 = input.LA(1);

    	                    if ((LA776_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope"))))
    	                    {
    	                        alt776 = 1;
    	                    }
    	                    else if ((LA776_0 == SQL92_RESERVED_WITH))
    	                    {
    	                        alt776 = 2;
    	                    }
    	                    else 
    	                    {
    	                        if (state.backtracking > 0) { state.failed = true; return retval; }
    	                        NoViableAltException nvae =
    	                            new NoViableAltException("", 773, 0, input);

    	                        throw nvae;
    	                    }
    	                }
    	                finally 
    	                {
    	                }
    	                switch (alt776) 
    	                {
    	                    case 1 :
    	                        {
    	                            PushFollow(Follow._scope_key_in_constraint13864);
    	                            scope_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            PushFollow(Follow._is_key_in_constraint13866);
    	                            is_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            PushFollow(Follow._tableview_name_in_constraint13872);
    	                            tableview_name347 = tableview_name();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            // The referenced table or view becomes links in the current
    	                            // scope; no constraint item is built for this form.
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              AddLinksToCurrentScope(CreateTableOrViewLinks(tableview_name347));
    	                            }

    	                        }
    	                        break;
    	                    case 2 :
    	                        {
    	                            PushFollow(Follow._with_key_in_constraint13880);
    	                            with_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            PushFollow(Follow._rowid_key_in_constraint13882);
    	                            rowid_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;

    	                        }
    	                        break;

    	                }


    	            }

    	            break;
    	        case 4 :
    	            {
    	                int alt777 = 2;
    	                try 
    	                {
    	                    int LA777_0 = input.LA(1);

    	                    // SCOPE is followed by FOR, and REF by '(', so the second token's type
    	                    // together with the first token's text decides. scope for selects
    	                    // alternative 1 and ref ( selects 2. Anything else is a
    	                    // no-viable-alternative error, or a quiet failure while backtracking.
    	                    if ((LA777_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")))))
    	                    {
    	                        int LA777_1 = input.LA(2);

    	                        if ((LA777_1 == SQL92_RESERVED_FOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope")))
    	                        {
    	                            alt777 = 1;
    	                        }
    	                        else if ((LA777_1 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")))
    	                        {
    	                            alt777 = 2;
    	                        }
    	                        else 
    	                        {
    	                            if (state.backtracking > 0) { state.failed = true; return retval; }
    	                            NoViableAltException nvae =
    	                                new NoViableAltException("", 774, 1, input);

    	                            throw nvae;
    	                        }
    	                    }
    	                    else 
    	                    {
    	                        if (state.backtracking > 0) { state.failed = true; return retval; }
    	                        NoViableAltException nvae =
    	                            new NoViableAltException("", 774, 0, input);

    	                        throw nvae;
    	                    }
    	                }
    	                finally 
    	                {
    	                }
    	                switch (alt777) 
    	                {
    	                    case 1 :
    	                        {
    	                            PushFollow(Follow._scope_key_in_constraint13900);
    	                            scope_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            PushFollow(Follow._for_key_in_constraint13902);
    	                            for_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constraint13907); if (state.failed) return retval;
    	                            PushFollow(Follow._column_name_in_constraint13918);
    	                            column_name350 = column_name();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            // For SCOPE FOR (c) IS t, links are created for c, and
    	                            // afterwards the links for t are added to the current scope.
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              CreateLinksForColumnName(column_name350);
    	                            }
    	                            Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constraint13929); if (state.failed) return retval;
    	                            PushFollow(Follow._is_key_in_constraint13933);
    	                            is_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            PushFollow(Follow._tableview_name_in_constraint13939);
    	                            tableview_name352 = tableview_name();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              AddLinksToCurrentScope(CreateTableOrViewLinks(tableview_name352));
    	                            }

    	                        }
    	                        break;
    	                    case 2 :
    	                        {
    	                            PushFollow(Follow._ref_key_in_constraint13958);
    	                            ref_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constraint13963); if (state.failed) return retval;
    	                            PushFollow(Follow._column_name_in_constraint13974);
    	                            column_name355 = column_name();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            // REF (c) WITH ROWID creates links for c only; no table name
    	                            // is read in this form.
    	                            if ( (state.backtracking == 0) )
    	                            {
    	                              CreateLinksForColumnName(column_name355);
    	                            }
    	                            Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constraint13985); if (state.failed) return retval;
    	                            PushFollow(Follow._with_key_in_constraint13989);
    	                            with_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;
    	                            PushFollow(Follow._rowid_key_in_constraint13991);
    	                            rowid_key();
    	                            PopFollow();
    	                            if (state.failed) return retval;

    	                        }
    	                        break;

    	                }


    	            }

    	            break;

    	    }
    	    // Stop is set to the last consumed token only when the chosen alternative completes; a
    	    // recovered error or a failed backtracking return skips this assignment.
    	    retval.Stop = input.LT(-1);

    	}
    	catch (RecognitionException re) 
    	{
    	    // The error is reported and the input resynchronised. retval is still returned, with
    	    // constraints left empty, because items are added only at the very end of the key
    	    // form.
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally 
    	{
            // Runs on every exit, including the early returns when state.failed is set, so
            // EnterRule and LeaveRule stay paired.
            LeaveRule("constraint", 321);
            
        }
        // retval is never null; the same object is returned on success, on a failed backtracking
        // attempt and after error recovery.
        return retval;
    }
    
}
}
