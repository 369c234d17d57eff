/*
 * Turns parsed PL/SQL rule results into model items and link structures. Table, constraint, view
 * and type items are built through ItemsManager. Table sources and joins are folded into
 * TableLinksExpressionReturnValue and SQLTable lists. MERGE branches become statement items whose
 * table and column links carry a merge location type. Created tables copy their schema name and
 * file template from the default source item, and ALTER TABLE constraints are stored per table in
 * the shared GroupedIntermediateUnresolvedDeclarations map while their table links go into the
 * current scope. Grammar actions call these helpers as rules complete, and several return out or
 * ref flags that the grammar reads afterwards.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Model;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using System.Linq;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Builds a Sql_Table item from the table name token and its column output. It then copies
        /// the LocationSchemaName and LocationFileTemplate attributes from the default source item,
        /// but only when that item and each attribute exist.
        /// </summary>
        VESqlServerItem CreateTableAndColumnsItem(ParserRuleReturnScope<IToken> tablename, QueryOutput queryOutput, ParserRuleReturnScope<IToken> isGlobalTable, ParserRuleReturnScope<IToken> isTempTable, bool IsXMLTypeTable, bool IsObjectTypeTable, out bool IsTableCreated, out bool IsScopeOpen)
        {
            // Both flags are set before anything else, so they are true on every return path.
            IsScopeOpen = true;
            IsTableCreated = true;
            var table = ItemsManager.CreateTableAndColumnsItem(tablename, queryOutput, isGlobalTable, isTempTable, IsXMLTypeTable, IsObjectTypeTable, VEItemType.Table);
            table.Description = "Table";
            // A missing default source or a missing attribute leaves the table without that
            // location value; nothing is cleared.
            var defSourceItem = GetDefaultSourceItem();
            if (defSourceItem != null)
            {
                var attr = defSourceItem.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.LocationSchemaName);
                if (attr != null)
                {
                    table.SetAttribute(VEAttributeType.LocationSchemaName, attr.Value);
                }
                var attr2 = defSourceItem.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.LocationFileTemplate);
                if (attr2 != null)
                {
                    table.SetAttribute(VEAttributeType.LocationFileTemplate, attr2.Value);
                }
            }
            return table;
        }

        /// <summary>
        /// Variant for a table named by an expression: the last link of the expression details
        /// names the table. It returns null when either argument is null or there is no last link,
        /// and the out flags are still true in those cases.
        /// </summary>
        VESqlServerItem CreateTableAndColumnsItem(PlSqlExpressionDetails expLinks, QueryOutput queryOutput, bool IsXMLTypeTable, bool IsObjectTypeTable, out bool IsTableCreated, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            IsTableCreated = true;
            if (queryOutput == null || expLinks == null)
                return null;

            var expLink = GetLastLinkFromExpressionDetails(expLinks);

            if (expLink == null)
                return null;

            // The link is retyped to ColumnUpdateRef before the item is built from it.
            expLink.TypeOfLink = VELinkType.PL_Column_Reference;
            var table = ItemsManager.CreateTableAndColumnsItem(expLink, queryOutput, IsXMLTypeTable, IsObjectTypeTable, VEItemType.Table);
            table.Description = "Table";
            // Same location copy as the token-based overload, applied to the expression-based
            // table.
            var defSourceItem = GetDefaultSourceItem();
            if (defSourceItem != null)
            {
                var attr = defSourceItem.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.LocationSchemaName);
                if (attr != null)
                {
                    table.SetAttribute(VEAttributeType.LocationSchemaName, attr.Value);
                }
                var attr2 = defSourceItem.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.LocationFileTemplate);
                if (attr2 != null)
                {
                    table.SetAttribute(VEAttributeType.LocationFileTemplate, attr2.Value);
                }
            }
            return table;
        }

        /// <summary>
        /// Attaches an ALTER TABLE constraint to the named table and stores it in the grouped
        /// declarations; only the first constraint in the list is processed. The table's links are
        /// then added to the current scope.
        /// </summary>
        VESqlServerItem CreateAlterTableConstraintsItem(ParserRuleReturnScope<IToken> tableNameToken, List<VESqlServerItem> constraints, out bool IsScopeOpen)
        {
            IsScopeOpen = true;

            // A null or empty list returns null with IsScopeOpen already true, and no links are
            // added.
            if (constraints == null || constraints.Count == 0)
                return null;

            var constraint = constraints.FirstOrDefault();
            var tableItem = ItemsManager.ParseItemFromToken(tableNameToken, VEItemType.Table);
            // The constraint id is generated from the table's parser id and the constraint name,
            // and ParentId points at the table, so the constraint is placed under that table.
            constraint.ParserId = Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GenerateID(tableItem.ParserId, constraint.Name);

            constraint.ParentId = tableItem.ParserId;
            // store all intermediate unresolved declarations
            List<VESqlServerItem> groupedDeclarations = null;
            // There is one list per table parser id in the shared application map. The first
            // constraint seen for a table creates the list, and later ones are appended without
            // any duplicate check.
            if (!MyApplication.GroupedIntermediateUnresolvedDeclarations.TryGetValue(tableItem.ParserId, out groupedDeclarations))
            {
                groupedDeclarations = new List<VESqlServerItem>();
                MyApplication.GroupedIntermediateUnresolvedDeclarations.Add(tableItem.ParserId, groupedDeclarations);
            }
            groupedDeclarations.Add(constraint);

            // create table or view links
            var localTablelinks = CreateTableOrViewLinks(tableNameToken);
            // add links to current scope
            AddLinksToCurrentScope(localTablelinks);

            return constraint;
        }


        /// <summary>
        /// View and materialized view log items share the same builder and differ only in the item
        /// type passed.
        /// </summary>
        VESqlServerItem CreateViewItem(ParserRuleReturnScope<IToken> viewName, ParserRuleReturnScope<IToken> viewScope)
        {
            return ItemsManager.CreateViewItem(viewName, viewScope, VEItemType.PL_View);
        }

        VESqlServerItem CreateMaterializedViewLogItem(ParserRuleReturnScope<IToken> viewName, ParserRuleReturnScope<IToken> viewScope)
        {
            return ItemsManager.CreateViewItem(viewName, viewScope, VEItemType.PL_Materialized_View_Log);
        }
        void CreateViewColumnsItem(VESqlServerItem viewItem, QueryOutput columns)
        {
            ItemsManager.CreateViewColumnsItem(viewItem, columns, VEItemType.PL_Column);
        }
        /// <summary>
        /// Columns come from the subquery only when the view has no explicit column clause;
        /// otherwise this does nothing.
        /// </summary>
        void CreateViewColumnsBySubquery(bool hasViewClause, VESqlServerItem viewItem, QueryOutput columns)
        {
            if (!hasViewClause)
                ItemsManager.CreateViewColumnsItem(viewItem, columns, VEItemType.PL_Column);

        }

        /// <summary>
        /// Appends the columns, tables and table constraints of the constraint output to the object
        /// view's output. The target's Columns and Tables must already be non-null, while
        /// TableConstraints is created on first need. A null inOutlineConstraints leaves the target
        /// unchanged.
        /// </summary>
        void AddInOutLinConstraintsToViewClause(QueryOutput objectViewColumns, QueryOutput inOutlineConstraints)
        {
            if (inOutlineConstraints != null)
            {
                if (inOutlineConstraints.Columns != null)
                    objectViewColumns.Columns.AddRange(inOutlineConstraints.Columns);

                if (inOutlineConstraints.Tables != null)
                    objectViewColumns.Tables.AddRange(inOutlineConstraints.Tables);

                if (inOutlineConstraints.TableConstraints != null)
                {
                    if (objectViewColumns.TableConstraints == null)
                        objectViewColumns.TableConstraints = new List<VESqlServerItem>();

                    objectViewColumns.TableConstraints.AddRange(inOutlineConstraints.TableConstraints);
                }
            }
        }

        /// <summary>
        /// When hasProperties is false and queryOutput has at least one column or table,
        /// queryOutput replaces returnQueryOutput; otherwise returnQueryOutput comes back
        /// unchanged. Example: with no properties and an output of 0 columns and 2 tables,
        /// queryOutput is returned.
        /// </summary>
        QueryOutput MergeQueryOutputObject(bool hasProperties, QueryOutput returnQueryOutput, QueryOutput queryOutput)
        {
            if (!hasProperties)
            {
                if (queryOutput != null && (queryOutput.Columns.Count > 0 || queryOutput.Tables.Count > 0))
                    returnQueryOutput = queryOutput;
            }
            return returnQueryOutput;
        }

        /// <summary>
        /// Appends the table references in order; a null or empty list adds nothing.
        /// </summary>
        void MergeSubQueryOperationPart(List<SQLTable> localTableSources, List<SQLTable> tableRefList, List<QueryOutput> subqueryOperationPart)
        {
            if (tableRefList != null && tableRefList.Count > 0)
                localTableSources.AddRange(tableRefList);
        }

        /// <summary>
        /// A null alias clears the table's alias rather than keeping the previous one.
        /// </summary>
        void SetTableAlias(SQLTable tableRefAux, ParserRuleReturnScope<IToken> tableAlias)
        {
            tableRefAux.Alias = tableAlias != null ? tableAlias.Text(input) : null;
        }

        /// <summary>
        /// Without joins, the table reference is added unchanged. With joins, one combined source
        /// is built. Its Table list holds the base tables, then each joined table in order, and a
        /// single statement gathers the base expression as a table link plus every table and column
        /// link from each join's statements. Example: FROM a JOIN b JOIN c gives one source with
        /// tables a, b, c. joinClause must be non-null.
        /// </summary>
        void CreateTableRefSources(List<TableLinksExpressionReturnValue> tableRefSources, TableLinksExpressionReturnValue tableRefAux, List<TableLinksExpressionReturnValue> joinClause)
        {
            if (joinClause.Count == 0)
                tableRefSources.Add(tableRefAux);
            else
            {
                var tableref = new TableLinksExpressionReturnValue();
                VEPlSqlStatement stmt = new VEPlSqlStatement(true);
                tableref.Table.AddRange(tableRefAux.Table);
                stmt.TableLinks.Add(tableRefAux.PlSqlExpressionDetail);
                foreach (var tableJoin in joinClause)
                {
                    tableref.Table.AddRange(tableJoin.Table);

                    foreach (var statement in tableJoin.PlSqlExpressionDetail.Statements)
                    {
                        stmt.TableLinks.AddRange(statement.TableLinks);
                        stmt.ColumnLinks.AddRange(statement.ColumnLinks);
                    }

                    // Each join's expression details are tagged FromJoin, while the base table's
                    // details keep their own location type.
                    SetLinkLocationType(tableJoin.PlSqlExpressionDetail, VELinkLocationType.SQL_Join);
                }

                tableref.PlSqlExpressionDetail.Statements.Add(stmt);
                tableRefSources.Add(tableref);
            }
        }

        /// <summary>
        /// Runs the three-argument overload first. When a USING source is given, its links are
        /// tagged FromJoinUsing and its tables go onto the last source in the list. That is always
        /// the source the call just added, whether single or combined.
        /// </summary>
        void CreateTableRefSources(List<TableLinksExpressionReturnValue> tableRefSources, TableLinksExpressionReturnValue tableRefAux, List<TableLinksExpressionReturnValue> joinClause, TableLinksExpressionReturnValue tableAlisRefAux)
        {
            CreateTableRefSources(tableRefSources, tableRefAux, joinClause);

            if (tableAlisRefAux != null)
            {
                SetLinkLocationType(tableAlisRefAux.PlSqlExpressionDetail, VELinkLocationType.SQL_Join);
                tableRefSources.Last().Table.AddRange(tableAlisRefAux.Table);
            }
        }
        /// <summary>
        /// Builds the same single or combined source as the three-argument CreateTableRefSources,
        /// step for step, with FromJoin tagging of each join.
        /// </summary>
        void CreateTableRefSourcesOld(List<TableLinksExpressionReturnValue> tableRefSources, TableLinksExpressionReturnValue tableRefAux, List<TableLinksExpressionReturnValue> joinClause)
        {
            if (joinClause.Count == 0)
                tableRefSources.Add(tableRefAux);
            else
            {
                var tableref = new TableLinksExpressionReturnValue();
                VEPlSqlStatement stmt = new VEPlSqlStatement(true);
                tableref.Table.AddRange(tableRefAux.Table);
                stmt.TableLinks.Add(tableRefAux.PlSqlExpressionDetail);
                foreach (var tableJoin in joinClause)
                {
                    tableref.Table.AddRange(tableJoin.Table);
                    foreach (var statement in tableJoin.PlSqlExpressionDetail.Statements)
                    {
                        stmt.TableLinks.AddRange(statement.TableLinks);
                        stmt.ColumnLinks.AddRange(statement.ColumnLinks);
                    }

                    SetLinkLocationType(tableJoin.PlSqlExpressionDetail, VELinkLocationType.SQL_Join);
                }
                tableref.PlSqlExpressionDetail.Statements.Add(stmt);
                tableRefSources.Add(tableref);
            }
        }

        /// <summary>
        /// The body runs only while IsTableSourceCreated is false, and the flag is set to true on
        /// every call, so a second call with the same flag does nothing. tab.Table holds the same
        /// SQLTable objects as localTableSources.Table, because AddRange copies references, so the
        /// alias is written onto those shared tables.
        /// </summary>
        void CreateTableResources(TableLinksExpressionReturnValue tableSources, TableLinksExpressionReturnValue localTableSources, ParserRuleReturnScope<IToken> tableAlias, ref bool IsTableSourceCreated)
        {
            if (!IsTableSourceCreated)
            {
                if (tableAlias != null)
                {
                    var tab = new TableLinksExpressionReturnValue();
                    tab.Table.AddRange(localTableSources.Table);
                    SetTableAlias(tab.Table, tableAlias);
                    tab.PlSqlExpressionDetail.SetAlias(tableAlias, null, this.input);
                    // set the link as an alias
                    if (!tab.PlSqlExpressionDetail.IsStatement)
                    {
                        // A detail that is not yet a statement is wrapped in a new statement whose
                        // only table link is the detail itself.
                        var st = new VEPlSqlStatement(true);
                        st.TableLinks.Add(tab.PlSqlExpressionDetail);
                        tab.PlSqlExpressionDetail.Statements.Add(st);
                    }
                    else
                    {
                        // When the detail already is a statement, the caller's original expression
                        // detail replaces the aliased new one.
                        tab.PlSqlExpressionDetail = localTableSources.PlSqlExpressionDetail;
                    }

                    tableSources.Table.AddRange(tab.Table);
                    tableSources.PlSqlExpressionDetail = tab.PlSqlExpressionDetail;
                }
                else
                {
                    tableSources.Table.AddRange(localTableSources.Table);
                    tableSources.PlSqlExpressionDetail = localTableSources.PlSqlExpressionDetail;
                }
            }
            IsTableSourceCreated = true;
        }
        /// <summary>
        /// Returning variant. On the first call only, it applies the alias in place to the tables
        /// and the expression detail of localTableSources. It always returns that same object and
        /// leaves the flag true.
        /// </summary>
        TableLinksExpressionReturnValue CreateTableResources(TableLinksExpressionReturnValue localTableSources, ParserRuleReturnScope<IToken> tableAlias, ref bool IsTableSourceCreated)
        {
            if (!IsTableSourceCreated)
            {
                if (tableAlias != null)
                {
                    SetTableAlias(localTableSources.Table, tableAlias);
                    localTableSources.PlSqlExpressionDetail.SetAlias(tableAlias, null, this.input);
                }
            }
            IsTableSourceCreated = true;

            return localTableSources;
        }

        /// <summary>
        /// A null or empty list adds nothing; tables are appended in order and duplicates are kept.
        /// </summary>
        void AddTablesToTableRefList(List<SQLTable> tableList, List<SQLTable> tableRefList)
        {
            if (tableRefList != null && tableRefList.Count > 0)
                tableList.AddRange(tableRefList);
        }

        /// <summary>
        /// Every table in the list gets the same alias, and a null alias clears the alias on all of
        /// them.
        /// </summary>
        void SetTableAlias(List<SQLTable> tableRefAux, ParserRuleReturnScope<IToken> tableAlias)
        {
            foreach (var itm in tableRefAux)
                itm.Alias = tableAlias != null ? tableAlias.Text(input) : null;
        }

        /// <summary>
        /// A null table is skipped, so this overload never adds a null entry.
        /// </summary>
        void AddTableToTableRefList(List<SQLTable> tableRefList, SQLTable sqlTable)
        {
            if (sqlTable != null)
                tableRefList.Add(sqlTable);
        }
        /// <summary>
        /// A null or empty list is skipped; otherwise all tables are appended in order.
        /// </summary>
        void AddTableToTableRefList(List<SQLTable> tableRefList, List<SQLTable> sqlTables)
        {
            if (sqlTables != null && sqlTables.Count > 0)
                tableRefList.AddRange(sqlTables);
        }

        /// <summary>
        /// A subquery source is an SQLTable with an empty Name and the select's QueryOutput as its
        /// SubQuery; a null select gives null.
        /// </summary>
        SQLTable CreateDMLTableExpressionClause(PlSqlStatementLinksReturnValue selectStatement, ParserRuleReturnScope<IToken> sclause)
        {
            SQLTable table = null;
            if (selectStatement != null)
            {
                table = new SQLTable();
                table.Name = "";
                table.SubQuery = selectStatement.QueryOutput;
            }
            return table;
        }
        /// <summary>
        /// A null token gives a null table; otherwise the token text becomes the table name through
        /// the string overload.
        /// </summary>
        SQLTable CreateDMLTableExpressionClause(ParserRuleReturnScope<IToken> tableViewName)
        {
            string tableName = null;
            if (tableViewName != null)
            {
                tableName = tableViewName.Text(input);
            }

            return CreateDMLTableExpressionClause(tableName);
        }

        /// <summary>
        /// A named source has no SubQuery, which is how callers can tell it apart from the
        /// empty-named subquery shape.
        /// </summary>
        SQLTable CreateDMLTableExpressionClause(string tableViewName)
        {
            SQLTable table = null;
            if (tableViewName != null)
            {
                table = new SQLTable();
                table.Name = tableViewName;
                table.SubQuery = null;
            }

            return table;
        }

        /// <summary>
        /// Collection expressions use the same two shapes: a subquery output with an empty name, or
        /// the expression text as the name with no SubQuery.
        /// </summary>
        SQLTable CreateTableCollectionExpression(QueryOutput subQueryOutput)
        {
            SQLTable table = null;
            if (subQueryOutput != null)
            {
                table = new SQLTable();
                table.Name = "";
                table.SubQuery = subQueryOutput;
            }
            return table;
        }

        SQLTable CreateTableCollectionExpression(ParserRuleReturnScope<IToken> expression)
        {
            SQLTable table = null;
            if (expression != null)
            {
                table = new SQLTable();
                table.Name = expression.Text(input);
                table.SubQuery = null;
            }

            return table;
        }

        /// <summary>
        /// Object members, varray types and nested table types are all created with the
        /// Sql_ViewColumns item type.
        /// </summary>
        VESqlServerItem CreateObjectMember(ParserRuleReturnScope<IToken> name, ParserRuleReturnScope<IToken> dataType, ParserRuleReturnScope<IToken> sqlObjectTypeAttribute)
        {
            return this.ItemsManager.CreateObjectMemberItem(name, dataType, sqlObjectTypeAttribute, VEItemType.PL_Column);
        }

        void CreateVarrayTypeItem(type_spec_return dataType, ParserRuleReturnScope<IToken> exp, ParserRuleReturnScope<IToken> notKey, ParserRuleReturnScope<IToken> nullKey)
        {
            var item = this.ItemsManager.CreateVarrayTypeItem(dataType, exp, notKey, nullKey, VEItemType.PL_Column);

            // The type name links of the varray's element type are stored as ancestor links of the
            // new item, so dataType must be non-null.
            StoreAncestorLink(dataType.typeNameLinks, item);
        }

        void CreateNestedTableTypeItem(ParserRuleReturnScope<IToken> dataType, ParserRuleReturnScope<IToken> notKey, ParserRuleReturnScope<IToken> nullKey)
        {
            this.ItemsManager.CreateNestedTableTypeItem(dataType, notKey, nullKey, VEItemType.PL_Column);
        }


        /// <summary>
        /// Moves the item's end to the stop token's StopIndex and copies that token's
        /// CharPositionInLine; a null stop token leaves the item unchanged.
        /// </summary>
        void UpdateStopToken(VESqlServerItem selectStmtItem, IToken selectStatementStopToken)
        {
            if (selectStatementStopToken == null)
                return;

            selectStmtItem.EndIndex = selectStatementStopToken.StopIndex;
            selectStmtItem.CharPositionInLine = selectStatementStopToken.CharPositionInLine;
        }

        /// <summary>
        /// After extending the end, it replaces the description with one built from the full
        /// statement text.
        /// </summary>
        void UpdateStopToken(VESqlServerItem selectStmtItem, select_statement_return selectStatement)
        {
            UpdateStopToken(selectStmtItem, selectStatement.Stop);
            selectStmtItem.Description = this.ItemsManager.GetPLSQLStatementDescription(selectStatement.Text(input));
        }

        /// <summary>
        /// Same as the select overload, but uses the subquery's stop token and text.
        /// </summary>
        void UpdateStopToken(VESqlServerItem selectStmtItem, subquery_return sq)
        {
            UpdateStopToken(selectStmtItem, sq.Stop);
            selectStmtItem.Description = this.ItemsManager.GetPLSQLStatementDescription(sq.Text(input));
        }

        /// <summary>
        /// dml_select_insert_delete_update_merge_statements
        /// </summary>
        /// <returns></returns>
        VESqlServerItem CreateSQLStatementItemAndOpenScope(VEItemType type)
        {

            // Start and stop are both the next unconsumed token, LT(1), so the item covers only
            // the first keyword until UpdateStopToken extends it.
            var start = input.LT(1);
            var selectStatement = new ParserRuleReturnScope<IToken>();
            selectStatement.Start = start;
            selectStatement.Stop = start;
            var selectStmtItem = ItemsManager.CreateSQLStatementItem(selectStatement, selectStatement.Start.Text, type); // this will assign description for us

            return selectStmtItem;
        }

        /// <summary>
        /// For each TableRef link among the MERGE sources, one statement is built and processed
        /// against a single shared statement item. Its table links are a copy of the sources plus a
        /// clone of that link, placed at the branch's tokens. Example: two TableRef links give two
        /// ProcessSQLStatement calls on the same item. Nothing happens without source links, and
        /// columnExpLinks must be non-null.
        /// </summary>
        void CreateAndProcessMergeStatementItem(PlSqlExpressionDetails tableSources, IToken start, IToken stop, VEItemType type, PlSqlExpressionDetails columnExpLinks)
        {
            if (tableSources == null || tableSources.Links == null || tableSources.Links.Count==0)
                return;

            var psr = GetStatementByItemType(start, stop, type);
            var linkLocationType = GetLinkLocationType(type);
            var selectStmtItem = ItemsManager.CreateSQLStatementItem(psr, psr.Start.Text, type);
            foreach (var sourceItem in tableSources.Links)
            {
                if (sourceItem.TypeOfLink != VELinkType.PL_TableOrView_Reference)
                    continue;

                // Link the target table to the source table
                var linkTo = VEPlSqlServerLink.Clone(sourceItem);
                // The clone, not the original source link, receives the branch location type and
                // token position, so tableSources keeps its own values.
                linkTo.LinkLocationType = linkLocationType;
                linkTo.SetLocationFromToken(psr);
                // A fresh copy is made on each pass, so the clone goes into the copy.
                // tableSources.Links, which is being enumerated, never changes; adding to it
                // during the loop would throw.
                var pexp = CopyExpressionDetails(tableSources);
                pexp.Links.Add(linkTo);
                PlSqlStatementLinksReturnValue value = new PlSqlStatementLinksReturnValue();
                value.Statement.TableLinks.Add(pexp);
                // Column links are attached only when they hold links or nested statements. The
                // same columnExpLinks object is reused on every pass.
                if (columnExpLinks.Links.Count > 0 || columnExpLinks.Statements.Count > 0)
                {
                    value.Statement.ColumnLinks.Add(columnExpLinks);
                }

                this.SetLinkLocationTypeToColumns(value.Statement, linkLocationType);
                ProcessSQLStatement(psr, value, selectStmtItem);
            }
        }

        /// <summary>
        /// Sets the location type on the column links of a statement and recurses into the nested
        /// statements of each column expression. Only ColumnRefLink and ColumnUpdateRef links are
        /// changed; links of other types keep their location.
        /// </summary>
        public void SetLinkLocationTypeToColumns(VEPlSqlStatement sqlStatement, VELinkLocationType linkLocationType)
        {
            foreach (var exp in sqlStatement.ColumnLinks)
            {
                foreach (var link in exp.Links)
                {
                    if (!IsValidLink(link.TypeOfLink))
                    {
                        continue;
                    }
                    link.LinkLocationType = linkLocationType;
                }

                foreach (var stmt in exp.Statements)
                {
                    SetLinkLocationTypeToColumns(stmt, linkLocationType);
                }
            }
        }

        private bool IsValidLink(VELinkType linkType)
        {
            switch (linkType)
            {
                case VELinkType.ColumnRefLink:
                case VELinkType.PL_Column_Reference:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Makes a shallow copy in which Statements is the same list object, not a duplicate. Links
        /// is not copied, so the new object holds only what the caller adds. Alias fields are
        /// copied only when the alias is non-empty; otherwise they keep the new object's defaults.
        /// </summary>
        PlSqlExpressionDetails CopyExpressionDetails(PlSqlExpressionDetails tableSources)
        {
            var pexp = new PlSqlExpressionDetails();
            pexp.Statements = tableSources.Statements; // no need to copy. it's a column link
            pexp.ExpressionTypeLink = tableSources.ExpressionTypeLink;
            pexp.IsColumnExpression = tableSources.IsColumnExpression;
            pexp.IsStatement = tableSources.IsStatement;

            if (!string.IsNullOrEmpty(tableSources.Alias))
            {
                pexp.Alias = tableSources.Alias;
                pexp.AliasStartIndex = tableSources.AliasStartIndex;
                pexp.AliasEndIndex = tableSources.AliasEndIndex;
                pexp.AliasCharPositionInLine = tableSources.AliasCharPositionInLine;
                pexp.AliasLineNumber = tableSources.AliasLineNumber;
            }
            return pexp;
        }

        /// <summary>
        /// Maps a MERGE branch item type to its link location type; every other item type maps to
        /// MergeOnCondition.
        /// </summary>
        VELinkLocationType GetLinkLocationType(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.PL_SQL_Insert:
                    return VELinkLocationType.SQL_Insert_Into;
                case VEItemType.PL_SQL_Update:
                    return VELinkLocationType.SQL_Update_Set;
                case VEItemType.PL_SQL_Delete:
                    return VELinkLocationType.SQL_Deleted_Table;
                default:
                    return VELinkLocationType.SQL_Merge_Using;
            }
        }
    }
}
