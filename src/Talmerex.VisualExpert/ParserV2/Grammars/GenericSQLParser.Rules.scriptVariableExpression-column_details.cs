/*
 * Parses script variable expressions and table definitions, and records what it finds through
 * BaseParser helpers. scriptVariableExpression reads a chain of parts separated by token 50 or
 * 116, with optional parenthesised argument lists, and links each part to the one before it.
 * scriptVariableExpressionList reads comma-separated arguments by calling scriptVariableExpression
 * again, so arguments can nest. tablePart reads an object name, creates a relational table item,
 * and passes that item to column_details for each column in an optional parenthesised list. Every
 * rule follows the ANTLR 3 convention: while backtracking is above zero it only sets state.failed
 * and runs no actions, and only outside backtracking does it throw and record items.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class GenericSQLParser : BaseParser
    {
        /// <summary>
        /// Reads one chained script variable expression and returns, in expLinks, the details of
        /// every part and the links between them. For the token sequence part1, 50, part2, 112,
        /// arg, 167 it creates a link for part1 and a link for part2 chained to part1, then
        /// attaches arg to part2's link. It finishes by handing all collected links to
        /// SetExpressionDetailsLinks.
        /// </summary>
        [GrammarRule("scriptVariableExpression")]
        private GenericSQLParser.scriptVariableExpression_return scriptVariableExpression()
        {
            // Rule index 14 must match the LeaveRule call in the finally block so that rule entry
            // and exit stay paired.
            EnterRule("scriptVariableExpression", 14);
            GenericSQLParser.scriptVariableExpression_return retval = new GenericSQLParser.scriptVariableExpression_return(this);
            // Start records the first token of the expression before any token is consumed.
            retval.Start = this.input.LT(1);
            GenericSQLParser.validIdKeyWordsForScriptVariable_return valididKeyWordsForScriptVariableReturn = null;
            GenericSQLParser.idKEY_ALL_return idkeyAllReturn1 = null;
            GenericSQLParser.validIdKeyWordsForScriptVariable_return valididKeyWordsForScriptVariableReturn2 = null;
            GenericSQLParser.idKEY_ALL_return idkeyAllReturn2 = null;
            GenericSQLParser.scriptVariableExpressionList_return expressionListReturn = null;
            // expLinks is created even when the rule fails or backtracks, so callers such as
            // CreateScriptVariableExpressionDetails always receive a non-null object.
            retval.expLinks = new ExpressionDetails();
            VESqlServerLink veSqlServerLink1 = null;
            VESqlServerLink veSqlServerLink2 = null;
            // Collects one link per part in source order, and is applied to expLinks only after
            // the whole chain has been read.
            List<VESqlServerLink> veSqlServerLinkList = new List<VESqlServerLink>();
            ExpressionDetails expressionDetails = null;
            try
            {
                try
                {
                    // The first part is either a keyword accepted by
                    // validIdKeyWordsForScriptVariable or an identifier from idKEY_ALL. The two
                    // token sets are disjoint, so one token of lookahead is enough to choose.
                    switch (this.input.LA(1))
                    {
                        case 5:
                        case 56:
                        case 75:
                        case 131:
                        case 170:
                        case 184:
                        case 200:
                        case 209:
                            // PushFollow and PopFollow keep the follow-set stack that Recover uses
                            // to resynchronise if the sub-rule fails.
                            this.PushFollow(GenericSQLParser.Follow._validIdKeyWordsForScriptVariable_in_scriptVariableExpression900);
                            valididKeyWordsForScriptVariableReturn = this.validIdKeyWordsForScriptVariable();
                            this.PopFollow();
                            // During backtracking a failed sub-rule only sets state.failed, so the
                            // rule returns at once with a partly filled retval.
                            if (this.state.failed)
                                return retval;
                            break;
                        case 9:
                        case 12:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 32:
                        case 35:
                        case 36:
                        case 39:
                        case 42:
                        case 43:
                        case 45:
                        case 52:
                        case 63:
                        case 64:
                        case 65:
                        case 71:
                        case 72:
                        case 79:
                        case 92:
                        case 103:
                        case 105:
                        case 108:
                        case 118:
                        case 121:
                        case 124:
                        case 132:
                        case 136:
                        case 138:
                        case 139:
                        case 141:
                        case 156:
                        case 164:
                        case 165:
                        case 178:
                        case 188:
                        case 189:
                        case 190:
                        case 191:
                        case 192:
                        case 194:
                        case 204:
                        case 207:
                        case 214:
                        case 236:
                            this.PushFollow(GenericSQLParser.Follow._idKEY_ALL_in_scriptVariableExpression908);
                            idkeyAllReturn1 = this.idKEY_ALL();
                            this.PopFollow();
                            if (this.state.failed)
                                return retval;
                            break;
                        // A first token outside both sets cannot start an expression. While
                        // speculating this is a silent failure; otherwise NoViableAltException for
                        // decision 26 is thrown and then caught below.
                        default:
                            if (this.state.backtracking > 0)
                            {
                                this.state.failed = true;
                                return retval;
                            }
                            throw new NoViableAltException("", 26, 0, this.input);
                    }
                    // Actions run only outside speculation, so no link or detail is created for
                    // input that is only being tested.
                    if (this.state.backtracking == 0)
                    {
                        // Exactly one of the two returns is non-null here, and
                        // GetExpressionDetails gets both so it can use whichever alternative
                        // matched.
                        expressionDetails = GetExpressionDetails(idkeyAllReturn1, valididKeyWordsForScriptVariableReturn);
                        // The first part gets no predecessor; later parts call the overload that
                        // takes the previous link.
                        veSqlServerLink1 = GetLinkFromIDKeyALL(expressionDetails);
                        AddToList(veSqlServerLinkList, veSqlServerLink1);
                        SetExpressionDetailsStatements(retval.expLinks, expressionDetails);
                    }
                    // Each pass reads either a separator and the next part, or a parenthesised
                    // argument list. Any other lookahead token leaves num at 3 and ends the chain.
                    while (true)
                    {
                        // Value 3 is the exit choice: only tokens 50, 116 and 112 keep the loop
                        // running.
                        int num = 3;
                        switch (this.input.LA(1))
                        {
                            case 50:
                            case 116:
                                num = 1;
                                break;
                            case 112:
                                num = 2;
                                break;
                        }
                        if (num == 1)
                        {
                            if (this.input.LA(1) == 50 || this.input.LA(1) == 116)
                            {
                                // Either separator token is consumed here. Clearing errorRecovery
                                // lets later errors be reported again after a successful match.
                                this.input.Consume();
                                this.state.errorRecovery = false;
                                this.state.failed = false;
                            }
                            else
                            {
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return retval;
                                }
                                throw new MismatchedSetException((BitSet)null, this.input);
                            }
                            // After a separator another part is required. Its token decides
                            // between the keyword rule (alt 1) and idKEY_ALL (alt 2), using the
                            // same sets as the first part.
                            int alt = 2;
                            switch (this.input.LA(1))
                            {
                                case 5:
                                case 56:
                                case 75:
                                case 131:
                                case 170:
                                case 184:
                                case 200:
                                case 209:
                                    alt = 1;
                                    break;
                                case 9:
                                case 12:
                                case 21:
                                case 22:
                                case 23:
                                case 24:
                                case 32:
                                case 35:
                                case 36:
                                case 39:
                                case 42:
                                case 43:
                                case 45:
                                case 52:
                                case 63:
                                case 64:
                                case 65:
                                case 71:
                                case 72:
                                case 79:
                                case 92:
                                case 103:
                                case 105:
                                case 108:
                                case 118:
                                case 121:
                                case 124:
                                case 132:
                                case 136:
                                case 138:
                                case 139:
                                case 141:
                                case 156:
                                case 164:
                                case 165:
                                case 178:
                                case 188:
                                case 189:
                                case 190:
                                case 191:
                                case 192:
                                case 194:
                                case 204:
                                case 207:
                                case 214:
                                case 236:
                                    alt = 2;
                                    break;
                                // A separator followed by a token from neither set is an error,
                                // reported as decision 27.
                                default:
                                    if (this.state.backtracking > 0)
                                    {
                                        this.state.failed = true;
                                        return retval;
                                    }
                                    throw new NoViableAltException("", 27, 0, this.input);
                            }
                            valididKeyWordsForScriptVariableReturn2 = null;
                            idkeyAllReturn2 = null;
                            switch (alt)
                            {
                                case 1:
                                    this.PushFollow(GenericSQLParser.Follow._validIdKeyWordsForScriptVariable_in_scriptVariableExpression930);
                                    valididKeyWordsForScriptVariableReturn2 = this.validIdKeyWordsForScriptVariable();
                                    this.PopFollow();
                                    if (this.state.failed)
                                        return retval;
                                    break;
                                case 2:
                                    this.PushFollow(GenericSQLParser.Follow._idKEY_ALL_in_scriptVariableExpression938);
                                    idkeyAllReturn2 = this.idKEY_ALL();
                                    this.PopFollow();
                                    if (this.state.failed)
                                        return retval;
                                    break;
                            }
                            if (this.state.backtracking == 0)
                            {
                                // The returns from this part are passed on, and only the one whose
                                // alternative matched was set during this pass.
                                expressionDetails = GetExpressionDetails(idkeyAllReturn2, valididKeyWordsForScriptVariableReturn2);
                                // The new link is chained to the previous part's link, so a chain
                                // of n parts produces n links, each pointing to the one before it.
                                veSqlServerLink2 = GetLinkFromIDKeyALL(expressionDetails, veSqlServerLink1);
                                AddToList(veSqlServerLinkList, veSqlServerLink2);
                                SetExpressionDetailsStatements(retval.expLinks, expressionDetails);
                                // The latest part becomes the predecessor for the next part and
                                // the target of any argument list that follows.
                                veSqlServerLink1 = veSqlServerLink2;
                            }
                        }
                        else if (num == 2)
                        {
                            // An argument list attaches to the most recent part. For part1 112 167
                            // the empty list is accepted and veSqlServerLink1 receives no
                            // parameters.
                            this.Match(this.input, 112, GenericSQLParser.Follow._LPAREN_in_scriptVariableExpression945);
                            if (this.state.failed)
                                return retval;
                            // The list is read only when the next token can start an argument,
                            // meaning an optional colon (27) or any token that can begin a part.
                            // Any other token goes straight to the closing match, so empty
                            // parentheses are allowed.
                            switch (this.input.LA(1))
                            {
                                case 5:
                                case 9:
                                case 12:
                                case 21:
                                case 22:
                                case 23:
                                case 24:
                                case 27:
                                case 32:
                                case 35:
                                case 36:
                                case 39:
                                case 42:
                                case 43:
                                case 45:
                                case 52:
                                case 56:
                                case 63:
                                case 64:
                                case 65:
                                case 71:
                                case 72:
                                case 75:
                                case 79:
                                case 92:
                                case 103:
                                case 105:
                                case 108:
                                case 118:
                                case 121:
                                case 124:
                                case 131:
                                case 132:
                                case 136:
                                case 138:
                                case 139:
                                case 141:
                                case 156:
                                case 164:
                                case 165:
                                case 170:
                                case 178:
                                case 184:
                                case 188:
                                case 189:
                                case 190:
                                case 191:
                                case 192:
                                case 194:
                                case 200:
                                case 204:
                                case 207:
                                case 209:
                                case 214:
                                case 236:
                                    this.PushFollow(GenericSQLParser.Follow._scriptVariableExpressionList_in_scriptVariableExpression954);
                                    expressionListReturn = this.scriptVariableExpressionList();
                                    this.PopFollow();
                                    if (this.state.failed)
                                        return retval;
                                    if (this.state.backtracking == 0)
                                    {
                                        // The parameters go to veSqlServerLink1, which the
                                        // separator branch has already moved to the latest part.
                                        // If parentheses come before any separator, they attach to
                                        // the first part's link.
                                        this.AddParametersToScriptVariableLink(veSqlServerLink1, expressionListReturn != null ? expressionListReturn.expLinks : (List<ExpressionDetails>) null);
                                        break;
                                    }
                                    break;
                            }
                            // Token 167 must close the list. A mismatch throws outside
                            // speculation, which the catch below reports and recovers from.
                            this.Match(this.input, 167, GenericSQLParser.Follow._RPAREN_in_scriptVariableExpression962);
                            if (this.state.failed)
                                return retval;
                        }
                        else
                        {
                            // Taken when num is 3: the next token does not continue the chain, so
                            // it is left for the caller.
                            break;
                        }
                    }
                    // Stop is set only on a normal exit from the loop. Early returns on failure
                    // leave it unset.
                    retval.Stop = this.input.LT(-1);
                    // The collected links are attached in one step after the whole chain,
                    // including any argument lists, has been parsed.
                    if (this.state.backtracking == 0)
                        SetExpressionDetailsLinks(retval.expLinks, veSqlServerLinkList);
                }
                catch (RecognitionException ex)
                {
                    // ReportError and Recover handle the error here, so callers receive a normal
                    // return with whatever retval holds so far.
                    this.ReportError(ex);
                    this.Recover(this.input, ex);
                }
            }
            finally
            {
                // LeaveRule runs on every exit path, including early returns and caught errors.
                this.LeaveRule("scriptVariableExpression", 14);
            }
            return retval;
        }

        /// <summary>
        /// Reads one or more comma-separated argument expressions, each optionally preceded by a
        /// colon token (27). Each argument becomes one ExpressionDetails entry, built from its
        /// colon token (or null) and its parsed expression. For 27 x 28 y the list holds two
        /// entries, the first with a colon token and the second with none.
        /// </summary>
        [GrammarRule("scriptVariableExpressionList")]
        private GenericSQLParser.scriptVariableExpressionList_return scriptVariableExpressionList()
        {
            EnterRule("scriptVariableExpressionList", 15);
            GenericSQLParser.scriptVariableExpressionList_return retval = new GenericSQLParser.scriptVariableExpressionList_return(this);
            retval.Start = this.input.LT(1);
            IToken token1 = null;
            IToken token2 = null;
            GenericSQLParser.scriptVariableExpression_return expressionReturn1 = null;
            GenericSQLParser.scriptVariableExpression_return expressionReturn2 = null;
            // The list starts empty so callers always get an instance, even if parsing stops
            // early.
            retval.expLinks = new List<ExpressionDetails>();
            try
            {
                // The colon is optional. token1 stays null when it is absent, and that null is
                // passed to CreateScriptVariableExpressionDetails.
                int alt1 = 2;
                switch (this.input.LA(1))
                {
                    case 27:
                        alt1 = 1;
                        break;
                }
                switch (alt1)
                {
                    case 1:
                        token1 = (IToken)this.Match(this.input, 27, GenericSQLParser.Follow._COLON_in_scriptVariableExpressionList988);
                        if (this.state.failed)
                            return retval;
                        break;
                }
                this.PushFollow(GenericSQLParser.Follow._scriptVariableExpression_in_scriptVariableExpressionList996);
                // Each argument is a full scriptVariableExpression, so arguments can be chains
                // with their own argument lists. This mutual recursion is how nested calls are
                // parsed.
                expressionReturn1 = this.scriptVariableExpression();
                this.PopFollow();
                if (this.state.failed)
                    return retval;
                // Entries are added only outside speculation, in source order.
                if (this.state.backtracking == 0)
                    retval.expLinks.Add(this.CreateScriptVariableExpressionDetails(token1, expressionReturn1));
                // Repeats while the next token is 28. The loop has no upper bound and ends at the
                // first token that is not 28.
                while (true)
                {
                    int alt2 = 2;
                    int num1 = this.input.LA(1);
                    if (num1 == 28)
                        alt2 = 1;
                    if (alt2 != 1)
                        break;
                    // The comma is consumed before the optional colon and the next argument are
                    // read.
                    this.Match(this.input, 28, GenericSQLParser.Follow._COMMA_in_scriptVariableExpressionList1001);
                    if (this.state.failed)
                        return retval;
                    token2 = null;
                    int alt3 = 2;
                    switch (this.input.LA(1))
                    {
                        case 27:
                            alt3 = 1;
                            break;
                    }
                    switch (alt3)
                    {
                        case 1:
                            // token2 is assigned only when the colon is present on this pass.
                            token2 = (IToken)this.Match(this.input, 27, GenericSQLParser.Follow._COLON_in_scriptVariableExpressionList1008);
                            if (this.state.failed)
                                return retval;
                            break;
                    }
                    this.PushFollow(GenericSQLParser.Follow._scriptVariableExpression_in_scriptVariableExpressionList1016);
                    expressionReturn2 = this.scriptVariableExpression();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        retval.expLinks.Add(this.CreateScriptVariableExpressionDetails(token2, expressionReturn2));
                }
                // Stop is the last consumed token, which is the end of the final argument.
                retval.Stop = this.input.LT(-1);
            }
            catch (RecognitionException ex)
            {
                // Errors are reported and recovered here, so scriptVariableExpression still
                // receives a non-null list, possibly shorter than the source.
                this.ReportError(ex);
                this.Recover(this.input, ex);
            }
            finally
            {
                this.LeaveRule("scriptVariableExpressionList", 15);
            }
            return retval;
        }

        /// <summary>
        /// Reads an object name, records it as a relational table, then reads an optional
        /// parenthesised, comma-separated list of columns and records each column against that
        /// table. Errors are reported and recovered inside the rule, so the caller continues after
        /// it.
        /// </summary>
        [GrammarRule("tablePart")]
        private void tablePart()
        {
            EnterRule("tablePart", 16);
            ParserRuleReturnScope<IToken> parserRuleReturnScope = null;
            VEParserItemBase tableOrView = null;
            try
            {
                try
                {
                    // db_object_name supplies the name scope that CreateTableOrView uses.
                    this.PushFollow(GenericSQLParser.Follow._db_object_name_in_tablePart1045);
                    parserRuleReturnScope = this.db_object_name();
                    this.PopFollow();
                    if (this.state.failed)
                        return;
                    if (this.state.backtracking == 0)
                        tableOrView = this.CreateTableOrView(parserRuleReturnScope, VEItemType.GenericTable);
                    // The column list is optional. Without token 112 the rule ends after the name.
                    int alt1 = 2;
                    switch (this.input.LA(1))
                    {
                        case 112:
                            alt1 = 1;
                            break;
                    }
                    switch (alt1)
                    {
                        case 1:
                            this.Match(this.input, 112, GenericSQLParser.Follow._LPAREN_in_tablePart1060);
                            if (this.state.failed)
                                return;
                            this.PushFollow(GenericSQLParser.Follow._column_details_in_tablePart1066);
                            // The first column is required once the parenthesis is matched. Every
                            // column receives the same table item so that its column is recorded
                            // under it.
                            this.column_details(tableOrView);
                            this.PopFollow();
                            if (this.state.failed)
                                return;
                            // More columns follow only while the next token is 28. Whatever
                            // column_details leaves as the next token decides whether the loop
                            // continues.
                            while (true)
                            {
                                int alt2 = 2;
                                int num1 = this.input.LA(1);
                                if (num1 == 28)
                                    alt2 = 1;
                                if (alt2 != 1)
                                    break;
                                this.Match(this.input, 28, GenericSQLParser.Follow._COMMA_in_tablePart1070);
                                if (this.state.failed)
                                    return;
                                this.PushFollow(GenericSQLParser.Follow._column_details_in_tablePart1072);
                                this.column_details(tableOrView);
                                this.PopFollow();
                                if (this.state.failed)
                                    return;
                            }
                            break;
                    }
                }
                catch (RecognitionException ex)
                {
                    this.ReportError(ex);
                    this.Recover(this.input, ex);
                }
            }
            finally
            {
                this.LeaveRule("tablePart", 16);
            }
        }

        /// <summary>
        /// Matches a name of one to four quoted_identifier parts joined by token 50, for example a,
        /// a 50 b, up to a 50 b 50 c 50 d. It records nothing; it only consumes and checks the
        /// tokens.
        /// </summary>
        [GrammarRule("table_name")]
        private void table_name()
        {
            EnterRule("table_name", 17);
            try
            {
                try
                {
                    this.PushFollow(GenericSQLParser.Follow._quoted_identifier_in_table_name1103);
                    this.quoted_identifier();
                    this.PopFollow();
                    if (this.state.failed)
                        return;
                    // Each further part is optional and nested inside the previous one, so a fifth
                    // part is never consumed here and a 50 after the fourth part is left for the
                    // caller.
                    int alt1 = 2;
                    switch (this.input.LA(1))
                    {
                        case 50:
                            alt1 = 1;
                            break;
                    }
                    switch (alt1)
                    {
                        // Once token 50 is matched, a quoted_identifier must follow. A trailing 50
                        // therefore fails instead of being ignored.
                        case 1:
                            this.Match(this.input, 50, GenericSQLParser.Follow._DOT_in_table_name1106);
                            if (this.state.failed)
                                return;
                            this.PushFollow(GenericSQLParser.Follow._quoted_identifier_in_table_name1108);
                            this.quoted_identifier();
                            this.PopFollow();
                            if (this.state.failed)
                                return;
                            int alt2 = 2;
                            switch (this.input.LA(1))
                            {
                                case 50:
                                    alt2 = 1;
                                    break;
                            }
                            switch (alt2)
                            {
                                case 1:
                                    this.Match(this.input, 50, GenericSQLParser.Follow._DOT_in_table_name1111);
                                    if (this.state.failed)
                                        return;
                                    this.PushFollow(GenericSQLParser.Follow._quoted_identifier_in_table_name1114);
                                    this.quoted_identifier();
                                    this.PopFollow();
                                    if (this.state.failed)
                                        return;
                                    int alt3 = 2;
                                    switch (this.input.LA(1))
                                    {
                                        case 50:
                                            alt3 = 1;
                                            break;
                                    }
                                    switch (alt3)
                                    {
                                        case 1:
                                            this.Match(this.input, 50, GenericSQLParser.Follow._DOT_in_table_name1117);
                                            if (this.state.failed)
                                                return;
                                            this.PushFollow(GenericSQLParser.Follow._quoted_identifier_in_table_name1119);
                                            this.quoted_identifier();
                                            this.PopFollow();
                                            if (this.state.failed)
                                                return;
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }
                }
                catch (RecognitionException ex)
                {
                    this.ReportError(ex);
                    this.Recover(this.input, ex);
                }
            }
            finally
            {
                this.LeaveRule("table_name", 17);
            }
        }

        /// <summary>
        /// Reads one column entry: records the column against the given table, then reads either
        /// token 10 followed by exp or, otherwise, tout1, and then calls SkipUntilCOMMAOrSEMIOrEOF
        /// outside speculation. The choice needs up to four tokens of lookahead because token 10
        /// can start either alternative.
        /// </summary>
        [GrammarRule("column_details")]
        private void column_details(VEParserItemBase table)
        {
            EnterRule("column_details", 18);
            ParserRuleReturnScope<IToken> parserRuleReturnScope = null;
            try
            {
                try
                {
                    this.PushFollow(GenericSQLParser.Follow._column_name_in_column_details1141);
                    parserRuleReturnScope = this.column_name();
                    this.PopFollow();
                    if (this.state.failed)
                        return;
                    // The column is created right after its name is read and before its definition
                    // is checked. A later error therefore still leaves the column recorded.
                    if (this.state.backtracking == 0)
                        this.CreateColumn(parserRuleReturnScope, table);
                    // alt1 = 1 selects 10 followed by exp, and alt1 = 2 selects tout1. The default
                    // of 2 is replaced on every path below.
                    int alt1 = 2;
                    int la1 = this.input.LA(1);
                    // If the next token is 10, the token after it decides whether 10 starts an
                    // expression.
                    if (la1 == 10)
                    {
                        int num1 = this.input.LA(2);
                        switch (num1)
                        {
                            // When 10 is followed by end of input (-1) or by 28, 172 or 205,
                            // nothing can follow as an expression, so tout1 handles the tokens.
                            case -1:
                            case 28:
                            case 172:
                            case 205:
                                alt1 = 2;
                                break;
                            // These second tokens can begin an expression, so 10 is matched
                            // together with the exp that follows it.
                            case 5:
                            case 9:
                            case 12:
                            case 21:
                            case 22:
                            case 23:
                            case 24:
                            case 27:
                            case 32:
                            case 34:
                            case 35:
                            case 36:
                            case 39:
                            case 40:
                            case 42:
                            case 43:
                            case 45:
                            case 47:
                            case 48:
                            case 52:
                            case 63:
                            case 64:
                            case 65:
                            case 70:
                            case 74:
                            case 87:
                            case 103:
                            case 107:
                            case 108:
                            case 112:
                            case 113:
                            case 116:
                            case 118:
                            case 121:
                            case 124:
                            case 125:
                            case 127:
                            case 128:
                            case 131:
                            case 132:
                            case 149:
                            case 151:
                            case 153:
                            case 156:
                            case 164:
                            case 165:
                            case 178:
                            case 188:
                            case 189:
                            case 190:
                            case 191:
                            case 192:
                            case 193:
                            case 194:
                            case 204:
                            case 207:
                            case 218:
                            case 219:
                            case 220:
                            case 221:
                            case 222:
                            case 223:
                            case 224:
                            case 225:
                            case 226:
                            case 227:
                            case 228:
                            case 229:
                            case 230:
                            case 231:
                            case 232:
                            case 233:
                            case 234:
                            case 236:
                                alt1 = 1;
                                break;
                            case 214:
                            {
                                // When the second token is 214, the third token decides. One of
                                // nine listed values means an expression; 191 needs a fourth
                                // token; anything else is an error for decision 38 in state 4.
                                int num2 = this.input.LA(3);
                                if (num2 == 21 || num2 == 23 || num2 == 24 || num2 == 52 || num2 == 113 || num2 == 153 || num2 == 160 || num2 == 184 || num2 == 208)
                                {
                                    alt1 = 1;
                                }
                                else if (num2 == 191)
                                {
                                    // Example: the tokens 10 214 191 172 give alt1 = 2, because
                                    // 172 in fourth position ends the entry, while 10 214 191 50
                                    // gives alt1 = 1.
                                    switch (this.input.LA(4))
                                    {
                                        case 9:
                                        case 10:
                                        case 12:
                                        case 21:
                                        case 23:
                                        case 24:
                                        case 32:
                                        case 35:
                                        case 42:
                                        case 43:
                                        case 45:
                                        case 50:
                                        case 52:
                                        case 63:
                                        case 65:
                                        case 103:
                                        case 112:
                                        case 113:
                                        case 121:
                                        case 124:
                                        case 132:
                                        case 156:
                                        case 178:
                                        case 188:
                                        case 189:
                                        case 190:
                                        case 191:
                                        case 192:
                                        case 204:
                                        case 207:
                                        case 214:
                                        case 236:
                                            alt1 = 1;
                                            break;
                                        case -1:
                                        case 172:
                                        case 205:
                                            alt1 = 2;
                                            break;
                                        default:
                                            if (this.state.backtracking > 0)
                                            {
                                                this.state.failed = true;
                                                return;
                                            }
                                            throw new NoViableAltException("", 38, 5, this.input);
                                    }
                                }
                                else
                                {
                                    if (this.state.backtracking > 0)
                                    {
                                        this.state.failed = true;
                                        return;
                                    }
                                    throw new NoViableAltException("", 38, 4, this.input);
                                }
                                break;
                            }
                            // Token 10 followed by any token not listed cannot be decided, and is
                            // reported as decision 38 in state 1.
                            default:
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return;
                                }
                                throw new NoViableAltException("", 38, 1, this.input);
                        }
                    }
                    else if ((la1 >= 4 && la1 <= 9) || (la1 >= 11 && la1 <= 237))
                    {
                        // Any next token in 4 to 237 other than 10 goes to tout1 without further
                        // lookahead.
                        alt1 = 2;
                    }
                    else
                    {
                        // A next token outside 4 to 237, such as end of input (-1) directly after
                        // the column name, cannot be decided. It fails silently while speculating
                        // and otherwise throws for decision 38 in state 0.
                        if (this.state.backtracking > 0)
                        {
                            this.state.failed = true;
                            return;
                        }
                        throw new NoViableAltException("", 38, 0, this.input);
                    }
                    switch (alt1)
                    {
                        case 1:
                            // Token 10 is matched here, and exp then reads the expression after
                            // it.
                            this.Match(this.input, 10, GenericSQLParser.Follow._AS_in_column_details1150);
                            if (this.state.failed)
                                return;
                            this.PushFollow(GenericSQLParser.Follow._exp_in_column_details1152);
                            this.exp();
                            this.PopFollow();
                            if (this.state.failed)
                                return;
                            break;
                        case 2:
                            // tout1 handles everything that is not a 10-plus-expression form,
                            // including a bare 10 before 28, 172, 205 or end of input.
                            this.PushFollow(GenericSQLParser.Follow._tout1_in_column_details1161);
                            this.tout1();
                            this.PopFollow();
                            if (this.state.failed)
                                return;
                            break;
                    }
                    // During speculation the rule returns here, so SkipUntilCOMMAOrSEMIOrEOF runs
                    // only during real parsing.
                    if (this.state.backtracking != 0)
                        return;
                    // The token this call leaves next is what the tablePart loop checks against 28
                    // to decide whether another column follows.
                    this.SkipUntilCOMMAOrSEMIOrEOF();
                }
                catch (RecognitionException ex)
                {
                    // Errors are recovered inside the rule, so tablePart goes on to its comma
                    // check instead of abandoning the table.
                    this.ReportError(ex);
                    this.Recover(this.input, ex);
                }
            }
            finally
            {
                this.LeaveRule("column_details", 18);
            }
        }
    }
}
