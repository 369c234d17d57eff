/*
 * Recognises one embedded SQL statement: a plain SQL statement, DECLARE of a cursor or procedure,
 * CLOSE, COMMIT/ROLLBACK/CONNECT/DISCONNECT/PREPARE, or an EXECUTE/FETCH/OPEN command. The first
 * lookahead token picks one of five alternatives, and nested lookahead decisions, some guarded by
 * syntactic predicates, pick the sub-forms. Side effects run only when state.backtracking is zero,
 * and they go through helper methods of the partial class that record procedure items, SQL-string
 * links, stored-procedure links and execute statements. Every path that completes ends with
 * SkipToSemiIfNotSkippedToSemi, and recognition errors are reported and recovered from by
 * consuming through the next SEMI.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

public partial class PBTypesGrammarV3ExtParser : BaseParser
{

    /// <summary>
    /// Parses one sql_statement and returns a scope whose Start is the first lookahead token and
    /// whose Stop is the last consumed token. Stop is set only when an alternative runs to its end.
    /// A caller must check state.failed after the call, because under backtracking a mismatch sets
    /// that flag and returns early instead of throwing. Outside backtracking, a mismatch is
    /// reported and skipped past the next SEMI, so the caller still gets a return value and the
    /// stream sits after the bad statement.
    /// </summary>
    [GrammarRule("sql_statement")]
    private ParserRuleReturnScope<IToken> sql_statement()
    {
        // The two enter hooks here are balanced by LeaveRule and LeaveRule_sql_statement in the
        // outer finally block, so they are paired on every exit: a normal end, each early return
        // on state.failed, and an exception that escapes the catch blocks. Anyone adding an exit
        // path must keep it inside that try so the pairing holds.
        EnterRule_sql_statement();
        EnterRule("sql_statement", LSQUARE);

        // The scope object is created before any decision so that every early return, including
        // the speculative-failure returns, hands back the same instance. Its Start is captured
        // from LT(1) before anything is consumed.
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        // executeKeyword holds the EXECUTE token matched inside the DECLARE branches and stays
        // null when no EXECUTE keyword appears. Later calls such as GenerateAndAddLink and
        // SetExecuteStatementDescriptionAndPosition receive it in either state.
        IToken executeKeyword = null;
        // commandToken is the EXECUTE, FETCH or OPEN token that starts the fifth alternative. It
        // is read with LT(1) before the token is consumed, so it refers to the keyword itself and
        // not to the token after it.
        IToken commandToken = null;
        // Each scope variable below is set only by the branch that calls the matching sub-rule. In
        // every other branch it keeps its default value, which is null for these reference types.
        ParserRuleReturnScope<IToken> sqlStatement1 = default(ParserRuleReturnScope<IToken>);

        ParserRuleReturnScope<IToken> aliasIdentifier = default(ParserRuleReturnScope<IToken>);

        ParserRuleReturnScope<IToken> selectStatement1 = default(ParserRuleReturnScope<IToken>);

        // outFuncName receives the first procedure identifier in a call form. functionToken
        // receives the second identifier, the one after = or EXECUTE, and stays null when that
        // part is absent. The DECLARE PROCEDURE path relies on this when it picks functionToken ??
        // outFuncName.
        ParserRuleReturnScope<IToken> outFuncName = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> functionToken = default(ParserRuleReturnScope<IToken>);

        // parameters1 is the list found inside parentheses and parameters2 is a list written
        // without parentheses. Only one of the two can be parsed on a given path, so the later
        // `parameters2 ?? parameters1` selects whichever one exists, or yields null when there are
        // no parameters.
        PBTypesGrammarV3ExtParser.parameters_return parameters1 = null;

        PBTypesGrammarV3ExtParser.parameters_return parameters2 = null;

        // link is what the atom sub-rule returns for the target of an EXECUTE, FETCH or OPEN. It
        // is passed on either to GenerateAndAddLink or to CheckAndCreateSqlStringLink.
        Talmerex.VisualExpert.ParserManagerV2.VEDependantLink link = null;

        ParserRuleReturnScope<IToken> varName = default(ParserRuleReturnScope<IToken>);

        // executeStatement is created by CreateExecuteStatement whenever an EXECUTE, FETCH or OPEN
        // keyword is matched outside backtracking. In the DECLARE CURSOR path it can still be null
        // when no EXECUTE keyword was present, and it is then passed on as null to
        // SetExecuteStatementDescriptionAndPosition and SetStatementContainer.
        ExecuteStatementData executeStatement = null;

        // positionToken records the first token of the atom, taken after any optional colon has
        // been consumed. It gives the link helpers a source position even though atom returns only
        // a link object.
        IToken positionToken = null;

        // The initial value 5 is never used as a default choice. The switch below either assigns
        // an alternative for each accepted token or leaves the method without reaching the
        // dispatch.
        int alt479 = 5;
        // The outer try exists for its finally, which balances the enter hooks. The next try holds
        // the catch blocks that perform error recovery. The innermost try blocks, with their empty
        // finally clauses, wrap the lookahead decisions and have no effect on the outcome.
        try
        {
            try
            {
                try
                {
                    try
                    {
                        // The first token decides the top-level form, and each case group leads to
                        // one alternative. Group 1 covers six numeric token types that are passed
                        // to sqlStatement. Groups 2 and 3 are DECLARE and CLOSE. Group 4 is the
                        // five transaction and connection keywords. Group 5 is three numeric token
                        // types that lead to the EXECUTE/FETCH/OPEN set match. Any other token is
                        // a syntax error at this point.
                        switch (input.LA(1))
                        {
                            case 40:
                            case 101:
                            case 183:
                            case 184:
                            case 216:
                            case 217:
                                {
                                    alt479 = 1;
                                }
                                break;
                            case DECLARE:
                                {
                                    alt479 = 2;
                                }
                                break;
                            case CLOSE:
                                {
                                    alt479 = 3;
                                }
                                break;
                            case COMMIT:
                            case CONNECT:
                            case DISCONNECT:
                            case PREPARE:
                            case ROLLBACK:
                                {
                                    alt479 = 4;
                                }
                                break;
                            case 64:
                            case 73:
                            case 144:
                                {
                                    alt479 = 5;
                                }
                                break;
                            default:
                                // While a predicate is being evaluated speculatively (backtracking
                                // > 0), the method signals failure through state.failed and
                                // returns, so the enclosing predicate can rewind the stream and
                                // report no match. Only a real, non-speculative parse throws, and
                                // the exception is then caught below and recovered from by
                                // skipping to SEMI.
                                if (state.backtracking > 0) { state.failed = true; return retval; }
                                NoViableAltException nvae = new NoViableAltException("", 479, 0, input);

                                throw nvae;
                        }
                    }
                    finally
                    {
                    }
                    // Runs the chosen alternative. Every Match or sub-rule call in these branches
                    // is followed by an `if (state.failed) return retval;` check, because under
                    // backtracking Match and the sub-rules signal a mismatch through that flag
                    // instead of throwing.
                    switch (alt479)
                    {
                        case 1:
                            {
                                // PushFollow and PopFollow bracket each sub-rule call so that the
                                // follow set of this call site is on the stack while the sub-rule
                                // runs, and error recovery inside it can resynchronise on tokens
                                // valid after the call. PopFollow runs before the failure check,
                                // so the stack stays balanced on the speculative-failure path as
                                // well.
                                PushFollow(Follow._sqlStatement_in_sql_statement10390);
                                sqlStatement1 = sqlStatement();

                                PopFollow();
                                if (state.failed) return retval;
                                // Actions are guarded by backtracking == 0 so that a predicate
                                // trying this rule speculatively does not create links, procedure
                                // items or execute statements. Without the guard, an input that is
                                // first tried speculatively and then parsed for real would be
                                // recorded twice.
                                if (state.backtracking == 0)

                                {

                                    // The parsed statement is handed to two helpers: one for
                                    // parameter links and one for the SQL string, with -1 as the
                                    // second argument. The DECLARE CURSOR ... SELECT branch passes
                                    // 0 here instead, and the PREPARE ... FROM literal branch
                                    // passes -1, so a change to this argument should keep those
                                    // call sites consistent.
                                    CreateParameterLinksFromSQLStatement(sqlStatement1);
                                    CreateSqlStringLink(sqlStatement1, -1);



                                    //	Skip remaining words, to avoid unprobable false alarms
                                    //	due to bad parsing ...
                                    SkipToSemiIfNotSkippedToSemi();



                                }

                            }
                            break;
                        case 2:
                            {
                                // DECLARE is followed by a name. The name is matched and
                                // registered with CreatePBSqlProcedureItem before the parser knows
                                // whether a CURSOR or a PROCEDURE follows, so both forms register
                                // the item in the same way.
                                Match(input, DECLARE, Follow._DECLARE_in_sql_statement10402);
                                if (state.failed) return retval;
                                PushFollow(Follow._identifier_name_in_sql_statement10406);
                                aliasIdentifier = identifier_name();

                                PopFollow();
                                if (state.failed) return retval;
                                if (state.backtracking == 0)

                                {
                                    CreatePBSqlProcedureItem(aliasIdentifier);
                                }
                                // Optional DYNAMIC keyword. The default alternative 2 means it is
                                // absent, and the switch then matches nothing. The keyword is
                                // consumed without producing any action.
                                int alt466 = 2;
                                try
                                {
                                    int LA466_0 = input.LA(1);

                                    if ((LA466_0 == DYNAMIC))
                                    {
                                        alt466 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt466)
                                {
                                    case 1:
                                        {
                                            Match(input, DYNAMIC, Follow._DYNAMIC_in_sql_statement10410);
                                            if (state.failed) return retval;

                                        }
                                        break;


                                }

                                // After the name and optional DYNAMIC, exactly one of CURSOR or
                                // PROCEDURE must follow. Any other token fails here, speculatively
                                // through state.failed or for real through a NoViableAltException
                                // that the catch below recovers from.
                                int alt467 = 2;
                                try
                                {
                                    int LA467_0 = input.LA(1);

                                    if ((LA467_0 == CURSOR))
                                    {
                                        alt467 = 1;
                                    }
                                    else if ((LA467_0 == PROCEDURE))
                                    {
                                        alt467 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) { state.failed = true; return retval; }
                                        NoViableAltException nvae = new NoViableAltException("", 467, 0, input);

                                        throw nvae;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt467)
                                {
                                    case 1:
                                        {

                                            // CURSOR FOR is followed either by a SELECT-like
                                            // statement (alternative 1) or by an optional EXECUTE
                                            // and a procedure call or atom (alternative 2).
                                            Match(input, CURSOR, Follow._CURSOR_in_sql_statement10418);
                                            if (state.failed) return retval;
                                            Match(input, FOR, Follow._FOR_in_sql_statement10420);
                                            if (state.failed) return retval;
                                            int alt456 = 2;
                                            try
                                            {
                                                int LA456_0 = input.LA(1);

                                                // Alternative 1 requires both a first token from a
                                                // small set (two numeric token types or WITH) and a
                                                // successful speculative run of synpred37. Only when
                                                // the predicate confirms that a full select
                                                // statement can be recognised is selectStatement
                                                // called for real, so input starting with one of
                                                // those tokens that is not a select falls through to
                                                // the second test.
                                                if ((LA456_0 == 121 || LA456_0 == 183 || LA456_0 == WITH) && (EvaluatePredicate(synpred37_PBTypesGrammarV3Ext_fragment)))
                                                {
                                                    alt456 = 1;
                                                }
                                                else if ((LA456_0 == 5 || LA456_0 == 8 || (LA456_0 >= BLOB && LA456_0 <= BYTE) || (LA456_0 >= CHAR && LA456_0 <= CHARACTER) || (LA456_0 >= CLOSE && LA456_0 <= COLON) || LA456_0 == COMMIT || (LA456_0 >= DATETIME && LA456_0 <= DECIMAL) || LA456_0 == 41 || LA456_0 == 44 || LA456_0 == 50 || (LA456_0 >= DQUOTED_STRING && LA456_0 <= DynamicIdentifier) || LA456_0 == ENUM || (LA456_0 >= EVENT && LA456_0 <= EXECUTE) || LA456_0 == 67 || LA456_0 == 72 || LA456_0 == 79 || LA456_0 == 82 || LA456_0 == 94 || LA456_0 == 98 || LA456_0 == 100 || (LA456_0 >= INT && LA456_0 <= INTEGER) || (LA456_0 >= LOCAL && LA456_0 <= LONGPTR) || LA456_0 == 124 || LA456_0 == 139 || LA456_0 == 141 || LA456_0 == 144 || (LA456_0 >= OUT && LA456_0 <= OUTPUT) || LA456_0 == 149 || LA456_0 == 156 || LA456_0 == 163 || LA456_0 == 170 || LA456_0 == 174 || LA456_0 == 176 || LA456_0 == ROLLBACK || (LA456_0 >= STATIC && LA456_0 <= STRING) || LA456_0 == SUPER || (LA456_0 >= TIME && LA456_0 <= TIMETYPE) || (LA456_0 >= TRIGGER && LA456_0 <= TRUE) || (LA456_0 >= UINT && LA456_0 <= UNSIGNEDLONG) || LA456_0 == UPDATE || LA456_0 == WINDOW))
                                                {
                                                    alt456 = 2;
                                                }

                                                else
                                                {
                                                    if (state.backtracking > 0) { state.failed = true; return retval; }
                                                    NoViableAltException nvae = new NoViableAltException("", 456, 0, input);

                                                    throw nvae;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt456)
                                            {
                                                case 1:
                                                    {
                                                        // The select statement of a cursor declaration is
                                                        // parsed with its own follow set, and its result
                                                        // scope is kept for the link actions below.
                                                        PushFollow(Follow._selectStatement_in_sql_statement10446);
                                                        selectStatement1 = selectStatement();

                                                        PopFollow();
                                                        if (state.failed) return retval;
                                                        if (state.backtracking == 0)

                                                        {
                                                            // The same two helpers as the plain-SQL branch run
                                                            // here, but the second argument is 0 instead of -1.
                                                            // No SEMI is matched in this branch; the skip call
                                                            // that follows is what moves the stream to the end
                                                            // of the statement.
                                                            CreateParameterLinksFromSQLStatement(selectStatement1);
                                                            CreateSqlStringLink(selectStatement1, 0);

                                                            //	Skip remaining words, to avoid unprobable false alarms
                                                            //	due to bad parsing ...
                                                            SkipToSemiIfNotSkippedToSemi();

                                                        }

                                                    }
                                                    break;
                                                case 2:
                                                    {
                                                        // Optional EXECUTE before the procedure or atom
                                                        // target, for example `DECLARE c CURSOR FOR EXECUTE
                                                        // p;`. If it is missing, executeKeyword and
                                                        // executeStatement stay null for the rest of this
                                                        // branch.
                                                        int alt458 = 2;
                                                        try
                                                        {
                                                            int LA458_0 = input.LA(1);

                                                            if ((LA458_0 == EXECUTE))
                                                            {
                                                                alt458 = 1;
                                                            }
                                                        }
                                                        finally
                                                        {
                                                        }
                                                        switch (alt458)
                                                        {
                                                            case 1:
                                                                {
                                                                    // Match returns the consumed token, and the cast
                                                                    // keeps it as executeKeyword. It becomes the anchor
                                                                    // passed to CreateExecuteStatement and later to
                                                                    // GenerateAndAddLink and
                                                                    // SetExecuteStatementDescriptionAndPosition.
                                                                    executeKeyword = (IToken)Match(input, EXECUTE, Follow._EXECUTE_in_sql_statement10465);
                                                                    if (state.failed) return retval;
                                                                    if (state.backtracking == 0)
                                                                    {
                                                                        executeStatement = CreateExecuteStatement(executeKeyword);
                                                                    }

                                                                }
                                                                break;

                                                        }

                                                        // Chooses between the stored-procedure call form
                                                        // (alternative 1, with an optional `= id` and
                                                        // parameters) and a single atom (alternative 2). For
                                                        // the first group of tokens the choice depends on
                                                        // synpred38, which speculatively tests the call form
                                                        // and falls back to the atom form when that test
                                                        // fails. The second group goes straight to the atom
                                                        // form, and any other token is a syntax error.
                                                        int alt455 = 2;
                                                        try
                                                        {
                                                            switch (input.LA(1))
                                                            {
                                                                case 24:
                                                                case 5:
                                                                case 41:
                                                                case 55:
                                                                case 94:
                                                                case 98:
                                                                case 100:
                                                                case 116:
                                                                case 124:
                                                                case 139:
                                                                case 146:
                                                                case 147:
                                                                case 149:
                                                                case 163:
                                                                case 176:
                                                                case 191:
                                                                case 53:
                                                                case 170:
                                                                    {
                                                                        int LA455_1 = input.LA(2);

                                                                        // The predicate runs the call form speculatively
                                                                        // from the current position. The actual decision
                                                                        // rests on its result, and the peek at the second
                                                                        // token plays no part in the outcome.
                                                                        if ((EvaluatePredicate(synpred38_PBTypesGrammarV3Ext_fragment)))
                                                                        {
                                                                            alt455 = 1;
                                                                        }
                                                                        else
                                                                        {
                                                                            alt455 = 2;
                                                                        }
                                                                    }
                                                                    break;
                                                                case 8:
                                                                case 12:
                                                                case 13:
                                                                case 14:
                                                                case 19:
                                                                case 20:
                                                                case CLOSE:
                                                                case COMMIT:
                                                                case 35:
                                                                case 36:
                                                                case 37:
                                                                case 38:
                                                                case 44:
                                                                case 50:
                                                                case 54:
                                                                case 60:
                                                                case 63:
                                                                case 67:
                                                                case 72:
                                                                case 79:
                                                                case 82:
                                                                case 102:
                                                                case 103:
                                                                case 117:
                                                                case 118:
                                                                case 119:
                                                                case 141:
                                                                case 144:
                                                                case 156:
                                                                case 174:
                                                                case ROLLBACK:
                                                                case 190:
                                                                case 192:
                                                                case 194:
                                                                case 203:
                                                                case 204:
                                                                case 206:
                                                                case 207:
                                                                case 211:
                                                                case 212:
                                                                case 213:
                                                                case 214:
                                                                case 216:
                                                                case 223:
                                                                    {
                                                                        alt455 = 2;
                                                                    }
                                                                    break;
                                                                default:
                                                                    if (state.backtracking > 0) { state.failed = true; return retval; }
                                                                    NoViableAltException nvae = new NoViableAltException("", 455, 0, input);

                                                                    throw nvae;
                                                            }
                                                        }
                                                        finally
                                                        {
                                                        }
                                                        switch (alt455)
                                                        {
                                                            case 1:
                                                                {
                                                                    // Optional leading colon before the procedure name.
                                                                    // A colon-prefixed name is accepted the same way as
                                                                    // a bare one, and the colon itself is not recorded.
                                                                    int alt450 = 2;
                                                                    try
                                                                    {
                                                                        int LA450_0 = input.LA(1);

                                                                        if ((LA450_0 == COLON))
                                                                        {
                                                                            alt450 = 1;
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                    }
                                                                    switch (alt450)
                                                                    {
                                                                        case 1:
                                                                            {
                                                                                Match(input, COLON, Follow._COLON_in_sql_statement10525);
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;

                                                                    }

                                                                    // The first procedure identifier is kept in
                                                                    // outFuncName. If no `=` follows, it is the only
                                                                    // name, and functionToken stays null when
                                                                    // CreateStoredProcedureLinkEx is called.
                                                                    PushFollow(Follow._storedProcedureId_in_sql_statement10530);
                                                                    outFuncName = storedProcedureId();

                                                                    PopFollow();
                                                                    if (state.failed) return retval;
                                                                    // Optional `= [:]name` part. For input shaped like
                                                                    // `a = b(x);`, outFuncName holds a and functionToken
                                                                    // holds b. For `b(x);`, outFuncName holds b and
                                                                    // functionToken is null. Both values are passed
                                                                    // separately to CreateStoredProcedureLinkEx.
                                                                    int alt452 = 2;
                                                                    try
                                                                    {
                                                                        int LA452_0 = input.LA(1);

                                                                        if ((LA452_0 == EQUAL))
                                                                        {
                                                                            alt452 = 1;
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                    }
                                                                    switch (alt452)
                                                                    {
                                                                        case 1:
                                                                            {
                                                                                Match(input, EQUAL, Follow._EQUAL_in_sql_statement10556);
                                                                                if (state.failed) return retval;
                                                                                int alt451 = 2;
                                                                                try
                                                                                {
                                                                                    int LA451_0 = input.LA(1);

                                                                                    if ((LA451_0 == COLON))
                                                                                    {
                                                                                        alt451 = 1;
                                                                                    }
                                                                                }
                                                                                finally
                                                                                {
                                                                                }
                                                                                switch (alt451)
                                                                                {
                                                                                    case 1:
                                                                                        {
                                                                                            Match(input, COLON, Follow._COLON_in_sql_statement10559);
                                                                                            if (state.failed) return retval;

                                                                                        }
                                                                                        break;

                                                                                }

                                                                                PushFollow(Follow._storedProcedureId_in_sql_statement10565);
                                                                                functionToken = storedProcedureId();

                                                                                PopFollow();
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;

                                                                    }

                                                                    // Decides how the argument list is written. A left
                                                                    // parenthesis is taken as a bracketed list only when
                                                                    // synpred39 succeeds; otherwise the parenthesis is
                                                                    // treated as the start of a bare parameters list,
                                                                    // such as an argument that begins with a
                                                                    // parenthesised expression. A token from the large
                                                                    // set also starts a bare list, and any other token
                                                                    // leaves alternative 3, meaning no arguments at all.
                                                                    int alt454 = 3;
                                                                    try
                                                                    {
                                                                        int LA454_0 = input.LA(1);

                                                                        if ((LA454_0 == LPAREN))
                                                                        {
                                                                            int LA454_1 = input.LA(2);

                                                                            if ((EvaluatePredicate(synpred39_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt454 = 1;
                                                                            }
                                                                            else
                                                                            {
                                                                                alt454 = 2;
                                                                            }
                                                                        }
                                                                        else if ((LA454_0 == 5 || LA454_0 == 8 || (LA454_0 >= BLOB && LA454_0 <= BYTE) || (LA454_0 >= CHAR && LA454_0 <= CHARACTER) || (LA454_0 >= CLOSE && LA454_0 <= COLON) || LA454_0 == COMMIT || LA454_0 == 32 || (LA454_0 >= DATETIME && LA454_0 <= DECIMAL) || LA454_0 == 41 || LA454_0 == 44 || LA454_0 == 50 || (LA454_0 >= DQUOTED_STRING && LA454_0 <= DynamicIdentifier) || LA454_0 == 60 || LA454_0 == 63 || LA454_0 == 67 || LA454_0 == 72 || LA454_0 == 79 || LA454_0 == 82 || LA454_0 == 88 || LA454_0 == 94 || LA454_0 == 98 || LA454_0 == 100 || (LA454_0 >= INT && LA454_0 <= INTEGER) || LA454_0 == LCURLY || (LA454_0 >= LOCAL && LA454_0 <= LONGPTR) || (LA454_0 >= MERGE && LA454_0 <= MINUS) || (LA454_0 >= NOT && LA454_0 <= NULL) || LA454_0 == 141 || LA454_0 == 144 || (LA454_0 >= OUT && LA454_0 <= OUTPUT) || LA454_0 == 149 || LA454_0 == 151 || LA454_0 == 156 || LA454_0 == 163 || LA454_0 == 170 || LA454_0 == 174 || LA454_0 == 176 || LA454_0 == ROLLBACK || (LA454_0 >= STATIC && LA454_0 <= STRING) || LA454_0 == SUPER || (LA454_0 >= TIME && LA454_0 <= TIMETYPE) || (LA454_0 >= TRIGGER && LA454_0 <= TRUE) || (LA454_0 >= UINT && LA454_0 <= UNSIGNEDLONG) || LA454_0 == UPDATE || LA454_0 == WINDOW))
                                                                        {
                                                                            alt454 = 2;
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                    }
                                                                    switch (alt454)
                                                                    {
                                                                        case 1:
                                                                            {

                                                                                // In the bracketed form the contents are optional,
                                                                                // so `p()` is accepted with parameters1 left null,
                                                                                // and RPAREN is then matched immediately.
                                                                                Match(input, LPAREN, Follow._LPAREN_in_sql_statement10587);
                                                                                if (state.failed) return retval;
                                                                                int alt453 = 2;
                                                                                try
                                                                                {
                                                                                    int LA453_0 = input.LA(1);

                                                                                    // The list inside the parentheses is parsed only
                                                                                    // when the next token can start a parameter. This
                                                                                    // set is the one used for a bare list plus LPAREN,
                                                                                    // so nested parentheses can start the first
                                                                                    // argument.
                                                                                    if ((LA453_0 == 5 || LA453_0 == 8 || (LA453_0 >= BLOB && LA453_0 <= BYTE) || (LA453_0 >= CHAR && LA453_0 <= CHARACTER) || (LA453_0 >= CLOSE && LA453_0 <= COLON) || LA453_0 == COMMIT || LA453_0 == 32 || (LA453_0 >= DATETIME && LA453_0 <= DECIMAL) || LA453_0 == 41 || LA453_0 == 44 || LA453_0 == 50 || (LA453_0 >= DQUOTED_STRING && LA453_0 <= DynamicIdentifier) || LA453_0 == 60 || LA453_0 == 63 || LA453_0 == 67 || LA453_0 == 72 || LA453_0 == 79 || LA453_0 == 82 || LA453_0 == 88 || LA453_0 == 94 || LA453_0 == 98 || LA453_0 == 100 || (LA453_0 >= INT && LA453_0 <= INTEGER) || LA453_0 == LCURLY || (LA453_0 >= LOCAL && LA453_0 <= LONGPTR) || LA453_0 == LPAREN || (LA453_0 >= MERGE && LA453_0 <= MINUS) || (LA453_0 >= NOT && LA453_0 <= NULL) || LA453_0 == 141 || LA453_0 == 144 || (LA453_0 >= OUT && LA453_0 <= OUTPUT) || LA453_0 == 149 || LA453_0 == 151 || LA453_0 == 156 || LA453_0 == 163 || LA453_0 == 170 || LA453_0 == 174 || LA453_0 == 176 || LA453_0 == ROLLBACK || (LA453_0 >= STATIC && LA453_0 <= STRING) || LA453_0 == SUPER || (LA453_0 >= TIME && LA453_0 <= TIMETYPE) || (LA453_0 >= TRIGGER && LA453_0 <= TRUE) || (LA453_0 >= UINT && LA453_0 <= UNSIGNEDLONG) || LA453_0 == UPDATE || LA453_0 == WINDOW))
                                                                                    {
                                                                                        alt453 = 1;
                                                                                    }
                                                                                }
                                                                                finally
                                                                                {
                                                                                }
                                                                                switch (alt453)
                                                                                {
                                                                                    case 1:
                                                                                        {
                                                                                            PushFollow(Follow._parameters_in_sql_statement10591);
                                                                                            parameters1 = parameters();

                                                                                            PopFollow();
                                                                                            if (state.failed) return retval;

                                                                                        }
                                                                                        break;

                                                                                }

                                                                                Match(input, RPAREN, Follow._RPAREN_in_sql_statement10594);
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;
                                                                        case 2:
                                                                            {
                                                                                PushFollow(Follow._parameters_in_sql_statement10613);
                                                                                parameters2 = parameters();

                                                                                PopFollow();
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;

                                                                    }

                                                                    // The link is created only after the whole argument
                                                                    // list has been consumed, so that paramList is
                                                                    // complete. With no arguments, paramContainer is
                                                                    // null, the null-conditional gives a null paramVars,
                                                                    // and CreateStoredProcedureLinkEx receives null
                                                                    // rather than an empty list.
                                                                    if (state.backtracking == 0)
                                                                    {

                                                                        PBTypesGrammarV3ExtParser.parameters_return paramContainer = parameters2 ?? parameters1;
                                                                        List<ProcedureParameterReturnValue> paramVars = paramContainer?.paramList;
                                                                        CreateStoredProcedureLinkEx(functionToken, outFuncName, paramVars);

                                                                    }
                                                                    // Tail of the call form: an optional comma, an
                                                                    // optional `USING expression`, and then a required
                                                                    // SEMI. The USING expression is parsed for syntax
                                                                    // only, and no link is created from it.
                                                                    int alt457 = 2;
                                                                    try
                                                                    {
                                                                        int LA457_0 = input.LA(1);

                                                                        if ((LA457_0 == COMMA))
                                                                        {
                                                                            alt457 = 1;
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                    }
                                                                    switch (alt457)
                                                                    {
                                                                        case 1:
                                                                            {
                                                                                Match(input, COMMA, Follow._COMMA_in_sql_statement10657);
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;

                                                                    }

                                                                    int alt449 = 2;
                                                                    try
                                                                    {
                                                                        int LA449_0 = input.LA(1);

                                                                        if ((LA449_0 == USING))
                                                                        {
                                                                            alt449 = 1;
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                    }
                                                                    switch (alt449)
                                                                    {
                                                                        case 1:
                                                                            {
                                                                                Match(input, USING, Follow._USING_in_sql_statement10663);
                                                                                if (state.failed) return retval;
                                                                                PushFollow(Follow._expression_in_sql_statement10665);
                                                                                expression();

                                                                                PopFollow();
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;

                                                                    }

                                                                    Match(input, SEMI, Follow._SEMI_in_sql_statement10670);
                                                                    if (state.failed) return retval;
                                                                    if (state.backtracking == 0)
                                                                    {

                                                                        //	Skip remaining words, to avoid unprobable false alarms
                                                                        //	due to bad parsing ...
                                                                        SkipToSemiIfNotSkippedToSemi();

                                                                    }

                                                                }
                                                                break;
                                                            case 2:
                                                                {
                                                                    // Optional colon before the atom target. It is
                                                                    // consumed here only when a colon is followed by a
                                                                    // token from one of the listed groups and synpred40
                                                                    // confirms that the colon-prefixed form parses.
                                                                    // Otherwise the colon is left in the stream for atom
                                                                    // to handle. For one group the third token is peeked
                                                                    // before the predicate runs, but as elsewhere the
                                                                    // predicate result decides.
                                                                    int alt448 = 2;
                                                                    try
                                                                    {
                                                                        int LA448_0 = input.LA(1);

                                                                        if ((LA448_0 == COLON))
                                                                        {
                                                                            int LA448_1 = input.LA(2);

                                                                            if ((LA448_1 == GLOBALCALL) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == COLON) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == SUPER) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == 8 || (LA448_1 >= BLOB && LA448_1 <= BYTE) || (LA448_1 >= CHAR && LA448_1 <= CHARACTER) || (LA448_1 >= DATETIME && LA448_1 <= DECIMAL) || LA448_1 == DOUBLE || (LA448_1 >= INT && LA448_1 <= INTEGER) || (LA448_1 >= LONG && LA448_1 <= LONGPTR) || LA448_1 == 174 || LA448_1 == 192 || LA448_1 == 204 || (LA448_1 >= UINT && LA448_1 <= UNSIGNEDLONG) || LA448_1 == WINDOW) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == 5 || LA448_1 == 41 || LA448_1 == 55 || LA448_1 == 94 || LA448_1 == 98 || LA448_1 == 100 || LA448_1 == 116 || LA448_1 == 124 || LA448_1 == 139 || (LA448_1 >= OUT && LA448_1 <= OUTPUT) || LA448_1 == 149 || LA448_1 == 163 || LA448_1 == 176 || LA448_1 == STEP))
                                                                            {
                                                                                int LA448_2 = input.LA(3);

                                                                                if ((EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                                {
                                                                                    alt448 = 1;
                                                                                }
                                                                            }
                                                                            else if ((LA448_1 == POST) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == TRIGGER) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == EVENT) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == DYNAMIC) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == STATIC) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == FUNCTION) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == CLOSE || LA448_1 == COMMIT || LA448_1 == 67 || LA448_1 == 144 || LA448_1 == ROLLBACK || LA448_1 == UPDATE) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == NUMBER) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == FALSE || LA448_1 == TRUE) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == ENUM) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == DQUOTED_STRING || LA448_1 == QUOTED_STRING) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == DIGIT) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                            else if ((LA448_1 == TIME) && (EvaluatePredicate(synpred40_PBTypesGrammarV3Ext_fragment)))
                                                                            {
                                                                                alt448 = 1;
                                                                            }
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                    }
                                                                    switch (alt448)
                                                                    {
                                                                        case 1:
                                                                            {
                                                                                Match(input, COLON, Follow._COLON_in_sql_statement10708);
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;

                                                                    }

                                                                    // The position token is taken after the optional
                                                                    // colon and before atom consumes anything, so for
                                                                    // `:x;` it is x and not the colon.
                                                                    if (state.backtracking == 0)
                                                                    {
                                                                        positionToken = input.LT(1);
                                                                    }
                                                                    PushFollow(Follow._atom_in_sql_statement10731);
                                                                    link = atom();

                                                                    PopFollow();
                                                                    if (state.failed) return retval;
                                                                    if (state.backtracking == 0)
                                                                    {
                                                                        // The link from atom is combined with the EXECUTE
                                                                        // keyword, which may be null when no EXECUTE was
                                                                        // written, and with the position token. This happens
                                                                        // before SEMI is matched, so a missing semicolon
                                                                        // still leaves this link recorded.
                                                                        GenerateAndAddLink(link, executeKeyword, positionToken);
                                                                    }
                                                                    Match(input, SEMI, Follow._SEMI_in_sql_statement10734);
                                                                    if (state.failed) return retval;
                                                                    // After the terminating SEMI, the execute statement
                                                                    // gets its description and position from the EXECUTE
                                                                    // keyword and is then attached to its container.
                                                                    // When the cursor declaration had no EXECUTE, both
                                                                    // calls receive null arguments.
                                                                    if (state.backtracking == 0)
                                                                    {
                                                                        SetExecuteStatementDescriptionAndPosition(executeKeyword, executeStatement);
                                                                        SetStatementContainer(executeStatement);

                                                                        //	Skip remaining words, to avoid unprobable false alarms
                                                                        //	due to bad parsing ...
                                                                        SkipToSemiIfNotSkippedToSemi();
                                                                    }

                                                                }
                                                                break;

                                                        }

                                                    }
                                                    break;

                                            }

                                        }
                                        break;
                                    case 2:
                                        {
                                            // PROCEDURE FOR begins the procedure-declaration form.
                                            // It allows an optional EXECUTE, then optionally a
                                            // procedure name with arguments, then an optional
                                            // comma and USING clause, and finally a required SEMI.
                                            Match(input, PROCEDURE, Follow._PROCEDURE_in_sql_statement10777);
                                            if (state.failed) return retval;
                                            Match(input, FOR, Follow._FOR_in_sql_statement10779);
                                            if (state.failed) return retval;
                                            // Optional EXECUTE right after PROCEDURE FOR. A second
                                            // EXECUTE can appear later after the first name; if it
                                            // does, executeKeyword and executeStatement are
                                            // replaced by the later one.
                                            int alt464 = 2;
                                            try
                                            {
                                                int LA464_0 = input.LA(1);

                                                if ((LA464_0 == EXECUTE))
                                                {
                                                    alt464 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt464)
                                            {
                                                case 1:
                                                    {
                                                        executeKeyword = (IToken)Match(input, EXECUTE, Follow._EXECUTE_in_sql_statement10789);
                                                        if (state.failed) return retval;
                                                        if (state.backtracking == 0)
                                                        {
                                                            executeStatement = CreateExecuteStatement(executeKeyword);
                                                        }

                                                    }
                                                    break;

                                            }

                                            // The whole name-and-arguments part is optional. It is
                                            // entered only when the next token is one of a fixed
                                            // set of identifier-like token types, so `DECLARE p
                                            // PROCEDURE FOR;` is accepted with no stored-procedure
                                            // link at all.
                                            int alt465 = 2;
                                            try
                                            {
                                                int LA465_0 = input.LA(1);

                                                if ((LA465_0 == 5 || LA465_0 == 24 || LA465_0 == 41 || LA465_0 == 53 || LA465_0 == 55 || LA465_0 == 94 || LA465_0 == 98 || LA465_0 == 100 || LA465_0 == 116 || LA465_0 == 124 || LA465_0 == 139 || (LA465_0 >= OUT && LA465_0 <= OUTPUT) || LA465_0 == 149 || LA465_0 == 163 || LA465_0 == 170 || LA465_0 == 176 || LA465_0 == STEP))
                                                {
                                                    alt465 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt465)
                                            {
                                                case 1:
                                                    {
                                                        int alt460 = 2;
                                                        try
                                                        {
                                                            int LA460_0 = input.LA(1);

                                                            if ((LA460_0 == COLON))
                                                            {
                                                                alt460 = 1;
                                                            }
                                                        }
                                                        finally
                                                        {
                                                        }
                                                        switch (alt460)
                                                        {
                                                            case 1:
                                                                {
                                                                    Match(input, COLON, Follow._COLON_in_sql_statement10825);
                                                                    if (state.failed) return retval;

                                                                }
                                                                break;

                                                        }

                                                        // The first name is kept in outFuncName.
                                                        // CreateStoredProcedureLink falls back to it only
                                                        // when no second name follows.
                                                        PushFollow(Follow._storedProcedureId_in_sql_statement10830);
                                                        outFuncName = storedProcedureId();

                                                        PopFollow();
                                                        if (state.failed) return retval;
                                                        // Optional connector before a second name: either
                                                        // `=` or another EXECUTE. For input like `... FOR a
                                                        // EXECUTE b(x);`, outFuncName is a, functionToken is
                                                        // b, and a new execute statement is created from the
                                                        // second EXECUTE.
                                                        int alt461 = 2;
                                                        try
                                                        {
                                                            int LA461_0 = input.LA(1);

                                                            if ((LA461_0 == EQUAL || LA461_0 == EXECUTE))
                                                            {
                                                                alt461 = 1;
                                                            }
                                                        }
                                                        finally
                                                        {
                                                        }
                                                        switch (alt461)
                                                        {
                                                            case 1:
                                                                {
                                                                    int alt459 = 2;
                                                                    try
                                                                    {
                                                                        int LA459_0 = input.LA(1);

                                                                        if ((LA459_0 == EQUAL))
                                                                        {
                                                                            alt459 = 1;
                                                                        }
                                                                        else if ((LA459_0 == EXECUTE))
                                                                        {
                                                                            alt459 = 2;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (state.backtracking > 0) { state.failed = true; return retval; }
                                                                            NoViableAltException nvae = new NoViableAltException("", 459, 0, input);

                                                                            throw nvae;
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                    }
                                                                    switch (alt459)
                                                                    {
                                                                        case 1:
                                                                            {
                                                                                Match(input, EQUAL, Follow._EQUAL_in_sql_statement10856);
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;
                                                                        case 2:
                                                                            {
                                                                                // This EXECUTE overwrites any executeKeyword and
                                                                                // executeStatement set by an EXECUTE matched earlier
                                                                                // in the same declaration. CreateExecuteStatement is
                                                                                // still called for both, so each one passes through
                                                                                // that helper.
                                                                                executeKeyword = (IToken)Match(input, EXECUTE, Follow._EXECUTE_in_sql_statement10864);
                                                                                if (state.failed) return retval;
                                                                                if (state.backtracking == 0)
                                                                                {
                                                                                    executeStatement = CreateExecuteStatement(executeKeyword);
                                                                                }

                                                                            }
                                                                            break;

                                                                    }

                                                                    // Optional colon before the second name. It mirrors
                                                                    // the optional colon before the first name, so `=
                                                                    // :b` and `= b` both set functionToken.
                                                                    int alt462 = 2;
                                                                    try
                                                                    {
                                                                        int LA462_0 = input.LA(1);

                                                                        if ((LA462_0 == COLON))
                                                                        {
                                                                            alt462 = 1;
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                    }
                                                                    switch (alt462)
                                                                    {
                                                                        case 1:
                                                                            {
                                                                                Match(input, COLON, Follow._COLON_in_sql_statement10877);
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;

                                                                    }

                                                                    PushFollow(Follow._storedProcedureId_in_sql_statement10883);
                                                                    functionToken = storedProcedureId();

                                                                    PopFollow();
                                                                    if (state.failed) return retval;

                                                                }
                                                                break;

                                                        }

                                                        // Same argument-list decision as in the cursor call
                                                        // form, with synpred41 deciding between a bracketed
                                                        // list and a bare list that starts with a
                                                        // parenthesis. When no listed token follows, there
                                                        // are no arguments and both parameter variables stay
                                                        // null.
                                                        int alt468 = 3;
                                                        try
                                                        {
                                                            int LA468_0 = input.LA(1);

                                                            if ((LA468_0 == LPAREN))
                                                            {
                                                                int LA468_1 = input.LA(2);

                                                                if ((EvaluatePredicate(synpred41_PBTypesGrammarV3Ext_fragment)))
                                                                {
                                                                    alt468 = 1;
                                                                }
                                                                else
                                                                {
                                                                    alt468 = 2;
                                                                }
                                                            }
                                                            else if ((LA468_0 == 5 || LA468_0 == 8 || (LA468_0 >= BLOB && LA468_0 <= BYTE) || (LA468_0 >= CHAR && LA468_0 <= CHARACTER) || (LA468_0 >= CLOSE && LA468_0 <= COLON) || LA468_0 == COMMIT || LA468_0 == 32 || (LA468_0 >= DATETIME && LA468_0 <= DECIMAL) || LA468_0 == 41 || LA468_0 == 44 || LA468_0 == 50 || (LA468_0 >= DQUOTED_STRING && LA468_0 <= DynamicIdentifier) || LA468_0 == 60 || LA468_0 == 63 || LA468_0 == 67 || LA468_0 == 72 || LA468_0 == 79 || LA468_0 == 82 || LA468_0 == 88 || LA468_0 == 94 || LA468_0 == 98 || LA468_0 == 100 || (LA468_0 >= INT && LA468_0 <= INTEGER) || LA468_0 == LCURLY || (LA468_0 >= LOCAL && LA468_0 <= LONGPTR) || (LA468_0 >= MERGE && LA468_0 <= MINUS) || (LA468_0 >= NOT && LA468_0 <= NULL) || LA468_0 == 141 || LA468_0 == 144 || (LA468_0 >= OUT && LA468_0 <= OUTPUT) || LA468_0 == 149 || LA468_0 == 151 || LA468_0 == 156 || LA468_0 == 163 || LA468_0 == 170 || LA468_0 == 174 || LA468_0 == 176 || LA468_0 == ROLLBACK || (LA468_0 >= STATIC && LA468_0 <= STRING) || LA468_0 == SUPER || (LA468_0 >= TIME && LA468_0 <= TIMETYPE) || (LA468_0 >= TRIGGER && LA468_0 <= TRUE) || (LA468_0 >= UINT && LA468_0 <= UNSIGNEDLONG) || LA468_0 == UPDATE || LA468_0 == WINDOW))
                                                            {
                                                                alt468 = 2;
                                                            }
                                                        }
                                                        finally
                                                        {
                                                        }
                                                        switch (alt468)
                                                        {
                                                            case 1:
                                                                {

                                                                    Match(input, LPAREN, Follow._LPAREN_in_sql_statement10904);
                                                                    if (state.failed) return retval;
                                                                    int alt463 = 2;
                                                                    try
                                                                    {
                                                                        int LA463_0 = input.LA(1);

                                                                        if ((LA463_0 == 5 || LA463_0 == 8 || (LA463_0 >= BLOB && LA463_0 <= BYTE) || (LA463_0 >= CHAR && LA463_0 <= CHARACTER) || (LA463_0 >= CLOSE && LA463_0 <= COLON) || LA463_0 == COMMIT || LA463_0 == 32 || (LA463_0 >= DATETIME && LA463_0 <= DECIMAL) || LA463_0 == 41 || LA463_0 == 44 || LA463_0 == 50 || (LA463_0 >= DQUOTED_STRING && LA463_0 <= DynamicIdentifier) || LA463_0 == 60 || LA463_0 == 63 || LA463_0 == 67 || LA463_0 == 72 || LA463_0 == 79 || LA463_0 == 82 || LA463_0 == 88 || LA463_0 == 94 || LA463_0 == 98 || LA463_0 == 100 || (LA463_0 >= INT && LA463_0 <= INTEGER) || LA463_0 == LCURLY || (LA463_0 >= LOCAL && LA463_0 <= LONGPTR) || LA463_0 == LPAREN || (LA463_0 >= MERGE && LA463_0 <= MINUS) || (LA463_0 >= NOT && LA463_0 <= NULL) || LA463_0 == 141 || LA463_0 == 144 || (LA463_0 >= OUT && LA463_0 <= OUTPUT) || LA463_0 == 149 || LA463_0 == 151 || LA463_0 == 156 || LA463_0 == 163 || LA463_0 == 170 || LA463_0 == 174 || LA463_0 == 176 || LA463_0 == ROLLBACK || (LA463_0 >= STATIC && LA463_0 <= STRING) || LA463_0 == SUPER || (LA463_0 >= TIME && LA463_0 <= TIMETYPE) || (LA463_0 >= TRIGGER && LA463_0 <= TRUE) || (LA463_0 >= UINT && LA463_0 <= UNSIGNEDLONG) || LA463_0 == UPDATE || LA463_0 == WINDOW))
                                                                        {
                                                                            alt463 = 1;
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                    }
                                                                    switch (alt463)
                                                                    {
                                                                        case 1:
                                                                            {
                                                                                PushFollow(Follow._parameters_in_sql_statement10908);
                                                                                parameters1 = parameters();

                                                                                PopFollow();
                                                                                if (state.failed) return retval;

                                                                            }
                                                                            break;

                                                                    }

                                                                    Match(input, RPAREN, Follow._RPAREN_in_sql_statement10911);
                                                                    if (state.failed) return retval;

                                                                }
                                                                break;
                                                            case 2:
                                                                {
                                                                    PushFollow(Follow._parameters_in_sql_statement10929);
                                                                    parameters2 = parameters();

                                                                    PopFollow();
                                                                    if (state.failed) return retval;

                                                                }
                                                                break;

                                                        }

                                                        // Only one link argument is passed here,
                                                        // functionToken ?? outFuncName, so the second name
                                                        // wins when present. For `a = b(x)` the link uses b,
                                                        // and for `b(x)` it uses b as the only name. The
                                                        // cursor form calls CreateStoredProcedureLinkEx with
                                                        // both names instead.
                                                        if (state.backtracking == 0)
                                                        {

                                                            PBTypesGrammarV3ExtParser.parameters_return paramContainer = parameters2 ?? parameters1;
                                                            List<ProcedureParameterReturnValue> paramVars = paramContainer?.paramList;
                                                            CreateStoredProcedureLink(functionToken ?? outFuncName, paramVars);

                                                        }

                                                    }
                                                    break;

                                            }

                                            // Tail of the procedure declaration: an optional
                                            // comma, then an optional `USING expression` that is
                                            // parsed without any action, then the required
                                            // terminating SEMI.
                                            int alt469 = 2;
                                            try
                                            {
                                                int LA469_0 = input.LA(1);

                                                if ((LA469_0 == COMMA))
                                                {
                                                    alt469 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt469)
                                            {
                                                case 1:
                                                    {
                                                        Match(input, COMMA, Follow._COMMA_in_sql_statement10968);
                                                        if (state.failed) return retval;

                                                    }
                                                    break;

                                            }

                                            int alt470 = 2;
                                            try
                                            {
                                                int LA470_0 = input.LA(1);

                                                if ((LA470_0 == USING))
                                                {
                                                    alt470 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt470)
                                            {
                                                case 1:
                                                    {
                                                        Match(input, USING, Follow._USING_in_sql_statement10974);
                                                        if (state.failed) return retval;
                                                        PushFollow(Follow._expression_in_sql_statement10976);
                                                        expression();

                                                        PopFollow();
                                                        if (state.failed) return retval;

                                                    }
                                                    break;

                                            }

                                            Match(input, SEMI, Follow._SEMI_in_sql_statement10981);
                                            if (state.failed) return retval;
                                            if (state.backtracking == 0)
                                            {

                                                //	Skip remaining words, to avoid unprobable false alarms
                                                //	due to bad parsing ...
                                                SkipToSemiIfNotSkippedToSemi();

                                            }

                                        }
                                        break;

                                }

                            }
                            break;
                        case 3:
                            {
                                // CLOSE takes one expression and a SEMI. No link or statement
                                // object is created for it; the only action after the semicolon is
                                // the skip.
                                Match(input, CLOSE, Follow._CLOSE_in_sql_statement10998);
                                if (state.failed) return retval;
                                PushFollow(Follow._expression_in_sql_statement11000);
                                expression();

                                PopFollow();
                                if (state.failed) return retval;
                                Match(input, SEMI, Follow._SEMI_in_sql_statement11002);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)

                                {

                                    //	Skip remaining words, to avoid unprobable false alarms
                                    //	due to bad parsing ...
                                    SkipToSemiIfNotSkippedToSemi();

                                }

                            }
                            break;
                        case 4:
                            {
                                // Picks which of the five keywords matched at the top level. The
                                // same token types were already checked there, so outside an
                                // unexpected stream change the default case cannot be reached from
                                // this path.
                                int alt476 = 5;
                                try
                                {
                                    switch (input.LA(1))
                                    {
                                        case COMMIT:
                                            {
                                                alt476 = 1;
                                            }
                                            break;
                                        case ROLLBACK:
                                            {
                                                alt476 = 2;
                                            }
                                            break;
                                        case CONNECT:
                                            {
                                                alt476 = 3;
                                            }
                                            break;
                                        case DISCONNECT:
                                            {
                                                alt476 = 4;
                                            }
                                            break;
                                        case PREPARE:
                                            {
                                                alt476 = 5;
                                            }
                                            break;
                                        default:
                                            if (state.backtracking > 0) { state.failed = true; return retval; }
                                            NoViableAltException nvae = new NoViableAltException("", 469, 0, input);

                                            throw nvae;
                                    }

                                }
                                finally
                                {
                                }
                                switch (alt476)
                                {
                                    case 1:
                                        {
                                            Match(input, COMMIT, Follow._COMMIT_in_sql_statement11014);
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2:
                                        {
                                            Match(input, ROLLBACK, Follow._ROLLBACK_in_sql_statement11022);
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 3:
                                        {
                                            Match(input, CONNECT, Follow._CONNECT_in_sql_statement11030);
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 4:
                                        {
                                            Match(input, DISCONNECT, Follow._DISCONNECT_in_sql_statement11038);
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 5:
                                        {
                                            // PREPARE takes an expression, then FROM, then a
                                            // source that is either `:expression` or a string
                                            // literal.
                                            Match(input, PREPARE, Follow._PREPARE_in_sql_statement11046);
                                            if (state.failed) return retval;
                                            PushFollow(Follow._expression_in_sql_statement11048);
                                            expression();

                                            PopFollow();
                                            if (state.failed) return retval;
                                            Match(input, FROM, Follow._FROM_in_sql_statement11050);
                                            if (state.failed) return retval;
                                            // Only the string-literal source yields a link. For
                                            // `PREPARE s FROM "...";` the literal is passed to
                                            // CreateSqlStringLink with -1, while `PREPARE s FROM
                                            // :v;` parses the expression and records nothing.
                                            int alt475 = 2;
                                            try
                                            {
                                                int LA475_0 = input.LA(1);

                                                if ((LA475_0 == COLON))
                                                {
                                                    alt475 = 1;
                                                }
                                                else if ((LA475_0 == DQUOTED_STRING || LA475_0 == QUOTED_STRING))
                                                {
                                                    alt475 = 2;
                                                }

                                                else
                                                {
                                                    if (state.backtracking > 0) { state.failed = true; return retval; }
                                                    NoViableAltException nvae = new NoViableAltException("", 468, 0, input);

                                                    throw nvae;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt475)
                                            {
                                                case 1:
                                                    {
                                                        Match(input, COLON, Follow._COLON_in_sql_statement11053);
                                                        if (state.failed) return retval;
                                                        PushFollow(Follow._expression_in_sql_statement11055);
                                                        expression();

                                                        PopFollow();
                                                        if (state.failed) return retval;

                                                    }
                                                    break;
                                                case 2:
                                                    {
                                                        PushFollow(Follow._string_literal_in_sql_statement11063);
                                                        varName = string_literal();

                                                        PopFollow();
                                                        if (state.failed) return retval;
                                                        if (state.backtracking == 0)
                                                        {
                                                            CreateSqlStringLink(varName, -1);
                                                        }

                                                    }
                                                    break;

                                            }

                                        }
                                        break;

                                }

                                // Every keyword in this alternative, including COMMIT and
                                // ROLLBACK, accepts an optional trailing `USING expression` before
                                // the SEMI. The expression is parsed for syntax only.
                                int alt477 = 2;
                                try
                                {
                                    int LA477_0 = input.LA(1);

                                    if ((LA477_0 == USING))
                                    {
                                        alt477 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt477)
                                {
                                    case 1:
                                        {
                                            Match(input, USING, Follow._USING_in_sql_statement11115);
                                            if (state.failed) return retval;
                                            PushFollow(Follow._expression_in_sql_statement11117);
                                            expression();

                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                Match(input, SEMI, Follow._SEMI_in_sql_statement11122);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)

                                {

                                    //	Skip remaining words, to avoid unprobable false alarms
                                    //	due to bad parsing ...
                                    SkipToSemiIfNotSkippedToSemi();

                                }

                            }
                            break;
                        case 5:
                            {
                                // The command token is captured before the set match consumes it,
                                // because after Consume LT(1) would already point past the
                                // keyword.
                                commandToken = input.LT(1);
                                // Set match over EXECUTE, FETCH and OPEN. On success the token is
                                // consumed and errorRecovery and failed are cleared, as a
                                // successful match does. Any other token fails speculatively or
                                // throws a MismatchedSetException that the catch recovers from.
                                if (input.LA(1) == EXECUTE || input.LA(1) == FETCH || input.LA(1) == OPEN)
                                {
                                    input.Consume();
                                    state.errorRecovery = false;
                                    state.failed = false;
                                }
                                else
                                {
                                    if (state.backtracking > 0) { state.failed = true; return retval; }
                                    MismatchedSetException mse = new MismatchedSetException(null, input);
                                    throw mse;
                                }

                                if (state.backtracking == 0)
                                {
                                    // An execute statement is created for each of EXECUTE, FETCH
                                    // and OPEN, not only for EXECUTE, and it is completed after
                                    // the SEMI below.
                                    executeStatement = CreateExecuteStatement(commandToken);
                                }
                                int alt478 = 2;
                                try
                                {
                                    int LA478_0 = input.LA(1);

                                    // The body after the command keyword is optional. If the next
                                    // token is not in this set, the parser goes straight to the
                                    // SEMI, and the execute statement is still completed, just
                                    // without a link from atom.
                                    if ((LA478_0 == 5 || LA478_0 == 8 || (LA478_0 >= BLOB && LA478_0 <= BYTE) || (LA478_0 >= CHAR && LA478_0 <= CHARACTER) || (LA478_0 >= CLOSE && LA478_0 <= COLON) || LA478_0 == COMMIT || (LA478_0 >= DATETIME && LA478_0 <= DECIMAL) || LA478_0 == 41 || LA478_0 == 44 || LA478_0 == 50 || (LA478_0 >= DQUOTED_STRING && LA478_0 <= DynamicIdentifier) || LA478_0 == 60 || LA478_0 == 63 || LA478_0 == 67 || LA478_0 == 72 || LA478_0 == 75 || LA478_0 == 79 || LA478_0 == 82 || LA478_0 == 94 || (LA478_0 >= IMMEDIATE && LA478_0 <= IN) || LA478_0 == INPUT || (LA478_0 >= INT && LA478_0 <= INTEGER) || LA478_0 == LAST || (LA478_0 >= LOCAL && LA478_0 <= LONGPTR) || LA478_0 == 124 || LA478_0 == 137 || LA478_0 == 139 || LA478_0 == 141 || LA478_0 == 144 || (LA478_0 >= OUT && LA478_0 <= OUTPUT) || LA478_0 == 149 || LA478_0 == 156 || LA478_0 == 159 || LA478_0 == 163 || LA478_0 == 170 || LA478_0 == 174 || LA478_0 == 176 || LA478_0 == ROLLBACK || (LA478_0 >= STATIC && LA478_0 <= STRING) || LA478_0 == SUPER || (LA478_0 >= TIME && LA478_0 <= TIMETYPE) || (LA478_0 >= TRIGGER && LA478_0 <= TRUE) || (LA478_0 >= UINT && LA478_0 <= UNSIGNEDLONG) || LA478_0 == UPDATE || LA478_0 == WINDOW))
                                    {
                                        alt478 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt478)
                                {
                                    case 1:
                                        {
                                            int alt471 = 2;
                                            try
                                            {
                                                int LA471_0 = input.LA(1);

                                                // Optional fetch direction taken from the set FIRST,
                                                // LAST, NEXT, PRIOR. It is consumed without any
                                                // action and does not affect the link that follows.
                                                if ((LA471_0 == 75 || LA471_0 == 109 || LA471_0 == 137 || LA471_0 == PRIOR))
                                                {
                                                    alt471 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt471)
                                            {
                                                case 1:
                                                    {
                                                        if (input.LA(1) == FIRST || input.LA(1) == LAST || input.LA(1) == NEXT || input.LA(1) == PRIOR)
                                                        {
                                                            input.Consume();
                                                            state.errorRecovery = false;
                                                            state.failed = false;
                                                        }
                                                        else
                                                        {
                                                            if (state.backtracking > 0) { state.failed = true; return retval; }
                                                            MismatchedSetException mse = new MismatchedSetException(null, input);
                                                            throw mse;
                                                        }

                                                    }
                                                    break;

                                            }

                                            int alt480 = 2;
                                            try
                                            {
                                                int LA480_0 = input.LA(1);

                                                // Optional IMMEDIATE after the direction. Like the
                                                // direction keyword, it is consumed without any
                                                // action.
                                                if ((LA480_0 == IMMEDIATE))
                                                {
                                                    alt480 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt480)
                                            {
                                                case 1:
                                                    {
                                                        Match(input, IMMEDIATE, Follow._IMMEDIATE_in_sql_statement11207);
                                                        if (state.failed) return retval;

                                                    }
                                                    break;

                                            }

                                            // Same optional-colon decision as before the atom in
                                            // the cursor form, but guarded by synpred42. A colon
                                            // is consumed here only when the predicate confirms
                                            // that a colon-prefixed atom parses; otherwise atom
                                            // sees the colon.
                                            int alt481 = 2;
                                            try
                                            {
                                                int LA481_0 = input.LA(1);

                                                if ((LA481_0 == COLON))
                                                {
                                                    int LA481_1 = input.LA(2);

                                                    if ((LA481_1 == GLOBALCALL) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == COLON) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == SUPER) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == 8 || (LA481_1 >= BLOB && LA481_1 <= BYTE) || (LA481_1 >= CHAR && LA481_1 <= CHARACTER) || (LA481_1 >= DATETIME && LA481_1 <= DECIMAL) || LA481_1 == DOUBLE || (LA481_1 >= INT && LA481_1 <= INTEGER) || (LA481_1 >= LONG && LA481_1 <= LONGPTR) || LA481_1 == 174 || LA481_1 == 192 || LA481_1 == 204 || (LA481_1 >= UINT && LA481_1 <= UNSIGNEDLONG) || LA481_1 == WINDOW) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == 5 || LA481_1 == 41 || LA481_1 == 55 || LA481_1 == 94 || LA481_1 == 98 || LA481_1 == 100 || LA481_1 == 116 || LA481_1 == 124 || LA481_1 == 139 || (LA481_1 >= OUT && LA481_1 <= OUTPUT) || LA481_1 == 149 || LA481_1 == 163 || LA481_1 == 176 || LA481_1 == STEP))
                                                    {
                                                        int LA481_2 = input.LA(3);

                                                        if ((EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                        {
                                                            alt481 = 1;
                                                        }
                                                    }
                                                    else if ((LA481_1 == POST) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == TRIGGER) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == EVENT) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == DYNAMIC) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == STATIC) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == FUNCTION) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == CLOSE || LA481_1 == COMMIT || LA481_1 == 67 || LA481_1 == 144 || LA481_1 == ROLLBACK || LA481_1 == UPDATE) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == NUMBER) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == FALSE || LA481_1 == TRUE) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == ENUM) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == DQUOTED_STRING || LA481_1 == QUOTED_STRING) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == DIGIT) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                    else if ((LA481_1 == TIME) && (EvaluatePredicate(synpred42_PBTypesGrammarV3Ext_fragment)))
                                                    {
                                                        alt481 = 1;
                                                    }
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            switch (alt481)
                                            {
                                                case 1:
                                                    {
                                                        Match(input, COLON, Follow._COLON_in_sql_statement11225);
                                                        if (state.failed) return retval;

                                                    }
                                                    break;

                                            }

                                            // Captured after the optional colon and before atom
                                            // runs, so it marks the first token of the target
                                            // itself.
                                            if (state.backtracking == 0)
                                            {
                                                positionToken = input.LT(1);
                                            }
                                            PushFollow(Follow._atom_in_sql_statement11244);
                                            link = atom();

                                            PopFollow();
                                            if (state.failed) return retval;
                                            // For EXECUTE, FETCH and OPEN the atom result goes to
                                            // CheckAndCreateSqlStringLink together with the
                                            // position token, whereas the DECLARE CURSOR path uses
                                            // GenerateAndAddLink with the EXECUTE keyword.
                                            if (state.backtracking == 0)
                                            {
                                                CheckAndCreateSqlStringLink(link, positionToken);
                                            }
                                            // Loops over any number of USING and INTO clauses in
                                            // any order until the next token is neither. For
                                            // `FETCH c INTO :a, :b USING :d;` the loop runs twice:
                                            // an INTO pass with two expressions, then a USING pass
                                            // with one.
                                            try
                                            {
                                                while (true)
                                                {
                                                    int alt482 = 3;
                                                    try
                                                    {
                                                        int LA482_0 = input.LA(1);

                                                        if ((LA482_0 == USING))
                                                        {
                                                            alt482 = 1;
                                                        }
                                                        else if ((LA482_0 == INTO))
                                                        {
                                                            alt482 = 2;
                                                        }
                                                    }
                                                    finally
                                                    {
                                                    }
                                                    // Value 3 means the next token is neither USING nor
                                                    // INTO. That ends the clause loop, and the SEMI
                                                    // match follows.
                                                    if (alt482 == 3) break;

                                                    switch (alt482)
                                                    {
                                                        case 1:
                                                            {
                                                                Match(input, USING, Follow._USING_in_sql_statement11255);
                                                                if (state.failed) return retval;
                                                                int alt472 = 2;
                                                                try
                                                                {
                                                                    int LA472_0 = input.LA(1);

                                                                    // Optional DESCRIPTOR right after USING. It is
                                                                    // consumed without action before the first
                                                                    // expression.
                                                                    if ((LA472_0 == DESCRIPTOR))
                                                                    {
                                                                        alt472 = 1;
                                                                    }
                                                                }
                                                                finally
                                                                {
                                                                }
                                                                switch (alt472)
                                                                {
                                                                    case 1:
                                                                        {
                                                                            Match(input, DESCRIPTOR, Follow._DESCRIPTOR_in_sql_statement11261);
                                                                            if (state.failed) return retval;

                                                                        }
                                                                        break;

                                                                }

                                                                PushFollow(Follow._expression_in_sql_statement11264);
                                                                expression();

                                                                PopFollow();
                                                                if (state.failed) return retval;
                                                                try
                                                                {
                                                                    // Comma-separated expression list: after each comma
                                                                    // one more expression is parsed, and the inner loop
                                                                    // stops at the first token that is not a comma. A
                                                                    // trailing comma is therefore followed by an
                                                                    // expression parse that fails.
                                                                    while (true)
                                                                    {
                                                                        int alt473 = 2;
                                                                        try
                                                                        {
                                                                            int LA473_0 = input.LA(1);

                                                                            if ((LA473_0 == COMMA))
                                                                            {
                                                                                alt473 = 1;
                                                                            }

                                                                        }
                                                                        finally
                                                                        {
                                                                        }
                                                                        if (alt473 != 1) break;

                                                                        Match(input, COMMA, Follow._COMMA_in_sql_statement11268);
                                                                        if (state.failed) return retval;
                                                                        PushFollow(Follow._expression_in_sql_statement11270);
                                                                        expression();

                                                                        PopFollow();
                                                                        if (state.failed) return retval;
                                                                    }

                                                                }
                                                                finally
                                                                {
                                                                }

                                                            }
                                                            break;
                                                        case 2:
                                                            {
                                                                Match(input, INTO, Follow._INTO_in_sql_statement11283);
                                                                if (state.failed) return retval;
                                                                PushFollow(Follow._expression_in_sql_statement11286);
                                                                expression();

                                                                PopFollow();
                                                                if (state.failed) return retval;
                                                                try
                                                                {
                                                                    // The INTO list uses the same comma loop as USING.
                                                                    // At least one expression must follow INTO, and no
                                                                    // link is produced from these targets.
                                                                    while (true)
                                                                    {
                                                                        int alt474 = 2;
                                                                        try
                                                                        {
                                                                            int LA474_0 = input.LA(1);

                                                                            if ((LA474_0 == COMMA))
                                                                            {
                                                                                alt474 = 1;
                                                                            }

                                                                        }
                                                                        finally
                                                                        {
                                                                        }
                                                                        if (alt474 != 1) break;

                                                                        Match(input, COMMA, Follow._COMMA_in_sql_statement11290);
                                                                        if (state.failed) return retval;
                                                                        PushFollow(Follow._expression_in_sql_statement11292);
                                                                        expression();

                                                                        PopFollow();
                                                                        if (state.failed) return retval;
                                                                    }

                                                                }
                                                                finally
                                                                {
                                                                }

                                                            }
                                                            break;
                                                    }
                                                }

                                            }
                                            finally
                                            {
                                            }

                                        }
                                        break;

                                }

                                // The terminating SEMI is required in this alternative. If it is
                                // missing, the mismatch exits through the catch and the execute
                                // statement is never completed, because the completion calls come
                                // after this match.
                                Match(input, SEMI, Follow._SEMI_in_sql_statement11309);
                                if (state.failed) return retval;
                                if (state.backtracking == 0)

                                {
                                    // Description and position come from the command token and are
                                    // set before the statement is attached to its container.
                                    // executeStatement is non-null here whenever the command
                                    // keyword was matched outside backtracking.
                                    SetExecuteStatementDescriptionAndPosition(commandToken, executeStatement);
                                    SetStatementContainer(executeStatement);

                                    //	Skip remaining words, to avoid unprobable false alarms
                                    //	due to bad parsing ...
                                    SkipToSemiIfNotSkippedToSemi();

                                }

                            }
                            break;

                    }

                    // LT(-1) is the last consumed token. Stop is set only when an alternative
                    // finishes; the early speculative returns and the catch paths leave it unset.
                    retval.Stop = input.LT(-1);



                }
                catch (RecognitionException e)
                {
                    // Recovery for syntax errors: report the error, skip tokens up to the next
                    // SEMI, and consume that SEMI as well, so the next statement starts cleanly
                    // after it. If the input ends before any SEMI, ConsumeUntil stops at the end
                    // and the SEMI test fails, so nothing more is consumed.
                    ReportError(e);
                    ConsumeUntil(input, SEMI);
                    if (input.LA(1) == SEMI) input.Consume();
                }
                catch (System.Exception e)
                {
                    // Any other exception, including one thrown by a helper called from an action,
                    // is wrapped in a RecognitionException with the message "InnerException" and
                    // reported in the same way. The parser then resynchronises on SEMI just as it
                    // does for a syntax error. This block follows the RecognitionException catch,
                    // so recognition errors never reach it.
                    ReportError(new RecognitionException("InnerException", e));
                    ConsumeUntil(input, SEMI);
                    if (input.LA(1) == SEMI) input.Consume();
                }
            }
            finally
            {
                // Runs on every exit, including the early returns on state.failed, so the leave
                // hooks always pair with the enter hooks at the top of the method.
                LeaveRule("sql_statement", LSQUARE);
                LeaveRule_sql_statement();
            }
        }
        finally
        {
        }
        // The same scope object is returned on every path, complete or not. Callers tell success
        // from speculative failure by state.failed, not by the return value.
        return retval;

    }


}
}
