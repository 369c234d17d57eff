/*
 * Turns parsed PL/SQL fragments into dependency links and hands them to ItemsManager. Grammar
 * actions fill TableLinksExpressionReturnValue, ColumnLinksExpressionReturnValue and
 * PlSqlStatementLinksReturnValue objects with table entries and PlSqlExpressionDetails, tagging
 * FROM sources with TypeFrom and selected columns with TypeColumnFrom. Many helpers also register
 * their links in the current scope as soon as they are built. Once a statement or expression is
 * complete, a GenerateLinksFromStatement overload runs a VEPlSqlServerLinksGenerator over it. The
 * generated table and column references go to ItemsManager, and the ancestor table links are
 * returned.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
    using Talmerex.VisualExpert.ParserV2.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class PLSQLALLV1Parser
    {
        /// <summary>
        /// A null wrapper yields an empty list, while the VEPlSqlStatement overload returns null
        /// for a null statement, so callers of the two overloads see different results on missing
        /// input.
        /// </summary>
        private List<VEPlSqlServerLink> GenerateLinksFromStatement(PlSqlStatementLinksReturnValue statement)
        {
            if (statement == null)
                return new List<VEPlSqlServerLink>();
            return GenerateLinksFromStatement(statement.Statement);
        }
        
        /// <summary>
        /// Each call builds its own generator, table list and dictionaries, so nothing generated
        /// here leaks into the next statement. The result is the generator's AncestorTableLinks, or
        /// null when no statement is given.
        /// </summary>
        private List<VEPlSqlServerLink> GenerateLinksFromStatement(VEPlSqlStatement sqlStatement)
        {
            List<VEPlSqlServerLink> ancestorLinks = null;
            if (sqlStatement != null)
            {
                // Links are attributed to the innermost open scope, and GetDefaultSourceItem is
                // used only when no scope is open, for example at the top level of a script.
                VEParserItemBase sourceItem = MyApplication.ScopeManager.GetCurrentScope();
                if (sourceItem == null)
                    sourceItem = GetDefaultSourceItem();
                
                VEPlSqlServerLinksGenerator generator = new VEPlSqlServerLinksGenerator(MyApplication.Schema.ParserId, sourceItem, MyApplication);
                List<PlSqlTableLinkData> tableList = new List<PlSqlTableLinkData>();
                // Keys compare with OrdinalIgnoreCase, so references keyed "EMP" and "emp" end up
                // in one list, matching PL/SQL's case-insensitive identifiers.
                Dictionary<string, List<VEPlSqlServerColumnLink>> columnLinks = new Dictionary<string, List<VEPlSqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
                Dictionary<string, List<VEPlSqlServerLink>> links = new Dictionary<string, List<VEPlSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
                
                // The order matters: ancestor tables are reset and the source is set before
                // GenerateNested runs, and AncestorTableLinks is read only after generation has
                // filled it.
                generator.ResetAncestorTables();
                generator.SetSource(sqlStatement, generator.SourceItem);
                generator.GenerateNested(sqlStatement, tableList, ref columnLinks, ref links, true);
                ancestorLinks = generator.AncestorTableLinks;
                
                // Storing comes after generation so the dictionaries hold everything
                // GenerateNested produced for this statement.
                this.ItemsManager.StoreIntermediateReferences(links);
                this.ItemsManager.StoreIntermediateColumnReferences(columnLinks);
            }
            return ancestorLinks;
        }
        
        /// <summary>
        /// Identical to the previous overload except that it calls GenerateNestedForIndex and
        /// forwards isIndexClause where the other passes a constant true.
        /// </summary>
        private List<VEPlSqlServerLink> GenerateLinksFromStatement(VEPlSqlStatement sqlStatement, bool isIndexClause)
        {
            List<VEPlSqlServerLink> ancestorLinks = null;
            if (sqlStatement != null)
            {
                VEParserItemBase sourceItem = MyApplication.ScopeManager.GetCurrentScope();
                if (sourceItem == null)
                    sourceItem = GetDefaultSourceItem();
                
                VEPlSqlServerLinksGenerator generator = new VEPlSqlServerLinksGenerator(MyApplication.Schema.ParserId, sourceItem, MyApplication);
                List<PlSqlTableLinkData> tableList = new List<PlSqlTableLinkData>();
                Dictionary<string, List<VEPlSqlServerColumnLink>> columnLinks = new Dictionary<string, List<VEPlSqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
                Dictionary<string, List<VEPlSqlServerLink>> links = new Dictionary<string, List<VEPlSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
                
                generator.ResetAncestorTables();
                generator.SetSource(sqlStatement, generator.SourceItem);
                generator.GenerateNestedForIndex(sqlStatement, tableList, ref columnLinks, ref links, isIndexClause);
                ancestorLinks = generator.AncestorTableLinks;
                
                this.ItemsManager.StoreIntermediateReferences(links);
                this.ItemsManager.StoreIntermediateColumnReferences(columnLinks);
            }
            return ancestorLinks;
        }

        /// <summary>
        /// The caller supplies the dictionaries, so it can inspect or adjust the generated links
        /// after the call; CreateLinksForIntoClause relies on this. Entries already present in the
        /// dictionaries are passed to ItemsManager along with the new ones.
        /// </summary>
        private List<VEPlSqlServerLink> GenerateLinksFromStatement(VEPlSqlStatement sqlStatement, ref Dictionary<string, List<VEPlSqlServerColumnLink>> columnLinks, ref Dictionary<string, List<VEPlSqlServerLink>> links)
        {
            List<VEPlSqlServerLink> ancestorLinks = null;
            if (sqlStatement != null)
            {
                VEParserItemBase sourceItem = MyApplication.ScopeManager.GetCurrentScope();
                if (sourceItem == null)
                    sourceItem = GetDefaultSourceItem();
                
                VEPlSqlServerLinksGenerator generator = new VEPlSqlServerLinksGenerator(MyApplication.Schema.ParserId, sourceItem, MyApplication);
                List<PlSqlTableLinkData> tableList = new List<PlSqlTableLinkData>();
                
                generator.ResetAncestorTables();
                generator.SetSource(sqlStatement, generator.SourceItem);
                generator.GenerateNested(sqlStatement, tableList, ref columnLinks, ref links, true);
                ancestorLinks = generator.AncestorTableLinks;
                
                this.ItemsManager.StoreIntermediateReferences(links);
                this.ItemsManager.StoreIntermediateColumnReferences(columnLinks);
            }
            return ancestorLinks;
        }

        /// <summary>
        /// Wraps one expression in a new statement whose SQL-scope flag comes from
        /// IsSqlStatmentScope, then generates and stores its links; the returned ancestor links are
        /// not used.
        /// </summary>
        private void CreateLinksForExpression(PlSqlExpressionDetails expLinks)
        {
            VEPlSqlStatement sqlStatement = new VEPlSqlStatement(IsSqlStatmentScope());
            sqlStatement.ColumnLinks.Add(expLinks);
            GenerateLinksFromStatement(sqlStatement);
        }

        /// <summary>
        /// Generates links for an INTO target and then retypes the head link of every generated
        /// chain as ILKPLSQLIntoVariable with IsSqlLink cleared.
        /// </summary>
        private void CreateLinksForIntoClause(PlSqlExpressionDetails intoClauseExpression)
        {
            Dictionary<string, List<VEPlSqlServerColumnLink>> columnLinks = new Dictionary<string, List<VEPlSqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, List<VEPlSqlServerLink>> links = new Dictionary<string, List<VEPlSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            VEPlSqlStatement sqlStatement = new VEPlSqlStatement(IsSqlStatmentScope());
            sqlStatement.ColumnLinks.Add(intoClauseExpression);
            GenerateLinksFromStatement(sqlStatement, ref columnLinks, ref links);
            foreach (List<VEPlSqlServerLink> linkList in links.Values)
            {
                foreach (VEPlSqlServerLink link in linkList)
                {
                    // A link with no Previous starts a chain. For a chain a then b, only a is
                    // retyped, and b keeps the type the generator gave it.
                    if (link.Previous == null)
                    {
                        link.TypeOfLink = VELinkType.PL_Variable_Reference;
                        link.IsSqlLink = false;
                    }
                }
            }
        }

        /// <summary>
        /// An expression with no links and no statements adds nothing. Otherwise it is wrapped in
        /// its own statement, created with a true flag, and appended to
        /// expressionDetails.Statements.
        /// </summary>
        private void AddExpressionAsColumnLinks(ref PlSqlExpressionDetails expressionDetails, PlSqlExpressionDetails columnExpLinks)
        {
            if (columnExpLinks.Links.Count > 0 || columnExpLinks.Statements.Count > 0)
            {
                VEPlSqlStatement expressionStatement = new VEPlSqlStatement(true);
                expressionStatement.ColumnLinks.Add(columnExpLinks);
                expressionDetails.Statements.Add(expressionStatement);
            }
        }
        
        /// <summary>
        /// Builds a detail that holds only the given links, with no statements or alias, so plain
        /// link lists can be passed where a PlSqlExpressionDetails is expected.
        /// </summary>
        private PlSqlExpressionDetails GetDummyExpressionDetailsForLinks(List<VEPlSqlServerLink> links)
        {
            PlSqlExpressionDetails expressionDetail = new PlSqlExpressionDetails();
            expressionDetail.Links.AddRange(links);
            return expressionDetail;
        }
        
        /// <summary>
        /// Chains the star column link after the last table-name link. For "emp.*" there is one
        /// table link and the star follows links[0]; for "scott.emp.*" there are two and it follows
        /// links[1]. With any other count the star keeps no Previous, but it is still appended to
        /// the returned list.
        /// </summary>
        private List<VEPlSqlServerLink> GetLinksForTableViewNameWithStarColumn(ParserRuleReturnScope<IToken> tableViewName, IToken star)
        {
            List<VEPlSqlServerLink> tableLinks = CreateTableOrViewLinks(tableViewName);
            VEPlSqlServerLink starColumnLink = ItemsManager.CreateStarColumnLink(star);
            switch (tableLinks.Count)
            {
                case 1:
                    starColumnLink.Previous = tableLinks[0];
                    tableLinks[0].Next = starColumnLink;
                    break;
                case 2: // Case of two tokens in table name.
                    starColumnLink.Previous = tableLinks[1];
                    tableLinks[1].Next = starColumnLink;
                    break;
            }
            AddLinkToList(tableLinks, starColumnLink);
            return tableLinks;
        }
        
        /// <summary>
        /// Sets only the new link's Previous. PreviousLink.Next is left unchanged, unlike the
        /// star-column chaining above.
        /// </summary>
        private VEPlSqlServerLink CreatePLSQLAttributeLink(ParserRuleReturnScope<IToken> parserRuleResult, VEPlSqlServerLink PreviousLink)
        {
            VEPlSqlServerLink sqlLink = ItemsManager.CreatePLSQLAttributeLink(parserRuleResult);
            sqlLink.Previous = PreviousLink;
            return sqlLink;
        }

        private List<VEPlSqlServerLink> CreateTableOrViewLinks(ParserRuleReturnScope<IToken> tableViewName)
        {
            return ItemsManager.CreateTableOrViewLinks(tableViewName);
        }

        private List<VEPlSqlServerLink> CreateXMLTableLinks(ParserRuleReturnScope<IToken> tableViewName)
        {
            return ItemsManager.CreateXMLTableLinks(tableViewName);
        }

        /// <summary>
        /// Builds ordinary table or view links and passes them to SetLastLinkType with
        /// ILKPLSQLUpdateObjectTriggerTarget, so the trigger target is distinguished from a plain
        /// table reference.
        /// </summary>
        private List<VEPlSqlServerLink> CreateTriggerTargetObjectLinks(ParserRuleReturnScope<IToken> tableViewName)
        {
            List<VEPlSqlServerLink> tableLinks = ItemsManager.CreateTableOrViewLinks(tableViewName);
            ItemsManager.SetLastLinkType(tableLinks, VELinkType.PL_Trigger_Target_Object);
            return tableLinks;
        }

        /// <summary>
        /// Makes two passes over the FROM sources: first all table lists go into the query output,
        /// then each source's detail is added to the statement's TableLinks and tagged TypeFrom.
        /// Both passes keep the source order.
        /// </summary>
        private void AddTableSourceLinks(
            ref PlSqlStatementLinksReturnValue queryBlock,
            List<TableLinksExpressionReturnValue> tableLinkExpressions)
        {
            List<List<SQLTable>> tables = tableLinkExpressions.Select(x => x.Table).ToList();
            foreach (List<SQLTable> listTable in tables)
            {
                queryBlock.QueryOutput.AddToTables(listTable);
            }

            var tableRefPlSqlExpressionDetail = tableLinkExpressions.Select(x => x.PlSqlExpressionDetail).ToList();
            foreach (var tableRefExpDetail in tableRefPlSqlExpressionDetail)
            {
                queryBlock.Statement.TableLinks.Add(tableRefExpDetail);
                SetLinkLocationType(tableRefExpDetail, VELinkLocationType.SQL_From);
            }
        }

        /// <summary>
        /// Appends the clause's tables but replaces the local expression detail rather than merging
        /// it, so any detail set earlier on localTableSources is dropped.
        /// </summary>
        private void AddDMLTableExpressionClauseToStatment(
            TableLinksExpressionReturnValue localTableSources,
            TableLinksExpressionReturnValue dmlTableExpressionClause)
        {
            localTableSources.Table.AddRange(dmlTableExpressionClause.Table);
            localTableSources.PlSqlExpressionDetail = dmlTableExpressionClause.PlSqlExpressionDetail;
        }

        /// <summary>
        /// Unlike the DML clause helpers, this keeps the existing local detail. Each table_ref
        /// detail is wrapped in its own statement and appended to its Statements, which therefore
        /// must not be null.
        /// </summary>
        private void MergeTableRefPart(
            TableLinksExpressionReturnValue localTableSources,
            List<TableLinksExpressionReturnValue> tableRefSources)
        {

            List<List<SQLTable>> tables = tableRefSources.Select(x => x.Table).ToList();
            foreach (List<SQLTable> listTable in tables)
            {
                localTableSources.Table.AddRange(listTable);
            }

            var tableRefPlSqlExpressionDetail = tableRefSources.Select(x => x.PlSqlExpressionDetail).ToList();
            foreach (var tableRefExpDetail in tableRefPlSqlExpressionDetail)
            {
                VEPlSqlStatement statementForTableLinks = new VEPlSqlStatement(true);
                statementForTableLinks.TableLinks.Add(tableRefExpDetail);
                localTableSources.PlSqlExpressionDetail.Statements.Add(statementForTableLinks);
            }
        }

        /// <summary>
        /// The subquery's output tables become table sources, and its statement is nested unchanged
        /// under the local detail.
        /// </summary>
        private void MergeSubQueryOperationPart(
            TableLinksExpressionReturnValue localTableSources,
            PlSqlStatementLinksReturnValue subQueryOperationPart)
        {
            localTableSources.Table.AddRange(subQueryOperationPart.QueryOutput.Tables);
            localTableSources.PlSqlExpressionDetail.Statements.Add(subQueryOperationPart.Statement);
        }

        /// <summary>
        /// Same effect as AddDMLTableExpressionClauseToStatment: the tables are appended and the
        /// expression detail is replaced.
        /// </summary>
        private void CreateTableResourceFromDMLTableExpression(
            TableLinksExpressionReturnValue localTableSources,
            TableLinksExpressionReturnValue dmlTableExpressionClause)
        {
            localTableSources.Table.AddRange(dmlTableExpressionClause.Table);
            localTableSources.PlSqlExpressionDetail = dmlTableExpressionClause.PlSqlExpressionDetail;
        }

        /// <summary>
        /// Copies the collection expression's tables and adopts its detail, replacing the one the
        /// DML clause already had.
        /// </summary>
        private void CreateDMLTableExpressionLinksFromTableCollectionExpression(
            TableLinksExpressionReturnValue dmlTableExpressionClause,
            TableLinksExpressionReturnValue tableCollectionExpression)
        {
            dmlTableExpressionClause.Table.AddRange(tableCollectionExpression.Table);
            dmlTableExpressionClause.PlSqlExpressionDetail = tableCollectionExpression.PlSqlExpressionDetail;
        }

        /// <summary>
        /// An inline SELECT becomes one table entry built from the select and its clause. The
        /// detail is flagged IsStatement, and the select's statement is appended so its own links
        /// are generated later.
        /// </summary>
        private void CreateDMLTableExpressionLinksFromSelectStatement(
            TableLinksExpressionReturnValue dmlTableExpressionClause,
            PlSqlStatementLinksReturnValue selectStatement,
            ParserRuleReturnScope<IToken> sclause)
        {
            dmlTableExpressionClause.Table.Add(CreateDMLTableExpressionClause(selectStatement, sclause));
            dmlTableExpressionClause.PlSqlExpressionDetail.IsStatement = true;
            dmlTableExpressionClause.PlSqlExpressionDetail.Statements.Add(selectStatement.Statement);
        }

        /// <summary>
        /// A named table or view is a plain reference, so IsStatement is cleared and its links are
        /// both kept in the detail and registered in the current scope.
        /// </summary>
        private void CreateDMLTableExpressionLinksFromTableViewName(
            TableLinksExpressionReturnValue dmlTableExpressionClause,
            ParserRuleReturnScope<IToken> tableViewName)
        {
            dmlTableExpressionClause.PlSqlExpressionDetail.IsStatement = false;
            dmlTableExpressionClause.Table.Add(CreateDMLTableExpressionClause(tableViewName));
            List<VEPlSqlServerLink> tableViewNameLinks = CreateTableOrViewLinks(tableViewName);
            dmlTableExpressionClause.PlSqlExpressionDetail.Links.AddRange(tableViewNameLinks);
            AddLinksToCurrentScope(tableViewNameLinks);
        }

        /// <summary>
        /// A subquery used as a table collection adds one table entry built from its query output,
        /// and its statement is appended under a detail flagged IsStatement.
        /// </summary>
        private void AddStatementToTableCollectionExpressionLinks(
            TableLinksExpressionReturnValue tableCollectionExpression,
            PlSqlStatementLinksReturnValue subQueryOutput)
        {
            tableCollectionExpression.Table.Add(CreateTableCollectionExpression(subQueryOutput.QueryOutput));
            tableCollectionExpression.PlSqlExpressionDetail.IsStatement = true;
            tableCollectionExpression.PlSqlExpressionDetail.Statements.Add(subQueryOutput.Statement);
        }

        /// <summary>
        /// Only the first subquery in the list is used. A null or empty list returns without
        /// touching tableCollectionExpression.
        /// </summary>
        private void AddStatementToTableCollectionExpressionLinks(
            TableLinksExpressionReturnValue tableCollectionExpression,
            List<PlSqlStatementLinksReturnValue> subQueryOutputList)
        {
            if (subQueryOutputList == null || subQueryOutputList.Count == 0) return;
            PlSqlStatementLinksReturnValue subQueryOutput = subQueryOutputList[0];
            tableCollectionExpression.Table.Add(CreateTableCollectionExpression(subQueryOutput.QueryOutput));
            tableCollectionExpression.PlSqlExpressionDetail.IsStatement = true;
            tableCollectionExpression.PlSqlExpressionDetail.Statements.Add(subQueryOutput.Statement);
        }

        /// <summary>
        /// An XML table has no parser token of its own, so a token is built from the item's start
        /// and end indexes, line and column. CreateXMLTableLinks can then place the link at the
        /// item's source position.
        /// </summary>
        private void AddTableCollectionExpressionLinks(
            TableLinksExpressionReturnValue dmlTableExpressionClause,
            VESqlServerItem xmlTableItem)
        {
            dmlTableExpressionClause.PlSqlExpressionDetail.IsStatement = false;
            dmlTableExpressionClause.Table.Add(CreateDMLTableExpressionClause(xmlTableItem.Name));
            ParserRuleReturnScope<IToken> xmlTableResource = new ParserRuleReturnScope<IToken>();
            CommonToken xmlTableToken = new CommonToken();
            xmlTableToken.StartIndex = xmlTableItem.StartIndex;
            xmlTableToken.StopIndex = xmlTableItem.EndIndex;
            xmlTableToken.CharPositionInLine = xmlTableItem.CharPositionInLine;
            xmlTableToken.Line = xmlTableItem.LineNumber;
            xmlTableToken.Text = xmlTableItem.Name;
            // Start and Stop are the same token, so the rule range covers exactly the XML table
            // item.
            xmlTableResource.Start = xmlTableToken;
            xmlTableResource.Stop = xmlTableToken;
            List<VEPlSqlServerLink> xmlTableResourceLinks = CreateXMLTableLinks(xmlTableResource);
            dmlTableExpressionClause.PlSqlExpressionDetail.Links.AddRange(xmlTableResourceLinks);
            AddLinksToCurrentScope(xmlTableResourceLinks);
        }

        /// <summary>
        /// Marks the referenced link as a table expression, starting from the second link of the
        /// first column-link detail when there are at least two. For links [a, b, c] it starts from
        /// b; for [a] it starts from a.
        /// </summary>
        private void AddExpressionToTableCollectionExpressionLinks(
            TableLinksExpressionReturnValue tableCollectionExpression,
            PlSqlExpressionDetails expressionDetails)
        {
            if (expressionDetails != null && expressionDetails.Statements.Count > 0)
            {
                VEPlSqlStatement statement = expressionDetails.Statements[0];
                if (statement.ColumnLinks.Any())
                {
                    List<VEPlSqlServerLink> links = statement.ColumnLinks[0].Links;
                    if (links.Any())
                    {
                        VEPlSqlServerLink lastLink = ItemsManager.GetLastLinkFromDependantLink(links.Count > 1 ? links[1] : links[0]);
                        // A missing LinkInfo is created rather than skipped, so the
                        // IsTableExpression flag is always recorded.
                        if (lastLink.LinkInfo != null)
                            lastLink.LinkInfo.IsTableExpression = true;
                        else
                            lastLink.LinkInfo = new LinkInfo { IsTableExpression = true };
                    }
                }
            }
            // The detail is assigned even when it is null or has no statements, replacing whatever
            // the collection expression held before.
            tableCollectionExpression.PlSqlExpressionDetail = expressionDetails;
        }

        /// <summary>
        /// Same marking as AddExpressionToTableCollectionExpressionLinks, but the link comes from
        /// GetLastLinkFromExpressionDetails instead of being picked from the first statement's
        /// column links.
        /// </summary>
        private void AddTableCollectionExpressionLinks(
            TableLinksExpressionReturnValue tableCollectionExpression,
            PlSqlExpressionDetails expressionDetails)
        {
            if (expressionDetails != null && expressionDetails.Statements.Count > 0)
            {
                VEPlSqlServerLink lastLink = GetLastLinkFromExpressionDetails(expressionDetails);
                if (lastLink.LinkInfo != null)
                    lastLink.LinkInfo.IsTableExpression = true;
                else
                    lastLink.LinkInfo = new LinkInfo { IsTableExpression = true };
            }
            tableCollectionExpression.PlSqlExpressionDetail = expressionDetails;
        }

        private List<VEPlSqlServerLink> CreateColumnLinks(ParserRuleReturnScope<IToken> linkToken)
        {
            return ItemsManager.CreateColumnLinks(linkToken);
        }

        /// <summary>
        /// Column links are added to the detail and registered in the current scope only when at
        /// least one was created; an empty or null result changes nothing.
        /// </summary>
        private void AddColumnLinksToPlSqlExpressionDetails(PlSqlExpressionDetails colLinks, ParserRuleReturnScope<IToken> column)
        {
            List<VEPlSqlServerLink> colLink = CreateColumnLinks(column);
            if (colLink != null && colLink.Count > 0)
            {
                // This replacement is local to the method; the caller's reference still points to
                // what it passed.
                if (colLinks == null)
                    colLinks = new PlSqlExpressionDetails();
                colLinks.Links.AddRange(colLink);
                AddLinksToCurrentScope(colLink);
            }
        }

        /// <summary>
        /// Pivot columns are recorded exactly like ordinary column references.
        /// </summary>
        private void AddPivotColumnLinks(PlSqlExpressionDetails colLinks, ParserRuleReturnScope<IToken> column)
        {
            AddColumnLinksToPlSqlExpressionDetails(colLinks, column);
        }

        /// <summary>
        /// A bare "*" is added to the output columns, and its link is registered in the current
        /// scope. It is also added to the statement's ColumnLinks as a detail tagged
        /// TypeColumnFrom.
        /// </summary>
        private void AddStarColumnSourceLinks(PlSqlStatementLinksReturnValue queryBlock, IToken star)
        {
            queryBlock.QueryOutput.AddToColumns(star);
            VEPlSqlServerLink starLink = ItemsManager.CreateStarColumnLink(star);
            List<VEPlSqlServerLink> color = new List<VEPlSqlServerLink>();
            AddLinkToList(color, starLink);
            AddLinksToCurrentScope(color);
            PlSqlExpressionDetails expressionDetail = new PlSqlExpressionDetails();
            expressionDetail.Links.Add(starLink);
            queryBlock.Statement.ColumnLinks.Add(expressionDetail);
            SetLinkLocationType(expressionDetail, VELinkLocationType.SQL_From);
        }

        /// <summary>
        /// The location type is set before any check, and the column is always added to the query
        /// output. Its detail goes into ColumnLinks only when it has links, statements or a
        /// non-empty alias, so an element with none of these adds no column links.
        /// </summary>
        private void AddColumnSourceLinks(PlSqlStatementLinksReturnValue queryBlock, ColumnLinksExpressionReturnValue selectedElement)
        {
            SetLinkLocationType(selectedElement.PlSqlExpressionDetail, VELinkLocationType.SQL_From);
            queryBlock.QueryOutput.AddToColumns(selectedElement.Column);
            if (selectedElement.PlSqlExpressionDetail.Links.Count > 0 || selectedElement.PlSqlExpressionDetail.Statements.Count > 0 || !string.IsNullOrEmpty(selectedElement.PlSqlExpressionDetail.Alias))
                queryBlock.Statement.ColumnLinks.Add(selectedElement.PlSqlExpressionDetail);
        }

        /// <summary>
        /// For "t.*" the returned list holds the table links followed by the chained star link. All
        /// of them go into the element's detail and the current scope, and the column is built from
        /// the same table name and star.
        /// </summary>
        private void CreateStarColumnExpressionLinks(ColumnLinksExpressionReturnValue selElement, ParserRuleReturnScope<IToken> tableViewName, IToken star)
        {
            List<VEPlSqlServerLink> links = GetLinksForTableViewNameWithStarColumn(tableViewName, star);
            selElement.Column = CreateSQLColumn(tableViewName, star);
            selElement.PlSqlExpressionDetail.Links.AddRange(links);
            AddLinksToCurrentScope(links);
        }

        /// <summary>
        /// An expression with no links and no statements leaves the element's existing detail in
        /// place instead of replacing it with an empty one.
        /// </summary>
        private void CreateColumnFromExpressionLinks(ColumnLinksExpressionReturnValue selElement, PlSqlExpressionDetails expressionDetails)
        {
            if (expressionDetails.Links.Count > 0 || expressionDetails.Statements.Count > 0)
                selElement.PlSqlExpressionDetail = expressionDetails;
        }

        /// <summary>
        /// An alias with an empty name is ignored. Otherwise the alias replaces the selected
        /// column, and its parts are set as the detail's alias against the parser's input.
        /// </summary>
        private void SetColumnLinkAlias(ColumnLinksExpressionReturnValue selectedElement, SQLColumn columnAlias)
        {
            if (!string.IsNullOrEmpty(columnAlias.Name))
            {
                selectedElement.Column = columnAlias;
                selectedElement.PlSqlExpressionDetail.SetAlias(columnAlias.ColumnParts, null, this.input);
            }
        }
    }
}
