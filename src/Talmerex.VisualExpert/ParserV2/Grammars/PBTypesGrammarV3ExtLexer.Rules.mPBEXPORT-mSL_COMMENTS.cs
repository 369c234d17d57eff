using System.Collections.Generic;

using System.Collections;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	#pragma warning disable 168, 219
	#pragma warning disable 162
	
	
	public partial class PBTypesGrammarV3ExtLexer : BaseLexer
	{

    // $ANTLR start "PBEXPORT"
    [GrammarRuleAttribute("PBEXPORT")]
    private void mPBEXPORT() // throws RecognitionException [2]
    {
    		try
    		{
    			// The letters are matched one fragment at a time. Under backtracking, a letter
    			// that fails leaves state.failed set and returns before state.type is written, so
    			// the caller can try another rule. The same pattern applies to every keyword rule
    			// below.
    			int _type = PBEXPORT;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:509:9: ( P B E X P O R T )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:509:11: P B E X P O R T
    			{
    			mP(); if (state.failed) return ;
    
    			mB(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mX(); if (state.failed) return ;
    
    			mP(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			}

    			// Type and channel are published only after all eight letters have matched.
    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "PBEXPORT"

    // $ANTLR start "RELEASE"
    [GrammarRuleAttribute("RELEASE")]
    private void mRELEASE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = RELEASE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:515:9: ( R E L E A S E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:515:11: R E L E A S E
    			{
    			mR(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mA(); if (state.failed) return ;
    
    			mS(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "RELEASE"

    // $ANTLR start "SELECT"
    [GrammarRuleAttribute("SELECT")]
    private void mSELECT() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = SELECT;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:521:9: ( S E L E C T )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:521:11: S E L E C T
    			{
    			mS(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "SELECT"

    // $ANTLR start "SELECTBLOB"
    [GrammarRuleAttribute("SELECTBLOB")]
    private void mSELECTBLOB() // throws RecognitionException [2]
    {
    		try
    		{
    			// SELECTBLOB begins with the same six letters as SELECT. The lexer's prediction,
    			// not this method, decides which of the two rules runs.
    			int _type = SELECTBLOB;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:527:9: ( S E L E C T B L O B )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:527:11: S E L E C T B L O B
    			{
    			mS(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			mB(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mB(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "SELECTBLOB"

    // $ANTLR start "UPDATE"
    [GrammarRuleAttribute("UPDATE")]
    private void mUPDATE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = UPDATE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:533:9: ( U P D A T E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:533:11: U P D A T E
    			{
    			mU(); if (state.failed) return ;
    
    			mP(); if (state.failed) return ;
    
    			mD(); if (state.failed) return ;
    
    			mA(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "UPDATE"

    // $ANTLR start "UPDATEBLOB"
    [GrammarRuleAttribute("UPDATEBLOB")]
    private void mUPDATEBLOB() // throws RecognitionException [2]
    {
    		try
    		{
    			// UPDATEBLOB shares its first six letters with UPDATE. Which rule runs is chosen
    			// before this method is entered.
    			int _type = UPDATEBLOB;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:539:9: ( U P D A T E B L O B )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:539:13: U P D A T E B L O B
    			{
    			mU(); if (state.failed) return ;
    
    			mP(); if (state.failed) return ;
    
    			mD(); if (state.failed) return ;
    
    			mA(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mB(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mB(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "UPDATEBLOB"

    // $ANTLR start "INSERT"
    [GrammarRuleAttribute("INSERT")]
    private void mINSERT() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = INSERT;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:545:9: ( I N S E R T )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:545:11: I N S E R T
    			{
    			mI(); if (state.failed) return ;
    
    			mN(); if (state.failed) return ;
    
    			mS(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "INSERT"

    // $ANTLR start "MERGE"
    [GrammarRuleAttribute("MERGE")]
    private void mMERGE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = MERGE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:551:9: ( M E R G E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:551:11: M E R G E
    			{
    			mM(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mG(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "MERGE"

    // $ANTLR start "DELETE"
    [GrammarRuleAttribute("DELETE")]
    private void mDELETE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = DELETE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:557:9: ( D E L E T E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:557:11: D E L E T E
    			{
    			mD(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "DELETE"

    // $ANTLR start "PREPARE"
    [GrammarRuleAttribute("PREPARE")]
    private void mPREPARE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = PREPARE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:563:9: ( P R E P A R E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:563:11: P R E P A R E
    			{
    			mP(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mP(); if (state.failed) return ;
    
    			mA(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "PREPARE"

    // $ANTLR start "EXECUTE"
    [GrammarRuleAttribute("EXECUTE")]
    private void mEXECUTE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = EXECUTE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:569:9: ( E X E C U T E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:569:11: E X E C U T E
    			{
    			mE(); if (state.failed) return ;
    
    			mX(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mU(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "EXECUTE"

    // $ANTLR start "IMMEDIATE"
    [GrammarRuleAttribute("IMMEDIATE")]
    private void mIMMEDIATE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = IMMEDIATE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:575:9: ( I M M E D I A T E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:575:11: I M M E D I A T E
    			{
    			mI(); if (state.failed) return ;
    
    			mM(); if (state.failed) return ;
    
    			mM(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mD(); if (state.failed) return ;
    
    			mI(); if (state.failed) return ;
    
    			mA(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "IMMEDIATE"

    // $ANTLR start "DECLARE"
    [GrammarRuleAttribute("DECLARE")]
    private void mDECLARE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = DECLARE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:581:9: ( D E C L A R E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:581:11: D E C L A R E
    			{
    			mD(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mA(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "DECLARE"

    // $ANTLR start "CLOSE"
    [GrammarRuleAttribute("CLOSE")]
    private void mCLOSE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = CLOSE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:587:9: ( C L O S E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:587:11: C L O S E
    			{
    			mC(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mS(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "CLOSE"

    // $ANTLR start "FETCH"
    [GrammarRuleAttribute("FETCH")]
    private void mFETCH() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = FETCH;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:593:9: ( F E T C H )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:593:11: F E T C H
    			{
    			mF(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mH(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "FETCH"

    // $ANTLR start "OPEN"
    [GrammarRuleAttribute("OPEN")]
    private void mOPEN() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = OPEN;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:599:9: ( O P E N )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:599:11: O P E N
    			{
    			mO(); if (state.failed) return ;
    
    			mP(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mN(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "OPEN"

    // $ANTLR start "COMMIT"
    [GrammarRuleAttribute("COMMIT")]
    private void mCOMMIT() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = COMMIT;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:605:9: ( C O M M I T )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:605:11: C O M M I T
    			{
    			mC(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mM(); if (state.failed) return ;
    
    			mM(); if (state.failed) return ;
    
    			mI(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "COMMIT"

    // $ANTLR start "ROLLBACK"
    [GrammarRuleAttribute("ROLLBACK")]
    private void mROLLBACK() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = ROLLBACK;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:611:9: ( R O L L B A C K )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:611:11: R O L L B A C K
    			{
    			mR(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mB(); if (state.failed) return ;
    
    			mA(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mK(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "ROLLBACK"

    // $ANTLR start "CONNECT"
    [GrammarRuleAttribute("CONNECT")]
    private void mCONNECT() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = CONNECT;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:617:9: ( C O N N E C T )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:617:11: C O N N E C T
    			{
    			mC(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mN(); if (state.failed) return ;
    
    			mN(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "CONNECT"

    // $ANTLR start "DISCONNECT"
    [GrammarRuleAttribute("DISCONNECT")]
    private void mDISCONNECT() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = DISCONNECT;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:623:9: ( D I S C O N N E C T )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:623:11: D I S C O N N E C T
    			{
    			mD(); if (state.failed) return ;
    
    			mI(); if (state.failed) return ;
    
    			mS(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mN(); if (state.failed) return ;
    
    			mN(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "DISCONNECT"

    // $ANTLR start "TYPE"
    [GrammarRuleAttribute("TYPE")]
    private void mTYPE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = TYPE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:629:9: ( T Y P E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:629:11: T Y P E
    			{
    			mT(); if (state.failed) return ;
    
    			mY(); if (state.failed) return ;
    
    			mP(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "TYPE"

    // $ANTLR start "DESCRIBE"
    [GrammarRuleAttribute("DESCRIBE")]
    private void mDESCRIBE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = DESCRIBE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:635:9: ( D E S C R I B E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:635:11: D E S C R I B E
    			{
    			mD(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mS(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mI(); if (state.failed) return ;
    
    			mB(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "DESCRIBE"

    // $ANTLR start "READONLY"
    [GrammarRuleAttribute("READONLY")]
    private void mREADONLY() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = READONLY;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:641:9: ( R E A D O N L Y )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:641:11: R E A D O N L Y
    			{
    			mR(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mA(); if (state.failed) return ;
    
    			mD(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mN(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			mY(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "READONLY"

    // $ANTLR start "CURSOR"
    [GrammarRuleAttribute("CURSOR")]
    private void mCURSOR() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = CURSOR;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:647:9: ( C U R S O R )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:647:11: C U R S O R
    			{
    			mC(); if (state.failed) return ;
    
    			mU(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mS(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "CURSOR"

    // $ANTLR start "PROCEDURE"
    [GrammarRuleAttribute("PROCEDURE")]
    private void mPROCEDURE() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = PROCEDURE;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:653:9: ( P R O C E D U R E )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:653:11: P R O C E D U R E
    			{
    			mP(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mO(); if (state.failed) return ;
    
    			mC(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mD(); if (state.failed) return ;
    
    			mU(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "PROCEDURE"

    // $ANTLR start "EXTERNAL"
    [GrammarRuleAttribute("EXTERNAL")]
    private void mEXTERNAL() // throws RecognitionException [2]
    {
    		try
    		{
    			int _type = EXTERNAL;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:659:9: ( E X T E R N A L )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:659:11: E X T E R N A L
    			{
    			mE(); if (state.failed) return ;
    
    			mX(); if (state.failed) return ;
    
    			mT(); if (state.failed) return ;
    
    			mE(); if (state.failed) return ;
    
    			mR(); if (state.failed) return ;
    
    			mN(); if (state.failed) return ;
    
    			mA(); if (state.failed) return ;
    
    			mL(); if (state.failed) return ;
    
    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "EXTERNAL"

    // $ANTLR start "DQUOTED_STRING"
    [GrammarRuleAttribute("DQUOTED_STRING")]
    private void mDQUOTED_STRING() // throws RecognitionException [2]
    {
    		try
    		{
    			// A double-quoted string is the quote, then any run of escapes or characters other
    			// than '~' and '"', then the closing quote. For example, "a~"b" is a single token
    			// holding an escaped quote.
    			int _type = DQUOTED_STRING;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:664:2: ( '\"' ( ESC_SEQ |~ ( '~' | '\"' ) )* '\"' )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:664:5: '\"' ( ESC_SEQ |~ ( '~' | '\"' ) )* '\"'
    			{
    			Match('\"'); if (state.failed) return ;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:664:9: ( ESC_SEQ |~ ( '~' | '\"' ) )*
    			bool loop4 = true;
    			do 
    			{
    				int alt4 = 3;
    				int LA4_0 = input.LA(1);

    				// Per the grammar, this constant stands for '~' here. It must be tested before
    				// the range below, because '~' also falls inside 35..65535 and would otherwise
    				// be consumed as a plain character.
    				if ( (LA4_0 == MINUSEQUAL) )
    				{
    					alt4 = 1;
    				}
    				else if ( ((LA4_0 >= 0 && LA4_0 <= 33) || (LA4_0 >= 35 && LA4_0 <= 65535)) )
    				{
    					alt4 = 2;
    				}

    				switch ( alt4 ) 
    				{
    					case 1 :
    					    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:664:11: ESC_SEQ
    					    {
    					    	mESC_SEQ(); if (state.failed) return ;

    					    }
    					    break;
    					case 2 :
    					    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:665:5: ~ ( '~' | '\"' )
    					    {
    					    	// Any character other than '~' or '"', including newlines, is
    					    	// taken as-is, so a string may span lines.
    					    	input.Consume();
    					    	state.failed = false;

    					    }
    					    break;

    					// Only '"' or end of input reaches this branch. At end of input, the
    					// closing Match below fails.
    					default:
    					    loop4 = false;
    					    break;
    				}
    			} while (loop4);

    			// If the input ends before a closing quote, this Match reports the failure for the
    			// whole string.
    			Match('\"'); if (state.failed) return ;

    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "DQUOTED_STRING"

    // $ANTLR start "ESC_SEQ"
    [GrammarRuleAttribute("ESC_SEQ")]
    private void mESC_SEQ() // throws RecognitionException [2]
    {
    		try
    		{
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:672:8: ( '~b' | '~t' | '~n' | '~f' | '~r' | '~\"' | '~\\'' | '~~' | '~' )
    			int alt5 = 9;
    			int LA5_0 = input.LA(1);

    			// As in the string rules, this constant is compared against the character code and
    			// stands for '~'.
    			if ( (LA5_0 == MINUSEQUAL) )
    			{
    				// Two characters of lookahead pick the escape. For example, "~n" is
    				// alternative 3 and "~q" is alternative 9.
    				switch ( input.LA(2) ) 
    				{
    				case 'b':
    					{
    					alt5 = 1;
    					}
    					break;
    				case 't':
    					{
    					alt5 = 2;
    					}
    					break;
    				case 'n':
    					{
    					alt5 = 3;
    					}
    					break;
    				case 'f':
    					{
    					alt5 = 4;
    					}
    					break;
    				case 'r':
    					{
    					alt5 = 5;
    					}
    					break;
    				case '\"':
    					{
    					alt5 = 6;
    					}
    					break;
    				case '\'':
    					{
    					alt5 = 7;
    					}
    					break;
    				case '~':
    					{
    					alt5 = 8;
    					}
    					break;
    				default:
    					// A tilde followed by any other character, or by end of input, consumes
    					// only the tilde. The next character is then read as ordinary string
    					// content, or as the closing quote.
    					alt5 = 9;
    					break;
    				}

    			}
    			else
    			{
    				// While backtracking, the rule fails quietly instead of throwing, so a
    				// speculative attempt can be abandoned. The callers only enter this rule after
    				// seeing '~', so this path is not reached from them.
    				if (state.backtracking > 0) {state.failed = true; return ;}
    				NoViableAltException nvae_d4s0 =
    					new NoViableAltException("", 4, 0, input);

    				throw nvae_d4s0;
    			}

    			switch ( alt5 ) 
    			{
    				case 1 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:672:11: '~b'
    				    {
    				    	Match("~b"); if (state.failed) return ;

    				    }
    				    break;
    				case 2 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:673:5: '~t'
    				    {
    				    	Match("~t"); if (state.failed) return ;

    				    }
    				    break;
    				case 3 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:674:5: '~n'
    				    {
    				    	Match("~n"); if (state.failed) return ;

    				    }
    				    break;
    				case 4 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:675:5: '~f'
    				    {
    				    	Match("~f"); if (state.failed) return ;

    				    }
    				    break;
    				case 5 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:676:5: '~r'
    				    {
    				    	Match("~r"); if (state.failed) return ;

    				    }
    				    break;
    				case 6 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:677:5: '~\"'
    				    {
    				    	Match("~\""); if (state.failed) return ;

    				    }
    				    break;
    				case 7 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:678:5: '~\\''
    				    {
    				    	Match("~'"); if (state.failed) return ;

    				    }
    				    break;
    				case 8 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:679:11: '~~'
    				    {
    				    	Match("~~"); if (state.failed) return ;

    				    }
    				    break;
    				case 9 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:680:6: '~'
    				    {
    				    	Match('~');
    				    	if (state.failed) return ;

    				    }
    				    break;

    			}
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "ESC_SEQ"

    // $ANTLR start "QUOTED_STRING"
    [GrammarRuleAttribute("QUOTED_STRING")]
    private void mQUOTED_STRING() // throws RecognitionException [2]
    {
    		try
    		{
    			// A single-quoted string follows the same rule as DQUOTED_STRING, with the roles
    			// of the two quote characters swapped. A '"' inside it is plain content.
    			int _type = QUOTED_STRING;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:684:2: ( '\\'' ( ESC_SEQ |~ ( '~' | '\\'' ) )* '\\'' )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:684:5: '\\'' ( ESC_SEQ |~ ( '~' | '\\'' ) )* '\\''
    			{
    			// Per the grammar, the constant passed here stands for the apostrophe.
    			Match(DECLARE); if (state.failed) return ;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:684:10: ( ESC_SEQ |~ ( '~' | '\\'' ) )*
    			bool loop6 = true;
    			do 
    			{
    				int alt6 = 3;
    				int LA6_0 = input.LA(1);

    				if ( (LA6_0 == MINUSEQUAL) )
    				{
    					alt6 = 1;
    				}
    				else if ( ((LA6_0 >= 0 && LA6_0 <= 38) || (LA6_0 >= 40 && LA6_0 <= 65535)) )
    				{
    					alt6 = 2;
    				}

    				switch ( alt6 ) 
    				{
    					case 1 :
    					    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:684:12: ESC_SEQ
    					    {
    					    	mESC_SEQ(); if (state.failed) return ;

    					    }
    					    break;
    					case 2 :
    					    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:685:7: ~ ( '~' | '\\'' )
    					    {
    					    	input.Consume();
    					    	state.failed = false;

    					    }
    					    break;

    					default:
    					    loop6 = false;
    					    break;
    				}
    			} while (loop6);

    			// An unterminated single-quoted string fails here, at end of input.
    			Match(DECLARE); if (state.failed) return ;

    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "QUOTED_STRING"

    // $ANTLR start "ENUM"
    [GrammarRuleAttribute("ENUM")]
    private void mENUM() // throws RecognitionException [2]
    {
    		try
    		{
    			// An enum value is an identifier immediately followed by '!'. For example,
    			// "center!" becomes one ENUM token rather than an ID and a separate '!'.
    			int _type = ENUM;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:693:9: ( ID_PARTS '!' )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:693:11: ID_PARTS '!'
    			{
    			mID_PARTS(); if (state.failed) return ;
    
    			// Per the grammar, the constant passed here stands for '!'.
    			Match(CURSOR); if (state.failed) return ;

    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "ENUM"

    // $ANTLR start "ID"
    [GrammarRuleAttribute("ID")]
    private void mID() // throws RecognitionException [2]
    {
    		try
    		{
    			// ID and ENUM start the same way. Which one runs is settled before this rule is
    			// entered, so a trailing '!' never reaches this method.
    			int _type = ID;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:697:23: ( ID_PARTS )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:698:9: ID_PARTS
    			{
    			mID_PARTS(); if (state.failed) return ;

    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "ID"

    // $ANTLR start "NUMBER"
    [GrammarRuleAttribute("NUMBER")]
    private void mNUMBER() // throws RecognitionException [2]
    {
    		try
    		{
    			// The accepted mantissa forms are "12.", "12.5", ".5" and "12". These may be
    			// followed by an exponent and then a one-letter suffix. For example, "1.5e-3d" is
    			// one NUMBER token.
    			int _type = NUMBER;
    			int _channel = DefaultTokenChannel;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:703:25: ( NUM POINT ( NUM )? | POINT NUM | NUM )
    			int alt7 = 3;
    			try 
    			{
    				// The DFA chooses among the three mantissa forms before anything is consumed.
    				// A lone "." therefore does not become a number.
    				alt7 = dfa7.Predict(input);
    			}
    			catch (NoViableAltException) 
    			{
    				// A prediction failure is rethrown unchanged to the caller.
    				throw;
    			}
    			switch (alt7) 
    			{
    			    case 1 :
    			        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:703:27: NUM POINT ( NUM )?
    			        {
    			        	mNUM(); if (state.failed) return ;
    			        	mPOINT(); if (state.failed) return ;
    			        	int alt8 = 2;
    			        	int LA8_0 = input.LA(1);

    			        	// Digits after the point are optional, so "12." is a complete
    			        	// mantissa.
    			        	if ( ((LA8_0 >= DO && LA8_0 <= ELSE)) )
    			        	{
    			        	    alt8 = 1;
    			        	}
    			        	switch (alt8) 
    			        	{
    			        	    case 1 :
    			        	        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:703:38: NUM
    			        	        {
    			        	        	mNUM(); if (state.failed) return ;

    			        	        }
    			        	        break;

    			        	}

    			        }
    			        break;
    			    case 2 :
    			        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:704:16: POINT NUM
    			        {
    			        	mPOINT(); if (state.failed) return ;
    			        	mNUM(); if (state.failed) return ;

    			        }
    			        break;
    			    case 3 :
    			        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:705:16: NUM
    			        {
    			        	mNUM(); if (state.failed) return ;

    			        }
    			        break;

    			}

    			int alt9 = 2;
    			int LA9_0 = input.LA(1);

    			// The exponent is taken only when the syntactic predicate confirms that it can be
    			// completed. Otherwise the 'e' is left for the next token. For example, in "3else"
    			// the number stops at "3".
    			if ( (LA9_0 == E_QUOTE || LA9_0 == INSERT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) )
    			{
    			    alt9 = 1;
    			}
    			switch (alt9) 
    			{
    			    case 1 :
    			        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:706:9: E ( '+' | '-' )? NUM
    			        {
    			        	mE(); if (state.failed) return ;
    			        	int alt10 = 2;
    			        	int LA10_0 = input.LA(1);

    			        	// Per the grammar, these constants stand for '+' and '-'. At most one
    			        	// sign is allowed, so "1e+-2" does not lex as one number.
    			        	if ( (LA10_0 == DESTROY || LA10_0 == DISCONNECT) )
    			        	{
    			        	    alt10 = 1;
    			        	}
    			        	switch (alt10) 
    			        	{
    			        	    case 1 :
    			        	        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:706:11: ( '+' | '-' )
    			        	        {
    			        	        	input.Consume();
    			        	        	state.failed = false;

    			        	        }
    			        	        break;

    			        	}

    			        	// At least one digit is required after the optional sign.
    			        	mNUM(); if (state.failed) return ;

    			        }
    			        break;

    			}

    			int alt11 = 2;
    			int LA11_0 = input.LA(1);

    			// The suffix accepts F, f, D and d, plus the full-width forms of F and f (U+FF26
    			// and U+FF46). It is also gated by a predicate, so a following identifier letter
    			// is not swallowed.
    			if ( (LA11_0 == 68 || LA11_0 == 70 || LA11_0 == 100 || LA11_0 == 102 || LA11_0 == 65318 || LA11_0 == 65350) && (EvaluatePredicate(synpred3_PBTypesGrammarV3Ext_fragment)) )
    			{
    			    alt11 = 1;
    			}
    			switch (alt11) 
    			{
    			    case 1 :
    			        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:712:9: ( 'F' | 'f' | 'D' | 'd' | '\uFF26' | '\uFF46' )
    			        {
    			        	// Exactly one suffix character is consumed. "1.0ff" leaves the second
    			        	// 'f' for the next token.
    			        	input.Consume();
    			        	state.failed = false;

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
    // $ANTLR end "NUMBER"

    // $ANTLR start "NUM"
    [GrammarRuleAttribute("NUM")]
    private void mNUM() // throws RecognitionException [2]
    {
    		try
    		{
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:720:5: ( DIGIT ( DIGIT )* )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:721:9: DIGIT ( DIGIT )*
    			{
    			// NUM needs at least one digit. The loop then takes digits greedily, so "0012" is
    			// a single run.
    			mDIGIT(); if (state.failed) return ;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:721:15: ( DIGIT )*
    			bool loop12 = true;
    			while (loop12)
    			{
    			    int alt12 = 2;
    			    int LA12_0 = input.LA(1);

    			    // Per the grammar, this constant range is the digit range.
    			    if ( ((LA12_0 >= DO && LA12_0 <= ELSE)) )
    			    {
    			        alt12 = 1;
    			    }

    			    switch (alt12) 
    			    {
    			    	case 1 :
    			    	    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:721:15: DIGIT
    			    	    {
    			    	    	mDIGIT(); if (state.failed) return ;

    			    	    }
    			    	    break;

    			    	default:
    			    	    loop12 = false;
    			    	    break;
    			    }
    			}

    			}

    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "NUM"

    // $ANTLR start "NEWLINECHAR"
    [GrammarRuleAttribute("NEWLINECHAR")]
    private void mNEWLINECHAR() // throws RecognitionException [2]
    {
    		try
    		{
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:728:9: ( ( '\\r' )+ ( '\\n' )? | '\\n' )
    			int alt16 = 2;
    			int LA16_0 = input.LA(1);

    			// Per the grammar, the constant compared here stands for '\r', and B on the next
    			// test stands for '\n'.
    			if ( (LA16_0 == BOOLEAN) )
    			{
    				alt16 = 1;
    			}
    			else if ( (LA16_0 == B) )
    			{
    				alt16 = 2;
    			}
    			else 
    			{
    				if (state.backtracking > 0) {state.failed = true; return ;}
    				NoViableAltException nvae_d14s0 =
    					new NoViableAltException("", 14, 0, input);

    				throw nvae_d14s0;
    			}

    			switch ( alt16 ) 
    			{
    				case 1 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:728:11: ( '\\r' )+ ( '\\n' )?
    				    {
    				    	// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:728:11: ( '\\r' )+
    				    	int cnt15 = 0;
    				    	bool loop15 = true;
    				    	while (loop15)
    				    	{
    				    	    int alt15 = 2;
    				    	    int LA15_0 = input.LA(1);

    				    	    if ( (LA15_0 == BOOLEAN) )
    				    	    {
    				    	        alt15 = 1;
    				    	    }

    				    	    switch (alt15) 
    				    	    {
    				    	    	case 1 :
    				    	    	    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:728:11: '\\r'
    				    	    	    {
    				    	    	    	Match(BOOLEAN); if (state.failed) return ;

    				    	    	    }
    				    	    	    break;

    				    	    	default:
    				    	    	    // A run needs at least one '\r'. The first pass always has
    				    	    	    // one because of the outer test, so the early-exit error
    				    	    	    // is not reachable from this path.
    				    	    	    if ( cnt15 >= 1 ) { loop15 = false; break; }
    				    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    				    	    	    EarlyExitException eee = new EarlyExitException(12, input);
    				    	    	    throw eee;
    				    	    }
    				    	    cnt15++;
    				    	}

    				    	// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:728:17: ( '\\n' )?
    				    	int alt17 = 2;
    				    	int LA17_0 = input.LA(1);

    				    	if ( (LA17_0 == B) )
    				    	{
    				    	    alt17 = 1;
    				    	}
    				    	switch (alt17) 
    				    	{
    				    	    case 1 :
    				    	        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:728:17: '\\n'
    				    	        {
    				    	        	Match(B); if (state.failed) return ;

    				    	        }
    				    	        break;

    				    	}

    				    }
    				    break;
    				case 2 :
    				    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:729:11: '\\n'
    				    {
    				    	Match(B); if (state.failed) return ;

    				    }
    				    break;

    			}
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "NEWLINECHAR"

    // $ANTLR start "SL_COMMENT"
    [GrammarRuleAttribute("SL_COMMENT")]
    private void mSL_COMMENT() // throws RecognitionException [2]
    {
    		try
    		{
    			 // SL_COMMENT is a fragment, so it emits no token of its own. It records the
    			 // starter and ender spans for ProcessSLComment.
    			 CommonToken commentSLSTARTER = null;
    			 CommonToken commentSLENDER = null;

    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:734:5: ( SLSTARTER ( options {greedy=false; } : ~ ( '\\n' | '\\r' ) )* ( NEWLINECHAR | EOF ) )
    			{
    			int commentSLSTARTERStart = CharIndex;
    			int commentSLSTARTERStartLine = Line;
    			int commentSLSTARTERStartCharPos = CharPositionInLine;
    			mSLSTARTER(); if (state.failed) return ;
    			// Token stop indexes are inclusive, so the stop is CharIndex - 1, the last
    			// character the starter consumed.
    			commentSLSTARTER = new CommonToken(input, TokenTypes.Invalid, TokenChannels.Default, commentSLSTARTERStart, CharIndex - 1);
    			commentSLSTARTER.Line = commentSLSTARTERStartLine;
    			commentSLSTARTER.CharPositionInLine = commentSLSTARTERStartCharPos;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:735:9: ( options {greedy=false; } : ~ ( '\\n' | '\\r' ) )*
    			bool loop18 = true;
    			while (loop18)
    			{
    			    int alt18 = 2;
    			    int LA18_0 = input.LA(1);

    			    // The comment body is every character except '\n' and '\r'. Per the grammar,
    			    // the constant bounds here skip exactly those two codes.
    			    if ( ((LA18_0 >= 0 && LA18_0 <= 9) || (LA18_0 >= BAD && LA18_0 <= BLOB) || (LA18_0 >= BYTE && LA18_0 <= 65535)) )
    			    {
    			        alt18 = 1;
    			    }

    			    switch (alt18) 
    			    {
    			    	case 1 :
    			    	    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:735:36: ~ ( '\\n' | '\\r' )
    			    	    {
    			    	    	input.Consume();
    			    	    	state.failed = false;

    			    	    }
    			    	    break;

    			    	default:
    			    	    loop18 = false;
    			    	    break;
    			    }
    			}

    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:738:9: ( NEWLINECHAR | EOF )
    			int alt21 = 2;
    			int LA21_0 = input.LA(1);

    			// Anything other than a line break at this point can only be end of input, because
    			// the body loop stops only on a line break or at the end.
    			if ( (LA21_0 == B || LA21_0 == BOOLEAN) )
    			{
    			    alt21 = 1;
    			}
    			else 
    			{
    			    alt21 = 2;}
    			switch (alt21) 
    			{
    			    case 1 :
    			        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:738:11: NEWLINECHAR
    			        {
    			        	int commentSLENDERStart = CharIndex;
    			        	int commentSLENDERStartLine = Line;
    			        	int commentSLENDERStartCharPos = CharPositionInLine;
    			        	mNEWLINECHAR(); if (state.failed) return ;
    			        	commentSLENDER = new CommonToken(input, TokenTypes.Invalid, TokenChannels.Default, commentSLENDERStart, CharIndex - 1);
    			        	commentSLENDER.Line = commentSLENDERStartLine;
    			        	commentSLENDER.CharPositionInLine = commentSLENDERStartCharPos;
    			        	// ProcessSLComment runs only on the real pass, never during
    			        	// backtracking, so a speculative match records nothing.
    			        	if ( (state.backtracking == 0) )
    			        	{
    			        	 ProcessSLComment(commentSLSTARTER, commentSLENDER); 
    			        	}

    			        }
    			        break;
    			    case 2 :
    			        // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:738:26: EOF
    			        {
    			        	// A comment on the last line, with no line break, ends at EOF. This
    			        	// path never calls ProcessSLComment, so only comments ended by a line
    			        	// break are processed by it.
    			        	Match(-1); if (state.failed) return ;

    			        }
    			        break;

    			}

    			}
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "SL_COMMENT"

    // $ANTLR start "SL_COMMENTS"
    [GrammarRuleAttribute("SL_COMMENTS")]
    private void mSL_COMMENTS() // throws RecognitionException [2]
    {
    		try
    		{
    			// SL_COMMENTS folds consecutive line comments, separated only by whitespace, into
    			// one hidden token. It spans from the first comment to the last one taken.
    			int _type = SL_COMMENTS;
    			int _channel = DefaultTokenChannel;
    			 CommonToken firstComment = null;
    			 // nextComment stays null when only one comment is in the run. CreateCommentItem
    			 // receives that null in the single-comment case.
    			 CommonToken nextComment = null;

    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:752:2: ( SL_COMMENT ( WS )* ( options {greedy=false; } : {...}? SL_COMMENT ( WS )* )* )
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:752:4: SL_COMMENT ( WS )* ( options {greedy=false; } : {...}? SL_COMMENT ( WS )* )*
    			{
    			int firstCommentStart = CharIndex;
    			int firstCommentStartLine = Line;
    			int firstCommentStartCharPos = CharPositionInLine;
    			mSL_COMMENT(); if (state.failed) return ;
    			// The first comment's span is captured before the whitespace is consumed, so
    			// trailing blanks are not part of it.
    			firstComment = new CommonToken(input, TokenTypes.Invalid, TokenChannels.Default, firstCommentStart, CharIndex - 1);
    			firstComment.Line = firstCommentStartLine;
    			firstComment.CharPositionInLine = firstCommentStartCharPos;
    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:754:4: ( WS )*
    			bool loop22 = true;
    			while (loop22)
    			{
    			    int alt22 = 2;
    			    int LA22_0 = input.LA(1);

    			    // Per the grammar, these codes are the whitespace characters WS starts with.
    			    // The 9 is the tab.
    			    if ( (LA22_0 == CREATE || LA22_0 == 9) )
    			    {
    			        alt22 = 1;
    			    }

    			    switch (alt22) 
    			    {
    			    	case 1 :
    			    	    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:754:4: WS
    			    	    {
    			    	    	mWS(); if (state.failed) return ;

    			    	    }
    			    	    break;

    			    	default:
    			    	    loop22 = false;
    			    	    break;
    			    }
    			}

    			// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:756:4: ( options {greedy=false; } : {...}? SL_COMMENT ( WS )* )*
    			bool loop25 = true;
    			while (loop25)
    			{
    			    int alt25 = 2;
    			    int LA25_0 = input.LA(1);

    			    // Per the grammar, this constant stands for the first character of a comment
    			    // starter. Only that character is checked here, and IsSL_COMMENT below
    			    // confirms the rest.
    			    if ( (LA25_0 == DIVEQUAL) )
    			    {
    			        alt25 = 1;
    			    }

    			    switch (alt25) 
    			    {
    			    	case 1 :
    			    	    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:756:34: {...}? SL_COMMENT ( WS )*
    			    	    {
    			    	    	// When the lookahead is not really a comment, the run ends at the
    			    	    	// last comment taken, and the item is created from what has been
    			    	    	// collected so far. This check is skipped while backtracking.
    			    	    	if ( (state.backtracking == 0) && !IsSL_COMMENT() ) 
    			    	    	{
    			    	    	  CreateCommentItem(firstComment, nextComment, false);
    			    	    	  return ;
    			    	    	}
    			    	    	int nextCommentStart = CharIndex;
    			    	    	int nextCommentStartLine = Line;
    			    	    	int nextCommentStartCharPos = CharPositionInLine;
    			    	    	mSL_COMMENT(); if (state.failed) return ;
    			    	    	// Each further comment replaces nextComment, so after the loop it
    			    	    	// holds the last comment of the run.
    			    	    	nextComment = new CommonToken(input, TokenTypes.Invalid, TokenChannels.Default, nextCommentStart, CharIndex - 1);
    			    	    	nextComment.Line = nextCommentStartLine;
    			    	    	nextComment.CharPositionInLine = nextCommentStartCharPos;
    			    	    	// .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:762:6: ( WS )*
    			    	    	bool loop24 = true;
    			    	    	while (loop24)
    			    	    	{
    			    	    	    int alt24 = 2;
    			    	    	    int LA24_0 = input.LA(1);

    			    	    	    if ( (LA24_0 == CREATE || LA24_0 == 9) )
    			    	    	    {
    			    	    	        alt24 = 1;
    			    	    	    }

    			    	    	    switch (alt24) 
    			    	    	    {
    			    	    	    	case 1 :
    			    	    	    	    // .\\Grammars\\PBTypesGrammarV3ExtLexer.g3:762:6: WS
    			    	    	    	    {
    			    	    	    	    	mWS(); if (state.failed) return ;

    			    	    	    	    }
    			    	    	    	    break;

    			    	    	    	default:
    			    	    	    	    loop24 = false;
    			    	    	    	    break;
    			    	    	    }
    			    	    	}

    			    	    }
    			    	    break;

    			    	default:
    			    	    loop25 = false;
    			    	    break;
    			    }
    			}

    			if ( (state.backtracking == 0) )
    			{
    			  // The merged comment goes to the hidden channel, so the parser skips it while
    			  // the comment item stays available. Both steps are skipped while backtracking.
    			  _channel = TokenChannels.Hidden; CreateCommentItem(firstComment, nextComment, false); 
    			}

    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    }
    // $ANTLR end "SL_COMMENTS"

	}

	#pragma warning restore 168, 219
	#pragma warning restore 162
}
