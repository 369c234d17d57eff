/*
 * Builds parser links for PL/SQL built-in types and typed expressions, and records constraint
 * links on table columns. Most link factories go through GetDummyLinkForSystemType. It creates a
 * SystemType link named after the type, can resolve it against MyApplication.SystemTypes, copies
 * the source span from a parser rule scope and registers the link in the current scope. The
 * expression-details overloads wrap such a link as both the single member and the result type, and
 * the SetExpressionType helpers pick a result type from operands, parts or function arguments. The
 * constraint methods copy column link chains, point the copies at a constraint item, tag the last
 * copy with the key kind and register them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Interlocked = System.Threading.Interlocked;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
using Talmerex.VisualExpert.ParserManagerV2;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List_1 = System.Collections.Generic.List<object>;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2.Grammars;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    
    #region Create Link Methods
    /// <summary>
    /// LinkID is set to the type name, so every link for one built-in type carries the same ID.
    /// Passing no rule scope gives a link with no source position, which is how the unpositioned
    /// helpers further down build result types.
    /// </summary>
    private VEPlSqlServerLink GetDummyLinkForSystemType(string systemTypeName, ParserRuleReturnScope<IToken> parserKey = null, bool resolveLinkToSystemType = false)
	{
        VEPlSqlServerLink link = VEPlSqlServerLink.New(SourceCodeId, systemTypeName, null);
        link.LinkID = link.Name;
        link.TypeOfLink = VELinkType.PL_SQL_System_Object_Reference;
        link.IsResolved = false;
        
        // The lookup key is the exact name passed in, such as "NUMBER" or "INTERVAL DAY TO
        // SECOND". A name that is not in SystemTypes leaves Destination null, and IsResolved is
        // still set.
        if (resolveLinkToSystemType == true)
        {
            VEPLSQLSystemType systemType;
            MyApplication.SystemTypes.TryGetValue(systemTypeName,out systemType);
            link.Destination = systemType;
            link.IsResolved = true;
        }
        
        // The span runs from the start of the scope's first token to the stop of its last token;
        // the line and column come from the first token.
        if (parserKey != null)
        {
            link.StartIndex = parserKey.Start.StartIndex;
            link.EndIndex = parserKey.Stop.StopIndex;
            link.LineNumber = parserKey.Start.Line;
            link.CharPositionInLine = parserKey.Start.CharPositionInLine;
        }
        
        // Every link made here is registered in the current scope before it is returned, so the
        // link is recorded even when a caller ignores the return value.
        AddLinkToCurrentScope(link);
        
        return link;
    }
    
    /// <summary>
    /// Wraps an existing link so it becomes both the only entry in Links and the expression's
    /// result type. A null link yields empty details with no result type.
    /// </summary>
    private PlSqlExpressionDetails GetDummyExpressionDetailsForSystemType(VEPlSqlServerLink link)
    {
        PlSqlExpressionDetails expressionDetails = new PlSqlExpressionDetails();
        
        if (link == null)
            return expressionDetails;
        
        expressionDetails.Links.Add(link);
        expressionDetails.ExpressionTypeLink = link;
        
        return expressionDetails;            
    }
    
    /// <summary>
    /// Creates the link and wraps it in one step. Because the link is built here, it never comes
    /// back null.
    /// </summary>
    private PlSqlExpressionDetails GetDummyExpressionDetailsForSystemType(string systemTypeName, ParserRuleReturnScope<IToken> parserKey, bool resolveLinkToSystemType)
    {
        PlSqlExpressionDetails expressionDetails = new PlSqlExpressionDetails();
        VEPlSqlServerLink link = GetDummyLinkForSystemType(systemTypeName, parserKey, resolveLinkToSystemType);
                
        expressionDetails.Links.Add(link);
        expressionDetails.ExpressionTypeLink = link;
        
        return expressionDetails; 
    }
    
    private VEPlSqlServerLink GetOracleObjectLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("oracleobject", key, resolveLinkToSystemType);
    }

    private VEPlSqlServerLink GetNullObjectLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetOracleObjectLink(key, resolveLinkToSystemType);
    }

    private VEPlSqlServerLink GetBooleanLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("BOOLEAN", key, resolveLinkToSystemType);
    }

    private VEPlSqlServerLink GetRefCursorLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("REF CURSOR", key, resolveLinkToSystemType);
    }

    private VEPlSqlServerLink GetCharBaseLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("CHAR_BASE", key, resolveLinkToSystemType);
    }

    private VEPlSqlServerLink GetVARCHAR2Link(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("VARCHAR2", key, resolveLinkToSystemType);
    }
    
    private VEPlSqlServerLink GetNumberBaseLink (ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("NUMBER_BASE", key, resolveLinkToSystemType);
    }  

    private VEPlSqlServerLink GetNumberLink (ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("NUMBER", key, resolveLinkToSystemType);
    }  

    /// <summary>
    /// Picks the type from the literal's suffix, compared in lower case. For example, 1.5d gives
    /// BINARY_DOUBLE, 2F gives BINARY_FLOAT, and 42 or any other ending gives NUMBER. The key must
    /// be non-null because its text is read.
    /// </summary>
    private VEPlSqlServerLink GetNumericLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        string systemTypeName = "NUMBER";
        string numericKeyText = key.Text(input).ToLower();
        
        if (numericKeyText.EndsWith("d"))
            systemTypeName = "BINARY_DOUBLE";
        else if(numericKeyText.EndsWith("f"))
            systemTypeName = "BINARY_FLOAT";
        
        return GetDummyLinkForSystemType(systemTypeName, key, resolveLinkToSystemType);    
    }
    
    private VEPlSqlServerLink GetDateLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("DATE", key, resolveLinkToSystemType);
    }

    private VEPlSqlServerLink GetTimeLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("TIME", key, resolveLinkToSystemType);
    }

    private VEPlSqlServerLink GetTimeStampLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("TIMESTAMP", key, resolveLinkToSystemType);
    }

    private VEPlSqlServerLink GetTimeWithTimeZoneLink(ParserRuleReturnScope<IToken> key, bool resolveLinkToSystemType)
    {
        return GetDummyLinkForSystemType("TIME WITH TIME ZONE", key, resolveLinkToSystemType);
    }

    /// <summary>
    /// Only a field text of "day", in any case, selects INTERVAL DAY TO SECOND. Any other field,
    /// such as YEAR, gives INTERVAL YEAR TO MONTH.
    /// </summary>
    private VEPlSqlServerLink GetIntervalLink(ParserRuleReturnScope<IToken> key, ParserRuleReturnScope<IToken> fromIntervals, bool resolveLinkToSystemType)
    {
        string systemTypeName = "INTERVAL YEAR TO MONTH";
        string fromIntervalsText = fromIntervals.Text(input).ToLower();
        if (fromIntervalsText.equals("day"))
            systemTypeName = "INTERVAL DAY TO SECOND";

        VEPlSqlServerLink link;
        // With no INTERVAL keyword scope, the field scope alone supplies the span. Otherwise the
        // span starts at the keyword and its end is moved to the end of the field scope.
        if (key == null)
            link = GetDummyLinkForSystemType(systemTypeName, fromIntervals, resolveLinkToSystemType);
        else
        {
            link = GetDummyLinkForSystemType(systemTypeName, key, resolveLinkToSystemType);
            link.EndIndex = fromIntervals.Stop.StopIndex;                
        }
        
        return link;
    }
    
    /// <summary>
    /// Rewrites the most recent data-type link in place instead of adding a new one. For example, a
    /// TIMESTAMP link becomes "TIMESTAMP WITH TIME ZONE", LinkID follows the new name, and the span
    /// is stretched to the end of the ZONE token. A null or empty list does nothing.
    /// </summary>
    private void SetLinkToWithTimeZone(List<VEPlSqlServerLink> dataTypeLinks, ParserRuleReturnScope<IToken> withKey, ParserRuleReturnScope<IToken> timeKey, ParserRuleReturnScope<IToken> zoneKey)
    {
        if (dataTypeLinks == null || dataTypeLinks.Count == 0)
            return;
            
        VEPlSqlServerLink link = GetLastLink(dataTypeLinks);
        link.Name = link.Name + " WITH TIME ZONE";
        link.LinkID = link.Name;
        link.EndIndex = zoneKey.Stop.StopIndex;              
    }

    /// <summary>
    /// Same in-place rewrite as the plain time-zone case, appending " WITH LOCAL TIME ZONE".
    /// zoneKey must be non-null because its stop index is read.
    /// </summary>
    private void SetLinkToWithLocalTimeZone(List<VEPlSqlServerLink> dataTypeLinks, ParserRuleReturnScope<IToken> withKey, ParserRuleReturnScope<IToken> localKey, ParserRuleReturnScope<IToken> timeKey, ParserRuleReturnScope<IToken> zoneKey)
    {
        if (dataTypeLinks == null || dataTypeLinks.Count == 0)
            return;
            
        VEPlSqlServerLink link = GetLastLink(dataTypeLinks);
        link.Name = link.Name + " WITH LOCAL TIME ZONE";
        link.LinkID = link.Name;
        link.EndIndex = zoneKey.Stop.StopIndex;              
    }
    
    /// <summary>
    /// These shorthand forms always resolve the type against the system type table.
    /// </summary>
    private VEPlSqlServerLink GetIntervalLink(ParserRuleReturnScope<IToken> intervalKey, ParserRuleReturnScope<IToken> fromIntervals)
    {
        return GetIntervalLink(intervalKey, fromIntervals, true);
    }

    private VEPlSqlServerLink GetTimestampLink(ParserRuleReturnScope<IToken> timestampKey)
    {
        return GetTimeStampLink(timestampKey, true);
    }
    
    /// <summary>
    /// Each literal overload below builds a resolved, positioned link and returns it wrapped as
    /// expression details, with the link as the result type.
    /// </summary>
    private PlSqlExpressionDetails GetNumericLink(ParserRuleReturnScope<IToken> numericKey)
    {
        VEPlSqlServerLink link = GetNumericLink(numericKey, true);
        return GetDummyExpressionDetailsForSystemType(link);
    }
    
    private PlSqlExpressionDetails GetDateLink(ParserRuleReturnScope<IToken> dateKey)
    {
        VEPlSqlServerLink link = GetDateLink(dateKey, true);
        return GetDummyExpressionDetailsForSystemType(link);
    }
    
    private PlSqlExpressionDetails GetStringLink(ParserRuleReturnScope<IToken> stringKey)
    {
        VEPlSqlServerLink link = GetVARCHAR2Link(stringKey, true);
        return GetDummyExpressionDetailsForSystemType(link);
    }
    
    private PlSqlExpressionDetails GetOracleObjectLink(ParserRuleReturnScope<IToken> objectKey)
    {
        VEPlSqlServerLink link = GetOracleObjectLink(objectKey, true);
        return GetDummyExpressionDetailsForSystemType(link);
    }

    private PlSqlExpressionDetails GetTimeZoneLink(ParserRuleReturnScope<IToken> timeKey)
    {
        VEPlSqlServerLink link = GetTimeWithTimeZoneLink(timeKey, true);
        return GetDummyExpressionDetailsForSystemType(link);
    }

    private PlSqlExpressionDetails GetBooleanLink(ParserRuleReturnScope<IToken> booleanKey)
    {
        VEPlSqlServerLink link = GetBooleanLink(booleanKey, true);
        return GetDummyExpressionDetailsForSystemType(link);
    }
    
    /// <summary>
    /// Placeholder links with no position and no resolution. Like every link from the shared
    /// factory, they are still added to the current scope.
    /// </summary>
    private VEPlSqlServerLink GetDummyOracleObjectLink()
    {
        return GetOracleObjectLink(null, false);
    }
    
    private VEPlSqlServerLink GetDummyNumericLink()
    {
        return GetNumberBaseLink(null, false);
    }
    
    /// <summary>
    /// The span starts at REF and is widened to end at CURSOR's last token. The link is left
    /// unresolved.
    /// </summary>
    private VEPlSqlServerLink GetRefCursorLink(ParserRuleReturnScope<IToken> refKey, ParserRuleReturnScope<IToken> cursorKey)
    {                
        VEPlSqlServerLink link = GetRefCursorLink(refKey, false);        
        link.EndIndex = cursorKey.Stop.StopIndex;        
        return link;
    }    
    
    /// <summary>
    /// Returns a resolved NUMBER_BASE link whatever field EXTRACT names; the token is not
    /// consulted.
    /// </summary>
    private VEPlSqlServerLink GetExpressionTypeLinkForExtractFunction(IToken extractDataType)
    {
        return GetNumberBaseLink(null, true);
    }
        
    #endregion
    
    #region SetLinkInfos
    
    /// <summary>
    /// The setters below replace any existing result type with a new resolved link that has no
    /// position. Each of them also adds that link to the current scope.
    /// </summary>
    private void SetExpressionTypeLinkToOracleObject(PlSqlExpressionDetails expLinks)
    {
        expLinks.ExpressionTypeLink = GetOracleObjectLink(null, true);
    }
    
    private void SetExpressionTypeLinkToBoolean(PlSqlExpressionDetails expLinks)
    {
        expLinks.ExpressionTypeLink = GetBooleanLink(null, true);
    }
    
    /// <summary>
    /// A string result is typed as CHAR_BASE rather than VARCHAR2.
    /// </summary>
    private void SetExpressionTypeLinkToString(PlSqlExpressionDetails expLinks)
    {
        expLinks.ExpressionTypeLink = GetCharBaseLink(null, true);
    }
    
    /// <summary>
    /// Without an INTERVAL keyword, the link's span is taken from fromIntervals, which must be
    /// non-null.
    /// </summary>
    private void SetExpressionTypeLinkToInterval(PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> fromIntervals)
    {
        expLinks.ExpressionTypeLink = GetIntervalLink(null, fromIntervals, true);
    }
    
    private void RemoveExpressionType(PlSqlExpressionDetails expLinks)
    {
        expLinks.ExpressionTypeLink = null;
    }
    
    /// <summary>
    /// The result type comes from the last link of the data-type list, passed through
    /// ItemsManager.GetLastLinkFromDependantLink. An empty list hands null to that call.
    /// </summary>
    private void SetExpressionTypeLinkToDataTypeLink(ref PlSqlExpressionDetails expLinks, List<VEPlSqlServerLink> list)
    {
        expLinks.ExpressionTypeLink = ItemsManager.GetLastLinkFromDependantLink(list.LastOrDefault());
    }
    
    private void SetExpressionTypeLink(PlSqlExpressionDetails expLinks, VEPlSqlServerLink expressionTypeLink)
    {
        expLinks.ExpressionTypeLink = expressionTypeLink;
    }
    
    /// <summary>
    /// The first operand whose type is not a SystemType link wins at once. Otherwise the result is
    /// the first non-null system type in operand order. For example, operand types null, NUMBER,
    /// DATE give NUMBER, while NUMBER followed by a non-system type gives the latter. An empty list
    /// sets null.
    /// </summary>
    private void SetExpressionTypeLink(PlSqlExpressionDetails expLinks, List<PlSqlExpressionDetails> operands)
    {
        VEPlSqlServerLink lastExpLinkBackup = null;
        foreach (PlSqlExpressionDetails operand in operands)
        {
            if (operand.ExpressionTypeLink != null && operand.ExpressionTypeLink.TypeOfLink != VELinkType.PL_SQL_System_Object_Reference)
            {
                expLinks.ExpressionTypeLink = operand.ExpressionTypeLink;
                return;
            }
            else if (lastExpLinkBackup == null)
            {
                lastExpLinkBackup = operand.ExpressionTypeLink;
            }
        }
        
        expLinks.ExpressionTypeLink = lastExpLinkBackup;
    }    

    /// <summary>
    /// Copies the argument's result type as it is, including null.
    /// </summary>
    private void SetExpressionTypeLink(PlSqlExpressionDetails expLinks, PlSqlExpressionDetails functionArgument)
    {
        expLinks.ExpressionTypeLink = functionArgument.ExpressionTypeLink;
    }
    
    /// <summary>
    /// Adds one parameter type per argument. The Parameters list is created only when something is
    /// added.
    /// </summary>
    private void SetParameterLinks(VEPlSqlServerLink functionNameLink, PlSqlExpressionDetails expLinks)
    {
        if (expLinks.ExpressionTypeLink != null)
        {
            if (functionNameLink.Parameters == null)
                functionNameLink.Parameters = new List<VEPlSqlServerLink>();
            
            functionNameLink.Parameters.Add(expLinks.ExpressionTypeLink);
        }
        else
        {
            // When the argument has no result type, each of its statements contributes the result
            // type of its first column, and null types are skipped. An argument with no statements
            // adds nothing and leaves Parameters as it was. Every statement must have at least one
            // column link.
            foreach (var statement in expLinks.Statements)
            {
                if (functionNameLink.Parameters == null)
                    functionNameLink.Parameters = new List<VEPlSqlServerLink>();
                
                if (statement.ColumnLinks[0].ExpressionTypeLink != null)
                    functionNameLink.Parameters.Add(statement.ColumnLinks[0].ExpressionTypeLink);
            }
        }
    }

    /// <summary>
    /// Only a left side made of exactly one Cursor link is changed: it is flagged CanNotAssignValue
    /// and retyped Undefined. Multi-part names, null details and details without statements pass
    /// through untouched. The first statement must have at least one column link.
    /// </summary>
    private void SetLinkInfoForAssignmentStatementLeftPart(PlSqlExpressionDetails expLinks)
    {
        if (expLinks != null)
        {
            if (expLinks.Statements.Count > 0)
            {
                var links = expLinks.Statements[0].ColumnLinks[0].Links;
                if (links != null && links.Count == 1)
                {
                    if (links[0].TypeOfLink == VELinkType.PL_Cursor_Reference)
                    {
                        LinkInfo linkInfo = new LinkInfo();
                        linkInfo.CanNotAssignValue = true;
                        links[0].LinkInfo = linkInfo;
                        links[0].TypeOfLink = VELinkType.Virtual;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// The first result type found is kept. A later part only fills a missing type and never
    /// replaces one.
    /// </summary>
    private void SetExpressionType(PlSqlExpressionDetails expLinks, PlSqlExpressionDetails expLinksPart)
    {
        if (expLinks.ExpressionTypeLink == null && expLinksPart.ExpressionTypeLink != null)
            expLinks.ExpressionTypeLink = expLinksPart.ExpressionTypeLink;
    }
    
    /// <summary>
    /// The function name link becomes the result type only when no result type has been set yet.
    /// </summary>
    private void SetExpressionTypeLinkForStandardFunction(PlSqlExpressionDetails expLinks, VEPlSqlServerLink funtionNameLink)
    {
        if (expLinks.ExpressionTypeLink == null && funtionNameLink != null)
            expLinks.ExpressionTypeLink = funtionNameLink;
    }
    #endregion
    
    #region AddItemsToList
    /// <summary>
    /// Null items are ignored.
    /// </summary>
    private void AddItemToList(List<VESqlServerItem> items, VESqlServerItem localItem)
    {
        if (localItem != null)
        {
            if (items == null)
                items = new List<VESqlServerItem>();
            
            items.Add(localItem);
        }
    }

    /// <summary>
    /// Null or empty source lists are ignored.
    /// </summary>
    private void AddItemsToList(List<VESqlServerItem> items, List<VESqlServerItem> localItems)
    {
        if (localItems != null && localItems.Count > 0)
        {
            if (items == null)
                items = new List<VESqlServerItem>();
            
            items.AddRange(localItems);
        }
    }
    #endregion 
    
    #region AddConstraintsItemsToList
    /// <summary>
    /// Items are added only while state.backtracking is zero, so speculative trial parses for
    /// syntactic predicates, which ANTLR may roll back, add no constraint items.
    /// </summary>
    private void AddConstraintItemToList(List<VESqlServerItem> items, VESqlServerItem localItem)
    {
        if (state.backtracking == 0) 
        {
            AddItemToList(items, localItem);
        }
    }

    private void AddConstraintItemsToList(List<VESqlServerItem> items, List<VESqlServerItem> localItems)
    {
        if (state.backtracking == 0) 
        {
            AddItemsToList(items, localItems);
        }
    }
    #endregion 
    
    #region AddConstraintsToSQLColumn
    /// <summary>
    /// Returns null instead of an empty column when there are no out-of-line constraints.
    /// </summary>
    private SQLColumnExtended CreateSQLColumnForOutlineConstraints(List<VESqlServerItem> outOfLineConstraint)
    {
        if (outOfLineConstraint != null && outOfLineConstraint.Count > 0)
            return new SQLColumnExtended(outOfLineConstraint);
        
        return null;
    }
    
    /// <summary>
    /// Appends to any constraints the column already has, creating the list on first use. A null
    /// column or an empty constraint list does nothing.
    /// </summary>
    private void AddConstraintsToSQLColumn(SQLColumn sqlColumn, List<VESqlServerItem> constraints)
    {
        if (sqlColumn != null && constraints != null && constraints.Count > 0)
        {
            if (sqlColumn.Constraints == null)
                sqlColumn.Constraints = new List<VESqlServerItem>();
            
            sqlColumn.Constraints.AddRange(constraints);
        }
    }
    #endregion 
    
    #region Find Constraint Method
    
    /// <summary>
    /// Both factories delegate to ItemsManager, passing the scope ID so the new item is tied to the
    /// enclosing scope.
    /// </summary>
    private VESqlServerItem CreateConstriantItem(ParserRuleReturnScope<IToken> constraintName, string scopeID)
    {
        return ItemsManager.CreateConstriantItem(constraintName, scopeID);
    }
    
    private VESqlServerItem CreateCheckConstraintItem(ParserRuleReturnScope<IToken> checkKey, string scopeID)
    {
        return ItemsManager.CreateCheckConstraintItem(checkKey, scopeID);
    }
    
    private List<VEPlSqlServerLink> CreateLinksForColumns(PlSqlExpressionDetails expDetails)                                                                  
    {
        return null;
    }    
    
    /// <summary>
    /// Unique, primary, foreign, not-null and check keys share one path. Only the link type given
    /// to the last copied link differs.
    /// </summary>
    private void CreateUniqueKeyConstraintLinks(VESqlServerItem constraintItem, List<VEPlSqlServerLink> columnLinks)
    {    
        CreateColumnLinksForConstraints(columnLinks, constraintItem, VELinkType.PL_Unique_Key_Reference);
    }
    
    private void CreatePrimaryKeyConstraintLinks(VESqlServerItem constraintItem, List<VEPlSqlServerLink> columnLinks)
    {
        CreateColumnLinksForConstraints(columnLinks, constraintItem, VELinkType.PL_Primary_Key_Reference); 
    }
    
    /// <summary>
    /// The copies are registered first. The returned link is the last link of the original list,
    /// not of a copy, and it anchors the references clause.
    /// </summary>
    private VEPlSqlServerLink CreateForeignKeyConstraintLinks(VESqlServerItem constraintItem, List<VEPlSqlServerLink> columnLinks)
    {        
        CreateColumnLinksForConstraints(columnLinks, constraintItem, VELinkType.PL_Foreign_Key_Reference);  
        
        // Pour la référence il faut retrouver le dernier Link.
        VEPlSqlServerLink lastLink = GetLastLink(columnLinks);
        return lastLink;
    }
    
    private void CreateNotNullKeyConstraintLinks(VESqlServerItem constraintItem, List<VEPlSqlServerLink> columnLinks)
    {
        CreateColumnLinksForConstraints(columnLinks, constraintItem, VELinkType.PL_Not_Null_Key_Reference);
    }
    
    private void CreateCheckKeyConstraintLinks(VESqlServerItem constraintItem, List<VEPlSqlServerLink> columnLinks)
    {
        CreateColumnLinksForConstraints(columnLinks, constraintItem, VELinkType.PL_Check_Key_Reference);
    }
    
    /// <summary>
    /// Only GetLastLink's result for the column list is stored; a null result is skipped.
    /// </summary>
    private void AddColumnLinksToReferencesClauseLinks(ReferencesClauseLinksReturnValue referencesClauseLinks, List<VEPlSqlServerLink> columnLinks)
    {
        VEPlSqlServerLink columnLink = GetLastLink(columnLinks);
        
        if (columnLink != null)
            referencesClauseLinks.ColumnLinks.Add(columnLink);
    }
    
    /// <summary>
    /// The ON DELETE span runs from DELETE to CASCADE when CASCADE is present. Otherwise it runs
    /// from DELETE to the NULL of SET NULL, so nullKey must then be non-null.
    /// </summary>
    private void AddOnDeletePartToReferencesClauseLinks(ReferencesClauseLinksReturnValue referencesClauseLinks, ParserRuleReturnScope<IToken> deleteKey, ParserRuleReturnScope<IToken> cascadeKey, ParserRuleReturnScope<IToken> setKey, ParserRuleReturnScope<IToken> nullKey)
    {
        ParserRuleReturnScope<IToken> attributeKey;
        
        if (cascadeKey != null)
        {
            attributeKey = new ParserRuleReturnScope<IToken>()
            {
                Start = deleteKey.Start,
                Stop = cascadeKey.Stop
            };
        }        
        else
        {
            attributeKey = new ParserRuleReturnScope<IToken>()
            {
                Start = deleteKey.Start,
                Stop = nullKey.Stop
            };
        }
        
        referencesClauseLinks.OnDeleteAttribute = attributeKey;
    }
    
    /// <summary>
    /// First pairs the foreign-key columns with the referenced columns. Then, if an ON DELETE span
    /// was recorded, it is attached to the constraint as an Action attribute.
    /// </summary>
    private void ProcessReferencesClauseForForeignKeyConstraintItem(VESqlServerItem constraintItem, List<VEPlSqlServerLink> foreignKeyColumnLinks, ReferencesClauseLinksReturnValue referencesClauseLinks)
    {
        // Create columns association links.
        ItemsManager.CreateForeignKeyColumnsAssociationLinks(foreignKeyColumnLinks, referencesClauseLinks.ColumnLinks);
        
        if (referencesClauseLinks.OnDeleteAttribute != null)
            ItemsManager.AddAttributeToItem(constraintItem, referencesClauseLinks.OnDeleteAttribute, VEAttributeType.PL_FOREIGN_KEY_ON_DELETE);
    }
    
    /// <summary>
    /// A null or empty list does nothing. The changes below are made on new link objects filled by
    /// VEPlSqlServerLink.CopyObject, not on the list entries passed in. The copies get the
    /// constraint as their source, the key type on their last link, and are registered in the
    /// current scope.
    /// </summary>
    private void CreateColumnLinksForConstraints(List<VEPlSqlServerLink> columnLinks, VESqlServerItem constraintItem, VELinkType vELinkType)
    {
        if (columnLinks == null || columnLinks.Count == 0)
            return;

        List<VEPlSqlServerLink> newLinks = new List<VEPlSqlServerLink>();
        foreach (VEPlSqlServerLink link in columnLinks)
        {
            VEPlSqlServerLink newlink = new VEPlSqlServerLink();
            VEPlSqlServerLink.CopyObject(newlink, link);
            newLinks.Add(newlink);
        }
            
        UpdateAllLinksSourceItem(newLinks, constraintItem);
        ItemsManager.SetLastLinkType(newLinks, vELinkType);
        AddLinksToCurrentScope(newLinks);
    }
    
    /// <summary>
    /// The first link always gets the new source. Only when the list holds exactly two links are
    /// the second link and its Next chain also walked; lists of any other length change only the
    /// first link.
    /// </summary>
    private void UpdateAllLinksSourceItem(List<VEPlSqlServerLink> links, VESqlServerItem sourceItem)
    {
        if (links == null || links.Count == 0)
            return;
        
        links[0].Source = sourceItem;
        
        if (links.Count == 2)
        {
            VEPlSqlServerLink link = links[1];
            link.Source = sourceItem;
            
            while (link.Next != null)
            {
                link = link.Next;
                link.Source = sourceItem;
            }
        }
    }
    #endregion
    
    #region Create Link For Column
    /// <summary>
    /// Builds the link chain for a column name, marks its last link as ColumnName and attaches the
    /// first link to PreviousLink, which may be null. links[0] requires CreateLinks to return at
    /// least one link. The chain is registered in the current scope before it is returned.
    /// </summary>
    private List<VEPlSqlServerLink> CreateLinksForColumnName(ParserRuleReturnScope<IToken> columnName, VEPlSqlServerLink PreviousLink)
    {
        List<VEPlSqlServerLink> links = CreateLinks(columnName);
        ItemsManager.SetLastLinkType(links, VELinkType.PL_Column_Reference);
        links[0].Previous = PreviousLink;
        
        AddLinksToCurrentScope(links);
        
        return links;
    }
    #endregion             
}
}
