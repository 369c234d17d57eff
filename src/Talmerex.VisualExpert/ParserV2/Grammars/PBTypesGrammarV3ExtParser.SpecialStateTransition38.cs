/*
 * Chooses the next state of prediction DFA 38 from a given state number s by reading the type of
 * the next token and, for most tokens, also running the syntactic predicate
 * synpred4_PBTypesGrammarV3Ext_fragment. States 0 to 36 each have a case, and every case follows
 * the same steps: peek at LA(1), save the stream index, rewind, test the token and predicate in a
 * fixed order, seek back to the saved index, then return the chosen state if one matched. The
 * shared state it touches is the token stream position and the parser's state.backtracking counter
 * and state.failed flag. When no test matches, it flags failure and returns -1 while backtracking,
 * and otherwise reports and throws a NoViableAltException.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using System.Collections;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    /// <summary>
    /// Returns the next DFA state, which is zero or more, or returns -1 only while backtracking. s
    /// is the current special state of decision 38. _input must really be a token stream, because
    /// the cast on the next line throws InvalidCastException for any other IIntStream. The dfa
    /// argument is only used at the end, for the error description and the Error call.
    /// </summary>
    private int SpecialStateTransition38(DFA dfa, int s, IIntStream _input) //DFA38
    {
        // Every case reads tokens and moves the position through this ITokenStream view. LA,
        // Index, Rewind and Seek all act on the same stream object that was passed in as _input.
        ITokenStream input = (ITokenStream)_input;
        // _s keeps the incoming state number, because every case overwrites s with -1 or with a
        // target. For example, if the method is entered with s = 14 and nothing matches, the
        // NoViableAltException below reports state 14, not the -1 left in s.
        int _s = s;
        // Only the values 0 through 36 have a case. Any other s skips the switch and goes straight
        // to the failure code after it, with the stream untouched.
        switch ( s )
        {
            // State 0 takes NUMBER as state 2 without consulting the predicate. It sends four
            // other token groups to MERGE, MINUS, MINUSEQUAL and MINUSMINUS only when
            // synpred4_PBTypesGrammarV3Ext_fragment also succeeds. State 24 tests the same token
            // groups in the same order but returns different targets.
            case 0 :
                // LA(1) is the type of the next unconsumed token. It is read before the rewind, so
                // all the token comparisons below test the token at the position the method was
                // entered with. The value -1, tested in later states, is ANTLR's end-of-file token
                // type.
                int LA38_0 = input.LA(1);
                // The index is saved here so that the Seek after the tests can return the stream
                // to exactly this position, whatever the rewind and the predicate evaluation did
                // to it.
                int index38_0 = input.Index;
                // Rewind with no argument moves the stream back to its most recent mark. The
                // predicate calls below therefore run from that marked position, not from the
                // token just peeked.
                input.Rewind();
                // -1 means that no transition has been chosen yet. It survives only if no branch
                // matches, and that sends control past the switch to the failure handling.
                s = -1;
                // Branches are tried from top to bottom, and the first match wins. Because &&
                // short-circuits, the predicate runs only after a token test has passed, and each
                // branch that passes calls it again. Trace: if LA38_0 is POST and the predicate
                // succeeds, s becomes MINUSMINUS. POST is the last test, so if the predicate
                // fails, s stays -1 and the state fails.
                if ( (LA38_0 == NUMBER) ) { s = 2; }
                else if ( (LA38_0 == 5 || LA38_0 == 41 || LA38_0 == 55 || LA38_0 == 94 || LA38_0 == 98 || LA38_0 == 100 || LA38_0 == 116 || LA38_0 == 124 || LA38_0 == 139 || (LA38_0 >= OUT && LA38_0 <= OUTPUT) || LA38_0 == 149 || LA38_0 == 163 || LA38_0 == 176 || LA38_0 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MERGE; }
                else if ( (LA38_0 == 23 || LA38_0 == 32 || LA38_0 == 43 || LA38_0 == 64 || LA38_0 == 67 || LA38_0 == 144 || LA38_0 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MINUS; }
                else if ( (LA38_0 == 8 || (LA38_0 >= BLOB && LA38_0 <= BYTE) || (LA38_0 >= CHAR && LA38_0 <= CHARACTER) || (LA38_0 >= DATETIME && LA38_0 <= DECIMAL) || LA38_0 == DOUBLE || (LA38_0 >= INT && LA38_0 <= INTEGER) || (LA38_0 >= LONG && LA38_0 <= LONGPTR) || LA38_0 == 174 || LA38_0 == 192 || LA38_0 == 204 || (LA38_0 >= UINT && LA38_0 <= UNSIGNEDLONG) || LA38_0 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MINUSEQUAL; }
                else if ( (LA38_0 == POST) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MINUSMINUS; }

                // The stream is sought back to the saved index before anything is returned, so the
                // caller sees the position it had on entry. This runs whether or not a branch
                // matched, which keeps the failure path at the same position too.
                input.Seek(index38_0);
                // Any value of zero or more is a real state and is returned at once. Only the -1
                // left by an unmatched state falls through.
                if ( s >= 0 ) return s;
                // break leaves the switch with s still -1. The statements after the switch then
                // either flag a backtracking failure or throw.
                break;
            // State 1 is decided by the predicate alone. Success leads to DOT and failure leads to
            // state 2. Because the else branch always sets a state, this case never reaches the
            // failure code.
            case 1 :
                int LA38_1 = input.LA(1);
                int index38_1 = input.Index;
                // The rewind is still needed in this state, because the predicate, which is its
                // only test, must be evaluated from the marked position and not from the current
                // one.
                input.Rewind();
                s = -1;
                // Trace: if the predicate returns true, s = DOT, and that value is returned after
                // the seek. If it returns false, s = 2 is returned. Either way, s is set before
                // the Seek.
                if ( (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
                else { s = 2; }

                // Even with no token test in this state, the seek is required, because the rewind
                // above moved the stream away from the position the caller expects.
                input.Seek(index38_1);
                if ( s >= 0 ) return s;
                break;
            // State 2 has the same shape as state 1, but predicate success leads to ELSEIF. On
            // failure it returns 2, the same number this case handles.
            case 2 :
                int LA38_2 = input.LA(1);
                int index38_2 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: predicate true gives ELSEIF; predicate false gives 2. No token value
                // changes the result here.
                if ( (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
                else { s = 2; }

                input.Seek(index38_2);
                if ( s >= 0 ) return s;
                break;
            // State 3 tests five specific tokens under the predicate: CHILDREF, WITHIN, literal
            // type 9, DESCRIPTOR, and end of file or NEWLINE, which lead to MINUS_F, MLSTARTER,
            // ML_COMMENT, MUL and MULEQUAL. It then tests a broad token set with no predicate that
            // leads to state 2. State 30 is an exact copy of this case, and state 23 is the same
            // without the CHILDREF branch.
            case 3 :
                int LA38_3 = input.LA(1);
                int index38_3 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: if CHILDREF is next and the predicate holds, s = MINUS_F and no later
                // test runs. If the predicate fails, the remaining tests are tried in order, and
                // the last, unguarded one can still give 2.
                if ( (LA38_3 == CHILDREF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MINUS_F; }
                else if ( (LA38_3 == WITHIN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MLSTARTER; }
                else if ( (LA38_3 == 9) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ML_COMMENT; }
                else if ( (LA38_3 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MUL; }
                else if ( (LA38_3 == -1 || LA38_3 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MULEQUAL; }
                else if ( (LA38_3 == 5 || LA38_3 == 8 || (LA38_3 >= BLOB && LA38_3 <= BYTE) || LA38_3 == CASE || (LA38_3 >= CHAR && LA38_3 <= CHARACTER) || LA38_3 == 23 || LA38_3 == 28 || (LA38_3 >= CREATE && LA38_3 <= CURSOR) || (LA38_3 >= DATETIME && LA38_3 <= DECIMAL) || (LA38_3 >= DELETE && LA38_3 <= DESCRIBE) || LA38_3 == 43 || LA38_3 == 50 || LA38_3 == 55 || LA38_3 == 59 || LA38_3 == 64 || LA38_3 == 67 || (LA38_3 >= FORWARD && LA38_3 <= FROM) || LA38_3 == 83 || LA38_3 == 94 || LA38_3 == 98 || (LA38_3 >= INPUT && LA38_3 <= INTEGER) || LA38_3 == LCURLY || (LA38_3 >= LOCAL && LA38_3 <= LONGPTR) || LA38_3 == 124 || LA38_3 == 139 || LA38_3 == 144 || (LA38_3 >= OUT && LA38_3 <= OUTPUT) || LA38_3 == 149 || LA38_3 == 158 || LA38_3 == 163 || (LA38_3 >= READONLY && LA38_3 <= RELEASE) || LA38_3 == SELECT || (LA38_3 >= STEP && LA38_3 <= STRING) || (LA38_3 >= TIMETYPE && LA38_3 <= TO) || LA38_3 == TYPE || (LA38_3 >= UINT && LA38_3 <= UNSIGNEDLONG) || LA38_3 == UPDATE || LA38_3 == WINDOW) ) { s = 2; }

                // In this state, a guarded branch whose predicate fails does not end the choice.
                // The broad unguarded set at the end returns 2 regardless of the predicate.
                input.Seek(index38_3);
                if ( s >= 0 ) return s;
                break;
            // State 4 sends NUMBER to CURSOR only under the predicate. A long list of single types
            // and named ranges goes to state 2 with no predicate. State 9 has the same token sets,
            // but NUMBER there leads to K.
            case 4 :
                int LA38_4 = input.LA(1);
                int index38_4 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: if NUMBER is next and the predicate is true, s = CURSOR. If it is false,
                // only the broad set below remains, and it either returns 2 or leaves s at -1.
                if ( (LA38_4 == NUMBER) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }
                else if ( (LA38_4 == 5 || LA38_4 == 8 || (LA38_4 >= BLOB && LA38_4 <= BYTE) || (LA38_4 >= CHAR && LA38_4 <= CHARACTER) || LA38_4 == 23 || LA38_4 == 32 || (LA38_4 >= DATETIME && LA38_4 <= DECIMAL) || LA38_4 == 41 || LA38_4 == 43 || LA38_4 == 50 || LA38_4 == 55 || LA38_4 == 64 || LA38_4 == 67 || LA38_4 == 94 || LA38_4 == 98 || LA38_4 == 100 || (LA38_4 >= INT && LA38_4 <= INTEGER) || (LA38_4 >= LOCAL && LA38_4 <= LONGPTR) || LA38_4 == 124 || LA38_4 == 139 || LA38_4 == 144 || (LA38_4 >= OUT && LA38_4 <= OUTPUT) || LA38_4 == 149 || LA38_4 == 156 || LA38_4 == 163 || LA38_4 == 174 || LA38_4 == 176 || (LA38_4 >= STEP && LA38_4 <= STRING) || LA38_4 == TIMETYPE || (LA38_4 >= UINT && LA38_4 <= UNSIGNEDLONG) || LA38_4 == UPDATE || LA38_4 == WINDOW) ) { s = 2; }

                input.Seek(index38_4);
                if ( s >= 0 ) return s;
                break;
            // State 5 has sixteen branches. LSQUARE, LCURLY, EQUAL, COMMA, DESCRIPTOR, SEMI, end
            // of file or NEWLINE, END, TYPE, the access-modifier group, GLOBAL, HashIF and EVENT
            // are each guarded by the predicate. Three choices are unguarded: LOCAL leads to
            // LONGLONG, the type-name group to LONGPTR, and the literal-type group to LOOP.
            case 5 :
                int LA38_5 = input.LA(1);
                int index38_5 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LSQUARE with the predicate true gives L. With LOCAL next, the earlier
                // guarded tests do not match, so the predicate is never called, and s = LONGLONG
                // directly.
                if ( (LA38_5 == LSQUARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = L; }
                else if ( (LA38_5 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LOCAL; }
                else if ( (LA38_5 == EQUAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LCURLY; }
                else if ( (LA38_5 == COMMA) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESS; }
                else if ( (LA38_5 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESSEQUAL; }
                else if ( (LA38_5 == SEMI) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LF; }
                else if ( (LA38_5 == -1 || LA38_5 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LIBRARY; }
                else if ( (LA38_5 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLECOLON; }
                else if ( (LA38_5 == LOCAL) ) { s = LONGLONG; }
                else if ( (LA38_5 == TYPE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DQUOTED_STRING; }
                else if ( (LA38_5 == INDIRECT || (LA38_5 >= PRIVATE && LA38_5 <= PRIVATEWRITE) || (LA38_5 >= PROTECTED && LA38_5 <= PROTECTEDWRITE) || LA38_5 == PUBLIC) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIGIT; }
                else if ( (LA38_5 == 8 || (LA38_5 >= BLOB && LA38_5 <= BYTE) || (LA38_5 >= CHAR && LA38_5 <= CHARACTER) || (LA38_5 >= DATETIME && LA38_5 <= DECIMAL) || LA38_5 == DOUBLE || (LA38_5 >= INT && LA38_5 <= INTEGER) || (LA38_5 >= LONG && LA38_5 <= LONGPTR) || LA38_5 == 174 || LA38_5 == 192 || LA38_5 == 204 || (LA38_5 >= UINT && LA38_5 <= UNSIGNEDLONG) || LA38_5 == WINDOW) ) { s = LONGPTR; }
                else if ( (LA38_5 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIV; }
                else if ( (LA38_5 == 5 || LA38_5 == 41 || LA38_5 == 55 || LA38_5 == 94 || LA38_5 == 98 || LA38_5 == 100 || LA38_5 == 124 || LA38_5 == 139 || (LA38_5 >= OUT && LA38_5 <= OUTPUT) || LA38_5 == 149 || LA38_5 == 163 || LA38_5 == 176 || LA38_5 == STEP) ) { s = LOOP; }
                else if ( (LA38_5 == HashIF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
                else if ( (LA38_5 == EVENT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }

                // In this state the unguarded branches mean that some tokens settle the transition
                // without running the predicate at all, which saves a speculative evaluation for
                // those tokens.
                input.Seek(index38_5);
                if ( s >= 0 ) return s;
                break;
            // State 6 depends only on the predicate: success leads to LIBRARY and failure to 2.
            // Like the other predicate-only states, it never fails.
            case 6 :
                int LA38_6 = input.LA(1);
                int index38_6 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: predicate true gives LIBRARY; predicate false gives 2. The saved LA38_6
                // value plays no part in the result.
                if ( (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LIBRARY; }
                else { s = 2; }

                input.Seek(index38_6);
                if ( s >= 0 ) return s;
                break;
            // State 7 depends only on the predicate: success leads to LOCAL and failure to 2.
            case 7 :
                int LA38_7 = input.LA(1);
                int index38_7 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: predicate true gives LOCAL and predicate false gives 2, whatever the next
                // token is.
                if ( (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LOCAL; }
                else { s = 2; }

                input.Seek(index38_7);
                if ( s >= 0 ) return s;
                break;
            // State 8 maps twenty-five token tests to targets from IN through HashIF. Every test
            // is guarded by the predicate except FROM, which goes to INPUT unconditionally. There
            // is no catch-all set, so any token not listed leaves s at -1 and the state fails.
            // States 15 and 27 repeat this table, but there FROM is guarded and leads to
            // GREATERLESS, and a final set leads to 2.
            case 8 :
                int LA38_8 = input.LA(1);
                int index38_8 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LCURLY with the predicate true gives IN. UPDATE with the predicate true
                // gives FETCH. FROM gives INPUT without calling the predicate. If a guarded test
                // fails its predicate, the later tests name other tokens, so s can stay -1.
                if ( (LA38_8 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IN; }
                else if ( (LA38_8 == 8 || (LA38_8 >= BLOB && LA38_8 <= BYTE) || (LA38_8 >= CHAR && LA38_8 <= CHARACTER) || (LA38_8 >= DATETIME && LA38_8 <= DECIMAL) || LA38_8 == DOUBLE || (LA38_8 >= INT && LA38_8 <= INTEGER) || (LA38_8 >= LONG && LA38_8 <= LONGPTR) || LA38_8 == 174 || LA38_8 == 192 || LA38_8 == 204 || (LA38_8 >= UINT && LA38_8 <= UNSIGNEDLONG) || LA38_8 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INSERT; }
                else if ( (LA38_8 == 5 || LA38_8 == 41 || LA38_8 == 55 || LA38_8 == 94 || LA38_8 == 98 || LA38_8 == 100 || LA38_8 == 116 || LA38_8 == 124 || LA38_8 == 139 || (LA38_8 >= OUT && LA38_8 <= OUTPUT) || LA38_8 == 149 || LA38_8 == 163 || LA38_8 == 176 || LA38_8 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INT; }
                else if ( (LA38_8 == SELECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
                else if ( (LA38_8 == TYPE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INTEGER; }
                else if ( (LA38_8 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FETCH; }
                else if ( (LA38_8 == DELETE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FINALLY; }
                else if ( (LA38_8 == OPEN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FIRST; }
                else if ( (LA38_8 == CLOSE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FOR; }
                else if ( (LA38_8 == GOTO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FORWARD; }
                else if ( (LA38_8 == INSERT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FROM; }
                else if ( (LA38_8 == READONLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FUNCTION; }
                else if ( (LA38_8 == CREATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = G; }
                else if ( (LA38_8 == DESTROY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBAL; }
                else if ( (LA38_8 == EXECUTE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBALCALL; }
                else if ( (LA38_8 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GOTO; }
                else if ( (LA38_8 == CURSOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATER; }
                else if ( (LA38_8 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INDIRECT; }
                else if ( (LA38_8 == FROM) ) { s = INPUT; }
                else if ( (LA38_8 == TO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = H; }
                else if ( (LA38_8 == CASE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HALT; }
                else if ( (LA38_8 == CONNECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSE; }
                else if ( (LA38_8 == REF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSEIF; }
                else if ( (LA38_8 == PREPARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashEND; }
                else if ( (LA38_8 == EXTERNAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashIF; }

                // Because state 8 has no fallback set, the Seek here often precedes the failure
                // path. The stream is still restored first, so an exception or a backtracking
                // failure sees the entry position.
                input.Seek(index38_8);
                if ( s >= 0 ) return s;
                break;
            // State 9 uses the same token sets as state 4. NUMBER leads to K under the predicate,
            // and the broad set leads to 2 without it.
            case 9 :
                int LA38_9 = input.LA(1);
                int index38_9 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: NUMBER with the predicate true gives K. With the predicate false, the
                // broad set decides, returning 2 or leaving -1.
                if ( (LA38_9 == NUMBER) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = K; }
                else if ( (LA38_9 == 5 || LA38_9 == 8 || (LA38_9 >= BLOB && LA38_9 <= BYTE) || (LA38_9 >= CHAR && LA38_9 <= CHARACTER) || LA38_9 == 23 || LA38_9 == 32 || (LA38_9 >= DATETIME && LA38_9 <= DECIMAL) || LA38_9 == 41 || LA38_9 == 43 || LA38_9 == 50 || LA38_9 == 55 || LA38_9 == 64 || LA38_9 == 67 || LA38_9 == 94 || LA38_9 == 98 || LA38_9 == 100 || (LA38_9 >= INT && LA38_9 <= INTEGER) || (LA38_9 >= LOCAL && LA38_9 <= LONGPTR) || LA38_9 == 124 || LA38_9 == 139 || LA38_9 == 144 || (LA38_9 >= OUT && LA38_9 <= OUTPUT) || LA38_9 == 149 || LA38_9 == 156 || LA38_9 == 163 || LA38_9 == 174 || LA38_9 == 176 || (LA38_9 >= STEP && LA38_9 <= STRING) || LA38_9 == TIMETYPE || (LA38_9 >= UINT && LA38_9 <= UNSIGNEDLONG) || LA38_9 == UPDATE || LA38_9 == WINDOW) ) { s = 2; }

                input.Seek(index38_9);
                if ( s >= 0 ) return s;
                break;
            // State 10 starts with TYPE leading to ID_PARTS, the type-name group to IF and the
            // literal-type group to IMMEDIATE, all guarded. It then repeats the statement-keyword
            // table of state 8, from LCURLY leading to IN through EXTERNAL leading to HashIF. FROM
            // leads to INPUT unguarded, and there is no catch-all. State 29 differs from it only
            // in guarding FROM and in adding a final set that leads to 2.
            case 10 :
                int LA38_10 = input.LA(1);
                int index38_10 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: TYPE with the predicate true gives ID_PARTS. CLOSE with the predicate
                // true gives FOR. FROM gives INPUT with no predicate call. A failed predicate on
                // any other listed token leaves s at -1.
                if ( (LA38_10 == TYPE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ID_PARTS; }
                else if ( (LA38_10 == 8 || (LA38_10 >= BLOB && LA38_10 <= BYTE) || (LA38_10 >= CHAR && LA38_10 <= CHARACTER) || (LA38_10 >= DATETIME && LA38_10 <= DECIMAL) || LA38_10 == DOUBLE || (LA38_10 >= INT && LA38_10 <= INTEGER) || (LA38_10 >= LONG && LA38_10 <= LONGPTR) || LA38_10 == 174 || LA38_10 == 192 || LA38_10 == 204 || (LA38_10 >= UINT && LA38_10 <= UNSIGNEDLONG) || LA38_10 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IF; }
                else if ( (LA38_10 == 5 || LA38_10 == 41 || LA38_10 == 55 || LA38_10 == 94 || LA38_10 == 98 || LA38_10 == 100 || LA38_10 == 116 || LA38_10 == 124 || LA38_10 == 139 || (LA38_10 >= OUT && LA38_10 <= OUTPUT) || LA38_10 == 149 || LA38_10 == 163 || LA38_10 == 176 || LA38_10 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IMMEDIATE; }
                else if ( (LA38_10 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IN; }
                else if ( (LA38_10 == SELECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
                else if ( (LA38_10 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FETCH; }
                else if ( (LA38_10 == DELETE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FINALLY; }
                else if ( (LA38_10 == OPEN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FIRST; }
                else if ( (LA38_10 == CLOSE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FOR; }
                else if ( (LA38_10 == GOTO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FORWARD; }
                else if ( (LA38_10 == INSERT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FROM; }
                else if ( (LA38_10 == READONLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FUNCTION; }
                else if ( (LA38_10 == CREATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = G; }
                else if ( (LA38_10 == DESTROY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBAL; }
                else if ( (LA38_10 == EXECUTE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBALCALL; }
                else if ( (LA38_10 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GOTO; }
                else if ( (LA38_10 == CURSOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATER; }
                else if ( (LA38_10 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INDIRECT; }
                else if ( (LA38_10 == FROM) ) { s = INPUT; }
                else if ( (LA38_10 == TO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = H; }
                else if ( (LA38_10 == CASE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HALT; }
                else if ( (LA38_10 == CONNECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSE; }
                else if ( (LA38_10 == REF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSEIF; }
                else if ( (LA38_10 == PREPARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashEND; }
                else if ( (LA38_10 == EXTERNAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashIF; }

                input.Seek(index38_10);
                if ( s >= 0 ) return s;
                break;
            // State 11 mixes unguarded and guarded choices. LCURLY leads to 6, the type-name group
            // to 7, LOCAL to CREATE, TYPE to B and END to CLOSE, all without the predicate.
            // Statement keywords from SELECT to EXTERNAL map to targets 9 and BAD through CONTINUE
            // under the predicate. A punctuation and modifier group leads to 2, and the
            // literal-type group to CR. State 13 is identical except that LOCAL leads to 8.
            case 11 :
                int LA38_11 = input.LA(1);
                int index38_11 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LCURLY next gives 6 immediately, and the predicate is never run. SELECT
                // next with the predicate true gives 9. End of file gives 2 through the
                // last-but-one set.
                if ( (LA38_11 == LCURLY) ) { s = 6; }
                else if ( (LA38_11 == 8 || (LA38_11 >= BLOB && LA38_11 <= BYTE) || (LA38_11 >= CHAR && LA38_11 <= CHARACTER) || (LA38_11 >= DATETIME && LA38_11 <= DECIMAL) || LA38_11 == DOUBLE || (LA38_11 >= INT && LA38_11 <= INTEGER) || (LA38_11 >= LONG && LA38_11 <= LONGPTR) || LA38_11 == 174 || LA38_11 == 192 || LA38_11 == 204 || (LA38_11 >= UINT && LA38_11 <= UNSIGNEDLONG) || LA38_11 == WINDOW) ) { s = 7; }
                else if ( (LA38_11 == LOCAL) ) { s = CREATE; }
                else if ( (LA38_11 == SELECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = 9; }
                else if ( (LA38_11 == TYPE) ) { s = B; }
                else if ( (LA38_11 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = BAD; }
                else if ( (LA38_11 == DELETE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = BLOB; }
                else if ( (LA38_11 == OPEN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = BOOLEAN; }
                else if ( (LA38_11 == CLOSE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = BYTE; }
                else if ( (LA38_11 == GOTO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = C; }
                else if ( (LA38_11 == INSERT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CALL; }
                else if ( (LA38_11 == READONLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CASE; }
                else if ( (LA38_11 == CREATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CATCH; }
                else if ( (LA38_11 == DESTROY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }
                else if ( (LA38_11 == EXECUTE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CHARACTER; }
                else if ( (LA38_11 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CHILDREF; }
                else if ( (LA38_11 == CURSOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CHOOSE; }
                else if ( (LA38_11 == END) ) { s = CLOSE; }
                else if ( (LA38_11 == FROM) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = COLON; }
                else if ( (LA38_11 == TO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = COMMA; }
                else if ( (LA38_11 == CASE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = COMMIT; }
                else if ( (LA38_11 == CONNECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }
                else if ( (LA38_11 == REF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }
                else if ( (LA38_11 == PREPARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }
                else if ( (LA38_11 == EXTERNAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }
                else if ( (LA38_11 == -1 || LA38_11 == COMMA || LA38_11 == DESCRIPTOR || LA38_11 == EQUAL || LA38_11 == EVENT || LA38_11 == GLOBAL || LA38_11 == HashIF || LA38_11 == INDIRECT || LA38_11 == LSQUARE || LA38_11 == NEWLINE || (LA38_11 >= PRIVATE && LA38_11 <= PRIVATEWRITE) || (LA38_11 >= PROTECTED && LA38_11 <= PROTECTEDWRITE) || LA38_11 == PUBLIC || LA38_11 == SEMI) ) { s = 2; }
                else if ( (LA38_11 == 5 || LA38_11 == 41 || LA38_11 == 55 || LA38_11 == 94 || LA38_11 == 98 || LA38_11 == 100 || LA38_11 == 124 || LA38_11 == 139 || (LA38_11 >= OUT && LA38_11 <= OUTPUT) || LA38_11 == 149 || LA38_11 == 163 || LA38_11 == 176 || LA38_11 == STEP) ) { s = CR; }

                // The small numbers 6, 7 and 9 returned by this state are also case labels in this
                // switch. Which of them is used next depends on the DFA that receives the return
                // value.
                input.Seek(index38_11);
                if ( s >= 0 ) return s;
                break;
            // State 12 first takes FORWARD as 2 and TYPE as E without the predicate. It then sends
            // punctuation, end of file, END, LOCAL, the modifiers, the type-name group, GLOBAL,
            // the literal-type group, HashIF and EVENT to targets from D through DOT, all guarded.
            // State 16 has the same opening but the L-series targets of state 5 for the
            // punctuation tokens.
            case 12 :
                int LA38_12 = input.LA(1);
                int index38_12 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: FORWARD gives 2 and TYPE gives E, with no predicate call. COMMA with the
                // predicate true gives DEC. The literal-type group with the predicate true gives
                // ELSEIF.
                if ( (LA38_12 == FORWARD) ) { s = 2; }
                else if ( (LA38_12 == TYPE) ) { s = E; }
                else if ( (LA38_12 == LSQUARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = D; }
                else if ( (LA38_12 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLE; }
                else if ( (LA38_12 == EQUAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }
                else if ( (LA38_12 == COMMA) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }
                else if ( (LA38_12 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }
                else if ( (LA38_12 == SEMI) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DECLARE; }
                else if ( (LA38_12 == -1 || LA38_12 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DELETE; }
                else if ( (LA38_12 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLECOLON; }
                else if ( (LA38_12 == LOCAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ELSE; }
                else if ( (LA38_12 == INDIRECT || (LA38_12 >= PRIVATE && LA38_12 <= PRIVATEWRITE) || (LA38_12 >= PROTECTED && LA38_12 <= PROTECTEDWRITE) || LA38_12 == PUBLIC) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIGIT; }
                else if ( (LA38_12 == 8 || (LA38_12 >= BLOB && LA38_12 <= BYTE) || (LA38_12 >= CHAR && LA38_12 <= CHARACTER) || (LA38_12 >= DATETIME && LA38_12 <= DECIMAL) || LA38_12 == DOUBLE || (LA38_12 >= INT && LA38_12 <= INTEGER) || (LA38_12 >= LONG && LA38_12 <= LONGPTR) || LA38_12 == 174 || LA38_12 == 192 || LA38_12 == 204 || (LA38_12 >= UINT && LA38_12 <= UNSIGNEDLONG) || LA38_12 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
                else if ( (LA38_12 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIV; }
                else if ( (LA38_12 == 5 || LA38_12 == 41 || LA38_12 == 55 || LA38_12 == 94 || LA38_12 == 98 || LA38_12 == 100 || LA38_12 == 124 || LA38_12 == 139 || (LA38_12 >= OUT && LA38_12 <= OUTPUT) || LA38_12 == 149 || LA38_12 == 163 || LA38_12 == 176 || LA38_12 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
                else if ( (LA38_12 == HashIF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
                else if ( (LA38_12 == EVENT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }

                input.Seek(index38_12);
                if ( s >= 0 ) return s;
                break;
            // State 13 has the same table as state 11, except that LOCAL leads to 8 instead of
            // CREATE. A change to the shared branches therefore has to be made in both cases to
            // keep them matching.
            case 13 :
                int LA38_13 = input.LA(1);
                int index38_13 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LOCAL next gives 8 with no predicate. END gives CLOSE, also unguarded.
                // DELETE with the predicate true gives BLOB.
                if ( (LA38_13 == LCURLY) ) { s = 6; }
                else if ( (LA38_13 == 8 || (LA38_13 >= BLOB && LA38_13 <= BYTE) || (LA38_13 >= CHAR && LA38_13 <= CHARACTER) || (LA38_13 >= DATETIME && LA38_13 <= DECIMAL) || LA38_13 == DOUBLE || (LA38_13 >= INT && LA38_13 <= INTEGER) || (LA38_13 >= LONG && LA38_13 <= LONGPTR) || LA38_13 == 174 || LA38_13 == 192 || LA38_13 == 204 || (LA38_13 >= UINT && LA38_13 <= UNSIGNEDLONG) || LA38_13 == WINDOW) ) { s = 7; }
                else if ( (LA38_13 == LOCAL) ) { s = 8; }
                else if ( (LA38_13 == SELECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = 9; }
                else if ( (LA38_13 == TYPE) ) { s = B; }
                else if ( (LA38_13 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = BAD; }
                else if ( (LA38_13 == DELETE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = BLOB; }
                else if ( (LA38_13 == OPEN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = BOOLEAN; }
                else if ( (LA38_13 == CLOSE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = BYTE; }
                else if ( (LA38_13 == GOTO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = C; }
                else if ( (LA38_13 == INSERT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CALL; }
                else if ( (LA38_13 == READONLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CASE; }
                else if ( (LA38_13 == CREATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CATCH; }
                else if ( (LA38_13 == DESTROY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }
                else if ( (LA38_13 == EXECUTE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CHARACTER; }
                else if ( (LA38_13 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CHILDREF; }
                else if ( (LA38_13 == CURSOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CHOOSE; }
                else if ( (LA38_13 == END) ) { s = CLOSE; }
                else if ( (LA38_13 == FROM) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = COLON; }
                else if ( (LA38_13 == TO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = COMMA; }
                else if ( (LA38_13 == CASE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = COMMIT; }
                else if ( (LA38_13 == CONNECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }
                else if ( (LA38_13 == REF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }
                else if ( (LA38_13 == PREPARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }
                else if ( (LA38_13 == EXTERNAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }
                else if ( (LA38_13 == -1 || LA38_13 == COMMA || LA38_13 == DESCRIPTOR || LA38_13 == EQUAL || LA38_13 == EVENT || LA38_13 == GLOBAL || LA38_13 == HashIF || LA38_13 == INDIRECT || LA38_13 == LSQUARE || LA38_13 == NEWLINE || (LA38_13 >= PRIVATE && LA38_13 <= PRIVATEWRITE) || (LA38_13 >= PROTECTED && LA38_13 <= PROTECTEDWRITE) || LA38_13 == PUBLIC || LA38_13 == SEMI) ) { s = 2; }
                else if ( (LA38_13 == 5 || LA38_13 == 41 || LA38_13 == 55 || LA38_13 == 94 || LA38_13 == 98 || LA38_13 == 100 || LA38_13 == 124 || LA38_13 == 139 || (LA38_13 >= OUT && LA38_13 <= OUTPUT) || LA38_13 == 149 || LA38_13 == 163 || LA38_13 == 176 || LA38_13 == STEP) ) { s = CR; }

                input.Seek(index38_13);
                if ( s >= 0 ) return s;
                break;
            // State 14 has three tests. FORWARD leads to EXECUTE only under the predicate, TYPE
            // leads to EXIT unconditionally, and a large set including end of file, COMMA, LCURLY,
            // PBEXPORT and the modifier ranges leads to 2.
            case 14 :
                int LA38_14 = input.LA(1);
                int index38_14 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: FORWARD with the predicate true gives EXECUTE. With it false, FORWARD is
                // then compared against TYPE and the large set, and ends as 2 or -1.
                if ( (LA38_14 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = EXECUTE; }
                else if ( (LA38_14 == TYPE) ) { s = EXIT; }
                else if ( (LA38_14 == -1 || LA38_14 == 5 || LA38_14 == 8 || (LA38_14 >= BLOB && LA38_14 <= BYTE) || (LA38_14 >= CHAR && LA38_14 <= CHARACTER) || LA38_14 == COMMA || (LA38_14 >= DATETIME && LA38_14 <= DECIMAL) || (LA38_14 >= DESCRIBE && LA38_14 <= DESCRIPTOR) || LA38_14 == 50 || LA38_14 == 55 || LA38_14 == 59 || LA38_14 == 61 || LA38_14 == 63 || LA38_14 == 81 || LA38_14 == 92 || LA38_14 == 94 || (LA38_14 >= IN && LA38_14 <= INPUT) || (LA38_14 >= INT && LA38_14 <= INTEGER) || LA38_14 == LCURLY || (LA38_14 >= LOCAL && LA38_14 <= LONGPTR) || LA38_14 == 122 || LA38_14 == 124 || LA38_14 == 135 || LA38_14 == 139 || (LA38_14 >= OUT && LA38_14 <= OUTPUT) || LA38_14 == PBEXPORT || (LA38_14 >= PRIVATE && LA38_14 <= PROTECTEDWRITE) || LA38_14 == 168 || LA38_14 == 174 || LA38_14 == 176 || LA38_14 == 185 || (LA38_14 >= STEP && LA38_14 <= STRING) || LA38_14 == TIMETYPE || (LA38_14 >= UINT && LA38_14 <= UNSIGNEDLONG) || LA38_14 == WINDOW) ) { s = 2; }

                input.Seek(index38_14);
                if ( s >= 0 ) return s;
                break;
            // State 15 repeats the keyword table of state 8, but FROM is guarded and leads to
            // GREATERLESS rather than to INPUT. A final unguarded set of end of file, literal 9,
            // DESCRIPTOR, NEWLINE and WITHIN gives 2. State 27 adds CHILDREF to that final set.
            case 15 :
                int LA38_15 = input.LA(1);
                int index38_15 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LCURLY with the predicate true gives IN. FROM with the predicate true
                // gives GREATERLESS, and with it false FROM matches nothing after it, so s stays
                // -1. NEWLINE reaches the final set and gives 2.
                if ( (LA38_15 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IN; }
                else if ( (LA38_15 == 8 || (LA38_15 >= BLOB && LA38_15 <= BYTE) || (LA38_15 >= CHAR && LA38_15 <= CHARACTER) || (LA38_15 >= DATETIME && LA38_15 <= DECIMAL) || LA38_15 == DOUBLE || (LA38_15 >= INT && LA38_15 <= INTEGER) || (LA38_15 >= LONG && LA38_15 <= LONGPTR) || LA38_15 == 174 || LA38_15 == 192 || LA38_15 == 204 || (LA38_15 >= UINT && LA38_15 <= UNSIGNEDLONG) || LA38_15 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INSERT; }
                else if ( (LA38_15 == 5 || LA38_15 == 41 || LA38_15 == 55 || LA38_15 == 94 || LA38_15 == 98 || LA38_15 == 100 || LA38_15 == 116 || LA38_15 == 124 || LA38_15 == 139 || (LA38_15 >= OUT && LA38_15 <= OUTPUT) || LA38_15 == 149 || LA38_15 == 163 || LA38_15 == 176 || LA38_15 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INT; }
                else if ( (LA38_15 == SELECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
                else if ( (LA38_15 == TYPE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INTEGER; }
                else if ( (LA38_15 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FETCH; }
                else if ( (LA38_15 == DELETE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FINALLY; }
                else if ( (LA38_15 == OPEN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FIRST; }
                else if ( (LA38_15 == CLOSE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FOR; }
                else if ( (LA38_15 == GOTO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FORWARD; }
                else if ( (LA38_15 == INSERT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FROM; }
                else if ( (LA38_15 == READONLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FUNCTION; }
                else if ( (LA38_15 == CREATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = G; }
                else if ( (LA38_15 == DESTROY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBAL; }
                else if ( (LA38_15 == EXECUTE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBALCALL; }
                else if ( (LA38_15 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GOTO; }
                else if ( (LA38_15 == CURSOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATER; }
                else if ( (LA38_15 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INDIRECT; }
                else if ( (LA38_15 == FROM) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATERLESS; }
                else if ( (LA38_15 == TO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = H; }
                else if ( (LA38_15 == CASE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HALT; }
                else if ( (LA38_15 == CONNECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSE; }
                else if ( (LA38_15 == REF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSEIF; }
                else if ( (LA38_15 == PREPARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashEND; }
                else if ( (LA38_15 == EXTERNAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashIF; }
                else if ( (LA38_15 == -1 || LA38_15 == 9 || LA38_15 == DESCRIPTOR || LA38_15 == NEWLINE || LA38_15 == WITHIN) ) { s = 2; }

                // Unlike state 8, this state has an end-of-file entry in its fallback set, so
                // reaching the end of input here yields state 2 rather than a failure.
                input.Seek(index38_15);
                if ( s >= 0 ) return s;
                break;
            // State 16 starts like state 12, with FORWARD leading to 2 and TYPE to E unguarded.
            // Its punctuation tests lead to L, LOCAL, LCURLY, LESS, LESSEQUAL, LF and LIBRARY, as
            // in state 5. LOCAL and the literal-type group then lead to ELSE and ELSEIF under the
            // predicate, as in state 12.
            case 16 :
                int LA38_16 = input.LA(1);
                int index38_16 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: EQUAL with the predicate true gives LCURLY. LOCAL with the predicate true
                // gives ELSE. If the predicate fails, LOCAL matches no later test, so s stays -1.
                if ( (LA38_16 == FORWARD) ) { s = 2; }
                else if ( (LA38_16 == TYPE) ) { s = E; }
                else if ( (LA38_16 == LSQUARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = L; }
                else if ( (LA38_16 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LOCAL; }
                else if ( (LA38_16 == EQUAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LCURLY; }
                else if ( (LA38_16 == COMMA) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESS; }
                else if ( (LA38_16 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESSEQUAL; }
                else if ( (LA38_16 == SEMI) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LF; }
                else if ( (LA38_16 == -1 || LA38_16 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LIBRARY; }
                else if ( (LA38_16 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLECOLON; }
                else if ( (LA38_16 == LOCAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ELSE; }
                else if ( (LA38_16 == INDIRECT || (LA38_16 >= PRIVATE && LA38_16 <= PRIVATEWRITE) || (LA38_16 >= PROTECTED && LA38_16 <= PROTECTEDWRITE) || LA38_16 == PUBLIC) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIGIT; }
                else if ( (LA38_16 == 8 || (LA38_16 >= BLOB && LA38_16 <= BYTE) || (LA38_16 >= CHAR && LA38_16 <= CHARACTER) || (LA38_16 >= DATETIME && LA38_16 <= DECIMAL) || LA38_16 == DOUBLE || (LA38_16 >= INT && LA38_16 <= INTEGER) || (LA38_16 >= LONG && LA38_16 <= LONGPTR) || LA38_16 == 174 || LA38_16 == 192 || LA38_16 == 204 || (LA38_16 >= UINT && LA38_16 <= UNSIGNEDLONG) || LA38_16 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
                else if ( (LA38_16 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIV; }
                else if ( (LA38_16 == 5 || LA38_16 == 41 || LA38_16 == 55 || LA38_16 == 94 || LA38_16 == 98 || LA38_16 == 100 || LA38_16 == 124 || LA38_16 == 139 || (LA38_16 >= OUT && LA38_16 <= OUTPUT) || LA38_16 == 149 || LA38_16 == 163 || LA38_16 == 176 || LA38_16 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
                else if ( (LA38_16 == HashIF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
                else if ( (LA38_16 == EVENT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }

                input.Seek(index38_16);
                if ( s >= 0 ) return s;
                break;
            // State 17 depends only on the predicate: success leads to EXECUTE and failure to 2.
            case 17 :
                int LA38_17 = input.LA(1);
                int index38_17 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: predicate true gives EXECUTE; predicate false gives 2. The token read
                // above is not consulted.
                if ( (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = EXECUTE; }
                else { s = 2; }

                input.Seek(index38_17);
                if ( s >= 0 ) return s;
                break;
            // State 18 depends only on the predicate: success leads to INTO and failure to 2.
            case 18 :
                int LA38_18 = input.LA(1);
                int index38_18 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: predicate true gives INTO; predicate false gives 2.
                if ( (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INTO; }
                else { s = 2; }

                input.Seek(index38_18);
                if ( s >= 0 ) return s;
                break;
            // State 19 depends only on the predicate: success leads to MINUSMINUS and failure to
            // 2. State 20 returns exactly the same values.
            case 19 :
                int LA38_19 = input.LA(1);
                int index38_19 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: predicate true gives MINUSMINUS; predicate false gives 2.
                if ( (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MINUSMINUS; }
                else { s = 2; }

                input.Seek(index38_19);
                if ( s >= 0 ) return s;
                break;
            // State 20 has the same logic and results as state 19, but the DFA reaches it as a
            // separate state number.
            case 20 :
                int LA38_20 = input.LA(1);
                int index38_20 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: predicate true gives MINUSMINUS; predicate false gives 2, the same as
                // state 19.
                if ( (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MINUSMINUS; }
                else { s = 2; }

                input.Seek(index38_20);
                if ( s >= 0 ) return s;
                break;
            // State 21 uses the D-series punctuation targets of state 12. In this state LOCAL
            // leads to DQUOTE and the literal-type group to DynamicIdentifier, both without the
            // predicate. TYPE leads to DQUOTED_STRING and the type-name group to DYNAMIC under it.
            // State 26 shares the same tail but uses the L-series punctuation targets.
            case 21 :
                int LA38_21 = input.LA(1);
                int index38_21 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LSQUARE with the predicate true gives D. LOCAL gives DQUOTE with no
                // predicate call, because no earlier test names LOCAL.
                if ( (LA38_21 == LSQUARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = D; }
                else if ( (LA38_21 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLE; }
                else if ( (LA38_21 == EQUAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }
                else if ( (LA38_21 == COMMA) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }
                else if ( (LA38_21 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }
                else if ( (LA38_21 == SEMI) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DECLARE; }
                else if ( (LA38_21 == -1 || LA38_21 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DELETE; }
                else if ( (LA38_21 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLECOLON; }
                else if ( (LA38_21 == LOCAL) ) { s = DQUOTE; }
                else if ( (LA38_21 == TYPE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DQUOTED_STRING; }
                else if ( (LA38_21 == INDIRECT || (LA38_21 >= PRIVATE && LA38_21 <= PRIVATEWRITE) || (LA38_21 >= PROTECTED && LA38_21 <= PROTECTEDWRITE) || LA38_21 == PUBLIC) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIGIT; }
                else if ( (LA38_21 == 8 || (LA38_21 >= BLOB && LA38_21 <= BYTE) || (LA38_21 >= CHAR && LA38_21 <= CHARACTER) || (LA38_21 >= DATETIME && LA38_21 <= DECIMAL) || LA38_21 == DOUBLE || (LA38_21 >= INT && LA38_21 <= INTEGER) || (LA38_21 >= LONG && LA38_21 <= LONGPTR) || LA38_21 == 174 || LA38_21 == 192 || LA38_21 == 204 || (LA38_21 >= UINT && LA38_21 <= UNSIGNEDLONG) || LA38_21 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
                else if ( (LA38_21 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIV; }
                else if ( (LA38_21 == 5 || LA38_21 == 41 || LA38_21 == 55 || LA38_21 == 94 || LA38_21 == 98 || LA38_21 == 100 || LA38_21 == 124 || LA38_21 == 139 || (LA38_21 >= OUT && LA38_21 <= OUTPUT) || LA38_21 == 149 || LA38_21 == 163 || LA38_21 == 176 || LA38_21 == STEP) ) { s = DynamicIdentifier; }
                else if ( (LA38_21 == HashIF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
                else if ( (LA38_21 == EVENT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }

                input.Seek(index38_21);
                if ( s >= 0 ) return s;
                break;
            // State 22 is short. LOCAL leads to 1 and a broad type and literal set leads to 2,
            // both unguarded. GLOBAL leads to 3 only under the predicate.
            case 22 :
                int LA38_22 = input.LA(1);
                int index38_22 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LOCAL gives 1 without the predicate. GLOBAL with the predicate true gives
                // 3. GLOBAL with the predicate false leaves -1, because GLOBAL is the last test.
                if ( (LA38_22 == LOCAL) ) { s = 1; }
                else if ( (LA38_22 == 5 || LA38_22 == 8 || (LA38_22 >= BLOB && LA38_22 <= BYTE) || (LA38_22 >= CHAR && LA38_22 <= CHARACTER) || (LA38_22 >= DATETIME && LA38_22 <= DECIMAL) || LA38_22 == 41 || LA38_22 == 50 || LA38_22 == 55 || LA38_22 == 94 || LA38_22 == 98 || LA38_22 == 100 || (LA38_22 >= INT && LA38_22 <= INTEGER) || (LA38_22 >= LONG && LA38_22 <= LONGPTR) || LA38_22 == 124 || LA38_22 == 139 || (LA38_22 >= OUT && LA38_22 <= OUTPUT) || LA38_22 == 149 || LA38_22 == 163 || LA38_22 == 174 || LA38_22 == 176 || (LA38_22 >= STEP && LA38_22 <= STRING) || LA38_22 == TIMETYPE || (LA38_22 >= UINT && LA38_22 <= UNSIGNEDLONG) || LA38_22 == WINDOW) ) { s = 2; }
                else if ( (LA38_22 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = 3; }

                // The numbers 1, 2 and 3 returned here are also case labels in this switch, so a
                // chain of calls can pass from this state into the predicate-driven states 1 and
                // 3.
                input.Seek(index38_22);
                if ( s >= 0 ) return s;
                break;
            // State 23 matches state 3 without its CHILDREF branch. WITHIN, literal 9, DESCRIPTOR,
            // and end of file or NEWLINE lead under the predicate to MLSTARTER, ML_COMMENT, MUL
            // and MULEQUAL, and the broad set leads to 2.
            case 23 :
                int LA38_23 = input.LA(1);
                int index38_23 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: WITHIN with the predicate true gives MLSTARTER. End of file with the
                // predicate true gives MULEQUAL. With the predicate false, the broad set decides.
                if ( (LA38_23 == WITHIN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MLSTARTER; }
                else if ( (LA38_23 == 9) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ML_COMMENT; }
                else if ( (LA38_23 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MUL; }
                else if ( (LA38_23 == -1 || LA38_23 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MULEQUAL; }
                else if ( (LA38_23 == 5 || LA38_23 == 8 || (LA38_23 >= BLOB && LA38_23 <= BYTE) || LA38_23 == CASE || (LA38_23 >= CHAR && LA38_23 <= CHARACTER) || LA38_23 == 23 || LA38_23 == 28 || (LA38_23 >= CREATE && LA38_23 <= CURSOR) || (LA38_23 >= DATETIME && LA38_23 <= DECIMAL) || (LA38_23 >= DELETE && LA38_23 <= DESCRIBE) || LA38_23 == 43 || LA38_23 == 50 || LA38_23 == 55 || LA38_23 == 59 || LA38_23 == 64 || LA38_23 == 67 || (LA38_23 >= FORWARD && LA38_23 <= FROM) || LA38_23 == 83 || LA38_23 == 94 || LA38_23 == 98 || (LA38_23 >= INPUT && LA38_23 <= INTEGER) || LA38_23 == LCURLY || (LA38_23 >= LOCAL && LA38_23 <= LONGPTR) || LA38_23 == 124 || LA38_23 == 139 || LA38_23 == 144 || (LA38_23 >= OUT && LA38_23 <= OUTPUT) || LA38_23 == 149 || LA38_23 == 158 || LA38_23 == 163 || (LA38_23 >= READONLY && LA38_23 <= RELEASE) || LA38_23 == SELECT || (LA38_23 >= STEP && LA38_23 <= STRING) || (LA38_23 >= TIMETYPE && LA38_23 <= TO) || LA38_23 == TYPE || (LA38_23 >= UINT && LA38_23 <= UNSIGNEDLONG) || LA38_23 == UPDATE || LA38_23 == WINDOW) ) { s = 2; }

                input.Seek(index38_23);
                if ( s >= 0 ) return s;
                break;
            // State 24 mirrors state 0. NUMBER leads to 2 unguarded, and the four guarded groups
            // lead to ENUM, EQUAL, ESC_SEQ and EVENT instead of MERGE, MINUS, MINUSEQUAL and
            // MINUSMINUS.
            case 24 :
                int LA38_24 = input.LA(1);
                int index38_24 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: NUMBER gives 2 without running the predicate. POST with the predicate
                // true gives EVENT, and with it false gives -1, since POST is the last test.
                if ( (LA38_24 == NUMBER) ) { s = 2; }
                else if ( (LA38_24 == 5 || LA38_24 == 41 || LA38_24 == 55 || LA38_24 == 94 || LA38_24 == 98 || LA38_24 == 100 || LA38_24 == 116 || LA38_24 == 124 || LA38_24 == 139 || (LA38_24 >= OUT && LA38_24 <= OUTPUT) || LA38_24 == 149 || LA38_24 == 163 || LA38_24 == 176 || LA38_24 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ENUM; }
                else if ( (LA38_24 == 23 || LA38_24 == 32 || LA38_24 == 43 || LA38_24 == 64 || LA38_24 == 67 || LA38_24 == 144 || LA38_24 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = EQUAL; }
                else if ( (LA38_24 == 8 || (LA38_24 >= BLOB && LA38_24 <= BYTE) || (LA38_24 >= CHAR && LA38_24 <= CHARACTER) || (LA38_24 >= DATETIME && LA38_24 <= DECIMAL) || LA38_24 == DOUBLE || (LA38_24 >= INT && LA38_24 <= INTEGER) || (LA38_24 >= LONG && LA38_24 <= LONGPTR) || LA38_24 == 174 || LA38_24 == 192 || LA38_24 == 204 || (LA38_24 >= UINT && LA38_24 <= UNSIGNEDLONG) || LA38_24 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ESC_SEQ; }
                else if ( (LA38_24 == POST) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = EVENT; }

                input.Seek(index38_24);
                if ( s >= 0 ) return s;
                break;
            // State 25 mixes guarded L-series punctuation targets with several unguarded choices.
            // LCURLY leads to LAST, END to DESCRIBE, LOCAL to LONG, TYPE to DESTROY, the type-name
            // group to DISCONNECT and the literal-type group to DIVEQUAL. A final keyword set
            // leads to 2. State 34 differs only in sending LOCAL to LINE_CONTINUATION.
            case 25 :
                int LA38_25 = input.LA(1);
                int index38_25 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LSQUARE with the predicate true gives L. LCURLY gives LAST with no
                // predicate. UPDATE falls to the last set and gives 2.
                if ( (LA38_25 == LSQUARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = L; }
                else if ( (LA38_25 == LCURLY) ) { s = LAST; }
                else if ( (LA38_25 == EQUAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LCURLY; }
                else if ( (LA38_25 == COMMA) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESS; }
                else if ( (LA38_25 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESSEQUAL; }
                else if ( (LA38_25 == SEMI) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LF; }
                else if ( (LA38_25 == -1 || LA38_25 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LIBRARY; }
                else if ( (LA38_25 == END) ) { s = DESCRIBE; }
                else if ( (LA38_25 == LOCAL) ) { s = LONG; }
                else if ( (LA38_25 == TYPE) ) { s = DESTROY; }
                else if ( (LA38_25 == INDIRECT || (LA38_25 >= PRIVATE && LA38_25 <= PRIVATEWRITE) || (LA38_25 >= PROTECTED && LA38_25 <= PROTECTEDWRITE) || LA38_25 == PUBLIC) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIGIT; }
                else if ( (LA38_25 == 8 || (LA38_25 >= BLOB && LA38_25 <= BYTE) || (LA38_25 >= CHAR && LA38_25 <= CHARACTER) || (LA38_25 >= DATETIME && LA38_25 <= DECIMAL) || LA38_25 == DOUBLE || (LA38_25 >= INT && LA38_25 <= INTEGER) || (LA38_25 >= LONG && LA38_25 <= LONGPTR) || LA38_25 == 174 || LA38_25 == 192 || LA38_25 == 204 || (LA38_25 >= UINT && LA38_25 <= UNSIGNEDLONG) || LA38_25 == WINDOW) ) { s = DISCONNECT; }
                else if ( (LA38_25 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIV; }
                else if ( (LA38_25 == 5 || LA38_25 == 41 || LA38_25 == 55 || LA38_25 == 94 || LA38_25 == 98 || LA38_25 == 100 || LA38_25 == 124 || LA38_25 == 139 || (LA38_25 >= OUT && LA38_25 <= OUTPUT) || LA38_25 == 149 || LA38_25 == 163 || LA38_25 == 176 || LA38_25 == STEP) ) { s = DIVEQUAL; }
                else if ( (LA38_25 == HashIF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
                else if ( (LA38_25 == EVENT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
                else if ( (LA38_25 == 17 || LA38_25 == 23 || LA38_25 == 28 || (LA38_25 >= CREATE && LA38_25 <= CURSOR) || LA38_25 == 40 || LA38_25 == 43 || LA38_25 == 64 || LA38_25 == 67 || (LA38_25 >= FORWARD && LA38_25 <= FROM) || LA38_25 == 83 || LA38_25 == 101 || LA38_25 == 144 || LA38_25 == 158 || LA38_25 == 173 || LA38_25 == 175 || LA38_25 == 183 || LA38_25 == 205 || LA38_25 == UPDATE) ) { s = 2; }

                input.Seek(index38_25);
                if ( s >= 0 ) return s;
                break;
            // State 26 uses the L-series punctuation targets of state 5 together with the tail of
            // state 21. LOCAL leads to DQUOTE and the literal-type group to DynamicIdentifier
            // without the predicate. TYPE, the modifiers, the type-name group, GLOBAL, HashIF and
            // EVENT need it.
            case 26 :
                int LA38_26 = input.LA(1);
                int index38_26 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LSQUARE with the predicate true gives L. LOCAL gives DQUOTE unguarded.
                // The type-name group with the predicate false has no later match, so s stays -1.
                if ( (LA38_26 == LSQUARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = L; }
                else if ( (LA38_26 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LOCAL; }
                else if ( (LA38_26 == EQUAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LCURLY; }
                else if ( (LA38_26 == COMMA) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESS; }
                else if ( (LA38_26 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESSEQUAL; }
                else if ( (LA38_26 == SEMI) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LF; }
                else if ( (LA38_26 == -1 || LA38_26 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LIBRARY; }
                else if ( (LA38_26 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLECOLON; }
                else if ( (LA38_26 == LOCAL) ) { s = DQUOTE; }
                else if ( (LA38_26 == TYPE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DQUOTED_STRING; }
                else if ( (LA38_26 == INDIRECT || (LA38_26 >= PRIVATE && LA38_26 <= PRIVATEWRITE) || (LA38_26 >= PROTECTED && LA38_26 <= PROTECTEDWRITE) || LA38_26 == PUBLIC) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIGIT; }
                else if ( (LA38_26 == 8 || (LA38_26 >= BLOB && LA38_26 <= BYTE) || (LA38_26 >= CHAR && LA38_26 <= CHARACTER) || (LA38_26 >= DATETIME && LA38_26 <= DECIMAL) || LA38_26 == DOUBLE || (LA38_26 >= INT && LA38_26 <= INTEGER) || (LA38_26 >= LONG && LA38_26 <= LONGPTR) || LA38_26 == 174 || LA38_26 == 192 || LA38_26 == 204 || (LA38_26 >= UINT && LA38_26 <= UNSIGNEDLONG) || LA38_26 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
                else if ( (LA38_26 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIV; }
                else if ( (LA38_26 == 5 || LA38_26 == 41 || LA38_26 == 55 || LA38_26 == 94 || LA38_26 == 98 || LA38_26 == 100 || LA38_26 == 124 || LA38_26 == 139 || (LA38_26 >= OUT && LA38_26 <= OUTPUT) || LA38_26 == 149 || LA38_26 == 163 || LA38_26 == 176 || LA38_26 == STEP) ) { s = DynamicIdentifier; }
                else if ( (LA38_26 == HashIF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
                else if ( (LA38_26 == EVENT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }

                input.Seek(index38_26);
                if ( s >= 0 ) return s;
                break;
            // State 27 repeats state 15, with FROM leading to GREATERLESS under the predicate. Its
            // final unguarded set also includes CHILDREF, so CHILDREF gives 2 here, whereas state
            // 15 fails on it.
            case 27 :
                int LA38_27 = input.LA(1);
                int index38_27 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LCURLY with the predicate true gives IN. CHILDREF, which no guarded test
                // names, reaches the final set and gives 2.
                if ( (LA38_27 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IN; }
                else if ( (LA38_27 == 8 || (LA38_27 >= BLOB && LA38_27 <= BYTE) || (LA38_27 >= CHAR && LA38_27 <= CHARACTER) || (LA38_27 >= DATETIME && LA38_27 <= DECIMAL) || LA38_27 == DOUBLE || (LA38_27 >= INT && LA38_27 <= INTEGER) || (LA38_27 >= LONG && LA38_27 <= LONGPTR) || LA38_27 == 174 || LA38_27 == 192 || LA38_27 == 204 || (LA38_27 >= UINT && LA38_27 <= UNSIGNEDLONG) || LA38_27 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INSERT; }
                else if ( (LA38_27 == 5 || LA38_27 == 41 || LA38_27 == 55 || LA38_27 == 94 || LA38_27 == 98 || LA38_27 == 100 || LA38_27 == 116 || LA38_27 == 124 || LA38_27 == 139 || (LA38_27 >= OUT && LA38_27 <= OUTPUT) || LA38_27 == 149 || LA38_27 == 163 || LA38_27 == 176 || LA38_27 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INT; }
                else if ( (LA38_27 == SELECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
                else if ( (LA38_27 == TYPE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INTEGER; }
                else if ( (LA38_27 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FETCH; }
                else if ( (LA38_27 == DELETE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FINALLY; }
                else if ( (LA38_27 == OPEN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FIRST; }
                else if ( (LA38_27 == CLOSE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FOR; }
                else if ( (LA38_27 == GOTO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FORWARD; }
                else if ( (LA38_27 == INSERT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FROM; }
                else if ( (LA38_27 == READONLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FUNCTION; }
                else if ( (LA38_27 == CREATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = G; }
                else if ( (LA38_27 == DESTROY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBAL; }
                else if ( (LA38_27 == EXECUTE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBALCALL; }
                else if ( (LA38_27 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GOTO; }
                else if ( (LA38_27 == CURSOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATER; }
                else if ( (LA38_27 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INDIRECT; }
                else if ( (LA38_27 == FROM) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATERLESS; }
                else if ( (LA38_27 == TO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = H; }
                else if ( (LA38_27 == CASE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HALT; }
                else if ( (LA38_27 == CONNECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSE; }
                else if ( (LA38_27 == REF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSEIF; }
                else if ( (LA38_27 == PREPARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashEND; }
                else if ( (LA38_27 == EXTERNAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashIF; }
                else if ( (LA38_27 == -1 || LA38_27 == 9 || LA38_27 == CHILDREF || LA38_27 == DESCRIPTOR || LA38_27 == NEWLINE || LA38_27 == WITHIN) ) { s = 2; }

                // This Seek is reached with s set to a target or to 2 for the listed tokens. Only
                // an unlisted token, or a listed one whose predicate failed, leaves -1 here.
                input.Seek(index38_27);
                if ( s >= 0 ) return s;
                break;
            // State 28 starts with unguarded choices. LCURLY leads to E_DOUBLE_QUOTE, the
            // type-name group to E_QUOTE, LOCAL to ID, TYPE to FALSE and END to GREATEREQUAL. The
            // other statement keywords map to the F through HashIF targets under the predicate. A
            // punctuation and modifier set leads to 2, and the literal-type group to I. State 36
            // differs only in sending LOCAL to E_TILDE.
            case 28 :
                int LA38_28 = input.LA(1);
                int index38_28 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LCURLY gives E_DOUBLE_QUOTE at once. FROM with the predicate true gives
                // GREATERLESS. SEMI reaches the punctuation set and gives 2.
                if ( (LA38_28 == LCURLY) ) { s = E_DOUBLE_QUOTE; }
                else if ( (LA38_28 == 8 || (LA38_28 >= BLOB && LA38_28 <= BYTE) || (LA38_28 >= CHAR && LA38_28 <= CHARACTER) || (LA38_28 >= DATETIME && LA38_28 <= DECIMAL) || LA38_28 == DOUBLE || (LA38_28 >= INT && LA38_28 <= INTEGER) || (LA38_28 >= LONG && LA38_28 <= LONGPTR) || LA38_28 == 174 || LA38_28 == 192 || LA38_28 == 204 || (LA38_28 >= UINT && LA38_28 <= UNSIGNEDLONG) || LA38_28 == WINDOW) ) { s = E_QUOTE; }
                else if ( (LA38_28 == LOCAL) ) { s = ID; }
                else if ( (LA38_28 == SELECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
                else if ( (LA38_28 == TYPE) ) { s = FALSE; }
                else if ( (LA38_28 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FETCH; }
                else if ( (LA38_28 == DELETE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FINALLY; }
                else if ( (LA38_28 == OPEN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FIRST; }
                else if ( (LA38_28 == CLOSE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FOR; }
                else if ( (LA38_28 == GOTO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FORWARD; }
                else if ( (LA38_28 == INSERT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FROM; }
                else if ( (LA38_28 == READONLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FUNCTION; }
                else if ( (LA38_28 == CREATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = G; }
                else if ( (LA38_28 == DESTROY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBAL; }
                else if ( (LA38_28 == EXECUTE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBALCALL; }
                else if ( (LA38_28 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GOTO; }
                else if ( (LA38_28 == CURSOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATER; }
                else if ( (LA38_28 == END) ) { s = GREATEREQUAL; }
                else if ( (LA38_28 == FROM) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATERLESS; }
                else if ( (LA38_28 == TO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = H; }
                else if ( (LA38_28 == CASE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HALT; }
                else if ( (LA38_28 == CONNECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSE; }
                else if ( (LA38_28 == REF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSEIF; }
                else if ( (LA38_28 == PREPARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashEND; }
                else if ( (LA38_28 == EXTERNAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashIF; }
                else if ( (LA38_28 == -1 || LA38_28 == COMMA || LA38_28 == DESCRIPTOR || LA38_28 == EQUAL || LA38_28 == EVENT || LA38_28 == GLOBAL || LA38_28 == HashIF || LA38_28 == INDIRECT || LA38_28 == LSQUARE || LA38_28 == NEWLINE || (LA38_28 >= PRIVATE && LA38_28 <= PRIVATEWRITE) || (LA38_28 >= PROTECTED && LA38_28 <= PROTECTEDWRITE) || LA38_28 == PUBLIC || LA38_28 == SEMI) ) { s = 2; }
                else if ( (LA38_28 == 5 || LA38_28 == 41 || LA38_28 == 55 || LA38_28 == 94 || LA38_28 == 98 || LA38_28 == 100 || LA38_28 == 124 || LA38_28 == 139 || (LA38_28 >= OUT && LA38_28 <= OUTPUT) || LA38_28 == 149 || LA38_28 == 163 || LA38_28 == 176 || LA38_28 == STEP) ) { s = I; }

                input.Seek(index38_28);
                if ( s >= 0 ) return s;
                break;
            // State 29 repeats state 10, with TYPE leading to ID_PARTS, the type-name group to IF
            // and the literal-type group to IMMEDIATE under the predicate. FROM is guarded and
            // leads to GREATERLESS. A final set of end of file, 9, CHILDREF, DESCRIPTOR, NEWLINE
            // and WITHIN gives 2.
            case 29 :
                int LA38_29 = input.LA(1);
                int index38_29 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: TYPE with the predicate true gives ID_PARTS. NEWLINE, which no guarded
                // test names, gives 2. FROM with the predicate false gives -1.
                if ( (LA38_29 == TYPE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ID_PARTS; }
                else if ( (LA38_29 == 8 || (LA38_29 >= BLOB && LA38_29 <= BYTE) || (LA38_29 >= CHAR && LA38_29 <= CHARACTER) || (LA38_29 >= DATETIME && LA38_29 <= DECIMAL) || LA38_29 == DOUBLE || (LA38_29 >= INT && LA38_29 <= INTEGER) || (LA38_29 >= LONG && LA38_29 <= LONGPTR) || LA38_29 == 174 || LA38_29 == 192 || LA38_29 == 204 || (LA38_29 >= UINT && LA38_29 <= UNSIGNEDLONG) || LA38_29 == WINDOW) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IF; }
                else if ( (LA38_29 == 5 || LA38_29 == 41 || LA38_29 == 55 || LA38_29 == 94 || LA38_29 == 98 || LA38_29 == 100 || LA38_29 == 116 || LA38_29 == 124 || LA38_29 == 139 || (LA38_29 >= OUT && LA38_29 <= OUTPUT) || LA38_29 == 149 || LA38_29 == 163 || LA38_29 == 176 || LA38_29 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IMMEDIATE; }
                else if ( (LA38_29 == LCURLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IN; }
                else if ( (LA38_29 == SELECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
                else if ( (LA38_29 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FETCH; }
                else if ( (LA38_29 == DELETE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FINALLY; }
                else if ( (LA38_29 == OPEN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FIRST; }
                else if ( (LA38_29 == CLOSE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FOR; }
                else if ( (LA38_29 == GOTO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FORWARD; }
                else if ( (LA38_29 == INSERT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FROM; }
                else if ( (LA38_29 == READONLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FUNCTION; }
                else if ( (LA38_29 == CREATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = G; }
                else if ( (LA38_29 == DESTROY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBAL; }
                else if ( (LA38_29 == EXECUTE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBALCALL; }
                else if ( (LA38_29 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GOTO; }
                else if ( (LA38_29 == CURSOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATER; }
                else if ( (LA38_29 == END) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INDIRECT; }
                else if ( (LA38_29 == FROM) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATERLESS; }
                else if ( (LA38_29 == TO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = H; }
                else if ( (LA38_29 == CASE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HALT; }
                else if ( (LA38_29 == CONNECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSE; }
                else if ( (LA38_29 == REF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSEIF; }
                else if ( (LA38_29 == PREPARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashEND; }
                else if ( (LA38_29 == EXTERNAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashIF; }
                else if ( (LA38_29 == -1 || LA38_29 == 9 || LA38_29 == CHILDREF || LA38_29 == DESCRIPTOR || LA38_29 == NEWLINE || LA38_29 == WITHIN) ) { s = 2; }

                input.Seek(index38_29);
                if ( s >= 0 ) return s;
                break;
            // State 30 is an exact copy of state 3, with the same tokens, the same targets and the
            // same order.
            case 30 :
                int LA38_30 = input.LA(1);
                int index38_30 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: CHILDREF with the predicate true gives MINUS_F. DESCRIPTOR with the
                // predicate true gives MUL. Any token in the broad set gives 2 without the
                // predicate.
                if ( (LA38_30 == CHILDREF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MINUS_F; }
                else if ( (LA38_30 == WITHIN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MLSTARTER; }
                else if ( (LA38_30 == 9) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = ML_COMMENT; }
                else if ( (LA38_30 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MUL; }
                else if ( (LA38_30 == -1 || LA38_30 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = MULEQUAL; }
                else if ( (LA38_30 == 5 || LA38_30 == 8 || (LA38_30 >= BLOB && LA38_30 <= BYTE) || LA38_30 == CASE || (LA38_30 >= CHAR && LA38_30 <= CHARACTER) || LA38_30 == 23 || LA38_30 == 28 || (LA38_30 >= CREATE && LA38_30 <= CURSOR) || (LA38_30 >= DATETIME && LA38_30 <= DECIMAL) || (LA38_30 >= DELETE && LA38_30 <= DESCRIBE) || LA38_30 == 43 || LA38_30 == 50 || LA38_30 == 55 || LA38_30 == 59 || LA38_30 == 64 || LA38_30 == 67 || (LA38_30 >= FORWARD && LA38_30 <= FROM) || LA38_30 == 83 || LA38_30 == 94 || LA38_30 == 98 || (LA38_30 >= INPUT && LA38_30 <= INTEGER) || LA38_30 == LCURLY || (LA38_30 >= LOCAL && LA38_30 <= LONGPTR) || LA38_30 == 124 || LA38_30 == 139 || LA38_30 == 144 || (LA38_30 >= OUT && LA38_30 <= OUTPUT) || LA38_30 == 149 || LA38_30 == 158 || LA38_30 == 163 || (LA38_30 >= READONLY && LA38_30 <= RELEASE) || LA38_30 == SELECT || (LA38_30 >= STEP && LA38_30 <= STRING) || (LA38_30 >= TIMETYPE && LA38_30 <= TO) || LA38_30 == TYPE || (LA38_30 >= UINT && LA38_30 <= UNSIGNEDLONG) || LA38_30 == UPDATE || LA38_30 == WINDOW) ) { s = 2; }

                input.Seek(index38_30);
                if ( s >= 0 ) return s;
                break;
            // State 31 uses the D-series punctuation targets. LCURLY leads to DATETIME, END to
            // DESCRIBE, LOCAL to END, TYPE to DESTROY, the type-name group to DISCONNECT and the
            // literal-type group to DIVEQUAL, all unguarded. A final keyword set leads to 2. State
            // 35 differs only in sending LOCAL to DESCRIPTOR.
            case 31 :
                int LA38_31 = input.LA(1);
                int index38_31 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LSQUARE with the predicate true gives D. LCURLY gives DATETIME with no
                // predicate call. LOCAL gives END.
                if ( (LA38_31 == LSQUARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = D; }
                else if ( (LA38_31 == LCURLY) ) { s = DATETIME; }
                else if ( (LA38_31 == EQUAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }
                else if ( (LA38_31 == COMMA) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }
                else if ( (LA38_31 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }
                else if ( (LA38_31 == SEMI) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DECLARE; }
                else if ( (LA38_31 == -1 || LA38_31 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DELETE; }
                else if ( (LA38_31 == END) ) { s = DESCRIBE; }
                else if ( (LA38_31 == LOCAL) ) { s = END; }
                else if ( (LA38_31 == TYPE) ) { s = DESTROY; }
                else if ( (LA38_31 == INDIRECT || (LA38_31 >= PRIVATE && LA38_31 <= PRIVATEWRITE) || (LA38_31 >= PROTECTED && LA38_31 <= PROTECTEDWRITE) || LA38_31 == PUBLIC) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIGIT; }
                else if ( (LA38_31 == 8 || (LA38_31 >= BLOB && LA38_31 <= BYTE) || (LA38_31 >= CHAR && LA38_31 <= CHARACTER) || (LA38_31 >= DATETIME && LA38_31 <= DECIMAL) || LA38_31 == DOUBLE || (LA38_31 >= INT && LA38_31 <= INTEGER) || (LA38_31 >= LONG && LA38_31 <= LONGPTR) || LA38_31 == 174 || LA38_31 == 192 || LA38_31 == 204 || (LA38_31 >= UINT && LA38_31 <= UNSIGNEDLONG) || LA38_31 == WINDOW) ) { s = DISCONNECT; }
                else if ( (LA38_31 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIV; }
                else if ( (LA38_31 == 5 || LA38_31 == 41 || LA38_31 == 55 || LA38_31 == 94 || LA38_31 == 98 || LA38_31 == 100 || LA38_31 == 124 || LA38_31 == 139 || (LA38_31 >= OUT && LA38_31 <= OUTPUT) || LA38_31 == 149 || LA38_31 == 163 || LA38_31 == 176 || LA38_31 == STEP) ) { s = DIVEQUAL; }
                else if ( (LA38_31 == HashIF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
                else if ( (LA38_31 == EVENT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
                else if ( (LA38_31 == 17 || LA38_31 == 23 || LA38_31 == 28 || (LA38_31 >= CREATE && LA38_31 <= CURSOR) || LA38_31 == 40 || LA38_31 == 43 || LA38_31 == 64 || LA38_31 == 67 || (LA38_31 >= FORWARD && LA38_31 <= FROM) || LA38_31 == 83 || LA38_31 == 101 || LA38_31 == 144 || LA38_31 == 158 || LA38_31 == 173 || LA38_31 == 175 || LA38_31 == 183 || LA38_31 == 205 || LA38_31 == UPDATE) ) { s = 2; }

                input.Seek(index38_31);
                if ( s >= 0 ) return s;
                break;
            // State 32 has two tests. End of file or NEWLINE leads to 2 unguarded, and the
            // literal-type group leads to INTO only under the predicate.
            case 32 :
                int LA38_32 = input.LA(1);
                int index38_32 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: end of file gives 2 at once. Literal type 5 with the predicate true gives
                // INTO, and with it false gives -1, because it is the last test.
                if ( (LA38_32 == -1 || LA38_32 == NEWLINE) ) { s = 2; }
                else if ( (LA38_32 == 5 || LA38_32 == 41 || LA38_32 == 55 || LA38_32 == 94 || LA38_32 == 98 || LA38_32 == 100 || LA38_32 == 116 || LA38_32 == 124 || LA38_32 == 139 || (LA38_32 >= OUT && LA38_32 <= OUTPUT) || LA38_32 == 149 || LA38_32 == 163 || LA38_32 == 176 || LA38_32 == STEP) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = INTO; }

                input.Seek(index38_32);
                if ( s >= 0 ) return s;
                break;
            // State 33 reverses the guarding of state 32. End of file or NEWLINE leads to IS only
            // under the predicate, and the literal-type group leads to 2 unguarded.
            case 33 :
                int LA38_33 = input.LA(1);
                int index38_33 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: NEWLINE with the predicate true gives IS. With it false, NEWLINE is
                // compared against the literal-type group, and unless it matches, s stays -1.
                if ( (LA38_33 == -1 || LA38_33 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = IS; }
                else if ( (LA38_33 == 5 || LA38_33 == 41 || LA38_33 == 55 || LA38_33 == 94 || LA38_33 == 98 || LA38_33 == 100 || LA38_33 == 116 || LA38_33 == 124 || LA38_33 == 139 || (LA38_33 >= OUT && LA38_33 <= OUTPUT) || LA38_33 == 149 || LA38_33 == 163 || LA38_33 == 176 || LA38_33 == STEP) ) { s = 2; }

                input.Seek(index38_33);
                if ( s >= 0 ) return s;
                break;
            // State 34 has the same table as state 25, except that LOCAL leads to
            // LINE_CONTINUATION instead of LONG.
            case 34 :
                int LA38_34 = input.LA(1);
                int index38_34 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: END gives DESCRIBE without the predicate. LOCAL gives LINE_CONTINUATION.
                // GLOBAL with the predicate true gives DIV.
                if ( (LA38_34 == LSQUARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = L; }
                else if ( (LA38_34 == LCURLY) ) { s = LAST; }
                else if ( (LA38_34 == EQUAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LCURLY; }
                else if ( (LA38_34 == COMMA) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESS; }
                else if ( (LA38_34 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LESSEQUAL; }
                else if ( (LA38_34 == SEMI) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LF; }
                else if ( (LA38_34 == -1 || LA38_34 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = LIBRARY; }
                else if ( (LA38_34 == END) ) { s = DESCRIBE; }
                else if ( (LA38_34 == LOCAL) ) { s = LINE_CONTINUATION; }
                else if ( (LA38_34 == TYPE) ) { s = DESTROY; }
                else if ( (LA38_34 == INDIRECT || (LA38_34 >= PRIVATE && LA38_34 <= PRIVATEWRITE) || (LA38_34 >= PROTECTED && LA38_34 <= PROTECTEDWRITE) || LA38_34 == PUBLIC) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIGIT; }
                else if ( (LA38_34 == 8 || (LA38_34 >= BLOB && LA38_34 <= BYTE) || (LA38_34 >= CHAR && LA38_34 <= CHARACTER) || (LA38_34 >= DATETIME && LA38_34 <= DECIMAL) || LA38_34 == DOUBLE || (LA38_34 >= INT && LA38_34 <= INTEGER) || (LA38_34 >= LONG && LA38_34 <= LONGPTR) || LA38_34 == 174 || LA38_34 == 192 || LA38_34 == 204 || (LA38_34 >= UINT && LA38_34 <= UNSIGNEDLONG) || LA38_34 == WINDOW) ) { s = DISCONNECT; }
                else if ( (LA38_34 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIV; }
                else if ( (LA38_34 == 5 || LA38_34 == 41 || LA38_34 == 55 || LA38_34 == 94 || LA38_34 == 98 || LA38_34 == 100 || LA38_34 == 124 || LA38_34 == 139 || (LA38_34 >= OUT && LA38_34 <= OUTPUT) || LA38_34 == 149 || LA38_34 == 163 || LA38_34 == 176 || LA38_34 == STEP) ) { s = DIVEQUAL; }
                else if ( (LA38_34 == HashIF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
                else if ( (LA38_34 == EVENT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
                else if ( (LA38_34 == 17 || LA38_34 == 23 || LA38_34 == 28 || (LA38_34 >= CREATE && LA38_34 <= CURSOR) || LA38_34 == 40 || LA38_34 == 43 || LA38_34 == 64 || LA38_34 == 67 || (LA38_34 >= FORWARD && LA38_34 <= FROM) || LA38_34 == 83 || LA38_34 == 101 || LA38_34 == 144 || LA38_34 == 158 || LA38_34 == 173 || LA38_34 == 175 || LA38_34 == 183 || LA38_34 == 205 || LA38_34 == UPDATE) ) { s = 2; }

                input.Seek(index38_34);
                if ( s >= 0 ) return s;
                break;
            // State 35 has the same table as state 31, except that LOCAL leads to DESCRIPTOR
            // instead of END.
            case 35 :
                int LA38_35 = input.LA(1);
                int index38_35 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: TYPE gives DESTROY without the predicate. LOCAL gives DESCRIPTOR. EVENT
                // with the predicate true gives DOT.
                if ( (LA38_35 == LSQUARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = D; }
                else if ( (LA38_35 == LCURLY) ) { s = DATETIME; }
                else if ( (LA38_35 == EQUAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }
                else if ( (LA38_35 == COMMA) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }
                else if ( (LA38_35 == DESCRIPTOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }
                else if ( (LA38_35 == SEMI) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DECLARE; }
                else if ( (LA38_35 == -1 || LA38_35 == NEWLINE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DELETE; }
                else if ( (LA38_35 == END) ) { s = DESCRIBE; }
                else if ( (LA38_35 == LOCAL) ) { s = DESCRIPTOR; }
                else if ( (LA38_35 == TYPE) ) { s = DESTROY; }
                else if ( (LA38_35 == INDIRECT || (LA38_35 >= PRIVATE && LA38_35 <= PRIVATEWRITE) || (LA38_35 >= PROTECTED && LA38_35 <= PROTECTEDWRITE) || LA38_35 == PUBLIC) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIGIT; }
                else if ( (LA38_35 == 8 || (LA38_35 >= BLOB && LA38_35 <= BYTE) || (LA38_35 >= CHAR && LA38_35 <= CHARACTER) || (LA38_35 >= DATETIME && LA38_35 <= DECIMAL) || LA38_35 == DOUBLE || (LA38_35 >= INT && LA38_35 <= INTEGER) || (LA38_35 >= LONG && LA38_35 <= LONGPTR) || LA38_35 == 174 || LA38_35 == 192 || LA38_35 == 204 || (LA38_35 >= UINT && LA38_35 <= UNSIGNEDLONG) || LA38_35 == WINDOW) ) { s = DISCONNECT; }
                else if ( (LA38_35 == GLOBAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DIV; }
                else if ( (LA38_35 == 5 || LA38_35 == 41 || LA38_35 == 55 || LA38_35 == 94 || LA38_35 == 98 || LA38_35 == 100 || LA38_35 == 124 || LA38_35 == 139 || (LA38_35 >= OUT && LA38_35 <= OUTPUT) || LA38_35 == 149 || LA38_35 == 163 || LA38_35 == 176 || LA38_35 == STEP) ) { s = DIVEQUAL; }
                else if ( (LA38_35 == HashIF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
                else if ( (LA38_35 == EVENT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
                else if ( (LA38_35 == 17 || LA38_35 == 23 || LA38_35 == 28 || (LA38_35 >= CREATE && LA38_35 <= CURSOR) || LA38_35 == 40 || LA38_35 == 43 || LA38_35 == 64 || LA38_35 == 67 || (LA38_35 >= FORWARD && LA38_35 <= FROM) || LA38_35 == 83 || LA38_35 == 101 || LA38_35 == 144 || LA38_35 == 158 || LA38_35 == 173 || LA38_35 == 175 || LA38_35 == 183 || LA38_35 == 205 || LA38_35 == UPDATE) ) { s = 2; }

                input.Seek(index38_35);
                if ( s >= 0 ) return s;
                break;
            // State 36 has the same table as state 28, except that LOCAL leads to E_TILDE instead
            // of ID.
            case 36 :
                int LA38_36 = input.LA(1);
                int index38_36 = input.Index;
                input.Rewind();
                s = -1;
                // Trace: LOCAL gives E_TILDE with no predicate call. END gives GREATEREQUAL. The
                // literal-type group reaches the last test and gives I.
                if ( (LA38_36 == LCURLY) ) { s = E_DOUBLE_QUOTE; }
                else if ( (LA38_36 == 8 || (LA38_36 >= BLOB && LA38_36 <= BYTE) || (LA38_36 >= CHAR && LA38_36 <= CHARACTER) || (LA38_36 >= DATETIME && LA38_36 <= DECIMAL) || LA38_36 == DOUBLE || (LA38_36 >= INT && LA38_36 <= INTEGER) || (LA38_36 >= LONG && LA38_36 <= LONGPTR) || LA38_36 == 174 || LA38_36 == 192 || LA38_36 == 204 || (LA38_36 >= UINT && LA38_36 <= UNSIGNEDLONG) || LA38_36 == WINDOW) ) { s = E_QUOTE; }
                else if ( (LA38_36 == LOCAL) ) { s = E_TILDE; }
                else if ( (LA38_36 == SELECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
                else if ( (LA38_36 == TYPE) ) { s = FALSE; }
                else if ( (LA38_36 == UPDATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FETCH; }
                else if ( (LA38_36 == DELETE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FINALLY; }
                else if ( (LA38_36 == OPEN) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FIRST; }
                else if ( (LA38_36 == CLOSE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FOR; }
                else if ( (LA38_36 == GOTO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FORWARD; }
                else if ( (LA38_36 == INSERT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FROM; }
                else if ( (LA38_36 == READONLY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = FUNCTION; }
                else if ( (LA38_36 == CREATE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = G; }
                else if ( (LA38_36 == DESTROY) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBAL; }
                else if ( (LA38_36 == EXECUTE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBALCALL; }
                else if ( (LA38_36 == FORWARD) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GOTO; }
                else if ( (LA38_36 == CURSOR) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATER; }
                else if ( (LA38_36 == END) ) { s = GREATEREQUAL; }
                else if ( (LA38_36 == FROM) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = GREATERLESS; }
                else if ( (LA38_36 == TO) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = H; }
                else if ( (LA38_36 == CASE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HALT; }
                else if ( (LA38_36 == CONNECT) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSE; }
                else if ( (LA38_36 == REF) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSEIF; }
                else if ( (LA38_36 == PREPARE) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashEND; }
                else if ( (LA38_36 == EXTERNAL) && (EvaluatePredicate(synpred4_PBTypesGrammarV3Ext_fragment)) ) { s = HashIF; }
                else if ( (LA38_36 == -1 || LA38_36 == COMMA || LA38_36 == DESCRIPTOR || LA38_36 == EQUAL || LA38_36 == EVENT || LA38_36 == GLOBAL || LA38_36 == HashIF || LA38_36 == INDIRECT || LA38_36 == LSQUARE || LA38_36 == NEWLINE || (LA38_36 >= PRIVATE && LA38_36 <= PRIVATEWRITE) || (LA38_36 >= PROTECTED && LA38_36 <= PROTECTEDWRITE) || LA38_36 == PUBLIC || LA38_36 == SEMI) ) { s = 2; }
                else if ( (LA38_36 == 5 || LA38_36 == 41 || LA38_36 == 55 || LA38_36 == 94 || LA38_36 == 98 || LA38_36 == 100 || LA38_36 == 124 || LA38_36 == 139 || (LA38_36 >= OUT && LA38_36 <= OUTPUT) || LA38_36 == 149 || LA38_36 == 163 || LA38_36 == 176 || LA38_36 == STEP) ) { s = I; }

                // This is the last case. After its Seek, control either returns the chosen state
                // or breaks to the shared failure code below.
                input.Seek(index38_36);
                if ( s >= 0 ) return s;
                break;
        }
        // Control reaches this point only when no branch matched or s had no case. While
        // state.backtracking is above zero, the failure is recorded in state.failed and -1 is
        // returned instead of throwing, so the enclosing speculative parse can stop without an
        // exception. Outside backtracking, -1 is never returned.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception records the DFA description, the decision number 38, the state saved in _s
        // on entry, and the stream. The stream sits at the index it had on entry, either because a
        // case sought back to it or because no case moved it.
        NoViableAltException nvae38 =
            new NoViableAltException(dfa.Description, 38, _s, input);
        // dfa.Error receives the exception before it is thrown, so the DFA can report the failure.
        // The same object is then thrown to this method's caller.
        dfa.Error(nvae38);
        // Because of this throw, an unmatched state outside backtracking never returns a value.
        throw nvae38;
    }
 
}
}
