/*
 * Lexer rules for an SQL dialect, built on Antlr.Runtime: keyword rules that run a fixed sequence
 * of helper calls, operator rules that match literal strings, punctuation rules that match one
 * character given as an integer constant, character-set rules, and number rules. Every rule here
 * reads ahead with input.LA(1) and advances the shared input with Consume or Match. Rules that
 * form tokens copy a token type and the default channel into the shared state only after all
 * matching succeeds, so a failed match leaves by exception before that write. Rules that write no
 * state, such as mUnderscore inside mVIEW_METADATA and mHexPair inside mUnsigned_Integer, serve
 * only as parts of other rules.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Antlr.Runtime;

public partial class transactSqlServerLexer : BaseLexer
{
    /// <summary>
    /// Keyword rule: runs mT, mA, mB, mL, mO, mC and mK in that fixed order, then records TABLOCK
    /// as the token type; its tail mL, mO, mC, mK is the same as the tail of mUPDLOCK and mXLOCK.
    /// </summary>
    [GrammarRule("TABLOCK")]
    private void mTABLOCK() 
    {
        // The finally block is empty, so it does no cleanup, and any exception thrown by a helper
        // call passes straight to whatever invoked this rule.
        try
        {
            // The type and channel are held in locals and copied to state only after the last
            // helper has returned.
            int _type = TABLOCK;
            int _channel = DefaultTokenChannel;
            mT(); 
            mA(); 
            mB(); 
            mL(); 
            mO(); 
            mC(); 
            mK(); 

            // The ANTLR lexer builds the emitted token from state.type and state.channel, so these
            // two writes decide what the matched text becomes; they are skipped if any earlier
            // call throws.
            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }

    /// <summary>
    /// Runs the same seven helper calls as mTABLOCK and adds mX at the end; this method does not
    /// choose between the two keywords, it only requires all eight calls to succeed in order.
    /// </summary>
    [GrammarRule("TABLOCKX")]
    private void mTABLOCKX() 
    {
        try
        {
            int _type = TABLOCKX;
            int _channel = DefaultTokenChannel;
            mT(); 
            mA(); 
            mB(); 
            mL(); 
            mO(); 
            mC(); 
            mK(); 
            // This eighth call is the only step that separates this rule from mTABLOCK.
            mX(); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }

    /// <summary>
    /// mT appears both first and last here, which shows that a helper may repeat anywhere in a
    /// keyword sequence.
    /// </summary>
    [GrammarRule("TEXT")]
    private void mTEXT() 
    {
        try
        {
            int _type = TEXT;
            int _channel = DefaultTokenChannel;
            // A throw from any of these four calls leaves state.type unchanged, because the
            // assignment below runs only after all of them.
            mT(); 
            mE(); 
            mX(); 
            mT(); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }

    /// <summary>
    /// Shares its first two calls, mT and mI, with mTIME and mTINYINT, and differs from the third
    /// call on.
    /// </summary>
    [GrammarRule("TIES")]
    private void mTIES() 
    {
        try
        {
            int _type = TIES;
            int _channel = DefaultTokenChannel;
            mT(); 
            mI(); 
            mE(); 
            mS(); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }

    /// <summary>
    /// These four calls are also the first four calls of mTIMESTAMP.
    /// </summary>
    [GrammarRule("TIME")]
    private void mTIME() 
    {
        try
        {
            int _type = TIME;
            int _channel = DefaultTokenChannel;
            mT(); 
            mI(); 
            mM(); 
            mE(); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }

    /// <summary>
    /// Repeats mTIME's four calls and then adds five more, so any input accepted here starts with a
    /// sequence that mTIME also accepts.
    /// </summary>
    [GrammarRule("TIMESTAMP")]
    private void mTIMESTAMP() 
    {
        try
        {
            int _type = TIMESTAMP;
            int _channel = DefaultTokenChannel;
            mT(); 
            mI(); 
            mM(); 
            mE(); 
            mS(); 
            mT(); 
            mA(); 
            mM(); 
            mP(); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }

    /// <summary>
    /// Seven calls with mI, mN and mT repeated; the type TINYINT is written only after all seven
    /// succeed.
    /// </summary>
    [GrammarRule("TINYINT")]
    private void mTINYINT() 
    {
        try
        {
            int _type = TINYINT;
            int _channel = DefaultTokenChannel;
            mT(); 
            mI(); 
            mN(); 
            mY(); 
            mI(); 
            mN(); 
            mT(); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }

    // $ANTLR start "TO"
	[GrammarRule("TO")]
    private void mTO() 
    {
        // The extra brace block around the calls below only opens a scope; it changes neither the
        // order nor the effect of the matching.
        try
        {
            int _type = TO;
            int _channel = DefaultTokenChannel;
            {
            // mT then mO, the shortest keyword sequence in this group and also the first two calls
            // of mTOP.
            mT(); 
            mO(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "TO"

	// $ANTLR start "TOP"
	[GrammarRule("TOP")]
    private void mTOP() 
    {
        try
        {
            int _type = TOP;
            int _channel = DefaultTokenChannel;
            {
            // mTOP adds mP after the two calls of mTO; the caller's own choice of rule, not this
            // method, decides which keyword is taken.
            mT(); 
            mO(); 
            mP(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "TOP"

	// $ANTLR start "UNION"
	[GrammarRule("UNION")]
    private void mUNION() 
    {
        try
        {
            int _type = UNION;
            int _channel = DefaultTokenChannel;
            {
            // mUNION, mUNIQUE, mUNIQUEIDENTIFIER, mUNKNOWN and mUNPIVOT all begin with mU and mN,
            // so they diverge only from the third call.
            mU(); 
            mN(); 
            mI(); 
            mO(); 
            mN(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "UNION"

	// $ANTLR start "UNIQUE"
	[GrammarRule("UNIQUE")]
    private void mUNIQUE() 
    {
        try
        {
            int _type = UNIQUE;
            int _channel = DefaultTokenChannel;
            {
            // Shares mU, mN, mI with mUNION and differs from the fourth call, mQ.
            mU(); 
            mN(); 
            mI(); 
            mQ(); 
            mU(); 
            mE(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "UNIQUE"

	// $ANTLR start "UNIQUEIDENTIFIER"
	[GrammarRule("UNIQUEIDENTIFIER")]
    private void mUNIQUEIDENTIFIER() 
    {
        // The first six calls are exactly mUNIQUE's; sixteen helper calls in all must succeed
        // before UNIQUEIDENTIFIER is written.
        try
        {
            int _type = UNIQUEIDENTIFIER;
            int _channel = DefaultTokenChannel;
            {
            mU(); 
            mN(); 
            mI(); 
            mQ(); 
            mU(); 
            mE(); 
            mI(); 
            mD(); 
            mE(); 
            mN(); 
            mT(); 
            mI(); 
            mF(); 
            mI(); 
            mE(); 
            mR(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "UNIQUEIDENTIFIER"

	// $ANTLR start "UNKNOWN"
	[GrammarRule("UNKNOWN")]
    private void mUNKNOWN() 
    {
        // This rule has no inner brace block, unlike its neighbours, with the same effect.
        try
        {
            int _type = UNKNOWN;
            int _channel = DefaultTokenChannel;
            mU(); 
            mN(); 
            mK(); 
            mN(); 
            mO(); 
            mW(); 
            mN(); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "UNKNOWN"

	// $ANTLR start "UNPIVOT"
	[GrammarRule("UNPIVOT")]
    private void mUNPIVOT() 
    {
        try
        {
            int _type = UNPIVOT;
            int _channel = DefaultTokenChannel;
            {
            // Seven calls, starting with the mU, mN pair shared with the other U keywords.
            mU(); 
            mN(); 
            mP(); 
            mI(); 
            mV(); 
            mO(); 
            mT(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "UNPIVOT"

	// $ANTLR start "UPDATE"
	[GrammarRule("UPDATE")]
    private void mUPDATE() 
    {
        try
        {
            int _type = UPDATE;
            int _channel = DefaultTokenChannel;
            {
            // Shares mU, mP, mD with mUPDLOCK and differs from the fourth call.
            mU(); 
            mP(); 
            mD(); 
            mA(); 
            mT(); 
            mE(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "UPDATE"

	// $ANTLR start "UPDLOCK"
	[GrammarRule("UPDLOCK")]
    private void mUPDLOCK() 
    {
        try
        {
            int _type = UPDLOCK;
            int _channel = DefaultTokenChannel;
            {
            // Ends with the same mL, mO, mC, mK tail as mTABLOCK and mXLOCK.
            mU(); 
            mP(); 
            mD(); 
            mL(); 
            mO(); 
            mC(); 
            mK(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "UPDLOCK"

	// $ANTLR start "VARBINARY"
	[GrammarRule("VARBINARY")]
    private void mVARBINARY() 
    {
        try
        {
            int _type = VARBINARY;
            int _channel = DefaultTokenChannel;
            {
            // Shares mV, mA, mR with mVARCHAR; nine calls in all.
            mV(); 
            mA(); 
            mR(); 
            mB(); 
            mI(); 
            mN(); 
            mA(); 
            mR(); 
            mY(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VARBINARY"

	// $ANTLR start "VARCHAR"
	[GrammarRule("VARCHAR")]
    private void mVARCHAR() 
    {
        try
        {
            int _type = VARCHAR;
            int _channel = DefaultTokenChannel;
            {
            // Seven calls; mA and mR each appear twice.
            mV(); 
            mA(); 
            mR(); 
            mC(); 
            mH(); 
            mA(); 
            mR(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VARCHAR"

	// $ANTLR start "VIEW"
	[GrammarRule("VIEW")]
    private void mVIEW() 
    {
        try
        {
            int _type = VIEW;
            int _channel = DefaultTokenChannel;
            {
            // These four calls are also the first four of mVIEW_METADATA.
            mV(); 
            mI(); 
            mE(); 
            mW(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VIEW"

	// $ANTLR start "VIEW_METADATA"
	[GrammarRule("VIEW_METADATA")]
    private void mVIEW_METADATA() 
    {
        // Thirteen calls must succeed in order; the middle one, mUnderscore, writes no token type
        // of its own, so only VIEW_METADATA is recorded at the end.
        try
        {
            int _type = VIEW_METADATA;
            int _channel = DefaultTokenChannel;
            mV(); 
            mI(); 
            mE(); 
            mW(); 
            // mUnderscore matches one character whose code equals the Greater_Or_Equals_Operator
            // constant, so any change to that constant changes what this keyword accepts.
            mUnderscore(); 
            mM(); 
            mE(); 
            mT(); 
            mA(); 
            mD(); 
            mA(); 
            mT(); 
            mA(); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VIEW_METADATA"

	// $ANTLR start "WHERE"
	[GrammarRule("WHERE")]
    private void mWHERE() 
    {
        try
        {
            int _type = WHERE;
            int _channel = DefaultTokenChannel;
            {
            // Five calls with mE at both the third and fifth positions.
            mW(); 
            mH(); 
            mE(); 
            mR(); 
            mE(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "WHERE"

	// $ANTLR start "WITH"
	[GrammarRule("WITH")]
    private void mWITH() 
    {
        try
        {
            int _type = WITH;
            int _channel = DefaultTokenChannel;
            {
            // Four calls: mW, mI, mT, mH.
            mW(); 
            mI(); 
            mT(); 
            mH(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "WITH"

	// $ANTLR start "XLOCK"
	[GrammarRule("XLOCK")]
    private void mXLOCK() 
    {
        try
        {
            int _type = XLOCK;
            int _channel = DefaultTokenChannel;
            {
            // Five calls, with the same mL, mO, mC, mK tail as mTABLOCK and mUPDLOCK.
            mX(); 
            mL(); 
            mO(); 
            mC(); 
            mK(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "XLOCK"

	// $ANTLR start "XML"
	[GrammarRule("XML")]
    private void mXML() 
    {
        try
        {
            int _type = XML;
            int _channel = DefaultTokenChannel;
            {
            // The shortest X keyword here: three calls, mX, mM, mL.
            mX(); 
            mM(); 
            mL(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "XML"

	// $ANTLR start "FALSE"
	[GrammarRule("FALSE")]
    private void mFALSE() 
    {
        try
        {
            int _type = FALSE;
            int _channel = DefaultTokenChannel;
            {
            // Five calls; the FALSE type is written only if all succeed.
            mF(); 
            mA(); 
            mL(); 
            mS(); 
            mE(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "FALSE"

	// $ANTLR start "TRUE"
	[GrammarRule("TRUE")]
    private void mTRUE() 
    {
        try
        {
            int _type = TRUE;
            int _channel = DefaultTokenChannel;
            {
            // Four calls; the TRUE type is written only if all succeed.
            mT(); 
            mR(); 
            mU(); 
            mE(); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "TRUE"

    // $ANTLR start "Not_Less_Operator"
	[GrammarRule("Not_Less_Operator")]
    private void mNot_Less_Operator() 
    {
        try
        {
            int _type = Not_Less_Operator;
            int _channel = DefaultTokenChannel;
            // Match with a string compares its characters with the input one by one, so the rule
            // accepts only this exact two-character sequence and stops at the first character that
            // differs.
            Match("!<"); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Not_Less_Operator"

	// $ANTLR start "Not_Greater_Operator"
	[GrammarRule("Not_Greater_Operator")]
    private void mNot_Greater_Operator() 
    {
        try
        {
            int _type = Not_Greater_Operator;
            int _channel = DefaultTokenChannel;
            // Same two-character shape as mNot_Less_Operator, with a different second character.
            Match("!>"); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Not_Greater_Operator"

	// $ANTLR start "Not_Equals_Operator2"
	[GrammarRule("Not_Equals_Operator2")]
    private void mNot_Equals_Operator2() 
    {
        try
        {
            int _type = Not_Equals_Operator2;
            int _channel = DefaultTokenChannel;
            // This spelling and the one in mNot_Equals_Operator get separate token types; nothing
            // in this lexer merges the two.
            Match("!="); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Not_Equals_Operator2"

	// $ANTLR start "Not_Equals_Operator"
	[GrammarRule("Not_Equals_Operator")]
    private void mNot_Equals_Operator() 
    {
        try
        {
            int _type = Not_Equals_Operator;
            int _channel = DefaultTokenChannel;
            // Two-character literal; the type written is Not_Equals_Operator, distinct from
            // Not_Equals_Operator2.
            Match("<>"); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Not_Equals_Operator"

	// $ANTLR start "Greater_Or_Equals_Operator"
	[GrammarRule("Greater_Or_Equals_Operator")]
    private void mGreater_Or_Equals_Operator() 
    {
        try
        {
            int _type = Greater_Or_Equals_Operator;
            int _channel = DefaultTokenChannel;
            // Literal two-character match; the whole string must be present for the type to be
            // written.
            Match(">="); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Greater_Or_Equals_Operator"

	// $ANTLR start "Less_Or_Equals_Operator"
	[GrammarRule("Less_Or_Equals_Operator")]
    private void mLess_Or_Equals_Operator() 
    {
        try
        {
            int _type = Less_Or_Equals_Operator;
            int _channel = DefaultTokenChannel;
            // Literal two-character match; the whole string must be present for the type to be
            // written.
            Match("<="); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Less_Or_Equals_Operator"

	// $ANTLR start "Concatenation_Operator"
	[GrammarRule("Concatenation_Operator")]
    private void mConcatenation_Operator() 
    {
        try
        {
            int _type = Concatenation_Operator;
            int _channel = DefaultTokenChannel;
            // The two characters are matched as one literal, so a single one of them does not
            // satisfy this rule.
            Match("||"); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Concatenation_Operator"

	// $ANTLR start "Right_Arrow"
	[GrammarRule("Right_Arrow")]
    private void mRight_Arrow() 
    {
        try
        {
            int _type = Right_Arrow;
            int _channel = DefaultTokenChannel;
            // Literal two-character match; the Right_Arrow type is written only after both
            // characters match.
            Match("->"); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Right_Arrow"

	// $ANTLR start "Double_Colon"
	[GrammarRule("Double_Colon")]
    private void mDouble_Colon() 
    {
        try
        {
            int _type = Double_Colon;
            int _channel = DefaultTokenChannel;
            // Literal two-character match; the Double_Colon type is written only after both
            // characters match.
            Match("::"); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Double_Colon"

	// $ANTLR start "Back_Quote"
	[GrammarRule("Back_Quote")]
    private void mBack_Quote() 
    {
        try
        {
            int _type = Back_Quote;
            int _channel = DefaultTokenChannel;
            {
            // Match with an int compares the next character's code with that value, so this
            // accepts the single character whose code equals the Greater_Than_Operator constant;
            // it does not run the mGreater_Than_Operator rule.
            Match(Greater_Than_Operator); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Back_Quote"

	// $ANTLR start "Tilde"
	[GrammarRule("Tilde")]
    private void mTilde() 
    {
        try
        {
            int _type = Tilde;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the LIKE constant; the LIKE keyword rule is
            // not involved.
            Match(LIKE); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Tilde"

	// $ANTLR start "Exclamation"
	[GrammarRule("Exclamation")]
    private void mExclamation() 
    {
        try
        {
            int _type = Exclamation;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the CHECK constant; CHECK is also the upper
            // end of the first range in the Latin set rules below.
            Match(CHECK); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Exclamation"

	// $ANTLR start "AT_Sign"
	[GrammarRule("AT_Sign")]
    private void mAT_Sign() 
    {
        try
        {
            int _type = AT_Sign;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Dollar_ROWGUID constant.
            Match(Dollar_ROWGUID); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "AT_Sign"

	// $ANTLR start "Percent"
	[GrammarRule("Percent")]
    private void mPercent() 
    {
        try
        {
            int _type = Percent;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the CONSTRAINT constant.
            Match(CONSTRAINT); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Percent"

	// $ANTLR start "Circumflex"
	[GrammarRule("Circumflex")]
    private void mCircumflex() 
    {
        try
        {
            int _type = Circumflex;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the GROUP constant; the Circumflex constant
            // itself is the value matched by mPlus_Sign.
            Match(GROUP); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Circumflex"

	// $ANTLR start "Ampersand"
	[GrammarRule("Ampersand")]
    private void mAmpersand() 
    {
        try
        {
            int _type = Ampersand;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the CREATE constant, the upper end of the
            // second range in the Latin set rules below.
            Match(CREATE); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Ampersand"

	// $ANTLR start "Asterisk"
	[GrammarRule("Asterisk")]
    private void mAsterisk() 
    {
        try
        {
            int _type = Asterisk;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Character_String_Literal constant.
            Match(Character_String_Literal); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Asterisk"

	// $ANTLR start "Left_Paren"
	[GrammarRule("Left_Paren")]
    private void mLeft_Paren() 
    {
        try
        {
            int _type = Left_Paren;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Character_Set constant, the lower end of
            // the third range in the Latin set rules below.
            Match(Character_Set); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Left_Paren"

	// $ANTLR start "Right_Paren"
	[GrammarRule("Right_Paren")]
    private void mRight_Paren() 
    {
        try
        {
            int _type = Right_Paren;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Character_Set_Name constant.
            Match(Character_Set_Name); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Right_Paren"

	// $ANTLR start "Plus_Sign"
	[GrammarRule("Plus_Sign")]
    private void mPlus_Sign() 
    {
        try
        {
            int _type = Plus_Sign;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Circumflex constant, one of the two lead
            // values mSigned_Integer accepts.
            Match(Circumflex); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Plus_Sign"

	// $ANTLR start "Minus_Sign"
	[GrammarRule("Minus_Sign")]
    private void mMinus_Sign() 
    {
        try
        {
            int _type = Minus_Sign;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Comma constant, the other lead value
            // mSigned_Integer accepts.
            Match(Comma); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Minus_Sign"

	// $ANTLR start "Hyphen"
    [GrammarRule("Hyphen")]
    private void mHyphen() 
    {
        // Matches the same Comma value as mMinus_Sign but writes no type or channel, so it only
        // works as part of another rule.
        try
        {
            Match(Comma); 
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Hyphen"

	// $ANTLR start "Equals_Operator"
	[GrammarRule("Equals_Operator")]
    private void mEquals_Operator() 
    {
        try
        {
            int _type = Equals_Operator;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the DQUOTED_STRING constant.
            Match(DQUOTED_STRING); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Equals_Operator"

	// $ANTLR start "Left_Brace"
	[GrammarRule("Left_Brace")]
    private void mLeft_Brace() 
    {
        try
        {
            int _type = Left_Brace;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the KEY constant.
            Match(KEY); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Left_Brace"

	// $ANTLR start "Right_Brace"
	[GrammarRule("Right_Brace")]
    private void mRight_Brace() 
    {
        try
        {
            int _type = Right_Brace;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the LEFT constant.
            Match(LEFT); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Right_Brace"

	// $ANTLR start "Left_Bracket"
	[GrammarRule("Left_Bracket")]
    private void mLeft_Bracket() 
    {
        try
        {
            int _type = Left_Bracket;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the value of G.
            Match(G); 

            // Skip tells the ANTLR lexer to drop this match instead of emitting a token, so this
            // character yields no token even though type and channel are still written below.
            Skip();
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }

    // $ANTLR end "Left_Bracket"

	// $ANTLR start "Left_Bracket_Trigraph"
	[GrammarRule("Left_Bracket_Trigraph")]
    private void mLeft_Bracket_Trigraph() 
    {
        try
        {
            int _type = Left_Bracket_Trigraph;
            int _channel = DefaultTokenChannel;
            // Three-character literal; all three must match in order.
            Match("??("); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Left_Bracket_Trigraph"

	// $ANTLR start "Right_Bracket"
	[GrammarRule("Right_Bracket")]
    private void mRight_Bracket() 
    {
        try
        {
            int _type = Right_Bracket;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the GEOMETRY constant.
            Match(GEOMETRY); 

            // As in mLeft_Bracket, Skip drops the match, so no token is emitted for it.
            Skip();
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }

    // $ANTLR end "Right_Bracket"

	// $ANTLR start "Right_Bracket_Trigraph"
	[GrammarRule("Right_Bracket_Trigraph")]
    private void mRight_Bracket_Trigraph() 
    {
        try
        {
            int _type = Right_Bracket_Trigraph;
            int _channel = DefaultTokenChannel;
            {
            // Three-character literal; unlike mRight_Bracket, this rule does not call Skip, so a
            // token is emitted.
            Match("??)"); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Right_Bracket_Trigraph"

	// $ANTLR start "Vertical_Bar"
	[GrammarRule("Vertical_Bar")]
    private void mVertical_Bar() 
    {
        try
        {
            int _type = Vertical_Bar;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the value of L.
            Match(L); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Vertical_Bar"

	// $ANTLR start "Colon"
	[GrammarRule("Colon")]
    private void mColon() 
    {
        try
        {
            int _type = Colon;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the DISTINCT constant; the Colon constant is
            // what mComma matches.
            Match(DISTINCT); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Colon"

	// $ANTLR start "Semicolon"
	[GrammarRule("Semicolon")]
    private void mSemicolon() 
    {
        try
        {
            int _type = Semicolon;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the DOCUMENT constant.
            Match(DOCUMENT); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Semicolon"

	// $ANTLR start "Double_Quote"
	[GrammarRule("Double_Quote")]
    private void mDouble_Quote() 
    {
        try
        {
            int _type = Double_Quote;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the CLUSTERED constant.
            Match(CLUSTERED); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Double_Quote"

	// $ANTLR start "Quote"
	[GrammarRule("Quote")]
    private void mQuote() 
    {
        try
        {
            int _type = Quote;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the CROSS constant.
            Match(CROSS); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Quote"

	// $ANTLR start "Less_Than_Operator"
	[GrammarRule("Less_Than_Operator")]
    private void mLess_Than_Operator() 
    {
        try
        {
            int _type = Less_Than_Operator;
            int _channel = DefaultTokenChannel;
            // Accepts one character whose code equals the DOT_Asterisk constant.
            Match(DOT_Asterisk); 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Less_Than_Operator"

	// $ANTLR start "Greater_Than_Operator"
	[GrammarRule("Greater_Than_Operator")]
    private void mGreater_Than_Operator() 
    {
        try
        {
            int _type = Greater_Than_Operator;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Digit constant.
            Match(Digit); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Greater_Than_Operator"

	// $ANTLR start "Comma"
	[GrammarRule("Comma")]
    private void mComma() 
    {
        try
        {
            int _type = Comma;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Colon constant.
            Match(Colon); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Comma"

	// $ANTLR start "Period"
	[GrammarRule("Period")]
    private void mPeriod() 
    {
        try
        {
            int _type = Period;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Concatenation_Operator constant, not the
            // two-character sequence that mConcatenation_Operator matches.
            Match(Concatenation_Operator); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Period"

	// $ANTLR start "Question_Mark"
	[GrammarRule("Question_Mark")]
    private void mQuestion_Mark() 
    {
        try
        {
            int _type = Question_Mark;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the Dollar_Identity constant.
            Match(Dollar_Identity); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Question_Mark"

	// $ANTLR start "Slash"
	[GrammarRule("Slash")]
    private void mSlash() 
    {
        try
        {
            int _type = Slash;
            int _channel = DefaultTokenChannel;
            {
            // Accepts one character whose code equals the value of D.
            Match(D); 
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Slash"

	// $ANTLR start "Underscore"
    [GrammarRule("Underscore")]
    private void mUnderscore() 
    {
        try
        {
            // Writes no type, so this match only contributes to the enclosing rule, such as
            // mVIEW_METADATA.
            Match(Greater_Or_Equals_Operator); 
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Underscore"

	// $ANTLR start "Back_Slash"
    [GrammarRule("Back_Slash")]
    private void mBack_Slash() 
    {
        try
        {
            // Accepts one character whose code equals the GEOGRAPHY constant, and writes no token
            // type.
            Match(GEOGRAPHY); 
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Back_Slash"

	// $ANTLR start "Hash_Sign"
    [GrammarRule("Hash_Sign")]
    private void mHash_Sign() 
    {
        try
        {
            // Accepts one character whose code equals the COLLATE constant, the lower end of the
            // second range in the Latin set rules below; writes no token type.
            Match(COLLATE); 
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Hash_Sign"

	// $ANTLR start "Dollar_Sign"
    [GrammarRule("Dollar_Sign")]
    private void mDollar_Sign() 
    {
        try
        {
            // Writes no token type; the Dollar_Sign constant, used as a range bound in
            // mUnsigned_Integer, is a different value from the COMMENT value matched here.
            Match(COMMENT); 
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Dollar_Sign"

	// $ANTLR start "Extended_Latin_Without_Quotes"
    [GrammarRule("Extended_Latin_Without_Quotes")]
    private void mExtended_Latin_Without_Quotes() 
    {
        try
        {
            // The next character is accepted if its code lies in any of three inclusive ranges;
            // code 0, codes in the gaps between CHECK and COLLATE or between CREATE and
            // Character_Set, and codes above U all fail.
            if ( (input.LA(1) >= 1 && input.LA(1) <= CHECK) || (input.LA(1) >= COLLATE && input.LA(1) <= CREATE) || (input.LA(1) >= Character_Set && input.LA(1) <= U) ) 
            {
                // One character is consumed only after the range test passes, so this rule always
                // advances by exactly one character.
                input.Consume();

            }
            else 
            {
                // Recover runs before the throw, so the lexer's recovery step happens before the
                // exception reaches the caller.
                MismatchedSetException mse = new MismatchedSetException(null,input);
                Recover(mse);
                throw mse;
            }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Extended_Latin_Without_Quotes"

	// $ANTLR start "Basic_Latin"
    [GrammarRule("Basic_Latin")]
    private void mBasic_Latin() 
    {
        try
        {
            // A single inclusive range from CHAR to LINE_COMMENT; anything outside it takes the
            // same Recover-then-throw path.
            if ( (input.LA(1) >= CHAR && input.LA(1) <= LINE_COMMENT) ) 
            {
                input.Consume();

            }
            else 
            {
                MismatchedSetException mse = new MismatchedSetException(null,input);
                Recover(mse);
                throw mse;
            }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Basic_Latin"

	// $ANTLR start "Basic_Latin_Without_Quotes"
    [GrammarRule("Basic_Latin_Without_Quotes")]
    private void mBasic_Latin_Without_Quotes() 
    {
        try
        {
            // Same three-range shape and the same two gaps as mExtended_Latin_Without_Quotes, but
            // the first range starts at CHAR instead of 1 and the last ends at LIKE instead of U.
            if ( (input.LA(1) >= CHAR && input.LA(1) <= CHECK) || (input.LA(1) >= COLLATE && input.LA(1) <= CREATE) || (input.LA(1) >= Character_Set && input.LA(1) <= LIKE) ) 
            {
                input.Consume();

            }
            else 
            {
                MismatchedSetException mse = new MismatchedSetException(null,input);
                Recover(mse);
                throw mse;
            }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Basic_Latin_Without_Quotes"

	// $ANTLR start "HexPair"
    [GrammarRule("HexPair")]
    private void mHexPair() 
    {
        try
        {
            // Two mHexit matches in a row; mUnsigned_Integer builds its hex forms from this pair
            // and from mHexQuad.
            mHexit(); 
            mHexit(); 
        }
        finally 
    	{
        }
    }
    // $ANTLR end "HexPair"

	// $ANTLR start "HexQuad"
    [GrammarRule("HexQuad")]
    private void mHexQuad() 
    {
        try
        {
            // Four mHexit matches; once this method is entered, all four must succeed, because it
            // has no lookahead of its own.
            mHexit(); 
            mHexit(); 
            mHexit(); 
            mHexit(); 
        }
        finally 
    	{
        }
    }
    // $ANTLR end "HexQuad"

	// $ANTLR start "Unsigned_Integer"
    [GrammarRule("Unsigned_Integer")]
    private void mUnsigned_Integer() 
    {
        try
        {
            // Picks one of two number forms by the first character: alternative 1 if it equals
            // DATA_COMPRESSION, alternative 2 if it lies in DATE..DESC.
            int alt54=2;
            int LA54_0 = input.LA(1);

            if ( (LA54_0==DATA_COMPRESSION) )
            {
                alt54=1;
            }
            else if ( (LA54_0>=DATE && LA54_0<=DESC) )
            {
                alt54=2;
            }
            else 
            {
                // Any other first character has no matching alternative; this throws without
                // calling Recover, unlike the set rules above.
                NoViableAltException nvae =
                    new NoViableAltException("", BAD, 0, input);

                throw nvae;
            }

            switch (alt54) 
            {
                case 1 :
                    {
                    // The lead character is consumed here, then the character after it picks hex,
                    // octal, or repeats of the lead.
                    Match(DATA_COMPRESSION); 

                    int alt49=3;
                    switch ( input.LA(1) ) 
                    {
                        // 'X' or 'x' picks the hex form, '1' to '7' picks the octal form, and
                        // anything else, including end of input, falls to alternative 3.
                        case 'X':
                        case 'x':
                            {
                            alt49 = 1;
                            }
                            break;
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                            {
                            alt49 = 2;
                            }
                            break;
                        default:
                            alt49 = 3;
                            break;
                    }

                    switch (alt49) 
                    {
                        case 1 :
                            {
                            // Consumes the x itself, then requires one hex pair, so the shortest
                            // hex form has two mHexit matches after the x.
                            input.Consume();
                            mHexPair(); 

                            int alt48=2;
                            // Each optional step looks only at the next character; if it is in the
                            // set, the whole group is committed and the rest of it must still pass
                            // mHexit.
                            int LA48_0 = input.LA(1);

                            if ( (LA48_0>=DATA_COMPRESSION && LA48_0<=DESC)||(LA48_0>=Dollar_Sign && LA48_0<=ESCAPE)||(LA48_0>=H && LA48_0<=HOLDLOCK) )
                            {
                                alt48=1;
                            }

                            if (alt48 == 1)
                            {
                                // Worked sizes: a second pair gives 4 hexits, an added quad gives
                                // 8, and two more quads give 16; these four lengths are the only
                                // ones this path reaches.
                                mHexPair(); 

                                int alt50=2;
                                int LA50_0 = input.LA(1);

                                if ( (LA50_0>=DATA_COMPRESSION && LA50_0<=DESC)||(LA50_0>=Dollar_Sign && LA50_0<=ESCAPE)||(LA50_0>=H && LA50_0<=HOLDLOCK) )
                                {
                                    alt50=1;
                                }

                                if (alt50 == 1)
                                {
                                    mHexQuad(); 

                                    int alt51=2;
                                    int LA51_0 = input.LA(1);

                                    if ( (LA51_0>=DATA_COMPRESSION && LA51_0<=DESC)||(LA51_0>=Dollar_Sign && LA51_0<=ESCAPE)||(LA51_0>=H && LA51_0<=HOLDLOCK) )
                                    {
                                        alt51=1;
                                    }

                                    if (alt51 == 1)
                                    {
                                        mHexQuad(); 
                                        mHexQuad(); 
                                    }
                                }
                            }

                            }
                            break;
                        case 2 :
                            {
                            // One mOctalDigit match comes first, then the loop takes zero or more
                            // characters in DATA_COMPRESSION..DELETE.
                            mOctalDigit(); 

                            while (true)
                            {
                                int alt52=2;
                                int LA52_0 = input.LA(1);

                                if ( (LA52_0>=DATA_COMPRESSION && LA52_0<=DELETE) )
                                {
                                    alt52=1;
                                }

                                if (alt52 != 1)
                                {
                                    break;
                                }

                                // The loop stops at the first character outside the range; no
                                // value is computed here, so there is no length limit and no
                                // overflow check.
                                input.Consume();
                            }

                            }
                            break;
                        case 3 :
                            {
                            // Zero or more further copies of the lead character; for three in a
                            // row, the first is matched above and this loop matches the other two.
                            while (true)
                            {
                                int alt53=2;
                                int LA53_0 = input.LA(1);

                                if ( (LA53_0==DATA_COMPRESSION) )
                                {
                                    alt53=1;
                                }

                                if (alt53 != 1)
                                {
                                    break;
                                }

                                Match(DATA_COMPRESSION); 
                            }

                            }
                            break;
                    }

                    }
                    break;
                case 2 :
                    {
                    // The first character, already checked to be in DATE..DESC, is consumed
                    // without a further test.
                    input.Consume();

                    while (true)
                    {
                        int alt55=2;
                        int LA55_0 = input.LA(1);

                        // Later characters are tested against DATA_COMPRESSION..DESC instead, a
                        // range starting at a different bound from the one tested for the first
                        // character.
                        if ( (LA55_0>=DATA_COMPRESSION && LA55_0<=DESC) )
                        {
                            alt55=1;
                        }

                        if (alt55 != 1)
                        {
                            break;
                        }

                        input.Consume();
                    }

                    }
                    break;
            }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Unsigned_Integer"

	// $ANTLR start "Signed_Integer"
    [GrammarRule("Signed_Integer")]
    private void mSigned_Integer() 
    {
        try
        {
            // The first character must equal the Circumflex or Comma constant, the same values
            // mPlus_Sign and mMinus_Sign match; otherwise Recover runs and the exception is
            // thrown.
            if ( input.LA(1)==Circumflex||input.LA(1)==Comma ) 
            {
                input.Consume();

            }
            else 
            {
                MismatchedSetException mse = new MismatchedSetException(null,input);
                Recover(mse);
                throw mse;
            }
            // cnt57 counts the characters in DATA_COMPRESSION..DESC taken after the sign, so the
            // rule can require at least one.
            int cnt57=0;
            while (true)
            {
                int alt57=2;
                int LA57_0 = input.LA(1);

                // Worked case: a sign followed by three characters in range gives cnt57 = 3, and
                // the loop leaves at the fourth, out-of-range character.
                if ( (LA57_0>=DATA_COMPRESSION && LA57_0<=DESC) )
                {
                    alt57=1;
                }

                if (alt57 == 1)
                {
                    input.Consume();
                    cnt57++;
                    continue;
                }

                // With one or more characters taken, the loop simply ends; with none, such as a
                // lone sign at end of input, the code below throws.
                if ( cnt57 >= 1 )
                {
                    break;
                }

                // EarlyExitException signals that a one-or-more loop matched nothing; BETWEEN is
                // passed in its decision-number position.
                EarlyExitException eee =
                    new EarlyExitException(BETWEEN, input);

                throw eee;
            }
        }
        finally 
    	{
        }
    }

    // $ANTLR end "Signed_Integer"
}
}
