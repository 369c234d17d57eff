using System;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    // The mTokens decision of DWSQLLexer, whose DFA tables were not shipped: the token rules
    // are tried in alternative order (tools/antlr-restore/lexer_tokens.py lists them) and the
    // longest match wins, the earliest rule on a tie.
    public partial class DWSQLLexer
    {
        private partial class DFA16
        {
            private Action[] rules;

            public override int Predict(IIntStream input)
            {
                DWSQLLexer lexer = (DWSQLLexer)recognizer;
                rules ??= new Action[]
                {
                    lexer.mPBSELECT, lexer.mVERSION, lexer.mTABLE, lexer.mCOLUMN, lexer.mCOMPUTE, lexer.mGROUP,
                    lexer.mNAME, lexer.mALIAS, lexer.mJOIN, lexer.mWHERE, lexer.mHAVING, lexer.mEXP1,
                    lexer.mEXP2, lexer.mLEFT, lexer.mRIGHT, lexer.mOP, lexer.mNEST, lexer.mLOGIC,
                    lexer.mOUTER1, lexer.mOUTER2, lexer.mDISTINCT, lexer.mORDER, lexer.mARG, lexer.mTYPE,
                    lexer.mASC, lexer.mUNION, lexer.mYES, lexer.mNO, lexer.mID, lexer.mUNDERSCORE,
                    lexer.mCOMMA, lexer.mEquals_Operator, lexer.mLeft_Bracket, lexer.mRight_Bracket, lexer.mLeft_Paren, lexer.mRight_Paren,
                    lexer.mSEMI, lexer.mCOLON, lexer.mDASH, lexer.mSTAR, lexer.mDQUOTED_STRING, lexer.mQUOTED_STRING,
                    () => { if (LexerTokenPrediction.StartsNumber(lexer.input, true)) lexer.mNUMBER(); else lexer.state.failed = true; }, lexer.mDOT, lexer.mSpace, lexer.mWhite_Space, lexer.mCOMMENT,
                };
                return LexerTokenPrediction.Predict(lexer.input, lexer.state, rules, this, decisionNumber);
            }
        }
    }
}
