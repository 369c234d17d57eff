/*
 * Helper methods that grammar actions call while parsing T-SQL. They turn parsed identifiers into
 * chains of VETSqlServerLink objects linked through Previous and Next, set each link's type and
 * destination, and then either send the links to the link store through AddLinkToCollection or
 * attach them to statement return values as column and table expression details. Every link is
 * created against the current scope from MyApplication.ScopeManager, or against the default source
 * item when no scope is open, so OpenItemScope and CloseItemScope must be called in pairs around
 * each grammar level. Extended-property parameters are first gathered into a
 * TSQLExtendedProperties object by PopulateExtendedProperties and are applied to declaration
 * descriptions only when ProcessExtendedProperties runs. The trigger helpers build attribute
 * strings that the parse fills in as it goes.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Exceptions;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using System.Linq;
using Antlr.Runtime.Misc;

using System.CodeDom.Compiler;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// creates links from cursor name and adds them to the collection of cursor links
    /// </summary>
    /// <param name="cursorname">cursor identifier object from grammar</param>
    private void CreateAndAddCursorLink(ParserRuleReturnScope<IToken> cursorname)
    {
        VEParserItemBase scopeToChange = GetCurrentScope();
        List<VETSqlServerLink> cursorLinks = this.CreateLinks(cursorname);
        // Only the final link of the name, the cursor itself, becomes CURSOR_NAME; any qualifier
        // links before it keep the type they were created with.
        cursorLinks.LastOrDefault().TypeOfLink = VELinkType.TS_Cursor_Reference;
        AddLinksToCollection(cursorLinks);
    }

    /// <summary>
    /// creates links for variable that is of type cursor and adds them to the collection of cursor links
    /// </summary>
    /// <param name="variable">variable identifier object from grammar</param>
    private void CreateAndAddCursorVariableLink(ParserRuleReturnScope<IToken> variable)
    {
        VEParserItemBase scopeToChange = GetCurrentScope();
        // Only the rule's first token is used, so this produces exactly one link, built with the
        // current scope and SourceCodeId and tagged as a variable reference.
        VETSqlServerLink cursorVariableLink = GetVETSqlServerLinkFromIToken(variable.Start, scopeToChange, SourceCodeId);
        cursorVariableLink.TypeOfLink = VELinkType.TS_Cursor_Reference;
        cursorVariableLink.DestinationType = VEItemType.Variable;
        this.AddLinkToCollection(cursorVariableLink);
    }

    /// <summary>
    /// a link for variable r_value encountered in the declare cursor statement; this may or may not appear in tsql
    /// </summary>
    /// <param name="variable">grammar return value</param>
    private void CreateAndAddVariableLink(IToken variable)
    {
        VEParserItemBase scopeToChange = GetCurrentScope();
        // The token is passed in directly rather than taken from a rule, and the link gets the
        // same CURSOR_VARIABLE_REF tagging as a cursor variable.
        VETSqlServerLink cursorVariableLink = GetVETSqlServerLinkFromIToken(variable, scopeToChange, SourceCodeId);
        cursorVariableLink.TypeOfLink = VELinkType.TS_Cursor_Reference;
        cursorVariableLink.DestinationType = VEItemType.Variable;
        this.AddLinkToCollection(cursorVariableLink);
    }

    /// <summary>
    /// creates links for variable that is of type cursor and adds them to the collection of cursor links
    /// </summary>
    /// <param name="variable">variable identifier object from grammar</param>
    private void CreateAndAddCursorVariableLink(IToken variable)
    {
        VEParserItemBase scopeToChange = GetCurrentScope();
        // Token overload of the rule-based method above; it produces the same single
        // VARIABLE-destination link.
        VETSqlServerLink cursorVariableLink = GetVETSqlServerLinkFromIToken(variable, scopeToChange, SourceCodeId);
        cursorVariableLink.TypeOfLink = VELinkType.TS_Cursor_Reference;
        cursorVariableLink.DestinationType = VEItemType.Variable;
        this.AddLinkToCollection(cursorVariableLink);
    }

    /// <summary>
    /// creates links from a grammar server identifier and adds to links collection
    /// </summary>
    /// <param name="linksColl">the collection of links to be updated</param>
    /// <param name="objName">return value with the object name from grammar</param>
    private void CreateServerLink(List<VETSqlServerLink> linksColl, ParserRuleReturnScope<IToken> objName)
    {
        VEParserItemBase scopeToChange = GetCurrentScope();
        // The links go into the caller's list instead of the store, so the caller decides when and
        // where they are recorded; only the last link is tagged SERVER_REF.
        List<VETSqlServerLink> serverLinks = this.CreateLinks(objName);
        serverLinks.LastOrDefault().TypeOfLink = VELinkType.TS_Server_Reference;
        linksColl.AddRange(serverLinks);
    }

    /// <summary>
    /// adds a list of links to a parent list of links
    /// </summary>
    private void AddLinksToParentCollection(List<VETSqlServerLink> links, List<VETSqlServerLink> childLinks)
    {
        // The same link objects are appended, so both lists share them and later type changes show
        // up in both.
        links.AddRange(childLinks);
    }

    /// <summary>
    /// add link links to existing collection
    /// </summary>
    /// <param name="links">the links collection to be added</param>
    private void AddLinksToCollection(List<VETSqlServerLink> links)
    {
        // Each link is routed on its own, so one list may contain table parameters, head links and
        // dependent links together.
        foreach(VETSqlServerLink link in links)
        {
            AddLinkToCollection(link);
        }
    }

    /// <summary>
    /// add a single link to existing collection
    /// </summary>
    /// <param name="link">the link to be added</param>
    private void AddLinkToCollection(VETSqlServerLink link)
    {
        // Routing rule: table-valued parameter references go to ancestors; a link with no Previous
        // is the head of a name; any other link depends on the link before it. For dbo.Orders, the
        // dbo link has no Previous and is stored as a reference, while the Orders link has
        // Previous set to dbo and is stored as a dependent reference.
        if(link.TypeOfLink == VELinkType.TABLE_REF_AS_PARAMETER)
        {
            StoreIntermediateAncestors(link);
        }
        else if(link.Previous == null)
        {
            StoreIntermediateReferences(link);
        }
        else
        {
            StoreIntermediateDependantReferences(link);
        }
    }

    /// <summary>
    /// creates links for a the name of a module and stores them in the links collection 
    /// </summary>
    /// <param name="linksCollection">the collection of links to be updated</param>
    /// <param name="dbObject">return value with the object name from grammar</param>
    private void CreateModuleNameLinks(List<VETSqlServerLink> linksCollection, ParserRuleReturnScope<IToken> dbObject)
    {
        List<VETSqlServerLink> linksColl = this.CreateLinks(dbObject);
        // SetTableLinkType runs first; the PROCEDURE_REF and PROCEDURE assignments below come
        // after it, so they override whatever it set on the final link of the chain.
        SetTableLinkType(linksColl.LastOrDefault());
        VETSqlServerLink lastLink = GetLastLinkFromDependantLink(linksColl.LastOrDefault());
        lastLink.TypeOfLink = VELinkType.TS_Procedure_Reference;
        lastLink.DestinationType = VEItemType.DB_Procedure;
        linksCollection.AddRange(linksColl);
    }

    /// <summary>
    /// Store name, value and other details of extended property for extraction in later stages
    /// </summary>
    /// <param name="extendedProperty">ExtendedProperty object to hold all details</param>
    /// <param name="execute_param">details of extended property read from TSQL</param>
    private void PopulateExtendedProperties(TSQLExtendedProperties extendedProperty, execute_parameters_return execute_param)
    {
        // Nothing is recorded until PropertyName already holds a value, so the caller must set it
        // before passing parameters here.
        if (string.IsNullOrEmpty(extendedProperty.PropertyName))
            return;

        // The first token of the parameter is its name, such as @value; the last token carries the
        // literal value.
        var nextToken = execute_param.Start.Text;
        int param_length = execute_param.Stop.Text.Length;

        // A value shorter than three characters cannot contain the two leading characters and the
        // one trailing character that are stripped below.
        if (param_length < 3)
        {
            return;
        }
        // Drops two leading characters and one trailing character: for N'Orders' (length 9),
        // Substring(2, 6) yields Orders.
        string tokenValue = execute_param.Stop.Text.Substring(2, param_length - 3);

        // Names are matched case-sensitively and exactly; any other parameter, such as a level
        // type, is ignored.
        switch (nextToken)
        {
            case "@name":
                extendedProperty.PropertyName = tokenValue;
                break;
            case "@value":
                extendedProperty.PropertyValue = tokenValue;
                break;
            case "@level0name":
                extendedProperty.SchemaName = tokenValue;
                break;
            // Setting both fields lets a later @level2name replace ObjectName with the column name
            // while TableName keeps the table. If @level2name comes first, ObjectName ends up
            // holding the table name.
            case "@level1name":
                extendedProperty.ObjectName = tokenValue;
                extendedProperty.TableName  = tokenValue;
                break;
            case "@level2name":
                extendedProperty.IsColumnProperty = true;
                extendedProperty.ObjectName = tokenValue;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Include extended property value in Description attribute of proper object
    /// </summary>
    /// <param name="extendedProperty">ExtendedProperty object with details of extended property</param>
    private void ProcessExtendedProperties(TSQLExtendedProperties extendedProperty)
    {
        // Both a property name and a target object are needed; without either, no description is
        // changed.
        if (string.IsNullOrEmpty(extendedProperty.PropertyName) || string.IsNullOrEmpty(extendedProperty.ObjectName))
            return;

        // Scans every declaration and compares names case-insensitively; only the first
        // declaration whose ParserId also matches gets the value.
        foreach (KeyValuePair<string, VESqlServerItem> tableTypesPair in MyApplication.Declarations)
        {
            if (tableTypesPair.Value.Name.ToUpperInvariant() == extendedProperty.ObjectName.ToUpperInvariant())
            {
                // The ParserId is split on '|' with empty parts removed, and the segments just
                // before the last one are compared. For an object property, the second-to-last
                // segment must equal the schema. For a column property, given parts [..., dbo,
                // Orders, Id], the second-to-last (Orders) must equal the table and the
                // third-to-last (dbo) the schema.
                string[] parserSubParts = tableTypesPair.Value.ParserId.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                int len = parserSubParts.Length;
                if (!extendedProperty.IsColumnProperty)
                {
                    if (parserSubParts[len - 2].ToUpperInvariant() == extendedProperty.SchemaName.ToUpperInvariant())
                    {
                        // The value is appended after " - " rather than replacing the description,
                        // so processing the same property twice appends it twice.
                        tableTypesPair.Value.Description = tableTypesPair.Value.Description + " - " + extendedProperty.PropertyValue;
                        break;
                    }
                }
                else
                {
                    if (parserSubParts[len - 2].ToUpperInvariant() == extendedProperty.TableName.ToUpperInvariant() && parserSubParts[len - 3].ToUpperInvariant() == extendedProperty.SchemaName.ToUpperInvariant())
                    {
                        tableTypesPair.Value.Description = tableTypesPair.Value.Description + " - " + extendedProperty.PropertyValue;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// returns the current scope
    /// </summary>
    /// <returns>VEParserItemBase</returns>
    private VEParserItemBase GetCurrentScope()
    {
        // The default source item stands in when the scope stack is empty, so callers always get a
        // scope to attach links to.
        var currentScope = MyApplication.ScopeManager.GetCurrentScope();
        if (currentScope != null)
            return currentScope;

        return MyApplication.DefaultSourceItem;
    }

    /// <summary>
    /// Puts the provided scope on the scope stack for a level of the parsed grammar
    /// </summary>
    private void OpenItemScope(VESqlServerItem item)
    {
        // Must be matched by CloseItemScope when this grammar level ends, or later links get the
        // wrong scope.
        MyApplication.ScopeManager.OpenScope(item);
    }

    /// <summary>
    /// Removes a scope from the scope stack when the level of parsed grammar is done
    /// </summary>
    private void CloseItemScope()
    {
        // Pops the scope opened by the matching OpenItemScope call.
        MyApplication.ScopeManager.CloseScope();
    }

    /// <summary>
    /// add the columns detail from an expression present in group by clause to the queryOutput
    /// </summary>
    private void AddGroupByExpressionDetails(TSqlStatementReturnValue queryOutput, List<VETSqlExpressionDetails> groupByExpressions, VELinkLocationType linkLocationType)
    {
        // Each expression goes through the overload that also sets UNDETERMINED links to
        // COLUMN_REF and tags the clause location.
        foreach (VETSqlExpressionDetails groupByExpr in groupByExpressions)
        {
            AddColumnExpressionDetails(queryOutput, groupByExpr, linkLocationType);
        }
    }

    /// <summary>
    /// add the expressions detail from an expression present in order by clause to the queryOutput
    /// </summary>
    private void AddOrderByExpressionDetails(TSqlStatementReturnValue queryOutput, List<VETSqlExpressionDetails> orderByExpressions, VELinkLocationType linkLocationType)
    {
        // Same handling as group-by: column typing plus the location tag for each expression.
        foreach (VETSqlExpressionDetails orderByExpr in orderByExpressions)
        {
            AddColumnExpressionDetails(queryOutput, orderByExpr, linkLocationType);
        }
    }

    /// <summary>
    /// add the expressions detail from an expression present in having clause to the queryOutput
    /// </summary>
    private void AddHavingExpressionDetails(TSqlStatementReturnValue queryOutput, VETSqlExpressionDetails havingExpressions, VELinkLocationType linkLocationType)
    {
        // A statement without a HAVING clause passes null, which is skipped.
        if(havingExpressions != null)
            AddColumnExpressionDetails(queryOutput, havingExpressions, linkLocationType);
    }

    private void AddJoinedTablesToSubTableSource(TSqlTableReturnValue tableOutput, List<TSqlTableReturnValue> joinedTables)
    {
        // Replaces any existing joined-table list rather than merging with it.
        tableOutput.JoinedTables = joinedTables;
    }

    private void AddTablesFromSubTableSource(List<TSqlTableReturnValue> outputTables, TSqlTableReturnValue tableOutput)
    {
        // Recursively flattens joins: a table holding JoinedTables [A, X], where X holds [B, C],
        // adds A, B and C to outputTables, and the container X itself is never added.
        if (tableOutput.JoinedTables == null)
            outputTables.Add(tableOutput);
        else
            AddTablesFromJoinedTable(outputTables, tableOutput.JoinedTables);
    }

    private void AddTablesFromJoinedTable(List<TSqlTableReturnValue> outputTables, List<TSqlTableReturnValue> tableList)
    {
        foreach(TSqlTableReturnValue joinTable in tableList)
        {
            // Every entry, including nested join containers, is tagged FROM before recursion, even
            // though containers are not added to the output.
            this.SetLinkLocationType(joinTable.TSqlTableExpressionDetail, VELinkLocationType.SQL_From);
            AddTablesFromSubTableSource(outputTables, joinTable);
        }
    }

    /// <summary>
    /// add the columns detail from an expression to the queryOutput
    /// </summary>
    private void AddColumnExpressionDetails(TSqlStatementReturnValue queryOutput, List<TSqlColumnReturnValue> columns, bool isPrimaryKey = false)
    {
        // Every column's expression is added as it is. For primary-key columns, each link also
        // gets a PRIMARY_KEY_REF copy, and the matching child item of the table is marked as a key
        // column.
        foreach(TSqlColumnReturnValue col in columns)
        {
            queryOutput.Statement.ColumnLinks.Add(col.TSqlColumnExpressionDetail);
            if (isPrimaryKey)
            {
                foreach (VETSqlServerLink link in col.TSqlColumnExpressionDetail.Links)
                {
                    // The link is cloned so that the original stays in the column expression with
                    // its own type, while the clone carries PRIMARY_KEY_REF.
                    VETSqlServerLink clonedLink = VETSqlServerLink.New(link);
                    clonedLink.DestinationType = VEItemType.Column;
                    clonedLink.TypeOfLink = VELinkType.TS_Primary_Key_Reference;

                    // Each cloned link is wrapped in its own single-link expression, so every key
                    // link is a separate entry in ColumnLinks.
                    var vttSqlLink = new VETSqlExpressionDetails();
                    vttSqlLink.ExpressionTypeLink = clonedLink;
                    vttSqlLink.Links.Add(clonedLink);

                    var temp = new TSqlColumnReturnValue();
                    temp.TSqlColumnExpressionDetail = vttSqlLink;

                    queryOutput.Statement.ColumnLinks.Add(temp.TSqlColumnExpressionDetail);
                }

                // When the current scope is a column (an inline key constraint), its parent is
                // used instead, so that the search runs over the table's columns rather than the
                // column's own children.
                VEParserItemBase baseItemCol = GetCurrentScope();
                if (baseItemCol.Type == VEItemType.Column)
                {
                    if (GetCurrentScope() is VESqlServerItem rootItem)
                    {
                        baseItemCol = rootItem.Parent;
                    }
                }
                foreach(KeyValuePair<string, VEParserItemBase> child in baseItemCol.Children)
                {
                    // Names are compared with exact, case-sensitive equality; only the first
                    // matching child is marked.
                    if (col.Column.Name == child.Value.Name)
                    {
                        VEParserAttributeBase attribToSet = 
                            child.Value.Attributes
                            .Where(x => x.AttributeType == VEAttributeType.SQLObjectRecieved)
                            .FirstOrDefault();
                        if (attribToSet != null)
                        {
                            // Updating the existing attribute keeps a single SQLObjectRecieved
                            // entry; the value is stored as the enum's integer written as a
                            // string.
                            attribToSet.Value = ((int)VEDisplayIconType.TS_Primary_Key).ToString();
                        }
                        else
                        {
                            child.Value.SetAttribute(VEAttributeType.SQLObjectRecieved, ((int)VEDisplayIconType.TS_Primary_Key).ToString());
                        }
                        break;
                    }
                }
            }
        }
    }

    private TSqlColumnReturnValue CreateColumnLink(ParserRuleReturnScope<IToken> colName)
    {
        // Builds both the column model and its link chain from the same rule.
        TSqlColumnReturnValue returnValue = new TSqlColumnReturnValue();
        returnValue.Column = CreateTSQLColumn(colName);
        VETSqlExpressionDetails colLinks = new VETSqlExpressionDetails();
        CreateColumnLinks(colLinks, colName);
        // Every link ends up as COLUMN_REF, including qualifier links; this replaces the TABLE_REF
        // that CreateColumnLinks set on the table part, while the destination types it assigned
        // are kept.
        colLinks.Links.ForEach(x => x.TypeOfLink = VELinkType.TS_Column_Reference);
        returnValue.TSqlColumnExpressionDetail = colLinks;

        return returnValue;
    }

    /// <summary>
    /// add the columns detail from an expression to the queryOutput
    /// </summary>
    private void AddColumnExpressionDetails(TSqlStatementReturnValue queryOutput, List<TSqlColumnReturnValue> columns, VELinkLocationType linkLocationType)
    {
        // Unlike the single-expression overload, this one tags the location but does not change
        // UNDETERMINED link types.
        foreach(TSqlColumnReturnValue col in columns)
        {
            queryOutput.Statement.ColumnLinks.Add(col.TSqlColumnExpressionDetail);
            this.SetLinkLocationType(col.TSqlColumnExpressionDetail, linkLocationType);
        }
    }

    /// <summary>
    /// add the columns + table detail from an expression to the queryOutput
    /// </summary>
    private void AddExpressionDetails(TSqlStatementReturnValue queryOutput, VETSqlExpressionDetails expressionDetails)
    {
        // Moves the column and table expressions of the expression's direct sub-statements up into
        // the query's statement; statements nested deeper are left where they are.
        foreach(VETSqlStatement statement in expressionDetails.Statements)
        {
            foreach (VETSqlExpressionDetails columns in statement.ColumnLinks)
            {
                queryOutput.Statement.ColumnLinks.Add(columns);
            }
            foreach (VETSqlExpressionDetails table in statement.TableLinks)
            {
                queryOutput.Statement.TableLinks.Add(table);
            }
        }

        // The expression's own links go to the store; a null or empty list adds nothing.
        if(expressionDetails.Links != null && 0 < expressionDetails.Links.Count)
        {
            AddLinksToCollection(expressionDetails.Links);
        }
    }

    private void AddTableAndColumnFromSearch(List<TSqlTableReturnValue> tableList, VETSqlExpressionDetails expressionDetails)
    {
        // A search expression used as a table source is wrapped as a table entry and tagged with
        // the FROM location.
        TSqlTableReturnValue returnValue = new TSqlTableReturnValue();
        returnValue.TSqlTableExpressionDetail = expressionDetails;

        this.SetLinkLocationType(returnValue.TSqlTableExpressionDetail, VELinkLocationType.SQL_From);

        tableList.Add(returnValue);
    }

    /// <summary>
    /// add the columns + table detail from an expression to the queryOutput
    /// </summary>
    private void AddExpressionDetails(TSqlStatementReturnValue queryOutput, List<VETSqlExpressionDetails> expressionDetailsList)
    {
        // Each element is handled on its own by the single-expression overload.
        foreach (VETSqlExpressionDetails expressionDetails in expressionDetailsList)
        {
            AddExpressionDetails(queryOutput, expressionDetails);
        }        
    }

    /// <summary>
    /// add the columns detail from an expression to the queryOutput
    /// </summary>
    private void AddColumnExpressionDetails(TSqlStatementReturnValue queryOutput, VETSqlExpressionDetails columnExpression)
    {       
        // Adds the expression unchanged, with no link typing and no location tag.
        queryOutput.Statement.ColumnLinks.Add(columnExpression);
    }

    /// <summary>
    /// add the columns detail from an expression to the queryOutput
    /// </summary>
    private void AddColumnExpressionDetails(TSqlStatementReturnValue queryOutput, VETSqlExpressionDetails columnExpression, VELinkLocationType linkLocationType)
    {
        // Null expressions, such as an absent clause, are skipped.
        if (columnExpression != null)
        {
            SetColumnANdTableType(columnExpression);

            queryOutput.Statement.ColumnLinks.Add(columnExpression);
            this.SetLinkLocationType(columnExpression, linkLocationType);
        }
    }

    private void SetColumnANdTableType(VETSqlExpressionDetails columnExpression)
    {
        // Only the expression's type link is touched. UNDETERMINED becomes COLUMN_REF, and a
        // column reference's direct predecessor becomes TABLE_REF: in o.Id, Id is COLUMN_REF and o
        // is TABLE_REF. Links already typed otherwise are not changed, and parts more than one
        // step back keep their types.
        if (columnExpression.ExpressionTypeLink != null)
        {
            if (columnExpression.ExpressionTypeLink.TypeOfLink == VELinkType.Virtual)
            {
                columnExpression.ExpressionTypeLink.TypeOfLink = VELinkType.TS_Column_Reference;
            }
            if (columnExpression.ExpressionTypeLink.Previous != null && columnExpression.ExpressionTypeLink.TypeOfLink == VELinkType.TS_Column_Reference)
                columnExpression.ExpressionTypeLink.Previous.TypeOfLink = VELinkType.TS_TableOrView_Reference;
        }
    }

    /// <summary>
    /// Add preceding links from column expressions
    /// </summary>
    private void SetPreviousForColumnExpression(VETSqlExpressionDetails columnExpression, List<VETSqlServerLink> tableLinks)
    {
        // Nested statements are handled first; then a bare single-link column is qualified with
        // the last link of the first table chain, turning Id into Orders.Id.
        SetPreviousForColumnExpression(columnExpression.Statements, tableLinks);
        // Names that are already qualified have two or more links and are skipped, so running this
        // a second time does not add another prefix.
        if(columnExpression.Links.Count == 1)
        {
            VETSqlServerLink tableLink = GetTableLink(tableLinks);
            VETSqlServerLink previous = null;
            // The object returned by CopyObject for the table link is spliced in front of the
            // column, and its Next is pointed at the column.
            previous = VETSqlServerLink.CopyObject(previous, tableLink);
            columnExpression.Links[0].Previous = previous;
            previous.Next = columnExpression.Links[0];
            columnExpression.Links[0].TypeOfLink = VELinkType.TS_Column_Reference;
            columnExpression.Links.Insert(0, previous);
        }
    }

    /// <summary>
    /// Add preceding links from column expressions under a select expression
    /// </summary>
    private static void SetPreviousForColumnExpression(List<VETSqlStatement> statements, List<VETSqlServerLink> tableLinks)
    {
        // Statements with their own table links are skipped, since their columns belong to their
        // own FROM; only table-less nested statements take the outer table.
        foreach(VETSqlStatement statement in statements)
        {
            if(statement.TableLinks.Count > 0)
            {
                continue;
            }

            foreach(VETSqlExpressionDetails columnLink in statement.ColumnLinks)
            {
                if(columnLink.Links.Count == 1)
                {
                    VETSqlServerLink tableLink = GetTableLink(tableLinks);
                    VETSqlServerLink previous = null;
                    previous = VETSqlServerLink.CopyObject(previous, tableLink);
                    columnLink.Links[0].Previous = previous;
                    previous.Next = columnLink.Links[0];
                    columnLink.Links[0].TypeOfLink = VELinkType.TS_Column_Reference;
                    columnLink.Links.Insert(0, previous);
                }

                // Recursion covers statements nested inside each column expression as well.
                SetPreviousForColumnExpression(columnLink.Statements, tableLinks);
            }
        }
    }

    /// <summary>
    /// tableLinks must be non-empty; the first chain is followed through Next to its end, so dbo
    /// followed by Orders returns Orders.
    /// </summary>
    private static VETSqlServerLink GetTableLink(List<VETSqlServerLink> tableLinks)
    {
        VETSqlServerLink tableLink = tableLinks.FirstOrDefault();
        for (; tableLink.Next != null; tableLink = tableLink.Next)
            ;

        return tableLink;
    }

    /// <summary>
    /// add the table detail from an expression to the queryOutput
    /// </summary>
    private void AddTableExpressionDetails(TSqlStatementReturnValue queryOutput, List<TSqlTableReturnValue> tables)
    {
        // Adds the table expressions without setting a location; the overload below also tags
        // them.
        foreach (TSqlTableReturnValue table in tables)
        {
            queryOutput.Statement.TableLinks.Add(table.TSqlTableExpressionDetail);
        }
    }

    /// <summary>
    /// add the table detail from an expression to the queryOutput
    /// </summary>
    private void AddTableExpressionDetails(TSqlStatementReturnValue queryOutput, List<TSqlTableReturnValue> tables, VELinkLocationType linkLocationType)
    {
        foreach (TSqlTableReturnValue table in tables)
        {
            // Every table is tagged with the caller's location, for example FROM or a DML target.
            queryOutput.Statement.TableLinks.Add(table.TSqlTableExpressionDetail);
            this.SetLinkLocationType(table.TSqlTableExpressionDetail, linkLocationType);
        }
    }

    private void SetColumnExpressionDetails(TSqlColumnReturnValue columnOutput, VETSqlExpressionDetails columnExpressionDetails)
    {
        // Replaces any expression already set on the column output.
        columnOutput.TSqlColumnExpressionDetail = columnExpressionDetails;
    }

    private void SetTableExpressionDetails(TSqlTableReturnValue tableOutput, VETSqlExpressionDetails tableExpressionDetails)
    {
        // Replaces any expression already set on the table output.
        tableOutput.TSqlTableExpressionDetail = tableExpressionDetails;
    }

    private void SetColumnLinkAlias(TSqlColumnReturnValue columnOutput, ParserRuleReturnScope<IToken> alias)
    {
        // The token stream is passed so that the alias text can be read from the rule's tokens.
        columnOutput.TSqlColumnExpressionDetail.SetAlias(alias, null, this.input);
    }

    /// <summary>
    /// set the alias to the first table
    /// </summary>
    private void SetTableLinkAlias(TSqlTableReturnValue tableOutput, ParserRuleReturnScope<IToken> alias)
    {
        tableOutput.TSqlTableExpressionDetail.SetAlias(alias, null, this.input);
    }

    /// <summary>
    /// set the alias to the first table
    /// </summary>
    private void SetTableLinkAlias(TSqlStatementReturnValue tSqlStatementReturnValue, ParserRuleReturnScope<IToken> basicAlias)
    {
        // Only the first table expression gets the alias, so the statement must already hold at
        // least one table link.
        tSqlStatementReturnValue.Statement.TableLinks.FirstOrDefault().SetAlias(basicAlias, null, this.input);
    }

    /// <summary>
    /// add alias on a column, already serialized in a VETSqlExpressionDetails
    /// </summary>
    private void SetColumnExpressionDetailsWithAlias(TSqlColumnReturnValue columnOutput, VETSqlExpressionDetails columnExpressionDetails, ParserRuleReturnScope<IToken> alias)
    {
        // The alias is set on the given expression, which then becomes the column's expression;
        // both refer to the same object.
        columnExpressionDetails.SetAlias(alias, null, this.input);
        columnOutput.TSqlColumnExpressionDetail = columnExpressionDetails;
    }

    private void CreateColumnLinks(VETSqlExpressionDetails columnLinks, ParserRuleReturnScope<IToken> colName)
    {
        // Destination types are filled in before the links are added, so callers see typed links.
        List<VETSqlServerLink> colLink = this.CreateLinks(colName);
        SetColumnTableLinkDestinationType(colLink);
        columnLinks.Links.AddRange(colLink);
    }

    private void SetColumnTableLinkDestinationType(List<VETSqlServerLink> links)
    {
        // Starting at the last link of the first chain, positions are typed from right to left as
        // column, table, database and server, and the walk stops at the first link that already
        // has a type. For db.Orders.Id, Id becomes COLUMN, Orders becomes TABLE with TABLE_REF,
        // and db becomes DATABASE.
        VETSqlServerLink t = GetLastLinkFromDependantLink(links.FirstOrDefault());
        if (t.DestinationType == VEItemType.Undefined)
        {
            t.DestinationType = VEItemType.Column;
            VETSqlServerLink t2 = t.Previous;
            if (t2 != null)
                if (t2.DestinationType == VEItemType.Undefined)
                {
                    t2.DestinationType = VEItemType.Table;
                    t2.TypeOfLink = VELinkType.TS_TableOrView_Reference;
                    if (t2.Previous != null)
                        if (t2.Previous.DestinationType == VEItemType.Undefined)
                        {
                            VETSqlServerLink t3 = t2.Previous;
                            t3.DestinationType = VEItemType.Database;
                            if (t3.Previous != null)
                                if (t3.Previous.DestinationType == VEItemType.Undefined)
                                {
                                    VETSqlServerLink t4 = t3.Previous;
                                    t4.DestinationType = VEItemType.Server;
                                }
                        }
                }
        }
    }

    private void SeTriggerTargetName(ParserRuleReturnScope<IToken> tableName, ref string trigger_target)
    {
        // Takes the rule's full text from the token stream, so a qualified name such as dbo.Orders
        // is kept as written.
        trigger_target = tableName.Text(this.input);
    }

    private void SetTriggerTypeAttribute(VEParserItemBase triggerItem, string trigger_type)
    {
        // Updates an existing TRIGGER_TYPE attribute or creates it, so the item never holds two.
        VEParserAttributeBase triggerTypeAtt = triggerItem.Attributes.Where(x => x.AttributeType == VEAttributeType.TS_TRIGGER_TYPE).FirstOrDefault();
        if (triggerTypeAtt != null)
        {
            triggerTypeAtt.Value = trigger_type;
        }
        else
        {
            triggerItem.SetAttribute(VEAttributeType.TS_TRIGGER_TYPE, trigger_type);
        }
    }

    private void SetTriggerEventAttribute(VEParserItemBase triggerItem, string trigger_event, string trigger_target)
    {
        VEParserAttributeBase triggerEventAtt = triggerItem.Attributes.Where(x => x.AttributeType == VEAttributeType.TS_TRIGGER_EVENT).FirstOrDefault();
        // With events "INSERT,UPDATE" and target dbo.Orders, the value is "INSERT,UPDATE ON
        // dbo.Orders"; only the local copy of trigger_event changes.
        trigger_event += " ON " + trigger_target;
        if (triggerEventAtt != null)
        {
            triggerEventAtt.Value = trigger_event;
        }
        else
        {
            triggerItem.SetAttribute(VEAttributeType.TS_TRIGGER_EVENT, trigger_event);
        }
    }

    private void AppendTriggerEvent(ref string trigger_event, string p)
    {
        // Builds a comma-separated list: empty plus INSERT gives INSERT, then adding UPDATE gives
        // INSERT,UPDATE; duplicates are not removed.
        if (string.IsNullOrEmpty(trigger_event))
        {
            trigger_event = p;
        }
        else
        {
            trigger_event = trigger_event + "," + p;
        }
    }

    private List<VETSqlServerLink> CreateTriggerTargetObjectLinks(ParserRuleReturnScope<IToken> tableViewName)
    {
        List<VETSqlServerLink> links = this.CreateLinks(tableViewName);
        // The target type is set after SetTableLinkType, so it overrides that type on the final
        // link; the destination is TABLE even when the target is a view.
        SetTableLinkType(links.LastOrDefault());
        SetLastLinkType(links.LastOrDefault(), VELinkType.TS_Trigger_Target_Object);
        return links;
    }
    private void SetLastLinkType(VETSqlServerLink link,VELinkType veLinkType)
    {
        VETSqlServerLink lastLink=GetLastLinkFromDependantLink(link);
        // Nothing is changed when no last link is found.
        if (lastLink!=null)
        {
            lastLink.TypeOfLink = veLinkType;
            lastLink.DestinationType = VEItemType.Table;
        }
    }
}
}
