/*
 * Lexer rule methods for a PL/SQL lexer built on the ANTLR runtime. They recognize comments,
 * separators, line ends, spaces, unsigned integers and a run of keywords by peeking at characters
 * with LA and then consuming them with Match, MatchAny, Consume or calls to other rule methods.
 * Rules that produce a token write state.type and state.channel as their last step, while helper
 * rules such as SLSTARTER, NEWLINE, SPACE and the comment bodies only consume. SEPARATOR is the
 * hub: it dispatches to COMMENT (which chains SLCOMMENT_F and REMCOMMENT_F), to MLCOMMENT_F, to a
 * single-character minus alternative or to a run of spaces. It moves comments and whitespace to
 * channel Preprocessor_END_KEYWORD and passes each comment span to CreateCommentItem.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Lexer : BaseLexer
    {
        // $ANTLR start INTRODUCER
        [GrammarRule("INTRODUCER")]
        private void mINTRODUCER()
        {
        
            // Every finally block in these rules is empty, so an exception from Match, a nested
            // rule or a NoViableAltException goes straight to the caller with whatever input was
            // already consumed still consumed.
            try
            {
                // _type starts as INTRODUCER and changes to UNDERSCORE only if the optional
                // separator branch runs, so a bare match emits INTRODUCER.
                int _type = INTRODUCER;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1091:4: UNDERSCORE ( ( SEPARATOR | SEPARATOR_NEWLINE ) )?
                {
                // Match with an int compares one character code; if it differs, Match throws and
                // nothing after this point runs.
                Match(Preprocessor_ELSE_KEYWORD); 
                // alt2 = 2 means the optional group is skipped. It becomes 1 only when the next
                // character is one that can begin SEPARATOR or SEPARATOR_NEWLINE.
                int alt2 = 2;
                try
                {
                    // LA(1) only peeks at the next character; nothing is consumed until a branch
                    // has been chosen.
                    int LA2_0 = ((IIntStream)input).LA(1);

                    // Any character outside this set leaves the optional group unmatched without
                    // an error, and the token ends after the single matched character.
                    if ( ((LA2_0 >= 9 && LA2_0 <= B) || LA2_0 == 13 || LA2_0 == 32 || LA2_0 == 45 || LA2_0 == 47 || LA2_0 == 82 || LA2_0 == 114 || LA2_0 == 160 || LA2_0 == 8331 || LA2_0 == 12288 || LA2_0 == 65123 || LA2_0 == 65293) )
                    {
                    	alt2 = 1;
                    }
                    
                }
                finally
                {
                }
                if (alt2 == 1)
                {
                    // Second decision over the same lookahead: it decides which separator rule
                    // runs, now that the optional group is known to be present.
                    int alt1 = 2;
                    try
                    {
                        int LA1_0 = ((IIntStream)input).LA(1);

                        // These values lead to mSEPARATOR, whose own switch accepts them as its
                        // first character. B and BIT_STRING_LIT lead to SEPARATOR_NEWLINE.
                        if ( (LA1_0 == 9 || LA1_0 == 32 || LA1_0 == 45 || LA1_0 == 47 || LA1_0 == 82 || LA1_0 == 114 || LA1_0 == 160 || LA1_0 == 8331 || LA1_0 == 12288 || LA1_0 == 65123 || LA1_0 == 65293) )
                        {
                        	alt1 = 1;
                        }
                        else if ( (LA1_0 == B || LA1_0 == BIT_STRING_LIT) )
                        {
                        	alt1 = 2;
                        }
                        else 
                        {
                        	// Reached when the outer test admitted a character that neither
                        	// alternative accepts. The character matched above stays consumed when
                        	// this is thrown.
                        	NoViableAltException nvae = new NoViableAltException("", DOUBLE_AT_SIGN, 0, input);
                        
                        	throw nvae;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt1) 
                    {
                        case 1:
                        	// PLSQL/Lexer/PLSQLALLV1.g4:1091:15: SEPARATOR
                        	{
                        	// mSEPARATOR writes state.type and state.channel itself. The
                        	// assignments at the end of this method then replace them with this
                        	// rule's values.
                        	mSEPARATOR(); 
                        	}
                        	break;
                        case 2:
                        	// PLSQL/Lexer/PLSQLALLV1.g4:1091:27: SEPARATOR_NEWLINE
                        	{
                        	// mSEPARATOR_NEWLINE likewise writes its own state, which is
                        	// overwritten below.
                        	mSEPARATOR_NEWLINE(); 
                        	}
                        	break;
                    
                    }

                    // The type changes only after a separator was fully consumed. The channel
                    // stays default even though the nested separator rule chose a different one.
                    _type = UNDERSCORE;
                }

                }

                // State is written last so that type or channel values left by nested rule calls
                // never remain on the finished token.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end INTRODUCER

        // $ANTLR start MLCOMMENT_F
        [GrammarRule("MLCOMMENT_F")]
        private void mMLCOMMENT_F()
        {
        
            try
            {
                // Match with a string requires every character in order; a mismatch throws before
                // the body loop starts.
                Match("/*"); 
                try
                {
                    // Non-greedy body: each pass peeks at up to two characters, stops when the
                    // pair could close the comment, and otherwise consumes one character with
                    // MatchAny.
                    while (true)
                    {
                        int alt5 = 2;
                        try
                        {
                            int cvalue = ((IIntStream)input).LA(1);
                            // HASH_SIGN alone does not end the body. The second character decides:
                            // K stops the loop, while any other value in range is consumed as
                            // comment text.
                            if ( (cvalue == HASH_SIGN) )
                            {
                            	// LA(2) looks one character further without consuming; at end of
                            	// input it yields -1.
                            	int LA5_1 = ((IIntStream)input).LA(2);
                            
                            	if ( (LA5_1 == K) )
                            	{
                            		alt5 = 2;
                            	}
                            	else if ( ((LA5_1 >= 0 && LA5_1 <= J) || (LA5_1 >= L && LA5_1 <= 65535)) )
                            	{
                            		alt5 = 1;
                            	}
                            }
                            else if ( ((cvalue >= 0 && cvalue <= H) || (cvalue >= HEX_STRING_LIT && cvalue <= 65535)) )
                            {
                            	alt5 = 1;
                            }
                            
                        }
                        finally
                        {
                        }
                        // Any decision other than 1, including end of input, ends the body.
                        if (alt5 != 1)
                        {
                            break;
                        }
                        // PLSQL/Lexer/PLSQLALLV1.g4:1297:8: .
                        MatchAny(); 
                    }
                }

                finally 
                {
                }
                // The closing delimiter is consumed here, after the loop, so it falls inside the
                // span that mSEPARATOR measures from its start index.
                Match("*/"); 

            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end MLCOMMENT_F

        // $ANTLR start SLSTARTER
        [GrammarRule("SLSTARTER")]
        private void mSLSTARTER()
        {
        
            try
            {
                // PLSQL/Lexer/PLSQLALLV1.g4:1302:2: ( '--' )
                // PLSQL/Lexer/PLSQLALLV1.g4:1302:4: '--'
                {
                // Consumes only the two-character starter and writes no state; the rule that
                // called it decides the token type.
                Match("--"); 
                }

            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SLSTARTER

        // $ANTLR start SLSTARTEREX
        [GrammarRule("SLSTARTEREX")]
        private void mSLSTARTEREX()
        {
        
            try
            {
                // Unlike SLSTARTER, this rule writes state.type and state.channel. When it runs
                // inside mSLCOMMENT_F those values stay until a rule higher in the chain, such as
                // mSEPARATOR, writes its own.
                int _type = SLSTARTEREX;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1307:2: ( '//' )
                // PLSQL/Lexer/PLSQLALLV1.g4:1307:4: '//'
                {
                Match("//"); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SLSTARTEREX

        // $ANTLR start SLCOMMENT_F
        [GrammarRule("SLCOMMENT_F")]
        private void mSLCOMMENT_F()
        {
        
            try
            {
                // The first character picks the starter: INTRODUCER selects mSLSTARTER and K
                // selects mSLSTARTEREX. Anything else throws, so callers test the lookahead first,
                // as mCOMMENT does with these same two values.
                int alt8 = 2;
                try
                {
                    int LA8_0 = ((IIntStream)input).LA(1);

                    if ( (LA8_0 == INTRODUCER) )
                    {
                    	alt8 = 1;
                    }
                    else if ( (LA8_0 == K) )
                    {
                    	alt8 = 2;
                    }
                    else 
                    {
                    	// Thrown before anything is consumed, since the decision only peeked.
                    	NoViableAltException nvae = new NoViableAltException("", E, 0, input);
                    
                    	throw nvae;
                    }
                }
                finally
                {
                }
                switch (alt8) 
                {
                    case 1:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1311:4: SLSTARTER
                    	{
                    	mSLSTARTER(); 
                    	}
                    	break;
                    case 2:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1311:16: SLSTARTEREX
                    	{
                    	mSLSTARTEREX(); 
                    	}
                    	break;
                
                }

                // PLSQL/Lexer/PLSQLALLV1.g4:1311:30: (~ ( NEWLINE | BIT_STRING_LIT ) )*
                try
                {
                    // Body loop consumes characters until the first one outside the three ranges.
                    // End of input (-1) also stops it, so a comment on the last line needs no line
                    // end.
                    while (true)
                    {
                        int alt6 = 2;
                        try
                        {
                            int cvalue = ((IIntStream)input).LA(1);
                            // The ranges are contiguous intervals up to 65535; the characters in
                            // the gaps between them end the comment text.
                            if ( ((cvalue >= 0 && cvalue <= 9) || (cvalue >= BAD && cvalue <= BINDVAR_QUESTION_MARK) || (cvalue >= C && cvalue <= 65535)) )
                            {
                            	alt6 = 1;
                            }
                            
                        }
                        finally
                        {
                        }
                        if (alt6 != 1)
                        {
                            break;
                        }
                        // Consume is used rather than Match because the range test has already
                        // accepted the character.
                        input.Consume();
                    }
                }

                finally 
                {
                }
                // PLSQL/Lexer/PLSQLALLV1.g4:1311:58: ( NEWLINE | EOF )
                int alt7 = 2;
                try
                {
                    // After the body, the next character is either a line end or something the
                    // body refused to consume.
                    int LA7_0 = ((IIntStream)input).LA(1);

                    // B or BIT_STRING_LIT starts a line end, which mNEWLINE consumes, together
                    // with an optional trailing B.
                    if ( (LA7_0 == BIT_STRING_LIT || LA7_0 == B) )
                    {
                    	alt7 = 1;
                    }
                    else 
                    {
                    	// Every other lookahead takes the EOF branch, where Match(-1) succeeds
                    	// only at true end of input and throws otherwise.
                    	alt7 = 2;}
                }
                finally
                {
                }
                switch (alt7) 
                {
                    case 1:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1311:60: NEWLINE
                    	{
                    	mNEWLINE(); 
                    	}
                    	break;
                    case 2:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1311:70: EOF
                    	{
                    	// -1 is the stream's end-of-input value, so a single-line comment may end
                    	// at EOF without a trailing line end.
                    	Match(-1); 
                    	}
                    	break;
                
                }

            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SLCOMMENT_F

        // $ANTLR start REMCOMMENT_F
        [GrammarRule("REMCOMMENT_F")]
        private void mREMCOMMENT_F()
        {
        
            try
            {
                // Up to four characters of lookahead choose between the shorter REM rule and the
                // longer REMARK rule. Both share their first three positions, and only the fourth
                // tells them apart.
                int alt10 = 2;
                try
                {
                    int LA10_0 = ((IIntStream)input).LA(1);

                    // Each position is checked against a pair of values. A miss at the first three
                    // positions throws rather than falling back.
                    if ( (LA10_0 == PLSQL_RESERVED_MINUS || LA10_0 == QUESTION_MARK) )
                    {
                    	int LA10_1 = ((IIntStream)input).LA(2);
                    
                    	// Second position: failing here throws with state 1.
                    	if ( (LA10_1 == PLSQL_NON_RESERVED_MODEL || LA10_1 == Preprocessor_ERROR_KEYWORD) )
                    	{
                    		int LA10_4 = ((IIntStream)input).LA(3);
                    
                    		// Third position: failing here throws with state 2.
                    		if ( (LA10_4 == PLSQL_RESERVED_EXCLUSIVE || LA10_4 == QS_BRACE) )
                    		{
                    			int LA10_7 = ((IIntStream)input).LA(4);
                    
                    			// If the fourth character is one of this pair, the longer keyword
                    			// is chosen. Any other fourth character, including end of input,
                    			// selects the shorter one.
                    			if ( (LA10_7 == PERCENT || LA10_7 == Preprocessor_ELSIF_KEYWORD) )
                    			{
                    				alt10 = 2;
                    			}
                    			else 
                    			{
                    				alt10 = 1;}
                    		}
                    		else 
                    		{
                    			// The state argument records how deep the lookahead got: 0 for a
                    			// bad first character, 1 for the second, 2 for the third. Nothing
                    			// has been consumed at that point.
                    			NoViableAltException nvae = 
                    				new NoViableAltException("", EXCEPTION_KEYWORD, 2, input);
                    
                    			throw nvae;
                    		}
                    	}
                    	else 
                    	{
                    		NoViableAltException nvae =
                    			new NoViableAltException("", EXCEPTION_KEYWORD, 1, input);
                    
                    		throw nvae;
                    	}
                    }
                    else
                    {
                    	NoViableAltException nvae =
                    		new NoViableAltException("", EXCEPTION_KEYWORD, 0, input);
                    
                    	throw nvae;
                    }
                }
                finally
                {
                }
                // The chosen keyword rule consumes the keyword letters before the optional text
                // and the line end are handled.
                switch (alt10) 
                {
                    case 1:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1315:4: SQL92_RESERVED_REM
                    	{
                    	mSQL92_RESERVED_REM(); 
                    	}
                    	break;
                    case 2:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1315:23: SQL92_RESERVED_REMARK
                    	{
                    	mSQL92_RESERVED_REMARK(); 
                    	}
                    	break;
                
                }

                // ( SPACE ( SLCOMMENT_F | ~ ( '\n' | '\r' ) )* )?
                int alt11 = 2;
                try
                {
                    int cvalue = ((IIntStream)input).LA(1);

                    // The optional text part can start only with one of the four whitespace
                    // values. Without it, the keyword must be followed directly by a line end or
                    // end of input.
                    if ( (cvalue == 9 || cvalue == 32 || cvalue == 160 || cvalue == 12288) )
                    {
                    	alt11 = 1;
                    }
                    
                }
                finally
                {
                }
                if (alt11 == 1)
                {
                    // mSPACE matches exactly one whitespace character; any further spaces are
                    // consumed by the loop below as ordinary text.
                    mSPACE(); 
                    try
                    {
                        while (true)
                        {
                            // 3 is the exit value: the loop ends when the lookahead fits neither a
                            // nested comment nor an accepted text character.
                            int alt12 = 3;
                            try
                            {
                                int remCue = ((IIntStream)input).LA(1);

                                // IsSingleLineComment is tested first, so a comment starter after
                                // the keyword is parsed as its own SLCOMMENT_F, which also
                                // consumes that comment's line end.
                                if ( (this.IsSingleLineComment(remCue)) )
                                {
                                	alt12 = 1;
                                }
                                else if ( ((remCue >= 0 && remCue <= 9) || (remCue >= BAD && remCue <= BINDVAR_QUESTION_MARK) || (remCue >= C && remCue <= I) || remCue == J || (remCue >= L && remCue <= 65535) || remCue == INTRODUCER || remCue == K) )
                                {
                                	alt12 = 2;
                                }
                                
                            }
                            finally
                            {
                            }
                            if (alt12 == 1)
                            {
                                // PLSQL/Lexer/PLSQLALLV1.g4:1316:6: SLCOMMENT_F
                                mSLCOMMENT_F(); 
                            }
                            else if (alt12 == 2)
                            {
                                // Consumed without a further check, because the range test above
                                // already accepted it.
                                input.Consume();
                            }
                            else
                            {
                                break;
                            }
                        }
                    }

                    finally 
                    {
                    }
                }
                // PLSQL/Lexer/PLSQLALLV1.g4:1319:5: ( NEWLINE | EOF )
                int alt13 = 2;
                try
                {
                    // Same line-end decision as in mSLCOMMENT_F: B or BIT_STRING_LIT goes to
                    // mNEWLINE, and anything else must be end of input or Match(-1) throws.
                    int LA13_0 = ((IIntStream)input).LA(1);

                    if ( (LA13_0 == BIT_STRING_LIT || LA13_0 == B) )
                    {
                    	alt13 = 1;
                    }
                    else 
                    {
                    	alt13 = 2;}
                }
                finally
                {
                }
                switch (alt13) 
                {
                    case 1:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1319:6: NEWLINE
                    	{
                    	mNEWLINE(); 
                    	}
                    	break;
                    case 2:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1319:16: EOF
                    	{
                    	Match(-1); 
                    	}
                    	break;
                
                }

            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end REMCOMMENT_F

        // $ANTLR start COMMENT
        [GrammarRule("COMMENT")]
        private void mCOMMENT()
        {
        
            try
            {
                // The first character chooses the rule: INTRODUCER or K start a single-line
                // comment, and PLSQL_RESERVED_MINUS or QUESTION_MARK start a REM comment. These
                // are the same first-position values that those two rules test.
                int alt17 = 2;
                try
                {
                    int commentCue = ((IIntStream)input).LA(1);

                    if ( (commentCue == INTRODUCER || commentCue == K) )
                    {
                    	alt17 = 1;
                    }
                    else if ( (commentCue == PLSQL_RESERVED_MINUS || commentCue == QUESTION_MARK) )
                    {
                    	alt17 = 2;
                    }
                    else 
                    {
                    	// Thrown before any input is consumed; G is passed as the decision
                    	// argument.
                    	NoViableAltException nvae = 
                    		new NoViableAltException("", G, 0, input);
                    
                    	throw nvae;
                    }
                }
                finally
                {
                }
                switch (alt17) 
                {
                    case 1:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1343:5: SLCOMMENT_F
                    	{
                    	mSLCOMMENT_F(); 
                    	}
                    	break;
                    case 2:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1343:19: REMCOMMENT_F
                    	{
                    	mREMCOMMENT_F(); 
                    	}
                    	break;
                
                }

                // PLSQL/Lexer/PLSQLALLV1.g4:1343:34: ( SPACE )*
                try
                {
                    // Whitespace after the first comment is consumed into the same span, so
                    // CreateCommentItem receives it too.
                    while (true)
                    {
                        int alt14 = 2;
                        try
                        {
                            int LA14_0 = ((IIntStream)input).LA(1);

                            // The same four whitespace values that the optional text part of
                            // mREMCOMMENT_F begins with.
                            if ( (LA14_0 == 9 || LA14_0 == 32 || LA14_0 == 160 || LA14_0 == 12288) )
                            {
                            	alt14 = 1;
                            }
                            
                        }
                        finally
                        {
                        }
                        if (alt14 != 1)
                        {
                            break;
                        }
                        input.Consume();
                    }
                }

                finally 
                {
                }
                // PLSQL/Lexer/PLSQLALLV1.g4:1343:36: ( ( SLCOMMENT_F | REMCOMMENT_F ) ( SPACE )* )*
                try
                {
                    // Further comments are chained while IsValidREMCommand or IsSingleLineComment
                    // accepts the input. Everything chained, including the whitespace between
                    // parts, becomes one span for mSEPARATOR.
                    while (true)
                    {
                        int alt16 = 2;
                        try
                        {
                            // The gate is the pair of helper predicates rather than a character
                            // test, so only input those helpers accept extends the comment.
                            if ( (IsValidREMCommand() || this.IsSingleLineComment()) )
                            {
                            	alt16 = 1;
                            }
                            
                        }
                        finally
                        {
                        }
                        if (alt16 != 1)
                        {
                            break;
                        }
                        // PLSQL/Lexer/PLSQLALLV1.g4:1343:38: ( SLCOMMENT_F | REMCOMMENT_F ) ( SPACE )*
                        {
                        // PLSQL/Lexer/PLSQLALLV1.g4:1343:38: ( SLCOMMENT_F | REMCOMMENT_F )
                        int alt15 = 2;
                        try
                        {
                            // Once a predicate has passed, the usual first-character split picks
                            // the rule. A predicate that accepts a character outside these four
                            // values leads to the NoViableAltException below.
                            int commentItemCue = ((IIntStream)input).LA(1);

                            if ( (commentItemCue == INTRODUCER || commentItemCue == K) )
                            {
                            	alt15 = 1;
                            }
                            else if ( (commentItemCue == PLSQL_RESERVED_MINUS || commentItemCue == QUESTION_MARK) )
                            {
                            	alt15 = 2;
                            }
                            else 
                            {
                            	NoViableAltException nvae = 
                            		new NoViableAltException("", GREATER_THAN_OR_EQUALS_OP, 0, input);
                            
                            	throw nvae;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt15) 
                        {
                            case 1:
                            	// PLSQL/Lexer/PLSQLALLV1.g4:1343:39: SLCOMMENT_F
                            	{
                            		mSLCOMMENT_F(); 
                            	}
                            	break;
                            case 2:
                            	// PLSQL/Lexer/PLSQLALLV1.g4:1343:53: REMCOMMENT_F
                            	{
                            		mREMCOMMENT_F(); 
                            	}
                            	break;
                        
                        }

                        // PLSQL/Lexer/PLSQLALLV1.g4:1343:68: ( SPACE )*
                        try
                        {
                            // Whitespace after each chained comment is consumed as well, so the
                            // next gate check looks at the first non-space character.
                            while (true)
                            {
                                int alt18 = 2;
                                try
                                {
                                    int LA18_0 = ((IIntStream)input).LA(1);

                                    if ( (LA18_0 == 9 || LA18_0 == 32 || LA18_0 == 160 || LA18_0 == 12288) )
                                    {
                                    	alt18 = 1;
                                    }
                                    
                                }
                                finally
                                {
                                }
                                if (alt18 != 1)
                                {
                                    break;
                                }
                                input.Consume();
                            }
                        }

                        finally 
                        {
                        }
                        }
                    }
                }

                finally 
                {
                }

            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end COMMENT

        // $ANTLR start SEPARATOR
        [GrammarRule("SEPARATOR")]
        private void mSEPARATOR()
        {
        
            // t1 and t2 describe comment spans. They are built after the comment rule returns,
            // when the last consumed index is known.
            CommonToken t1 = null;
            CommonToken t2 = null;
        
            try
            {
                int _type = SEPARATOR;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1348:2: ( COMMENT | SEPARATOR_MINUS | MLCOMMENT_F | ( SPACE )+ )
                int alt22 = 4;
                // The switch decides on the first character, and for 45 and 47 also peeks at the
                // second before anything is consumed.
                try
                {
                    int switch_decision = ((IIntStream)input).LA(1);
                    switch (switch_decision) 
                    {
                    case 45:
                    	{
                    	    // 45 followed by INTRODUCER is a comment; 45 followed by anything
                    	    // else, including end of input, is the single-character minus
                    	    // alternative.
                    	    int LA22_1 = ((IIntStream)input).LA(2);
                    	
                    	    if ( (LA22_1 == INTRODUCER) )
                    	    {
                    	    	alt22 = 1;
                    	    }
                    	    else
                    	    {
                    	    	alt22 = 2;}
                    	}
                    	break;
                    case 47:
                    	{
                    	    // 47 followed by K is a single-line comment and 47 followed by
                    	    // HASH_SIGN a block comment. Any other second character throws with
                    	    // state 2.
                    	    int LA22_2 = ((IIntStream)input).LA(2);
                    	
                    	    if ( (LA22_2 == K) )
                    	    {
                    	    	alt22 = 1;
                    	    }
                    	    else if ( (LA22_2 == HASH_SIGN) )
                    	    {
                    	    	alt22 = 3;
                    	    }
                    	    else 
                    	    {
                    	    	NoViableAltException nvae = 
                    	    		new NoViableAltException("", I, 2, input);
                    	    
                    	    	throw nvae;
                    	    }
                    	}
                    	break;
                    // 82 and 114 go straight to COMMENT, where the REM comment path and its deeper
                    // lookahead take over.
                    case 82:
                    case 114:
                    	{
                    	alt22 = 1;
                    	}
                    	break;
                    // These three values take the minus alternative with no second-character
                    // check.
                    case 8331:
                    case 65123:
                    case 65293:
                    	{
                    	alt22 = 2;
                    	}
                    	break;
                    // The four whitespace values start a run of spaces.
                    case 9:
                    case 32:
                    case 160:
                    case 12288:
                    	{
                    	alt22 = 4;
                    	}
                    	break;
                    	// Any other first character throws with state 0 before anything is
                    	// consumed.
                    	default:
                    	    NoViableAltException nvae23 =
                    	        new NoViableAltException("", I, 0, input);
                    
                    	    throw nvae23;
                    }
                
                }
                finally
                {
                }
                switch (alt22) 
                {
                    case 1:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1348:4: COMMENT
                    	{
                    	// Start index, line and column are captured before mCOMMENT runs, because
                    	// afterwards the input has moved past the comment.
                    	int t1Start = CharIndex;
                    	int t1Ln = Line;
                    	int t1Cp = CharPositionInLine;
                    	mCOMMENT(); 
                    	// The stop index is CharIndex-1, the last consumed character, so the span
                    	// is inclusive. Its type is TokenTypes.Invalid, and it is separate from
                    	// the token this rule emits, whose type stays SEPARATOR.
                    	t1 = new CommonToken(input, TokenTypes.Invalid, TokenChannels.Default, t1Start, CharIndex-1);
                    	t1.Line = t1Ln;
                    	t1.CharPositionInLine = t1Cp;
                    	// Comment separators leave the default channel.
                    	_channel = Preprocessor_END_KEYWORD;
                    	// The flag is false here and true in the MLCOMMENT_F branch; apart from
                    	// the span, that is the only difference between the two calls.
                    	CreateCommentItem(t1, false);
                    	}
                    	break;
                    case 2:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1353:4: SEPARATOR_MINUS
                    	{
                    	// Exactly one character is consumed, and the type becomes MINUS_SIGN on
                    	// the default channel; this is the only branch that changes _type.
                    	input.Consume(); 	_type = MINUS_SIGN;
                    	}
                    	break;
                    case 3:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1354:4: MLCOMMENT_F
                    	{
                    	// Same capture-before-consume pattern as the COMMENT branch, for the block
                    	// comment span.
                    	int t2Start = CharIndex;
                    	int t2Ln = Line;
                    	int t2Cp = CharPositionInLine;
                    	mMLCOMMENT_F(); 
                    	t2 = new CommonToken(input, TokenTypes.Invalid, TokenChannels.Default, t2Start, CharIndex-1);
                    	t2.Line = t2Ln;
                    	t2.CharPositionInLine = t2Cp;
                    	_channel = Preprocessor_END_KEYWORD;
                    	// Block comments are reported with true, unlike the COMMENT branch above.
                    	CreateCommentItem(t2, true);
                    	}
                    	break;
                    case 4:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1358:4: ( SPACE )+
                    	{
                    	// The channel is chosen before the loop. If the loop throws, the state
                    	// assignments below are skipped and state.channel stays unchanged.
                    	_channel=Preprocessor_END_KEYWORD;
                    	int cnt21 = 0;
                    	try
                    	{
                    	    while (true)
                    	    {
                    	        int alt21 = 2;
                    	        try
                    	        {
                    	            int LA21_0 = ((IIntStream)input).LA(1);

                    	            // The same four whitespace values as in the switch, so the
                    	            // first pass of the loop always consumes.
                    	            if ( (LA21_0 == 9 || LA21_0 == 32 || LA21_0 == 160 || LA21_0 == 12288) )
                    	            {
                    	            	alt21 = 1;
                    	            }
                    	            
                    	        }
                    	        finally
                    	        {
                    	        }
                    	        if (alt21 != 1)
                    	        {
                    	            // cnt21 counts the consumed spaces, and zero raises
                    	            // EarlyExitException. For example, three spaces followed by
                    	            // another character leave cnt21 at 3 and exit normally.
                    	            if ( cnt21 < 1 )
                    	            {
                    	                EarlyExitException eee =
                    	                    new EarlyExitException(HEX_STRING_LIT, input);
                    	                throw eee;
                    	            }
                    	            break;
                    	        }
                    	        input.Consume();
                    	        cnt21 ++;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	}
                    	break;
                
                }
                // For example, a run of spaces produces SEPARATOR on Preprocessor_END_KEYWORD,
                // while a lone minus character produces MINUS_SIGN on the default channel.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SEPARATOR

        // $ANTLR start SEPARATOR_NEWLINE
        [GrammarRule("SEPARATOR_NEWLINE")]
        private void mSEPARATOR_NEWLINE()
        {
        
            try
            {
                int _type = SEPARATOR_NEWLINE;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1363:2: ( NEWLINE )
                // PLSQL/Lexer/PLSQLALLV1.g4:1363:3: NEWLINE
                {
                // The line end is emitted as SEPARATOR_NEWLINE on the same channel that mSEPARATOR
                // uses for whitespace and comments.
                _channel=Preprocessor_END_KEYWORD;
                // If mNEWLINE throws, the state assignments below are skipped.
                mNEWLINE(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SEPARATOR_NEWLINE

        // $ANTLR start SIMPLE_LETTER
        [GrammarRule("SIMPLE_LETTER")]
        private void mSIMPLE_LETTER()
        {
        
            try
            {
                // PLSQL/Lexer/PLSQLALLV1.g4:1368:2: ( $S |Sm |Sc |Pc |Pd |ND |Mn )
                // PLSQL/Lexer/PLSQLALLV1.g4:
                {
                // One character is accepted if it falls in any listed range or matches any single
                // value. LA(1) is read again for each test but returns the same value, since
                // nothing is consumed in between.
                if ( (input.LA(1) >= PERCENT && input.LA(1) <= PLSQL_RESERVED_TABAUTH) || (input.LA(1) >= Preprocessor_ELSIF_KEYWORD && input.LA(1) <= RIGHT_PAREN) || (input.LA(1) >= SIMPLE_LETTER && input.LA(1) <= SQL92_RESERVED_EXCEPTION) || (input.LA(1) >= SQL92_RESERVED_FALSE && input.LA(1) <= 12287) || (input.LA(1) >= 8229 && input.LA(1) <= 8313) || input.LA(1) == 8315 || (input.LA(1) >= 8319 && input.LA(1) <= 8329) || (input.LA(1) >= 12289 && input.LA(1) <= 64296) || (input.LA(1) >= 64298 && input.LA(1) <= 65039) || input.LA(1) == 65042 || (input.LA(1) >= 65047 && input.LA(1) <= 65103) || input.LA(1) == 65107 || input.LA(1) == 65112 || (input.LA(1) >= 65117 && input.LA(1) <= 65119) || input.LA(1) == 65127 || input.LA(1) == 65129 || (input.LA(1) >= 65132 && input.LA(1) <= 65278) || input.LA(1) == 65280 || (input.LA(1) >= 65283 && input.LA(1) <= 65284) || input.LA(1) == 65287 || input.LA(1) == 65293 || (input.LA(1) >= 65296 && input.LA(1) <= 65305) || (input.LA(1) >= 65313 && input.LA(1) <= 65338) || (input.LA(1) >= 65344 && input.LA(1) <= 65370) || (input.LA(1) >= 65375 && input.LA(1) <= 65376) || (input.LA(1) >= 65378 && input.LA(1) <= 65379) || (input.LA(1) >= 65382 && input.LA(1) <= 65534) ) 
                {
                    input.Consume();
                
                }
                else 
                {
                    // Outside the set, Recover runs with the exception first, and the exception is
                    // then still thrown to the caller.
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;}
                }

            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SIMPLE_LETTER

        // $ANTLR start UNSIGNED_INTEGER
        [GrammarRule("UNSIGNED_INTEGER")]
        private void mUNSIGNED_INTEGER()
        {
        
            try
            {
                // PLSQL/Lexer/PLSQLALLV1.g4:1372:11: ( ( DIGIT )+ )
                // PLSQL/Lexer/PLSQLALLV1.g4:1372:13: ( DIGIT )+
                {
                // PLSQL/Lexer/PLSQLALLV1.g4:1372:13: ( DIGIT )+
                int cnt24 = 0;
                try
                {
                    while (true)
                    {
                        int alt24 = 2;
                        try
                        {
                            int LA24_0 = ((IIntStream)input).LA(1);

                            // Each character in the L to MODEL_KEYWORD range is accepted; the
                            // first one outside it ends the integer.
                            if ( ((LA24_0 >= L && LA24_0 <= MODEL_KEYWORD)) )
                            {
                            	alt24 = 1;
                            }
                            
                        }
                        finally
                        {
                        }
                        if (alt24 != 1)
                        {
                            // A first character outside the range leaves cnt24 at 0, which throws
                            // EarlyExitException, so an empty integer is never accepted.
                            if ( cnt24 < 1 )
                            {
                                EarlyExitException eee =
                                    new EarlyExitException(INTRODUCER, input);
                                throw eee;
                            }
                            break;
                        }
                        // Consumed directly, because the range test has already validated it.
                        input.Consume();
                        cnt24 ++;
                    }
                }
                finally 
                {
                }

                }

            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end UNSIGNED_INTEGER

        // $ANTLR start NEWLINE
        [GrammarRule("NEWLINE")]
        private void mNEWLINE()
        {
        
            try
            {
                // PLSQL/Lexer/PLSQLALLV1.g4:1382:19: ( ( BIT_STRING_LIT ( B )? ) | ( B ) )
                int alt26 = 2;
                try
                {
                    // Two forms: BIT_STRING_LIT optionally followed by B, or B alone. Anything
                    // else throws, so callers check for these two values first, as mSLCOMMENT_F
                    // and mREMCOMMENT_F do.
                    int alt26_decision = ((IIntStream)input).LA(1);
                    if ( (alt26_decision == BIT_STRING_LIT) )
                    {
                    	alt26 = 1;
                    }
                    else if ( (alt26_decision == B) )
                    {
                    	alt26 = 2;
                    }
                    else 
                    {
                    	// Thrown before anything is consumed; K is passed as the decision
                    	// argument.
                    	NoViableAltException nvae = new NoViableAltException("", K, 0, input);
                    
                    	throw nvae;
                    }
                }
                finally
                {
                }
                switch (alt26) 
                {
                    case 1:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1382:21: ( BIT_STRING_LIT ( B )? )
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1382:23: BIT_STRING_LIT ( B )?
                    	{
                    	Match(BIT_STRING_LIT); 
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1382:38: ( B )?
                    	int alt25 = 2;
                    	try
                    	{
                    	    // The optional B after BIT_STRING_LIT is taken when present.
                    	    // BIT_STRING_LIT then B consumes two characters as one line end, while
                    	    // BIT_STRING_LIT then anything else consumes one.
                    	    int LA25_0 = ((IIntStream)input).LA(1);

                    	    if ( (LA25_0 == B) )
                    	    {
                    	    	alt25 = 1;
                    	    }
                    	}
                    	finally
                    	{
                    	}
                    	switch (alt25) 
                    	{
                    	    case 1:
                    	    	// PLSQL/Lexer/PLSQLALLV1.g4:1382:38: B
                    	    	{
                    	    		Match(B); 
                    	    	}
                    	    	break;
                    	
                    	}

                    	}
                    	break;
                    case 2:
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1382:44: ( B )
                    	// PLSQL/Lexer/PLSQLALLV1.g4:1382:46: B
                    	{
                    	Match(B); 
                    	}
                    	break;
                
                }
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end NEWLINE

        // $ANTLR start SPACE
        [GrammarRule("SPACE")]
        private void mSPACE()
        {
        
            try
            {
                // PLSQL/Lexer/PLSQLALLV1.g4:1386:8: ( ' ' | '\\t' | '\\u00a0' | '\\u3000' )
                // PLSQL/Lexer/PLSQLALLV1.g4:
                {
                // Exactly one character is consumed; callers that need a run of spaces loop
                // themselves.
                if ( input.LA(1) == 9 || input.LA(1) == EQUALS_OP || input.LA(1) == SQL92_RESERVED_EXISTS || input.LA(1) == 12288 ) 
                {
                    input.Consume();
                
                }
                else 
                {
                    // The same Recover-then-throw sequence as in mSIMPLE_LETTER.
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;}
                }

            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SPACE

        // $ANTLR start APPROXIMATE_NUM_LIT
        [GrammarRule("APPROXIMATE_NUM_LIT")]
        private void mAPPROXIMATE_NUM_LIT()
        {
        
            try
            {
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end APPROXIMATE_NUM_LIT

        // $ANTLR start MINUS_SIGN
        [GrammarRule("MINUS_SIGN")]
        private void mMINUS_SIGN()
        {
        
            try
            {
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end MINUS_SIGN

        // $ANTLR start UNDERSCORE
        [GrammarRule("UNDERSCORE")]
        private void mUNDERSCORE()
        {
        
            try
            {
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end UNDERSCORE

        // $ANTLR start DOUBLE_PERIOD
        [GrammarRule("DOUBLE_PERIOD")]
        private void mDOUBLE_PERIOD()
        {
        
            try
            {
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end DOUBLE_PERIOD

        // $ANTLR start TRIPPLE_PERIOD
        [GrammarRule("TRIPPLE_PERIOD")]
        private void mTRIPPLE_PERIOD()
        {
        
            try
            {
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end TRIPPLE_PERIOD

        // $ANTLR start SQL92_RESERVED_ALL
        [GrammarRule("SQL92_RESERVED_ALL")]
        private void mSQL92_RESERVED_ALL()
        {
        
            try
            {
                // Keyword rules share one shape: set the rule's own type, call the helpers in the
                // keyword's spelling order, then write the type and the default channel. If any
                // call throws, the state assignments are never reached.
                int _type = SQL92_RESERVED_ALL;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1972:2: ( A L L )
                // PLSQL/Lexer/PLSQLALLV1.g4:1972:4: A L L
                {
                // The same helper is called twice in a row for the repeated letter.
                mA(); 
                mL(); 
                mL(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_ALL

        // $ANTLR start SQL92_RESERVED_ALTER
        [GrammarRule("SQL92_RESERVED_ALTER")]
        private void mSQL92_RESERVED_ALTER()
        {
        
            try
            {
                // Five calls in spelling order, with no lookahead; the full keyword must be
                // present.
                int _type = SQL92_RESERVED_ALTER;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1976:2: ( A L T E R )
                // PLSQL/Lexer/PLSQLALLV1.g4:1976:4: A L T E R
                {
                mA(); 
                mL(); 
                mT(); 
                mE(); 
                mR(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_ALTER

        // $ANTLR start SQL92_RESERVED_AND
        [GrammarRule("SQL92_RESERVED_AND")]
        private void mSQL92_RESERVED_AND()
        {
        
            try
            {
                // Shares its first two calls with ANY; each rule matches its own text
                // unconditionally, so choosing between them happens before either method is
                // entered.
                int _type = SQL92_RESERVED_AND;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1980:2: ( A N D )
                // PLSQL/Lexer/PLSQLALLV1.g4:1980:4: A N D
                {
                mA(); 
                mN(); 
                mD(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_AND

        // $ANTLR start SQL92_RESERVED_ANY
        [GrammarRule("SQL92_RESERVED_ANY")]
        private void mSQL92_RESERVED_ANY()
        {
        
            try
            {
                // Differs from AND only in the third call.
                int _type = SQL92_RESERVED_ANY;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1984:2: ( A N Y )
                // PLSQL/Lexer/PLSQLALLV1.g4:1984:4: A N Y
                {
                mA(); 
                mN(); 
                mY(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_ANY

        // $ANTLR start SQL92_RESERVED_AS
        [GrammarRule("SQL92_RESERVED_AS")]
        private void mSQL92_RESERVED_AS()
        {
        
            try
            {
                // The shortest keyword here, with two calls. It is also a prefix of ASC, and
                // nothing in this method checks what follows.
                int _type = SQL92_RESERVED_AS;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1988:2: ( A S )
                // PLSQL/Lexer/PLSQLALLV1.g4:1988:4: A S
                {
                mA(); 
                mS(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_AS

        // $ANTLR start SQL92_RESERVED_ASC
        [GrammarRule("SQL92_RESERVED_ASC")]
        private void mSQL92_RESERVED_ASC()
        {
        
            try
            {
                // Extends AS by one call; as with AS, this method does not look past its last
                // letter.
                int _type = SQL92_RESERVED_ASC;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1992:2: ( A S C )
                // PLSQL/Lexer/PLSQLALLV1.g4:1992:4: A S C
                {
                mA(); 
                mS(); 
                mC(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_ASC

        // $ANTLR start SQL92_RESERVED_BEGIN
        [GrammarRule("SQL92_RESERVED_BEGIN")]
        private void mSQL92_RESERVED_BEGIN()
        {
        
            try
            {
                // Five calls; as with every keyword rule, the channel is the default one.
                int _type = SQL92_RESERVED_BEGIN;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:1996:2: ( B E G I N )
                // PLSQL/Lexer/PLSQLALLV1.g4:1996:4: B E G I N
                {
                mB(); 
                mE(); 
                mG(); 
                mI(); 
                mN(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_BEGIN

        // $ANTLR start SQL92_RESERVED_BETWEEN
        [GrammarRule("SQL92_RESERVED_BETWEEN")]
        private void mSQL92_RESERVED_BETWEEN()
        {
        
            try
            {
                // The same helper appears three times, once for each occurrence of its letter in
                // the spelling.
                int _type = SQL92_RESERVED_BETWEEN;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2000:2: ( B E T W E E N )
                // PLSQL/Lexer/PLSQLALLV1.g4:2000:4: B E T W E E N
                {
                mB(); 
                mE(); 
                mT(); 
                mW(); 
                mE(); 
                mE(); 
                mN(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_BETWEEN

        // $ANTLR start SQL92_RESERVED_BY
        [GrammarRule("SQL92_RESERVED_BY")]
        private void mSQL92_RESERVED_BY()
        {
        
            try
            {
                // Two calls; a prefix check against longer words is not made here.
                int _type = SQL92_RESERVED_BY;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2004:2: ( B Y )
                // PLSQL/Lexer/PLSQLALLV1.g4:2004:4: B Y
                {
                mB(); 
                mY(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_BY

        // $ANTLR start SQL92_RESERVED_CASE
        [GrammarRule("SQL92_RESERVED_CASE")]
        private void mSQL92_RESERVED_CASE()
        {
        
            try
            {
                // Four calls in spelling order.
                int _type = SQL92_RESERVED_CASE;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2008:2: ( C A S E )
                // PLSQL/Lexer/PLSQLALLV1.g4:2008:4: C A S E
                {
                mC(); 
                mA(); 
                mS(); 
                mE(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_CASE

        // $ANTLR start SQL92_RESERVED_CHECK
        [GrammarRule("SQL92_RESERVED_CHECK")]
        private void mSQL92_RESERVED_CHECK()
        {
        
            try
            {
                // The same helper is called at the first and fourth positions, matching the
                // repeated letter.
                int _type = SQL92_RESERVED_CHECK;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2012:2: ( C H E C K )
                // PLSQL/Lexer/PLSQLALLV1.g4:2012:4: C H E C K
                {
                mC(); 
                mH(); 
                mE(); 
                mC(); 
                mK(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_CHECK

        // $ANTLR start PLSQL_RESERVED_CLUSTERS
        [GrammarRule("PLSQL_RESERVED_CLUSTERS")]
        private void mPLSQL_RESERVED_CLUSTERS()
        {
        
            try
            {
                // Eight calls, the longest plain letter sequence among these rules.
                int _type = PLSQL_RESERVED_CLUSTERS;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2016:2: ( C L U S T E R S )
                // PLSQL/Lexer/PLSQLALLV1.g4:2016:4: C L U S T E R S
                {
                mC(); 
                mL(); 
                mU(); 
                mS(); 
                mT(); 
                mE(); 
                mR(); 
                mS(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_CLUSTERS

        // $ANTLR start PLSQL_RESERVED_COLAUTH
        [GrammarRule("PLSQL_RESERVED_COLAUTH")]
        private void mPLSQL_RESERVED_COLAUTH()
        {
        
            try
            {
                // Seven calls in spelling order.
                int _type = PLSQL_RESERVED_COLAUTH;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2020:2: ( C O L A U T H )
                // PLSQL/Lexer/PLSQLALLV1.g4:2020:4: C O L A U T H
                {
                mC(); 
                mO(); 
                mL(); 
                mA(); 
                mU(); 
                mT(); 
                mH(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_COLAUTH

        // $ANTLR start PLSQL_RESERVED_COMPRESS
        [GrammarRule("PLSQL_RESERVED_COMPRESS")]
        private void mPLSQL_RESERVED_COMPRESS()
        {
        
            try
            {
                // Eight calls, ending with the same helper twice.
                int _type = PLSQL_RESERVED_COMPRESS;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2024:2: ( C O M P R E S S )
                // PLSQL/Lexer/PLSQLALLV1.g4:2024:4: C O M P R E S S
                {
                mC(); 
                mO(); 
                mM(); 
                mP(); 
                mR(); 
                mE(); 
                mS(); 
                mS(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_COMPRESS

        // $ANTLR start SQL92_RESERVED_CONNECT
        [GrammarRule("SQL92_RESERVED_CONNECT")]
        private void mSQL92_RESERVED_CONNECT()
        {
        
            try
            {
                // Also the opening seven calls of CONNECT_BY_ROOT, so which of the two runs is
                // decided before entering either.
                int _type = SQL92_RESERVED_CONNECT;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2028:2: ( C O N N E C T )
                // PLSQL/Lexer/PLSQLALLV1.g4:2028:4: C O N N E C T
                {
                mC(); 
                mO(); 
                mN(); 
                mN(); 
                mE(); 
                mC(); 
                mT(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_CONNECT

        // $ANTLR start PLSQL_NON_RESERVED_CONNECT_BY_ROOT
        [GrammarRule("PLSQL_NON_RESERVED_CONNECT_BY_ROOT")]
        private void mPLSQL_NON_RESERVED_CONNECT_BY_ROOT()
        {
        
            try
            {
                // The words are joined by mUNDERSCORE_SIGN calls; all fifteen calls must succeed
                // before the single token type is written.
                int _type = PLSQL_NON_RESERVED_CONNECT_BY_ROOT;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2032:2: ( C O N N E C T _ B Y _ R O O T )
                // PLSQL/Lexer/PLSQLALLV1.g4:2032:4: C O N N E C T _ B Y _ R O O T
                {
                mC(); 
                mO(); 
                mN(); 
                mN(); 
                mE(); 
                mC(); 
                mT(); 
                mUNDERSCORE_SIGN(); 
                mB(); 
                mY(); 
                mUNDERSCORE_SIGN(); 
                mR(); 
                mO(); 
                mO(); 
                mT(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_NON_RESERVED_CONNECT_BY_ROOT

        // $ANTLR start PLSQL_RESERVED_CRASH
        [GrammarRule("PLSQL_RESERVED_CRASH")]
        private void mPLSQL_RESERVED_CRASH()
        {
        
            try
            {
                // Five calls; the type and default channel are written only after the last letter
                // has matched.
                int _type = PLSQL_RESERVED_CRASH;
                int _channel = TokenChannels.Default;
                // PLSQL/Lexer/PLSQLALLV1.g4:2036:2: ( C R A S H )
                // PLSQL/Lexer/PLSQLALLV1.g4:2036:4: C R A S H
                {
                mC(); 
                mR(); 
                mA(); 
                mS(); 
                mH(); 

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_CRASH

    }
}
