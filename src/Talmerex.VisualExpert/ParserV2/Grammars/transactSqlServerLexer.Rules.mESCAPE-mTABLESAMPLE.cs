/*
 * Each method here runs a fixed, straight-line series of calls to helpers with one-letter
 * suffixes. Only if every call returns does it copy its token type constant and
 * Token.DEFAULT_CHANNEL into the shared recognizer state, from which the ANTLR runtime builds the
 * emitted token. The methods share no data except that state and never call one another, so their
 * order in the class has no effect. None of them looks ahead. Where one rule's sequence is the
 * start of another's, as with TABLE and TABLESAMPLE, the choice between them is made by whatever
 * selects the rule, not inside it.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class transactSqlServerLexer : BaseLexer {
        #region Lexer rules
        #region ESCAPE
        /// <summary>
        /// Six calls in a fixed order make up the rule. mE is both the first and the last, so a
        /// helper can appear more than once, and each call is a separate step in the sequence.
        /// </summary>
        [GrammarRule("ESCAPE")]
        private void mESCAPE() {
            try {
                // The type is held in a local and copied to state only at the end. If any call
                // below throws, state.type keeps whatever value it had before this method ran.
                int _type = ESCAPE;
                // DEFAULT_CHANNEL is the channel that an ANTLR token stream hands to the parser by
                // default. Every rule in this region uses it and none chooses a hidden channel.
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    // The calls run strictly in sequence, with no branch or loop. An exception
                    // from any of them leaves the remaining calls unrun and skips both assignments
                    // after the block.
                    mE();
                    mS();
                    mC();
                    mA();
                    mP();
                    mE();
                }
                // Reached only when all six calls have returned normally. The runtime reads
                // state.type after the rule returns and uses it to label the token.
                state.type = _type;
                // Set together with the type so the emitted token carries both. The finally block
                // below is empty and adds no cleanup, so any exception passes straight to the
                // caller.
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion ESCAPE
        #region EXCEPT
        /// <summary>
        /// Shares its opening pair, mE then mX, with EXEC and EXISTS and departs from them at the
        /// third call. This method does not test which of the three applies; it simply runs its six
        /// calls.
        /// </summary>
        [GrammarRule("EXCEPT")]
        private void mEXCEPT() {
            try {
                int _type = EXCEPT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mE();
                    mX();
                    mC();
                    mE();
                    mP();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion EXCEPT
        #region EXEC
        /// <summary>
        /// Four calls. Its sequence mE, mX, mE, mC is not a prefix of EXCEPT, whose third call is
        /// mC, so the two rules overlap only in their first two steps.
        /// </summary>
        [GrammarRule("EXEC")]
        private void mEXEC() {
            try {
                int _type = EXEC;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mE();
                    mX();
                    mE();
                    mC();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion EXEC
        #region EXISTS
        /// <summary>
        /// Six calls, with mS at both the fourth and the sixth position. Like EXEC and EXCEPT it
        /// opens with mE then mX, and it departs from them at the third call, mI.
        /// </summary>
        [GrammarRule("EXISTS")]
        private void mEXISTS() {
            try {
                int _type = EXISTS;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mE();
                    mX();
                    mI();
                    mS();
                    mT();
                    mS();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion EXISTS
        #region FASTFIRSTROW
        /// <summary>
        /// Twelve calls, the longest sequence among the F rules here. mS, mT and mR each occur
        /// twice: mS at positions 3 and 8, mT at 4 and 9, and mR at 7 and 10.
        /// </summary>
        [GrammarRule("FASTFIRSTROW")]
        private void mFASTFIRSTROW() {
            try {
                int _type = FASTFIRSTROW;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mA();
                    mS();
                    mT();
                    mF();
                    mI();
                    mR();
                    mS();
                    mT();
                    mR();
                    mO();
                    mW();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FASTFIRSTROW
        #region FILESTREAM
        /// <summary>
        /// Ten calls. It shares only the first three, mF, mI and mL, with FILLFACTOR. They part at
        /// the fourth call, where this rule calls mE and FILLFACTOR calls mL again.
        /// </summary>
        [GrammarRule("FILESTREAM")]
        private void mFILESTREAM() {
            try {
                int _type = FILESTREAM;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mI();
                    mL();
                    mE();
                    mS();
                    mT();
                    mR();
                    mE();
                    mA();
                    mM();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FILESTREAM
        #region FILLFACTOR
        /// <summary>
        /// Also ten calls. mL is called twice in a row at positions 3 and 4, followed by mF again
        /// at position 5. A failure at any step after the first three still leaves state.type
        /// untouched.
        /// </summary>
        [GrammarRule("FILLFACTOR")]
        private void mFILLFACTOR() {
            try {
                int _type = FILLFACTOR;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mI();
                    mL();
                    mL();
                    mF();
                    mA();
                    mC();
                    mT();
                    mO();
                    mR();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FILLFACTOR
        #region FLOAT
        /// <summary>
        /// Five calls ending in mT. No other rule in this region begins with mF then mL, so this
        /// sequence is not the start of any other rule here.
        /// </summary>
        [GrammarRule("FLOAT")]
        private void mFLOAT() {
            try {
                int _type = FLOAT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mL();
                    mO();
                    mA();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FLOAT
        #region FOR
        /// <summary>
        /// These three calls form the opening of FORCESCAN, FORCESEEK and FOREIGN. This rule stops
        /// after mR and does not check what follows, so telling those rules apart from it rests
        /// with the code that selects the rule.
        /// </summary>
        [GrammarRule("FOR")]
        private void mFOR() {
            try {
                int _type = FOR;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mO();
                    mR();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FOR
        #region FORCESCAN
        /// <summary>
        /// Nine calls. The first six, mF, mO, mR, mC, mE and mS, are identical to FORCESEEK's, and
        /// the two rules split at the seventh call: mC here, mE there.
        /// </summary>
        [GrammarRule("FORCESCAN")]
        private void mFORCESCAN() {
            try {
                int _type = FORCESCAN;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mO();
                    mR();
                    mC();
                    mE();
                    mS();
                    mC();
                    mA();
                    mN();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FORCESCAN
        #region FORCESEEK
        /// <summary>
        /// Nine calls. mE occurs three times, at positions 5, 7 and 8, and mK closes the sequence.
        /// </summary>
        [GrammarRule("FORCESEEK")]
        private void mFORCESEEK() {
            try {
                int _type = FORCESEEK;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mO();
                    mR();
                    mC();
                    mE();
                    mS();
                    mE();
                    mE();
                    mK();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FORCESEEK
        #region FOREIGN
        /// <summary>
        /// Seven calls. It shares the mF, mO, mR opening with FOR and the FORCE rules, but takes mE
        /// rather than mC at the fourth step.
        /// </summary>
        [GrammarRule("FOREIGN")]
        private void mFOREIGN() {
            try {
                int _type = FOREIGN;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mO();
                    mR();
                    mE();
                    mI();
                    mG();
                    mN();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FOREIGN
        #region FROM
        /// <summary>
        /// Four calls. mR comes second here, whereas in FOR it comes third, so the two sequences
        /// part after their first call.
        /// </summary>
        [GrammarRule("FROM")]
        private void mFROM() {
            try {
                int _type = FROM;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mR();
                    mO();
                    mM();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FROM
        #region FULL
        /// <summary>
        /// Four calls ending with mL twice. The sequence differs from NULL only in its first call,
        /// mF here instead of mN.
        /// </summary>
        [GrammarRule("FULL")]
        private void mFULL() {
            try {
                int _type = FULL;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mF();
                    mU();
                    mL();
                    mL();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion FULL
        #region GEOGRAPHY
        /// <summary>
        /// Nine calls, with mG at positions 1 and 4. The first three, mG, mE and mO, match
        /// GEOMETRY's, and the rules split at the fourth: mG here against mM there.
        /// </summary>
        [GrammarRule("GEOGRAPHY")]
        private void mGEOGRAPHY() {
            try {
                int _type = GEOGRAPHY;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mG();
                    mE();
                    mO();
                    mG();
                    mR();
                    mA();
                    mP();
                    mH();
                    mY();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion GEOGRAPHY
        #region GEOMETRY
        /// <summary>
        /// Eight calls, one fewer than GEOGRAPHY, with mE at positions 2 and 5.
        /// </summary>
        [GrammarRule("GEOMETRY")]
        private void mGEOMETRY() {
            try {
                int _type = GEOMETRY;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mG();
                    mE();
                    mO();
                    mM();
                    mE();
                    mT();
                    mR();
                    mY();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion GEOMETRY
        #region GROUP
        /// <summary>
        /// Five calls. After mG it takes mR, so it shares only its first call with the GEO rules
        /// above.
        /// </summary>
        [GrammarRule("GROUP")]
        private void mGROUP() {
            try {
                int _type = GROUP;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mG();
                    mR();
                    mO();
                    mU();
                    mP();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion GROUP
        #region HASH
        /// <summary>
        /// Four calls with mH at both ends. As in every rule here, the type constant written is the
        /// one named after the method, HASH.
        /// </summary>
        [GrammarRule("HASH")]
        private void mHASH() {
            try {
                int _type = HASH;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mH();
                    mA();
                    mS();
                    mH();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion HASH
        #region HAVING
        /// <summary>
        /// Six calls. It shares mH and mA with HASH and splits from it at the third call: mV here,
        /// mS there.
        /// </summary>
        [GrammarRule("HAVING")]
        private void mHAVING() {
            try {
                int _type = HAVING;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mH();
                    mA();
                    mV();
                    mI();
                    mN();
                    mG();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion HAVING
        #region HIERARCHYID
        /// <summary>
        /// Eleven calls, with mH at positions 1 and 8, mI at 2 and 10, and mR at 4 and 6. No other
        /// rule here starts with mH followed by mI.
        /// </summary>
        [GrammarRule("HIERARCHYID")]
        private void mHIERARCHYID() {
            try {
                int _type = HIERARCHYID;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mH();
                    mI();
                    mE();
                    mR();
                    mA();
                    mR();
                    mC();
                    mH();
                    mY();
                    mI();
                    mD();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion HIERARCHYID
        #region HOLDLOCK
        /// <summary>
        /// Eight calls, with mO at 2 and 6 and mL at 3 and 5. It ends with the same mL, mO, mC, mK
        /// run as NOLOCK, PAGLOCK, ROWLOCK and READCOMMITTEDLOCK.
        /// </summary>
        [GrammarRule("HOLDLOCK")]
        private void mHOLDLOCK() {
            try {
                int _type = HOLDLOCK;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mH();
                    mO();
                    mL();
                    mD();
                    mL();
                    mO();
                    mC();
                    mK();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion HOLDLOCK
        #region IDENTITY
        /// <summary>
        /// Eight calls: mI at 1 and 6, mT at 5 and 7, then mY last.
        /// </summary>
        [GrammarRule("IDENTITY")]
        private void mIDENTITY() {
            try {
                int _type = IDENTITY;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mD();
                    mE();
                    mN();
                    mT();
                    mI();
                    mT();
                    mY();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion IDENTITY
        #region IGNORE_DUP_KEY
        /// <summary>
        /// Fourteen calls. Two of them are mUnderscore, at positions 7 and 11, splitting the
        /// sequence into groups of six, three and three. The last group is the same three calls as
        /// the KEY rule.
        /// </summary>
        [GrammarRule("IGNORE_DUP_KEY")]
        private void mIGNORE_DUP_KEY() {
            try {
                int _type = IGNORE_DUP_KEY;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mG();
                    mN();
                    mO();
                    mR();
                    mE();
                    // mUnderscore is called just like the one-letter helpers, as one step in the
                    // chain. A failure here stops the rule in the same way, before any state is
                    // written.
                    mUnderscore();
                    mD();
                    mU();
                    mP();
                    mUnderscore();
                    mK();
                    mE();
                    mY();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion IGNORE_DUP_KEY
        #region IMAGE
        [GrammarRule("IMAGE")]
        private void mIMAGE() {
            try {
                int _type = IMAGE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mM();
                    mA();
                    mG();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion IMAGE
        #region IN
        /// <summary>
        /// Two calls; IN is one of the five two-call rules here, with IS, ON, OR and NO. It is also
        /// the opening of INDEX, INNER, INT, INTERSECT and INTO, none of which this method rules
        /// out, since it stops after mN.
        /// </summary>
        [GrammarRule("IN")]
        private void mIN() {
            try {
                int _type = IN;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mN();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion IN
        #region INDEX
        /// <summary>
        /// Five calls. It departs from the other rules beginning mI, mN at the third call, mD,
        /// which none of them uses there.
        /// </summary>
        [GrammarRule("INDEX")]
        private void mINDEX() {
            try {
                int _type = INDEX;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mN();
                    mD();
                    mE();
                    mX();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion INDEX
        #region INNER
        /// <summary>
        /// Five calls, with mN doubled at positions 2 and 3. Its final mE, mR pair also ends ORDER,
        /// OUTER and OVER.
        /// </summary>
        [GrammarRule("INNER")]
        private void mINNER() {
            try {
                int _type = INNER;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mN();
                    mN();
                    mE();
                    mR();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion INNER
        #region INT
        /// <summary>
        /// These three calls are the common start of INTERSECT and INTO. This method ends after mT
        /// and sets INT without any check of the input that follows.
        /// </summary>
        [GrammarRule("INT")]
        private void mINT() {
            try {
                int _type = INT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mN();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion INT
        #region INTERSECT
        /// <summary>
        /// Nine calls, with mT at positions 3 and 9 and mE at 4 and 7. Its first three steps are
        /// exactly INT's sequence.
        /// </summary>
        [GrammarRule("INTERSECT")]
        private void mINTERSECT() {
            try {
                int _type = INTERSECT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mN();
                    mT();
                    mE();
                    mR();
                    mS();
                    mE();
                    mC();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion INTERSECT
        #region INTO
        /// <summary>
        /// Four calls: INT's three plus mO. It diverges from INTERSECT at the fourth step, mO
        /// against mE.
        /// </summary>
        [GrammarRule("INTO")]
        private void mINTO() {
            try {
                int _type = INTO;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mN();
                    mT();
                    mO();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion INTO
        #region IS
        /// <summary>
        /// Two calls. No other rule here begins with the mI, mS pair, so no longer rule shares this
        /// prefix.
        /// </summary>
        [GrammarRule("IS")]
        private void mIS() {
            try {
                int _type = IS;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mI();
                    mS();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion IS
        #region JOIN
        /// <summary>
        /// Four calls. It is the only rule here that begins with mJ.
        /// </summary>
        [GrammarRule("JOIN")]
        private void mJOIN() {
            try {
                int _type = JOIN;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mJ();
                    mO();
                    mI();
                    mN();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion JOIN
        #region KEY
        /// <summary>
        /// Three calls. The same three calls close IGNORE_DUP_KEY, but as separate rules the two
        /// write different type constants.
        /// </summary>
        [GrammarRule("KEY")]
        private void mKEY() {
            try {
                int _type = KEY;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mK();
                    mE();
                    mY();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion KEY
        #region LEFT
        /// <summary>
        /// Four calls taking mE second, against mI in LIKE and mO in LOOP. The three L rules
        /// therefore split at the second call.
        /// </summary>
        [GrammarRule("LEFT")]
        private void mLEFT() {
            try {
                int _type = LEFT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mL();
                    mE();
                    mF();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion LEFT
        #region LIKE
        /// <summary>
        /// Four calls. The type is set to LIKE only after mE, the last of them, returns.
        /// </summary>
        [GrammarRule("LIKE")]
        private void mLIKE() {
            try {
                int _type = LIKE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mL();
                    mI();
                    mK();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion LIKE
        #region LOOP
        /// <summary>
        /// Four calls, with mO at positions 2 and 3. It is the only L rule here with a repeated
        /// helper.
        /// </summary>
        [GrammarRule("LOOP")]
        private void mLOOP() {
            try {
                int _type = LOOP;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mL();
                    mO();
                    mO();
                    mP();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion LOOP
        #region MAX
        /// <summary>
        /// Three calls. Like every rule in this region it has no predicate or alternative, so the
        /// number of steps is always exactly three.
        /// </summary>
        [GrammarRule("MAX")]
        private void mMAX() {
            try {
                int _type = MAX;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mM();
                    mA();
                    mX();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion MAX
        #region MERGE
        /// <summary>
        /// Five calls, with mE at positions 2 and 5. It shares only its first call with MAX and
        /// MONEY.
        /// </summary>
        [GrammarRule("MERGE")]
        private void mMERGE() {
            try {
                int _type = MERGE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mM();
                    mE();
                    mR();
                    mG();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion MERGE
        #region MONEY
        /// <summary>
        /// Five calls. The whole sequence recurs as the tail of SMALLMONEY, which remains a
        /// separate rule with its own type.
        /// </summary>
        [GrammarRule("MONEY")]
        private void mMONEY() {
            try {
                int _type = MONEY;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mM();
                    mO();
                    mN();
                    mE();
                    mY();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion MONEY
        #region NCHAR
        /// <summary>
        /// Five calls. Its last four, mC, mH, mA and mR, are also the last four of NVARCHAR.
        /// </summary>
        [GrammarRule("NCHAR")]
        private void mNCHAR() {
            try {
                int _type = NCHAR;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mC();
                    mH();
                    mA();
                    mR();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NCHAR
        #region NO
        /// <summary>
        /// These two calls open six other rules here: NOEXPAND, NOLOCK, NONCLUSTERED, NONE, NOT and
        /// NOWAIT. This method stops after mO and never checks for any of them.
        /// </summary>
        [GrammarRule("NO")]
        private void mNO() {
            try {
                int _type = NO;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mO();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NO
        #region NOEXPAND
        /// <summary>
        /// Eight calls, with mN at positions 1 and 7. It splits from the other NO rules at the
        /// third call, mE.
        /// </summary>
        [GrammarRule("NOEXPAND")]
        private void mNOEXPAND() {
            try {
                int _type = NOEXPAND;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mO();
                    mE();
                    mX();
                    mP();
                    mA();
                    mN();
                    mD();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NOEXPAND
        #region NOLOCK
        /// <summary>
        /// Six calls, with mO at positions 2 and 4. It ends in the same four-call run as HOLDLOCK.
        /// </summary>
        [GrammarRule("NOLOCK")]
        private void mNOLOCK() {
            try {
                int _type = NOLOCK;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mO();
                    mL();
                    mO();
                    mC();
                    mK();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NOLOCK
        #region NONCLUSTERED
        /// <summary>
        /// Twelve calls, with mE at positions 9 and 11. Its first three, mN, mO, mN, match NONE's,
        /// and the two part at the fourth call: mC here, mE there.
        /// </summary>
        [GrammarRule("NONCLUSTERED")]
        private void mNONCLUSTERED() {
            try {
                int _type = NONCLUSTERED;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mO();
                    mN();
                    mC();
                    mL();
                    mU();
                    mS();
                    mT();
                    mE();
                    mR();
                    mE();
                    mD();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NONCLUSTERED
        #region NONE
        /// <summary>
        /// Four calls. It shares its three-call opening with NONCLUSTERED, but NONE is not a prefix
        /// of it, because the two differ from the fourth step on.
        /// </summary>
        [GrammarRule("NONE")]
        private void mNONE() {
            try {
                int _type = NONE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mO();
                    mN();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NONE
        #region NOT
        /// <summary>
        /// Three calls. No longer rule here continues after mN, mO, mT, so this sequence is not the
        /// start of another rule in this region.
        /// </summary>
        [GrammarRule("NOT")]
        private void mNOT() {
            try {
                int _type = NOT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mO();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NOT
        #region NOWAIT
        /// <summary>
        /// Six calls. mW in third place sets it apart from the other NO rules, and mA, mI, mT close
        /// it.
        /// </summary>
        [GrammarRule("NOWAIT")]
        private void mNOWAIT() {
            try {
                int _type = NOWAIT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mO();
                    mW();
                    mA();
                    mI();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NOWAIT
        #region NTEXT
        /// <summary>
        /// Five calls, with mT at positions 2 and 5. It shares mN, mT with NTILE and splits from it
        /// at the third call, mE against mI.
        /// </summary>
        [GrammarRule("NTEXT")]
        private void mNTEXT() {
            try {
                int _type = NTEXT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mT();
                    mE();
                    mX();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NTEXT
        #region NTILE
        /// <summary>
        /// Five calls ending mL, mE. Like NTEXT it opens with mN, mT, a pair that no other rule
        /// here starts with.
        /// </summary>
        [GrammarRule("NTILE")]
        private void mNTILE() {
            try {
                int _type = NTILE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mT();
                    mI();
                    mL();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NTILE
        #region NULL
        /// <summary>
        /// Four calls. The constant NULL is an int token type, unrelated to a C# null reference,
        /// and is written to state.type like any other.
        /// </summary>
        [GrammarRule("NULL")]
        private void mNULL() {
            try {
                int _type = NULL;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mU();
                    mL();
                    mL();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NULL
        #region NUMERIC
        /// <summary>
        /// Seven calls. It shares mN, mU with NULL, then takes mM where NULL takes mL.
        /// </summary>
        [GrammarRule("NUMERIC")]
        private void mNUMERIC() {
            try {
                int _type = NUMERIC;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
                    mU();
                    mM();
                    mE();
                    mR();
                    mI();
                    mC();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion NUMERIC
        #region NVARCHAR
        /// <summary>
        /// Eight calls, with mA at positions 3 and 7 and mR at 4 and 8.
        /// </summary>
        [GrammarRule("NVARCHAR")]
        private void mNVARCHAR() {
            try {
                int _type = NVARCHAR;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mN();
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
            finally {
            }
        }
        #endregion NVARCHAR
        #region OFF
        /// <summary>
        /// Three calls: mF twice after mO. No other rule here opens with mO followed by mF.
        /// </summary>
        [GrammarRule("OFF")]
        private void mOFF() {
            try {
                int _type = OFF;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mO();
                    mF();
                    mF();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion OFF
        #region ON
        /// <summary>
        /// Two calls. No rule in this region continues the mO, mN pair, so this short sequence is
        /// not a prefix of any other rule here.
        /// </summary>
        [GrammarRule("ON")]
        private void mON() {
            try {
                int _type = ON;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mO();
                    mN();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion ON
        #region OPENXML
        /// <summary>
        /// Seven calls. After the mO, mP start it shares with OPTION, it splits from that rule at
        /// the third call, mE versus mT.
        /// </summary>
        [GrammarRule("OPENXML")]
        private void mOPENXML() {
            try {
                int _type = OPENXML;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mO();
                    mP();
                    mE();
                    mN();
                    mX();
                    mM();
                    mL();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion OPENXML
        #region OPTION
        /// <summary>
        /// Six calls, with mO at positions 1 and 5.
        /// </summary>
        [GrammarRule("OPTION")]
        private void mOPTION() {
            try {
                int _type = OPTION;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mO();
                    mP();
                    mT();
                    mI();
                    mO();
                    mN();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion OPTION
        #region OR
        /// <summary>
        /// These two calls are the first two of ORDER. Because the method returns right after mR,
        /// the choice between OR and ORDER is not made here.
        /// </summary>
        [GrammarRule("OR")]
        private void mOR() {
            try {
                int _type = OR;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mO();
                    mR();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion OR
        #region ORDER
        /// <summary>
        /// Five calls, with mR at positions 2 and 5. All of OR's sequence comes before mD.
        /// </summary>
        [GrammarRule("ORDER")]
        private void mORDER() {
            try {
                int _type = ORDER;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mO();
                    mR();
                    mD();
                    mE();
                    mR();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion ORDER
        #region OUTER
        /// <summary>
        /// Five calls. Its mO, mU opening is unique among the O rules here.
        /// </summary>
        [GrammarRule("OUTER")]
        private void mOUTER() {
            try {
                int _type = OUTER;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mO();
                    mU();
                    mT();
                    mE();
                    mR();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion OUTER
        #region OVER
        /// <summary>
        /// Four calls with the same mE, mR ending as OUTER and ORDER. It differs from both in its
        /// second call, mV.
        /// </summary>
        [GrammarRule("OVER")]
        private void mOVER() {
            try {
                int _type = OVER;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mO();
                    mV();
                    mE();
                    mR();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion OVER
        #region PAD_INDEX
        /// <summary>
        /// Nine calls, with mUnderscore fourth. The five calls after it form the same sequence as
        /// the INDEX rule, yet this method sets PAD_INDEX, not INDEX.
        /// </summary>
        [GrammarRule("PAD_INDEX")]
        private void mPAD_INDEX() {
            try {
                int _type = PAD_INDEX;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mP();
                    mA();
                    mD();
                    mUnderscore();
                    mI();
                    mN();
                    mD();
                    mE();
                    mX();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion PAD_INDEX
        #region PAGE
        /// <summary>
        /// Four calls that follow PAGLOCK up to mG. The fourth call, mE, is where PAGE and PAGLOCK
        /// part.
        /// </summary>
        [GrammarRule("PAGE")]
        private void mPAGE() {
            try {
                int _type = PAGE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mP();
                    mA();
                    mG();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion PAGE
        #region PAGLOCK
        /// <summary>
        /// Seven calls: PAGE's mP, mA, mG opening followed by the four-call run that also ends
        /// NOLOCK and ROWLOCK.
        /// </summary>
        [GrammarRule("PAGLOCK")]
        private void mPAGLOCK() {
            try {
                int _type = PAGLOCK;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mP();
                    mA();
                    mG();
                    mL();
                    mO();
                    mC();
                    mK();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion PAGLOCK
        #region PARTITION
        /// <summary>
        /// Nine calls, with mT at positions 4 and 6 and mI at 5 and 7. They make up all of
        /// PARTITIONS except its last call, and this method does not look past mN.
        /// </summary>
        [GrammarRule("PARTITION")]
        private void mPARTITION() {
            try {
                int _type = PARTITION;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mP();
                    mA();
                    mR();
                    mT();
                    mI();
                    mT();
                    mI();
                    mO();
                    mN();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion PARTITION
        #region PARTITIONS
        /// <summary>
        /// Ten calls: PARTITION's nine plus a trailing mS. It writes its own type constant rather
        /// than PARTITION's.
        /// </summary>
        [GrammarRule("PARTITIONS")]
        private void mPARTITIONS() {
            try {
                int _type = PARTITIONS;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mP();
                    mA();
                    mR();
                    mT();
                    mI();
                    mT();
                    mI();
                    mO();
                    mN();
                    mS();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion PARTITIONS
        #region PERCENT
        /// <summary>
        /// Seven calls, with mE at positions 2 and 5. After mP it takes mE, unlike the mA of the PA
        /// rules.
        /// </summary>
        [GrammarRule("PERCENT")]
        private void mPERCENT() {
            try {
                int _type = PERCENT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mP();
                    mE();
                    mR();
                    mC();
                    mE();
                    mN();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion PERCENT
        #region PIVOT
        /// <summary>
        /// Five calls. mI in second place separates it from the other P rules, which take mA, mE or
        /// mR there.
        /// </summary>
        [GrammarRule("PIVOT")]
        private void mPIVOT() {
            try {
                int _type = PIVOT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mP();
                    mI();
                    mV();
                    mO();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion PIVOT
        #region PRIMARY
        /// <summary>
        /// Seven calls, with mR at positions 2 and 6, ending in mY.
        /// </summary>
        [GrammarRule("PRIMARY")]
        private void mPRIMARY() {
            try {
                int _type = PRIMARY;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mP();
                    mR();
                    mI();
                    mM();
                    mA();
                    mR();
                    mY();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion PRIMARY
        #region RANK
        /// <summary>
        /// Four calls. mA in second place sets it apart from every other R rule here, which take
        /// mE, mI or mO.
        /// </summary>
        [GrammarRule("RANK")]
        private void mRANK() {
            try {
                int _type = RANK;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mA();
                    mN();
                    mK();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion RANK
        #region READCOMMITTED
        /// <summary>
        /// Thirteen calls, with mM doubled at positions 7 and 8 and mT at 10 and 11. The same
        /// thirteen open READCOMMITTEDLOCK, and this method stops after mD without checking for it.
        /// </summary>
        [GrammarRule("READCOMMITTED")]
        private void mREADCOMMITTED() {
            try {
                int _type = READCOMMITTED;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mA();
                    mD();
                    mC();
                    mO();
                    mM();
                    mM();
                    mI();
                    mT();
                    mT();
                    mE();
                    mD();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion READCOMMITTED
        #region READCOMMITTEDLOCK
        /// <summary>
        /// Seventeen calls: READCOMMITTED's thirteen followed by mL, mO, mC, mK, the run that also
        /// closes HOLDLOCK.
        /// </summary>
        [GrammarRule("READCOMMITTEDLOCK")]
        private void mREADCOMMITTEDLOCK() {
            try {
                int _type = READCOMMITTEDLOCK;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mA();
                    mD();
                    mC();
                    mO();
                    mM();
                    mM();
                    mI();
                    mT();
                    mT();
                    mE();
                    mD();
                    mL();
                    mO();
                    mC();
                    mK();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion READCOMMITTEDLOCK
        #region READPAST
        /// <summary>
        /// Eight calls. It keeps the mR, mE, mA, mD opening of the READ rules and splits from them
        /// at the fifth call, mP.
        /// </summary>
        [GrammarRule("READPAST")]
        private void mREADPAST() {
            try {
                int _type = READPAST;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mA();
                    mD();
                    mP();
                    mA();
                    mS();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion READPAST
        #region READUNCOMMITTED
        /// <summary>
        /// Fifteen calls: mU, mN inserted after the four-call READ opening, then the same nine
        /// calls that end READCOMMITTED.
        /// </summary>
        [GrammarRule("READUNCOMMITTED")]
        private void mREADUNCOMMITTED() {
            try {
                int _type = READUNCOMMITTED;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mA();
                    mD();
                    mU();
                    mN();
                    mC();
                    mO();
                    mM();
                    mM();
                    mI();
                    mT();
                    mT();
                    mE();
                    mD();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion READUNCOMMITTED
        #region REAL
        /// <summary>
        /// Four calls. It shares mR, mE, mA with the READ rules and departs from them at the fourth
        /// call, mL.
        /// </summary>
        [GrammarRule("REAL")]
        private void mREAL() {
            try {
                int _type = REAL;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mA();
                    mL();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion REAL
        #region REFERENCES
        /// <summary>
        /// Ten calls, with mE at positions 2, 4, 6 and 9.
        /// </summary>
        [GrammarRule("REFERENCES")]
        private void mREFERENCES() {
            try {
                int _type = REFERENCES;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mF();
                    mE();
                    mR();
                    mE();
                    mN();
                    mC();
                    mE();
                    mS();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion REFERENCES
        #region REMOTE
        /// <summary>
        /// Six calls, with mE at positions 2 and 6. Among the RE rules, it alone takes mM third.
        /// </summary>
        [GrammarRule("REMOTE")]
        private void mREMOTE() {
            try {
                int _type = REMOTE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mM();
                    mO();
                    mT();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion REMOTE
        #region REPEATABLE
        /// <summary>
        /// These ten calls are also the first ten of REPEATABLEREAD. This method returns after the
        /// final mE and sets REPEATABLE regardless of what follows.
        /// </summary>
        [GrammarRule("REPEATABLE")]
        private void mREPEATABLE() {
            try {
                int _type = REPEATABLE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mP();
                    mE();
                    mA();
                    mT();
                    mA();
                    mB();
                    mL();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion REPEATABLE
        #region REPEATABLEREAD
        /// <summary>
        /// Fourteen calls: REPEATABLE's ten, then mR, mE, mA, mD, the same four that open the READ
        /// rules.
        /// </summary>
        [GrammarRule("REPEATABLEREAD")]
        private void mREPEATABLEREAD() {
            try {
                int _type = REPEATABLEREAD;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mP();
                    mE();
                    mA();
                    mT();
                    mA();
                    mB();
                    mL();
                    mE();
                    mR();
                    mE();
                    mA();
                    mD();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion REPEATABLEREAD
        #region REPLICATION
        /// <summary>
        /// Eleven calls. It shares mR, mE, mP with the REPEATABLE rules and splits from them at the
        /// fourth call, mL against mE.
        /// </summary>
        [GrammarRule("REPLICATION")]
        private void mREPLICATION() {
            try {
                int _type = REPLICATION;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mE();
                    mP();
                    mL();
                    mI();
                    mC();
                    mA();
                    mT();
                    mI();
                    mO();
                    mN();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion REPLICATION
        #region RIGHT
        /// <summary>
        /// Five calls. It is the only rule here that opens with mR followed by mI.
        /// </summary>
        [GrammarRule("RIGHT")]
        private void mRIGHT() {
            try {
                int _type = RIGHT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mI();
                    mG();
                    mH();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion RIGHT
        #region ROW
        /// <summary>
        /// These three calls open ROW_NUMBER, ROWGUIDCOL, ROWLOCK and ROWS. This method stops after
        /// mW, so it never tells itself apart from those four.
        /// </summary>
        [GrammarRule("ROW")]
        private void mROW() {
            try {
                int _type = ROW;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mO();
                    mW();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion ROW
        #region ROW_NUMBER
        /// <summary>
        /// Ten calls, with mUnderscore fourth, directly after the three calls that make up ROW.
        /// </summary>
        [GrammarRule("ROW_NUMBER")]
        private void mROW_NUMBER() {
            try {
                int _type = ROW_NUMBER;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mO();
                    mW();
                    mUnderscore();
                    mN();
                    mU();
                    mM();
                    mB();
                    mE();
                    mR();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion ROW_NUMBER
        #region ROWGUIDCOL
        /// <summary>
        /// Ten calls, with mO at positions 2 and 9. mG in fourth place is where it leaves the other
        /// ROW rules.
        /// </summary>
        [GrammarRule("ROWGUIDCOL")]
        private void mROWGUIDCOL() {
            try {
                int _type = ROWGUIDCOL;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mO();
                    mW();
                    mG();
                    mU();
                    mI();
                    mD();
                    mC();
                    mO();
                    mL();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion ROWGUIDCOL
        #region ROWLOCK
        /// <summary>
        /// Seven calls: ROW's three, then the four-call run shared with NOLOCK, PAGLOCK and
        /// HOLDLOCK.
        /// </summary>
        [GrammarRule("ROWLOCK")]
        private void mROWLOCK() {
            try {
                int _type = ROWLOCK;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mO();
                    mW();
                    mL();
                    mO();
                    mC();
                    mK();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion ROWLOCK
        #region ROWS
        /// <summary>
        /// Four calls: ROW's three plus mS. It has the same shape as PARTITION and PARTITIONS, a
        /// shorter rule followed by a trailing mS.
        /// </summary>
        [GrammarRule("ROWS")]
        private void mROWS() {
            try {
                int _type = ROWS;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mR();
                    mO();
                    mW();
                    mS();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion ROWS
        #region SCHEMABINDING
        /// <summary>
        /// Thirteen calls, with mI at positions 8 and 11 and mN at 9 and 12.
        /// </summary>
        [GrammarRule("SCHEMABINDING")]
        private void mSCHEMABINDING() {
            try {
                int _type = SCHEMABINDING;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mC();
                    mH();
                    mE();
                    mM();
                    mA();
                    mB();
                    mI();
                    mN();
                    mD();
                    mI();
                    mN();
                    mG();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SCHEMABINDING
        #region SELECT
        /// <summary>
        /// Six calls, with mE at positions 2 and 4. It shares mS, mE with SERIALIZABLE and SET and
        /// splits from them at the third call.
        /// </summary>
        [GrammarRule("SELECT")]
        private void mSELECT() {
            try {
                int _type = SELECT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mE();
                    mL();
                    mE();
                    mC();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SELECT
        #region SERIALIZABLE
        /// <summary>
        /// Twelve calls. mZ is called only here in this region, at position 8, and the mA, mB, mL,
        /// mE after it end the sequence the same way as TABLE and REPEATABLE.
        /// </summary>
        [GrammarRule("SERIALIZABLE")]
        private void mSERIALIZABLE() {
            try {
                int _type = SERIALIZABLE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mE();
                    mR();
                    mI();
                    mA();
                    mL();
                    mI();
                    mZ();
                    mA();
                    mB();
                    mL();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SERIALIZABLE
        #region SET
        /// <summary>
        /// Three calls. It is a prefix of no longer rule here, since SELECT and SERIALIZABLE take
        /// mL and mR third.
        /// </summary>
        [GrammarRule("SET")]
        private void mSET() {
            try {
                int _type = SET;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mE();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SET
        #region SMALLDATETIME
        /// <summary>
        /// Thirteen calls. It opens with the five it shares with SMALLINT and SMALLMONEY: mS, mM,
        /// mA, mL, mL.
        /// </summary>
        [GrammarRule("SMALLDATETIME")]
        private void mSMALLDATETIME() {
            try {
                int _type = SMALLDATETIME;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mM();
                    mA();
                    mL();
                    mL();
                    mD();
                    mA();
                    mT();
                    mE();
                    mT();
                    mI();
                    mM();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SMALLDATETIME
        #region SMALLINT
        /// <summary>
        /// Eight calls. After the common five-call opening it takes mI, where SMALLDATETIME takes
        /// mD and SMALLMONEY takes mM.
        /// </summary>
        [GrammarRule("SMALLINT")]
        private void mSMALLINT() {
            try {
                int _type = SMALLINT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mM();
                    mA();
                    mL();
                    mL();
                    mI();
                    mN();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SMALLINT
        #region SMALLMONEY
        /// <summary>
        /// Ten calls ending in the same five as the MONEY rule, yet it sets its own type,
        /// SMALLMONEY.
        /// </summary>
        [GrammarRule("SMALLMONEY")]
        private void mSMALLMONEY() {
            try {
                int _type = SMALLMONEY;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mM();
                    mA();
                    mL();
                    mL();
                    mM();
                    mO();
                    mN();
                    mE();
                    mY();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SMALLMONEY
        #region SOME
        /// <summary>
        /// Four calls. mO in second place is unique among the S rules here.
        /// </summary>
        [GrammarRule("SOME")]
        private void mSOME() {
            try {
                int _type = SOME;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mO();
                    mM();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SOME
        #region SPARSE
        /// <summary>
        /// Six calls, with mS at positions 1 and 5.
        /// </summary>
        [GrammarRule("SPARSE")]
        private void mSPARSE() {
            try {
                int _type = SPARSE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mP();
                    mA();
                    mR();
                    mS();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SPARSE
        #region SQL_VARIANT
        /// <summary>
        /// Eleven calls, with mUnderscore fourth and mA at positions 6 and 9. mQ appears only here
        /// among the rules in this region.
        /// </summary>
        [GrammarRule("SQL_VARIANT")]
        private void mSQL_VARIANT() {
            try {
                int _type = SQL_VARIANT;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mQ();
                    mL();
                    mUnderscore();
                    mV();
                    mA();
                    mR();
                    mI();
                    mA();
                    mN();
                    mT();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SQL_VARIANT
        #region STATISTICS_NORECOMPUTE
        /// <summary>
        /// Twenty-two calls, the longest sequence here. mUnderscore at position 11 separates ten
        /// calls before it from eleven after. As in every rule, a failure at any step leaves
        /// state.type unchanged.
        /// </summary>
        [GrammarRule("STATISTICS_NORECOMPUTE")]
        private void mSTATISTICS_NORECOMPUTE() {
            try {
                int _type = STATISTICS_NORECOMPUTE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mT();
                    mA();
                    mT();
                    mI();
                    mS();
                    mT();
                    mI();
                    mC();
                    mS();
                    mUnderscore();
                    mN();
                    mO();
                    mR();
                    mE();
                    mC();
                    mO();
                    mM();
                    mP();
                    mU();
                    mT();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion STATISTICS_NORECOMPUTE
        #region SYSTEM
        /// <summary>
        /// Six calls, with mS at positions 1 and 3.
        /// </summary>
        [GrammarRule("SYSTEM")]
        private void mSYSTEM() {
            try {
                int _type = SYSTEM;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mS();
                    mY();
                    mS();
                    mT();
                    mE();
                    mM();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion SYSTEM
        #region TABLE
        /// <summary>
        /// These five calls are also the first five of TABLESAMPLE. This method returns after mE,
        /// so it cannot tell the two apart.
        /// </summary>
        [GrammarRule("TABLE")]
        private void mTABLE() {
            try {
                int _type = TABLE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mT();
                    mA();
                    mB();
                    mL();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion TABLE
        #region TABLESAMPLE
        /// <summary>
        /// Eleven calls: TABLE's five, then mS, mA, mM, mP, mL, mE. As a result mA, mL and mE each
        /// appear twice.
        /// </summary>
        [GrammarRule("TABLESAMPLE")]
        private void mTABLESAMPLE() {
            try {
                int _type = TABLESAMPLE;
                int _channel = Token.DEFAULT_CHANNEL;
                {
                    mT();
                    mA();
                    mB();
                    mL();
                    mE();
                    mS();
                    mA();
                    mM();
                    mP();
                    mL();
                    mE();
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally {
            }
        }
        #endregion TABLESAMPLE
        #endregion Lexer rules
    }
}
