namespace Talmerex.VisualExpert.ParserV2.Grammars
{
#pragma warning disable 162
#pragma warning disable 219
	using Antlr.Runtime;
        using IList 		= System.Collections.IList;
        using ArrayList 	= System.Collections.ArrayList;

        using IDictionary	= System.Collections.IDictionary;
        using Hashtable 	= System.Collections.Hashtable;

	public partial class TransactSQLLexer : BaseLexer
	{
	    /// <summary>
	    /// All rules in this file follow one pattern. The token kind is kept in a local, the
	    /// characters are matched in order, and the kind and channel go into the shared lexer state
	    /// only after the last character has matched. AND shares its first two characters with ANY,
	    /// so on the text ANY this rule gets through two steps and fails on the third.
	    /// </summary>
	    [GrammarRule("AND")]
	    private void mAND()
	    {
	    	try
	    	{
	            // The kind stays in a local until the end, so a call made during matching cannot
	            // leave its own kind on this token.
	            int _type = AND;
	    		// The default channel is the one the parser reads. A token put on a hidden channel
	    		// would never reach the grammar parser.
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:160:5: ( A N D )
	    		// Transact-SQL.g3:160:7: A N D
	    		{
	    		mA(); 
	    		// While the runtime is backtracking, a mismatch is reported through state.failed
	    		// instead of an exception. Returning here skips the remaining steps and leaves the
	    		// type and channel unwritten.
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mD(); 
	    		if (state.failed) return ;
	    		}

	            // This is reached only when every step has matched, so a partial match never tags
	            // a token.
	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// ANY differs from AND only in its last character.
	    /// </summary>
	    [GrammarRule("ANY")]
	    private void mANY()
	    {
	    	try
	    	{
	            int _type = ANY;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:161:5: ( A N Y )
	    		// Transact-SQL.g3:161:7: A N Y
	    		{
	    		mA(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mY(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// AS is also the first two characters of ASC. This rule stops after S and consumes nothing
	    /// more, so on ASC the C stays in the input and is not part of this token.
	    /// </summary>
	    [GrammarRule("AS")]
	    private void mAS()
	    {
	    	try
	    	{
	            int _type = AS;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:162:4: ( A S )
	    		// Transact-SQL.g3:162:6: A S
	    		{
	    		mA(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// ASC is three characters, the first two shared with AS.
	    /// </summary>
	    [GrammarRule("ASC")]
	    private void mASC()
	    {
	    	try
	    	{
	            int _type = ASC;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:163:5: ( A S C )
	    		// Transact-SQL.g3:163:7: A S C
	    		{
	    		mA(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// AUTHORIZATION takes thirteen steps, each checked before the next. A successful match
	    /// covers 13 characters, and a miss at any position returns without tagging.
	    /// </summary>
	    [GrammarRule("AUTHORIZATION")]
	    private void mAUTHORIZATION()
	    {
	    	try
	    	{
	            int _type = AUTHORIZATION;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:164:15: ( A U T H O R I Z A T I O N )
	    		// Transact-SQL.g3:164:17: A U T H O R I Z A T I O N
	    		{
	    		mA(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mH(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mZ(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// AUTO shares its first three characters with AUTHORIZATION. The two part ways at the
	    /// fourth character, O here and H there.
	    /// </summary>
	    [GrammarRule("AUTO")]
	    private void mAUTO()
	    {
	    	try
	    	{
	            int _type = AUTO;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:165:6: ( A U T O )
	    		// Transact-SQL.g3:165:8: A U T O
	    		{
	    		mA(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// BASE64 is six characters: four letter steps followed by two digits.
	    /// </summary>
	    [GrammarRule("BASE64")]
	    private void mBASE64()
	    {
	    	try
	    	{
	            int _type = BASE64;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:166:7: ( B A S E '64' )
	    		// Transact-SQL.g3:166:9: B A S E '64'
	    		{
	    		mB(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		// The digits are matched as a literal string, so they must be exactly 6 then 4. If
	    		// they differ, Match throws when not backtracking and sets state.failed when
	    		// backtracking. In the second case the check on the same line returns before
	    		// tagging.
	    		Match("64"); if (state.failed) return ;

	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// BETWEEN has seven steps. The repeated E steps must stay one call per character, because
	    /// each call is checked separately.
	    /// </summary>
	    [GrammarRule("BETWEEN")]
	    private void mBETWEEN()
	    {
	    	try
	    	{
	            int _type = BETWEEN;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:167:8: ( B E T W E E N )
	    		// Transact-SQL.g3:167:10: B E T W E E N
	    		{
	    		mB(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mW(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// BINARY is six steps, and each failure check returns before the next step.
	    /// </summary>
	    [GrammarRule("BINARY")]
	    private void mBINARY()
	    {
	    	try
	    	{
	            int _type = BINARY;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:168:7: ( B I N A R Y )
	    		// Transact-SQL.g3:168:9: B I N A R Y
	    		{
	    		mB(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mY(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// BROWSE is six steps.
	    /// </summary>
	    [GrammarRule("BROWSE")]
	    private void mBROWSE()
	    {
	    	try
	    	{
	            int _type = BROWSE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:181:8: ( B R O W S E )
	    		// Transact-SQL.g3:181:10: B R O W S E
	    		{
	    		mB(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mW(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// BULK is four steps.
	    /// </summary>
	    [GrammarRule("BULK")]
	    private void mBULK()
	    {
	    	try
	    	{
	            int _type = BULK;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:182:6: ( B U L K )
	    		// Transact-SQL.g3:182:8: B U L K
	    		{
	    		mB(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mK(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// BY is two steps. Only these two characters are consumed; whatever follows is left for
	    /// the next token.
	    /// </summary>
	    [GrammarRule("BY")]
	    private void mBY()
	    {
	    	try
	    	{
	            int _type = BY;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:183:4: ( B Y )
	    		// Transact-SQL.g3:183:6: B Y
	    		{
	    		mB(); 
	    		if (state.failed) return ;
	    		mY(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CASCADE shares its first three characters with CASE. On CASE this rule fails at the
	    /// fourth step, because E appears where C is expected.
	    /// </summary>
	    [GrammarRule("CASCADE")]
	    private void mCASCADE()
	    {
	    	try
	    	{
	            int _type = CASCADE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:184:8: ( C A S C A D E )
	    		// Transact-SQL.g3:184:10: C A S C A D E
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mD(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CASE is four characters and is also the start of no other word in this file. It stops
	    /// after E.
	    /// </summary>
	    [GrammarRule("CASE")]
	    private void mCASE()
	    {
	    	try
	    	{
	            int _type = CASE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:185:6: ( C A S E )
	    		// Transact-SQL.g3:185:8: C A S E
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CHECK is also the first five characters of CHECKIDENT. This rule consumes only those
	    /// five, so on CHECKIDENT the remaining IDENT stays in the input.
	    /// </summary>
	    [GrammarRule("CHECK")]
	    private void mCHECK()
	    {
	    	try
	    	{
	            int _type = CHECK;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:186:7: ( C H E C K )
	    		// Transact-SQL.g3:186:9: C H E C K
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mH(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mK(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CHECKIDENT is ten characters, and its first five are the whole of CHECK.
	    /// </summary>
	    [GrammarRule("CHECKIDENT")]
	    private void mCHECKIDENT()
	    {
	    	try
	    	{
	            int _type = CHECKIDENT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:198:12: ( C H E C K I D E N T )
	    		// Transact-SQL.g3:198:14: C H E C K I D E N T
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mH(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mK(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mD(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CLUSTERED is nine steps, including a repeated E, with one check per step.
	    /// </summary>
	    [GrammarRule("CLUSTERED")]
	    private void mCLUSTERED()
	    {
	    	try
	    	{
	            int _type = CLUSTERED;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:199:11: ( C L U S T E R E D )
	    		// Transact-SQL.g3:199:13: C L U S T E R E D
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mD(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// COLLATE shares its first three characters with COLUMNS. On COLUMNS this rule fails at
	    /// the fourth step, where U appears instead of L.
	    /// </summary>
	    [GrammarRule("COLLATE")]
	    private void mCOLLATE()
	    {
	    	try
	    	{
	            int _type = COLLATE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:200:8: ( C O L L A T E )
	    		// Transact-SQL.g3:200:10: C O L L A T E
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// COLUMNS is seven steps.
	    /// </summary>
	    [GrammarRule("COLUMNS")]
	    private void mCOLUMNS()
	    {
	    	try
	    	{
	            int _type = COLUMNS;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:201:9: ( C O L U M N S )
	    		// Transact-SQL.g3:201:11: C O L U M N S
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mM(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// COMMIT shares its first three characters with COMPUTE and differs at the fourth, M here
	    /// and P there.
	    /// </summary>
	    [GrammarRule("COMMIT")]
	    private void mCOMMIT()
	    {
	    	try
	    	{
	            int _type = COMMIT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:202:7: ( C O M M I T )
	    		// Transact-SQL.g3:202:9: C O M M I T
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mM(); 
	    		if (state.failed) return ;
	    		mM(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// COMPUTE is seven steps.
	    /// </summary>
	    [GrammarRule("COMPUTE")]
	    private void mCOMPUTE()
	    {
	    	try
	    	{
	            int _type = COMPUTE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:203:8: ( C O M P U T E )
	    		// Transact-SQL.g3:203:10: C O M P U T E
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mM(); 
	    		if (state.failed) return ;
	    		mP(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CONCAT is one of several words starting with CON in this file: CONCAT, CONSTRAINT,
	    /// CONTAINS, CONTAINED, CONTAINSTABLE and CONVERSATION. Each of these rules gets through
	    /// the same first three steps before the fourth character separates them.
	    /// </summary>
	    [GrammarRule("CONCAT")]
	    private void mCONCAT()
	    {
	    	try
	    	{
	            int _type = CONCAT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:204:7: ( C O N C A T )
	    		// Transact-SQL.g3:204:9: C O N C A T
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CONSTRAINT is ten characters.
	    /// </summary>
	    [GrammarRule("CONSTRAINT")]
	    private void mCONSTRAINT()
	    {
	    	try
	    	{
	            int _type = CONSTRAINT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:205:11: ( C O N S T R A I N T )
	    		// Transact-SQL.g3:205:13: C O N S T R A I N T
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CONTAINS is the first eight characters of CONTAINSTABLE, and its first seven are shared
	    /// with CONTAINED. On CONTAINED this rule matches C O N T A I N and then fails at the
	    /// eighth character, where E appears instead of S.
	    /// </summary>
	    [GrammarRule("CONTAINS")]
	    private void mCONTAINS()
	    {
	    	try
	    	{
	            int _type = CONTAINS;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:229:10: ( C O N T A I N S )
	    		// Transact-SQL.g3:229:12: C O N T A I N S
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CONTAINED splits from CONTAINS at the eighth character, E here and S there.
	    /// </summary>
	    [GrammarRule("CONTAINED")]
	    private void mCONTAINED()
	    {
	    	try
	    	{
	            int _type = CONTAINED;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:230:11: ( C O N T A I N E D )
	    		// Transact-SQL.g3:230:13: C O N T A I N E D
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mD(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CONTAINSTABLE is thirteen characters, and its first eight are the whole of CONTAINS.
	    /// </summary>
	    [GrammarRule("CONTAINSTABLE")]
	    private void mCONTAINSTABLE()
	    {
	    	try
	    	{
	            int _type = CONTAINSTABLE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:231:15: ( C O N T A I N S T A B L E )
	    		// Transact-SQL.g3:231:17: C O N T A I N S T A B L E
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mB(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CONVERSATION is twelve steps.
	    /// </summary>
	    [GrammarRule("CONVERSATION")]
	    private void mCONVERSATION()
	    {
	    	try
	    	{
	            int _type = CONVERSATION;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:236:14: ( C O N V E R S A T I O N )
	    		// Transact-SQL.g3:236:16: C O N V E R S A T I O N
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mV(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CREATE shares its first two characters with CROSS and differs at the third, E here and O
	    /// there.
	    /// </summary>
	    [GrammarRule("CREATE")]
	    private void mCREATE()
	    {
	    	try
	    	{
	            int _type = CREATE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:237:8: ( C R E A T E )
	    		// Transact-SQL.g3:237:10: C R E A T E
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CROSS is five steps, with the repeated S matched as two separate steps.
	    /// </summary>
	    [GrammarRule("CROSS")]
	    private void mCROSS()
	    {
	    	try
	    	{
	            int _type = CROSS;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:238:7: ( C R O S S )
	    		// Transact-SQL.g3:238:9: C R O S S
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CUBE shares CU with the CURRENT and CURSOR rules and differs at the third character.
	    /// </summary>
	    [GrammarRule("CUBE")]
	    private void mCUBE()
	    {
	    	try
	    	{
	            int _type = CUBE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:239:6: ( C U B E )
	    		// Transact-SQL.g3:239:8: C U B E
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mB(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CURRENT is also the first seven characters of CURRENT_TIMESTAMP and CURRENT_USER. This
	    /// rule stops after T, so for either longer form the underscore and the rest stay in the
	    /// input.
	    /// </summary>
	    [GrammarRule("CURRENT")]
	    private void mCURRENT()
	    {
	    	try
	    	{
	            int _type = CURRENT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:240:9: ( C U R R E N T )
	    		// Transact-SQL.g3:240:11: C U R R E N T
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CURRENT_TIMESTAMP is 17 characters: seven letters, one underscore and nine letters.
	    /// </summary>
	    [GrammarRule("CURRENT_TIMESTAMP")]
	    private void mCURRENT_TIMESTAMP()
	    {
	    	try
	    	{
	            int _type = CURRENT_TIMESTAMP;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:241:19: ( C U R R E N T '_' T I M E S T A M P )
	    		// Transact-SQL.g3:241:21: C U R R E N T '_' T I M E S T A M P
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		// Exactly one underscore is needed between the two words. With a space in that
	    		// position instead, this rule fails after seven characters.
	    		Match('_'); if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mM(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mM(); 
	    		if (state.failed) return ;
	    		mP(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CURRENT_USER is 12 characters: seven letters, one underscore and four letters. It
	    /// matches CURRENT_TIMESTAMP up to the underscore and differs at the character after it, U
	    /// here and T there.
	    /// </summary>
	    [GrammarRule("CURRENT_USER")]
	    private void mCURRENT_USER()
	    {
	    	try
	    	{
	            int _type = CURRENT_USER;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:242:14: ( C U R R E N T '_' U S E R )
	    		// Transact-SQL.g3:242:16: C U R R E N T '_' U S E R
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		// As with CURRENT_TIMESTAMP, a space or any other character in place of the
	    		// underscore makes this step fail.
	    		Match('_'); if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// CURSOR shares CUR with the CURRENT rules and differs at the fourth character, S here and
	    /// R there.
	    /// </summary>
	    [GrammarRule("CURSOR")]
	    private void mCURSOR()
	    {
	    	try
	    	{
	            int _type = CURSOR;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:243:8: ( C U R S O R )
	    		// Transact-SQL.g3:243:10: C U R S O R
	    		{
	    		mC(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// DATABASE is eight steps, including three separate A steps.
	    /// </summary>
	    [GrammarRule("DATABASE")]
	    private void mDATABASE()
	    {
	    	try
	    	{
	            int _type = DATABASE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:244:10: ( D A T A B A S E )
	    		// Transact-SQL.g3:244:12: D A T A B A S E
	    		{
	    		mD(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mB(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// DBCC shares DB with DBREINDEX and differs at the third character, C here and R there.
	    /// </summary>
	    [GrammarRule("DBCC")]
	    private void mDBCC()
	    {
	    	try
	    	{
	            int _type = DBCC;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:245:6: ( D B C C )
	    		// Transact-SQL.g3:245:8: D B C C
	    		{
	    		mD(); 
	    		if (state.failed) return ;
	    		mB(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// DBREINDEX is nine steps.
	    /// </summary>
	    [GrammarRule("DBREINDEX")]
	    private void mDBREINDEX()
	    {
	    	try
	    	{
	            int _type = DBREINDEX;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:246:10: ( D B R E I N D E X )
	    		// Transact-SQL.g3:246:12: D B R E I N D E X
	    		{
	    		mD(); 
	    		if (state.failed) return ;
	    		mB(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mD(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mX(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// DECLARE, DEFAULT, DELETE and DESC all start with DE. Each of these rules fails at the
	    /// third step on the others' text.
	    /// </summary>
	    [GrammarRule("DECLARE")]
	    private void mDECLARE()
	    {
	    	try
	    	{
	            int _type = DECLARE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:247:9: ( D E C L A R E )
	    		// Transact-SQL.g3:247:11: D E C L A R E
	    		{
	    		mD(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// DEFAULT is seven steps.
	    /// </summary>
	    [GrammarRule("DEFAULT")]
	    private void mDEFAULT()
	    {
	    	try
	    	{
	            int _type = DEFAULT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:248:9: ( D E F A U L T )
	    		// Transact-SQL.g3:248:11: D E F A U L T
	    		{
	    		mD(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mF(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// DELETE is six steps.
	    /// </summary>
	    [GrammarRule("DELETE")]
	    private void mDELETE()
	    {
	    	try
	    	{
	            int _type = DELETE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:249:8: ( D E L E T E )
	    		// Transact-SQL.g3:249:10: D E L E T E
	    		{
	    		mD(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// DESC is four steps. Only these four characters are consumed, so whatever follows is left
	    /// for the next token.
	    /// </summary>
	    [GrammarRule("DESC")]
	    private void mDESC()
	    {
	    	try
	    	{
	            int _type = DESC;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:250:6: ( D E S C )
	    		// Transact-SQL.g3:250:8: D E S C
	    		{
	    		mD(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// DISTINCT is eight steps.
	    /// </summary>
	    [GrammarRule("DISTINCT")]
	    private void mDISTINCT()
	    {
	    	try
	    	{
	            int _type = DISTINCT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:251:10: ( D I S T I N C T )
	    		// Transact-SQL.g3:251:12: D I S T I N C T
	    		{
	    		mD(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// DROP is four steps.
	    /// </summary>
	    [GrammarRule("DROP")]
	    private void mDROP()
	    {
	    	try
	    	{
	            int _type = DROP;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:252:6: ( D R O P )
	    		// Transact-SQL.g3:252:8: D R O P
	    		{
	    		mD(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mP(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// The dollar sign is a single character with no letter steps. The token kind is still
	    /// written only after it matches.
	    /// </summary>
	    [GrammarRule("DOLLAR")]
	    private void mDOLLAR()
	    {
	    	try
	    	{
	            int _type = DOLLAR;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		{
	    		// Match throws on a mismatch unless the runtime is backtracking. In that case it
	    		// sets state.failed, and the check on the same line returns before tagging.
	    		Match('$'); if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// ELEMENTS shares EL with ELSE and differs at the third character, E here and S there.
	    /// </summary>
	    [GrammarRule("ELEMENTS")]
	    private void mELEMENTS()
	    {
	    	try
	    	{
	            int _type = ELEMENTS;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:260:10: ( E L E M E N T S )
	    		// Transact-SQL.g3:260:12: E L E M E N T S
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mM(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// ELSE is four steps.
	    /// </summary>
	    [GrammarRule("ELSE")]
	    private void mELSE()
	    {
	    	try
	    	{
	            int _type = ELSE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:261:6: ( E L S E )
	    		// Transact-SQL.g3:261:8: E L S E
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// END is three steps.
	    /// </summary>
	    [GrammarRule("END")]
	    private void mEND()
	    {
	    	try
	    	{
	            int _type = END;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:262:5: ( E N D )
	    		// Transact-SQL.g3:262:7: E N D
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mD(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// ESCAPE is six steps.
	    /// </summary>
	    [GrammarRule("ESCAPE")]
	    private void mESCAPE()
	    {
	    	try
	    	{
	            int _type = ESCAPE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:263:8: ( E S C A P E )
	    		// Transact-SQL.g3:263:10: E S C A P E
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mP(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// EXCEPT, EXEC, EXECUTE, EXISTS, EXPAND and EXPLICIT all start with EX. EXCEPT differs
	    /// from EXEC at the fourth character, P against C.
	    /// </summary>
	    [GrammarRule("EXCEPT")]
	    private void mEXCEPT()
	    {
	    	try
	    	{
	            int _type = EXCEPT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:264:8: ( E X C E P T )
	    		// Transact-SQL.g3:264:10: E X C E P T
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mX(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mP(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// EXEC is also the first four characters of EXECUTE. This rule stops after C, so on
	    /// EXECUTE the UTE stays in the input.
	    /// </summary>
	    [GrammarRule("EXEC")]
	    private void mEXEC()
	    {
	    	try
	    	{
	            int _type = EXEC;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:265:6: ( E X E C )
	    		// Transact-SQL.g3:265:8: E X E C
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mX(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// EXECUTE is seven characters, and its first four are the whole of EXEC.
	    /// </summary>
	    [GrammarRule("EXECUTE")]
	    private void mEXECUTE()
	    {
	    	try
	    	{
	            int _type = EXECUTE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:266:9: ( E X E C U T E )
	    		// Transact-SQL.g3:266:11: E X E C U T E
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mX(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// EXISTS is six steps, with the two S steps checked separately.
	    /// </summary>
	    [GrammarRule("EXISTS")]
	    private void mEXISTS()
	    {
	    	try
	    	{
	            int _type = EXISTS;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:267:8: ( E X I S T S )
	    		// Transact-SQL.g3:267:10: E X I S T S
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mX(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// EXPAND shares EXP with EXPLICIT and differs at the fourth character, A here and L there.
	    /// </summary>
	    [GrammarRule("EXPAND")]
	    private void mEXPAND()
	    {
	    	try
	    	{
	            int _type = EXPAND;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:268:8: ( E X P A N D )
	    		// Transact-SQL.g3:268:10: E X P A N D
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mX(); 
	    		if (state.failed) return ;
	    		mP(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		mD(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// EXPLICIT is eight steps.
	    /// </summary>
	    [GrammarRule("EXPLICIT")]
	    private void mEXPLICIT()
	    {
	    	try
	    	{
	            int _type = EXPLICIT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:269:10: ( E X P L I C I T )
	    		// Transact-SQL.g3:269:12: E X P L I C I T
	    		{
	    		mE(); 
	    		if (state.failed) return ;
	    		mX(); 
	    		if (state.failed) return ;
	    		mP(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FAST is also the first four characters of FASTFIRSTROW. This rule stops after T, so on
	    /// FASTFIRSTROW the FIRSTROW stays in the input.
	    /// </summary>
	    [GrammarRule("FAST")]
	    private void mFAST()
	    {
	    	try
	    	{
	            int _type = FAST;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:270:6: ( F A S T )
	    		// Transact-SQL.g3:270:8: F A S T
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FASTFIRSTROW is 12 characters, and its first four are the whole of FAST.
	    /// </summary>
	    [GrammarRule("FASTFIRSTROW")]
	    private void mFASTFIRSTROW()
	    {
	    	try
	    	{
	            int _type = FASTFIRSTROW;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:271:13: ( F A S T F I R S T R O W )
	    		// Transact-SQL.g3:271:15: F A S T F I R S T R O W
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mF(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mS(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mW(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FETCH is five steps.
	    /// </summary>
	    [GrammarRule("FETCH")]
	    private void mFETCH()
	    {
	    	try
	    	{
	            int _type = FETCH;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:272:7: ( F E T C H )
	    		// Transact-SQL.g3:272:9: F E T C H
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mH(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FILLFACTOR is ten steps.
	    /// </summary>
	    [GrammarRule("FILLFACTOR")]
	    private void mFILLFACTOR()
	    {
	    	try
	    	{
	            int _type = FILLFACTOR;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:273:11: ( F I L L F A C T O R )
	    		// Transact-SQL.g3:273:13: F I L L F A C T O R
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mF(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FOR is also the first three characters of FORCE and FOREIGN. This rule stops after R, so
	    /// for either longer word the rest stays in the input.
	    /// </summary>
	    [GrammarRule("FOR")]
	    private void mFOR()
	    {
	    	try
	    	{
	            int _type = FOR;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:274:4: ( F O R )
	    		// Transact-SQL.g3:274:6: F O R
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    [GrammarRule("FORCE")]
	    private void mFORCE()
	    {
	    	try
	    	{
	            int _type = FORCE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:275:7: ( F O R C E )
	    		// Transact-SQL.g3:275:9: F O R C E
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mC(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FOREIGN is seven steps.
	    /// </summary>
	    [GrammarRule("FOREIGN")]
	    private void mFOREIGN()
	    {
	    	try
	    	{
	            int _type = FOREIGN;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:276:9: ( F O R E I G N )
	    		// Transact-SQL.g3:276:11: F O R E I G N
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mI(); 
	    		if (state.failed) return ;
	    		mG(); 
	    		if (state.failed) return ;
	    		mN(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FREETEXT is also the first eight characters of FREETEXTTABLE. This rule stops after the
	    /// second T, so on FREETEXTTABLE the TABLE stays in the input.
	    /// </summary>
	    [GrammarRule("FREETEXT")]
	    private void mFREETEXT()
	    {
	    	try
	    	{
	            int _type = FREETEXT;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:277:10: ( F R E E T E X T )
	    		// Transact-SQL.g3:277:12: F R E E T E X T
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mX(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FREETEXTTABLE is 13 characters. The two T steps after X are separate: the first ends
	    /// FREETEXT and the second starts TABLE.
	    /// </summary>
	    [GrammarRule("FREETEXTTABLE")]
	    private void mFREETEXTTABLE()
	    {
	    	try
	    	{
	            int _type = FREETEXTTABLE;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:278:15: ( F R E E T E X T T A B L E )
	    		// Transact-SQL.g3:278:17: F R E E T E X T T A B L E
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		mX(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mT(); 
	    		if (state.failed) return ;
	    		mA(); 
	    		if (state.failed) return ;
	    		mB(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mE(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FROM shares FR with FREETEXT and FREETEXTTABLE and differs at the third character, O
	    /// against E.
	    /// </summary>
	    [GrammarRule("FROM")]
	    private void mFROM()
	    {
	    	try
	    	{
	            int _type = FROM;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:279:6: ( F R O M )
	    		// Transact-SQL.g3:279:8: F R O M
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mR(); 
	    		if (state.failed) return ;
	    		mO(); 
	    		if (state.failed) return ;
	    		mM(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }

	    /// <summary>
	    /// FULL is four steps, with the two L steps checked separately.
	    /// </summary>
	    [GrammarRule("FULL")]
	    private void mFULL()
	    {
	    	try
	    	{
	            int _type = FULL;
	    		int _channel = DEFAULT_TOKEN_CHANNEL;
	    		// Transact-SQL.g3:280:6: ( F U L L )
	    		// Transact-SQL.g3:280:8: F U L L
	    		{
	    		mF(); 
	    		if (state.failed) return ;
	    		mU(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		mL(); 
	    		if (state.failed) return ;
	    		}

	            state.type = _type;
	        	state.channel = _channel;
	        }
	        finally 
	    	{
	        }
	    }
	}
}
