/*
 * Turns a stream of characters into tokens for a Transact-SQL grammar on the ANTLR 3 runtime. Each
 * m-prefixed method matches one rule at the current position of the shared character stream. It
 * looks ahead with input.LA and advances with Match, MatchAny or input.Consume. Rules that write
 * state.type and state.channel produce tokens, while the rest are helpers called from other rules:
 * the comment markers, the escape and hex-digit pieces and the single-letter fragments. The
 * integer constants name token types, but many rules also compare raw character codes against
 * them, so a constant's numeric value, not its name, decides what such a rule accepts. Comment
 * rules call Skip so their text is consumed without reaching the parser, and mismatches surface as
 * runtime recognition exceptions.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using System.Collections.Generic;
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    using Antlr.Runtime.Tree;
    
    public partial class transactSqlServerLexer : BaseLexer
    {
        /// <summary>
        /// EOF is -1, the value input.LA returns past the end of the stream. Every range and
        /// equality test in the rules below uses values of 0 or more, so at end of input each of
        /// those tests fails and the rule takes its exit or error branch.
        /// </summary>
        public const int EOF = -1;
        /// <summary>
        /// The four literal-keyword rules further down use T__283 to T__286, which come after the
        /// named types. The named types run from 4 (A) to 282 (Z).
        /// </summary>
        public const int T__283 = 283;
        public const int T__284 = 284;
        public const int T__285 = 285;
        public const int T__286 = 286;
        /// <summary>
        /// Each type number also serves as a character code in several rules: D is 47, CLUSTERED is
        /// 34 and GEOGRAPHY is 92, and the rules compare input.LA results directly with these
        /// values. Renumbering a constant therefore changes which characters those rules accept,
        /// not only the token id the parser receives.
        /// </summary>
        public const int A = 4;
        public const int ACTION = 5;
        public const int ALL = 6;
        public const int ALLOW_PAGE_LOCKS = 7;
        public const int ALLOW_ROW_LOCKS = 8;
        public const int AND = 9;
        public const int ANY = 10;
        public const int APPLY = 11;
        public const int AS = 12;
        public const int ASC = 13;
        public const int AT_Sign = 14;
        public const int Ampersand = 15;
        public const int Asterisk = 16;
        public const int B = 17;
        public const int BAD = 18;
        public const int BETWEEN = 19;
        public const int BIGINT = 20;
        public const int BINARY = 21;
        public const int BIT = 22;
        public const int BY = 23;
        public const int Back_Quote = 24;
        public const int Back_Slash = 25;
        public const int Basic_Latin = 26;
        public const int Basic_Latin_Without_Quotes = 27;
        public const int Bit = 28;
        public const int Bit_String_Literal = 29;
        public const int C = 30;
        public const int CASCADE = 31;
        public const int CHAR = 32;
        public const int CHECK = 33;
        public const int CLUSTERED = 34;
        public const int COLLATE = 35;
        public const int COMMENT = 36;
        public const int CONSTRAINT = 37;
        public const int CREATE = 38;
        public const int CROSS = 39;
        public const int Character_Set = 40;
        public const int Character_Set_Name = 41;
        public const int Character_String_Literal = 42;
        public const int Circumflex = 43;
        public const int Colon = 44;
        public const int Comma = 45;
        public const int Concatenation_Operator = 46;
        /// <summary>
        /// D (47) is the code COMMENT and LINE_COMMENT test for before calling their opener
        /// helpers. Those helpers match their markers as literal strings, so this value and those
        /// strings must agree.
        /// </summary>
        public const int D = 47;
        public const int DATA_COMPRESSION = 48;
        public const int DATE = 49;
        public const int DATETIME = 50;
        public const int DATETIME2 = 51;
        public const int DATETIMEOFFSET = 52;
        public const int DECIMAL = 53;
        public const int DEFAULT = 54;
        public const int DELETE = 55;
        public const int DENSE_RANK = 56;
        public const int DESC = 57;
        public const int DISTINCT = 58;
        public const int DOCUMENT = 59;
        public const int DOT_Asterisk = 60;
        public const int DQUOTED_STRING = 61;
        public const int Digit = 62;
        public const int Dollar_Identity = 63;
        public const int Dollar_ROWGUID = 64;
        public const int Dollar_Sign = 65;
        public const int Double_Colon = 66;
        public const int Double_Quote = 67;
        public const int E = 68;
        public const int ENCRYPTION = 69;
        public const int ESCAPE = 70;
        public const int ESC_SEQ = 71;
        public const int EXCEPT = 72;
        public const int EXEC = 73;
        public const int EXISTS = 74;
        public const int End_Comment = 75;
        public const int Equals_Operator = 76;
        public const int Exclamation = 77;
        public const int Extended_Latin_Without_Quotes = 78;
        public const int F = 79;
        public const int FALSE = 80;
        public const int FASTFIRSTROW = 81;
        public const int FILESTREAM = 82;
        public const int FILLFACTOR = 83;
        public const int FLOAT = 84;
        public const int FOR = 85;
        public const int FORCESCAN = 86;
        public const int FORCESEEK = 87;
        public const int FOREIGN = 88;
        public const int FROM = 89;
        public const int FULL = 90;
        public const int G = 91;
        public const int GEOGRAPHY = 92;
        public const int GEOMETRY = 93;
        public const int GROUP = 94;
        public const int Greater_Or_Equals_Operator = 95;
        public const int Greater_Than_Operator = 96;
        public const int H = 97;
        public const int HASH = 98;
        public const int HAVING = 99;
        public const int HEX_DIGIT = 100;
        public const int HIERARCHYID = 101;
        public const int HOLDLOCK = 102;
        public const int Hash_Sign = 103;
        public const int HexPair = 104;
        public const int HexQuad = 105;
        public const int Hex_String_Literal = 106;
        public const int Hexit = 107;
        public const int Hyphen = 108;
        public const int I = 109;
        public const int IDENTITY = 110;
        public const int IGNORE_DUP_KEY = 111;
        public const int IMAGE = 112;
        public const int IN = 113;
        public const int INDEX = 114;
        public const int INNER = 115;
        public const int INT = 116;
        public const int INTERSECT = 117;
        public const int INTO = 118;
        public const int IS = 119;
        public const int J = 120;
        public const int JOIN = 121;
        public const int K = 122;
        public const int KEY = 123;
        public const int L = 124;
        public const int LEFT = 125;
        public const int LIKE = 126;
        public const int LINE_COMMENT = 127;
        public const int LOOP = 128;
        public const int Left_Brace = 129;
        public const int Left_Bracket = 130;
        public const int Left_Bracket_Trigraph = 131;
        public const int Left_Paren = 132;
        public const int Less_Or_Equals_Operator = 133;
        public const int Less_Than_Operator = 134;
        public const int Line_Comment = 135;
        public const int M = 136;
        public const int MAX = 137;
        public const int MERGE = 138;
        public const int MONEY = 139;
        public const int Minus_Sign = 140;
        public const int N = 141;
        public const int NCHAR = 142;
        public const int NO = 143;
        public const int NOEXPAND = 144;
        public const int NOLOCK = 145;
        public const int NONCLUSTERED = 146;
        public const int NONE = 147;
        public const int NOT = 148;
        public const int NOWAIT = 149;
        public const int NTEXT = 150;
        public const int NTILE = 151;
        public const int NULL = 152;
        public const int NUMERIC = 153;
        public const int NVARCHAR = 154;
        public const int National_Character_String_Literal = 155;
        public const int Not_Equals_Operator = 156;
        public const int Not_Equals_Operator2 = 157;
        public const int Not_Greater_Operator = 158;
        public const int Not_Less_Operator = 159;
        public const int Number = 160;
        public const int O = 161;
        public const int OCTAL_ESC = 162;
        public const int OFF = 163;
        public const int ON = 164;
        public const int OPENXML = 165;
        public const int OPTION = 166;
        public const int OR = 167;
        public const int ORDER = 168;
        public const int OUTER = 169;
        public const int OVER = 170;
        public const int OctalDigit = 171;
        public const int P = 172;
        public const int PAD_INDEX = 173;
        public const int PAGE = 174;
        public const int PAGLOCK = 175;
        public const int PARTITION = 176;
        public const int PARTITIONS = 177;
        public const int PERCENT = 178;
        public const int PIVOT = 179;
        public const int PRIMARY = 180;
        public const int Percent = 181;
        public const int Period = 182;
        public const int Plus_Sign = 183;
        public const int Q = 184;
        public const int Question_Mark = 185;
        public const int Quote = 186;
        public const int R = 187;
        public const int RANK = 188;
        public const int READCOMMITTED = 189;
        public const int READCOMMITTEDLOCK = 190;
        public const int READPAST = 191;
        public const int READUNCOMMITTED = 192;
        public const int REAL = 193;
        public const int REFERENCES = 194;
        public const int REMOTE = 195;
        public const int REPEATABLE = 196;
        public const int REPEATABLEREAD = 197;
        public const int REPLICATION = 198;
        public const int RIGHT = 199;
        public const int ROW = 200;
        public const int ROWGUIDCOL = 201;
        public const int ROWLOCK = 202;
        public const int ROWS = 203;
        public const int ROW_NUMBER = 204;
        public const int Regular_Identifier = 205;
        public const int Right_Arrow = 206;
        public const int Right_Brace = 207;
        public const int Right_Bracket = 208;
        public const int Right_Bracket_Trigraph = 209;
        public const int Right_Paren = 210;
        public const int S = 211;
        public const int SCHEMABINDING = 212;
        public const int SELECT = 213;
        public const int SERIALIZABLE = 214;
        public const int SET = 215;
        public const int SMALLDATETIME = 216;
        public const int SMALLINT = 217;
        public const int SMALLMONEY = 218;
        public const int SOME = 219;
        public const int SPARSE = 220;
        public const int SQL_Language_Character = 221;
        public const int SQL_Special_Character = 222;
        public const int SQL_Terminal_Character = 223;
        public const int SQL_VARIANT = 224;
        public const int STATISTICS_NORECOMPUTE = 225;
        public const int SYSTEM = 226;
        public const int Semicolon = 227;
        public const int Signed_Float = 228;
        public const int Signed_Integer = 229;
        public const int Signed_Large_Integer = 230;
        public const int Simple_Latin_Letter = 231;
        public const int Simple_Latin_Lower_Case_Letter = 232;
        public const int Simple_Latin_Upper_Case_Letter = 233;
        public const int Slash = 234;
        public const int Space = 235;
        public const int SqlServer_Identifier = 236;
        public const int SqlServer_Identifier_Part = 237;
        public const int SqlServer_Identifier_Start = 238;
        public const int Start_Comment = 239;
        public const int String_Literal = 240;
        public const int T = 241;
        public const int TABLE = 242;
        public const int TABLESAMPLE = 243;
        public const int TABLOCK = 244;
        public const int TABLOCKX = 245;
        public const int TEXT = 246;
        public const int TIES = 247;
        public const int TIME = 248;
        public const int TIMESTAMP = 249;
        public const int TINYINT = 250;
        public const int TO = 251;
        public const int TOP = 252;
        public const int TRUE = 253;
        public const int Tilde = 254;
        public const int U = 255;
        public const int UNICODE_ESC = 256;
        public const int UNION = 257;
        public const int UNIQUE = 258;
        public const int UNIQUEIDENTIFIER = 259;
        public const int UNKNOWN = 260;
        public const int UNPIVOT = 261;
        public const int UPDATE = 262;
        public const int UPDLOCK = 263;
        public const int Underscore = 264;
        public const int Unsigned_Float = 265;
        public const int Unsigned_Integer = 266;
        public const int Unsigned_Large_Integer = 267;
        public const int V = 268;
        public const int VARBINARY = 269;
        public const int VARCHAR = 270;
        public const int VIEW = 271;
        public const int VIEW_METADATA = 272;
        public const int Vertical_Bar = 273;
        public const int W = 274;
        public const int WHERE = 275;
        public const int WITH = 276;
        public const int White_Space = 277;
        public const int X = 278;
        public const int XLOCK = 279;
        public const int XML = 280;
        public const int Y = 281;
        public const int Z = 282;

        private void Print(string message)
        { }

        // $ANTLR start "T__283"
        [GrammarRule("T__283")]
        private void mT__283()
        {
            // Matches the double-quoted word default, quotes included, as a token of type T__283.
            // Match(string) compares one character at a time and throws on the first difference,
            // so a partial match sets neither type nor channel.
            try
            {
                // The type and channel are held in locals and copied into the shared state only
                // after the match succeeds. When Match throws, state.type and state.channel keep
                // whatever value they had before this rule.
                int _type = T__283;
                int _channel = TokenChannels.Default;
                {
                    Match("\"default\""); 
                }

                // Once the rule returns, the runtime builds the emitted token from these two
                // shared fields. The default channel means the parser receives the token.
                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }
        // $ANTLR end "T__283"

        // $ANTLR start "T__284"
        [GrammarRule("T__284")]
        private void mT__284()
        {
            // Same shape as T__283 for the literal ALL_SPARSE_COLUMNS. Match compares characters
            // exactly, so only this upper-case spelling is accepted, unlike the letter fragments
            // below, which take either case.
            try
            {
                int _type = T__284;
                int _channel = TokenChannels.Default;
                {
                    Match("ALL_SPARSE_COLUMNS"); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            { }
        }
        // $ANTLR end "T__284"

        // $ANTLR start "T__285"
        [GrammarRule("T__285")]
        private void mT__285()
        {
            // Same pattern for the literal COLUMN_SET, producing type T__285 on the default
            // channel.
            try
            {
                int _type = T__285;
                int _channel = TokenChannels.Default;
                {
                    Match("COLUMN_SET"); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            { }
        }
        // $ANTLR end "T__285"

        // $ANTLR start "T__286"
        [GrammarRule("T__286")]
        private void mT__286()
        {
            // Same pattern for the literal PERSISTED, producing type T__286 on the default
            // channel.
            try
            {
                int _type = T__286;
                int _channel = TokenChannels.Default;
                {
                    Match("PERSISTED"); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }
        // $ANTLR end "T__286"

        // $ANTLR start "Start_Comment"
        [GrammarRule("Start_Comment")]
        private void mStart_Comment()
        {
            // Sets no token type. COMMENT calls it after seeing D (47) ahead, and it consumes the
            // two characters of the block-comment opener.
            try
            {
                Match("/*"); 

            }
            finally
            {
            }
        }
        // $ANTLR end "Start_Comment"

        // $ANTLR start "End_Comment"
        [GrammarRule("End_Comment")]
        private void mEnd_Comment()
        {
            // COMMENT calls this once its inner loop stops. If the input ended first, this Match
            // throws, so an unterminated block comment raises an error instead of being skipped.
            try
            {
                Match("*/"); 

            }
            finally
            {
            }
        }
        // $ANTLR end "End_Comment"

        // $ANTLR start "Line_Comment"
        [GrammarRule("Line_Comment")]
        private void mLine_Comment()
        {
            // Matches the two-character "//" opener. LINE_COMMENT calls it when the next code
            // equals D (47) and matches "--" itself when the next code is Comma (45).
            try
            {
                Match("//"); 
            }
            finally
            {
            }
        }
        // $ANTLR end "Line_Comment"

        // $ANTLR start "COMMENT"
        [GrammarRule("COMMENT")]
        private void mCOMMENT()
        {
            try
            {
                int _type = COMMENT;
                int _channel = TokenChannels.Default;
                {
                    // cnt8 counts finished comment blocks. The loop is one-or-more, so comments
                    // written back to back with nothing between them are consumed into one skipped
                    // token.
                    int cnt8 = 0;
                    while (true)
                    {
                        int alt8 = 2;
                        try
                        {
                            int LA8_1 = input.LA(1);

                            // Another block starts only when the next code is D (47). Any other
                            // code ends the loop if a block was already read; otherwise
                            // EarlyExitException for decision 2 is thrown.
                            if ((LA8_1 == D))
                            {
                                alt8 = 1;
                            }
                        }
                        finally
                        {
                        }

                        if (alt8 != 1)
                        {
                            if (cnt8 >= 1)
                                break;

                            EarlyExitException eee8 =
                                new EarlyExitException(2, input);
                            throw eee8;
                        }

                        // After the opener, the inner loop consumes characters one at a time with
                        // MatchAny. It stops at Character_String_Literal (42) directly followed by
                        // D (47), which is the pair mEnd_Comment then matches.
                        mStart_Comment();
                        try
                        {
                            while (true)
                            {
                                int alt7 = 2;
                                try
                                {
                                    int LA7_1 = input.LA(1);

                                    // A 42 is decided by a second code of lookahead: if the next
                                    // code is 47 the loop ends, and if it is any other code from 0
                                    // to 65535 the 42 is ordinary text and is consumed. Example:
                                    // with codes 42, 42, 47 the first 42 is consumed, then the
                                    // remaining 42 and 47 stop the loop and close the comment.
                                    if ((LA7_1 == Character_String_Literal))
                                    {
                                        int LA7_2 = input.LA(2);

                                        if ((LA7_2 == D))
                                        {
                                            alt7 = 2;
                                        }
                                        else if (((LA7_2 >= 0 && LA7_2 <= Concatenation_Operator)) || ((LA7_2 >= DATA_COMPRESSION && LA7_2 <= 65535)))
                                        {
                                            alt7 = 1;
                                        }
                                    }
                                    else if (((LA7_1 >= 0 && LA7_1 <= Character_Set_Name)) || ((LA7_1 >= Circumflex && LA7_1 <= 65535)))
                                    {
                                        alt7 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                if (alt7 != 1)
                                    break;

                                MatchAny();
                            }

                        }
                        finally
                        {
                        }
                        mEnd_Comment();

                        // Counting the block here lets the check at the top of the loop end it
                        // cleanly once at least one comment has been read.
                        cnt8++;
                    }
                }

                // Skip tells the runtime to discard this token and scan again. The type and
                // channel are still written below, but no COMMENT token reaches the parser.
                Skip();

                state.type = _type;
                state.channel = _channel;
            }
            finally
            { }
        }
        // $ANTLR end "COMMENT"

        // $ANTLR start "LINE_COMMENT"
        [GrammarRule("LINE_COMMENT")]
        private void mLINE_COMMENT()
        {
            try
            {
                int _type = LINE_COMMENT;
                int _channel = TokenChannels.Default;
                {
                    // One-or-more loop. Each pass needs the next code to be Comma (45) or D (47),
                    // and a pass over nothing throws EarlyExitException for decision 6.
                    int cnt12 = 0;
                    while (true)
                    {
                        int alt12 = 2;
                        try
                        {
                            int LA12_1 = input.LA(1);

                            if ((LA12_1 == Comma || LA12_1 == D))
                            {
                                alt12 = 1;
                            }
                        }
                        finally
                        {
                        }

                        if (alt12 != 1)
                        {
                            if (cnt12 >= 1)
                                break;

                            EarlyExitException eee12 =
                                new EarlyExitException(6, input);
                            throw eee12;
                        }

                        int alt9 = 2;
                        try
                        {
                            int LA9_1 = input.LA(1);

                            // D (47) selects the "//" opener through mLine_Comment, and Comma (45)
                            // selects "--". The outer check has already limited the next code to
                            // these two.
                            if ((LA9_1 == D))
                            {
                                alt9 = 1;
                            }
                            else if ((LA9_1 == Comma))
                            {
                                alt9 = 2;
                            }
                            else
                            {
                                NoViableAltException nvae9 =
                                    new NoViableAltException("", 3, 0, input);

                                throw nvae9;
                            }
                        }
                        finally
                        {
                        }

                        switch (alt9)
                        {
                            case 1:
                                {
                                    mLine_Comment();

                                }
                                break;
                            case 2:
                                {
                                    Match("--");

                                }
                                break;

                        }

                        // The inherited SkipUntilNewLineOrEOF handles the comment body. This
                        // method has no loop of its own for the text after the opener.
                        SkipUntilNewLineOrEOF();
                        int alt11 = 2;
                        try
                        {
                            int LA11_1 = input.LA(1);

                            // Next comes an optional line ending. If the next code is ASC (13), it
                            // is matched and ANY (10) must follow; if the next code is ANY (10),
                            // only that is matched. So the pair 13 then 10 and a lone 10 are both
                            // accepted, while a 13 not followed by 10 makes Match(ANY) throw.
                            if ((LA11_1 == ANY || LA11_1 == ASC))
                            {
                                alt11 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt11)
                        {
                            case 1:
                                {
                                    int alt10 = 2;
                                    try
                                    {
                                        int LA10_1 = input.LA(1);

                                        if ((LA10_1 == ASC))
                                        {
                                            alt10 = 1;
                                        }
                                    }
                                    finally
                                    {
                                    }
                                    switch (alt10)
                                    {
                                        case 1:
                                            {
                                                // Match with an int compares a single character
                                                // code, here the value of ASC (13), not a token.
                                                Match(ASC);

                                            }
                                            break;

                                    }

                                    Match(ANY);

                                }
                                break;

                        }

                        // After one comment line is read, the loop tests again for 45 or 47. So
                        // consecutive comment lines are consumed into a single skipped token.
                        cnt12++;
                    }
                }

                // As in COMMENT, the token is skipped, so line comments never reach the parser.
                Skip();

                state.type = _type;
                state.channel = _channel;
            }
            finally
            { }
        }
        // $ANTLR end "LINE_COMMENT"

        // $ANTLR start "DQUOTED_STRING"
        [GrammarRule("DQUOTED_STRING")]
        private void mDQUOTED_STRING()
        {
            try
            {
                int _type = DQUOTED_STRING;
                int _channel = TokenChannels.Default;

                {
                    // The string opens and closes with code CLUSTERED (34). Each pass of the loop
                    // between the two quotes consumes either one escape or one plain code.
                    Match(CLUSTERED);
                    while (true)
                    {
                        int alt13 = 3;
                        try
                        {
                            int LA13_1 = input.LA(1);

                            // GEOGRAPHY (92) starts an escape, which is handed to mESC_SEQ. Every
                            // other code from 0 to 65535 except 34 and 92 is consumed as is. A 34,
                            // or end of input (-1), leaves alt13 at 3 and ends the loop.
                            if ((LA13_1 == GEOGRAPHY))
                            {
                                alt13 = 1;
                            }
                            else if ((((LA13_1 >= 0 && LA13_1 <= CHECK)) || ((LA13_1 >= COLLATE && LA13_1 <= G)) || ((LA13_1 >= GEOMETRY && LA13_1 <= 65535))))
                            {
                                alt13 = 2;
                            }
                        }
                        finally
                        {
                        }

                        if (alt13 == 1)
                        {
                            // mESC_SEQ consumes the 92 and the code after it. Example: codes 34,
                            // 97, 92, 34, 98, 34 open with 34, consume 97, take 92 and 34 as one
                            // escape, consume 98 and close on the last 34. An escaped 34 therefore
                            // does not end the string.
                            mESC_SEQ();
                        }
                        else if (alt13 == 2)
                        {
                            input.Consume();
                        }
                        else
                        {
                            break;
                        }
                    }

                    // If the loop stopped at end of input, this closing Match throws and no token
                    // is produced.
                    Match(CLUSTERED);


                }

                // No Skip is called here, so the matched text becomes a DQUOTED_STRING token on
                // the default channel.
                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }
        // $ANTLR end "DQUOTED_STRING"

        // $ANTLR start "OCTAL_ESC"
        [GrammarRule("OCTAL_ESC")]
        private void mOCTAL_ESC()
        {
            try
            {
                int alt14 = 3;
                try
                {
                    // The first code must be GEOGRAPHY (92). The rule then decides how many of up
                    // to three digit codes follow it. Codes 48 to 55 (DATA_COMPRESSION to DELETE)
                    // count as digits, and only a first digit from 48 to 51 (up to DATETIME2)
                    // allows a third.
                    int LA14_1 = input.LA(1);

                    if ((LA14_1 == GEOGRAPHY))
                    {
                        int LA14_2 = input.LA(2);

                        // Example: for 92, 49, 50, 51 the second code 49 is in 48–51 and both 50
                        // and 51 are in 48–55, so alt14 is 1 and four codes are consumed. For 92,
                        // 53, 50, 51 the second code 53 is in 52–55, so alternative 2 applies,
                        // three codes are consumed and 51 is left for the next token.
                        if (((LA14_2 >= DATA_COMPRESSION && LA14_2 <= DATETIME2)))
                        {
                            int LA14_4 = input.LA(3);

                            if (((LA14_4 >= DATA_COMPRESSION && LA14_4 <= DELETE)))
                            {
                                int LA14_6 = input.LA(4);

                                if (((LA14_6 >= DATA_COMPRESSION && LA14_6 <= DELETE)))
                                {
                                    alt14 = 1;
                                }
                                else
                                {
                                    alt14 = 2;
                                }
                            }
                            else
                            {
                                // When the code after the first digit is not a digit, only the 92
                                // and that one digit are taken.
                                alt14 = 3;
                            }
                        }
                        else if (((LA14_2 >= DATETIMEOFFSET && LA14_2 <= DELETE)))
                        {
                            int LA14_5 = input.LA(3);

                            if (((LA14_5 >= DATA_COMPRESSION && LA14_5 <= DELETE)))
                            {
                                alt14 = 2;
                            }
                            else
                            {
                                alt14 = 3;
                            }
                        }
                        else
                        {
                            // A code after 92 that lies outside 48–55 fits no alternative and
                            // raises NoViableAltException for decision 8 at state 1. A first code
                            // other than 92 raises the same exception at state 0 below.
                            NoViableAltException nvae14 =
                                new NoViableAltException("", 8, 1, input);

                            throw nvae14;
                        }
                    }
                    else
                    {
                        NoViableAltException nvae14 =
                            new NoViableAltException("", 8, 0, input);

                        throw nvae14;
                    }
                }
                finally
                {
                }
                // Each case matches the 92 and then consumes exactly the codes the lookahead above
                // has already checked, so these input.Consume calls need no further test.
                switch (alt14)
                {
                    case 1:
                        {
                            Match(GEOGRAPHY);
                            input.Consume();
                            input.Consume();
                            input.Consume();

                        }
                        break;
                    case 2:
                        {
                            Match(GEOGRAPHY);
                            input.Consume();
                            input.Consume();

                        }
                        break;
                    case 3:
                        {
                            Match(GEOGRAPHY);
                            input.Consume();

                        }
                        break;

                }
            }
            finally
            {
            }
        }
        // $ANTLR end "OCTAL_ESC"

        // $ANTLR start "UNICODE_ESC"
        [GrammarRule("UNICODE_ESC")]
        private void mUNICODE_ESC()
        {
            try
            {
                // Requires 92, then INTERSECT (117), then exactly four hex codes through
                // mHEX_DIGIT. A shorter run throws from the HEX_DIGIT check, so there is no
                // variable-length form.
                Match(GEOGRAPHY);
                Match(INTERSECT);
                mHEX_DIGIT();
                mHEX_DIGIT();
                mHEX_DIGIT();
                mHEX_DIGIT();
            }
            finally
            {
            }
        }
        // $ANTLR end "UNICODE_ESC"



        // $ANTLR start "ESC_SEQ"
        [GrammarRule("ESC_SEQ")]
        private void mESC_SEQ()
        {
            try
            {
                {

                    // Consumes 92 and then exactly one code from a fixed set of eight: CLUSTERED
                    // (34), CROSS (39), GEOGRAPHY (92), HASH (98), HOLDLOCK (102), IDENTITY (110),
                    // INDEX (114) and INT (116).
                    Match(GEOGRAPHY);
                    if (input.LA(1) == CLUSTERED || input.LA(1) == CROSS || input.LA(1) == GEOGRAPHY || input.LA(1) == HASH || input.LA(1) == HOLDLOCK || input.LA(1) == IDENTITY || input.LA(1) == INDEX || input.LA(1) == INT)
                    {
                        input.Consume();

                    }
                    else
                    {
                        // For any other code, Recover is given the MismatchedSetException and the
                        // exception is then thrown. DQUOTED_STRING calls this rule for every 92 it
                        // meets, so an unlisted code after 92 ends the whole string token with an
                        // error.
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        Recover(mse);
                        throw mse;
                    }


                }

            }
            finally
            {
            }
        }
        // $ANTLR end "ESC_SEQ"

        // $ANTLR start "HEX_DIGIT"
        [GrammarRule("HEX_DIGIT")]
        private void mHEX_DIGIT()
        {
            try
            {
                // Accepts one code from 48–57 (DATA_COMPRESSION to DESC), 65–70 (Dollar_Sign to
                // ESCAPE) or 97–102 (H to HOLDLOCK). These are the ASCII digits plus both cases of
                // the first six letters.
                if ((((input.LA(1) >= DATA_COMPRESSION && input.LA(1) <= DESC)) || ((input.LA(1) >= Dollar_Sign && input.LA(1) <= ESCAPE)) || ((input.LA(1) >= H && input.LA(1) <= HOLDLOCK))))
                {
                    input.Consume();

                }
                else
                {
                    // A code outside the three ranges is passed to Recover and then thrown as
                    // MismatchedSetException, which ends UNICODE_ESC at that digit.
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }
        // $ANTLR end "HEX_DIGIT"


        // $ANTLR start "SQL_Terminal_Character"
        [GrammarRule("SQL_Terminal_Character")]
        private void mSQL_Terminal_Character()
        {
            try
            {
                // Adds nothing of its own and forwards to SQL_Language_Character, so both rules
                // accept the same characters.
                mSQL_Language_Character();
            }
            finally
            {
            }
        }
        // $ANTLR end "SQL_Terminal_Character"

        // $ANTLR start "SQL_Language_Character"
        [GrammarRule("SQL_Language_Character")]
        private void mSQL_Language_Character()
        {
            try
            {
                int alt15 = 3;
                try
                {
                    // Picks one of three sub-rules from a single code of lookahead. Codes 65–90
                    // and 97–122 go to the letter rule, 48–57 go to mDigit, and a fixed list of
                    // punctuation codes goes to mSQL_Special_Character. Any other code, end of
                    // input included, throws NoViableAltException for decision 9.
                    switch (input.LA(1))
                    {
                        case 65:
                        case 66:
                        case 67:
                        case 68:
                        case 69:
                        case 70:
                        case 71:
                        case 72:
                        case 73:
                        case 74:
                        case 75:
                        case 76:
                        case 77:
                        case 78:
                        case 79:
                        case 80:
                        case 81:
                        case 82:
                        case 83:
                        case 84:
                        case 85:
                        case 86:
                        case 87:
                        case 88:
                        case 89:
                        case 90:
                        case 97:
                        case 98:
                        case 99:
                        case 100:
                        case 101:
                        case 102:
                        case 103:
                        case 104:
                        case 105:
                        case 106:
                        case 107:
                        case 108:
                        case 109:
                        case 110:
                        case 111:
                        case 112:
                        case 113:
                        case 114:
                        case 115:
                        case 116:
                        case 117:
                        case 118:
                        case 119:
                        case 120:
                        case 121:
                        case 122:
                            {
                                alt15 = 1;
                            }
                            break;
                        case 48:
                        case 49:
                        case 50:
                        case 51:
                        case 52:
                        case 53:
                        case 54:
                        case 55:
                        case 56:
                        case 57:
                            {
                                alt15 = 2;
                            }
                            break;
                        // The punctuation list leaves gaps in its range: 33, 35, 36, 64, 92, 96
                        // and 126 are absent. Those codes therefore reach the default branch and
                        // throw.
                        case 32:
                        case 34:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:
                        case 44:
                        case 45:
                        case 46:
                        case 47:
                        case 58:
                        case 59:
                        case 60:
                        case 61:
                        case 62:
                        case 63:
                        case 91:
                        case 93:
                        case 94:
                        case 95:
                        case 123:
                        case 124:
                        case 125:
                            {
                                alt15 = 3;
                            }
                            break;
                        default:
                            NoViableAltException nvae15 =
                                new NoViableAltException("", 9, 0, input);

                            throw nvae15;
                    }

                }
                finally
                {
                }

                // The chosen sub-rule repeats its own check before consuming the code. If the
                // ranges here change, those sub-rules must change with them.
                switch (alt15)
                {
                    case 1:
                        {
                            mSimple_Latin_Letter();

                        }
                        break;
                    case 2:
                        {
                            mDigit();

                        }
                        break;
                    case 3:
                        {
                            mSQL_Special_Character();

                        }
                        break;

                }
            }
            finally
            {
            }
        }
        // $ANTLR end "SQL_Language_Character"

        // $ANTLR start "Simple_Latin_Letter"
        [GrammarRule("Simple_Latin_Letter")]
        private void mSimple_Latin_Letter()
        {
            try
            {
                // Accepts 65–90 (Dollar_Sign to FULL) and 97–122 (H to K), the same ranges
                // SQL_Language_Character routes here. A code routed from there therefore always
                // passes this test.
                if ((((input.LA(1) >= Dollar_Sign && input.LA(1) <= FULL)) || ((input.LA(1) >= H && input.LA(1) <= K))))
                {
                    input.Consume();

                }
                else
                {
                    // Outside those ranges, Recover is called with the MismatchedSetException and
                    // the same exception is then thrown to the caller.
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }
        // $ANTLR end "Simple_Latin_Letter"



        // $ANTLR start "A"
        [GrammarRule("A")]
        private void mA()
        {
            try
            {
                // Each single-letter fragment from here on accepts exactly two codes that differ
                // by 32, the gap between an ASCII upper-case letter and its lower-case form, so
                // each fragment matches one letter in either case. Here the pair is Dollar_Sign
                // (65) and H (97).
                if ((input.LA(1) == Dollar_Sign || input.LA(1) == H))
                {
                    input.Consume();

                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }
        // $ANTLR end "A"

        // $ANTLR start "B"
        [GrammarRule("B")]
        private void mB()
        {
            try
            {
                // The pair here is Double_Colon (66) and HASH (98), again 32 apart.
                if ((input.LA(1) == Double_Colon || input.LA(1) == HASH))
                {
                    input.Consume();

                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }
        // $ANTLR end "B"

        // $ANTLR start "C"
        [GrammarRule("C")]
        private void mC()
        {
            try
            {
                // The pair here is Double_Quote (67) and HAVING (99).
                if ((input.LA(1) == Double_Quote || input.LA(1) == HAVING))
                {
                    input.Consume();

                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }
        // $ANTLR end "C"

        // $ANTLR start "D"
        [GrammarRule("D")]
        private void mD()
        {
            try
            {
                // The pair here is E (68) and HEX_DIGIT (100). The constant D itself (47) is not
                // one of them, which shows that a fragment's name and the constants it compares
                // against are unrelated.
                if ((input.LA(1) == E || input.LA(1) == HEX_DIGIT))
                {
                    input.Consume();

                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }
        // $ANTLR end "D"

        // $ANTLR start "E"
        [GrammarRule("E")]
        private void mE()
        {
            try
            {
                // The pair here is ENCRYPTION (69) and HIERARCHYID (101).
                if ((input.LA(1) == ENCRYPTION || input.LA(1) == HIERARCHYID))
                {
                    input.Consume();

                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }
        // $ANTLR end "E"

        // $ANTLR start "F"
        [GrammarRule("F")]
        private void mF()
        {
            try
            {
                // The pair here is ESCAPE (70) and HOLDLOCK (102).
                if ((input.LA(1) == ESCAPE || input.LA(1) == HOLDLOCK))
                {
                    input.Consume();

                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }
        // $ANTLR end "F"

        // $ANTLR start "G"
        [GrammarRule("G")]
        private void mG()
        {
            try
            {
                // The pair here is ESC_SEQ (71) and Hash_Sign (103).
                if ((input.LA(1) == ESC_SEQ || input.LA(1) == Hash_Sign))
                {
                    input.Consume();

                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }
        // $ANTLR end "G"

        // $ANTLR start "H"
        [GrammarRule("H")]
        private void mH()
        {
            try
            {
                // The pair here is EXCEPT (72) and HexPair (104).
                if ((input.LA(1) == EXCEPT || input.LA(1) == HexPair))
                {
                    input.Consume();

                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }
            }
            finally
            {
            }
        }

        #region DFA

        /// <summary>
        /// Reports the grammar file these rules correspond to as a fixed absolute path. The value
        /// does not depend on the input stream or state.
        /// </summary>
        public override string GrammarFileName
        {
            get { return "E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\SQLParser\\transactSqlServer.g"; }
        }

        #region Fields

        /// <summary>
        /// Hold the DFA objects for lexer decisions 53, 52 and 68.
        /// </summary>
        DFA53 dfa53;
        DFA52 dfa52;
        DFA68 dfa68;
        #endregion Fields
        #endregion DFA

        #region Constructor
        /// <summary>
        /// Takes no stream or shared state. Every rule here reads input and state, and this
        /// constructor supplies neither.
        /// </summary>
        public transactSqlServerLexer()
        {

        }

        /// <summary>
        /// Creates a fresh RecognizerSharedState, so each lexer built this way keeps its own token
        /// type, channel and position.
        /// </summary>
        public transactSqlServerLexer(ICharStream input)
            : this(input, new RecognizerSharedState())
        {
        }

        /// <summary>
        /// Passing an existing RecognizerSharedState means the rules write state.type and
        /// state.channel into an object the caller also holds.
        /// </summary>
        public transactSqlServerLexer(ICharStream input, RecognizerSharedState state)
            : base(input, state)
        {

        }
        #endregion Constructor
    }
}
