/*
 * Decides from token types whether the next token can begin an SQL statement or can be retyped as
 * an identifier when a keyword is used as an object member, and builds the VESqlServerLink chains
 * and ExpressionDetails collections that grammar actions hand back for later resolution. Links are
 * chained both ways through PreviousLink and NextLink, and several helpers collapse a dotted chain
 * into one column link named after the whole path. Links for "other" references are gathered into
 * groups of a List<List<VESqlServerLink>>: CreateOtherLinkCollectionForExpression starts a group,
 * AddToOtherLinks appends to the newest one, and ProcessOtherLinks turns each non-empty group into
 * its own ExpressionDetails. Literal links get a destination from the built-in data types looked
 * up by name.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;

    /// <summary>
    /// A generic SQL parser.
    /// </summary>
    public partial class GenericSQLParser : BaseParser
    {
        #region Methods
        /// <summary>
        /// Checks whether it is a SQL Statement or not.
        /// </summary>
        /// <returns>True if it is a SQL statement, otherwise false</returns>
        public bool IsSqlStatement()
        {
            int tokenVar;
            bool ret;
            try
            {
                // LA(1) peeks at the type of the next token without consuming it, so the caller
                // can still match that token afterwards.
                tokenVar = input.LA(1);

                switch (tokenVar)
                {
                    // Only the token types listed here count as a statement start; every other
                    // type, including any type added to the grammar later, falls to the default
                    // branch and gives false.
                    case 5:
                    case CASE:
                    case CAST:
                    case CHAINE:
                    case CHECK:
                    case COLON:
                    case 32:
                    case CONNECT_BY_ROOT:
                    case CONVERT:
                    case CREATE:
                    case CURRENT:
                    case CURSOR:
                    case DATE:
                    case DELETE:
                    case DISTINCT:
                    case DISTINCTROW:
                    case DROP:
                    case 63:
                    case 64:
                    case 65:
                    case FALSE:
                    case 74:
                    case 87:
                    case 92:
                    case 103:
                    case LCURLY:
                    case 108:
                    case 112:
                    case 116:
                    case 118:
                    case 121:
                    case 124:
                    case 125:
                    case 127:
                    case 128:
                    case 131:
                    case 132:
                    case 151:
                    case 153:
                    case 156:
                    case 164:
                    case 170:
                    case 171:
                    case 174:
                    case 178:
                    case 188:
                    case 189:
                    case 190:
                    case 191:
                    case 193:
                    case 202:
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
                    case 227:
                    case 228:
                    case 229:
                    case 230:
                    case 231:
                    case 232:
                    case 233:
                    case 234:
                    case 236:
                        ret = true;
                        break;
                    default:
                        ret = false;
                        break;
                }
            }
            catch
            {
                // Any exception thrown during the lookahead is swallowed and treated as "not a
                // statement" instead of reaching the parser.
                ret = false;
            }

            return ret;
        }
         /// <summary>
         /// Check if the keyword used as object member and change its corrcsponding type as identifier
         /// </summary>
         /// <param name="currentToken">Current</param>
        public void CheckAndSetDynamciIdentifierType(IToken currentToken)
        {
            // The token is changed in place, so every later rule that reads this token sees
            // DynamicIdentifier instead of its keyword type.
            if (ValidDynamicObjectMember(currentToken))
                currentToken.Type = DynamicIdentifier;
        }

        private bool ValidDynamicObjectMember(IToken currentToken)
        {
            // LT(-2) is the token two positions behind the current lookahead, and ANTLR returns
            // null when the stream has not yet gone that far, so a keyword among the first tokens
            // of the input is never retyped; the type of this earlier token is not checked.
            IToken prevToken = this.input.LT(-2);

            if (prevToken == null)
                return false;

            IToken nextToken = currentToken;

            // With the position rule met, the decision rests only on the current token's type.
            return IsValidKeywordTokenFromAll(nextToken);
        }

        private bool IsValidKeywordTokenFromAll(IToken nextToken)
        {
            // Listed keyword types are always accepted as member names; type 191 is accepted only
            // for certain texts, and any other type is rejected.
            switch (nextToken.Type)
            {
                case 5:
                case 7:
                case 8:
                case 9:
                case GenericSQLParser.AS:
                case GenericSQLParser.ASC:
                case GenericSQLParser.BETWEEN:
                case GenericSQLParser.BROWSE:
                case GenericSQLParser.BULK:
                case GenericSQLParser.BY:
                case GenericSQLParser.CASE:
                case GenericSQLParser.CAST:
                case GenericSQLParser.CHECK:
                case GenericSQLParser.COLLECT:
                case GenericSQLParser.COMMIT:
                case GenericSQLParser.COMMITTED:
                case 32:
                case GenericSQLParser.CONNECT:
                case GenericSQLParser.CONNECT_BY_ROOT:
                case GenericSQLParser.CONTENT:
                case GenericSQLParser.CONVERT:
                case GenericSQLParser.CREATE:
                case GenericSQLParser.CROSS:
                case GenericSQLParser.CURRENT:
                case GenericSQLParser.CURSOR:
                case GenericSQLParser.DATE:
                case GenericSQLParser.DELETE:
                case GenericSQLParser.DESC:
                case GenericSQLParser.DISTINCT:
                case GenericSQLParser.DISTINCTROW:
                case GenericSQLParser.DROP:
                case 54:
                case 56:
                case 57:
                case 60:
                case 61:
                case 63:
                case 64:
                case 65:
                case GenericSQLParser.FALSE:
                case 72:
                case 74:
                case 75:
                case 76:
                case 79:
                case 81:
                case 87:
                case 90:
                case 91:
                case 92:
                case 93:
                case 94:
                case 95:
                case 96:
                case 98:
                case 100:
                case 103:
                case 105:
                case 108:
                case 110:
                case 117:
                case 121:
                case 122:
                case 124:
                case 125:
                case 128:
                case 130:
                case 131:
                case 132:
                case 135:
                case 137:
                case 138:
                case 140:
                case 141:
                case 142:
                case 145:
                case 151:
                case 156:
                case 163:
                case 164:
                case 170:
                case 171:
                case 173:
                case 174:
                case 175:
                case 177:
                case 178:
                case 184:
                case 187:
                case 188:
                case 189:
                case 190:
                case 193:
                case 197:
                case 199:
                case 200:
                case 202:
                case 203:
                case 204:
                case 205:
                case 207:
                case 208:
                case 209:
                case 211:
                case 212:
                case 213:
                case 214:
                case 218:
                case 219:
                case 220:
                case 221:
                case 222:
                case 223:
                case 224:
                case 225:
                case 227:
                case 228:
                case 229:
                case 230:
                case 231:
                case 232:
                case 233:
                case 234:
                case 236:
                    return true;
                case 191:
                    // Type 191 alone also depends on the token text, so the same token type can
                    // give different answers.
                    return IsValidKeyWordTokenKey(nextToken);
                default:
                    return false;
            }
        }
        
        private bool IsValidKeyWordTokenKey(IToken nextToken)
        {
            string text = nextToken.getText();
            // The comparison ignores case, so "Option", "option" and "OPTION" are all accepted,
            // while any other text of this token type is rejected.
            return (text.equalsIgnoreCase("OPTION")
                || text.equalsIgnoreCase("DENSE_RANK")
                || text.equalsIgnoreCase("PARTITION")
                || text.equalsIgnoreCase("VERSION"));
        }

        #region main_sql
        #region pb_expressions
        /// <summary>
        /// Merges the table links and column links.
        /// When you come to a expression definition , first you will be parsing table sources, at the end of
        /// the table source parsing you will get ExpressionDetails object, consisting of all details
        /// about table sources, here if there are no table sources ExpressionDetails object returned
        /// will contain empty Statements collection and the column statements if present will be col
        /// ected in VESqlStatement objects in ExpressionDetails.Links collection. so here you check
        /// for the statement collection. if statements are present then add the columns also to the
        /// first statement, otherwise return the column links as they are.
        /// </summary>
        /// <param name="tableSource">The table source.</param>
        /// <param name="tableLinks">The table links.</param>
        /// <returns></returns>
        public ExpressionDetails MergeTableLinksAndColumnLinks(ExpressionDetails tableSource, ExpressionDetails tableLinks)
        {
            // When table sources were parsed, the column links become part of the first
            // statement's TableLinks and tableSource itself is returned, changed; with no
            // statements the column links are returned unchanged and tableSource is left as it
            // was.
            if (tableSource.Statements.Count > 0)
            {
                tableSource.Statements[0].TableLinks.Add(tableLinks);

                return tableSource;
            }

            return tableLinks;
        }

        /// <summary>
        /// Adds the parameter expression.
        /// When you call a procedure, in the tableSource you will be getting the name of the procedure link,
        /// you add this parameterLinks to the table links, if no procedure is found ie if its a script call
        /// then we need to create a dummy VESqlStatement object , to the created dummy statement we need
        /// add the parameter links
        /// </summary>
        /// <param name="tableSource">The table source.</param>
        /// <param name="paramLinks">The parameter links.</param>
        /// <param name="createDummyStatement">if set to <c>true</c> [create dummy statement].</param>
        public void AddParameterExpression(ExpressionDetails tableSource, ExpressionDetails paramLinks,
            bool createDummyStatement)
        {
            // Without a new statement, the parameter links go to the first existing statement, so
            // the caller must pass a tableSource with at least one statement whenever
            // createDummyStatement is false.
            if (createDummyStatement)
            {
                // The new statement holds only the parameter links as column links and is appended
                // after any existing statements.
                var statement = new VESqlStatement();

                statement.ColumnLinks.Add(paramLinks);

                tableSource.Statements.Add(statement);
            }
            else
                tableSource.Statements[0].ColumnLinks.Add(paramLinks);
        }

        private void SetExpressionTypeLink(ExpressionDetails expLinks, VESqlServerLink expTypeLink)
        {
            // Only the first non-null type link is kept; later calls never overwrite a type link
            // that is already set.
            if (expLinks.ExpressionTypeLink == null &&
                expTypeLink != null)
                expLinks.ExpressionTypeLink = expTypeLink;
        }

        private String GetDependantLinkFullName(VESqlServerLink paramLink)
        {
            // A single link with no successor keeps its plain name, so no dot is added.
            if (paramLink.NextLink == null)
                return paramLink.Name;

            VESqlServerLink tempLink = paramLink;

            StringBuilder sb = new StringBuilder();

            sb.Append(tempLink.Name);
            
            // Follows NextLink from the given link to the end of the chain, joining names with
            // dots; for a → b → c the result is "a.b.c".
            for (tempLink = tempLink.NextLink; tempLink != null; tempLink = tempLink.NextLink)
            {
                sb.Append(".");
                sb.Append(tempLink.Name);
            }

            return sb.ToString();
        }
        
        private VESqlServerLink CreateNumberLinkForPBParameter(ExpressionDetails expLinks, IToken numberVar)
        {
            var paramNumberLink = GetNumericLink(numberVar);
            // The link is built as a numeric literal first and then its destination type is
            // changed to column, so it keeps the built-in numeric destination but is recorded as a
            // column.
            paramNumberLink.DestinationType = VEItemType.GenericColumn;

            expLinks.Links.Add(paramNumberLink);

            return paramNumberLink;
        }

        private VESqlServerLink CreateVariableForPBParameter(ExpressionDetails expLinks, IToken orderVar)
        {
            VESqlServerLink orderVarLink = GetVariableLink(orderVar);
            // The variable link is treated as a column reference, and it is both added to expLinks
            // and returned so the caller can chain from it.
            orderVarLink.DestinationType = VEItemType.GenericColumn;

            expLinks.Links.Add(orderVarLink);

            return orderVarLink;
        }

        private VESqlServerLink CreateExpressionDetailsForIdSpecVar(idSPEC_var_EXTEND_Optional_return idspecVar, ExpressionDetails expLinks)
        {
            VESqlServerLink lastLink = null;

            // The whole link chain of the identifier becomes one combined column link; null is
            // returned when there were no links, even if statements are still copied below.
            if (idspecVar.expLinks.HasLinks())
            {
                lastLink = CreatePBParameterLink(idspecVar.expLinks.Links);

                expLinks.Links.Add(lastLink);
            }

            // Statements found inside the identifier, such as subqueries, are carried up into the
            // enclosing expression.
            if (idspecVar.expLinks.HasStatements())
                expLinks.Statements.AddRange(idspecVar.expLinks.Statements);

            return lastLink;
        }

        private VESqlServerLink CreateBooleanLinkForExpressionDetails(ExpressionDetails expLinks, IToken falseVar)
        {
            // A boolean literal marks the whole expression as a statement, which the numeric
            // literal helper below does not do.
            expLinks.IsStatement = true;
            VESqlServerLink boolLink = GetBooleanLink(falseVar);

            expLinks.Links.Add(boolLink);

            return boolLink;
        }

        private VESqlServerLink CreateObjectLinkForExpressionDetails(ExpressionDetails expLinks, IToken falseVar)
        {
            // Like the boolean case, an object literal marks the expression as a statement before
            // its link is added.
            expLinks.IsStatement = true;
            VESqlServerLink objLink = GetObjectLink(falseVar);

            expLinks.Links.Add(objLink);

            return objLink;
        }

        private VESqlServerLink CreateNumericLinkForExpressionDetails(ExpressionDetails expLinks, IToken falseVar)
        {
            // Unlike the boolean and object helpers, this leaves IsStatement unchanged.
            VESqlServerLink numberLink = GetNumericLink(falseVar);

            expLinks.Links.Add(numberLink);

            return numberLink;
        }

        private void AddParameterToFunctionLink(VESqlServerLink prevLink, GenericSQLParser.exp_return exp1)
        {
            // A missing sub-rule result adds nothing to the function link.
            if (exp1 == null)
                return;

            AddParameterToFunctionLink(prevLink, exp1.expLinks);
        }

        private void AddParameterToFunctionLink(VESqlServerLink prevLink, ExpressionDetails exp1)
        {
            if (prevLink == null || exp1 == null)
                return;

            // The parameter recorded is the argument expression's type link, which may be null
            // when no type was found for that expression.
            prevLink.AddParameter(exp1.ExpressionTypeLink);
        }

        private void GetExpressionTypeReturnLink(ref VESqlServerLink expTypeLink, ExpressionDetails expressionDetails)
        {
            if (expressionDetails == null)
                return;

            // The ref argument is filled only while it is still null, so the first expression that
            // has a type decides the result.
            if (expTypeLink == null)
                expTypeLink = expressionDetails.ExpressionTypeLink;
        }

        private void GetExpressionTypeReturnLinkFromExpTail(ref VESqlServerLink expTypeLink, ExpressionDetails tailExp)
        {
            // Same first-wins rule as the overload above, except tailExp must not be null.
            if (expTypeLink == null)
                expTypeLink = tailExp.ExpressionTypeLink;
        }

        private void AddToList(List<VESqlServerLink> localLinks, VESqlServerLink prevLink)
        {
            if (localLinks != null && prevLink != null)
                localLinks.Add(prevLink);
        }

        private void CreateOtherLinkCollectionForExpression(List<List<VESqlServerLink>> otherLinks)
        {
            // Opens a new, empty group; AddToOtherLinks then appends to this group until the next
            // one is opened.
            if (otherLinks != null)

                otherLinks.Add(new List<VESqlServerLink>());
        }

        private void AddToOtherLinks(List<List<VESqlServerLink>> otherLinks, VESqlServerLink prevLink, bool isScriptVariable)
        {
            // Script variables are never recorded among the other links.
            if (isScriptVariable)
                return;

            if (otherLinks != null && prevLink != null)
            {
                // Links always go to the newest group; the first group is created here if none was
                // opened yet.
                var lastItem = GetLastItemFromOtherLinksCollection(otherLinks);

                if (lastItem == null)
                {
                    lastItem = new List<VESqlServerLink>();
                    otherLinks.Add(lastItem);
                }
                lastItem.Add(prevLink);
            }
        }

        private List<VESqlServerLink> GetLastItemFromOtherLinksCollection(List<List<VESqlServerLink>> otherLinks)
        {
            return otherLinks.LastOrDefault();
        }

        private void SetParameterLinks(VESqlServerLink prevLink, GenericSQLParser.var_EXTEND_EXP_return paramLink)
        {
            // Does nothing when there is no function link or no parsed argument; otherwise the
            // argument's retLink becomes a parameter.
            if (prevLink == null || paramLink == null)
                return;

            prevLink.AddParameter(paramLink.retLink);
        }

        /// <summary>
        /// Adds the parameter to function link.
        /// </summary>
        /// <param name="functionLink">The function link.</param>
        /// <param name="parameterLink">The param link.</param>
        private void AddParameterToFunctionLink(VESqlServerLink functionLink, VESqlServerLink parameterLink)
        {
            // No null checks here, so functionLink must not be null.
            functionLink.AddParameter(parameterLink);
        }

        private VESqlServerLink GetVariableLink(IToken key)
        {
            VESqlServerLink link = CreateLink(key);

            return link;
        }

        private VESqlServerLink GetVariableLink(ParserRuleReturnScope<IToken> key)
        {
            VESqlServerLink link = CreateLink(key);

            return link;
        }

        private VESqlServerLink GetVariableLink(ParserRuleReturnScope<IToken> varTOUTID, VESqlServerLink prevLink)
        {
            VESqlServerLink link = CreateLink(varTOUTID);
            // Only the backward pointer is set; the NextLink of prevLink is left unchanged.
            link.PreviousLink = prevLink;

            return link;
        }

        private void SetLastLinkToFunctionLink(VESqlServerLink link)
        {
            if (link != null)
            {
                // A null link is ignored; otherwise the link's destination becomes a function, for
                // example the last part of a called name.
                link.DestinationType = VEItemType.DB_Function;
            }
        }

        private VESqlServerLink CreatePBParameterLink(List<VESqlServerLink> links)
        {
            VESqlServerLink pbVarLink = null;

            // An empty or null list gives a null result, not a link.
            if (links == null || links.Count == 0)
                return pbVarLink;

            VESqlServerLink firstLink = links.FirstOrDefault();
            VESqlServerLink lastLink = links.LastOrDefault();

            // The combined link starts as a clone of the last part, so its other properties come
            // from that part.
            pbVarLink = VESqlServerLink.Clone(lastLink);

            // Position is taken from the first part, so the combined link points to where the
            // dotted name begins in the source.
            pbVarLink.LineNumber = firstLink.LineNumber;
            pbVarLink.StartIndex = firstLink.StartIndex;
            pbVarLink.CharPositionInLine = firstLink.CharPositionInLine;

            pbVarLink.DestinationType = VEItemType.GenericColumn;

            // The name follows NextLink from the first link in the list, not the list contents;
            // for a → b → c the name becomes "a.b.c".
            pbVarLink.Name = GetDependantLinkFullName(firstLink);

            return pbVarLink;
        }

        private VESqlServerLink CreatePBParameterLink(VESqlServerLink lastPartLink)
        {
            VESqlServerLink pbVarLink = null;

            // The chain is walked back to its head so the full dotted name and start position can
            // be built from any part of it.
            var firstLink = GetFirstLink(lastPartLink);
            var lastLink = lastPartLink;

            pbVarLink = VESqlServerLink.Clone(lastLink);

            pbVarLink.LineNumber = firstLink.LineNumber;
            pbVarLink.StartIndex = firstLink.StartIndex;
            pbVarLink.CharPositionInLine = firstLink.CharPositionInLine;

            pbVarLink.DestinationType = VEItemType.GenericColumn;

            // As in the list overload, the name is built forward through NextLink from the head,
            // so the chain must be linked in both directions for every part to be named.
            pbVarLink.Name = GetDependantLinkFullName(firstLink);

            return pbVarLink;
        }

        private VESqlServerLink GetFirstLink(VESqlServerLink lastPartLink)
        {
            // A link with no predecessor is its own first link.
            if (lastPartLink.PreviousLink == null)
                return lastPartLink;

            var firstLink = lastPartLink.PreviousLink;

            // Follows PreviousLink back until a link has no predecessor.
            while (firstLink.PreviousLink != null)
                firstLink = firstLink.PreviousLink;

            return firstLink;
        }

        private void AddPBParameterToOtherLinks(List<List<VESqlServerLink>> otherLinks, VESqlServerLink pbParameterLink)
        {
            // Only links already typed as columns are recorded; any other destination type is
            // ignored.
            if (pbParameterLink.DestinationType != VEItemType.GenericColumn)
                return;

            AddToOtherLinks(otherLinks, pbParameterLink, isScriptVariable: false);
        }

        private VESqlServerLink GetLastLink(List<VESqlServerLink> functionLinks)
        {
            return functionLinks.LastOrDefault();
        }

        private void SetReturnLinkForVarExtendExp(ref VESqlServerLink retLink, VESqlServerLink lastLink, bool isScriptVariable)
        {
            // A non-script variable keeps its last link as it is; a script variable is replaced by
            // one combined column link built from the whole chain.
            if (lastLink != null && !isScriptVariable)
                retLink = lastLink;
            else if (lastLink != null)
            {
                retLink = CreatePBParameterLink(lastLink);
            }
        }

        private VESqlServerLink GetVariableLink(IToken varTOUTID, VESqlServerLink prevLink)
        {
            VESqlServerLink link = CreateLink(varTOUTID);
            link.PreviousLink = prevLink;

            return link;
        }

        private void SetReturnLinkForVarExtend(ref VESqlServerLink retLink, VESqlServerLink lastLink)
        {
            // A null last link keeps the existing return link.
            if (lastLink != null)
                retLink = lastLink;
        }

        private void AddExpressionToExpressionDetails(ExpressionDetails expLinks, ExpressionDetails indexExp)
        {
            expLinks.AddExpressionLinks(indexExp);
        }

        private void SetExpressionDetailsLinks(ExpressionDetails expressionDetails, List<VESqlServerLink> localLinks)
        {
            if (expressionDetails != null && localLinks != null)
            {
                // Empty lists add nothing, so Links keeps only real entries.
                if (localLinks.Count > 0)
                    expressionDetails.Links.AddRange(localLinks);
            }
        }

        private void SetExpressionDetailsLinks(ExpressionDetails expressionDetails, VESqlServerLink link)
        {
            if (expressionDetails != null && link != null)
            {
                expressionDetails.Links.Add(link);
            }
        }

        private void SetExpressionDetailsStatements(ExpressionDetails expressionDetails, ExpressionDetails expStatments)
        {
            if (expressionDetails != null && expStatments != null)
            {
                if (expStatments.HasStatements())
                {
                    // Only the statements are wrapped in a new ExpressionDetails, so the links of
                    // expStatments are not merged here.
                    ExpressionDetails localExp = new ExpressionDetails();
                    localExp.Statements.AddRange(expStatments.Statements);
                    expressionDetails.AddExpressionLinks(localExp);
                }
            }
        }

        private void ProcessOtherLinks(ExpressionDetails expLinks, List<List<VESqlServerLink>> otherLinks)
        {
            if (otherLinks.Count > 0)
            {
                foreach (var tempLinks in otherLinks)
                {
                    // Empty or null groups, such as one opened but never filled, are skipped so
                    // they add no empty expressions.
                    if (tempLinks == null || tempLinks.Count == 0)
                        continue;

                    // Each group is merged as a separate ExpressionDetails, keeping the links of
                    // different groups apart.
                    ExpressionDetails localExp = new ExpressionDetails();
                    localExp.Links.AddRange(tempLinks);
                    expLinks.AddExpressionLinks(localExp);
                }
            }
        }

        private VESqlServerLink CreateDefaultSchemaDummyLink(VESqlServerLink prevLink)
        {
            // Builds a link to the application's default schema, used to stand in front of an
            // object name that has no schema given.
            var dummyLink = new VESqlServerLink();
            dummyLink.SourceCodeExtractedId = SourceCodeId;
            dummyLink.Source = GetDefaultSourceItem();
            dummyLink.Name = MyApplication.Schema.Name;
            // Only the backward pointer is set; prevLink.NextLink is not updated here.
            dummyLink.PreviousLink = prevLink;
            dummyLink.Destination = MyApplication.Schema;

            return dummyLink;
        }

        private VESqlServerLink GetLinkFromExpressionDetails(ExpressionDetails expressionDetails)
        {
            if (expressionDetails == null)
                return null;

            // A null or empty Links collection gives null, the same as a null expression.
            if (expressionDetails.Links == null || expressionDetails.Links.Count == 0)
                return null;

            // Only the first link of the expression is used.
            return expressionDetails.Links[0];
        }

        private VESqlServerLink GetIDKeyLink(ExpressionDetails expressionDetails, VESqlServerLink prevLink)
        {
            var langTypeLink = GetLinkFromExpressionDetails(expressionDetails);
            VESqlServerLink retLink = null;
            // When no link is found the result is null and prevLink is left unchanged.
            if (langTypeLink != null)
            {
                retLink = langTypeLink;

                if (prevLink != null)
                {
                    // The two links are joined both ways, so later walks through PreviousLink or
                    // NextLink both pass through this link.
                    retLink.PreviousLink = prevLink;
                    prevLink.NextLink = retLink;
                }
            }


            return retLink;
        }

        private VESqlServerLink CreateSQLIDVariableLink(ExpressionDetails expressionDetails, IToken sqlIDVar)
        {
            // The link is added to the expression's links and also returned so the caller can
            // chain further parts from it.
            VESqlServerLink retLink = CreateLink(sqlIDVar);

            expressionDetails.Links.Add(retLink);

            return retLink;
        }

        private VESqlServerLink CreateSQLIDVariableLink(ExpressionDetails expressionDetails, ParserRuleReturnScope<IToken> sqlIDVar)
        {
            VESqlServerLink retLink = CreateLink(sqlIDVar);

            expressionDetails.Links.Add(retLink);

            return retLink;
        }

        private VESqlServerLink CreateScriptVariableExpressionLinks(ExpressionDetails expressionDetails, ExpressionDetails scriptVariableExpressionDetails)
        {
            // The script variable is represented by its expression type link, which is added even
            // when it is null.
            VESqlServerLink retLink = scriptVariableExpressionDetails.ExpressionTypeLink;

            expressionDetails.Links.Add(retLink);

            return retLink;
        }

        private void ProcessIndexPartExpDetails(ExpressionDetails expressionDetails, ExpressionDetails indexPartExpDetails)
        {
            if (expressionDetails != null && indexPartExpDetails != null)
            {
                // Only index parts that produced links or statements are merged.
                if (indexPartExpDetails.Links.Count > 0 || indexPartExpDetails.Statements.Count > 0)
                    expressionDetails.AddExpressionLinks(indexPartExpDetails);
            }
        }

        private void SetLinkToResolvedForBuiltInDataTypeLink(VESqlServerLink link)
        {
            // The link is always marked as a built-in data type link, but it counts as resolved
            // only when the lookup found a destination.
            link.TypeOfLink = VELinkType.GenericSQL_System_Object_Reference;
            if (link.Destination != null)
                link.HasResolved = true;
        }

        #endregion

        private VESqlServerLink GetBooleanLink(IToken boolVar)
        {
            VESqlServerLink link = CreateLink(boolVar);
            // The destination is looked up by the type name "BOOLEAN"; if the lookup finds
            // nothing, the link keeps a null destination and stays unresolved.
            link.Destination = FindInBuiltInGSQLDataType("BOOLEAN");

            SetLinkToResolvedForBuiltInDataTypeLink(link);

            return link;
        }

        private VESqlServerLink GetObjectLink(IToken objVar)
        {
            VESqlServerLink link = CreateLink(objVar);
            // Same pattern as the boolean link, with the type name "OBJECT".
            link.Destination = FindInBuiltInGSQLDataType("OBJECT");

            SetLinkToResolvedForBuiltInDataTypeLink(link);

            return link;
        }

        private VESqlServerLink GetNumericLink(IToken key)
        {
            VESqlServerLink link = CreateLink(key);
            // Numeric literals resolve to the built-in type named "NUMBER";
            // CreateNumberLinkForPBParameter later changes the destination type of such a link to
            // column.
            link.Destination = FindInBuiltInGSQLDataType("NUMBER");

            SetLinkToResolvedForBuiltInDataTypeLink(link);

            return link;
        }


        #endregion

        #endregion
    }
}
