/*
 * Helpers called from the parser's grammar actions that turn parsed names into dependency links
 * and attach them to the statement being built. Most methods get links from ItemsManager or the
 * shared CreateLink helpers and wrap them in a PlSqlExpressionDetails. They attach that detail to
 * a statement's TableLinks or ColumnLinks and register the same links in the current scope through
 * AddLinkToCurrentScope or AddLinksToCurrentScope. Nested statements such as subqueries or
 * explained statements travel as entries in a detail's Statements list, so a tree of statements
 * builds up as rules return. Derived tables from subquery factoring follow a set order: create the
 * item, set its indices, link it into the statement, then build its columns.
 */
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
using Talmerex.VisualExpert.ParserV2.Model;

#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
        #region Expression methods

        /// <summary>
        /// For f(1, x), an argument such as the literal that yields no links, no statements and no
        /// alias is skipped, while x yields a link and is added, so the list ends with one entry;
        /// argument order among the kept entries is preserved.
        /// </summary>
        private void AddFunctionArgumentToExpressionList(ref List<PlSqlExpressionDetails> lstArgumentExpDetail, PlSqlExpressionDetails expLinks)
        {
            // track the argument if it's not empty or has a named parameter (indicated by Alias)
            if ((expLinks.Links.Count > 0 || expLinks.Statements.Count > 0) || !string.IsNullOrEmpty(expLinks.Alias))
            {
                lstArgumentExpDetail.Add(expLinks);
            }
        }

        /// <summary>
        /// The type-name links are wrapped in a temporary detail so they go through
        /// MergePlSqlExpressionDetails like any other part, rather than being appended straight to
        /// expLinks.Links; they are not registered in the scope here.
        /// </summary>
        private void AddTypeNameLinksToExpressionDetails(ref PlSqlExpressionDetails expLinks, List<VEPlSqlServerLink> typeNameLinks)
        {
            PlSqlExpressionDetails typeName = new PlSqlExpressionDetails();
            typeName.Links.AddRange(typeNameLinks);
            MergePlSqlExpressionDetails(ref expLinks, typeName);
        }


        /// <summary>
        /// Unqualified star: ItemsManager builds the single link, it is registered in the current
        /// scope, and it is merged into the caller's expression as a one-link detail.
        /// </summary>
        private void CreateExpressionDetailsForStarColumn(ref PlSqlExpressionDetails expLinks, IToken star)
        {
            VEPlSqlServerLink starColumnLink = this.ItemsManager.CreateStarColumnLink(star);
            this.AddLinkToCurrentScope(starColumnLink);
            PlSqlExpressionDetails starColumn = new PlSqlExpressionDetails();
            starColumn.Links.Add(starColumnLink);

            MergePlSqlExpressionDetails(ref expLinks, starColumn);
        }

        /// <summary>
        /// Qualified star such as t.*: the table or view name and the star token are resolved
        /// together into one link list, which is merged into the expression and then registered in
        /// the scope.
        /// </summary>
        private void CreateExpressionDetailsForStarColumn(ref PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> tableViewName, IToken star)
        {
            List<VEPlSqlServerLink> tableOrViewNameLinks = this.GetLinksForTableViewNameWithStarColumn(tableViewName, star);
            PlSqlExpressionDetails tableOrViewName = new PlSqlExpressionDetails();
            tableOrViewName.Links.AddRange(tableOrViewNameLinks);

            MergePlSqlExpressionDetails(ref expLinks, tableOrViewName);
            this.AddLinksToCurrentScope(tableOrViewNameLinks);
        }

        /// <summary>
        /// ItemsManager builds the model-name links from the whole rule result; they are merged
        /// into the expression and then registered in the scope.
        /// </summary>
        private void CreateExpressionDetailsForModelName(ref PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> modelName)
        {
            List<VEPlSqlServerLink> modelNameLinks = this.ItemsManager.CreateModelNameLinks(modelName);
            PlSqlExpressionDetails modelNameExpressionDetails = new PlSqlExpressionDetails();
            modelNameExpressionDetails.Links.AddRange(modelNameLinks);

            MergePlSqlExpressionDetails(ref expLinks, modelNameExpressionDetails);
            this.AddLinksToCurrentScope(modelNameLinks);
        }

        /// <summary>
        /// Unlike the model-name case, the main model name yields a single link that is appended
        /// directly to expLinks.Links with no merge step, and then registered in the scope.
        /// </summary>
        private void CreateExpressionDetailsForMainModelName(ref PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> mainModelName)
        {
            VEPlSqlServerLink mainModelNameLink = this.CreateLink(mainModelName);
            expLinks.Links.Add(mainModelNameLink);
            this.AddLinkToCurrentScope(mainModelNameLink);
        }

        /// <summary>
        /// Handled like the main model name: one link from CreateLink, appended directly to the
        /// expression and registered in the scope.
        /// </summary>
        private void CreateExpressionDetailsForReferenceModelName(ref PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> referenceModelName)
        {
            VEPlSqlServerLink referenceModelNameLink = this.CreateLink(referenceModelName);
            expLinks.Links.Add(referenceModelNameLink);
            this.AddLinkToCurrentScope(referenceModelNameLink);
        }

        /// <summary>
        /// Forwards to the overload below, using the detail carried inside the table-source return
        /// value.
        /// </summary>
        private void SetTableAlias(TableLinksExpressionReturnValue localTableSources, ParserRuleReturnScope<IToken> tableAlias)
        {
            SetTableAlias(localTableSources.PlSqlExpressionDetail, tableAlias);
        }

        private void SetTableAlias(PlSqlExpressionDetails localTableSources, ParserRuleReturnScope<IToken> tableAlias)
        {
            // A table source without an alias is left as it is; otherwise the alias is taken from
            // the rule result and the parser's token stream, with null passed as the second
            // argument.
            if (tableAlias != null)
            {
                localTableSources.SetAlias(tableAlias, null, this.input);
            }
        }

        /// <summary>
        /// The inner statement goes into the Statements list of a new detail, and that detail is
        /// appended to the outer statement's ColumnLinks; this is how every nested statement below
        /// but the INTO targets is attached. Only the outer value's Statement is changed, not the
        /// value itself.
        /// </summary>
        private void AddPlSqlStatementAsColumnLinkExpression(
            ref PlSqlStatementLinksReturnValue plsqlStatement,
            PlSqlStatementLinksReturnValue columnLinksPlSqlStatement)
        {
            PlSqlExpressionDetails subqueryLink = new PlSqlExpressionDetails();
            subqueryLink.Statements.Add(columnLinksPlSqlStatement.Statement);
            plsqlStatement.Statement.ColumnLinks.Add(subqueryLink);
        }

        /// <summary>
        /// Builds the same wrapper as the column variant: the inner statement goes into a new
        /// detail that is appended to the outer statement's TableLinks.
        /// </summary>
        private void AddPlSqlStatementAsTableLinkExpression(
            ref PlSqlStatementLinksReturnValue plsqlStatement,
            PlSqlStatementLinksReturnValue tableLinksPlSqlStatement)
        {
            PlSqlExpressionDetails subqueryLink = new PlSqlExpressionDetails();
            subqueryLink.Statements.Add(tableLinksPlSqlStatement.Statement);
            plsqlStatement.Statement.TableLinks.Add(subqueryLink);
        }

        #endregion

        #region Select statement methods

        /// <summary>
        /// The explained select becomes a nested statement of the explain statement; the insert,
        /// update, delete and merge variants below do the same for their statement kinds.
        /// </summary>
        private void AddSelectStatementToExplainStatement(ref PlSqlStatementLinksReturnValue plsqlExplainStatement, PlSqlStatementLinksReturnValue plsqlSelectStatement)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref plsqlExplainStatement, plsqlSelectStatement);
        }

        #endregion

        #region Insert statement methods

        private void AddInsertStatementToExplainStatement(ref PlSqlStatementLinksReturnValue plsqlExplainStatement, PlSqlStatementLinksReturnValue plsqlInsertStatement)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref plsqlExplainStatement, plsqlInsertStatement);
        }

        #endregion

        #region Update statement methods

        private void AddUpdateStatementToExplainStatement(ref PlSqlStatementLinksReturnValue plsqlExplainStatement, PlSqlStatementLinksReturnValue plsqlUpdateStatement)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref plsqlExplainStatement, plsqlUpdateStatement);
        }

        #endregion

        #region Delete statement methods

        private void AddDeleteStatementToExplainStatement(ref PlSqlStatementLinksReturnValue plsqlExplainStatement, PlSqlStatementLinksReturnValue plsqlDeleteStatement)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref plsqlExplainStatement, plsqlDeleteStatement);
        }

        #endregion

        #region Merge statement methods

        private void AddMergeStatementToExplainStatement(ref PlSqlStatementLinksReturnValue plsqlExplainStatement, PlSqlStatementLinksReturnValue plsqlMergeStatement)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref plsqlExplainStatement, plsqlMergeStatement);
        }

        #endregion

        #region Common methods

        /// <summary>
        /// Builds the links for a possibly qualified column name and changes only the final link of
        /// the dependant chain to SQLColumn; for a.b.c only the link that ends the chain is
        /// retyped. If no final link is found, nothing is retyped and the list is returned as it
        /// was created.
        /// </summary>
        private List<VEPlSqlServerLink> GetColumnLinksFromName(ParserRuleReturnScope<IToken> columnName)
        {
            List<VEPlSqlServerLink> columnLinks = this.CreateColumnLinks(columnName);

            VEPlSqlServerLink lastLink = this.ItemsManager.GetLastLinkFromDependantLink(columnLinks.LastOrDefault());
            if (lastLink != null)
            {
                lastLink.TypeOfLink = VELinkType.PL_Column_Reference;
            }
            return columnLinks;
        }

        private void AddColumnLinksToExpression(ref PlSqlExpressionDetails columnExpLinks, ParserRuleReturnScope<IToken> columnName)
        {
            List<VEPlSqlServerLink> columnLinks = this.GetColumnLinksFromName(columnName);

            // tell the parent expression detail about this column
            if (columnExpLinks.Links.Count > 0 || columnExpLinks.Statements.Count > 0)
            {
                // table name definition at front of a column definition will mean that there's already a preceding link
                PlSqlExpressionDetails columnLinksDetails = new PlSqlExpressionDetails();
                columnLinksDetails.Links.AddRange(columnLinks);
                MergePlSqlExpressionDetails(ref columnExpLinks, columnLinksDetails);
            }
            else
            {
                // if this is the first column link, then there's no existing previous link;
                columnExpLinks.Links.AddRange(columnLinks);
            }
            // Scope registration happens on both branches, after the links are stored in the
            // expression.
            this.AddLinksToCurrentScope(columnLinks);
        }

        /// <summary>
        /// Each call appends its own detail to ColumnLinks and tags it WhereCondition after storing
        /// it, so naming the same column twice gives two separate entries.
        /// </summary>
        private void AddColumnLinksToStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, ParserRuleReturnScope<IToken> columnName)
        {
            List<VEPlSqlServerLink> columnLinks = this.GetColumnLinksFromName(columnName);

            PlSqlExpressionDetails columnLink = new PlSqlExpressionDetails();
            columnLink.Links.AddRange(columnLinks);

            plSqlStatement.Statement.ColumnLinks.Add(columnLink);
            this.AddLinksToCurrentScope(columnLinks);

            SetLinkLocationType(columnLink, VELinkLocationType.SQL_Where);
        }

        /// <summary>
        /// The table or view links are wrapped by GetDummyExpressionDetailsForLinks, appended to
        /// the statement's TableLinks and then registered in the scope.
        /// </summary>
        private void AddTableLinksToStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, ParserRuleReturnScope<IToken> tableName)
        {
            List<VEPlSqlServerLink> tableLinks = this.CreateTableOrViewLinks(tableName);
            PlSqlExpressionDetails dependantTableLink = this.GetDummyExpressionDetailsForLinks(tableLinks);

            plSqlStatement.Statement.TableLinks.Add(dependantTableLink);
            this.AddLinksToCurrentScope(tableLinks);
        }

        /// <summary>
        /// Uses the same wrapping as the statement variant, but an expression has no TableLinks of
        /// its own. The wrapped table links are therefore placed in a new VEPlSqlStatement built
        /// with true, and that statement is added to the expression's Statements.
        /// </summary>
        private void AddTableLinksToExpression(ref PlSqlExpressionDetails tableExpLinks, ParserRuleReturnScope<IToken> tableName)
        {
            List<VEPlSqlServerLink> tableLinks = this.CreateTableOrViewLinks(tableName);
            PlSqlExpressionDetails dependantTableLink = this.GetDummyExpressionDetailsForLinks(tableLinks);

            VEPlSqlStatement dummyStatement = new VEPlSqlStatement(true);
            dummyStatement.TableLinks.Add(dependantTableLink);
            tableExpLinks.Statements.Add(dummyStatement);
            this.AddLinksToCurrentScope(tableLinks);
        }

        #endregion
        #region Insert statement methods

        /// <summary>
        /// The INTO clause result is nested into the insert statement through
        /// AddPlSqlStatementAsTableLinkExpression.
        /// </summary>
        private void AddInsertIntoClauseToStatement(ref PlSqlStatementLinksReturnValue insertStatement, PlSqlStatementLinksReturnValue insertIntoClauseStatement)
        {
            this.AddPlSqlStatementAsTableLinkExpression(ref insertStatement, insertIntoClauseStatement);
        }

        /// <summary>
        /// A VALUES clause that produced neither links nor statements is ignored; only a stored
        /// clause is tagged Expression.
        /// </summary>
        private void AddValueClauseToStatement(ref PlSqlStatementLinksReturnValue insertStatement, PlSqlExpressionDetails valueClauseExpLinks)
        {
            if (valueClauseExpLinks.Links.Count > 0 || valueClauseExpLinks.Statements.Count > 0)
            {
                insertStatement.Statement.ColumnLinks.Add(valueClauseExpLinks);

                SetLinkLocationType(valueClauseExpLinks, VELinkLocationType.SQL_Insert_Values);
            }
        }

        /// <summary>
        /// Each non-empty returning column is tagged Returning and appended to ColumnLinks in list
        /// order. Empty ones are skipped, and an empty list changes nothing.
        /// </summary>
        private void AddStaticRetunringClauseToStatement(ref PlSqlStatementLinksReturnValue plsSqlstatement, List<ColumnLinksExpressionReturnValue> columnSources)
        {
            foreach (ColumnLinksExpressionReturnValue columnSource in columnSources)
            {
                if ((columnSource.PlSqlExpressionDetail.Links.Count > 0 || columnSource.PlSqlExpressionDetail.Statements.Count > 0))
                {
                    SetLinkLocationType(columnSource.PlSqlExpressionDetail, VELinkLocationType.SQL_Returning);

                    plsSqlstatement.Statement.ColumnLinks.Add(columnSource.PlSqlExpressionDetail);
                }
            }
        }

        /// <summary>
        /// The select that feeds an INSERT ... SELECT is nested into the insert statement as a
        /// column-link expression.
        /// </summary>
        private void AddSelectStatementToInsertStatement(ref PlSqlStatementLinksReturnValue plsqlExplainStatement, PlSqlStatementLinksReturnValue plsqlSelectStatement)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref plsqlExplainStatement, plsqlSelectStatement);
        }

        #endregion
        #region Multitable insert statement methods

        /// <summary>
        /// Each INTO element of a multitable insert is nested the same way as a single INTO clause,
        /// so three elements give three nested entries.
        /// </summary>
        private void AddMultiTableElementToStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, PlSqlStatementLinksReturnValue multiTableElement)
        {
            this.AddPlSqlStatementAsTableLinkExpression(ref plSqlStatement, multiTableElement);
        }

        /// <summary>
        /// A conditional insert clause, with its WHEN and ELSE parts handled by the helpers below,
        /// is nested into the statement as a column-link expression.
        /// </summary>
        private void AddConditionalInsertClauseToStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, PlSqlStatementLinksReturnValue conditionalInsertClause)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref plSqlStatement, conditionalInsertClause);
        }

        private void AddConditionLinksToStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, PlSqlExpressionDetails columnExpressionLinks)
        {
            // follow from AddColumnLinksToCondition; let's try to get links from condition if any exist
            if (columnExpressionLinks.Links.Count > 0 || columnExpressionLinks.Statements.Count > 0)
            {
                plSqlStatement.Statement.ColumnLinks.Add(columnExpressionLinks);
            }
        }

        private void AddConditionalInsertWhenPartToStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, PlSqlStatementLinksReturnValue conditionalInsertWhenPartStatement)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref plSqlStatement, conditionalInsertWhenPartStatement);
        }

        private void AddConditionalInsertElsePartToStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, PlSqlStatementLinksReturnValue conditionalInsertElsePartStatement)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref plSqlStatement, conditionalInsertElsePartStatement);
        }

        #endregion

        #region Update statement methods

        /// <summary>
        /// Unlike most adders here, the table source is appended without an emptiness check after
        /// being tagged From, so even an empty source creates an entry.
        /// </summary>
        private void AddTableSourceLinks(ref PlSqlStatementLinksReturnValue plsSqlstatement, TableLinksExpressionReturnValue tableSource)
        {
            SetLinkLocationType(tableSource.PlSqlExpressionDetail, VELinkLocationType.SQL_From);

            plsSqlstatement.Statement.TableLinks.Add(tableSource.PlSqlExpressionDetail);
        }

        /// <summary>
        /// The UpdateExpressionSet tag is applied before the emptiness check, so an empty SET
        /// clause is tagged but not stored.
        /// </summary>
        private void AddColumnSourceLinks(ref PlSqlStatementLinksReturnValue updateStatement, PlSqlExpressionDetails updateSetClause)
        {
            this.SetLinkLocationType(updateSetClause, VELinkLocationType.SQL_Update_Set);

            if (updateSetClause.Links.Count > 0 || updateSetClause.Statements.Count > 0)
            {
                updateStatement.Statement.ColumnLinks.Add(updateSetClause);
            }
        }

        /// <summary>
        /// Delegates to AddExpressionAsColumnLinks, with the SET clause detail as the target that
        /// receives the column expression.
        /// </summary>
        private void AddColumnBaseUpdateSetClauseToExpression(ref PlSqlExpressionDetails plsSqlstatement, PlSqlExpressionDetails columnExpLinks)
        {
            this.AddExpressionAsColumnLinks(ref plsSqlstatement, columnExpLinks);
        }

        /// <summary>
        /// Emptiness is judged on the subquery statement itself, by its ColumnLinks and TableLinks;
        /// a subquery that produced neither is not added to the expression.
        /// </summary>
        private void AddSubqueryToExpression(ref PlSqlExpressionDetails columnExpLinks, PlSqlStatementLinksReturnValue subqueryStatement)
        {
            if (subqueryStatement.Statement.ColumnLinks.Count > 0 || subqueryStatement.Statement.TableLinks.Count > 0)
            {
                columnExpLinks.Statements.Add(subqueryStatement.Statement);
            }
        }

        /// <summary>
        /// Used for call statement. 
        /// </summary>
        private void AddExpressionToCallStatement(PlSqlStatementLinksReturnValue plsSqlstatement, PlSqlExpressionDetails plSqlExpressionDetails)
        {
            // Call arguments that yielded no links and no statements are skipped.
            if (plSqlExpressionDetails.Links.Count > 0 || plSqlExpressionDetails.Statements.Count > 0)
            {
                plsSqlstatement.Statement.ColumnLinks.Add(plSqlExpressionDetails);
            }
        }

        /// <summary>
        /// Bind variables of a call pass the same test and land in the same ColumnLinks list as
        /// ordinary argument expressions.
        /// </summary>
        private void AddBindVariableToCallStatement(PlSqlStatementLinksReturnValue plsSqlstatement, PlSqlExpressionDetails plSqlExpressionDetails)
        {
            if (plSqlExpressionDetails.Links.Count > 0 || plSqlExpressionDetails.Statements.Count > 0)
            {
                plsSqlstatement.Statement.ColumnLinks.Add(plSqlExpressionDetails);
            }
        }

        #endregion

        #region TableExpressionClause methods

        /// <summary>
        /// The table or view links go straight into the local detail's Links, without
        /// GetDummyExpressionDetailsForLinks, and are registered in the scope.
        /// </summary>
        private void CreateTableExpressionLinksFromTableViewName(ref PlSqlExpressionDetails localTableSources, ParserRuleReturnScope<IToken> tableViewName)
        {
            List<VEPlSqlServerLink> dependantLinks = this.CreateTableOrViewLinks(tableViewName);
            localTableSources.Links.AddRange(dependantLinks);
            this.AddLinksToCurrentScope(dependantLinks);
        }

        /// <summary>
        /// Only the links of the given details are copied and registered; their Statements list is
        /// not carried into the table source.
        /// </summary>
        private void CreateTableExpressionLinksFromTableViewName(PlSqlExpressionDetails localTableSources, PlSqlExpressionDetails expressionDetails)
        {
            localTableSources.Links.AddRange(expressionDetails.Links);
            this.AddLinksToCurrentScope(expressionDetails.Links);
        }

        /// <summary>
        /// A subquery used as a table source sets IsStatement on the detail and nests the select;
        /// none of its links are registered in the scope here.
        /// </summary>
        private void CreateTableExpressionLinksFromSelectStatement(
            ref PlSqlExpressionDetails localTableSources,
            PlSqlStatementLinksReturnValue selectStatement)
        {
            localTableSources.IsStatement = true;
            localTableSources.Statements.Add(selectStatement.Statement);
        }

        #endregion

        #region Merge statement methods

        /// <summary>
        /// Returns the same detail that was appended to TableLinks, so the caller keeps hold of the
        /// stored entry for the merge target.
        /// </summary>
        private PlSqlExpressionDetails AddTableLinksToMergeStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, ParserRuleReturnScope<IToken> tableName)
        {
            List<VEPlSqlServerLink> tableLinks = this.CreateTableOrViewLinks(tableName);
            PlSqlExpressionDetails dependantTableLink = this.GetDummyExpressionDetailsForLinks(tableLinks);

            plSqlStatement.Statement.TableLinks.Add(dependantTableLink);
            this.AddLinksToCurrentScope(tableLinks);

            return dependantTableLink;
        }

        /// <summary>
        /// Merge column expressions are stored only when they hold links or statements.
        /// </summary>
        private void AddColumnsToMergeStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, PlSqlExpressionDetails columnExpLinks)
        {
            if (columnExpLinks.Links.Count > 0 || columnExpLinks.Statements.Count > 0)
            {
                plSqlStatement.Statement.ColumnLinks.Add(columnExpLinks);
            }
        }

        /// <summary>
        /// This helper and the merge WHERE, DELETE and INSERT helpers below all pass the clause
        /// detail to AddExpressionAsColumnLinks as the target.
        /// </summary>
        private void AddExpressionToMergeUpdateClause(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails columnExpLinks)
        {
            this.AddExpressionAsColumnLinks(ref expLinks, columnExpLinks);
        }

        private void AddWhereClauseToMergeUpdateClause(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails columnExpLinks)
        {
            this.AddExpressionAsColumnLinks(ref expLinks, columnExpLinks);
        }

        private void AddMergeUpdateDeletePartToMergeUpdateClause(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails columnExpLinks)
        {
            this.AddExpressionAsColumnLinks(ref expLinks, columnExpLinks);
        }

        private void AddExpressionToMergeInsertClause(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails valueExpressionLinks)
        {
            this.AddExpressionAsColumnLinks(ref expLinks, valueExpressionLinks);
        }

        private void AddWhereClauseToMergeInsertClause(ref PlSqlExpressionDetails plsSqlstatement, PlSqlExpressionDetails columnExpLinks)
        {
            this.AddExpressionAsColumnLinks(ref plsSqlstatement, columnExpLinks);
        }

        #endregion

        #region Lock table statement methods

        /// <summary>
        /// The lock-table detail is appended to TableLinks as given, with no emptiness check.
        /// </summary>
        private void AddTableLinksToStatement(ref PlSqlStatementLinksReturnValue plSqlStatement, PlSqlExpressionDetails plSqlExpressionDetails)
        {
            plSqlStatement.Statement.TableLinks.Add(plSqlExpressionDetails);
        }

        /// <summary>
        /// Each lock-table element is nested into the lock statement as a column-link expression.
        /// </summary>
        private void AddLockTableElementToLockTableStatement(ref PlSqlStatementLinksReturnValue lockTableStatement, PlSqlStatementLinksReturnValue lockTableElement)
        {
            this.AddPlSqlStatementAsColumnLinkExpression(ref lockTableStatement, lockTableElement);
        }

        /// <summary>
        /// The WAIT or NOWAIT part is appended to ColumnLinks with no emptiness check, so even an
        /// empty detail creates an entry.
        /// </summary>
        private void AddWaitNowaitPartToLockTable(ref PlSqlStatementLinksReturnValue lockTableStatement, PlSqlExpressionDetails WaitNowaitPart)
        {
            lockTableStatement.Statement.ColumnLinks.Add(WaitNowaitPart);
        }

        #endregion

        #region Returning clause methods

        /// <summary>
        /// CreateColumnFromExpressionLinks turns the expression into a column source, which is kept
        /// only if its detail holds links or statements. AddStaticRetunringClauseToStatement later
        /// applies the same test again before storing.
        /// </summary>
        private void AddExpressionToStaticReturningClause(ref List<ColumnLinksExpressionReturnValue> staticReturningClause, PlSqlExpressionDetails expressionDetails)
        {
            ColumnLinksExpressionReturnValue columnSource = new ColumnLinksExpressionReturnValue();
            this.CreateColumnFromExpressionLinks(columnSource, expressionDetails);

            if (columnSource.PlSqlExpressionDetail.Links.Count > 0 || columnSource.PlSqlExpressionDetail.Statements.Count > 0)
            {
                staticReturningClause.Add(columnSource);
            }
        }

        #endregion

        #region SubquerySqlStatement methods

        /// <summary>
        /// Each input statement becomes one TableLinks entry of a new statement, one detail per
        /// input and in list order. Three inputs give three TableLinks entries and no ColumnLinks,
        /// and an empty list gives a statement with no links at all.
        /// </summary>
        private PlSqlStatementLinksReturnValue CreateCombinedStatement(List<PlSqlStatementLinksReturnValue> statements)
        {
            PlSqlStatementLinksReturnValue combinedStatement = new PlSqlStatementLinksReturnValue();
            foreach (PlSqlStatementLinksReturnValue statement in statements)
            {
                PlSqlExpressionDetails tableLink = new PlSqlExpressionDetails();
                tableLink.Statements.Add(statement.Statement);
                combinedStatement.Statement.TableLinks.Add(tableLink);
            }
            return combinedStatement;
        }

        private void AddSubqueryToSelectStatement(ref PlSqlStatementLinksReturnValue selectStatement, PlSqlStatementLinksReturnValue subQueryOutput)
        {
            // if there's a select statement in output then make it a source for the new statement; put it in table sources
            if (subQueryOutput != null)
            {
                // If the current statement already has table sources, the subquery is nested as a
                // column link; a statement with two table links gains one ColumnLinks entry.
                // Otherwise, including when selectStatement is null, the caller's variable is
                // replaced by subQueryOutput, and anything the old statement held is no longer
                // reached through it.
                if (selectStatement != null && selectStatement.Statement.TableLinks.Count > 0)
                {
                    PlSqlExpressionDetails columnLink = new PlSqlExpressionDetails();
                    columnLink.Statements.Add(subQueryOutput.Statement);
                    selectStatement.Statement.ColumnLinks.Add(columnLink);
                }
                else
                {
                    selectStatement = subQueryOutput;
                }
            }
        }

        private void AddSubqueryFactoringStatements(
            ref List<PlSqlStatementLinksReturnValue> list,
            PlSqlStatementLinksReturnValue factoringElementStatement)
        {
            // A factoring element with neither column links nor table links is left out of the
            // list.
            if (factoringElementStatement.Statement.ColumnLinks.Count > 0 || factoringElementStatement.Statement.TableLinks.Count > 0)
            {
                list.Add(factoringElementStatement);
            }
        }

        private VESqlServerItem CreateDerivedTableItem(ParserRuleReturnScope<IToken> tableName)
        {
            // create item in ItemsManager
            VESqlServerItem derivedTable = this.ItemsManager.CreateDerivedTableItem(tableName, VEItemType.PL_Table);
            // The item is returned for the next steps: UpdateIndices,
            // AddDerivedTableLinkToStatement and the column builders.
            return derivedTable;
        }

        private void UpdateIndices(VESqlServerItem derivedTable, IToken start, IToken stop)
        {
            // update indices that include the end part
            derivedTable.StartIndex = start.StartIndex;
            // When stop is null, the item ends where the start token ends: a start token covering
            // positions 40 to 45 with no stop token gives an item covering 40 to 45.
            derivedTable.EndIndex = (stop ?? start).StopIndex;
        }

        private void AddDerivedTableLinkToStatement(
            ref PlSqlStatementLinksReturnValue factoringElementStatement,
            ParserRuleReturnScope<IToken> tableName,
            VESqlServerItem derivedTable)
        {
            // The link is resolved right away rather than looked up: it points at the derived
            // table item passed in, is typed SQLTable and marked as an SQL link. It is then
            // appended to TableLinks in its own detail and registered in the scope.
            VEPlSqlServerLink derivedTableLink = this.CreateLink(tableName);
            derivedTableLink.TypeOfLink = VELinkType.PL_TableOrView_Reference;
            derivedTableLink.Destination = derivedTable;
            derivedTableLink.IsResolved = true;
            derivedTableLink.IsSqlLink = true;
            PlSqlExpressionDetails dummyDependantLink = new PlSqlExpressionDetails();
            dummyDependantLink.Links.Add(derivedTableLink);
            factoringElementStatement.Statement.TableLinks.Add(dummyDependantLink);
            this.AddLinkToCurrentScope(derivedTableLink);
        }

        private void CreateDerivedTableColumns(ref QueryOutput tableColumns, ParserRuleReturnScope<IToken> columnName)
        {
            // Each explicitly listed column name becomes an SQLColumn in the shared QueryOutput,
            // so a column list is built by one call per name.
            SQLColumn column = this.CreateSQLColumn(columnName);
            tableColumns.AddToColumns(column);
        }

        private void CreateDerivedTableColumnsItem(VESqlServerItem tableItem, QueryOutput columns)
        {
            // Explicitly listed columns are turned into items through CreateViewColumnsItem, with
            // the type DerivedTableColumn.
            this.ItemsManager.CreateViewColumnsItem(tableItem, columns, VEItemType.PL_Column);
        }

        private void CreateDerivedTableColumnsBySubquery(bool hasColumnClause, VESqlServerItem tableItem, QueryOutput columns)
        {
            // create from subquery columns if no specified columns
            if (!hasColumnClause)
            {
                // When a column clause exists, nothing is built here and the listed columns go
                // through CreateDerivedTableColumnsItem instead.
                this.ItemsManager.CreateDerivedTableColumnsItem(tableItem, columns, VEItemType.PL_Column);
            }
        }

        private void AddDerivedTableColumnLinksToStatement(ref PlSqlStatementLinksReturnValue factoringElementStatement, PlSqlExpressionDetails expLinks)
        {
            // Column expressions of a factoring element are stored only when they hold links or
            // statements.
            if (expLinks.Links.Count > 0 || expLinks.Statements.Count > 0)
            {
                factoringElementStatement.Statement.ColumnLinks.Add(expLinks);
            }
        }

        #endregion


        #region BindVariable methods methods
        private void AddIndicatorPartToBindVariable(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails indicatorExpLinks)
        {
            // While the bind variable detail is still empty, the caller's variable simply takes
            // the indicator's detail instead of merging into an empty one; otherwise the indicator
            // part is merged in. For :v:i, if :v yielded nothing, expLinks becomes the detail
            // produced for :i.
            if (expLinks.Links.Count == 0 && expLinks.Statements.Count == 0)
            {
                expLinks = indicatorExpLinks;
            }
            else
            {
                MergePlSqlExpressionDetails(ref expLinks, indicatorExpLinks);
            }
        }

        private VEPlSqlServerLink CreateBindVariableLink(ParserRuleReturnScope<IToken> bindVariablePart, VEPlSqlServerLink PreviousLink)
        {
            // ItemsManager builds the link from the current part together with the previous link
            // the caller supplies, so the parts of a multi-part bind variable are built in
            // sequence.
            VEPlSqlServerLink bindVariableLink = this.ItemsManager.CreateBindVariableLink(bindVariablePart, PreviousLink);
            return bindVariableLink;
        }

        #endregion
    }
}
