/*
 * Recognizes comment, whitespace, newline, continuation, header, time and catch-all tokens, and
 * dispatches every token request to one of 177 token rules. mTokens asks dfa28 to predict an
 * alternative and then calls the matching m-rule, which consumes characters from input and finally
 * writes state.type and state.channel. Rules call each other, and ML_COMMENT calls itself for
 * nested comments, so the outer rule's final assignments overwrite the inner ones. While
 * state.backtracking is above zero, rules set state.failed instead of throwing and skip their
 * actions. EvaluatePredicate raises that counter to trial-run a synpred fragment for the special
 * states of dfa7, which InitDFAs builds together with dfa28.
 */
using System;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

#pragma warning disable 168, 219
#pragma warning disable 162


using System.Text.RegularExpressions;


#nullable enable

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System;
using System.Windows.Forms;
using Talmerex.VisualExpert.Common;
using Antlr.Runtime;

public partial class PBTypesGrammarV3ExtLexer : BaseLexer
{
	    // $ANTLR start "ML_COMMENT"
    [GrammarRule("ML_COMMENT")]
    private void mML_COMMENT()
    {
        try
        {
            // _type and _channel are copied to state only after the whole comment, nested ones
            // included, has matched. A nested call writes its own values first, and this call's
            // final assignment replaces them.
            int _type = ML_COMMENT;
            int _channel = 0;

            // Lexer/PBTypesGrammarV3.Ext.g:293:5: ( MLSTARTER ( options {greedy=false; } : ( ML_COMMENT | . ) )* '*/' )

            // Lexer/PBTypesGrammarV3.Ext.g:293:7: MLSTARTER ( options {greedy=false; } : ( ML_COMMENT | . ) )* '*/'
            {

            // Helper tokens that record where the opening and closing delimiters sit. They are
            // built with type 0 and channel 0 and exist only to be passed to CreateCommentItem.
            CommonToken commentStarter = null;
            CommonToken commentStopper = null;
            
            // Position, line and column are captured before mMLSTARTER consumes the opener,
            // because after it CharIndex, Line and CharPositionInLine already point past the
            // opener.
            int pos_start = CharIndex;
            int line_start = Line;
            int column_start = CharPositionInLine;
            
            // If the opener fails to match during backtracking, the rule returns with state.failed
            // set and leaves state.type and state.channel untouched.
            mMLSTARTER(); if (state.failed) return ;
            
            // Stop is CharIndex - 1, the last character the opener consumed. If the opener began
            // at index 10 and took two characters, CharIndex is 12 and the token spans 10 through
            // 11.
            commentStarter = new CommonToken(input, 0, 0, pos_start, CharIndex - 1);
            commentStarter.Line = line_start; commentStarter.CharPositionInLine = column_start;
            
            
            // SetNewLineSwallowFlag runs only for real lexing and not during predicate trial runs,
            // so a speculative match leaves that lexer state unchanged.
            if(state.backtracking == 0)
            	{ SetNewLineSwallowFlag(); }
            try { DebugEnterSubRule(21);
            // Non-greedy loop: each pass consumes either a nested comment or one character. It
            // stops as soon as the next two characters are the closing asterisk-slash.
            while(true) {
                int alt21 = 2;
                try { DebugEnterDecision(21, decisionCanBacktrack[21]);
                // Two characters of lookahead decide whether scanning continues. An asterisk
                // followed by a slash ends the loop, an asterisk followed by any other character
                // continues it, and any character other than an asterisk continues it.
                int LA21_0 = input.LA(1);

                if ( (LA21_0 == '*') )
                {
                    // If the asterisk is the last character, LA(2) is end of input and neither
                    // branch matches. alt21 then stays 2, the loop exits, and the closing Match
                    // below reports the unterminated comment.
                    int LA21_1 = input.LA(2);

                    if ( (LA21_1 == '/') )
                    {
                        alt21 = 2;
                    }
                    else if ( ((LA21_1 >= '\u0000' && LA21_1 <= '.') || (LA21_1 >= '0' && LA21_1 <= '\uFFFF')) )
                    {
                        alt21 = 1;
                    }
                }
                else if ( ((LA21_0 >= '\u0000' && LA21_0 <= ')') || (LA21_0 >= '+' && LA21_0 <= '\uFFFF')) )
                {
                    alt21 = 1;
                }

                } finally { DebugExitDecision(21); }
                // End of input also lands here, because its lookahead value lies outside both
                // character ranges. An unclosed comment therefore leaves the loop and does not
                // spin.
                if ( alt21 != 1 )
                    break;

                // Lexer/PBTypesGrammarV3.Ext.g:295:13: ( ML_COMMENT | . )
                {
                DebugEnterAlt(1);
                // Lexer/PBTypesGrammarV3.Ext.g:295:13: ( ML_COMMENT | . )
                int alt20 = 2;
                try { DebugEnterSubRule(20);
                try { DebugEnterDecision(20, decisionCanBacktrack[20]);
                // Inside the loop, a slash followed by an asterisk opens a nested comment. A slash
                // followed by anything else, or any character that is not a slash, is consumed as
                // plain text.
                int LA20_0 = input.LA(1);

                if ( (LA20_0 == '/') )
                {
                    int LA20_1 = input.LA(2);

                    if ( (LA20_1 == '*') )
                    {
                        alt20 = 1;
                    }
                    else if ( ((LA20_1 >= '\u0000' && LA20_1 <= ')') || (LA20_1 >= '+' && LA20_1 <= '\uFFFF')) )
                    {
                        alt20 = 2;
                    }
                    else 
                    {
                        // A slash that is the very last character of the input has no viable
                        // continuation here. Under backtracking this marks failure; otherwise a
                        // NoViableAltException is reported and thrown.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae20_1 = new NoViableAltException("", 20, 1, input);
                        DebugRecognitionException(nvae20_1);
                        throw nvae20_1;
                    }
                }
                else if ( ((LA20_0 >= '\u0000' && LA20_0 <= '.') || (LA20_0 >= '0' && LA20_0 <= '\uFFFF')) )
                {
                    alt20 = 2;
                }
                else 
                {
                    // The enclosing loop enters only with a real character in LA(1), and the two
                    // branches above cover every character. This branch therefore guards
                    // non-character values such as end of input.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae20_0 = new NoViableAltException("", 20, 0, input);
                    DebugRecognitionException(nvae20_0);
                    throw nvae20_0;
                }
                } finally { DebugExitDecision(20); }
                switch (alt20) 
                {
                    case 1 :
                        // Lexer/PBTypesGrammarV3.Ext.g:295:14: ML_COMMENT
                        {
                        DebugLocation(295, 14);
                        	mML_COMMENT(); if (state.failed) return ;
                

                        }
                        break;
                    case 2 :
                        // Lexer/PBTypesGrammarV3.Ext.g:295:27: .
                        {
                        DebugLocation(295, 27);
                        // MatchAny consumes exactly one character, line breaks included, so a
                        // comment can span lines.
                        MatchAny(); if (state.failed) return ;

                        }
                        break;

                }
                } finally { DebugExitSubRule(20); }


                }
            }
            } finally { DebugExitSubRule(21); }



            
            // pos_end is taken before the closer is matched, so the stopper token starts at the
            // asterisk.
            int pos_end = CharIndex;
            
            Match("*/"); if (state.failed) return ;
            
            
            // These values are read after the closer has been consumed. The stopper's line and
            // column are therefore those just past the closing slash, while its start index is at
            // the asterisk.
            int line_start2 = Line;
            int column_start2 = CharPositionInLine;
            
            // With the closer at index 40, pos_end is 40, CharIndex becomes 42 after the match,
            // and the stopper spans 40 through 41.
            commentStopper = new CommonToken(input, 0, 0, pos_end, CharIndex - 1);
            commentStopper.Line = line_start2; commentStopper.CharPositionInLine = column_start2;
            
            
            // MultilineLevel drops by one for every comment closed, nested ones included, and only
            // outside trial runs.
            if(state.backtracking == 0)
            	{ MultilineLevel--; }
            
            if ( state.backtracking == 0 )
            {
            	// Comment tokens are routed to the INDIRECT channel, and both delimiter tokens are
            	// handed to CreateCommentItem with true for every comment this rule closes.
            	// Nothing here runs during a trial run.
            	_channel = INDIRECT;
            	CreateCommentItem(commentStarter, commentStopper, true);
            
            }

            }

            // Written last, after any nested ML_COMMENT call has already written its own values,
            // so the outermost comment's type and channel are the ones the token keeps.
            state.type = _type;
            state.channel = _channel;
        }
        finally
        {
        }
    }
    // $ANTLR end "ML_COMMENT"

    // $ANTLR start "WS"
    [GrammarRule("WS")]
    private void mWS()
    {
        try
        {
            // Each WS call consumes a single character. When mTokens picks WS directly, a run of
            // blanks therefore yields one token per character; AMPERSAND and LINE_CONTINUATION
            // loop over this rule instead.
            int _type = WS;
            int _channel = 0;

            // Lexer/PBTypesGrammarV3.Ext.g:301:5: ( ( ' ' | '\\t' ) )

            // Lexer/PBTypesGrammarV3.Ext.g:301:7: ( ' ' | '\\t' )
            {
            // Accepts a tab or the character whose code equals the constant CREATE; nothing else
            // is consumed.
            if ( input.LA(1) == '\t' || input.LA(1) == CREATE ) 
            {
                input.Consume();
                state.failed = false;
            }
            else 
            {
                // During a trial run a mismatch only sets state.failed. Otherwise the exception is
                // reported, Recover is called, and the exception is thrown to the caller.
                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                MismatchedSetException mse = new MismatchedSetException(null,input);
                DebugRecognitionException(mse);
                Recover(mse);
                throw mse;
            }



            // The INDIRECT channel is chosen only outside trial runs; while backtracking, the
            // channel stays 0.
            if (state.backtracking == 0)
            	_channel = INDIRECT;


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally
        {
        }
    }
    // $ANTLR end "WS"

    // $ANTLR start "NEWLINE"
    [GrammarRule("NEWLINE")]
    private void mNEWLINE()
    {
        try
        {
            int _type = NEWLINE;
            int _channel = 0;

            // Lexer/PBTypesGrammarV3.Ext.g:308:2: ( NEWLINECHAR )

            // Lexer/PBTypesGrammarV3.Ext.g:308:4: NEWLINECHAR
            {
            DebugLocation(308, 4);
            // mNEWLINECHAR consumes the line-break sequence. If it fails during backtracking, the
            // rule returns without writing state.type.
            mNEWLINECHAR(); if (state.failed) return ;

            if ( state.backtracking == 0 )
            {
            	// The channel is whatever ProcessNewLine returns, so that method decides whether a
            	// line break reaches channel 0. It is called once per NEWLINE token and only
            	// outside trial runs; while backtracking the channel stays 0.
            	_channel = ProcessNewLine();
            
            }

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally
        {
        }
    }
    // $ANTLR end "NEWLINE"

    // $ANTLR start "AMPERSAND"
    [GrammarRule("AMPERSAND")]
    private void mAMPERSAND()
    {
        try
        {
            // AMPERSAND keeps channel 0, unlike the whitespace it absorbs. The ampersand and its
            // trailing blanks therefore form one default-channel token.
            int _type = AMPERSAND;
            int _channel = 0;

            // Lexer/PBTypesGrammarV3.Ext.g:315:2: ( '&' ( WS )* )

            // Lexer/PBTypesGrammarV3.Ext.g:315:4: '&' ( WS )*
            {
            DebugLocation(315, 4);
            // Matches the single character whose code equals the constant DECIMAL.
            Match(DECIMAL); if (state.failed) return ;
            DebugLocation(315, 8);
            // Lexer/PBTypesGrammarV3.Ext.g:315:8: ( WS )*
            try { DebugEnterSubRule(2);
            while (true)
            {
                int alt2 = 2;
                try { DebugEnterDecision(2, decisionCanBacktrack[2]);
                // Uses the same character test as mWS and checks it before the call. The loop
                // therefore stops at the first character mWS would reject, and no exception is
                // raised for it.
                int LA2_0 = input.LA(1);

                if ( (LA2_0 == '\t' || LA2_0 == CREATE) )
                {
                    alt2 = 1;
                }


                } finally { DebugExitDecision(2); }
                if ( alt2 != 1 )
                    break;

                // Lexer/PBTypesGrammarV3.Ext.g:0:0: WS
                DebugLocation(315, 8);
                // Each mWS call writes state.type = WS and an INDIRECT channel. The assignments at
                // the end of this rule overwrite both, so they must stay after the loop.
                mWS(); if (state.failed) return ;
            }
            } finally { DebugExitSubRule(2); }




            }

            // Restores AMPERSAND as the type, with channel 0, after the nested mWS calls. For an
            // ampersand followed by two tabs, the token covers three characters.
            state.type = _type;
            state.channel = _channel;
        }
        finally
        {
        }
    }
    // $ANTLR end "AMPERSAND"

    // $ANTLR start "LINE_CONTINUATION"
    [GrammarRule("LINE_CONTINUATION")]
    private void mLINE_CONTINUATION()
    {
        try
        {
            // An ampersand, optional blanks and a line break are folded into one INDIRECT token.
            // The break is matched here, so it never becomes a separate NEWLINE token.
            int _type = LINE_CONTINUATION;
            int _channel = 0;

            // Lexer/PBTypesGrammarV3.Ext.g:321:2: ( AMPERSAND ( WS )* NEWLINECHAR )

            // Lexer/PBTypesGrammarV3.Ext.g:321:4: AMPERSAND ( WS )* NEWLINECHAR
            {
            DebugLocation(321, 4);
            // mAMPERSAND already swallows every blank after the ampersand, so the WS loop that
            // follows exits at once. mAMPERSAND also leaves state.type as AMPERSAND, which is
            // overwritten at the end of this rule.
            mAMPERSAND(); if (state.failed) return ;
            DebugLocation(321, 14);
            // Lexer/PBTypesGrammarV3.Ext.g:321:14: ( WS )*
            try { DebugEnterSubRule(3);
            while (true)
            {
                int alt3 = 2;
                try { DebugEnterDecision(3, decisionCanBacktrack[3]);
                int LA3_0 = input.LA(1);

                if ( (LA3_0 == '\t' || LA3_0 == CREATE) )
                {
                    alt3 = 1;
                }


                } finally { DebugExitDecision(3); }
                if ( alt3 != 1 )
                    break;

                // Lexer/PBTypesGrammarV3.Ext.g:0:0: WS
                DebugLocation(321, 14);
                mWS(); if (state.failed) return ;
            }
            } finally { DebugExitSubRule(3); }

            DebugLocation(321, 20);
            // The line break is matched with mNEWLINECHAR, not mNEWLINE, so ProcessNewLine is not
            // called for it. An ampersand whose blanks are followed by other text fails to match
            // here.
            mNEWLINECHAR(); if (state.failed) return ;

            if ( state.backtracking == 0 )
            {
            	// The token goes to the INDIRECT channel only outside trial runs.
            	_channel = INDIRECT;
            
            }

            }

            // For an ampersand, a tab and a line break, the token spans all three and carries type
            // LINE_CONTINUATION on the INDIRECT channel. These values replace the AMPERSAND and WS
            // values the nested calls left behind.
            state.type = _type;
            state.channel = _channel;
        }
        finally
        {
        }
    }
    // $ANTLR end "LINE_CONTINUATION"

    // $ANTLR start "EXPORT_HEADER"
    [GrammarRule("EXPORT_HEADER")]
    private void mEXPORT_HEADER()
    {
        try
        {
            // Forms one default-channel token from a delimiter, one character from a range, a run
            // of name characters, the delimiter again, and everything up to the line break.
            int _type = EXPORT_HEADER;
            int _channel = 0;

            // Lexer/PBTypesGrammarV3.Ext.g:325:2: ( '$' 'A' .. 'Z' ( '#' | '%' | '-' | '0' .. '9' | 'A' .. 'Z' | '_' | 'a' .. 'z' )* '$' (~ ( '\\r' | '\\n' ) )* )

            // Lexer/PBTypesGrammarV3.Ext.g:325:4: '$' 'A' .. 'Z' ( '#' | '%' | '-' | '0' .. '9' | 'A' .. 'Z' | '_' | 'a' .. 'z' )* '$' (~ ( '\\r' | '\\n' ) )*
            {
            DebugLocation(325, 4);
            // Match and MatchRange use the constants DATETYPE, EXIT and HashELSEIF as character
            // codes. The same DATETYPE code closes the name below.
            Match(DATETYPE); if (state.failed) return ;
            DebugLocation(326, 4);
            MatchRange(EXIT,HashELSEIF); if (state.failed) return ;
            DebugLocation(326, 10);
            // Lexer/PBTypesGrammarV3.Ext.g:326:10: ( '#' | '%' | '-' | '0' .. '9' | 'A' .. 'Z' | '_' | 'a' .. 'z' )*
            try { DebugEnterSubRule(4);
            while (true)
            {
                int alt4 = 2;
                try { DebugEnterDecision(4, decisionCanBacktrack[4]);
                int LA4_0 = input.LA(1);

                // The name may contain '#', '%', '-', digits, ASCII letters and '_'. Any other
                // character ends it, and that character must then be the closing delimiter or the
                // rule fails.
                if ( (LA4_0 == '#' || LA4_0 == '%' || LA4_0 == '-' || (LA4_0 >= '0' && LA4_0 <= '9') || (LA4_0 >= 'A' && LA4_0 <= 'Z') || LA4_0 == '_' || (LA4_0 >= 'a' && LA4_0 <= 'z')) )
                {
                    alt4 = 1;
                }


                } finally { DebugExitDecision(4); }
                if ( alt4 != 1 )
                    break;

                // Lexer/PBTypesGrammarV3.Ext.g:
                DebugLocation(326, 10);
                // Consume needs no further check here, because the decision above has already
                // verified the character.
                input.Consume();
                state.failed = false;
            }
            } finally { DebugExitSubRule(4); }

            DebugLocation(327, 3);
            Match(DATETYPE); if (state.failed) return ;
            DebugLocation(327, 7);
            // Lexer/PBTypesGrammarV3.Ext.g:327:7: (~ ( '\\r' | '\\n' ) )*
            try { DebugEnterSubRule(5);
            while (true)
            {
                int alt5 = 2;
                try { DebugEnterDecision(5, decisionCanBacktrack[5]);
                int LA5_0 = input.LA(1);

                if ( ((LA5_0 >= '\u0000' && LA5_0 <= '\t') || (LA5_0 >= '\u000B' && LA5_0 <= '\f') || (LA5_0 >= '\u000E' && LA5_0 <= '\uFFFF')) )
                {
                    alt5 = 1;
                }


                } finally { DebugExitDecision(5); }
                if ( alt5 != 1 )
                    break;

                // Lexer/PBTypesGrammarV3.Ext.g:
                DebugLocation(327, 7);
                input.Consume();
                state.failed = false;
            }
            } finally { DebugExitSubRule(5); }



            }

            // The token runs from the first delimiter to just before the line break, and its
            // channel stays 0.
            state.type = _type;
            state.channel = _channel;
        }
        finally
        {
        }
    }
    // $ANTLR end "EXPORT_HEADER"

    // $ANTLR start "PBSELECT"
    [GrammarRule("PBSELECT")]
    private void mPBSELECT()
    {
        try
        {
            int _type = PBSELECT;
            int _channel = 0;

            // Lexer/PBTypesGrammarV3.Ext.g:330:2: ( 'PBSELECT' (~ ( '\\r' | '\\n' ) )* )

            // Lexer/PBTypesGrammarV3.Ext.g:330:4: 'PBSELECT' (~ ( '\\r' | '\\n' ) )*
            {
            DebugLocation(330, 4);
            // Matches the literal keyword character by character, so case must agree. The rest of
            // the line is then swallowed, so the whole clause becomes one token.
            Match("PBSELECT"); if (state.failed) return ;

            DebugLocation(330, 13);
            // Lexer/PBTypesGrammarV3.Ext.g:330:13: (~ ( '\\r' | '\\n' ) )*
            try { DebugEnterSubRule(6);
            while (true)
            {
                int alt6 = 2;
                try { DebugEnterDecision(6, decisionCanBacktrack[6]);
                int LA6_0 = input.LA(1);

                // Uses the same rest-of-line test as EXPORT_HEADER: anything except \r or \n,
                // stopping at end of input.
                if ( ((LA6_0 >= '\u0000' && LA6_0 <= '\t') || (LA6_0 >= '\u000B' && LA6_0 <= '\f') || (LA6_0 >= '\u000E' && LA6_0 <= '\uFFFF')) )
                {
                    alt6 = 1;
                }


                } finally { DebugExitDecision(6); }
                if ( alt6 != 1 )
                    break;

                // Lexer/PBTypesGrammarV3.Ext.g:
                DebugLocation(330, 13);
                input.Consume();
                state.failed = false;
            }
            } finally { DebugExitSubRule(6); }

            DebugLocation(331, 3);
            // The action block is empty, so real and trial runs do the same thing and the token
            // stays on channel 0.
            if ( state.backtracking == 0 )
            {
            
            }

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally
        {
        }
    }
    // $ANTLR end "PBSELECT"

    // $ANTLR start "TIME"
    [GrammarRule("TIME")]
    private void mTIME()
    {
        try
        {
            // Fixed shape of three two-digit fields separated by colons, with an optional tail.
            // '12:30:45' stops after its last digit, while '12:30:45.250' or '12:30:45:250' also
            // consumes the separator and whatever mNUMBER matches.
            int _type = TIME;
            int _channel = 0;

            // Lexer/PBTypesGrammarV3.Ext.g:335:2: ( DIGIT DIGIT ':' DIGIT DIGIT ':' DIGIT DIGIT ( ( '.' | ':' ) NUMBER )? )

            // Lexer/PBTypesGrammarV3.Ext.g:335:4: DIGIT DIGIT ':' DIGIT DIGIT ':' DIGIT DIGIT ( ( '.' | ':' ) NUMBER )?
            {
            DebugLocation(335, 4);
            // Each mDIGIT call consumes one character. This rule checks only the two-digit shape
            // of each field, not the values of hours, minutes or seconds.
            mDIGIT(); if (state.failed) return ;
            DebugLocation(336, 4);
            mDIGIT(); if (state.failed) return ;
            DebugLocation(336, 10);
            Match(':'); if (state.failed) return ;
            DebugLocation(337, 4);
            mDIGIT(); if (state.failed) return ;
            DebugLocation(337, 10);
            mDIGIT(); if (state.failed) return ;
            DebugLocation(337, 16);
            Match(':'); if (state.failed) return ;
            DebugLocation(338, 4);
            mDIGIT(); if (state.failed) return ;
            DebugLocation(338, 10);
            mDIGIT(); if (state.failed) return ;
            DebugLocation(338, 17);
            // Lexer/PBTypesGrammarV3.Ext.g:338:17: ( ( '.' | ':' ) NUMBER )?
            int alt7 = 2;
            try { DebugEnterSubRule(7);
            try { DebugEnterDecision(7, decisionCanBacktrack[7]);
            int LA7_0 = input.LA(1);

            // The tail is taken whenever a '.' or ':' follows the seconds; one character of
            // lookahead decides. '12:30:45.' with nothing after the dot still enters this branch,
            // and the outcome then depends on mNUMBER.
            if ( (LA7_0 == '.' || LA7_0 == ':') )
            {
                alt7 = 1;
            }
            } finally { DebugExitDecision(7); }
            switch (alt7) 
            {
                case 1 :
                    // Lexer/PBTypesGrammarV3.Ext.g:338:18: ( '.' | ':' ) NUMBER
                    {
                    DebugLocation(338, 18);
                    // Consumes the separator that the decision has already checked.
                    input.Consume();
                    state.failed = false;

                    DebugLocation(338, 35);
                    mNUMBER(); if (state.failed) return ;

                    }
                    break;

            }
            } finally { DebugExitSubRule(7); }

            }

            // The channel stays 0, so a time literal is a default-channel token.
            state.type = _type;
            state.channel = _channel;
        }
        finally
        {
        }
    }
    // $ANTLR end "TIME"

    // $ANTLR start "BAD"
    [GrammarRule("BAD")]
    private void mBAD()
    {
        try
        {
            // Whenever dfa28 picks this alternative, exactly one character of any kind is consumed
            // as a BAD token. Outside trial runs it goes to the INDIRECT channel rather than
            // channel 0.
            int _type = BAD;
            int _channel = 0;

            // Lexer/PBTypesGrammarV3.Ext.g:341:17: ( . )

            // Lexer/PBTypesGrammarV3.Ext.g:343:3: .
            {
            DebugLocation(343, 6);
            MatchAny(); if (state.failed) return ;

            if ( state.backtracking == 0 )
            {
                _channel = INDIRECT;
            }


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally
        {
        }
    }
    // $ANTLR end "BAD"


   

    public override void mTokens() // throws RecognitionException 
    {
        // Lexer/PBTypesGrammarV3.Ext.g:1:8: ( COMMA | SEMI | LPAREN | RPAREN | COLON | DOT | DQUOTE | PLUSEQUAL | MINUSEQUAL | MULEQUAL | DIVEQUAL | PLUSPLUS | MINUSMINUS | MINUS | PLUS | MUL | DIV | POWER | LSQUARE | RSQUARE | EQUAL | LCURLY | RCURLY | CHILDREF | DOUBLECOLON | GREATERLESS | GREATEREQUAL | LESSEQUAL | GREATER | LESS | OR | AND | NOT | TRUE | FALSE | ANY | BLOB | BOOLEAN | BYTE | CHARACTER | CHAR | DATETYPE | DATETIME | DECIMAL | DEC | DOUBLE | INTEGER | INT | LONG | LONGLONG | LONGPTR | REAL | STRING | TIMETYPE | UNSIGNEDINTEGER | UINT | UNSIGNEDLONG | ULONG | WINDOW | OUTPUT | INPUT | OUT | IN | NULL | ON | TO | FROM | REF | HALT | WITH | WITHIN | AUTOINSTANTIATE | DESCRIPTOR | VARIABLES | NATIVE | FORWARD | END | HashEND | GLOBAL | LOCAL | SHARED | PUBLIC | PRIVATE | PRIVATEREAD | PRIVATEWRITE | PROTECTED | PROTECTEDREAD | PROTECTEDWRITE | INDIRECT | CONSTANT | FUNCTION | SUBROUTINE | LIBRARY | ALIAS | FOR | RPCFUNC | THROWS | PROTOTYPES | EVENT | CREATE | DESTROY | TRY | RETURN | DYNAMIC | STATIC | CALL | SUPER | USING | STEP | NEXT | FIRST | LAST | PRIOR | INTO | DO | WHILE | UNTIL | LOOP | IF | HashIF | THEN | ELSE | HashELSE | ELSEIF | HashELSEIF | CONTINUE | POST | TRIGGER | EXIT | CHOOSE | CASE | IS | GOTO | CATCH | FINALLY | THROW | PBEXPORT | RELEASE | SELECT | SELECTBLOB | UPDATE | UPDATEBLOB | INSERT | MERGE | DELETE | PREPARE | EXECUTE | IMMEDIATE | DECLARE | CLOSE | FETCH | OPEN | COMMIT | ROLLBACK | CONNECT | DISCONNECT | TYPE | DESCRIBE | READONLY | CURSOR | PROCEDURE | EXTERNAL | DQUOTED_STRING | QUOTED_STRING | ENUM | ID | NUMBER | SL_COMMENTS | ML_COMMENT | WS | NEWLINE | AMPERSAND | LINE_CONTINUATION | EXPORT_HEADER | PBSELECT | TIME | BAD )
        int alt28 = 177;
        // dfa28 chooses among all 177 alternatives before any rule method runs. The chosen number
        // selects exactly one case below.
        try { DebugEnterDecision(28, decisionCanBacktrack[28]);
        alt28 = dfa28.Predict(input);
        } catch (NoViableAltException nvae) {
        	DebugRecognitionException(nvae);
        	// The exception is reported to the debug hook and rethrown unchanged. Input that fits
        	// no alternative therefore surfaces to the caller of mTokens.
        	throw;
        } finally { DebugExitDecision(28); }
        // Each case calls one rule and returns early if that rule failed during backtracking. The
        // called rule sets state.type and state.channel, so mTokens never assigns them itself.
        switch (alt28) 
        {
            case 1 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:10: COMMA
                {
                DebugLocation(1, 10);
                // Case numbers follow the order of alternatives in the grammar note above: alt28 =
                // 1 is COMMA and alt28 = 177 is BAD.
                mCOMMA(); if (state.failed) return ;

                }
                break;
            case 2 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:16: SEMI
                {
                DebugLocation(1, 16);
                mSEMI(); if (state.failed) return ;

                }
                break;
            case 3 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:21: LPAREN
                {
                DebugLocation(1, 21);
                mLPAREN(); if (state.failed) return ;

                }
                break;
            case 4 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:28: RPAREN
                {
                DebugLocation(1, 28);
                mRPAREN(); if (state.failed) return ;

                }
                break;
            case 5 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:35: COLON
                {
                DebugLocation(1, 35);
                mCOLON(); if (state.failed) return ;

                }
                break;
            case 6 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:41: DOT
                {
                DebugLocation(1, 41);
                mDOT(); if (state.failed) return ;

                }
                break;
            case 7 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:45: DQUOTE
                {
                DebugLocation(1, 45);
                mDQUOTE(); if (state.failed) return ;

                }
                break;
            case 8 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:52: PLUSEQUAL
                {
                DebugLocation(1, 52);
                mPLUSEQUAL(); if (state.failed) return ;

                }
                break;
            case 9 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:62: MINUSEQUAL
                {
                DebugLocation(1, 62);
                mMINUSEQUAL(); if (state.failed) return ;

                }
                break;
            case 10 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:73: MULEQUAL
                {
                DebugLocation(1, 73);
                mMULEQUAL(); if (state.failed) return ;

                }
                break;
            case 11 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:82: DIVEQUAL
                {
                DebugLocation(1, 82);
                mDIVEQUAL(); if (state.failed) return ;

                }
                break;
            case 12 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:91: PLUSPLUS
                {
                DebugLocation(1, 91);
                mPLUSPLUS(); if (state.failed) return ;

                }
                break;
            case 13 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:100: MINUSMINUS
                {
                DebugLocation(1, 100);
                mMINUSMINUS(); if (state.failed) return ;

                }
                break;
            case 14 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:111: MINUS
                {
                DebugLocation(1, 111);
                mMINUS(); if (state.failed) return ;

                }
                break;
            case 15 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:117: PLUS
                {
                DebugLocation(1, 117);
                mPLUS(); if (state.failed) return ;

                }
                break;
            case 16 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:122: MUL
                {
                DebugLocation(1, 122);
                mMUL(); if (state.failed) return ;

                }
                break;
            case 17 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:126: DIV
                {
                DebugLocation(1, 126);
                mDIV(); if (state.failed) return ;

                }
                break;
            case 18 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:130: POWER
                {
                DebugLocation(1, 130);
                mPOWER(); if (state.failed) return ;

                }
                break;
            case 19 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:136: LSQUARE
                {
                DebugLocation(1, 136);
                mLSQUARE(); if (state.failed) return ;

                }
                break;
            case 20 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:144: RSQUARE
                {
                DebugLocation(1, 144);
                mRSQUARE(); if (state.failed) return ;

                }
                break;
            case 21 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:152: EQUAL
                {
                DebugLocation(1, 152);
                mEQUAL(); if (state.failed) return ;

                }
                break;
            case 22 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:158: LCURLY
                {
                DebugLocation(1, 158);
                mLCURLY(); if (state.failed) return ;

                }
                break;
            case 23 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:165: RCURLY
                {
                DebugLocation(1, 165);
                mRCURLY(); if (state.failed) return ;

                }
                break;
            case 24 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:172: CHILDREF
                {
                DebugLocation(1, 172);
                mCHILDREF(); if (state.failed) return ;

                }
                break;
            case 25 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:181: DOUBLECOLON
                {
                DebugLocation(1, 181);
                mDOUBLECOLON(); if (state.failed) return ;

                }
                break;
            case 26 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:193: GREATERLESS
                {
                DebugLocation(1, 193);
                mGREATERLESS(); if (state.failed) return ;

                }
                break;
            case 27 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:205: GREATEREQUAL
                {
                DebugLocation(1, 205);
                mGREATEREQUAL(); if (state.failed) return ;

                }
                break;
            case 28 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:218: LESSEQUAL
                {
                DebugLocation(1, 218);
                mLESSEQUAL(); if (state.failed) return ;

                }
                break;
            case 29 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:228: GREATER
                {
                DebugLocation(1, 228);
                mGREATER(); if (state.failed) return ;

                }
                break;
            case 30 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:236: LESS
                {
                DebugLocation(1, 236);
                mLESS(); if (state.failed) return ;

                }
                break;
            case 31 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:241: OR
                {
                DebugLocation(1, 241);
                mOR(); if (state.failed) return ;

                }
                break;
            case 32 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:244: AND
                {
                DebugLocation(1, 244);
                mAND(); if (state.failed) return ;

                }
                break;
            case 33 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:248: NOT
                {
                DebugLocation(1, 248);
                mNOT(); if (state.failed) return ;

                }
                break;
            case 34 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:252: TRUE
                {
                DebugLocation(1, 252);
                mTRUE(); if (state.failed) return ;

                }
                break;
            case 35 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:257: FALSE
                {
                DebugLocation(1, 257);
                mFALSE(); if (state.failed) return ;

                }
                break;
            case 36 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:263: ANY
                {
                DebugLocation(1, 263);
                mANY(); if (state.failed) return ;

                }
                break;
            case 37 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:267: BLOB
                {
                DebugLocation(1, 267);
                mBLOB(); if (state.failed) return ;

                }
                break;
            case 38 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:272: BOOLEAN
                {
                DebugLocation(1, 272);
                mBOOLEAN(); if (state.failed) return ;

                }
                break;
            case 39 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:280: BYTE
                {
                DebugLocation(1, 280);
                mBYTE(); if (state.failed) return ;

                }
                break;
            case 40 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:285: CHARACTER
                {
                DebugLocation(1, 285);
                mCHARACTER(); if (state.failed) return ;

                }
                break;
            case 41 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:295: CHAR
                {
                DebugLocation(1, 295);
                mCHAR(); if (state.failed) return ;

                }
                break;
            case 42 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:300: DATETYPE
                {
                DebugLocation(1, 300);
                mDATETYPE(); if (state.failed) return ;

                }
                break;
            case 43 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:309: DATETIME
                {
                DebugLocation(1, 309);
                mDATETIME(); if (state.failed) return ;

                }
                break;
            case 44 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:318: DECIMAL
                {
                DebugLocation(1, 318);
                mDECIMAL(); if (state.failed) return ;

                }
                break;
            case 45 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:326: DEC
                {
                DebugLocation(1, 326);
                mDEC(); if (state.failed) return ;

                }
                break;
            case 46 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:330: DOUBLE
                {
                DebugLocation(1, 330);
                mDOUBLE(); if (state.failed) return ;

                }
                break;
            case 47 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:337: INTEGER
                {
                DebugLocation(1, 337);
                mINTEGER(); if (state.failed) return ;

                }
                break;
            case 48 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:345: INT
                {
                DebugLocation(1, 345);
                mINT(); if (state.failed) return ;

                }
                break;
            case 49 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:349: LONG
                {
                DebugLocation(1, 349);
                mLONG(); if (state.failed) return ;

                }
                break;
            case 50 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:354: LONGLONG
                {
                DebugLocation(1, 354);
                mLONGLONG(); if (state.failed) return ;

                }
                break;
            case 51 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:363: LONGPTR
                {
                DebugLocation(1, 363);
                mLONGPTR(); if (state.failed) return ;

                }
                break;
            case 52 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:371: REAL
                {
                DebugLocation(1, 371);
                mREAL(); if (state.failed) return ;

                }
                break;
            case 53 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:376: STRING
                {
                DebugLocation(1, 376);
                mSTRING(); if (state.failed) return ;

                }
                break;
            case 54 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:383: TIMETYPE
                {
                DebugLocation(1, 383);
                mTIMETYPE(); if (state.failed) return ;

                }
                break;
            case 55 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:392: UNSIGNEDINTEGER
                {
                DebugLocation(1, 392);
                mUNSIGNEDINTEGER(); if (state.failed) return ;

                }
                break;
            case 56 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:408: UINT
                {
                DebugLocation(1, 408);
                mUINT(); if (state.failed) return ;

                }
                break;
            case 57 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:413: UNSIGNEDLONG
                {
                DebugLocation(1, 413);
                mUNSIGNEDLONG(); if (state.failed) return ;

                }
                break;
            case 58 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:426: ULONG
                {
                DebugLocation(1, 426);
                mULONG(); if (state.failed) return ;

                }
                break;
            case 59 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:432: WINDOW
                {
                DebugLocation(1, 432);
                mWINDOW(); if (state.failed) return ;

                }
                break;
            case 60 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:439: OUTPUT
                {
                DebugLocation(1, 439);
                mOUTPUT(); if (state.failed) return ;

                }
                break;
            case 61 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:446: INPUT
                {
                DebugLocation(1, 446);
                mINPUT(); if (state.failed) return ;

                }
                break;
            case 62 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:452: OUT
                {
                DebugLocation(1, 452);
                mOUT(); if (state.failed) return ;

                }
                break;
            case 63 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:456: IN
                {
                DebugLocation(1, 456);
                mIN(); if (state.failed) return ;

                }
                break;
            case 64 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:459: NULL
                {
                DebugLocation(1, 459);
                mNULL(); if (state.failed) return ;

                }
                break;
            case 65 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:464: ON
                {
                DebugLocation(1, 464);
                mON(); if (state.failed) return ;

                }
                break;
            case 66 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:467: TO
                {
                DebugLocation(1, 467);
                mTO(); if (state.failed) return ;

                }
                break;
            case 67 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:470: FROM
                {
                DebugLocation(1, 470);
                mFROM(); if (state.failed) return ;

                }
                break;
            case 68 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:475: REF
                {
                DebugLocation(1, 475);
                mREF(); if (state.failed) return ;

                }
                break;
            case 69 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:479: HALT
                {
                DebugLocation(1, 479);
                mHALT(); if (state.failed) return ;

                }
                break;
            case 70 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:484: WITH
                {
                DebugLocation(1, 484);
                mWITH(); if (state.failed) return ;

                }
                break;
            case 71 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:489: WITHIN
                {
                DebugLocation(1, 489);
                mWITHIN(); if (state.failed) return ;

                }
                break;
            case 72 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:496: AUTOINSTANTIATE
                {
                DebugLocation(1, 496);
                mAUTOINSTANTIATE(); if (state.failed) return ;

                }
                break;
            case 73 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:512: DESCRIPTOR
                {
                DebugLocation(1, 512);
                mDESCRIPTOR(); if (state.failed) return ;

                }
                break;
            case 74 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:523: VARIABLES
                {
                DebugLocation(1, 523);
                mVARIABLES(); if (state.failed) return ;

                }
                break;
            case 75 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:533: NATIVE
                {
                DebugLocation(1, 533);
                mNATIVE(); if (state.failed) return ;

                }
                break;
            case 76 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:540: FORWARD
                {
                DebugLocation(1, 540);
                mFORWARD(); if (state.failed) return ;

                }
                break;
            case 77 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:548: END
                {
                DebugLocation(1, 548);
                mEND(); if (state.failed) return ;

                }
                break;
            case 78 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:552: HashEND
                {
                DebugLocation(1, 552);
                mHashEND(); if (state.failed) return ;

                }
                break;
            case 79 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:560: GLOBAL
                {
                DebugLocation(1, 560);
                mGLOBAL(); if (state.failed) return ;

                }
                break;
            case 80 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:567: LOCAL
                {
                DebugLocation(1, 567);
                mLOCAL(); if (state.failed) return ;

                }
                break;
            case 81 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:573: SHARED
                {
                DebugLocation(1, 573);
                mSHARED(); if (state.failed) return ;

                }
                break;
            case 82 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:580: PUBLIC
                {
                DebugLocation(1, 580);
                mPUBLIC(); if (state.failed) return ;

                }
                break;
            case 83 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:587: PRIVATE
                {
                DebugLocation(1, 587);
                mPRIVATE(); if (state.failed) return ;

                }
                break;
            case 84 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:595: PRIVATEREAD
                {
                DebugLocation(1, 595);
                mPRIVATEREAD(); if (state.failed) return ;

                }
                break;
            case 85 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:607: PRIVATEWRITE
                {
                DebugLocation(1, 607);
                mPRIVATEWRITE(); if (state.failed) return ;

                }
                break;
            case 86 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:620: PROTECTED
                {
                DebugLocation(1, 620);
                mPROTECTED(); if (state.failed) return ;

                }
                break;
            case 87 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:630: PROTECTEDREAD
                {
                DebugLocation(1, 630);
                mPROTECTEDREAD(); if (state.failed) return ;

                }
                break;
            case 88 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:644: PROTECTEDWRITE
                {
                DebugLocation(1, 644);
                mPROTECTEDWRITE(); if (state.failed) return ;

                }
                break;
            case 89 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:659: INDIRECT
                {
                DebugLocation(1, 659);
                mINDIRECT(); if (state.failed) return ;

                }
                break;
            case 90 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:668: CONSTANT
                {
                DebugLocation(1, 668);
                mCONSTANT(); if (state.failed) return ;

                }
                break;
            case 91 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:677: FUNCTION
                {
                DebugLocation(1, 677);
                mFUNCTION(); if (state.failed) return ;

                }
                break;
            case 92 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:686: SUBROUTINE
                {
                DebugLocation(1, 686);
                mSUBROUTINE(); if (state.failed) return ;

                }
                break;
            case 93 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:697: LIBRARY
                {
                DebugLocation(1, 697);
                mLIBRARY(); if (state.failed) return ;

                }
                break;
            case 94 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:705: ALIAS
                {
                DebugLocation(1, 705);
                mALIAS(); if (state.failed) return ;

                }
                break;
            case 95 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:711: FOR
                {
                DebugLocation(1, 711);
                mFOR(); if (state.failed) return ;

                }
                break;
            case 96 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:715: RPCFUNC
                {
                DebugLocation(1, 715);
                mRPCFUNC(); if (state.failed) return ;

                }
                break;
            case 97 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:723: THROWS
                {
                DebugLocation(1, 723);
                mTHROWS(); if (state.failed) return ;

                }
                break;
            case 98 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:730: PROTOTYPES
                {
                DebugLocation(1, 730);
                mPROTOTYPES(); if (state.failed) return ;

                }
                break;
            case 99 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:741: EVENT
                {
                DebugLocation(1, 741);
                mEVENT(); if (state.failed) return ;

                }
                break;
            case 100 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:747: CREATE
                {
                DebugLocation(1, 747);
                mCREATE(); if (state.failed) return ;

                }
                break;
            case 101 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:754: DESTROY
                {
                DebugLocation(1, 754);
                mDESTROY(); if (state.failed) return ;

                }
                break;
            case 102 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:762: TRY
                {
                DebugLocation(1, 762);
                mTRY(); if (state.failed) return ;

                }
                break;
            case 103 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:766: RETURN
                {
                DebugLocation(1, 766);
                mRETURN(); if (state.failed) return ;

                }
                break;
            case 104 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:773: DYNAMIC
                {
                DebugLocation(1, 773);
                mDYNAMIC(); if (state.failed) return ;

                }
                break;
            case 105 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:781: STATIC
                {
                DebugLocation(1, 781);
                mSTATIC(); if (state.failed) return ;

                }
                break;
            case 106 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:788: CALL
                {
                DebugLocation(1, 788);
                mCALL(); if (state.failed) return ;

                }
                break;
            case 107 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:793: SUPER
                {
                DebugLocation(1, 793);
                mSUPER(); if (state.failed) return ;

                }
                break;
            case 108 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:799: USING
                {
                DebugLocation(1, 799);
                mUSING(); if (state.failed) return ;

                }
                break;
            case 109 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:805: STEP
                {
                DebugLocation(1, 805);
                mSTEP(); if (state.failed) return ;

                }
                break;
            case 110 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:810: NEXT
                {
                DebugLocation(1, 810);
                mNEXT(); if (state.failed) return ;

                }
                break;
            case 111 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:815: FIRST
                {
                DebugLocation(1, 815);
                mFIRST(); if (state.failed) return ;

                }
                break;
            case 112 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:821: LAST
                {
                DebugLocation(1, 821);
                mLAST(); if (state.failed) return ;

                }
                break;
            case 113 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:826: PRIOR
                {
                DebugLocation(1, 826);
                mPRIOR(); if (state.failed) return ;

                }
                break;
            case 114 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:832: INTO
                {
                DebugLocation(1, 832);
                mINTO(); if (state.failed) return ;

                }
                break;
            case 115 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:837: DO
                {
                DebugLocation(1, 837);
                mDO(); if (state.failed) return ;

                }
                break;
            case 116 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:840: WHILE
                {
                DebugLocation(1, 840);
                mWHILE(); if (state.failed) return ;

                }
                break;
            case 117 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:846: UNTIL
                {
                DebugLocation(1, 846);
                mUNTIL(); if (state.failed) return ;

                }
                break;
            case 118 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:852: LOOP
                {
                DebugLocation(1, 852);
                mLOOP(); if (state.failed) return ;

                }
                break;
            case 119 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:857: IF
                {
                DebugLocation(1, 857);
                mIF(); if (state.failed) return ;

                }
                break;
            case 120 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:860: HashIF
                {
                DebugLocation(1, 860);
                mHashIF(); if (state.failed) return ;

                }
                break;
            case 121 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:867: THEN
                {
                DebugLocation(1, 867);
                mTHEN(); if (state.failed) return ;

                }
                break;
            case 122 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:872: ELSE
                {
                DebugLocation(1, 872);
                mELSE(); if (state.failed) return ;

                }
                break;
            case 123 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:877: HashELSE
                {
                DebugLocation(1, 877);
                mHashELSE(); if (state.failed) return ;

                }
                break;
            case 124 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:886: ELSEIF
                {
                DebugLocation(1, 886);
                mELSEIF(); if (state.failed) return ;

                }
                break;
            case 125 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:893: HashELSEIF
                {
                DebugLocation(1, 893);
                mHashELSEIF(); if (state.failed) return ;

                }
                break;
            case 126 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:904: CONTINUE
                {
                DebugLocation(1, 904);
                mCONTINUE(); if (state.failed) return ;

                }
                break;
            case 127 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:913: POST
                {
                DebugLocation(1, 913);
                mPOST(); if (state.failed) return ;

                }
                break;
            case 128 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:918: TRIGGER
                {
                DebugLocation(1, 918);
                mTRIGGER(); if (state.failed) return ;

                }
                break;
            case 129 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:926: EXIT
                {
                DebugLocation(1, 926);
                mEXIT(); if (state.failed) return ;

                }
                break;
            case 130 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:931: CHOOSE
                {
                DebugLocation(1, 931);
                mCHOOSE(); if (state.failed) return ;

                }
                break;
            case 131 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:938: CASE
                {
                DebugLocation(1, 938);
                mCASE(); if (state.failed) return ;

                }
                break;
            case 132 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:943: IS
                {
                DebugLocation(1, 943);
                mIS(); if (state.failed) return ;

                }
                break;
            case 133 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:946: GOTO
                {
                DebugLocation(1, 946);
                mGOTO(); if (state.failed) return ;

                }
                break;
            case 134 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:951: CATCH
                {
                DebugLocation(1, 951);
                mCATCH(); if (state.failed) return ;

                }
                break;
            case 135 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:957: FINALLY
                {
                DebugLocation(1, 957);
                mFINALLY(); if (state.failed) return ;

                }
                break;
            case 136 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:965: THROW
                {
                DebugLocation(1, 965);
                mTHROW(); if (state.failed) return ;

                }
                break;
            case 137 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:971: PBEXPORT
                {
                DebugLocation(1, 971);
                mPBEXPORT(); if (state.failed) return ;

                }
                break;
            case 138 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:980: RELEASE
                {
                DebugLocation(1, 980);
                mRELEASE(); if (state.failed) return ;

                }
                break;
            case 139 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:988: SELECT
                {
                DebugLocation(1, 988);
                mSELECT(); if (state.failed) return ;

                }
                break;
            case 140 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:995: SELECTBLOB
                {
                DebugLocation(1, 995);
                mSELECTBLOB(); if (state.failed) return ;

                }
                break;
            case 141 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1006: UPDATE
                {
                DebugLocation(1, 1006);
                mUPDATE(); if (state.failed) return ;

                }
                break;
            case 142 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1013: UPDATEBLOB
                {
                DebugLocation(1, 1013);
                mUPDATEBLOB(); if (state.failed) return ;

                }
                break;
            case 143 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1024: INSERT
                {
                DebugLocation(1, 1024);
                mINSERT(); if (state.failed) return ;

                }
                break;
            case 144 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1031: MERGE
                {
                DebugLocation(1, 1031);
                mMERGE(); if (state.failed) return ;

                }
                break;
            case 145 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1037: DELETE
                {
                DebugLocation(1, 1037);
                mDELETE(); if (state.failed) return ;

                }
                break;
            case 146 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1044: PREPARE
                {
                DebugLocation(1, 1044);
                mPREPARE(); if (state.failed) return ;

                }
                break;
            case 147 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1052: EXECUTE
                {
                DebugLocation(1, 1052);
                mEXECUTE(); if (state.failed) return ;

                }
                break;
            case 148 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1060: IMMEDIATE
                {
                DebugLocation(1, 1060);
                mIMMEDIATE(); if (state.failed) return ;

                }
                break;
            case 149 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1070: DECLARE
                {
                DebugLocation(1, 1070);
                mDECLARE(); if (state.failed) return ;

                }
                break;
            case 150 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1078: CLOSE
                {
                DebugLocation(1, 1078);
                mCLOSE(); if (state.failed) return ;

                }
                break;
            case 151 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1084: FETCH
                {
                DebugLocation(1, 1084);
                mFETCH(); if (state.failed) return ;

                }
                break;
            case 152 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1090: OPEN
                {
                DebugLocation(1, 1090);
                mOPEN(); if (state.failed) return ;

                }
                break;
            case 153 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1095: COMMIT
                {
                DebugLocation(1, 1095);
                mCOMMIT(); if (state.failed) return ;

                }
                break;
            case 154 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1102: ROLLBACK
                {
                DebugLocation(1, 1102);
                mROLLBACK(); if (state.failed) return ;

                }
                break;
            case 155 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1111: CONNECT
                {
                DebugLocation(1, 1111);
                mCONNECT(); if (state.failed) return ;

                }
                break;
            case 156 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1119: DISCONNECT
                {
                DebugLocation(1, 1119);
                mDISCONNECT(); if (state.failed) return ;

                }
                break;
            case 157 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1130: TYPE
                {
                DebugLocation(1, 1130);
                mTYPE(); if (state.failed) return ;

                }
                break;
            case 158 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1135: DESCRIBE
                {
                DebugLocation(1, 1135);
                mDESCRIBE(); if (state.failed) return ;

                }
                break;
            case 159 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1144: READONLY
                {
                DebugLocation(1, 1144);
                mREADONLY(); if (state.failed) return ;

                }
                break;
            case 160 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1153: CURSOR
                {
                DebugLocation(1, 1153);
                mCURSOR(); if (state.failed) return ;

                }
                break;
            case 161 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1160: PROCEDURE
                {
                DebugLocation(1, 1160);
                mPROCEDURE(); if (state.failed) return ;

                }
                break;
            case 162 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1170: EXTERNAL
                {
                DebugLocation(1, 1170);
                mEXTERNAL(); if (state.failed) return ;

                }
                break;
            case 163 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1179: DQUOTED_STRING
                {
                DebugLocation(1, 1179);
                mDQUOTED_STRING(); if (state.failed) return ;

                }
                break;
            case 164 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1194: QUOTED_STRING
                {
                DebugLocation(1, 1194);
                mQUOTED_STRING(); if (state.failed) return ;

                }
                break;
            case 165 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1208: ENUM
                {
                DebugLocation(1, 1208);
                mENUM(); if (state.failed) return ;

                }
                break;
            case 166 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1213: ID
                {
                DebugLocation(1, 1213);
                // Text that dfa28 does not assign to one of the keyword alternatives ends up here.
                // The split between keywords and ID is decided by the prediction, not by the order
                // of the cases.
                mID(); if (state.failed) return ;

                }
                break;
            case 167 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1216: NUMBER
                {
                DebugLocation(1, 1216);
                mNUMBER(); if (state.failed) return ;

                }
                break;
            case 168 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1223: SL_COMMENTS
                {
                DebugLocation(1, 1223);
                mSL_COMMENTS(); if (state.failed) return ;

                }
                break;
            case 169 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1235: ML_COMMENT
                {
                DebugLocation(1, 1235);
                // Entry point for top-level comments only. Nested comments are handled inside
                // mML_COMMENT by recursion, not through this switch.
                mML_COMMENT(); if (state.failed) return ;

                }
                break;
            case 170 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1246: WS
                {
                DebugLocation(1, 1246);
                // Consumes exactly one whitespace character per token.
                mWS(); if (state.failed) return ;

                }
                break;
            case 171 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1249: NEWLINE
                {
                DebugLocation(1, 1249);
                mNEWLINE(); if (state.failed) return ;

                }
                break;
            case 172 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1257: AMPERSAND
                {
                DebugLocation(1, 1257);
                // AMPERSAND and LINE_CONTINUATION both begin by calling mAMPERSAND. The choice
                // between a plain ampersand and a continuation is therefore made entirely by
                // dfa28's lookahead before either rule runs.
                mAMPERSAND(); if (state.failed) return ;

                }
                break;
            case 173 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1267: LINE_CONTINUATION
                {
                DebugLocation(1, 1267);
                mLINE_CONTINUATION(); if (state.failed) return ;

                }
                break;
            case 174 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1285: EXPORT_HEADER
                {
                DebugLocation(1, 1285);
                mEXPORT_HEADER(); if (state.failed) return ;

                }
                break;
            case 175 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1299: PBSELECT
                {
                DebugLocation(1, 1299);
                mPBSELECT(); if (state.failed) return ;

                }
                break;
            case 176 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1308: TIME
                {
                DebugLocation(1, 1308);
                mTIME(); if (state.failed) return ;

                }
                break;
            case 177 :
                // Lexer/PBTypesGrammarV3.Ext.g:1:1313: BAD
                {
                DebugLocation(1, 1313);
                // Last alternative; mBAD consumes one character and routes it off the default
                // channel.
                mBAD(); if (state.failed) return ;

                }
                break;

        }

    }
	// $ANTLR start synpred1_PBTypesGrammarV3Ext
	public void synpred1_PBTypesGrammarV3Ext_fragment() {
		// Lexer/PBTypesGrammarV3.Ext.g:311:14: ( NUM POINT ( NUM )? )
		DebugEnterAlt(1);
		// Lexer/PBTypesGrammarV3.Ext.g:311:14: NUM POINT ( NUM )?
		{
		// Trial-run fragment for NUM POINT with an optional trailing NUM. In this file it runs
		// through EvaluatePredicate from SpecialStateTransition7, so failures set state.failed
		// instead of throwing.
		DebugLocation(311, 14);
		mNUM(); if (state.failed) return ;

		DebugLocation(311, 18);
		mPOINT(); if (state.failed) return ;

		DebugLocation(311, 24);
		// Lexer/PBTypesGrammarV3.Ext.g:311:24: ( NUM )?
		int alt9 = 2;
		try { DebugEnterSubRule(9);
		try { DebugEnterDecision(9, decisionCanBacktrack[9]);
		int LA9_0 = input.LA(1);

		// The optional second NUM is taken when LA(1) lies between the codes of the constants DO
		// and ELSE. Otherwise the fragment succeeds right after POINT.
		if ( ((LA9_0 >= DO && LA9_0 <= ELSE)) )
		{
		    alt9 = 1;
		}
		} finally { DebugExitDecision(9); }
		switch (alt9) 
		{
		    case 1 :
		        // Lexer/PBTypesGrammarV3.Ext.g:311:24: NUM
		        {
		        DebugLocation(311, 24);
		        	mNUM(); if (state.failed) return ;

		        }
		        break;

		}
		} finally { DebugExitSubRule(9); }


		}
	}
	// $ANTLR end synpred1_PBTypesGrammarV3Ext

	// $ANTLR start synpred2_PBTypesGrammarV3Ext
	public void synpred2_PBTypesGrammarV3Ext_fragment() {
		// Lexer/PBTypesGrammarV3.Ext.g:313:8: ( E ( '+' | '-' )? NUM )
		DebugEnterAlt(1);
		// Lexer/PBTypesGrammarV3.Ext.g:313:8: E ( '+' | '-' )? NUM
		{
		DebugLocation(313, 8);
		// Exponent shape: mE, an optional sign, then a mandatory mNUM. A missing mNUM makes the
		// whole fragment fail.
		mE(); if (state.failed) return ;

		DebugLocation(313, 10);
		// Lexer/PBTypesGrammarV3.Ext.g:313:10: ( '+' | '-' )?
		int alt10 = 2;
		try { DebugEnterSubRule(10);
		try { DebugEnterDecision(10, decisionCanBacktrack[10]);
		int LA10_0 = input.LA(1);

		// The optional sign is one of the two character codes held by DESTROY and DISCONNECT. Any
		// other character skips straight to mNUM.
		if ( (LA10_0 == DESTROY || LA10_0 == DISCONNECT) )
		{
		    alt10 = 1;
		}
		} finally { DebugExitDecision(10); }
		switch (alt10) 
		{
		    case 1 :
		        // Lexer/PBTypesGrammarV3.Ext.g:
		        {
		        DebugLocation(313, 10);
		        if ( input.LA(1) == DESTROY || input.LA(1) == DISCONNECT ) 
		        {
		            input.Consume();
		            state.failed = false;
		        }
		        else 
		        {
		            if ( state.backtracking > 0 ) {state.failed = true; return ;}
		            MismatchedSetException mse = new MismatchedSetException(null,input);
		            DebugRecognitionException(mse);
		            Recover(mse);
		            throw mse;
		        }



		        }
		        break;

		}
		} finally { DebugExitSubRule(10); }

		DebugLocation(313, 32);
		mNUM(); if (state.failed) return ;

		}
	}
	// $ANTLR end synpred2_PBTypesGrammarV3Ext

	// $ANTLR start synpred3_PBTypesGrammarV3Ext
	public void synpred3_PBTypesGrammarV3Ext_fragment() {
		// Lexer/PBTypesGrammarV3.Ext.g:374:4: ( 'D' | 'F' | 'd' | 'f' | '\uFF26' | '\uFF46' )
		DebugEnterAlt(1);
		// Lexer/PBTypesGrammarV3.Ext.g:
		{
		DebugLocation(374, 4);
		if ( input.LA(1) == 'D' || input.LA(1) == 'F' || input.LA(1) == 'd' || input.LA(1) == 'f' || input.LA(1) == '\uFF26' || input.LA(1) == '\uFF46' ) 
		{
		    input.Consume();
		    state.failed = false;
		}
		else 
		{
		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    MismatchedSetException mse = new MismatchedSetException(null,input);
		    DebugRecognitionException(mse);
		    Recover(mse);
		    throw mse;
		}



		}
	}
	// $ANTLR end synpred3_PBTypesGrammarV3Ext

	private bool EvaluatePredicate(System.Action fragment)
	{
		bool success = false;
		// Raising backtracking makes every rule called inside the fragment set state.failed
		// instead of throwing, and skip guarded actions such as CreateCommentItem or
		// ProcessNewLine. A counter rather than a flag lets trial runs nest.
		state.backtracking++;
		// Mark records the current position so that everything the fragment consumes can be
		// undone, however far it got.
		int start = input.Mark();
		try
		{
			// fragment is one of the synpred methods; it consumes characters just as a rule would.
			fragment();
		}
		catch (RecognitionException re)
		{
			// A RecognitionException that still escapes is written to standard error and not
			// rethrown. The result then depends only on state.failed.
			System.Console.Error.WriteLine("impossible: " + re);
		}
		// Read before state.failed is reset below; a fragment that ran to its end without failure
		// counts as a match.
		success = !state.failed;
		// Rewind returns to the mark, so even a successful predicate consumes nothing: the caller
		// sees the same position as before the trial.
		input.Rewind(start);
		state.backtracking--;
		// state.failed is cleared so the predicate's outcome does not leak into the rule that
		// asked for it; the result travels only through the return value.
		state.failed = false;
		return success;
	}

	/// <summary>
	/// Must run before mTokens is used, because mTokens calls dfa28.Predict.
	/// </summary>
	protected override void InitDFAs()
	{
		// The base DFAs are set up first. dfa7 and dfa28 are then each given a handler for states
		// whose transition is computed in code, such as the predicate check in
		// SpecialStateTransition7.
		base.InitDFAs();
		dfa7 = new DFA7(this, new SpecialStateTransitionHandler(SpecialStateTransition7));
		dfa28 = new DFA28(this, new SpecialStateTransitionHandler(SpecialStateTransition28));
	}
	/// <summary>
	/// Resolves the two DFA7 states whose next state is computed in code. It returns the next state
	/// number; when no state fits, it fails under backtracking or throws NoViableAltException
	/// otherwise.
	/// </summary>
	private int SpecialStateTransition7(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		// The local input shadows the lexer's field, so LA, Index, Rewind and Seek below act on
		// the stream the DFA passed in, while EvaluatePredicate uses the field.
		IIntStream input = _input;
		// _s keeps the incoming state for the error report, because s is reused for the result.
		int _s = s;
		switch (s)
		{
		case 0:
			// The character is read at the DFA's current position. Rewind() then goes back to the
			// DFA's last mark, so a predicate runs from where prediction started.
			int LA7_3 = input.LA(1);
			int index7_3 = input.Index;
			input.Rewind();
			s = -1;
			// State 0 cases: a character in the DO..ELSE code range goes to state 4. The DIV code
			// goes to 5 only if NUM POINT NUM? matches from the mark. Anything else goes to 3.
			if ( ((LA7_3 >= DO && LA7_3 <= ELSE)) ) { s = 4; }
			else if ( (LA7_3 == DIV) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = 5; }
			else s = 3;
			// Seek restores the DFA's lookahead position after the rewind and any predicate run,
			// so the table walk resumes where it stopped.
			input.Seek(index7_3);
			// s is always 3, 4 or 5 at this point, so states 0 and 1 always return here.
			if ( s >= 0 ) return s;
			break;

		case 1:
			int LA7_4 = input.LA(1);
			int index7_4 = input.Index;
			input.Rewind();
			s = -1;
			// State 1 tests the DIV predicate before the DO..ELSE range, the reverse of state 0.
			// The outcomes are the same 5, 4 or 3.
			if ( (LA7_4 == DIV) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = 5; }
			else if ( ((LA7_4 >= DO && LA7_4 <= ELSE)) ) { s = 4; }
			else s = 3;
			input.Seek(index7_4);
			if ( s >= 0 ) return s;
			break;
		}
		// Reached only for a state other than 0 or 1. In a trial run it signals failure with -1;
		// otherwise the DFA reports and throws NoViableAltException.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 7, _s, input);
		dfa.Error(nvae);
		throw nvae;
	}
}
} // namespace 
