/*
 * Recognises Oracle DROP statements, with one private rule method per statement kind, each reading
 * tokens from the parser's shared input stream through keyword rules and object_name. Every method
 * follows the same pattern. EnterRule comes first. For each element it then pushes a follow set,
 * calls the sub-rule, pops the set, and stops early if state.failed is raised. LeaveRule always
 * runs from the outer finally. Optional trailing words such as CASCADE, FORCE, INCLUDING or
 * PRESERVE arrive as REGULAR_ID tokens, so they are chosen by peeking with LA/LT and comparing
 * their text case-insensitively. A RecognitionException is reported and recovered from inside the
 * method that meets it, so the caller sees an ordinary return.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Matches DROP CONTEXT followed by a name, in that fixed order with no optional parts.
        /// Each of the three calls must succeed before the next one is tried, and nothing after the
        /// name is examined here.
        /// </summary>
        [GrammarRule("drop_context_statement")]
        private void drop_context_statement()
        {
            // The name and number passed here must match the pair given to LeaveRule in the outer
            // finally. That finally runs on every exit, including the early returns after
            // state.failed and the path through the catch block.
            EnterRule("drop_context_statement", 525);
            
            // The outer try exists only so that LeaveRule runs however the inner block exits.
            // Exceptions are handled by the inner catch.
            try {
            
                try
                {
                    
                    // The follow set pushed before each call tells error recovery inside the
                    // callee which tokens may legally come next in this context. PopFollow after
                    // the call keeps the follow stack balanced for the next element.
                    PushFollow(Follow._drop_key_in_drop_context_statement22221);
                    drop_key();
                    PopFollow();
                    // While backtracking, a mismatch in a sub-rule sets state.failed instead of
                    // throwing. Returning at once stops this rule from consuming more tokens on a
                    // path that has already failed.
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._context_key_in_drop_context_statement22223);
                    context_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._object_name_in_drop_context_statement22225);
                    // object_name accepts the name of the context being dropped and is the last
                    // element. Any token after it is left for the calling rule.
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                }
                catch (RecognitionException ex)
                {
                    // ReportError records the problem, and Recover then consumes tokens until the
                    // input resynchronises with the follow sets on the stack. Afterwards the
                    // method returns normally, so the caller carries on parsing the rest of the
                    // input.
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_context_statement", 525);
            }
        }

        /// <summary>
        /// Matches DROP DIMENSION followed by a name, as a strict sequence with no optional
        /// trailing clause. A failure in any of the three steps ends the rule early through
        /// state.failed or the catch block.
        /// </summary>
        [GrammarRule("drop_dimension_statement")]
        private void drop_dimension_statement()
        {
            EnterRule("drop_dimension_statement", 526);
            
            try {
            
                try
                {
                    
                    PushFollow(Follow._drop_key_in_drop_dimension_statement22235);
                    drop_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._dimension_key_in_drop_dimension_statement22237);
                    dimension_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._object_name_in_drop_dimension_statement22239);
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_dimension_statement", 526);
            }
        }

        /// <summary>
        /// Matches DROP DIRECTORY followed by a name. The structure is identical to the context and
        /// dimension rules, and only the middle keyword rule and its follow set differ.
        /// </summary>
        [GrammarRule("drop_directory_statement")]
        private void drop_directory_statement()
        {
            EnterRule("drop_directory_statement", 527);
            
            try {
            
                try
                {
                    
                    PushFollow(Follow._drop_key_in_drop_directory_statement22249);
                    drop_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._directory_key_in_drop_directory_statement22251);
                    directory_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._object_name_in_drop_directory_statement22253);
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_directory_statement", 527);
            }
        }

        /// <summary>
        /// Matches DROP DISKGROUP name, optionally followed by an INCLUDING or EXCLUDING clause
        /// ending in CONTENTS, where INCLUDING may be preceded by FORCE. Three nested decisions
        /// choose the path. The outer one decides whether the clause is present, the middle one
        /// picks INCLUDING or EXCLUDING, and the inner one decides whether FORCE comes first. Each
        /// decision inspects the raw token text because these words are REGULAR_ID tokens.
        /// </summary>
        [GrammarRule("drop_diskgroup_statement")]
        private void drop_diskgroup_statement()
        {
            EnterRule("drop_diskgroup_statement", 528);
            
            try {
            
                try
                {
                    
                    PushFollow(Follow._drop_key_in_drop_diskgroup_statement22263);
                    drop_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._diskgroup_key_in_drop_diskgroup_statement22265);
                    diskgroup_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._object_name_in_drop_diskgroup_statement22267);
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    // Value 2 means the optional clause is skipped. It stays 2 unless the next
                    // token is a REGULAR_ID spelled including, force or excluding in any letter
                    // case.
                    int alt1141 = 2;
                    int LA1141_0 = input.LA(1);
                    
                    // This is the clause entry test. For DROP DISKGROUP dg1 FORCE INCLUDING
                    // CONTENTS, the token after dg1 is FORCE, so alt1141 becomes 1. For DROP
                    // DISKGROUP dg1 followed by end of statement, the test fails and nothing more
                    // is read by this rule.
                    if (((LA1141_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "excluding")))))
                    {
                        alt1141 = 1;
                    }
                    switch (alt1141)
                    {
                    	case 1 :
                    	    // PLSQLALL.g:0:0: ( force_key )? ( including_key | excluding_key ) contents_key
                    	    {
                    	    	// PLSQLALL.g:0:0: ( force_key )? including_key | excluding_key
                    	    	int alt1140 = 2;
                    	    	// The inner decision repeats the entry test. Having already
                    	    	// entered the clause, anything other than the three words here
                    	    	// raises NoViableAltException instead of skipping.
                    	    	int LA1140_0 = input.LA(1);
                    	    	
                    	    	if (((LA1140_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "excluding")))))
                    	    	{
                    	    	    int LA1140_1 = input.LA(2);
                    	    	    
                    	    	    // Both FORCE and INCLUDING select branch 1, because the branch
                    	    	    // itself handles an optional FORCE before INCLUDING. Only the
                    	    	    // text excluding selects branch 2. As a result, FORCE
                    	    	    // EXCLUDING takes branch 1 and reaches including_key with
                    	    	    // EXCLUDING as the next token.
                    	    	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")))
                    	    	    {
                    	    	        alt1140 = 1;
                    	    	    }
                    	    	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "excluding")))
                    	    	    {
                    	    	        alt1140 = 2;
                    	    	    }
                    	    	    else
                    	    	    {
                    	    	        // During backtracking the no-viable-alternative case only
                    	    	        // marks state.failed and returns, so the speculative
                    	    	        // attempt fails quietly. Otherwise the exception is thrown
                    	    	        // and caught by this method's own catch block.
                    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
                    	    	        NoViableAltException nvae_d1140s1 =
                    	    	            new NoViableAltException("", 1146, 1, input);
                    	    	    
                    	    	        throw nvae_d1140s1;
                    	    	    }
                    	    	}
                    	    	else
                    	    	{
                    	    	    // This is reached when the token at the clause position is not
                    	    	    // a REGULAR_ID with one of the three expected spellings. It is
                    	    	    // handled the same way: a quiet failure while backtracking,
                    	    	    // otherwise an exception caught below.
                    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
                    	    	    NoViableAltException nvae_d1140s0 =
                    	    	        new NoViableAltException("", 1146, 0, input);
                    	    	
                    	    	    throw nvae_d1140s0;
                    	    	}
                    	    	// Branch 1 parses an optional FORCE and then INCLUDING. Branch 2
                    	    	// parses EXCLUDING alone. Both branches then continue to
                    	    	// contents_key.
                    	    	switch (alt1140)
                    	    	{
                    	    	    case 1 :
                    	    	        // PLSQLALL.g:0:0: ( force_key )? including_key
                    	    	        {
                    	    	        	// Value 2 means FORCE is not consumed, leaving the
                    	    	        	// current token for including_key. The nested tests
                    	    	        	// below only raise it to 1 when all of their
                    	    	        	// conditions hold.
                    	    	        	int alt1139 = 2;
                    	    	        	int LA1139_0 = input.LA(1);
                    	    	        	
                    	    	        	if (((LA1139_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))))
                    	    	        	{
                    	    	        	    int LA1139_1 = input.LA(2);
                    	    	        	    
                    	    	        	    // For FORCE INCLUDING CONTENTS, LA(1) and LA(2) are
                    	    	        	    // REGULAR_ID and LT(1) reads force. Each text
                    	    	        	    // predicate here compares LT(1), the current token,
                    	    	        	    // rather than the token whose type was just read.
                    	    	        	    if (((LA1139_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))))
                    	    	        	    {
                    	    	        	        int LA1139_3 = input.LA(3);
                    	    	        	        
                    	    	        	        // Branch 1 requires a third REGULAR_ID, for example
                    	    	        	        // CONTENTS, and a current token spelled force. For
                    	    	        	        // INCLUDING CONTENTS followed by a semicolon, LA(3)
                    	    	        	        // is not a REGULAR_ID, so FORCE is skipped and
                    	    	        	        // including_key gets INCLUDING.
                    	    	        	        if ((LA1139_3 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")))
                    	    	        	        {
                    	    	        	            alt1139 = 1;
                    	    	        	        }
                    	    	        	    }
                    	    	        	}
                    	    	        	// Only case 1 consumes a token. Any other value falls
                    	    	        	// through with nothing consumed, making FORCE
                    	    	        	// optional.
                    	    	        	switch (alt1139)
                    	    	        	{
                    	    	        	    case 1 :
                    	    	        	        // PLSQLALL.g:0:0: force_key
                    	    	        	        {
                    	    	        	        	PushFollow(Follow._force_key_in_drop_diskgroup_statement22273);
                    	    	        	        	force_key();
                    	    	        	        	PopFollow();
                    	    	        	        	if (state.failed) 
                    	    	        	        	    return;
                    	    	        	        
                    	    	        	        }
                    	    	        	        break;
                    	    	        	
                    	    	        	}
                    	    	        
                    	    	        
                    	    	        // INCLUDING is mandatory in branch 1 whether or not FORCE
                    	    	        // was consumed just before it.
                    	    	        PushFollow(Follow._including_key_in_drop_diskgroup_statement22276);
                    	    	        including_key();
                    	    	        PopFollow();
                    	    	        if (state.failed) 
                    	    	            return;
                    	    	        
                    	    	        }
                    	    	        break;
                    	    	    case 2 :
                    	    	        // PLSQLALL.g:0:0: excluding_key
                    	    	        {
                    	    	        	// EXCLUDING is matched alone, because the branch 1
                    	    	        	// test already sent any leading FORCE down the other
                    	    	        	// path.
                    	    	        	PushFollow(Follow._excluding_key_in_drop_diskgroup_statement22280);
                    	    	        	excluding_key();
                    	    	        	PopFollow();
                    	    	        	if (state.failed) 
                    	    	        	    return;
                    	    	        
                    	    	        }
                    	    	        break;
                    	    	
                    	    	}
                    	    	
                    	    	
                    	    	// CONTENTS closes the clause on both branches. It is parsed after
                    	    	// the switch so that INCLUDING and EXCLUDING share one call.
                    	    	PushFollow(Follow._contents_key_in_drop_diskgroup_statement22283);
                    	    	contents_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    
                    }
                    
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_diskgroup_statement", 528);
            }
        }

        /// <summary>
        /// Matches DROP EDITION name with an optional trailing CASCADE. The optional word is
        /// detected by its case-insensitive text, because it is a REGULAR_ID rather than its own
        /// token type.
        /// </summary>
        [GrammarRule("drop_edition_statement")]
        private void drop_edition_statement()
        {
            EnterRule("drop_edition_statement", 529);
            
            try {
            
                try
                {
                    
                    PushFollow(Follow._drop_key_in_drop_edition_statement22296);
                    drop_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._edition_key_in_drop_edition_statement22298);
                    edition_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._object_name_in_drop_edition_statement22300);
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    // Value 2 means no CASCADE. Only a next token that is a REGULAR_ID spelled
                    // cascade, for example Cascade or CASCADE, switches to 1 and gets consumed by
                    // cascade_key.
                    int alt1142 = 2;
                    int LA1142_0 = input.LA(1);
                    
                    if (((LA1142_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade"))))
                    {
                        alt1142 = 1;
                    }
                    switch (alt1142)
                    {
                    	case 1 :
                    	    // PLSQLALL.g:0:0: ( cascade_key )?
                    	    {
                    	    	PushFollow(Follow._cascade_key_in_drop_edition_statement22302);
                    	    	cascade_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    
                    }
                    
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_edition_statement", 529);
            }
        }

        /// <summary>
        /// Matches DROP FLASHBACK ARCHIVE name, using two keyword rules between DROP and the name.
        /// All four elements are required in this order, and nothing optional follows.
        /// </summary>
        [GrammarRule("drop_flashback_archive_statement")]
        private void drop_flashback_archive_statement()
        {
            EnterRule("drop_flashback_archive_statement", 530);
            
            try {
            
                try
                {
                    
                    PushFollow(Follow._drop_key_in_drop_flashback_archive_statement22313);
                    drop_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._flashback_key_in_drop_flashback_archive_statement22315);
                    flashback_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._archive_key_in_drop_flashback_archive_statement22317);
                    archive_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._object_name_in_drop_flashback_archive_statement22319);
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_flashback_archive_statement", 530);
            }
        }

        /// <summary>
        /// Matches DROP INDEX name with an optional FORCE at the end. When the word after the name
        /// is anything else, it is left unconsumed for the caller.
        /// </summary>
        [GrammarRule("drop_index_statement")]
        private void drop_index_statement()
        {
            EnterRule("drop_index_statement", 531);
            
            try {
            
                try
                {
                    
                    PushFollow(Follow._drop_key_in_drop_index_statement22330);
                    drop_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._index_key_in_drop_index_statement22332);
                    index_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._object_name_in_drop_index_statement22334);
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    // Defaults to skipping FORCE. For DROP INDEX ix1 FORCE, LA(1) is a REGULAR_ID
                    // whose text matches force, so alt1143 becomes 1. For DROP INDEX ix1 followed
                    // by a semicolon, the type test fails and force_key is never called.
                    int alt1143 = 2;
                    int LA1143_0 = input.LA(1);
                    
                    if (((LA1143_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))))
                    {
                        alt1143 = 1;
                    }
                    switch (alt1143)
                    {
                    	case 1 :
                    	    // PLSQLALL.g:0:0: ( force_key )?
                    	    {
                    	    	PushFollow(Follow._force_key_in_drop_index_statement22336);
                    	    	force_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    
                    }
                    
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_index_statement", 531);
            }
        }

        /// <summary>
        /// Matches DROP INDEXTYPE name with an optional FORCE. The decision uses the same one-token
        /// text test as the index rule.
        /// </summary>
        [GrammarRule("drop_indextype_statement")]
        private void drop_indextype_statement()
        {
            EnterRule("drop_indextype_statement", 532);
            
            try {
            
                try
                {
                    
                    PushFollow(Follow._drop_key_in_drop_indextype_statement22347);
                    drop_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._indextype_key_in_drop_indextype_statement22349);
                    indextype_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._object_name_in_drop_indextype_statement22351);
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    // Value 2 skips the optional FORCE. Only a REGULAR_ID spelled force in any
                    // letter case selects 1.
                    int alt1144 = 2;
                    int LA1144_0 = input.LA(1);
                    
                    if (((LA1144_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))))
                    {
                        alt1144 = 1;
                    }
                    switch (alt1144)
                    {
                    	case 1 :
                    	    // PLSQLALL.g:0:0: ( force_key )?
                    	    {
                    	    	PushFollow(Follow._force_key_in_drop_indextype_statement22353);
                    	    	force_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    
                    }
                    
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_indextype_statement", 532);
            }
        }

        /// <summary>
        /// Matches DROP JAVA followed by exactly one of SOURCE, CLASS or RESOURCE, then a name.
        /// Unlike the optional words elsewhere in this class, this choice is mandatory, so input
        /// matching none of the three raises NoViableAltException or, while backtracking, sets
        /// state.failed.
        /// </summary>
        [GrammarRule("drop_java_statement")]
        private void drop_java_statement()
        {
            EnterRule("drop_java_statement", 533);
            
            try {
            
                try
                {
                    
                    PushFollow(Follow._drop_key_in_drop_java_statement22364);
                    drop_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._java_key_in_drop_java_statement22366);
                    java_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    // The initial 3 is overwritten on every path that reaches the switch. Every
                    // path that does not set it exits early.
                    int alt1145 = 3;
                    int LA1145_0 = input.LA(1);
                    
                    // SOURCE and CLASS are REGULAR_ID tokens told apart by text. RESOURCE is
                    // recognised by its own token type, PLSQL_RESERVED_RESOURCE, and needs no text
                    // test.
                    if ((LA1145_0 == REGULAR_ID))
                    {
                        int LA1145_1 = input.LA(2);
                        
                        // For DROP JAVA Source pkg, the current token text matches source ignoring
                        // case, so alternative 1 is chosen. A REGULAR_ID spelled anything other
                        // than source or class falls to the no-viable-alternative branch below.
                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "source")))
                        {
                            alt1145 = 1;
                        }
                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "class")))
                        {
                            alt1145 = 2;
                        }
                        else
                        {
                            // This handles a REGULAR_ID after JAVA that is neither source nor
                            // class. While backtracking it only flags failure, and otherwise it
                            // throws to this method's catch block.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d1145s1 =
                                new NoViableAltException("", 1151, 1, input);
                        
                            throw nvae_d1145s1;
                        }
                    }
                    else if ((LA1145_0 == PLSQL_RESERVED_RESOURCE))
                    {
                        // This branch is taken purely on token type, so RESOURCE is matched
                        // without looking at its text.
                        alt1145 = 3;
                    }
                    else
                    {
                        // This is reached when the token after JAVA is neither a REGULAR_ID nor
                        // PLSQL_RESERVED_RESOURCE, for example a punctuation token or the end of
                        // input.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d1145s0 =
                            new NoViableAltException("", 1151, 0, input);
                    
                        throw nvae_d1145s0;
                    }
                    // Each case calls the keyword rule for the chosen alternative. The object name
                    // is parsed after the switch, so all three forms share that one call.
                    switch (alt1145)
                    {
                    	case 1 :
                    	    // PLSQLALL.g:0:0: source_key
                    	    {
                    	    	PushFollow(Follow._source_key_in_drop_java_statement22369);
                    	    	source_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    	case 2 :
                    	    // PLSQLALL.g:0:0: class_key
                    	    {
                    	    	PushFollow(Follow._class_key_in_drop_java_statement22373);
                    	    	class_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    	case 3 :
                    	    // PLSQLALL.g:0:0: resource_key
                    	    {
                    	    	PushFollow(Follow._resource_key_in_drop_java_statement22377);
                    	    	resource_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    
                    }
                    
                    // The name follows the SOURCE, CLASS or RESOURCE keyword and is required in
                    // every alternative.
                    PushFollow(Follow._object_name_in_drop_java_statement22380);
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_java_statement", 533);
            }
        }

        /// <summary>
        /// Matches DROP LIBRARY followed by a name. It is a fixed three-step sequence with no
        /// optional trailing words.
        /// </summary>
        [GrammarRule("drop_library_statement")]
        private void drop_library_statement()
        {
            EnterRule("drop_library_statement", 534);
            
            try {
            
                try
                {
                    
                    PushFollow(Follow._drop_key_in_drop_library_statement22390);
                    drop_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._library_key_in_drop_library_statement22392);
                    library_key();
                    PopFollow();
                    if (state.failed) 
                        return;
                    
                    PushFollow(Follow._object_name_in_drop_library_statement22394);
                    object_name();
                    PopFollow();
                    if (state.failed) 
                        return;
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                    
                }
            }
            finally { LeaveRule("drop_library_statement", 534);
            }
        }

        /// <summary>
        /// Matches DROP MATERIALIZED VIEW name, optionally followed by the two-word clause PRESERVE
        /// TABLE. The clause is chosen on the first word alone, so once PRESERVE is consumed, TABLE
        /// is required.
        /// </summary>
        [GrammarRule("drop_materialized_view_statement")]
        private void drop_materialized_view_statement()
        {
            EnterRule("drop_materialized_view_statement", 535);
            
            try {
            
                try
                {
                    // PLSQLALL.g:0:0: drop_key materialized_key view_key object_name ( preserve_key table_key )?
                    {
                    	PushFollow(Follow._drop_key_in_drop_materialized_view_statement22404);
                    	drop_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._materialized_key_in_drop_materialized_view_statement22406);
                    	materialized_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._view_key_in_drop_materialized_view_statement22408);
                    	view_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._object_name_in_drop_materialized_view_statement22410);
                    	object_name();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	// PLSQLALL.g:0:0: ( preserve_key table_key )?
                    	int alt1146 = 2;
                    	// Only the current token is inspected. PRESERVE must be a REGULAR_ID whose
                    	// text matches preserve ignoring case, and otherwise the clause is
                    	// skipped.
                    	int LA1146_0 = input.LA(1);
                    	
                    	if (((LA1146_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preserve"))))
                    	{
                    	    alt1146 = 1;
                    	}
                    	switch (alt1146)
                    	{
                    	case 1 :
                    	    // PLSQLALL.g:0:0: preserve_key table_key
                    	    {
                    	    	// Reaching this point means PRESERVE was seen. preserve_key and
                    	    	// table_key then run in sequence, each checked through
                    	    	// state.failed.
                    	    	PushFollow(Follow._preserve_key_in_drop_materialized_view_statement22413);
                    	    	preserve_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    	// TABLE is not re-checked before this call. For PRESERVE followed
                    	    	// by any other word, table_key meets that word as its next token.
                    	    	PushFollow(Follow._table_key_in_drop_materialized_view_statement22415);
                    	    	table_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    	
                    	}
                    	
                    
                    }
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                }
            }
            finally { LeaveRule("drop_materialized_view_statement", 535);
            }
        }

        /// <summary>
        /// Matches DROP MATERIALIZED VIEW LOG ON name as a fixed six-element sequence. It shares
        /// its first three keywords with the materialized view rule, and which of the two rules
        /// applies is decided by the caller.
        /// </summary>
        [GrammarRule("drop_materialized_view_log_statement")]
        private void drop_materialized_view_log_statement()
        {
            EnterRule("drop_materialized_view_log_statement", 536);
            
            try {
            
                try
                {
                    // PLSQLALL.g:0:0: drop_key materialized_key view_key log_key on_key object_name
                    {
                    	PushFollow(Follow._drop_key_in_drop_materialized_view_log_statement22427);
                    	drop_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._materialized_key_in_drop_materialized_view_log_statement22429);
                    	materialized_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._view_key_in_drop_materialized_view_log_statement22431);
                    	view_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._log_key_in_drop_materialized_view_log_statement22433);
                    	log_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	// ON sits between LOG and the object name, so the name parsed next is the
                    	// one that follows ON.
                    	PushFollow(Follow._on_key_in_drop_materialized_view_log_statement22435);
                    	on_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._object_name_in_drop_materialized_view_log_statement22437);
                    	object_name();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    
                    }
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                }
            }
            finally { LeaveRule("drop_materialized_view_log_statement", 536);
            }
        }

        /// <summary>
        /// Matches DROP OPERATOR name with an optional trailing FORCE, using the same text test on
        /// the current token as the index and indextype rules.
        /// </summary>
        [GrammarRule("drop_operator_statement")]
        private void drop_operator_statement()
        {
            EnterRule("drop_operator_statement", 537);
            
            try {
            
                try
                {
                    // PLSQLALL.g:0:0: drop_key operator_key object_name ( force_key )?
                    {
                    	PushFollow(Follow._drop_key_in_drop_operator_statement22447);
                    	drop_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._operator_key_in_drop_operator_statement22449);
                    	operator_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._object_name_in_drop_operator_statement22451);
                    	object_name();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	// PLSQLALL.g:0:0: ( force_key )?
                    	int alt1147 = 2;
                    	int LA1147_0 = input.LA(1);
                    	
                    	// For DROP OPERATOR op1 force, the lower-case word still matches through
                    	// the case-insensitive comparison, so alt1147 becomes 1 and force_key
                    	// consumes it.
                    	if (((LA1147_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))))
                    	{
                    	    alt1147 = 1;
                    	}
                    	switch (alt1147)
                    	{
                    	case 1 :
                    	    // PLSQLALL.g:0:0: force_key
                    	    {
                    	    	PushFollow(Follow._force_key_in_drop_operator_statement22453);
                    	    	force_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    	
                    	}
                    	
                    
                    }
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                }
            }
            finally { LeaveRule("drop_operator_statement", 537);
            }
        }

        /// <summary>
        /// Matches DROP OUTLINE followed by a name, with no optional parts.
        /// </summary>
        [GrammarRule("drop_outline_statement")]
        private void drop_outline_statement()
        {
            EnterRule("drop_outline_statement", 538);
            
            try {
            
                try
                {
                    // PLSQLALL.g:0:0: drop_key outline_key object_name
                    {
                    	PushFollow(Follow._drop_key_in_drop_outline_statement22464);
                    	drop_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._outline_key_in_drop_outline_statement22466);
                    	outline_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._object_name_in_drop_outline_statement22468);
                    	object_name();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    
                    }
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                }
            }
            finally { LeaveRule("drop_outline_statement", 538);
            }
        }

        /// <summary>
        /// Matches DROP PROFILE name with an optional CASCADE, chosen by comparing the text of the
        /// current REGULAR_ID token.
        /// </summary>
        [GrammarRule("drop_profile_statement")]
        private void drop_profile_statement()
        {
            EnterRule("drop_profile_statement", 539);
            
            try {
            
                try
                {
                    // PLSQLALL.g:0:0: drop_key profile_key object_name ( cascade_key )?
                    {
                    	PushFollow(Follow._drop_key_in_drop_profile_statement22478);
                    	drop_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._profile_key_in_drop_profile_statement22480);
                    	profile_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._object_name_in_drop_profile_statement22482);
                    	object_name();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	// PLSQLALL.g:0:0: ( cascade_key )?
                    	int alt1148 = 2;
                    	int LA1148_0 = input.LA(1);
                    	
                    	// Value 2 leaves CASCADE out. Only a REGULAR_ID spelled cascade in any
                    	// letter case makes cascade_key run.
                    	if (((LA1148_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade"))))
                    	{
                    	    alt1148 = 1;
                    	}
                    	switch (alt1148)
                    	{
                    	case 1 :
                    	    // PLSQLALL.g:0:0: cascade_key
                    	    {
                    	    	PushFollow(Follow._cascade_key_in_drop_profile_statement22484);
                    	    	cascade_key();
                    	    	PopFollow();
                    	    	if (state.failed) 
                    	    	    return;
                    	    
                    	    }
                    	    break;
                    	
                    	}
                    	
                    
                    }
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                }
            }
            finally { LeaveRule("drop_profile_statement", 539);
            }
        }

        /// <summary>
        /// Matches DROP RESTORE POINT name. RESTORE and POINT are separate keyword rules and must
        /// both appear, in that order.
        /// </summary>
        [GrammarRule("drop_restore_point_statement")]
        private void drop_restore_point_statement()
        {
            EnterRule("drop_restore_point_statement", 540);
            
            try {
            
                try
                {
                    // PLSQLALL.g:0:0: drop_key restore_key point_key object_name
                    {
                    	PushFollow(Follow._drop_key_in_drop_restore_point_statement22495);
                    	drop_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._restore_key_in_drop_restore_point_statement22497);
                    	restore_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._point_key_in_drop_restore_point_statement22499);
                    	point_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._object_name_in_drop_restore_point_statement22501);
                    	object_name();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    
                    }
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                }
            }
            finally { LeaveRule("drop_restore_point_statement", 540);
            }
        }

        /// <summary>
        /// Matches DROP ROLE followed by a name, as a strict three-step sequence.
        /// </summary>
        [GrammarRule("drop_role_statement")]
        private void drop_role_statement()
        {
            EnterRule("drop_role_statement", 541);
            
            try {
            
                try
                {
                    // PLSQLALL.g:0:0: drop_key role_key object_name
                    {
                    	PushFollow(Follow._drop_key_in_drop_role_statement22511);
                    	drop_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._role_key_in_drop_role_statement22513);
                    	role_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._object_name_in_drop_role_statement22515);
                    	object_name();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    
                    }
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                }
            }
            finally { LeaveRule("drop_role_statement", 541);
            }
        }

        /// <summary>
        /// Matches DROP ROLLBACK SEGMENT name, with both keyword rules required between DROP and
        /// the name.
        /// </summary>
        [GrammarRule("drop_rollback_segment_statement")]
        private void drop_rollback_segment_statement()
        {
            EnterRule("drop_rollback_segment_statement", 542);
            
            try {
            
                try
                {
                    // PLSQLALL.g:0:0: drop_key rollback_key segment_key object_name
                    {
                    	PushFollow(Follow._drop_key_in_drop_rollback_segment_statement22525);
                    	drop_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._rollback_key_in_drop_rollback_segment_statement22527);
                    	rollback_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._segment_key_in_drop_rollback_segment_statement22529);
                    	segment_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._object_name_in_drop_rollback_segment_statement22531);
                    	object_name();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    
                    }
                    
                }
                catch (RecognitionException ex)
                {
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                }
            }
            finally { LeaveRule("drop_rollback_segment_statement", 542);
            }
        }

        /// <summary>
        /// Matches DROP SEQUENCE followed by a name. Like every rule in this class, a failure is
        /// either flagged for backtracking or reported and recovered here before returning.
        /// </summary>
        [GrammarRule("drop_sequence_statement")]
        private void drop_sequence_statement()
        {
            EnterRule("drop_sequence_statement", 543);
            
            try {
            
                try
                {
                    // PLSQLALL.g:0:0: drop_key sequence_key object_name
                    {
                    	PushFollow(Follow._drop_key_in_drop_sequence_statement22541);
                    	drop_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._sequence_key_in_drop_sequence_statement22543);
                    	sequence_key();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    	PushFollow(Follow._object_name_in_drop_sequence_statement22545);
                    	object_name();
                    	PopFollow();
                    	if (state.failed) 
                    	    return;
                    
                    }
                    
                }
                catch (RecognitionException ex)
                {
                    // As in the other rules, the error is absorbed here. The caller gets an
                    // ordinary return and continues from the resynchronised position in the input.
                    ReportError(ex);
                    Recover((IIntStream)input, ex);
                
                }
                finally
                {
                }
            }
            finally { LeaveRule("drop_sequence_statement", 543);
            }
        }
    }
}
