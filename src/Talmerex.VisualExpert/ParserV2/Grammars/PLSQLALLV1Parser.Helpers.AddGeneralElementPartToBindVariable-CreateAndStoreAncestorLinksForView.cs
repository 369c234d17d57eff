/*
 * Builds the link records that tie each parsed PL/SQL construct to the names it refers to, as
 * helper methods of the ANTLR-generated parser called from grammar actions. Most helpers turn a
 * matched rule's token span into a chain of links with CreateLinks, set a link type on the last
 * link of that chain, and add the chain to the current scope so it can be resolved later. The
 * DATABASE, SCHEMA and CURRENT_USER keyword helpers instead bind their link at once to the
 * application's database or schema item and mark it resolved. The ancestor helpers take the links
 * gathered while parsing a type, view or variable declaration and pass them to ItemsManager, or
 * build an Ancestor link themselves, so the declared item inherits from what it was declared from.
 * The expression helpers merge and splice link chains inside PlSqlExpressionDetails objects, which
 * the grammar passes between its rules by reference.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using ParserManagerV2;
    using System;
    using Antlr.Runtime;
    using Stack = System.Collections.Generic.Stack<object>;
    using List = System.Collections.IList;
    using ArrayList = System.Collections.Generic.List<object>;
    using Hashtable = System.Collections.IDictionary;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
    using Talmerex.VisualExpert.ParserV2.Model;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.ParserV2.Helpers;
    using System.Linq;    using System.Collections;

#pragma warning disable 168, 219
#pragma warning disable 162


    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Splices the first link of expLinks' first argument column onto the element chain. With
        /// one element link, that argument link becomes its Next and is appended to elementLinks,
        /// and the argument's second link, if any, is taken out of the current scope. With two
        /// element links, the join is made onto the last link reached from the final element, and
        /// every link of that argument column leaves the current scope. Any other count changes
        /// nothing, and an expLinks with no statements is ignored.
        /// </summary>
        private void AddGeneralElementPartToBindVariable(List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> elementLinks, Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks)
        {
            if (expLinks.Statements.Count > 0)
            {
                var firstLink = expLinks.Statements[0].ColumnLinks[0].Links[0];
                switch (elementLinks.Count)
                {
                    case 1:
                        firstLink.Previous = elementLinks[0];
                        elementLinks[0].Next = firstLink;
                        elementLinks.Add(firstLink);
                        // With a single-link argument column this is null, and null is what gets
                        // passed on for removal.
                        var secondLink = expLinks.Statements[0].ColumnLinks[0].Links.Count > 1 ? expLinks.Statements[0].ColumnLinks[0].Links[1] : null;
                        RemoveLinkFromCurrentScope(secondLink);
                        break;
                    case 2:
                        var lastElement = ItemsManager.GetLastLinkFromDependantLink(elementLinks.LastOrDefault());
                        firstLink.Previous = lastElement;
                        lastElement.Next = firstLink;
                        foreach (Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink link in expLinks.Statements[0].ColumnLinks[0].Links)
                        {
                            RemoveLinkFromCurrentScope(link);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Makes the end of the element chain the expression's type link. It then merges the
        /// element links into expLinks through a fresh PlSqlExpressionDetails, so they go through
        /// the same merge path as any other expression part.
        /// </summary>
        private void AddBindVariableExpressionLinks(ref Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks, List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> elementLinks)
        {
            var lastLink = ItemsManager.GetLastLinkFromDependantLink(elementLinks.LastOrDefault());
            expLinks.ExpressionTypeLink = lastLink;
            var plSqlExp = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            plSqlExp.Links.AddRange(elementLinks);
            MergePlSqlExpressionDetails(ref expLinks, plSqlExp);

            // Only the head of the element chain is added to the current scope here; an empty list
            // adds nothing.
            if (elementLinks.Count > 0)
                AddLinkToCurrentScope(elementLinks[0]);
        }

        /// <summary>
        /// The links for the variable name go both into the expression and into the current scope.
        /// </summary>
        private void CreateExpressionDetailsForVariableName(ref Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> variableNamePart)
        {
            var links = CreateLinks(variableNamePart);
            expLinks.Links.AddRange(links);
            AddLinksToCurrentScope(links);
        }

        /// <summary>
        /// Works on the chain already held in expLinks, so the name's links must have been added
        /// before this call; only the last link is retyped.
        /// </summary>
        private void CreateCursorLink(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks)
        {
            ItemsManager.SetLastLinkType(expLinks.Links, VELinkType.PL_Cursor_Reference);
        }

        private void CreateIndexVariableLinks(ParserRuleReturnScope<IToken> indexName)
        {
            var links = CreateLinks(indexName);
            AddLinksToCurrentScope(links);
        }

        private void CreateRecordVariableLinks(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails recordName)
        {

        }
        
        /// <summary>
        /// For a dotted record name, only the final link is typed RecordVariable; the links before
        /// it keep whatever type CreateLinks gave them.
        /// </summary>
        private void CreateExpressionDetailsForRecordName(ref Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> recordName)
        {
            var links = CreateLinks(recordName);
            ItemsManager.SetLastLinkType(links, VELinkType.PL_Variable_Reference);
            expLinks.Links.AddRange(links);
            AddLinksToCurrentScope(links);
        }

        /// <summary>
        /// A collection name is typed RecordVariable like a record, but its links go only into the
        /// scope and not into any expression.
        /// </summary>
        private void CreateLinksForCollectionName(ParserRuleReturnScope<IToken> collectionName)
        {
            var links = CreateLinks(collectionName);
            ItemsManager.SetLastLinkType(links, VELinkType.PL_Variable_Reference);
            AddLinksToCurrentScope(links);
        }

        private void CreateLinksForExceptionName(ParserRuleReturnScope<IToken> exceptionName)
        {
            var links = CreateLinks(exceptionName);
            ItemsManager.SetLastLinkType(links, VELinkType.PL_Exception_Reference);
            AddLinksToCurrentScope(links);
        }

        /// <summary>
        /// Returns the end of the chain so the caller can test it, for example with
        /// IsValidFunctionCall.
        /// </summary>
        private VEPlSqlServerLink CreateLinksForFunctionName(ParserRuleReturnScope<IToken> functionName)
        {
            var links = CreateLinks(functionName);
            ItemsManager.SetLastLinkType(links, VELinkType.PL_Function_Reference);
            AddLinksToCurrentScope(links);
            return ItemsManager.GetLastLinkFromDependantLink(links.LastOrDefault());
        }

        /// <summary>
        /// Unlike CreateLinksForFunctionName, this puts the links into the caller's elementLinks
        /// and not into the current scope. The caller decides later how they are registered, for
        /// example through AddBindVariableExpressionLinks.
        /// </summary>
        private VEPlSqlServerLink CreateLinksForFunctionCall(ParserRuleReturnScope<IToken> functionName, List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> elementLinks)
        {
            var links = CreateLinks(functionName);
            ItemsManager.SetLastLinkType(links, VELinkType.PL_Function_Reference);
            elementLinks.AddRange(links);
            return ItemsManager.GetLastLinkFromDependantLink(links.LastOrDefault());
        }

        private void CreateLabelNameLink(ParserRuleReturnScope<IToken> labelName)
        {
            var links = CreateLinks(labelName);
            ItemsManager.SetLastLinkType(links, VELinkType.PL_Label_Reference);
            AddLinksToCurrentScope(links);
        }

        private void CreateLinksForPragmaSubProgramName(ParserRuleReturnScope<IToken> subProgramName)
        {
            if (!string.Equals(subProgramName.Text(input).ToString().ToLower(), "default"))
            {
                var links = CreateLinks(subProgramName);
                AddLinksToCurrentScope(links);
            }
        }

        /// <summary>
        /// The links keep the types CreateLinks gave them; no last-link type is set here.
        /// </summary>
        private List<VEPlSqlServerLink> CreateLinksForTypeName(ParserRuleReturnScope<IToken> typeName)
        {
            List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> links = CreateLinks(typeName);

            AddLinksToCurrentScope(links);

            return links;
        }

        /// <summary>
        /// Same as CreateLinksForTypeName, except that the token after the name is read first to
        /// set destination kinds for %TYPE and %ROWTYPE, before the links enter the scope.
        /// </summary>
        private List<VEPlSqlServerLink> CreateLinksForTypeNameAndSetDestinationType(ParserRuleReturnScope<IToken> typeName)
        {
            List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> links = CreateLinks(typeName);
            SetTableTypeLinkForPercentTypeOrPercentRowType(links);
            AddLinksToCurrentScope(links);

            return links;
        }

        /// <summary>
        /// For emp.sal%TYPE the chain is emp then sal: sal is aimed at a table column and emp, the
        /// link before it, at a user table. For emp%ROWTYPE the single last link is aimed at a user
        /// table. With neither suffix next, no destination type is set.
        /// </summary>
        private void SetTableTypeLinkForPercentTypeOrPercentRowType(List<VEPlSqlServerLink> typeNameLinks)
        {
            if (input.IsNextTokenPercentTypeFound())
            {
                VEPlSqlServerLink lastLink = GetLastLink(typeNameLinks);
                if (lastLink == null)
                    return;

                VEPlSqlServerLink previousLink = lastLink.Previous;
                // A bare name%TYPE has no previous link, so only the column destination is set.
                if (previousLink != null)
                    previousLink.DestinationType = VEItemType.PL_Table;
                lastLink.DestinationType = VEItemType.PL_Column;
            }
            else if (input.IsNextTokenPercentRowTypeFound())
            {
                VEPlSqlServerLink lastLink = GetLastLink(typeNameLinks);
                if (lastLink != null)
                    lastLink.DestinationType = VEItemType.PL_Table;
            }
        }

        /// <summary>
        /// A built-in type yields exactly one link from the whole span, not a dotted chain, and it
        /// is always typed IntrinsicTypeVariable.
        /// </summary>
        private List<VEPlSqlServerLink> CreateLinksForNativeTypeName(ParserRuleReturnScope<IToken> typeName)
        {
            List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> links = new List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink>();
            VEPlSqlServerLink link = CreateLink(typeName);
            link.TypeOfLink = VELinkType.PL_Type_Reference;
            links.Add(link);

            AddLinksToCurrentScope(links);
            return links;
        }

        private void CreateLinksForPackageName(ParserRuleReturnScope<IToken> packageName)
        {
            var links = CreateLinks(packageName);
            ItemsManager.SetLastLinkType(links, VELinkType.PL_Package_Reference);
            AddLinksToCurrentScope(links);
        }

        private void CreateLinksForTriggerName(ParserRuleReturnScope<IToken> triggerName)
        {
            var links = CreateLinks(triggerName);
            ItemsManager.SetLastLinkType(links, VELinkType.PL_Trigger_Reference);
            AddLinksToCurrentScope(links);
        }

        private List<VEPlSqlServerLink> CreateLinksForObjectName(ParserRuleReturnScope<IToken> objectName)
        {
            var links = CreateLinks(objectName);
            AddLinksToCurrentScope(links);
            return links;
        }

        /// <summary>
        /// Uses CreateTableOrViewLinks rather than CreateLinks, so the chain is built as a table or
        /// view reference.
        /// </summary>
        private List<VEPlSqlServerLink> CreateLinksForTableOrViewName(ParserRuleReturnScope<IToken> objectName)
        {
            var links = CreateTableOrViewLinks(objectName);
            AddLinksToCurrentScope(links);
            return links;
        }

        /// <summary>
        /// A schema name is a single link that gets both a link type and a schema destination type.
        /// A user name below gets only its link type.
        /// </summary>
        private VEPlSqlServerLink CreateLinksForSchemaName(ParserRuleReturnScope<IToken> schemaName)
        {
            var link = CreateLink(schemaName);
            link.TypeOfLink = VELinkType.PL_Schema_Reference;
            link.DestinationType = VEItemType.PL_Schema;

            AddLinkToCurrentScope(link);
            return link;
        }

        private VEPlSqlServerLink CreateLinksForUserName(ParserRuleReturnScope<IToken> userName)
        {
            var link = CreateLink(userName);
            link.TypeOfLink = VELinkType.PL_User_Reference;

            AddLinkToCurrentScope(link);

            return link;
        }
        /// <summary>
        /// CURRENT_USER is resolved on the spot. The link runs from the current scope item to the
        /// application's schema, is registered in the schema's Links, and the schema becomes that
        /// scope item's Ancestor. It is not added to the current scope's link list.
        /// </summary>
        private VEPlSqlServerLink CreateLinkForCurrentUserKey(ParserRuleReturnScope<IToken> userName)
        {
            var link = CreateLink(userName);
            link.TypeOfLink = VELinkType.PL_User_Reference;

            Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem source = MyApplication.ScopeManager.GetCurrentScope();
            Talmerex.VisualExpert.Common.Model.VEParserItemBase destination = MyApplication.Schema;
            link.Source = source;
            link.IsResolved = true;
            link.Destination = destination;
            link.Destination.Links.Add(link);

            source.Ancestor = destination as Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem;
            return link;
        }

        private void CreateLinksForRoleName(ParserRuleReturnScope<IToken> roleName)
        {
            var link = CreateLink(roleName);
            link.TypeOfLink = VELinkType.PL_Role_Reference;

            AddLinkToCurrentScope(link);
        }

        /// <summary>
        /// The last link of the exception keyword's chain is typed as an intrinsic type.
        /// </summary>
        private List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> CreateLinksForExceptionKey(ParserRuleReturnScope<IToken> exceptionKey)
        {
            var links = CreateLinks(exceptionKey);
            ItemsManager.SetLastLinkType(links, VELinkType.PL_Type_Reference);
            AddLinksToCurrentScope(links);
            return links;
        }

        /// <summary>
        /// A USING element that carries no expression details adds no links.
        /// </summary>
        private void CreateLinksForUsingElement(ColumnLinksExpressionReturnValue usingElement)
        {
            if(usingElement.PlSqlExpressionDetail != null)
                CreateLinksForExpression(usingElement.PlSqlExpressionDetail);
        }

        /// <summary>
        /// Stretches the expression's type link so its span runs from the start of the INTERVAL
        /// keyword to the end of the interval expression, and returns it as a one-item list. The
        /// result is null when there are no expression details or no type link.
        /// </summary>
        private List<VEPlSqlServerLink> CreateLinksFromIntervalExpression(PlSqlExpressionDetails plSqlExpressionDetails, ParserRuleReturnScope<IToken> intervalKey, interval_expression_return intervalExpression)
        {
            if (plSqlExpressionDetails != null && plSqlExpressionDetails.ExpressionTypeLink != null)
            {
                plSqlExpressionDetails.ExpressionTypeLink.StartIndex = intervalKey.Start.StartIndex;
                plSqlExpressionDetails.ExpressionTypeLink.EndIndex = intervalExpression.Stop.StopIndex;
                var links = new List<VEPlSqlServerLink>();
                links.Add(plSqlExpressionDetails.ExpressionTypeLink);
                return links;
            }
            else
                return null;
        }

        /// <summary>
        /// Only ProgramVariable and SystemFunction links count as calls; a null link is never one.
        /// </summary>
        private bool IsValidFunctionCall(VEPlSqlServerLink link)
        {
            if (link == null)
                return false;

            switch (link.TypeOfLink)
            {
                case VELinkType.PL_Variable_Reference:
                case VELinkType.PL_SQL_System_Function_Reference:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Each argument is wrapped in its own statement whose single column is that argument.
        /// Arguments with no links and no statements are skipped, so the position of a statement
        /// can differ from the position of its argument.
        /// </summary>
        private void AddFunctionArgumentToExpressionDetails(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails expLinksPart)
        {
            if (expLinksPart.Links.Count > 0 || expLinksPart.Statements.Count > 0)
            {
                var statement = new VEPlSqlStatement(IsSqlStatmentScope());
                statement.ColumnLinks.Add(expLinksPart);
                expLinks.Statements.Add(statement);
            }
        }

        /// <summary>
        /// The DATABASE keyword is resolved at once to the application's database item, and the
        /// link is added both to that item's Links and to the current scope.
        /// </summary>
        private VEPlSqlServerLink CreateDataBaseKeywordLink(ParserRuleReturnScope<IToken> databaseKey)
        {
            var linkDataBase = ItemsManager.CreateLink(databaseKey);
            linkDataBase.TypeOfLink = VELinkType.PL_Database_Reference;
            linkDataBase.IsResolved = true;
            linkDataBase.Destination = MyApplication.Database;
            linkDataBase.Destination.Links.Add(linkDataBase);
            AddLinkToCurrentScope(linkDataBase);
            return linkDataBase;
        }

        /// <summary>
        /// When a schema name was written, the given ancestorLink is returned unchanged and nothing
        /// is created. A new link is made only for a bare SCHEMA keyword, and it points at the
        /// application's schema.
        /// </summary>
        private VEPlSqlServerLink CreateSchemaKeywordLink(ParserRuleReturnScope<IToken> schemaKey, bool hasSchemaName, VEPlSqlServerLink ancestorLink)
        {
            if (hasSchemaName)
                return ancestorLink;

            var linkSchema = ItemsManager.CreateLink(schemaKey);
            linkSchema.TypeOfLink = VELinkType.PL_Schema_Reference;
            linkSchema.IsResolved = true;
            linkSchema.Destination = MyApplication.Schema;
            linkSchema.Destination.Links.Add(linkSchema);
            AddLinkToCurrentScope(linkSchema);
            return linkSchema;
        }

        private List<VEPlSqlServerLink> GenerateLinksForTableIndexClause(PlSqlStatementLinksReturnValue tableIndexClause)
        {
            return GenerateLinksFromStatement(tableIndexClause.Statement, true);
        }

        private void CreateClusterNameLink(ParserRuleReturnScope<IToken> clusterName)
        {
            var links = CreateLinks(clusterName);
            AddLinksToCurrentScope(links);
        }

        /// <summary>
        /// Appends the bitmap join clause's output columns, tables and ancestor links, and its
        /// statement table and column links, onto the ON clause result, so the caller gets one
        /// combined result.
        /// </summary>
        private void AddBitmapJoinClauseOption(ref PlSqlStatementLinksReturnValue tableIndexOnClause, PlSqlStatementLinksReturnValue tableIndexClauseBitmapJoin)
        {
            tableIndexOnClause.QueryOutput.Columns.AddRange(tableIndexClauseBitmapJoin.QueryOutput.Columns);
            tableIndexOnClause.QueryOutput.Tables.AddRange(tableIndexClauseBitmapJoin.QueryOutput.Tables);
            tableIndexOnClause.QueryOutput.AncestorLinks.AddRange(tableIndexClauseBitmapJoin.QueryOutput.AncestorLinks);
            tableIndexOnClause.Statement.TableLinks.AddRange(tableIndexClauseBitmapJoin.Statement.TableLinks);
            tableIndexOnClause.Statement.ColumnLinks.AddRange(tableIndexClauseBitmapJoin.Statement.ColumnLinks);
        }

        /// <summary>
        /// Adds the table links of each local table source in turn through the single-source
        /// overload.
        /// </summary>
        private void AddTableLinksToStatement(ref PlSqlStatementLinksReturnValue tableIndexClauseBitmapJoin, List<PlSqlExpressionDetails> localTableSources)
        {
            foreach (var table in localTableSources)
            {
                AddTableLinksToStatement(ref tableIndexClauseBitmapJoin, table);
            }
        }

        private void StoreAncestorLink(List<VEPlSqlServerLink> ancestorLinks, VESqlServerItem sourceItem)
        {
            ItemsManager.StoreAncestorLink(ancestorLinks, sourceItem);
        }

        /// <summary>
        /// hasSelectStatement picks the select-statement ancestor path instead of the plain one.
        /// </summary>
        private void StoreAncestorLink(List<VEPlSqlServerLink> ancestorLinks, VESqlServerItem sourceItem, bool hasSelectStatement)
        {
            if (hasSelectStatement)
                StoreAncestorLinkForSelectStatement(ancestorLinks, sourceItem);
            else
                ItemsManager.StoreAncestorLink(ancestorLinks, sourceItem);
        }

        /// <summary>
        /// The ancestor of an index variable typed as an integer is a number base link built from
        /// indexName. plSqlExpressionDetails is not read beyond the null check, which decides
        /// whether anything is stored.
        /// </summary>
        private void StoreAncestorLinkForInteger(PlSqlExpressionDetails plSqlExpressionDetails, VESqlServerItem sourceItem, ParserRuleReturnScope<IToken> indexName)
        {
            if (plSqlExpressionDetails != null)
            {
                var links = new List<VEPlSqlServerLink>();
                links.Add(GetNumberBaseLink(indexName, true));
                StoreAncestorLink(links, sourceItem);

            }
        }

        /// <summary>
        /// A null or empty list stores nothing; otherwise the item being created is taken to be the
        /// current scope item.
        /// </summary>
        private void StoreAncestorForCreateType(List<VEPlSqlServerLink> ancestorLinks)
        {
            if (ancestorLinks != null && ancestorLinks.Count > 0)
            {
                VESqlServerItem sourceItem = null;
                sourceItem = MyApplication.ScopeManager.GetCurrentScope();

                StoreAncestorLink(ancestorLinks, sourceItem);
            }
        }

        /// <summary>
        /// Uses the expression's own links when it has any. Otherwise it gathers the links of every
        /// column in the first statement only. If both are empty, links stays null and is passed on
        /// as null.
        /// </summary>
        private void StoreAncestorLink(PlSqlExpressionDetails plSqlExpressionDetails, VESqlServerItem indexVariable)
        {
            if (plSqlExpressionDetails != null)
            {
                List<VEPlSqlServerLink> links = null;
                if (plSqlExpressionDetails.Links.Count > 0)
                    links = plSqlExpressionDetails.Links;
                else if (plSqlExpressionDetails.Statements.Count > 0)
                {
                    if (links == null)
                        links = new List<VEPlSqlServerLink>();
                    foreach(PlSqlExpressionDetails exp in plSqlExpressionDetails.Statements[0].ColumnLinks)
                    {
                        links.AddRange(exp.Links);
                    }
                }
                StoreAncestorLink(links, indexVariable);
            }
        }

        private void StoreAncestorLinkForSelectStatement(List<VEPlSqlServerLink> ancestorLinks, VESqlServerItem sourceItem)
        {
            ItemsManager.StoreAncestorLinkForSelectStatement(ancestorLinks, sourceItem);
        }

        /// <summary>
        /// Takes the only link when there is one and the second link otherwise, follows it to the
        /// end of its chain, and copies that into a new Ancestor link whose source is the item.
        /// When the item's parent is a Type, the link is resolved to that parent at once and the
        /// parent becomes the item's Ancestor. Otherwise resolution is left to
        /// StoreIntermediateAncestors. In both cases the link is added to the item's SourceLinks.
        /// </summary>
        private void StoreAncestorLinkForConstructor(List<VEPlSqlServerLink> ancestorLinks, VESqlServerItem sourceItem)
        {
            var link = ItemsManager.GetLastLinkFromDependantLink(ancestorLinks.Count == 1 ? ancestorLinks[0] : ancestorLinks[1]);
            VEPlSqlServerLink newLink = new VEPlSqlServerLink();
            VEPlSqlServerLink.CopyObject(newLink, link);
            newLink.TypeOfLink = VELinkType.GenericSQL_Ancestor_Object_Reference;
            newLink.Source = sourceItem;
            if (sourceItem.Parent != null && sourceItem.Parent.Type == VEItemType.DB_Type)
            {
                newLink.IsResolved = true;
                newLink.Destination = sourceItem.Parent;
                newLink.Destination.Links.Add(newLink);
                sourceItem.Ancestor = sourceItem.Parent;
            }
            else
            {
                ItemsManager.StoreIntermediateAncestors(newLink);
            }

            sourceItem.SourceLinks.Add(newLink);
        }

        /// <summary>
        /// The current scope item is given the ancestor link; when there is no current scope,
        /// nothing is stored.
        /// </summary>
        private void SetAncestorForDBLink(VEPlSqlServerLink ancestorLink)
        {
            VESqlServerItem destinationItem = MyApplication.ScopeManager.GetCurrentScope();
            if (destinationItem != null)
            {
                var links = new List<VEPlSqlServerLink>();
                links.Add(ancestorLink);
                StoreAncestorLink(links, destinationItem);
            }
        }

        private void SetAncestorLinksForQueryOutput(Talmerex.VisualExpert.ParserManagerV2.QueryOutput queryOutput, List<VEPlSqlServerLink> ancestorLinks)
        {
            // Assigns the list itself, so later changes to ancestorLinks also show in queryOutput.
            queryOutput.AncestorLinks = ancestorLinks;
        }

        /// <summary>
        /// Works like StoreAncestorLinkForConstructor but skips the parent check. The copied link
        /// keeps the destination it had, and the new Ancestor link is registered on that
        /// destination.
        /// </summary>
        private void StoreAncestorLinkForDefaultItem(List<VEPlSqlServerLink> ancestorLinks, VESqlServerItem sourceItem)
        {
            var link = ItemsManager.GetLastLinkFromDependantLink(ancestorLinks.Count == 1 ? ancestorLinks[0] : ancestorLinks[1]);
            VEPlSqlServerLink newLink = new VEPlSqlServerLink();
            VEPlSqlServerLink.CopyObject(newLink, link);
            newLink.TypeOfLink = VELinkType.GenericSQL_Ancestor_Object_Reference;
            newLink.Source = sourceItem;
            newLink.Destination.Links.Add(newLink);

            sourceItem.SourceLinks.Add(newLink);
        }

        /// <summary>
        /// A view's ancestors are the links generated from its defining subquery, stored through
        /// the select-statement path.
        /// </summary>
        private void CreateAndStoreAncestorLinksForView(VESqlServerItem viewItem, PlSqlStatementLinksReturnValue subquery)
        {
            var ancestorLinks = GenerateLinksFromSubquery(subquery);
            StoreAncestorLinkForSelectStatement(ancestorLinks, viewItem);
        }
    }
}
