/*
 * Lists items from the per-analysis SQL Server tables VeItem_, VeLink_ and VeAttribute_, each
 * named with the analysis id. Items sit in a hierarchyid tree: IsDescendantOf selects a whole
 * subtree and GetAncestor(1) selects direct children. Most methods build a SQL string, check the
 * macro's cancel token, and pass the string to VEMacroHelper.ExecuteQuery, which returns the rows
 * as VEItemUI objects. Two methods instead run their own SqlCommand with a bound parameter and map
 * each row through macro.Transform. Callers supply an open connection; only the single-argument
 * GetChildren opens one of its own.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Macro;

public static partial class IVEMacroBaseExt
{
    /// <summary>
    /// Get dataset of VEItemList with transaction condition, sorted by name asc. 
    /// </summary> 
    public static List<VEItemUI> GetAllVEItemListByType(this IVEMacroBase macro, SqlConnection conn, VEItemUI veItemSource, VEItemType veitemType)
    {
        var result = new List<VEItemUI>();
        // Selects items of one type from the subtree under veItemSource. The source node itself is
        // excluded because IsDescendantOf counts a node as its own descendant. NOLOCK reads
        // without shared locks, so uncommitted rows can appear.
        string select = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE   ve.VeItemType_Id = {2}
                                    AND ve.Id.IsDescendantOf('{1}') = 1 
                                    AND ve.Id <> ('{1}')   
                            ORDER BY ve.Name";

        // The analysis id becomes part of the table name. For example, AnalyseId 12 gives
        // [dbo].[VeItem_12]. The hierarchy id is escaped because it is spliced inside a quoted
        // literal, and the type is inserted as its integer value.
        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, EscapeSqlLiteral(veItemSource.HierarchyId), (int)veitemType);
        // Checks cancellation just before the query goes to the server, so a cancelled macro sends
        // no further SQL.
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken);
    }

    /// <summary>
    /// Get dataset of VEItemList with transaction condition, sorted by name asc. 
    /// </summary> 
    public static List<VEItemUI> GetAllFileVEItemList(this IVEMacroBase macro, SqlConnection conn, VEItemUI veItemSource, VEItemType veitemType)
    {
        var result = new List<VEItemUI>();
        // Does the same as the single-type overload, plus a left join that adds the
        // SQL_Performance_View attribute as SQL_Performance_View_value. Because the join is a left
        // join, items without that attribute are still returned, with a NULL value.
        string select = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level, va.Value as SQL_Performance_View_value
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)  
                            Left Join [dbo].[VeAttribute_{0}] as va on va.VeItem_Id = ve.Id and va.VeAttributType = {3}                           
                            WHERE   ve.VeItemType_Id = {2} 
                                    AND ve.Id.IsDescendantOf('{1}') = 1 
                                    AND ve.Id <> ('{1}')   
                            ORDER BY ve.Name";

        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, EscapeSqlLiteral(veItemSource.HierarchyId), (int)veitemType, (int)VEAttributeType.SQL_Performance_View);
        macro.CancelToken.ThrowIfCancellationRequested();
        // The same attribute type is passed to ExecuteQuery alongside the extra column, and the
        // call sets the flag argument to false.
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken, false, new[] { VEAttributeType.SQL_Performance_View });
    }

    /// <summary>
    /// Get dataset of VEItemList with transaction condition, sorted by name asc. 
    /// </summary> 
    public static List<VEItemUI> GetAllVEItemListByType(this IVEMacroBase macro, SqlConnection conn, VEItemUI veItemSource, VEItemType[] veitemTypes)
    {
        string veitemTypesFilter = string.Empty;
        // An empty array adds no type filter, so every item in the subtree is returned. For
        // example, types that cast to 3 and 7 give " AND ve.VeItemType_Id IN (3,7) ".
        if (veitemTypes.Length > 0)
        {
            var veItemTypesInt = Array.ConvertAll(veitemTypes, x => (int)x);
            string ves = string.Join(",", veItemTypesInt);
            veitemTypesFilter = string.Format(" AND ve.VeItemType_Id IN ({0}) ", ves);
        }

        var result = new List<VEItemUI>();
        string select = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE   ve.Id.IsDescendantOf('{2}') = 1 {1}
                                    AND ve.Id <> ('{2}')   
                            ORDER BY ve.Name";

        // The filter fragment goes into {1}, right after the descendant test. The escaped
        // hierarchy id is used twice, as {2}.
        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, veitemTypesFilter, EscapeSqlLiteral(veItemSource.HierarchyId));
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken);
    }

    /// <summary> 
    /// Get Dbc Links destination associated 
    /// </summary> 
    public static List<VEItemUI> GetVEItemsByDestinationWithOverriddenFlagCore(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        var list = new List<VEItemUI>();
        // Finds items that have a link whose destination is veitem, and flags each one as
        // overridden. An item counts as overridden when either of the two attribute types exists
        // with an empty value. A missing attribute row gives NULL, and NULL = '' is not true, so
        // the flag is 0 in that case. DISTINCT applies to the whole select list, so one item can
        // return more than one row if its attribute values differ.
        var sqlCommandText = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level,
                                CASE WHEN Va.Value = '' THEN 1 ELSE 0 END AS IsOverridden 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            LEFT OUTER JOIN 
                            (
                                SELECT va.Value, va.VeItem_Id
                                FROM [dbo].[VeAttribute_{0}] va  
                                WHERE va.VeAttributType IN {1}
                            ) as Va ON Va.VeItem_Id = VeItem.Id
                            Where VELinks.Destination_Id = @destinationId 
                            Order by VeItemType_Id";
        // Builds the IN list for the attribute subquery from the integer values of the two
        // attribute types.
        string overriden = string.Format("({0}, {1})", (int)VEAttributeType.dbc_overriden, (int)VEAttributeType.Default_Value_overridden);
        sqlCommandText = string.Format(sqlCommandText, macro.ExecuteQueryContext.AnalyseId, overriden);
        using (SqlCommand cmd = new SqlCommand(sqlCommandText, conn))
        {
            // The destination is bound as a parameter rather than spliced into the text. A null
            // hierarchy id becomes an empty string.
            cmd.Parameters.AddWithValue("@destinationId", Convert.ToString(veitem.HierarchyId) ?? string.Empty);
            if (VEDebugConfig.IsDebugMode)
            {
                VETraceHelper.Write(cmd.CommandText);
            }
            // The MacroCancel scope wraps the execution and the whole read loop, and it is
            // disposed after the reader closes.
            using (MacroCancel.New(macro.CancelToken, cmd))
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // Checks cancellation again after ExecuteReader returns, before any row is
                    // mapped.
                    macro.CancelToken.ThrowIfCancellationRequested();

                    if (reader.HasRows)
                    {
                        // Column names are lowercased and read once per result set. Transform then
                        // looks up columns in the shared context instead of asking the reader for
                        // each row.
                        string[] columnsNames = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                        VEMacroContext context = new VEMacroContext() { ResultColumns = columnsNames };
                        while (reader.Read())
                        {
                            VEItemUI item = macro.Transform(reader: reader, context: context, containsLinkInfo: false);
                            // IsOverridden comes back as the integer 1 or 0 from the CASE
                            // expression. It is set after Transform, which is called without link
                            // info.
                            item.IsOverridden = Convert.ToBoolean(reader["IsOverridden"]);
                            list.Add(item);
                        }
                    }
                }
            }
            return list;
        }
    }

    /// <summary>
    /// Get dataset of VEItemList with transaction condition, sorted by name asc. 
    /// </summary> 
    public static List<VEItemUI> GetAllVEItemListByType(this IVEMacroBase macro, SqlConnection conn, VEItemType veitemType)
    {
        var result = new List<VEItemUI>();
        // Lists every item of one type across the whole analysis, with no subtree limit, sorted by
        // name.
        var select = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level 
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE   ve.VeItemType_Id = {1}
                            ORDER BY ve.Name";

        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, (int)veitemType);
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken);
    }

    /// <summary>
    /// Get dataset of VEItemList without transaction condition, sorted by name asc. 
    /// </summary> 
    public static List<VEItemUI> GetAllVEItemListByType(this IVEMacroBase macro, SqlConnection conn, VEItemType[] veitemTypes)
    {
        string veitemTypesFilter = string.Empty;
        if (veitemTypes.Length > 0)
        {
            var veItemTypesInt = Array.ConvertAll(veitemTypes, x => (int)x);
            string ves = string.Join(",", veItemTypesInt);
            // WHERE is used here instead of AND because this query has no other condition. An
            // empty array leaves the clause out and returns every item.
            veitemTypesFilter = string.Format(" WHERE ve.VeItemType_Id IN ({0}) ", ves);
        }

        var result = new List<VEItemUI>();
        var select = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level 
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            {1}
                            ORDER BY ve.Name";

        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, veitemTypesFilter);
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken);
    }

    public static List<VEItemUI> GetAllVEItemListByType(this IVEMacroBase macro, SqlConnection conn, VEItemType veitemType, VEAttributeType[] attributeTypes)
    {
        var result = new List<VEItemUI>();
        VEDynamicAttributeQuery dynamicAttributeQuery = GetAttributeQuery(macro, attributeTypes);
        // Attribute columns and joins come from GetAttributeQuery and are joined into the text
        // before string.Format. Any braces in those fragments are therefore read as format items.
        // A null fragment adds nothing, because ?. yields null and concatenating null adds an
        // empty string.
        string select = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
	                            I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + dynamicAttributeQuery.SelectQuery?.ToString() + @"  FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)   " + dynamicAttributeQuery.FromQuery?.ToString() + @"                           
                                WHERE I.VeItemType_Id = {1}
                                ORDER BY I.Name";

        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, (int)veitemType);
        macro.CancelToken.ThrowIfCancellationRequested();
        // attributeTypes is passed along so the extra attribute columns can be mapped onto the
        // returned items.
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken, false, attributeTypes);
    }

    public static List<VEItemUI> GetAllPBLsSize(this IVEMacroBase macro, SqlConnection conn, VEItemType veitemType, VEAttributeType[] attributeTypes)
    {
        var result = new List<VEItemUI>();
        VEDynamicAttributeQuery dynamicAttributeQuery = GetAttributeQuery(macro, attributeTypes);
        // Returns items of one type ordered by size, largest first. The alias Size is not defined
        // in the fixed text, so the query only runs if the FROM fragment from attributeTypes
        // provides a source with that name.
        string select = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
	                            I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, CAST(Size.Value AS decimal) " + dynamicAttributeQuery.SelectQuery?.ToString() + @"  FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)   " + dynamicAttributeQuery.FromQuery?.ToString() + @"                           
                                WHERE I.VeItemType_Id = {1}
                                ORDER BY CAST(Size.Value AS decimal) DESC";

        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, (int)veitemType);
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken, false, attributeTypes);

    }

    /// <summary>
    /// Get dataset of VEItemList with transaction condition, sorted by name asc. 
    /// </summary> 
    public static List<VEItemUI> GetAllVEItemListByType(this IVEMacroBase macro, SqlConnection conn, VEItemUI veItemSource, VEItemType veitemType, VEAttributeType[] attributeTypes)
    {
        var result = new List<VEItemUI>();
        VEDynamicAttributeQuery dynamicAttributeQuery = GetAttributeQuery(macro, attributeTypes);
        // Mixes three ways of filling the query. {0} is set by string.Format, #VeItemType by
        // PrepareSQLQuery, and @hierarchyId by a bound SqlCommand parameter. As elsewhere, the
        // source node is excluded from its own subtree.
        string select = @"SELECT Distinct I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
	                            I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level  " + dynamicAttributeQuery.SelectQuery?.ToString() + @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + dynamicAttributeQuery.FromQuery?.ToString() + @" WHERE I.VeItemType_Id = #VeItemType
                                    AND I.Id.IsDescendantOf(@hierarchyId) = 1 
                                    AND I.Id <> (@hierarchyId)   
                            ORDER BY I.Name";

        // Only {0} is formatted here; #VeItemType is left for PrepareSQLQuery.
        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId);

        var parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
        parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)veitemType)));
        // PrepareSQLQuery receives the type's integer value as a string, to put in place of the
        // #VeItemType token.
        select = VEMacroBase.PrepareSQLQuery(select, parameters);

        using (SqlCommand cmd = new SqlCommand(select, conn))
        {
            // A null HierarchyId is bound as an empty string.
            cmd.Parameters.AddWithValue("@hierarchyId", Convert.ToString(veItemSource.HierarchyId) ?? string.Empty);
            macro.CancelToken.ThrowIfCancellationRequested();
            if (VEDebugConfig.IsDebugMode)
            {
                VETraceHelper.Write(cmd.CommandText);
            }

            using (MacroCancel.New(macro.CancelToken, cmd))
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    macro.CancelToken.ThrowIfCancellationRequested();
                    if (reader.HasRows)
                    {
                        string[] columnsNames = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                        VEMacroContext context = new VEMacroContext() { ResultColumns = columnsNames };
                        while (reader.Read())
                        {
                            // attributeTypes is passed to Transform so the attribute columns
                            // selected by the dynamic fragment are read into each item.
                            result.Add(macro.Transform(reader: reader, context: context, containsLinkInfo: false, attributeTypes));
                        }
                    }
                }
            }
            return result;
        }
    }

    public static List<VEItemUI> GetChildren(this IVEMacroBase macro, VEItemUI veitem)
    {
        // This opens a new connection through GetNewConnection and disposes it after the query.
        using (var conn = macro.GetNewConnection())
        {
            // Uses the default ordering, which sorts by DisplayIcon and then by Name.
            return GetChildren(macro, conn, veitem, VEItemOrderByStrategy.ByName);
        }
    }

    public static List<VEItemUI> GetChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
    {
        var result = new List<VEItemUI>();

        string orderByParameter = string.Empty;
        // None and any value not listed leave orderByParameter empty, so rows come back in
        // whatever order the server chooses.
        switch (orderByStrategy)
        {
            case VEItemOrderByStrategy.None:
                break;
            case VEItemOrderByStrategy.ByName:
                orderByParameter = " ORDER BY DisplayIcon, Name ";
                break;
            case VEItemOrderByStrategy.ByStartIndex:
                orderByParameter = " ORDER BY StartIndex ";
                break;
            case VEItemOrderByStrategy.ByVeItemType_Id:
                orderByParameter = " ORDER BY VeItemType_Id ";
                break;
            default:
                break;
        }

        // GetAncestor(1) matches only items whose parent is veitem, so grandchildren are not
        // included. Because the query selects Id and then *, the Id column appears twice in the
        // result.
        string select = @"SELECT Distinct(Id), * FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                            WHERE Id.GetAncestor(1) = '{1}' 
                            {2}";

        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, EscapeSqlLiteral(veitem.HierarchyId), orderByParameter);
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken);
    }

    /// <summary>
    /// read destination of verItem
    /// </summary> 
    public static List<VEItemUI> GetItemCorrespondingToLink(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        var result = new List<VEItemUI>();

        // Links of these five types are excluded; every other link type is kept.
        var veLinkTypes = new List<VELinkType> { VELinkType.Application_Relationship, VELinkType.DbcSource_Dbc_Link, VELinkType.Dbc_Link,
            VELinkType.Program_Screen, VELinkType.CodeRule};
        string linkTypes = string.Join(",", veLinkTypes.ConvertAll(x => (int)x));

        // Follows links whose source is veitem or anything below it, and returns the destination
        // items. LineNumber is taken from the link, not from the destination item, so rows are
        // ordered by where each reference occurs.
        string select = @"Select DISTINCT(VEItem.Id), VEItem.Name, VEItem.Description, VEItem.SourceCodeExtracted_Id, VELinks.LineNumber, VEItem.StartIndex, VEItem.EndIndex, 
		VEItem.CharPositionInLine, VEItem.VeItemType_Id, VEItem.DatabaseId,
		VEItem.Fullname, VEItem.SourceCodeId, VEItem.ApplicationId, VEItem.DisplayIcon, VEItem.Level
From [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)
Inner Join [dbo].[VeItem_{0}] as VEItem WITH (NOLOCK) on VEItem.Id = VELinks.Destination_Id 
Where VELinks.Source_Id.IsDescendantOf('{1}') = 1
and VELinks.VeLinkType_Id Not In ({2} )
ORDER BY LineNumber ";


        // The link types are inserted as a comma-separated list of integers for the NOT IN clause.
        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, EscapeSqlLiteral(veitem.HierarchyId), linkTypes);

        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken);
    }

    /// <summary>
    /// Get miscellaneous root items like Main Db2Cobol Programs and cics transactions
    /// </summary>
    public static List<VEItemUI> GetMiscellaneousRootItems(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        var result = new List<VEItemUI>();

        // Only these two item types count as miscellaneous roots.
        var veItemTypes = new List<VEItemType> { VEItemType.Main_DB2_Cobol_Program, VEItemType.CICS_TRANSACTION};
        string itemTypes = string.Join(",", veItemTypes.ConvertAll(x => (int)x));

        // Returns direct children of veitem that have one of the two types, sorted by DisplayIcon
        // and then by Name.
        string select = @"SELECT Distinct(I.Id), I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
	                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, 
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                            FROM [dbo].[VeItem_{0}] I WITH (NOLOCK)
                            WHERE I.VeItemType_Id In ({2}) and I.Id.GetAncestor(1) = '{1}' 
                            ORDER BY I.DisplayIcon, I.Name";

        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, EscapeSqlLiteral(veitem.HierarchyId), itemTypes);

        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken);
    }

    /// <summary>
    /// Get Code rule of the veItem
    /// </summary> 
    public static List<VEItemUI> GetAllCodeRuleItemsForVEItem(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        // VeItem_1 is veitem itself. CodeRule links are taken from any node in its subtree, and
        // their destinations are returned as the rule items. Two left joins add severity and
        // category as nullable columns, so a rule without them is still listed.
        string select = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.ParserId  , VeItem.Level, CodeRuleSeverity.Value as CodeRuleSeverity_value,  CodeRuleCategory.Value as CodeRuleCategory_value 
FROM [dbo].[VeItem_{0}] as VeItem_1 WITH (NOLOCK)
Inner JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) ON VELinks.Source_Id.IsDescendantOf(VeItem_1.Id ) = 1 AND VELinks.VeLinkType_Id = {1} 
Inner Join [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id
LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as CodeRuleSeverity WITH (NOLOCK) on VeItem.Id = CodeRuleSeverity.VeItem_Id and CodeRuleSeverity.VeAttributType = {4} 	                                
LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as CodeRuleCategory WITH (NOLOCK) on VeItem.Id = CodeRuleCategory.VeItem_Id and CodeRuleCategory.VeAttributType = {5}   
Where VeItem_1.Id ='{2}'
ORDER BY Name";

        // Arguments go by position. {1} is the CodeRule link type, {2} the escaped hierarchy id,
        // and {4} and {5} the severity and category attribute types. The argument at {3} has no
        // matching placeholder in the text.
        select = string.Format(select, macro.ExecuteQueryContext.AnalyseId, (int)VELinkType.CodeRule, EscapeSqlLiteral(veitem.HierarchyId), (int)VEAttributeType.HtmlDescription, (int)VEAttributeType.CodeRuleSeverity, (int)VEAttributeType.CodeRuleCategory);

        macro.CancelToken.ThrowIfCancellationRequested();
        // The two attribute types are passed to ExecuteQuery along with their _value columns.
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, select, macro.CancelToken, attributeTypes: new[] { VEAttributeType.CodeRuleSeverity, VEAttributeType.CodeRuleCategory });
    }

    /// <summary>
    /// Escapes a value for use inside a single-quoted T-SQL literal by doubling each quote, so
    /// "a'b" becomes "a''b". Convert.ToString gives an empty string for null, and the ?? also
    /// covers a ToString override that returns null.
    /// </summary>
    private static string EscapeSqlLiteral(object value)
    {
        return (Convert.ToString(value) ?? string.Empty).Replace("'", "''");
    }
}
