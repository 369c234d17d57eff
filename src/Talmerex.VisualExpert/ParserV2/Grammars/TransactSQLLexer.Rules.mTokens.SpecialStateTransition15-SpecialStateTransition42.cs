/*
 * Splits the input into T-SQL tokens. mTokens asks the dfa42 decision to predict which of 257
 * alternatives matches at the current character, then runs the matching rule method. InitDFAs
 * builds the dfa15 and dfa42 objects and hands each one a callback for its special states.
 * SpecialStateTransition15 and SpecialStateTransition42 choose the next state from the lookahead,
 * and SpecialStateTransition15 can also try synpred1_TransactSQL_fragment through
 * EvaluatePredicate. When backtracking, failures set state.failed and return; otherwise a failure
 * throws a RecognitionException subclass.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

public partial class TransactSQLLexer : BaseLexer {
    /// <summary>
    /// Matches one token at the current position. It reads the prediction once, calls exactly one
    /// rule method and returns right after it if that rule set state.failed, so a failed attempt
    /// during backtracking does not run the code below.
    /// </summary>
    public override void mTokens() {
        int alt42 = TO;
        // The prediction overwrites the starting value of alt42. It comes from the dfa42 tables
        // plus SpecialStateTransition42 for the states the tables cannot settle, and it may throw
        // NoViableAltException when no alternative fits.
        alt42 = dfa42.Predict(input);
        // Each case number is a position in the list of alternatives, in the order the cases are
        // written. For example, a prediction of 3 runs mALTER and a prediction of 225 runs mDOT.
        // The switch has no default, so a value outside 1 to 257 would match nothing.
        switch (alt42) {
        case 1: mT__294(); if (state.failed) return; break;
        case 2: mALL(); if (state.failed) return; break;
        case 3: mALTER(); if (state.failed) return; break;
        case 4: mAND(); if (state.failed) return; break;
        case 5: mANY(); if (state.failed) return; break;
        case 6: mAS(); if (state.failed) return; break;
        case 7: mASC(); if (state.failed) return; break;
        case 8: mAUTHORIZATION(); if (state.failed) return; break;
        case 9: mAUTO(); if (state.failed) return; break;
        case 10: mBASE64(); if (state.failed) return; break;
        case 11: mBETWEEN(); if (state.failed) return; break;
        case 12: mBINARY(); if (state.failed) return; break;
        case 13: mBROWSE(); if (state.failed) return; break;
        case 14: mBULK(); if (state.failed) return; break;
        case 15: mBY(); if (state.failed) return; break;
        case 16: mCASCADE(); if (state.failed) return; break;
        case 17: mCASE(); if (state.failed) return; break;
        case 18: mCHECK(); if (state.failed) return; break;
        case 19: mCHECKIDENT(); if (state.failed) return; break;
        case 20: mCLUSTERED(); if (state.failed) return; break;
        case 21: mCOLLATE(); if (state.failed) return; break;
        case 22: mCOLUMNS(); if (state.failed) return; break;
        case 23: mCOMMIT(); if (state.failed) return; break;
        case 24: mCOMPUTE(); if (state.failed) return; break;
        case 25: mCONCAT(); if (state.failed) return; break;
        case 26: mCONSTRAINT(); if (state.failed) return; break;
        case 27: mCONTAINS(); if (state.failed) return; break;
        case 28: mCONTAINED(); if (state.failed) return; break;
        case 29: mCONTAINSTABLE(); if (state.failed) return; break;
        case 30: mCONVERSATION(); if (state.failed) return; break;
        case 31: mCREATE(); if (state.failed) return; break;
        case 32: mCROSS(); if (state.failed) return; break;
        case 33: mCUBE(); if (state.failed) return; break;
        case 34: mCURRENT(); if (state.failed) return; break;
        case 35: mCURRENT_TIMESTAMP(); if (state.failed) return; break;
        case 36: mCURRENT_USER(); if (state.failed) return; break;
        case 37: mCURSOR(); if (state.failed) return; break;
        case 38: mDATABASE(); if (state.failed) return; break;
        case 39: mDBCC(); if (state.failed) return; break;
        case 40: mDBREINDEX(); if (state.failed) return; break;
        case 41: mDECLARE(); if (state.failed) return; break;
        case 42: mDEFAULT(); if (state.failed) return; break;
        case 43: mDELETE(); if (state.failed) return; break;
        case 44: mDESC(); if (state.failed) return; break;
        case 45: mDISTINCT(); if (state.failed) return; break;
        case 46: mDROP(); if (state.failed) return; break;
        case 47: mDOLLAR(); if (state.failed) return; break;
        case 48: mELEMENTS(); if (state.failed) return; break;
        case 49: mELSE(); if (state.failed) return; break;
        case 50: mEND(); if (state.failed) return; break;
        case 51: mESCAPE(); if (state.failed) return; break;
        case 52: mEXCEPT(); if (state.failed) return; break;
        case 53: mEXEC(); if (state.failed) return; break;
        case 54: mEXECUTE(); if (state.failed) return; break;
        case 55: mEXISTS(); if (state.failed) return; break;
        case 56: mEXPAND(); if (state.failed) return; break;
        case 57: mEXPLICIT(); if (state.failed) return; break;
        case 58: mFAST(); if (state.failed) return; break;
        case 59: mFASTFIRSTROW(); if (state.failed) return; break;
        case 60: mFETCH(); if (state.failed) return; break;
        case 61: mFILLFACTOR(); if (state.failed) return; break;
        case 62: mFOR(); if (state.failed) return; break;
        case 63: mFORCE(); if (state.failed) return; break;
        case 64: mFOREIGN(); if (state.failed) return; break;
        case 65: mFREETEXT(); if (state.failed) return; break;
        case 66: mFREETEXTTABLE(); if (state.failed) return; break;
        case 67: mFROM(); if (state.failed) return; break;
        case 68: mFULL(); if (state.failed) return; break;
        case 69: mGO(); if (state.failed) return; break;
        case 70: mGOTO(); if (state.failed) return; break;
        case 71: mGROUP(); if (state.failed) return; break;
        case 72: mHASH(); if (state.failed) return; break;
        case 73: mHAVING(); if (state.failed) return; break;
        case 74: mHOLDLOCK(); if (state.failed) return; break;
        case 75: mIDENTITY(); if (state.failed) return; break;
        case 76: mIDENTITYCOL(); if (state.failed) return; break;
        case 77: mIF(); if (state.failed) return; break;
        case 78: mIO(); if (state.failed) return; break;
        case 79: mIN(); if (state.failed) return; break;
        case 80: mINCREMENTAL(); if (state.failed) return; break;
        case 81: mINDEX(); if (state.failed) return; break;
        case 82: mINNER(); if (state.failed) return; break;
        case 83: mINSERT(); if (state.failed) return; break;
        case 84: mINSENSITIVE(); if (state.failed) return; break;
        case 85: mINTERSECT(); if (state.failed) return; break;
        case 86: mINTO(); if (state.failed) return; break;
        case 87: mIS(); if (state.failed) return; break;
        case 88: mJOIN(); if (state.failed) return; break;
        case 89: mKEEP(); if (state.failed) return; break;
        case 90: mKEEPFIXED(); if (state.failed) return; break;
        case 91: mKEY(); if (state.failed) return; break;
        case 92: mLEFT(); if (state.failed) return; break;
        case 93: mLIKE(); if (state.failed) return; break;
        case 94: mLOOP(); if (state.failed) return; break;
        case 95: mMAXDOP(); if (state.failed) return; break;
        case 96: mMERGE(); if (state.failed) return; break;
        case 97: mMATCHED(); if (state.failed) return; break;
        case 98: mNEXT(); if (state.failed) return; break;
        case 99: mNOCHECK(); if (state.failed) return; break;
        case 100: mNOLOCK(); if (state.failed) return; break;
        case 101: mNONCLUSTERED(); if (state.failed) return; break;
        case 102: mNORECOMPUTE(); if (state.failed) return; break;
        case 103: mNORESEED(); if (state.failed) return; break;
        case 104: mNOT(); if (state.failed) return; break;
        case 105: mNOTRUNCATE(); if (state.failed) return; break;
        case 106: mNULL(); if (state.failed) return; break;
        case 107: mOF(); if (state.failed) return; break;
        case 108: mOFF(); if (state.failed) return; break;
        case 109: mON(); if (state.failed) return; break;
        case 110: mOPEN(); if (state.failed) return; break;
        case 111: mOPTION(); if (state.failed) return; break;
        case 112: mOR(); if (state.failed) return; break;
        case 113: mORDER(); if (state.failed) return; break;
        case 114: mOUTER(); if (state.failed) return; break;
        case 115: mOVER(); if (state.failed) return; break;
        case 116: mOVERRIDE(); if (state.failed) return; break;
        case 117: mPARTITION(); if (state.failed) return; break;
        case 118: mPAGLOCK(); if (state.failed) return; break;
        case 119: mPERCENT(); if (state.failed) return; break;
        case 120: mPLAN(); if (state.failed) return; break;
        case 121: mPRIMARY(); if (state.failed) return; break;
        case 122: mPRINT(); if (state.failed) return; break;
        case 123: mPROC(); if (state.failed) return; break;
        case 124: mPROCEDURE(); if (state.failed) return; break;
        case 125: mRAISERROR(); if (state.failed) return; break;
        case 126: mRAW(); if (state.failed) return; break;
        case 127: mREAD(); if (state.failed) return; break;
        case 128: mREADCOMMITTED(); if (state.failed) return; break;
        case 129: mREADPAST(); if (state.failed) return; break;
        case 130: mREADTEXT(); if (state.failed) return; break;
        case 131: mREADUNCOMMITTED(); if (state.failed) return; break;
        case 132: mRECEIVE(); if (state.failed) return; break;
        case 133: mREFERENCES(); if (state.failed) return; break;
        case 134: mREMOTE(); if (state.failed) return; break;
        case 135: mREPEATABLEREAD(); if (state.failed) return; break;
        case 136: mREPLICATION(); if (state.failed) return; break;
        case 137: mRESEED(); if (state.failed) return; break;
        case 138: mRETURN(); if (state.failed) return; break;
        case 139: mRETURNS(); if (state.failed) return; break;
        case 140: mRIGHT(); if (state.failed) return; break;
        case 141: mROBUST(); if (state.failed) return; break;
        case 142: mROLLBACK(); if (state.failed) return; break;
        case 143: mROLLUP(); if (state.failed) return; break;
        case 144: mROWGUIDCOL(); if (state.failed) return; break;
        case 145: mROWLOCK(); if (state.failed) return; break;
        case 146: mSAVE(); if (state.failed) return; break;
        case 147: mSCHEMA(); if (state.failed) return; break;
        case 148: mSELECT(); if (state.failed) return; break;
        case 149: mSERIALIZABLE(); if (state.failed) return; break;
        case 150: mSESSION_USER(); if (state.failed) return; break;
        case 151: mSET(); if (state.failed) return; break;
        case 152: mSHRINKDATABASE(); if (state.failed) return; break;
        case 153: mSHRINKFILE(); if (state.failed) return; break;
        case 154: mSOME(); if (state.failed) return; break;
        case 155: mSOURCE(); if (state.failed) return; break;
        case 156: mSTATISTICS(); if (state.failed) return; break;
        case 157: mSYSTEM_USER(); if (state.failed) return; break;
        case 158: mTABLE(); if (state.failed) return; break;
        case 159: mTABLOCK(); if (state.failed) return; break;
        case 160: mTABLOCKX(); if (state.failed) return; break;
        case 161: mTARGET(); if (state.failed) return; break;
        case 162: mTHEN(); if (state.failed) return; break;
        case 163: mTIES(); if (state.failed) return; break;
        case 164: mTO(); if (state.failed) return; break;
        case 165: mTOP(); if (state.failed) return; break;
        case 166: mTRAN(); if (state.failed) return; break;
        case 167: mTRANSACTION(); if (state.failed) return; break;
        case 168: mTRIGGER(); if (state.failed) return; break;
        case 169: mTRY(); if (state.failed) return; break;
        case 170: mTRUNCATE(); if (state.failed) return; break;
        case 171: mTRUNCATEONLY(); if (state.failed) return; break;
        case 172: mUNION(); if (state.failed) return; break;
        case 173: mUNIQUE(); if (state.failed) return; break;
        case 174: mUPDATE(); if (state.failed) return; break;
        case 175: mUPDATETEXT(); if (state.failed) return; break;
        case 176: mUPDLOCK(); if (state.failed) return; break;
        case 177: mUSE(); if (state.failed) return; break;
        case 178: mUSER(); if (state.failed) return; break;
        case 179: mUSING(); if (state.failed) return; break;
        case 180: mVALUES(); if (state.failed) return; break;
        case 181: mVARYING(); if (state.failed) return; break;
        case 182: mVIEW(); if (state.failed) return; break;
        case 183: mVIEWS(); if (state.failed) return; break;
        case 184: mWHEN(); if (state.failed) return; break;
        case 185: mWHERE(); if (state.failed) return; break;
        case 186: mWHILE(); if (state.failed) return; break;
        case 187: mWITH(); if (state.failed) return; break;
        case 188: mWRITETEXT(); if (state.failed) return; break;
        case 189: mXLOCK(); if (state.failed) return; break;
        case 190: mXML(); if (state.failed) return; break;
        case 191: mXMLDATA(); if (state.failed) return; break;
        case 192: mF_CONNECTIONS(); if (state.failed) return; break;
        case 193: mF_CPU_BUSY(); if (state.failed) return; break;
        case 194: mF_CURSOR_ROWS(); if (state.failed) return; break;
        case 195: mF_DATEFIRST(); if (state.failed) return; break;
        case 196: mF_DBTS(); if (state.failed) return; break;
        case 197: mF_ERROR(); if (state.failed) return; break;
        case 198: mF_FETCH_STATUS(); if (state.failed) return; break;
        case 199: mF_IDENTITY(); if (state.failed) return; break;
        case 200: mF_IDLE(); if (state.failed) return; break;
        case 201: mF_IO_BUSY(); if (state.failed) return; break;
        case 202: mF_LANGID(); if (state.failed) return; break;
        case 203: mF_LANGUAGE(); if (state.failed) return; break;
        case 204: mF_LOCK_TIMEOUT(); if (state.failed) return; break;
        case 205: mF_MAX_CONNECTIONS(); if (state.failed) return; break;
        case 206: mF_MAX_PRECISION(); if (state.failed) return; break;
        case 207: mF_NESTLEVEL(); if (state.failed) return; break;
        case 208: mF_OPTIONS(); if (state.failed) return; break;
        case 209: mF_PACK_RECEIVED(); if (state.failed) return; break;
        case 210: mF_PACK_SENT(); if (state.failed) return; break;
        case 211: mF_PACKET_ERRORS(); if (state.failed) return; break;
        case 212: mF_PROCID(); if (state.failed) return; break;
        case 213: mF_REMSERVER(); if (state.failed) return; break;
        case 214: mF_ROWCOUNT(); if (state.failed) return; break;
        case 215: mF_SERVERNAME(); if (state.failed) return; break;
        case 216: mF_SERVICENAME(); if (state.failed) return; break;
        case 217: mF_SPID(); if (state.failed) return; break;
        case 218: mF_TEXTSIZE(); if (state.failed) return; break;
        case 219: mF_TIMETICKS(); if (state.failed) return; break;
        case 220: mF_TOTAL_ERRORS(); if (state.failed) return; break;
        case 221: mF_TOTAL_READ(); if (state.failed) return; break;
        case 222: mF_TOTAL_WRITE(); if (state.failed) return; break;
        case 223: mF_TRANCOUNT(); if (state.failed) return; break;
        case 224: mF_VERSION(); if (state.failed) return; break;
        case 225: mDOT(); if (state.failed) return; break;
        case 226: mCOLON(); if (state.failed) return; break;
        case 227: mCOMMA(); if (state.failed) return; break;
        case 228: mSEMICOLON(); if (state.failed) return; break;
        case 229: mLPAREN(); if (state.failed) return; break;
        case 230: mRPAREN(); if (state.failed) return; break;
        // Whitespace and both comment styles are ordinary alternatives here, and anything done
        // with them is up to their rule methods.
        case 231: mLCURLY(); if (state.failed) return; break;
        case 232: mRCURLY(); if (state.failed) return; break;
        case 233: mASSIGNEQUAL(); if (state.failed) return; break;
        // Number, Currency and ODBCDateTime are separate alternatives. Which one runs depends on
        // the prediction, and that prediction may involve the special states of dfa42.
        case 234: mLESSTHAN(); if (state.failed) return; break;
        case 235: mGREATERTHAN(); if (state.failed) return; break;
        case 236: mDIVIDE(); if (state.failed) return; break;
        case 237: mPLUS(); if (state.failed) return; break;
        case 238: mMINUS(); if (state.failed) return; break;
        case 239: mSTAR(); if (state.failed) return; break;
        case 240: mMOD(); if (state.failed) return; break;
        case 241: mAMPERSAND(); if (state.failed) return; break;
        // mBAD is the last alternative, so any change to the list above shifts every case number
        // and must match dfa42's prediction numbering.
        case 242: mTILDE(); if (state.failed) return; break;
        case 243: mBITWISEOR(); if (state.failed) return; break;
        case 244: mBITWISEXOR(); if (state.failed) return; break;
        case 245: mDOT_STAR(); if (state.failed) return; break;
        case 246: mWhitespace(); if (state.failed) return; break;
        case 247: mSingleLineComment(); if (state.failed) return; break;
        case 248: mMultiLineComment(); if (state.failed) return; break;
        case 249: mNumber(); if (state.failed) return; break;
        case 250: mCurrency(); if (state.failed) return; break;
        case 251: mODBCDateTime(); if (state.failed) return; break;
        case 252: mNonQuotedIdentifier(); if (state.failed) return; break;
        case 253: mQuotedIdentifier(); if (state.failed) return; break;
        case 254: mVariable(); if (state.failed) return; break;
        case 255: mASCIIStringLiteral(); if (state.failed) return; break;
        case 256: mUnicodeStringLiteral(); if (state.failed) return; break;
        case 257: mBAD(); if (state.failed) return; break;
        }
    }

    // $ANTLR start synpred1_TransactSQL_fragment
    public void synpred1_TransactSQL_fragment() {
        // Matches one or more characters in the range CURRENT_TIMESTAMP to DEFAULT, followed by
        // one character equal to CUBE, ELSE or F_LANGID. EvaluatePredicate runs this as a trial
        // match, and SpecialStateTransition15 uses the result to decide.
        try {
            {
            	// Counts loop iterations, so the loop can tell a first-pass mismatch (which is an
            	// error) from the normal end of the run of characters.
            	int cnt1=0;
            	while (true) {
            	    // A value of 2 means leave the loop, and 1 means match one more character from
            	    // the range.
            	    int alt1=2;
            	    int LA1_0 = input.LA(1);

            	    if ( ((LA1_0 >= CURRENT_TIMESTAMP && LA1_0 <= DEFAULT)) ) {
            	        alt1 = 1;
            	    }

            	    // Leaving the loop is fine once at least one character has matched. With zero
            	    // matches, backtracking mode marks the trial as failed and returns, and normal
            	    // mode throws EarlyExitException for decision 43.
            	    if ( alt1 != 1 ) {
            	    	if ( cnt1 >= 1 ) break;
            	    	if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	            EarlyExitException eee =
            	                new EarlyExitException(43, input);
            	            throw eee;
            	    }

            	    {
            	        // Tests the same range as the lookahead check, then consumes the character
            	        // and clears state.failed so a later step starts clean.
            	        if ( (input.LA(1) >= CURRENT_TIMESTAMP && input.LA(1) <= DEFAULT) ) {
            	            input.Consume();
            	            state.failed = false;
            	        }
            	        else {
            	            // When backtracking, the mismatch is reported through state.failed
            	            // instead of an exception, so EvaluatePredicate can read the result
            	            // without unwinding the stack.
            	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	            MismatchedSetException mse = new MismatchedSetException(null,input);
            	            Recover(mse);
            	            throw mse;
            	        }
            	    }
            	    // Counts the character just consumed. After the first pass cnt1 is 1, so the
            	    // next mismatch breaks out of the loop instead of failing.
            	    cnt1++;
            	}

            	// Requires one closing character after the run. For example, two characters in
            	// range followed by ELSE succeed, but two in-range characters followed by anything
            	// else fail the whole fragment.
            	if ( input.LA(1) == CUBE || input.LA(1) == ELSE || input.LA(1) == F_LANGID ) {
            	    input.Consume();
            	    state.failed = false;
            	}
            	else {
            	    // Same rule as inside the loop: while backtracking, set state.failed and
            	    // return; otherwise call Recover and then throw the MismatchedSetException.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    Recover(mse);
            	    throw mse;
            	}


            }


            }
        finally {
        }
    }
    // $ANTLR end synpred1_TransactSQL_fragment

    // $ANTLR start synpred2_TransactSQL_fragment
    public void synpred2_TransactSQL_fragment() {
        // Runs mCurrency as a trial match and stops at the first failure, leaving state.failed for
        // the caller to read.
        try {
            {
            	mCurrency(); if (state.failed) return ;


            }
        }
        finally {
        }
    }
    // $ANTLR end synpred2_TransactSQL_fragment

    private bool EvaluatePredicate(System.Action fragment)
    {
        // Runs a fragment speculatively and reports whether it matched, leaving the input position
        // and the backtracking state as they were before the call.
        bool success = false;
        // Raising the backtracking level makes the rule code report mismatches through
        // state.failed instead of throwing, as the checks in synpred1_TransactSQL_fragment show.
        state.backtracking++;
        // The mark records the current position so the trial can consume characters and still be
        // undone below.
        int start = input.Mark();
        try
        {
            fragment();
        }
        catch (RecognitionException re)
        {
            // A RecognitionException is not expected while backtracking is above zero. If one does
            // occur it is written to standard error, and the result then depends on whatever
            // state.failed holds.
            Console.Error.WriteLine("impossible: " + re);
        }
        // Success is read before state.failed is reset two lines below. Reversing that order would
        // make every predicate look successful.
        success = !state.failed;
        // Rewinding to the mark puts the stream back where the trial began, so prediction
        // continues as if nothing had been consumed.
        input.Rewind(start);
        state.backtracking--;
        // Clearing the flag keeps a failed trial from making the caller's rule look failed after
        // it returns.
        state.failed = false;
        return success;
    }

    /// <summary>
    /// The base initialization runs first. After that, dfa15 and dfa42 are created with their
    /// special-state callbacks. mTokens calls dfa42.Predict, so dfa42 must be assigned here before
    /// any token is matched.
    /// </summary>
    protected override void InitDFAs()
    {
        base.InitDFAs();
        dfa15 = new DFA15(this, SpecialStateTransition15);
        dfa42 = new DFA42(this, SpecialStateTransition42);
    }

    /// <summary>
    /// Picks the next state for the special states 0 and 1 of decision 15. Both states end in a
    /// final else that yields 7, so they never reach the error path; only an unknown state number
    /// does.
    /// </summary>
    private int SpecialStateTransition15(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	// The local variable shadows the lexer's input field, so the lookahead below reads the
    	// stream that the DFA passes in.
    	IIntStream input = _input;
    	// Keeps the incoming state number, because s is reused for the result and the exception
    	// below must report the state the DFA was in.
    	int _s = s;
        switch ( s )
        {
               	case 0 :
                   	int LA15_0 = input.LA(1);


                   	// Saves the current index before rewinding to the most recent mark. Predicates
                   	// then run from the position where prediction started, and the Seek further
                   	// down restores the index so prediction resumes where it was.
                   	int index15_0 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Because && short-circuits, the predicate runs only when the character
                   	// matches. For example, with CUBE as lookahead and a successful synpred1 the
                   	// result is state 5; if the predicate fails, the later tests are tried in
                   	// order, ending in state 7.
                   	if ( (LA15_0 == CUBE) && (EvaluatePredicate(synpred1_TransactSQL_fragment)) ) { s = 5; }

                   	else if ( ((LA15_0 == ELSE || LA15_0 == F_LANGID)) && (EvaluatePredicate(synpred1_TransactSQL_fragment)) ) { s = 6; }

                   	else if ( ((LA15_0 >= CURRENT_TIMESTAMP && LA15_0 <= DEFAULT)) ) { s = 3; }

                   	else s = 7;


                   	// Restores the position saved in index15_0, undoing both the Rewind and any
                   	// movement caused by the predicate.
                   	input.Seek(index15_0);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Like state 0, except that F_TOTAL_READ is checked first and goes straight to
               	// state 4 without any predicate, ahead of the CUBE, ELSE and F_LANGID tests.
               	case 1 :
                   	int LA15_1 = input.LA(1);


                   	int index15_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA15_1 == F_TOTAL_READ) ) { s = 4; }

                   	else if ( (LA15_1 == CUBE) && (EvaluatePredicate(synpred1_TransactSQL_fragment)) ) { s = 5; }

                   	else if ( ((LA15_1 == ELSE || LA15_1 == F_LANGID)) && (EvaluatePredicate(synpred1_TransactSQL_fragment)) ) { s = 6; }

                   	else if ( ((LA15_1 >= CURRENT_TIMESTAMP && LA15_1 <= DEFAULT)) ) { s = 3; }

                   	else s = 7;


                   	// Undoes the Rewind for state 1 in the same way as for state 0.
                   	input.Seek(index15_1);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // An unknown state reaches this point. While backtracking, the failure is returned as -1
        // with state.failed set, so the enclosing predicate reports false instead of throwing.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Outside backtracking, the exception records the DFA description, decision 15 and the
        // original state. It is passed to dfa.Error before being thrown.
        NoViableAltException nvae15 =
            new NoViableAltException(dfa.Description, 15, _s, input);
        dfa.Error(nvae15);
        throw nvae15;
    }
    /// <summary>
    /// Picks the next state for the special states 0 to 3 of decision 42, which mTokens uses to
    /// choose a token alternative. Unlike SpecialStateTransition15, it runs no predicates and does
    /// not rewind the stream.
    /// </summary>
    private int SpecialStateTransition42(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	IIntStream input = _input;
    	int _s = s;
        switch ( s )
        {
               	case 0 :
                   	// States 0 and 1 have the same test: any 16-bit character value moves to state
                   	// NOTRUNCATE. Any other value, including the end-of-input marker, moves to
                   	// state DBREINDEX.
                   	int LA42_1 = input.LA(1);

                   	s = -1;
                   	// The result is whatever number the constant NOTRUNCATE holds, used here as a
                   	// state number.
                   	if ( ((LA42_1 >= 0 && LA42_1 <= 65535)) ) { s = NOTRUNCATE; }

                   	else s = DBREINDEX;


                   	if ( s >= 0 ) return s;
                   	break;
               	case 1 :
                   	int LA42_2 = input.LA(1);

                   	s = -1;
                   	if ( ((LA42_2 >= 0 && LA42_2 <= 65535)) ) { s = NOTRUNCATE; }

                   	else s = DBREINDEX;


                   	if ( s >= 0 ) return s;
                   	break;
               	// State 2 has the same shape as states 0 and 1, except that a 16-bit character
               	// moves to state NULL instead of NOTRUNCATE.
               	case 2 :
                   	int LA42_9 = input.LA(1);

                   	s = -1;
                   	if ( ((LA42_9 >= 0 && LA42_9 <= 65535)) ) { s = NULL; }

                   	else s = DBREINDEX;


                   	if ( s >= 0 ) return s;
                   	break;
               	// State 3 spreads the lookahead character across states 1 to 55. The tests run in
               	// order and the first match wins, so moving a branch can change the result when
               	// two tests overlap. Only exact values from the listed constants and ranges are
               	// accepted.
               	case 3 :
                   	int LA42_12 = input.LA(1);

                   	s = -1;
                   	// For example, a lookahead equal to COLON gives state 1, and DROP or
                   	// F_FETCH_STATUS gives state 2. From there each branch adds one state, in
                   	// step, up to FREETEXTTABLE or F_TOTAL_READ at state 25.
                   	if ( (LA42_12 == COLON) ) { s = 1; }

                   	else if ( (LA42_12 == DROP || LA42_12 == F_FETCH_STATUS) ) { s = 2; }

                   	else if ( (LA42_12 == Digit || LA42_12 == F_IDENTITY) ) { s = 3; }

                   	else if ( (LA42_12 == E || LA42_12 == F_IDLE) ) { s = 4; }

                   	else if ( (LA42_12 == ELEMENTS || LA42_12 == F_IO_BUSY) ) { s = 5; }

                   	else if ( (LA42_12 == COMMIT) ) { s = 6; }

                   	else if ( (LA42_12 == ELSE || LA42_12 == F_LANGID) ) { s = 7; }

                   	else if ( (LA42_12 == END || LA42_12 == F_LANGUAGE) ) { s = 8; }

                   	else if ( (LA42_12 == ESCAPE || LA42_12 == F_LOCK_TIMEOUT) ) { s = 9; }

                   	else if ( (LA42_12 == EXCEPT || LA42_12 == F_MAX_CONNECTIONS) ) { s = 10; }

                   	else if ( (LA42_12 == EXEC || LA42_12 == F_MAX_PRECISION) ) { s = 11; }

                   	else if ( (LA42_12 == EXECUTE || LA42_12 == F_NESTLEVEL) ) { s = 12; }

                   	else if ( (LA42_12 == EXISTS || LA42_12 == F_OPTIONS) ) { s = 13; }

                   	else if ( (LA42_12 == EXPAND || LA42_12 == F_PACKET_ERRORS) ) { s = 14; }

                   	else if ( (LA42_12 == EXPLICIT || LA42_12 == F_PACK_RECEIVED) ) { s = 15; }

                   	else if ( (LA42_12 == Exponent || LA42_12 == F_PACK_SENT) ) { s = 16; }

                   	else if ( (LA42_12 == F || LA42_12 == F_PROCID) ) { s = 17; }

                   	else if ( (LA42_12 == FAST || LA42_12 == F_REMSERVER) ) { s = 18; }

                   	else if ( (LA42_12 == FETCH || LA42_12 == F_SERVERNAME) ) { s = 19; }

                   	else if ( (LA42_12 == FILLFACTOR || LA42_12 == F_SERVICENAME) ) { s = 20; }

                   	else if ( (LA42_12 == FOR || LA42_12 == F_SPID) ) { s = 21; }

                   	else if ( (LA42_12 == FORCE || LA42_12 == F_TEXTSIZE) ) { s = 22; }

                   	else if ( (LA42_12 == FOREIGN || LA42_12 == F_TIMETICKS) ) { s = 23; }

                   	else if ( (LA42_12 == FREETEXT || LA42_12 == F_TOTAL_ERRORS) ) { s = 24; }

                   	else if ( (LA42_12 == FREETEXTTABLE || LA42_12 == F_TOTAL_READ) ) { s = 25; }

                   	else if ( (LA42_12 == DOT_STAR) ) { s = 26; }

                   	else if ( (LA42_12 == CUBE) ) { s = 27; }

                   	else if ( (LA42_12 == DELETE) ) { s = 28; }

                   	else if ( (LA42_12 == CREATE) ) { s = 29; }

                   	else if ( (LA42_12 == DESC) ) { s = 30; }

                   	else if ( (LA42_12 == CONTAINED) ) { s = 31; }

                   	else if ( (LA42_12 == CONTAINS) ) { s = 32; }

                   	else if ( (LA42_12 == F_VERSION) ) { s = 33; }

                   	else if ( (LA42_12 == GO) ) { s = 34; }

                   	else if ( (LA42_12 == DIVIDE) ) { s = 35; }

                   	else if ( (LA42_12 == DISTINCT) ) { s = 36; }

                   	else if ( (LA42_12 == DOLLAR) ) { s = 37; }

                   	else if ( (LA42_12 == CURRENT) ) { s = 38; }

                   	else if ( (LA42_12 == CONVERSATION) ) { s = 39; }

                   	else if ( (LA42_12 == CROSS) ) { s = 40; }

                   	else if ( (LA42_12 == CONTAINSTABLE) ) { s = 41; }

                   	else if ( (LA42_12 == COMPUTE) ) { s = 42; }

                   	else if ( (LA42_12 == CONCAT) ) { s = 43; }

                   	else if ( (LA42_12 == GOTO) ) { s = 44; }

                   	else if ( (LA42_12 == G) ) { s = 45; }

                   	else if ( (LA42_12 == F_DATEFIRST) ) { s = 46; }

                   	else if ( ((LA42_12 >= 9 && LA42_12 <= AS) || LA42_12 == ASSIGNEQUAL || LA42_12 == COLLATE) ) { s = 47; }

                   	else if ( (LA42_12 == CURRENT_TIMESTAMP) ) { s = 48; }

                   	else if ( ((LA42_12 >= CURRENT_USER && LA42_12 <= DEFAULT)) ) { s = 49; }

                   	else if ( ((LA42_12 >= M && LA42_12 <= MAXDOP) || (LA42_12 >= 2546 && LA42_12 <= 2547) || LA42_12 == 3647 || (LA42_12 >= 8352 && LA42_12 <= 8356) || (LA42_12 >= 8358 && LA42_12 <= 8363)) ) { s = 50; }

                   	else if ( (LA42_12 == 35 || LA42_12 == 81 || (LA42_12 >= FROM && LA42_12 <= FULL) || LA42_12 == 95 || LA42_12 == 113 || (LA42_12 >= F_TOTAL_WRITE && LA42_12 <= F_TRANCOUNT) || (LA42_12 >= GROUP && LA42_12 <= Letter) || (LA42_12 >= MERGE && LA42_12 <= 2545) || (LA42_12 >= 2548 && LA42_12 <= 3646) || (LA42_12 >= 3648 && LA42_12 <= 8351) || LA42_12 == 8357 || (LA42_12 >= 8364 && LA42_12 <= 65534)) ) { s = 51; }

                   	else if ( (LA42_12 == F_CONNECTIONS) ) { s = 52; }

                   	else if ( (LA42_12 == COLUMNS) ) { s = 53; }

                   	else if ( (LA42_12 == CONSTRAINT) ) { s = 54; }

                   	else if ( ((LA42_12 >= 0 && LA42_12 <= 8) || (LA42_12 >= ASC && LA42_12 <= ASCIIStringLiteral) || (LA42_12 >= AUTHORIZATION && LA42_12 <= CLUSTERED) || LA42_12 == DOT || (LA42_12 >= F_CPU_BUSY && LA42_12 <= F_CURSOR_ROWS) || LA42_12 == 96 || LA42_12 == 127 || LA42_12 == 65535) ) { s = 55; }


                   	// State 3 has no final else. A character that matches none of the tests leaves
                   	// s at -1 and falls through to the error path, while states 0 to 2 always
                   	// return.
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // As in SpecialStateTransition15: while backtracking, the failure is reported as -1 with
        // state.failed set, and nothing is thrown.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Outside backtracking, the exception names decision 42 and the original state. It is
        // passed to dfa.Error and then thrown out through dfa42.Predict into mTokens.
        NoViableAltException nvae42 =
            new NoViableAltException(dfa.Description, 42, _s, input);
        dfa.Error(nvae42);
        throw nvae42;
    }
}
}
