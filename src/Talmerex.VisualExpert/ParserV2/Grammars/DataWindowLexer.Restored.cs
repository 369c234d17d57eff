/*
 * Supplies the token decision for DataWindowLexer by passing LexerTokenPrediction.Predict a fixed
 * list of the lexer's token-rule methods, built once per DFA19 instance, along with the lexer's
 * input, shared state, this DFA and its decision number.
 */
using System;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    // The mTokens decision of DataWindowLexer, whose DFA tables were not shipped: the token rules
    // are tried in alternative order (tools/antlr-restore/lexer_tokens.py lists them) and the
    // longest match wins, the earliest rule on a tie.
    public partial class DataWindowLexer
    {
        private partial class DFA19
        {
            /// <summary>
            /// Filled on the first Predict call and reused on later calls to the same DFA instance.
            /// </summary>
            private Action[] rules;

            public override int Predict(IIntStream input)
            {
                // The cast throws unless this DFA was created for a DataWindowLexer.
                DataWindowLexer lexer = (DataWindowLexer)recognizer;
                // Moving an entry changes which rule wins a tie. The NUMBER entry runs mNUMBER
                // only when StartsNumber accepts the input; otherwise it sets state.failed, so
                // that alternative matches nothing.
                rules ??= new Action[]
                {
                    lexer.mDOT3D, lexer.mThreeD, lexer.mRELEASE, lexer.mDATAWINDOW, lexer.mHEADER, lexer.mSUMMARY,
                    lexer.mFOOTER, lexer.mDETAIL, lexer.mTEXT, lexer.mRECTANGLE, lexer.mROUNDRECTANGLE, lexer.mLINE,
                    lexer.mOVAL, lexer.mELLIPSE, lexer.mGRAPH, lexer.mGROUPBOX, lexer.mOLE, lexer.mTABLE,
                    lexer.mDATA, lexer.mGROUP, lexer.mBITMAP, lexer.mCOLUMN, lexer.mBUTTON, lexer.mCOMPUTE,
                    lexer.mCROSSTAB, lexer.mREPORT, lexer.mTABLEBLOB, lexer.mEXPORT, lexer.mTREEFIELD, lexer.mTYPE,
                    lexer.mNAME, lexer.mARGUMENTS, lexer.mINSERT, lexer.mUPDATE, lexer.mDELETE, lexer.mMETHOD,
                    lexer.mBY, lexer.mIdField, lexer.mACTION, lexer.mCOLUMNS, lexer.mROWS, lexer.mVALUES,
                    lexer.mSOURCENAMES, lexer.mDATAOBJECT, lexer.mNEST_ARGUMENTS, lexer.mTEMPLATE, lexer.mLEVEL, lexer.mID,
                    lexer.mEXPORT_HEADER, lexer.mUNDERSCORE, lexer.mCOMMA, lexer.mEquals_Operator, lexer.mLeft_Bracket, lexer.mRight_Bracket,
                    lexer.mLeft_Paren, lexer.mRight_Paren, lexer.mSEMI, lexer.mCOLON, lexer.mDASH, lexer.mDQUOTED_STRING,
                    lexer.mQUOTED_STRING, () => { if (LexerTokenPrediction.StartsNumber(lexer.input, true)) lexer.mNUMBER(); else lexer.state.failed = true; }, lexer.mDOT, lexer.mSpace, lexer.mCOMMENT, lexer.mWhite_Space,
                    lexer.mBAD,
                };
                // The input parameter is not used; the lexer's own input stream is passed instead.
                return LexerTokenPrediction.Predict(lexer.input, lexer.state, rules, this, decisionNumber);
            }
        }
    }
}
