namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Talmerex.VisualExpert.Common;


[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)] 
public partial class transactSqlServerLexer : BaseLexer 
{
    #region Rules

    // $ANTLR start "Hex_String_Literal"
    [GrammarRule("Hex_String_Literal")]
    private void mHex_String_Literal()
    {
    	try 
    	{
            Match(FOREIGN); 
            mQuote(); 

            while (true) 
            {
                int alt4 = 2;
                try 
                {
                	int LA4_0 = input.LA(1);

                    if ( ((LA4_0 >= DATA_COMPRESSION && LA4_0 <= DESC) || (LA4_0 >= Dollar_Sign && LA4_0 <= ESCAPE) || (LA4_0 >= H && LA4_0 <= HOLDLOCK)) )
                    {
                        alt4 = 1;
                    }


                } finally { /* Do nothing (needed for the try/finally) */ }

                switch (alt4) 
            	{
            		case 1 :
            		    // transactSqlServerLexer.g3:588:12: Hexit Hexit
            		    // 
            		    {
            		    	mHexit(); 
            		    	mHexit(); 

            		    }
            		    break;

            		default:
            		    goto loop4;
                }
            }

            loop4:
            	;

            mQuote(); 
            
            while (true) 
            {
                int alt6 = 2;
                try 
                {
                	int LA6_0 = input.LA(1);

                    if ( (LA6_0 == CROSS) )
                    {
                        alt6 = 1;
                    }


                } finally { /* Do nothing (needed for the try/finally) */ }

                switch (alt6) 
            	{
            		case 1 :
            		    // transactSqlServerLexer.g3:588:21: Quote ( Hexit Hexit )* Quote
            		    // 
            		    {
            		    	mQuote(); 
            		    	// transactSqlServerLexer.g3:588:31: ( Hexit Hexit )*

            		    	while (true) 
            		    	{
            		    	    int alt5 = 2;
            		    	    try 
            		    	    {
            		    	    	int LA5_0 = input.LA(1);

            		    	        if ( ((LA5_0 >= DATA_COMPRESSION && LA5_0 <= DESC) || (LA5_0 >= Dollar_Sign && LA5_0 <= ESCAPE) || (LA5_0 >= H && LA5_0 <= HOLDLOCK)) )
            		    	        {
            		    	            alt5 = 1;
            		    	        }


            		    	    } finally { /* Do nothing (needed for the try/finally) */ }

            		    	    switch (alt5) 
            		    		{
            		    			case 1 :
            		    			    // transactSqlServerLexer.g3:588:32: Hexit Hexit
            		    			    // 
            		    			    {
            		    			    	mHexit(); 
            		    			    	mHexit(); 

            		    			    }
            		    			    break;

            		    			default:
            		    			    goto loop5;
            		    	    }
            		    	}

            		    	loop5:
            		    		;

            		    	mQuote(); 

            		    }
            		    break;

            		default:
            		    goto loop6;
                }
            }

            loop6:
            	;


            }
            finally 
            {
            }
        }
        // $ANTLR end "Hex_String_Literal"

        // $ANTLR start "String_Literal"
        [GrammarRule("String_Literal")]
        private void mString_Literal()
        {
    		try { int _type = String_Literal;
    		int _channel = BaseRecognizer.DEFAULT_TOKEN_CHANNEL;
            // transactSqlServerLexer.g3:595:19: ( Character_Set Character_String_Literal | Bit_String_Literal | Hex_String_Literal | National_Character_String_Literal | Character_String_Literal )
            int alt7 = 5;
            try 
            {
                switch ( input.LA(1) ) 
                {
                case 95:
                	{
                    alt7 = 1;
                    }
                    break;
                case 66:
                	{
                    alt7 = 2;
                    }
                    break;
                case 88:
                	{
                    alt7 = 3;
                    }
                    break;
                case 78:
                	{
                    alt7 = 4;
                    }
                    break;
                case 39:
                	{
                    alt7 = 5;
                    }
                    break;
                    default:
                    	NoViableAltException nvae7 =
                    	    new NoViableAltException("", 66, 0, input);

                    	throw nvae7;
                }

            } finally { /* Do nothing (needed for the try/finally) */ }

            switch (alt7) 
            {
            	case 1 :
            	    // transactSqlServerLexer.g3:595:24: Character_Set Character_String_Literal
            	    // 
            	    {
            	    	mCharacter_Set(); 
            	    	mCharacter_String_Literal(); 
            	    	_type = Character_String_Literal;

            	    }
            	    break;
            	case 2 :
            	    // transactSqlServerLexer.g3:596:3: Bit_String_Literal
            	    // 
            	    {
            	    	mBit_String_Literal(); 
            	    	_type = Bit_String_Literal;

            	    }
            	    break;
            	case 3 :
            	    // transactSqlServerLexer.g3:597:3: Hex_String_Literal
            	    // 
            	    {
            	    	mHex_String_Literal(); 
            	    	_type = Hex_String_Literal;

            	    }
            	    break;
            	case 4 :
            	    // transactSqlServerLexer.g3:598:3: National_Character_String_Literal
            	    // 
            	    {
            	    	mNational_Character_String_Literal(); 
            	    	_type = National_Character_String_Literal;

            	    }
            	    break;
            	case 5 :
            	    // transactSqlServerLexer.g3:599:3: Character_String_Literal
            	    // 
            	    {
            	    	mCharacter_String_Literal(); 
            	    	_type = Character_String_Literal;

            	    }
            	    break;

            }
            state.type = _type;
            state.channel = _channel;
        	}
            finally 
            {
            }
        }
        // $ANTLR end "String_Literal"

        // $ANTLR start "Regular_Identifier"
        [GrammarRule("Regular_Identifier")]
        private void mRegular_Identifier()
        {
    		try { int _type = Regular_Identifier;
    		int _channel = BaseRecognizer.DEFAULT_TOKEN_CHANNEL;
            // transactSqlServerLexer.g3:606:22: ( SqlServer_Identifier )
            // transactSqlServerLexer.g3:606:24: SqlServer_Identifier
            // 
            {
            	mSqlServer_Identifier(); 

            }

            state.type = _type;
            state.channel = _channel;
        	}
            finally 
            {
            }
        }
        // $ANTLR end "Regular_Identifier"

        // $ANTLR start "SqlServer_Identifier"
        [GrammarRule("SqlServer_Identifier")]
        private void mSqlServer_Identifier()
        {
            try 
            {
                mSqlServer_Identifier_Start(); 
                
                while (true) 
                {
                    int alt8 = 2;
                    try 
                    {
                    	int LA8_0 = input.LA(1);

                        if ( ((LA8_0 >= COLLATE && LA8_0 <= COMMENT) || (LA8_0 >= DATA_COMPRESSION && LA8_0 <= DESC) || (LA8_0 >= Dollar_ROWGUID && LA8_0 <= FULL) || LA8_0 == Greater_Or_Equals_Operator || (LA8_0 >= H && LA8_0 <= K)) )
                        {
                            alt8 = 1;
                        }


                    } finally { /* Do nothing (needed for the try/finally) */ }

                    switch (alt8) 
                	{
                		case 1 :
                		    // transactSqlServerLexer.g3:612:12: SqlServer_Identifier_Part
                		    // 
                		    {
                		    	input.Consume(); 

                		    }
                		    break;

                		default:
                		    goto loop8;
                    }
                }

                loop8:
                	;


            }
            finally 
            {
            }
        }
        // $ANTLR end "SqlServer_Identifier"

        // $ANTLR start "SqlServer_Identifier_Start"
        [GrammarRule("SqlServer_Identifier_Start")]
        private void mSqlServer_Identifier_Start()
        {
            try 
            {
                if ( input.LA(1) == COLLATE || input.LA(1) == DISTINCT || (input.LA(1) >= Dollar_ROWGUID && input.LA(1) <= FULL) || (input.LA(1) >= H && input.LA(1) <= K) ) 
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
        // $ANTLR end "SqlServer_Identifier_Start"

        // $ANTLR start "SqlServer_Identifier_Part"
        [GrammarRule("SqlServer_Identifier_Part")]
        private void mSqlServer_Identifier_Part()
        {
            try 
            {
                if ( (input.LA(1) >= COLLATE && input.LA(1) <= COMMENT) || (input.LA(1) >= DATA_COMPRESSION && input.LA(1) <= DESC) || (input.LA(1) >= Dollar_ROWGUID && input.LA(1) <= FULL) || (input.LA(1) == Greater_Or_Equals_Operator) || (input.LA(1) >= H && input.LA(1) <= K) ) 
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
        // $ANTLR end "SqlServer_Identifier_Part"

        // $ANTLR start "Space"
        [GrammarRule("Space")]
        private void mSpace()
        {
    		try { int _type = Space;
    		int _channel = BaseRecognizer.DEFAULT_TOKEN_CHANNEL;
            // transactSqlServerLexer.g3:627:9: ( CHAR )
            // transactSqlServerLexer.g3:627:11: CHAR
            // 
            {
            	Match(CHAR); 
            	 Skip(); 

            }

            state.type = _type;
            state.channel = _channel;
        	}
            finally 
            {
            }
        }
        // $ANTLR end "Space"

        // $ANTLR start "White_Space"
        [GrammarRule("White_Space")]
        private void mWhite_Space()
        {
    		try { int _type = White_Space;
    		int _channel = BaseRecognizer.DEFAULT_TOKEN_CHANNEL;
            // 
            {
                if ( ( input.LA(1) >= 9 && input.LA(1) <= ANY) || input.LA(1) == ASC || input.LA(1) == G || input.LA(1) == GEOMETRY ) 
                {
                    input.Consume();
                }
                else 
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }

            	 Skip(); 

            }

            state.type = _type;
            state.channel = _channel;
        	}
            finally 
            {
            }
        }
        // $ANTLR end "White_Space"

        // $ANTLR start "BAD"
        [GrammarRule("BAD")]
        private void mBAD()
        {
    		try { int _type = BAD;
    		int _channel = BaseRecognizer.DEFAULT_TOKEN_CHANNEL;
            // transactSqlServerLexer.g3:638:16: ( . )
            // transactSqlServerLexer.g3:638:18: .
            // 
            {
            	MatchAny(); 
            	 Skip(); 

            }

            state.type = _type;
            state.channel = _channel;
        	}
            finally 
            {
            }
        }
        // $ANTLR end "BAD"


        public override void mTokens() 
    	{
            // transactSqlServerLexer.g3:1:8: ( T__283 | T__284 | T__285 | T__286 | COMMENT | LINE_COMMENT | DQUOTED_STRING | ACTION | ALL | ALLOW_PAGE_LOCKS | ALLOW_ROW_LOCKS | AND | ANY | APPLY | AS | ASC | BETWEEN | BIGINT | BINARY | BIT | BY | CASCADE | CHAR | CHECK | CLUSTERED | COLLATE | CONSTRAINT | CREATE | CROSS | DATA_COMPRESSION | DATE | DATETIME | DATETIME2 | DATETIMEOFFSET | DECIMAL | DEFAULT | DELETE | DENSE_RANK | DESC | DISTINCT | DOCUMENT | Dollar_Identity | Dollar_ROWGUID | DOT_Asterisk | ENCRYPTION | ESCAPE | EXCEPT | EXEC | EXISTS | FASTFIRSTROW | FILESTREAM | FILLFACTOR | FLOAT | FOR | FORCESCAN | FORCESEEK | FOREIGN | FROM | FULL | GEOGRAPHY | GEOMETRY | GROUP | HASH | HAVING | HIERARCHYID | HOLDLOCK | IDENTITY | IGNORE_DUP_KEY | IMAGE | IN | INDEX | INNER | INT | INTERSECT | INTO | IS | JOIN | KEY | LEFT | LIKE | LOOP | MAX | MERGE | MONEY | NCHAR | NO | NOEXPAND | NOLOCK | NONCLUSTERED | NONE | NOT | NOWAIT | NTEXT | NTILE | NULL | NUMERIC | NVARCHAR | OFF | ON | OPENXML | OPTION | OR | ORDER | OUTER | OVER | PAD_INDEX | PAGE | PAGLOCK | PARTITION | PARTITIONS | PERCENT | PIVOT | PRIMARY | RANK | READCOMMITTED | READCOMMITTEDLOCK | READPAST | READUNCOMMITTED | REAL | REFERENCES | REMOTE | REPEATABLE | REPEATABLEREAD | REPLICATION | RIGHT | ROW | ROW_NUMBER | ROWGUIDCOL | ROWLOCK | ROWS | SCHEMABINDING | SELECT | SERIALIZABLE | SET | SMALLDATETIME | SMALLINT | SMALLMONEY | SOME | SPARSE | SQL_VARIANT | STATISTICS_NORECOMPUTE | SYSTEM | TABLE | TABLESAMPLE | TABLOCK | TABLOCKX | TEXT | TIES | TIME | TIMESTAMP | TINYINT | TO | TOP | UNION | UNIQUE | UNIQUEIDENTIFIER | UNKNOWN | UNPIVOT | UPDATE | UPDLOCK | VARBINARY | VARCHAR | VIEW | VIEW_METADATA | WHERE | WITH | XLOCK | XML | FALSE | TRUE | Not_Less_Operator | Not_Greater_Operator | Not_Equals_Operator2 | Not_Equals_Operator | Greater_Or_Equals_Operator | Less_Or_Equals_Operator | Concatenation_Operator | Right_Arrow | Double_Colon | Back_Quote | Tilde | Exclamation | AT_Sign | Percent | Circumflex | Ampersand | Asterisk | Left_Paren | Right_Paren | Plus_Sign | Minus_Sign | Equals_Operator | Left_Brace | Right_Brace | Left_Bracket | Left_Bracket_Trigraph | Right_Bracket | Right_Bracket_Trigraph | Vertical_Bar | Colon | Semicolon | Double_Quote | Quote | Less_Than_Operator | Greater_Than_Operator | Comma | Period | Question_Mark | Slash | Number | String_Literal | Regular_Identifier | Space | White_Space | BAD )
        	int alt68 = 215;
        	try 
        	{
        		alt68 = dfa68.Predict(input);
        	}
        	catch (NoViableAltException nvae) 
        	{
        		throw;
        	}
        	finally 
        	{
            }
        	switch (alt68) 
        	{
        	    case 1 :
        	        // transactSqlServerLexer.g3:1:10: T__283
        	        // 
        	        {
        	        	mT__283(); 

        	        }
        	        break;
        	    case 2 :
        	        // transactSqlServerLexer.g3:1:17: T__284
        	        // 
        	        {
        	        	mT__284(); 

        	        }
        	        break;
        	    case 3 :
        	        // transactSqlServerLexer.g3:1:24: T__285
        	        // 
        	        {
        	        	mT__285(); 

        	        }
        	        break;
        	    case 4 :
        	        // transactSqlServerLexer.g3:1:31: T__286
        	        // 
        	        {
        	        	mT__286(); 

        	        }
        	        break;
        	    case 5 :
        	        // transactSqlServerLexer.g3:1:38: COMMENT
        	        // 
        	        {
        	        	mCOMMENT(); 

        	        }
        	        break;
        	    case 6 :
        	        // transactSqlServerLexer.g3:1:46: LINE_COMMENT
        	        // 
        	        {
        	        	mLINE_COMMENT(); 

        	        }
        	        break;
        	    case 7 :
        	        // transactSqlServerLexer.g3:1:59: DQUOTED_STRING
        	        // 
        	        {
        	        	mDQUOTED_STRING(); 

        	        }
        	        break;
        	    case 8 :
        	        // transactSqlServerLexer.g3:1:74: ACTION
        	        // 
        	        {
        	        	mACTION(); 

        	        }
        	        break;
        	    case 9 :
        	        // transactSqlServerLexer.g3:1:81: ALL
        	        // 
        	        {
        	        	mALL(); 

        	        }
        	        break;
        	    case 10 :
        	        // transactSqlServerLexer.g3:1:85: ALLOW_PAGE_LOCKS
        	        // 
        	        {
        	        	mALLOW_PAGE_LOCKS(); 

        	        }
        	        break;
        	    case 11 :
        	        // transactSqlServerLexer.g3:1:102: ALLOW_ROW_LOCKS
        	        // 
        	        {
        	        	mALLOW_ROW_LOCKS(); 

        	        }
        	        break;
        	    case 12 :
        	        // transactSqlServerLexer.g3:1:118: AND
        	        // 
        	        {
        	        	mAND(); 

        	        }
        	        break;
        	    case 13 :
        	        // transactSqlServerLexer.g3:1:122: ANY
        	        // 
        	        {
        	        	mANY(); 

        	        }
        	        break;
        	    case 14 :
        	        // transactSqlServerLexer.g3:1:126: APPLY
        	        // 
        	        {
        	        	mAPPLY(); 

        	        }
        	        break;
        	    case 15 :
        	        // transactSqlServerLexer.g3:1:132: AS
        	        // 
        	        {
        	        	mAS(); 

        	        }
        	        break;
        	    case 16 :
        	        // transactSqlServerLexer.g3:1:135: ASC
        	        // 
        	        {
        	        	mASC(); 

        	        }
        	        break;
        	    case 17 :
        	        // transactSqlServerLexer.g3:1:139: BETWEEN
        	        // 
        	        {
        	        	mBETWEEN(); 

        	        }
        	        break;
        	    case 18 :
        	        // transactSqlServerLexer.g3:1:147: BIGINT
        	        // 
        	        {
        	        	mBIGINT(); 

        	        }
        	        break;
        	    case 19 :
        	        // transactSqlServerLexer.g3:1:154: BINARY
        	        // 
        	        {
        	        	mBINARY(); 

        	        }
        	        break;
        	    case 20 :
        	        // transactSqlServerLexer.g3:1:161: BIT
        	        // 
        	        {
        	        	mBIT(); 

        	        }
        	        break;
        	    case 21 :
        	        // transactSqlServerLexer.g3:1:165: BY
        	        // 
        	        {
        	        	mBY(); 

        	        }
        	        break;
        	    case 22 :
        	        // transactSqlServerLexer.g3:1:168: CASCADE
        	        // 
        	        {
        	        	mCASCADE(); 

        	        }
        	        break;
        	    case 23 :
        	        // transactSqlServerLexer.g3:1:176: CHAR
        	        // 
        	        {
        	        	mCHAR(); 

        	        }
        	        break;
        	    case 24 :
        	        // transactSqlServerLexer.g3:1:181: CHECK
        	        // 
        	        {
        	        	mCHECK(); 

        	        }
        	        break;
        	    case 25 :
        	        // transactSqlServerLexer.g3:1:187: CLUSTERED
        	        // 
        	        {
        	        	mCLUSTERED(); 

        	        }
        	        break;
        	    case 26 :
        	        // transactSqlServerLexer.g3:1:197: COLLATE
        	        // 
        	        {
        	        	mCOLLATE(); 

        	        }
        	        break;
        	    case 27 :
        	        // transactSqlServerLexer.g3:1:205: CONSTRAINT
        	        // 
        	        {
        	        	mCONSTRAINT(); 

        	        }
        	        break;
        	    case 28 :
        	        // transactSqlServerLexer.g3:1:216: CREATE
        	        // 
        	        {
        	        	mCREATE(); 

        	        }
        	        break;
        	    case 29 :
        	        // transactSqlServerLexer.g3:1:223: CROSS
        	        // 
        	        {
        	        	mCROSS(); 

        	        }
        	        break;
        	    case 30 :
        	        // transactSqlServerLexer.g3:1:229: DATA_COMPRESSION
        	        // 
        	        {
        	        	mDATA_COMPRESSION(); 

        	        }
        	        break;
        	    case 31 :
        	        // transactSqlServerLexer.g3:1:246: DATE
        	        // 
        	        {
        	        	mDATE(); 

        	        }
        	        break;
        	    case 32 :
        	        // transactSqlServerLexer.g3:1:251: DATETIME
        	        // 
        	        {
        	        	mDATETIME(); 

        	        }
        	        break;
        	    case 33 :
        	        // transactSqlServerLexer.g3:1:260: DATETIME2
        	        // 
        	        {
        	        	mDATETIME2(); 

        	        }
        	        break;
        	    case 34 :
        	        // transactSqlServerLexer.g3:1:270: DATETIMEOFFSET
        	        // 
        	        {
        	        	mDATETIMEOFFSET(); 

        	        }
        	        break;
        	    case 35 :
        	        // transactSqlServerLexer.g3:1:285: DECIMAL
        	        // 
        	        {
        	        	mDECIMAL(); 

        	        }
        	        break;
        	    case 36 :
        	        // transactSqlServerLexer.g3:1:293: DEFAULT
        	        // 
        	        {
        	        	mDEFAULT(); 

        	        }
        	        break;
        	    case 37 :
        	        // transactSqlServerLexer.g3:1:301: DELETE
        	        // 
        	        {
        	        	mDELETE(); 

        	        }
        	        break;
        	    case 38 :
        	        // transactSqlServerLexer.g3:1:308: DENSE_RANK
        	        // 
        	        {
        	        	mDENSE_RANK(); 

        	        }
        	        break;
        	    case 39 :
        	        // transactSqlServerLexer.g3:1:319: DESC
        	        // 
        	        {
        	        	mDESC(); 

        	        }
        	        break;
        	    case 40 :
        	        // transactSqlServerLexer.g3:1:324: DISTINCT
        	        // 
        	        {
        	        	mDISTINCT(); 

        	        }
        	        break;
        	    case 41 :
        	        // transactSqlServerLexer.g3:1:333: DOCUMENT
        	        // 
        	        {
        	        	mDOCUMENT(); 

        	        }
        	        break;
        	    case 42 :
        	        // transactSqlServerLexer.g3:1:342: Dollar_Identity
        	        // 
        	        {
        	        	mDollar_Identity(); 

        	        }
        	        break;
        	    case 43 :
        	        // transactSqlServerLexer.g3:1:358: Dollar_ROWGUID
        	        // 
        	        {
        	        	mDollar_ROWGUID(); 

        	        }
        	        break;
        	    case 44 :
        	        // transactSqlServerLexer.g3:1:373: DOT_Asterisk
        	        // 
        	        {
        	        	mDOT_Asterisk(); 

        	        }
        	        break;
        	    case 45 :
        	        // transactSqlServerLexer.g3:1:386: ENCRYPTION
        	        // 
        	        {
        	        	mENCRYPTION(); 

        	        }
        	        break;
        	    case 46 :
        	        // transactSqlServerLexer.g3:1:397: ESCAPE
        	        // 
        	        {
        	        	mESCAPE(); 

        	        }
        	        break;
        	    case 47 :
        	        // transactSqlServerLexer.g3:1:404: EXCEPT
        	        // 
        	        {
        	        	mEXCEPT(); 

        	        }
        	        break;
        	    case 48 :
        	        // transactSqlServerLexer.g3:1:411: EXEC
        	        // 
        	        {
        	        	mEXEC(); 

        	        }
        	        break;
        	    case 49 :
        	        // transactSqlServerLexer.g3:1:416: EXISTS
        	        // 
        	        {
        	        	mEXISTS(); 

        	        }
        	        break;
        	    case 50 :
        	        // transactSqlServerLexer.g3:1:423: FASTFIRSTROW
        	        // 
        	        {
        	        	mFASTFIRSTROW(); 

        	        }
        	        break;
        	    case 51 :
        	        // transactSqlServerLexer.g3:1:436: FILESTREAM
        	        // 
        	        {
        	        	mFILESTREAM(); 

        	        }
        	        break;
        	    case 52 :
        	        // transactSqlServerLexer.g3:1:447: FILLFACTOR
        	        // 
        	        {
        	        	mFILLFACTOR(); 

        	        }
        	        break;
        	    case 53 :
        	        // transactSqlServerLexer.g3:1:458: FLOAT
        	        // 
        	        {
        	        	mFLOAT(); 

        	        }
        	        break;
        	    case 54 :
        	        // transactSqlServerLexer.g3:1:464: FOR
        	        // 
        	        {
        	        	mFOR(); 

        	        }
        	        break;
        	    case 55 :
        	        // transactSqlServerLexer.g3:1:468: FORCESCAN
        	        // 
        	        {
        	        	mFORCESCAN(); 

        	        }
        	        break;
        	    case 56 :
        	        // transactSqlServerLexer.g3:1:478: FORCESEEK
        	        // 
        	        {
        	        	mFORCESEEK(); 

        	        }
        	        break;
        	    case 57 :
        	        // transactSqlServerLexer.g3:1:488: FOREIGN
        	        // 
        	        {
        	        	mFOREIGN(); 

        	        }
        	        break;
        	    case 58 :
        	        // transactSqlServerLexer.g3:1:496: FROM
        	        // 
        	        {
        	        	mFROM(); 

        	        }
        	        break;
        	    case 59 :
        	        // transactSqlServerLexer.g3:1:501: FULL
        	        // 
        	        {
        	        	mFULL(); 

        	        }
        	        break;
        	    case 60 :
        	        // transactSqlServerLexer.g3:1:506: GEOGRAPHY
        	        // 
        	        {
        	        	mGEOGRAPHY(); 

        	        }
        	        break;
        	    case 61 :
        	        // transactSqlServerLexer.g3:1:516: GEOMETRY
        	        // 
        	        {
        	        	mGEOMETRY(); 

        	        }
        	        break;
        	    case 62 :
        	        // transactSqlServerLexer.g3:1:525: GROUP
        	        // 
        	        {
        	        	mGROUP(); 

        	        }
        	        break;
        	    case 63 :
        	        // transactSqlServerLexer.g3:1:531: HASH
        	        // 
        	        {
        	        	mHASH(); 

        	        }
        	        break;
        	    case 64 :
        	        // transactSqlServerLexer.g3:1:536: HAVING
        	        // 
        	        {
        	        	mHAVING(); 

        	        }
        	        break;
        	    case 65 :
        	        // transactSqlServerLexer.g3:1:543: HIERARCHYID
        	        // 
        	        {
        	        	mHIERARCHYID(); 

        	        }
        	        break;
        	    case 66 :
        	        // transactSqlServerLexer.g3:1:555: HOLDLOCK
        	        // 
        	        {
        	        	mHOLDLOCK(); 

        	        }
        	        break;
        	    case 67 :
        	        // transactSqlServerLexer.g3:1:564: IDENTITY
        	        // 
        	        {
        	        	mIDENTITY(); 

        	        }
        	        break;
        	    case 68 :
        	        // transactSqlServerLexer.g3:1:573: IGNORE_DUP_KEY
        	        // 
        	        {
        	        	mIGNORE_DUP_KEY(); 

        	        }
        	        break;
        	    case 69 :
        	        // transactSqlServerLexer.g3:1:588: IMAGE
        	        // 
        	        {
        	        	mIMAGE(); 

        	        }
        	        break;
        	    case 70 :
        	        // transactSqlServerLexer.g3:1:594: IN
        	        // 
        	        {
        	        	mIN(); 

        	        }
        	        break;
        	    case 71 :
        	        // transactSqlServerLexer.g3:1:597: INDEX
        	        // 
        	        {
        	        	mINDEX(); 

        	        }
        	        break;
        	    case 72 :
        	        // transactSqlServerLexer.g3:1:603: INNER
        	        // 
        	        {
        	        	mINNER(); 

        	        }
        	        break;
        	    case 73 :
        	        // transactSqlServerLexer.g3:1:609: INT
        	        // 
        	        {
        	        	mINT(); 

        	        }
        	        break;
        	    case 74 :
        	        // transactSqlServerLexer.g3:1:613: INTERSECT
        	        // 
        	        {
        	        	mINTERSECT(); 

        	        }
        	        break;
        	    case 75 :
        	        // transactSqlServerLexer.g3:1:623: INTO
        	        // 
        	        {
        	        	mINTO(); 

        	        }
        	        break;
        	    case 76 :
        	        // transactSqlServerLexer.g3:1:628: IS
        	        // 
        	        {
        	        	mIS(); 

        	        }
        	        break;
        	    case 77 :
        	        // transactSqlServerLexer.g3:1:631: JOIN
        	        // 
        	        {
        	        	mJOIN(); 

        	        }
        	        break;
        	    case 78 :
        	        // transactSqlServerLexer.g3:1:636: KEY
        	        // 
        	        {
        	        	mKEY(); 

        	        }
        	        break;
        	    case 79 :
        	        // transactSqlServerLexer.g3:1:640: LEFT
        	        // 
        	        {
        	        	mLEFT(); 

        	        }
        	        break;
        	    case 80 :
        	        // transactSqlServerLexer.g3:1:645: LIKE
        	        // 
        	        {
        	        	mLIKE(); 

        	        }
        	        break;
        	    case 81 :
        	        // transactSqlServerLexer.g3:1:650: LOOP
        	        // 
        	        {
        	        	mLOOP(); 

        	        }
        	        break;
        	    case 82 :
        	        // transactSqlServerLexer.g3:1:655: MAX
        	        // 
        	        {
        	        	mMAX(); 

        	        }
        	        break;
        	    case 83 :
        	        // transactSqlServerLexer.g3:1:659: MERGE
        	        // 
        	        {
        	        	mMERGE(); 

        	        }
        	        break;
        	    case 84 :
        	        // transactSqlServerLexer.g3:1:665: MONEY
        	        // 
        	        {
        	        	mMONEY(); 

        	        }
        	        break;
        	    case 85 :
        	        // transactSqlServerLexer.g3:1:671: NCHAR
        	        // 
        	        {
        	        	mNCHAR(); 

        	        }
        	        break;
        	    case 86 :
        	        // transactSqlServerLexer.g3:1:677: NO
        	        // 
        	        {
        	        	mNO(); 

        	        }
        	        break;
        	    case 87 :
        	        // transactSqlServerLexer.g3:1:680: NOEXPAND
        	        // 
        	        {
        	        	mNOEXPAND(); 

        	        }
        	        break;
        	    case 88 :
        	        // transactSqlServerLexer.g3:1:689: NOLOCK
        	        // 
        	        {
        	        	mNOLOCK(); 

        	        }
        	        break;
        	    case 89 :
        	        // transactSqlServerLexer.g3:1:696: NONCLUSTERED
        	        // 
        	        {
        	        	mNONCLUSTERED(); 

        	        }
        	        break;
        	    case 90 :
        	        // transactSqlServerLexer.g3:1:709: NONE
        	        // 
        	        {
        	        	mNONE(); 

        	        }
        	        break;
        	    case 91 :
        	        // transactSqlServerLexer.g3:1:714: NOT
        	        // 
        	        {
        	        	mNOT(); 

        	        }
        	        break;
        	    case 92 :
        	        // transactSqlServerLexer.g3:1:718: NOWAIT
        	        // 
        	        {
        	        	mNOWAIT(); 

        	        }
        	        break;
        	    case 93 :
        	        // transactSqlServerLexer.g3:1:725: NTEXT
        	        // 
        	        {
        	        	mNTEXT(); 

        	        }
        	        break;
        	    case 94 :
        	        // transactSqlServerLexer.g3:1:731: NTILE
        	        // 
        	        {
        	        	mNTILE(); 

        	        }
        	        break;
        	    case 95 :
        	        // transactSqlServerLexer.g3:1:737: NULL
        	        // 
        	        {
        	        	mNULL(); 

        	        }
        	        break;
        	    case 96 :
        	        // transactSqlServerLexer.g3:1:742: NUMERIC
        	        // 
        	        {
        	        	mNUMERIC(); 

        	        }
        	        break;
        	    case 97 :
        	        // transactSqlServerLexer.g3:1:750: NVARCHAR
        	        // 
        	        {
        	        	mNVARCHAR(); 

        	        }
        	        break;
        	    case 98 :
        	        // transactSqlServerLexer.g3:1:759: OFF
        	        // 
        	        {
        	        	mOFF(); 

        	        }
        	        break;
        	    case 99 :
        	        // transactSqlServerLexer.g3:1:763: ON
        	        // 
        	        {
        	        	mON(); 

        	        }
        	        break;
        	    case 100 :
        	        // transactSqlServerLexer.g3:1:766: OPENXML
        	        // 
        	        {
        	        	mOPENXML(); 

        	        }
        	        break;
        	    case 101 :
        	        // transactSqlServerLexer.g3:1:774: OPTION
        	        // 
        	        {
        	        	mOPTION(); 

        	        }
        	        break;
        	    case 102 :
        	        // transactSqlServerLexer.g3:1:781: OR
        	        // 
        	        {
        	        	mOR(); 

        	        }
        	        break;
        	    case 103 :
        	        // transactSqlServerLexer.g3:1:784: ORDER
        	        // 
        	        {
        	        	mORDER(); 

        	        }
        	        break;
        	    case 104 :
        	        // transactSqlServerLexer.g3:1:790: OUTER
        	        // 
        	        {
        	        	mOUTER(); 

        	        }
        	        break;
        	    case 105 :
        	        // transactSqlServerLexer.g3:1:796: OVER
        	        // 
        	        {
        	        	mOVER(); 

        	        }
        	        break;
        	    case 106 :
        	        // transactSqlServerLexer.g3:1:801: PAD_INDEX
        	        // 
        	        {
        	        	mPAD_INDEX(); 

        	        }
        	        break;
        	    case 107 :
        	        // transactSqlServerLexer.g3:1:811: PAGE
        	        // 
        	        {
        	        	mPAGE(); 

        	        }
        	        break;
        	    case 108 :
        	        // transactSqlServerLexer.g3:1:816: PAGLOCK
        	        // 
        	        {
        	        	mPAGLOCK(); 

        	        }
        	        break;
        	    case 109 :
        	        // transactSqlServerLexer.g3:1:824: PARTITION
        	        // 
        	        {
        	        	mPARTITION(); 

        	        }
        	        break;
        	    case 110 :
        	        // transactSqlServerLexer.g3:1:834: PARTITIONS
        	        // 
        	        {
        	        	mPARTITIONS(); 

        	        }
        	        break;
        	    case 111 :
        	        // transactSqlServerLexer.g3:1:845: PERCENT
        	        // 
        	        {
        	        	mPERCENT(); 

        	        }
        	        break;
        	    case 112 :
        	        // transactSqlServerLexer.g3:1:853: PIVOT
        	        // 
        	        {
        	        	mPIVOT(); 

        	        }
        	        break;
        	    case 113 :
        	        // transactSqlServerLexer.g3:1:859: PRIMARY
        	        // 
        	        {
        	        	mPRIMARY(); 

        	        }
        	        break;
        	    case 114 :
        	        // transactSqlServerLexer.g3:1:867: RANK
        	        // 
        	        {
        	        	mRANK(); 

        	        }
        	        break;
        	    case 115 :
        	        // transactSqlServerLexer.g3:1:872: READCOMMITTED
        	        // 
        	        {
        	        	mREADCOMMITTED(); 

        	        }
        	        break;
        	    case 116 :
        	        // transactSqlServerLexer.g3:1:886: READCOMMITTEDLOCK
        	        // 
        	        {
        	        	mREADCOMMITTEDLOCK(); 

        	        }
        	        break;
        	    case 117 :
        	        // transactSqlServerLexer.g3:1:904: READPAST
        	        // 
        	        {
        	        	mREADPAST(); 

        	        }
        	        break;
        	    case 118 :
        	        // transactSqlServerLexer.g3:1:913: READUNCOMMITTED
        	        // 
        	        {
        	        	mREADUNCOMMITTED(); 

        	        }
        	        break;
        	    case 119 :
        	        // transactSqlServerLexer.g3:1:929: REAL
        	        // 
        	        {
        	        	mREAL(); 

        	        }
        	        break;
        	    case 120 :
        	        // transactSqlServerLexer.g3:1:934: REFERENCES
        	        // 
        	        {
        	        	mREFERENCES(); 

        	        }
        	        break;
        	    case 121 :
        	        // transactSqlServerLexer.g3:1:945: REMOTE
        	        // 
        	        {
        	        	mREMOTE(); 

        	        }
        	        break;
        	    case 122 :
        	        // transactSqlServerLexer.g3:1:952: REPEATABLE
        	        // 
        	        {
        	        	mREPEATABLE(); 

        	        }
        	        break;
        	    case 123 :
        	        // transactSqlServerLexer.g3:1:963: REPEATABLEREAD
        	        // 
        	        {
        	        	mREPEATABLEREAD(); 

        	        }
        	        break;
        	    case 124 :
        	        // transactSqlServerLexer.g3:1:978: REPLICATION
        	        // 
        	        {
        	        	mREPLICATION(); 

        	        }
        	        break;
        	    case 125 :
        	        // transactSqlServerLexer.g3:1:990: RIGHT
        	        // 
        	        {
        	        	mRIGHT(); 

        	        }
        	        break;
        	    case 126 :
        	        // transactSqlServerLexer.g3:1:996: ROW
        	        // 
        	        {
        	        	mROW(); 

        	        }
        	        break;
        	    case 127 :
        	        // transactSqlServerLexer.g3:1:1000: ROW_NUMBER
        	        // 
        	        {
        	        	mROW_NUMBER(); 

        	        }
        	        break;
        	    case 128 :
        	        // transactSqlServerLexer.g3:1:1011: ROWGUIDCOL
        	        // 
        	        {
        	        	mROWGUIDCOL(); 

        	        }
        	        break;
        	    case 129 :
        	        // transactSqlServerLexer.g3:1:1022: ROWLOCK
        	        // 
        	        {
        	        	mROWLOCK(); 

        	        }
        	        break;
        	    case 130 :
        	        // transactSqlServerLexer.g3:1:1030: ROWS
        	        // 
        	        {
        	        	mROWS(); 

        	        }
        	        break;
        	    case 131 :
        	        // transactSqlServerLexer.g3:1:1035: SCHEMABINDING
        	        // 
        	        {
        	        	mSCHEMABINDING(); 

        	        }
        	        break;
        	    case 132 :
        	        // transactSqlServerLexer.g3:1:1049: SELECT
        	        // 
        	        {
        	        	mSELECT(); 

        	        }
        	        break;
        	    case 133 :
        	        // transactSqlServerLexer.g3:1:1056: SERIALIZABLE
        	        // 
        	        {
        	        	mSERIALIZABLE(); 

        	        }
        	        break;
        	    case 134 :
        	        // transactSqlServerLexer.g3:1:1069: SET
        	        // 
        	        {
        	        	mSET(); 

        	        }
        	        break;
        	    case 135 :
        	        // transactSqlServerLexer.g3:1:1073: SMALLDATETIME
        	        // 
        	        {
        	        	mSMALLDATETIME(); 

        	        }
        	        break;
        	    case 136 :
        	        // transactSqlServerLexer.g3:1:1087: SMALLINT
        	        // 
        	        {
        	        	mSMALLINT(); 

        	        }
        	        break;
        	    case 137 :
        	        // transactSqlServerLexer.g3:1:1096: SMALLMONEY
        	        // 
        	        {
        	        	mSMALLMONEY(); 

        	        }
        	        break;
        	    case 138 :
        	        // transactSqlServerLexer.g3:1:1107: SOME
        	        // 
        	        {
        	        	mSOME(); 

        	        }
        	        break;
        	    case 139 :
        	        // transactSqlServerLexer.g3:1:1112: SPARSE
        	        // 
        	        {
        	        	mSPARSE(); 

        	        }
        	        break;
        	    case 140 :
        	        // transactSqlServerLexer.g3:1:1119: SQL_VARIANT
        	        // 
        	        {
        	        	mSQL_VARIANT(); 

        	        }
        	        break;
        	    case 141 :
        	        // transactSqlServerLexer.g3:1:1131: STATISTICS_NORECOMPUTE
        	        // 
        	        {
        	        	mSTATISTICS_NORECOMPUTE(); 

        	        }
        	        break;
        	    case 142 :
        	        // transactSqlServerLexer.g3:1:1154: SYSTEM
        	        // 
        	        {
        	        	mSYSTEM(); 

        	        }
        	        break;
        	    case 143 :
        	        // transactSqlServerLexer.g3:1:1161: TABLE
        	        // 
        	        {
        	        	mTABLE(); 

        	        }
        	        break;
        	    case 144 :
        	        // transactSqlServerLexer.g3:1:1167: TABLESAMPLE
        	        // 
        	        {
        	        	mTABLESAMPLE(); 

        	        }
        	        break;
        	    case 145 :
        	        // transactSqlServerLexer.g3:1:1179: TABLOCK
        	        // 
        	        {
        	        	mTABLOCK(); 

        	        }
        	        break;
        	    case 146 :
        	        // transactSqlServerLexer.g3:1:1187: TABLOCKX
        	        // 
        	        {
        	        	mTABLOCKX(); 

        	        }
        	        break;
        	    case 147 :
        	        // transactSqlServerLexer.g3:1:1196: TEXT
        	        // 
        	        {
        	        	mTEXT(); 

        	        }
        	        break;
        	    case 148 :
        	        // transactSqlServerLexer.g3:1:1201: TIES
        	        // 
        	        {
        	        	mTIES(); 

        	        }
        	        break;
        	    case 149 :
        	        // transactSqlServerLexer.g3:1:1206: TIME
        	        // 
        	        {
        	        	mTIME(); 

        	        }
        	        break;
        	    case 150 :
        	        // transactSqlServerLexer.g3:1:1211: TIMESTAMP
        	        // 
        	        {
        	        	mTIMESTAMP(); 

        	        }
        	        break;
        	    case 151 :
        	        // transactSqlServerLexer.g3:1:1221: TINYINT
        	        // 
        	        {
        	        	mTINYINT(); 

        	        }
        	        break;
        	    case 152 :
        	        // transactSqlServerLexer.g3:1:1229: TO
        	        // 
        	        {
        	        	mTO(); 

        	        }
        	        break;
        	    case 153 :
        	        // transactSqlServerLexer.g3:1:1232: TOP
        	        // 
        	        {
        	        	mTOP(); 

        	        }
        	        break;
        	    case 154 :
        	        // transactSqlServerLexer.g3:1:1236: UNION
        	        // 
        	        {
        	        	mUNION(); 

        	        }
        	        break;
        	    case 155 :
        	        // transactSqlServerLexer.g3:1:1242: UNIQUE
        	        // 
        	        {
        	        	mUNIQUE(); 

        	        }
        	        break;
        	    case 156 :
        	        // transactSqlServerLexer.g3:1:1249: UNIQUEIDENTIFIER
        	        // 
        	        {
        	        	mUNIQUEIDENTIFIER(); 

        	        }
        	        break;
        	    case 157 :
        	        // transactSqlServerLexer.g3:1:1266: UNKNOWN
        	        // 
        	        {
        	        	mUNKNOWN(); 

        	        }
        	        break;
        	    case 158 :
        	        // transactSqlServerLexer.g3:1:1274: UNPIVOT
        	        // 
        	        {
        	        	mUNPIVOT(); 

        	        }
        	        break;
        	    case 159 :
        	        // transactSqlServerLexer.g3:1:1282: UPDATE
        	        // 
        	        {
        	        	mUPDATE(); 

        	        }
        	        break;
        	    case 160 :
        	        // transactSqlServerLexer.g3:1:1289: UPDLOCK
        	        // 
        	        {
        	        	mUPDLOCK(); 

        	        }
        	        break;
        	    case 161 :
        	        // transactSqlServerLexer.g3:1:1297: VARBINARY
        	        // 
        	        {
        	        	mVARBINARY(); 

        	        }
        	        break;
        	    case 162 :
        	        // transactSqlServerLexer.g3:1:1307: VARCHAR
        	        // 
        	        {
        	        	mVARCHAR(); 

        	        }
        	        break;
        	    case 163 :
        	        // transactSqlServerLexer.g3:1:1315: VIEW
        	        // 
        	        {
        	        	mVIEW(); 

        	        }
        	        break;
        	    case 164 :
        	        // transactSqlServerLexer.g3:1:1320: VIEW_METADATA
        	        // 
        	        {
        	        	mVIEW_METADATA(); 

        	        }
        	        break;
        	    case 165 :
        	        // transactSqlServerLexer.g3:1:1334: WHERE
        	        // 
        	        {
        	        	mWHERE(); 

        	        }
        	        break;
        	    case 166 :
        	        // transactSqlServerLexer.g3:1:1340: WITH
        	        // 
        	        {
        	        	mWITH(); 

        	        }
        	        break;
        	    case 167 :
        	        // transactSqlServerLexer.g3:1:1345: XLOCK
        	        // 
        	        {
        	        	mXLOCK(); 

        	        }
        	        break;
        	    case 168 :
        	        // transactSqlServerLexer.g3:1:1351: XML
        	        // 
        	        {
        	        	mXML(); 

        	        }
        	        break;
        	    case 169 :
        	        // transactSqlServerLexer.g3:1:1355: FALSE
        	        // 
        	        {
        	        	mFALSE(); 

        	        }
        	        break;
        	    case 170 :
        	        // transactSqlServerLexer.g3:1:1361: TRUE
        	        // 
        	        {
        	        	mTRUE(); 

        	        }
        	        break;
        	    case 171 :
        	        // transactSqlServerLexer.g3:1:1366: Not_Less_Operator
        	        // 
        	        {
        	        	mNot_Less_Operator(); 

        	        }
        	        break;
        	    case 172 :
        	        // transactSqlServerLexer.g3:1:1384: Not_Greater_Operator
        	        // 
        	        {
        	        	mNot_Greater_Operator(); 

        	        }
        	        break;
        	    case 173 :
        	        // transactSqlServerLexer.g3:1:1405: Not_Equals_Operator2
        	        // 
        	        {
        	        	mNot_Equals_Operator2(); 

        	        }
        	        break;
        	    case 174 :
        	        // transactSqlServerLexer.g3:1:1426: Not_Equals_Operator
        	        // 
        	        {
        	        	mNot_Equals_Operator(); 

        	        }
        	        break;
        	    case 175 :
        	        // transactSqlServerLexer.g3:1:1446: Greater_Or_Equals_Operator
        	        // 
        	        {
        	        	mGreater_Or_Equals_Operator(); 

        	        }
        	        break;
        	    case 176 :
        	        // transactSqlServerLexer.g3:1:1473: Less_Or_Equals_Operator
        	        // 
        	        {
        	        	mLess_Or_Equals_Operator(); 

        	        }
        	        break;
        	    case 177 :
        	        // transactSqlServerLexer.g3:1:1497: Concatenation_Operator
        	        // 
        	        {
        	        	mConcatenation_Operator(); 

        	        }
        	        break;
        	    case 178 :
        	        // transactSqlServerLexer.g3:1:1520: Right_Arrow
        	        // 
        	        {
        	        	mRight_Arrow(); 

        	        }
        	        break;
        	    case 179 :
        	        // transactSqlServerLexer.g3:1:1532: Double_Colon
        	        // 
        	        {
        	        	mDouble_Colon(); 

        	        }
        	        break;
        	    case 180 :
        	        // transactSqlServerLexer.g3:1:1545: Back_Quote
        	        // 
        	        {
        	        	mBack_Quote(); 

        	        }
        	        break;
        	    case 181 :
        	        // transactSqlServerLexer.g3:1:1556: Tilde
        	        // 
        	        {
        	        	mTilde(); 

        	        }
        	        break;
        	    case 182 :
        	        // transactSqlServerLexer.g3:1:1562: Exclamation
        	        // 
        	        {
        	        	mExclamation(); 

        	        }
        	        break;
        	    case 183 :
        	        // transactSqlServerLexer.g3:1:1574: AT_Sign
        	        // 
        	        {
        	        	mAT_Sign(); 

        	        }
        	        break;
        	    case 184 :
        	        // transactSqlServerLexer.g3:1:1582: Percent
        	        // 
        	        {
        	        	mPercent(); 

        	        }
        	        break;
        	    case 185 :
        	        // transactSqlServerLexer.g3:1:1590: Circumflex
        	        // 
        	        {
        	        	mCircumflex(); 

        	        }
        	        break;
        	    case 186 :
        	        // transactSqlServerLexer.g3:1:1601: Ampersand
        	        // 
        	        {
        	        	mAmpersand(); 

        	        }
        	        break;
        	    case 187 :
        	        // transactSqlServerLexer.g3:1:1611: Asterisk
        	        // 
        	        {
        	        	mAsterisk(); 

        	        }
        	        break;
        	    case 188 :
        	        // transactSqlServerLexer.g3:1:1620: Left_Paren
        	        // 
        	        {
        	        	mLeft_Paren(); 

        	        }
        	        break;
        	    case 189 :
        	        // transactSqlServerLexer.g3:1:1631: Right_Paren
        	        // 
        	        {
        	        	mRight_Paren(); 

        	        }
        	        break;
        	    case 190 :
        	        // transactSqlServerLexer.g3:1:1643: Plus_Sign
        	        // 
        	        {
        	        	mPlus_Sign(); 

        	        }
        	        break;
        	    case 191 :
        	        // transactSqlServerLexer.g3:1:1653: Minus_Sign
        	        // 
        	        {
        	        	mMinus_Sign(); 

        	        }
        	        break;
        	    case 192 :
        	        // transactSqlServerLexer.g3:1:1664: Equals_Operator
        	        // 
        	        {
        	        	mEquals_Operator(); 

        	        }
        	        break;
        	    case 193 :
        	        // transactSqlServerLexer.g3:1:1680: Left_Brace
        	        // 
        	        {
        	        	mLeft_Brace(); 

        	        }
        	        break;
        	    case 194 :
        	        // transactSqlServerLexer.g3:1:1691: Right_Brace
        	        // 
        	        {
        	        	mRight_Brace(); 

        	        }
        	        break;
        	    case 195 :
        	        // transactSqlServerLexer.g3:1:1703: Left_Bracket
        	        // 
        	        {
        	        	mLeft_Bracket(); 

        	        }
        	        break;
        	    case 196 :
        	        // transactSqlServerLexer.g3:1:1716: Left_Bracket_Trigraph
        	        // 
        	        {
        	        	mLeft_Bracket_Trigraph(); 

        	        }
        	        break;
        	    case 197 :
        	        // transactSqlServerLexer.g3:1:1738: Right_Bracket
        	        // 
        	        {
        	        	mRight_Bracket(); 

        	        }
        	        break;
        	    case 198 :
        	        // transactSqlServerLexer.g3:1:1752: Right_Bracket_Trigraph
        	        // 
        	        {
        	        	mRight_Bracket_Trigraph(); 

        	        }
        	        break;
        	    case 199 :
        	        // transactSqlServerLexer.g3:1:1775: Vertical_Bar
        	        // 
        	        {
        	        	mVertical_Bar(); 

        	        }
        	        break;
        	    case 200 :
        	        // transactSqlServerLexer.g3:1:1788: Colon
        	        // 
        	        {
        	        	mColon(); 

        	        }
        	        break;
        	    case 201 :
        	        // transactSqlServerLexer.g3:1:1794: Semicolon
        	        // 
        	        {
        	        	mSemicolon(); 

        	        }
        	        break;
        	    case 202 :
        	        // transactSqlServerLexer.g3:1:1804: Double_Quote
        	        // 
        	        {
        	        	mDouble_Quote(); 

        	        }
        	        break;
        	    case 203 :
        	        // transactSqlServerLexer.g3:1:1817: Quote
        	        // 
        	        {
        	        	mQuote(); 

        	        }
        	        break;
        	    case 204 :
        	        // transactSqlServerLexer.g3:1:1823: Less_Than_Operator
        	        // 
        	        {
        	        	mLess_Than_Operator(); 

        	        }
        	        break;
        	    case 205 :
        	        // transactSqlServerLexer.g3:1:1842: Greater_Than_Operator
        	        // 
        	        {
        	        	mGreater_Than_Operator(); 

        	        }
        	        break;
        	    case 206 :
        	        // transactSqlServerLexer.g3:1:1864: Comma
        	        // 
        	        {
        	        	mComma(); 

        	        }
        	        break;
        	    case 207 :
        	        // transactSqlServerLexer.g3:1:1870: Period
        	        // 
        	        {
        	        	mPeriod(); 

        	        }
        	        break;
        	    case 208 :
        	        // transactSqlServerLexer.g3:1:1877: Question_Mark
        	        // 
        	        {
        	        	mQuestion_Mark(); 

        	        }
        	        break;
        	    case 209 :
        	        // transactSqlServerLexer.g3:1:1891: Slash
        	        // 
        	        {
        	        	mSlash(); 

        	        }
        	        break;
        	    case 210 :
        	        // transactSqlServerLexer.g3:1:1897: Number
        	        // 
        	        {
        	        	mNumber(); 

        	        }
        	        break;
        	    case 211 :
        	        // transactSqlServerLexer.g3:1:1904: String_Literal
        	        // 
        	        {
        	        	mString_Literal(); 

        	        }
        	        break;
        	    case 212 :
        	        // transactSqlServerLexer.g3:1:1919: Regular_Identifier
        	        // 
        	        {
        	        	mRegular_Identifier(); 

        	        }
        	        break;
        	    case 213 :
        	        // transactSqlServerLexer.g3:1:1938: Space
        	        // 
        	        {
        	        	mSpace(); 

        	        }
        	        break;
        	    case 214 :
        	        // transactSqlServerLexer.g3:1:1944: White_Space
        	        // 
        	        {
        	        	mWhite_Space(); 

        	        }
        	        break;
        	    case 215 :
        	        // transactSqlServerLexer.g3:1:1956: BAD
        	        // 
        	        {
        	        	mBAD(); 

        	        }
        	        break;

        	}

        }


    protected override void InitDFAs() 
    {
        base.InitDFAs();
    	dfa53 = new DFA53(this);
    	dfa52 = new DFA52(this);
    	dfa68 = new DFA68(this, new SpecialStateTransitionHandler(SpecialStateTransition68));
    }

    private int SpecialStateTransition68(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	IIntStream input = _input;
    	int _s = s;

        switch ( s )
        {
           	case 0 : 
    	        int LA68_29 = input.LA(1);

    	       	s = -1;
    	        if ( (LA68_29 == HEX_DIGIT) ) { s = 66; }

    	        else if ( ((LA68_29 >= 0 && LA68_29 <= HAVING) || (LA68_29 >= HIERARCHYID && LA68_29 <= 65535)) ) { s = 67; }

    	        else { s = 68; }

    	        if ( s >= 0 ) return s;
    	        break;

            case 1 : 
    	        int LA68_4 = input.LA(1);

    	       	s = -1;
    	        if ( (LA68_4 == CLUSTERED) ) { s = 1; }

    	        else if ( (LA68_4 == Dollar_Sign) ) { s = 2; }

    	        else if ( (LA68_4 == Double_Quote) ) { s = 3; }

    	        else if ( (LA68_4 == FALSE) ) { s = 4; }

    	        else if ( (LA68_4 == D) ) { s = 5; }

    	        else if ( (LA68_4 == Comma) ) { s = 6; }

    	        else if ( (LA68_4 == H) ) { s = 7; }

    	        else if ( (LA68_4 == Double_Colon) ) { s = 8; }

    	        else if ( (LA68_4 == HAVING) ) { s = 9; }

    	        else if ( (LA68_4 == E || LA68_4 == HEX_DIGIT) ) { s = 10; }

    	        else if ( (LA68_4 == COMMENT) ) { s = 11; }

    	        else if ( (LA68_4 == Concatenation_Operator) ) { s = 12; }

    	        else if ( (LA68_4 == ENCRYPTION || LA68_4 == HIERARCHYID) ) { s = 13; }

    	        else if ( (LA68_4 == ESCAPE || LA68_4 == HOLDLOCK) ) { s = 14; }

    	        else if ( (LA68_4 == ESC_SEQ || LA68_4 == Hash_Sign) ) { s = 15; }

    	        else if ( (LA68_4 == EXCEPT || LA68_4 == HexPair) ) { s = 16; }

    	        else if ( (LA68_4 == EXEC || LA68_4 == HexQuad) ) { s = 17; }

    	        else if ( (LA68_4 == EXISTS || LA68_4 == Hex_String_Literal) ) { s = 18; }

    	        else if ( (LA68_4 == End_Comment || LA68_4 == Hexit) ) { s = 19; }

    	        else if ( (LA68_4 == Equals_Operator || LA68_4 == Hyphen) ) { s = 20; }

    	        else if ( (LA68_4 == Exclamation || LA68_4 == I) ) { s = 21; }

    	        else if ( (LA68_4 == Extended_Latin_Without_Quotes) ) { s = 22; }

    	        else if ( (LA68_4 == F || LA68_4 == IGNORE_DUP_KEY) ) { s = 23; }

    	        else if ( (LA68_4 == IMAGE) ) { s = 24; }

    	        else if ( (LA68_4 == FILESTREAM || LA68_4 == INDEX) ) { s = 25; }

    	        else if ( (LA68_4 == FILLFACTOR || LA68_4 == INNER) ) { s = 26; }

    	        else if ( (LA68_4 == FLOAT || LA68_4 == INT) ) { s = 27; }

    	        else if ( (LA68_4 == FOR || LA68_4 == INTERSECT) ) { s = 28; }

    	        else if ( (LA68_4 == FORCESCAN || LA68_4 == INTO) ) { s = 29; }

    	        else if ( (LA68_4 == FORCESEEK || LA68_4 == IS) ) { s = 30; }

    	        else if ( (LA68_4 == FOREIGN) ) { s = 31; }

    	        else if ( (LA68_4 == CHECK) ) { s = 32; }

    	        else if ( (LA68_4 == DOT_Asterisk) ) { s = 33; }

    	        else if ( (LA68_4 == Digit) ) { s = 34; }

    	        else if ( (LA68_4 == L) ) { s = 35; }

    	        else if ( (LA68_4 == DISTINCT) ) { s = 36; }

    	        else if ( (LA68_4 == Greater_Than_Operator) ) { s = 37; }

    	        else if ( (LA68_4 == LIKE) ) { s = 38; }

    	        else if ( (LA68_4 == Dollar_ROWGUID) ) { s = 39; }

    	        else if ( (LA68_4 == CONSTRAINT) ) { s = 40; }

    	        else if ( (LA68_4 == GROUP) ) { s = 41; }

    	        else if ( (LA68_4 == CREATE) ) { s = 42; }

    	        else if ( (LA68_4 == Character_String_Literal) ) { s = 43; }

    	        else if ( (LA68_4 == Character_Set) ) { s = 44; }

    	        else if ( (LA68_4 == Character_Set_Name) ) { s = 45; }

    	        else if ( (LA68_4 == Circumflex) ) { s = 46; }

    	        else if ( (LA68_4 == DQUOTED_STRING) ) { s = 47; }

    	        else if ( (LA68_4 == KEY) ) { s = 48; }

    	        else if ( (LA68_4 == LEFT) ) { s = 49; }

    	        else if ( (LA68_4 == G) ) { s = 50; }

    	        else if ( (LA68_4 == Dollar_Identity) ) { s = 51; }

    	        else if ( (LA68_4 == GEOMETRY) ) { s = 52; }

    	        else if ( (LA68_4 == DOCUMENT) ) { s = 53; }

    	        else if ( (LA68_4 == CROSS) ) { s = 54; }

    	        else if ( (LA68_4 == Colon) ) { s = 55; }

    	        else if ( (LA68_4 == DATA_COMPRESSION) ) { s = 56; }

    	        else if ( ((LA68_4 >= DATE && LA68_4 <= DESC)) ) { s = 57; }

    	        else if ( (LA68_4 == Greater_Or_Equals_Operator) ) { s = 58; }

    	        else if ( (LA68_4 == HASH) ) { s = 59; }

    	        else if ( (LA68_4 == J) ) { s = 60; }

    	        else if ( (LA68_4 == IDENTITY) ) { s = 61; }

    	        else if ( (LA68_4 == 35 || LA68_4 == 81 || (LA68_4 >= FROM && LA68_4 <= FULL) || LA68_4 == IN || (LA68_4 >= JOIN && LA68_4 <= K)) ) { s = 62; }

    	        else if ( (LA68_4 == CHAR) ) { s = 63; }

    	        else if ( ((LA68_4 >= 9 && LA68_4 <= ANY) || LA68_4 == ASC) ) { s = 64; }

    	        else if ( ((LA68_4 >= 0 && LA68_4 <= 8) || (LA68_4 >= APPLY && LA68_4 <= AS) || (LA68_4 >= AT_Sign && LA68_4 <= CASCADE) || LA68_4 == GEOGRAPHY || (LA68_4 >= LINE_COMMENT && LA68_4 <= 65535)) ) { s = 65; }

    	        if ( s >= 0 ) return s;
    	        break;

            case 2 : 
    	        int LA68_332 = input.LA(1);

    	       	s = -1;
    	        if ( (LA68_332 == HOLDLOCK) ) { s = 332; }

    	        else if ( ((LA68_332 >= 0 && LA68_332 <= HIERARCHYID) || (LA68_332 >= Hash_Sign && LA68_332 <= 65535)) ) { s = 67; }

    	        if ( s >= 0 ) return s;
    	        break;

            case 3 : 
    	        int LA68_470 = input.LA(1);

    	       	s = -1;
    	        if ( (LA68_470 == H) ) { s = 470; }

    	        else if ( ((LA68_470 >= 0 && LA68_470 <= Greater_Than_Operator) || (LA68_470 >= HASH && LA68_470 <= 65535)) ) { s = 67; }

    	        if ( s >= 0 ) return s;
    	        break;

            case 4 : 
    	        int LA68_378 = input.LA(1);

    	       	s = -1;
    	        if ( (LA68_378 == HIERARCHYID) ) { s = 378; }

    	        else if ( ((LA68_378 >= 0 && LA68_378 <= HEX_DIGIT) || (LA68_378 >= HOLDLOCK && LA68_378 <= 65535)) ) { s = 67; }

    	        if ( s >= 0 ) return s;
    	        break;

            case 5 : 
    	        int LA68_792 = input.LA(1);

    	       	s = -1;
    	        if ( (LA68_792 == INT) ) { s = 792; }

    	        else if ( ((LA68_792 >= 0 && LA68_792 <= INNER) || (LA68_792 >= INTERSECT && LA68_792 <= 65535)) ) { s = 67; }

    	        if ( s >= 0 ) return s;
    	        break;

            case 6 : 
    	        int LA68_862 = input.LA(1);

    	       	s = -1;
    	        if ( (LA68_862 == CLUSTERED) ) { s = 862; }

    	        else if ( ((LA68_862 >= 0 && LA68_862 <= CHECK) || (LA68_862 >= COLLATE && LA68_862 <= 65535)) ) { s = 67; }

    	        if ( s >= 0 ) return s;
    	        break;

            case 7 : 
    	        int LA68_599 = input.LA(1);

    	       	s = -1;
    	        if ( (LA68_599 == INTERSECT) ) { s = 599; }

    	        else if ( ((LA68_599 >= 0 && LA68_599 <= INT) || (LA68_599 >= INTO && LA68_599 <= 65535)) ) { s = 67; }

    	        if ( s >= 0 ) return s;
    	        break;

            case 8 : 
    	        int LA68_705 = input.LA(1);

    	       	s = -1;
    	        if ( (LA68_705 == Hyphen) ) { s = 705; }

    	        else if ( ((LA68_705 >= 0 && LA68_705 <= Hexit) || (LA68_705 >= I && LA68_705 <= 65535)) ) { s = 67; }

    	        if ( s >= 0 ) return s;
    	        break;
        }
        NoViableAltException nvae68 =
            new NoViableAltException(dfa.Description, 68, _s, input);
        dfa.Error(nvae68);
        throw nvae68;
    }



    #endregion

    #region DFA

    private partial class DFA53 : DFA
    {
        const string DFA53_eotS =
            "\x0005\xFFFF";
        const string DFA53_eofS =
            "\x0005\xFFFF";
        const string DFA53_minS =
            "";
        const string DFA53_maxS =
            "";
        const string DFA53_acceptS =
            "";
        const string DFA53_specialS =
            "\x0005\xFFFF\x007d\x003e";
        static readonly string[] DFA53_transitionS = {
            };

        static readonly short[] DFA53_eot = DFA.UnpackEncodedString(DFA53_eotS);
        static readonly short[] DFA53_eof = DFA.UnpackEncodedString(DFA53_eofS);
        static readonly char[] DFA53_min = DFA.UnpackEncodedStringToUnsignedChars(DFA53_minS);
        static readonly char[] DFA53_max = DFA.UnpackEncodedStringToUnsignedChars(DFA53_maxS);
        static readonly short[] DFA53_accept = DFA.UnpackEncodedString(DFA53_acceptS);
        static readonly short[] DFA53_special = DFA.UnpackEncodedString(DFA53_specialS);
        static readonly short[][] DFA53_transition = DFA.UnpackEncodedStringArray(DFA53_transitionS);
    }
    #endregion DFA

    #region Constructor

	public transactSqlServerLexer(ICharStream input, IVEProvider engine)
		: base(input, new RecognizerSharedState(), engine) 
	{
    }
    #endregion Constructor

	public override string GetMessage(string msg)  // used for errors
	{
        StringBuilder sb = new StringBuilder();

        sb.Append("TransactSqlServer Lexer: ");

        if (this.Source != null) {
            sb.Append(this.Source.ToString());
            sb.Append(":::");
        }

        sb.AppendLine(msg);

        sb.AppendLine();
        sb.AppendLine();

        return sb.ToString();
	}

    public void SkipUntilNewLineOrEOF()
    {
        // Skip rest of the line.
        try
        {
            while (true)
            {
                int ch = input.LA(1);

                if (ch == CharStreamConstants.EndOfFile)
                {
                    break;
                }

                if (ch == ANY || ch == ASC)
                {
                    break;
                }
                
                input.Consume();
            }
        }
        catch (Exception ex)
        {
            ParserManagerV2.ParserErrorLogger.WriteParserError(GetMessage(ex));
        }
    }

	private string GetMessage(Exception ex)  // used for errors
	{
        StringBuilder sb = new StringBuilder();

        sb.Append("TransactSqlServer Lexer: ");

        if (this.Source != null) {
            sb.Append(this.Source.ToString());
            sb.Append(":::");
        }

        sb.AppendLine(ex.ToString());
        sb.AppendLine();
        sb.AppendLine();

        return sb.ToString();
	}
}
}
