/*
 * Extension methods give T-SQL macros shared lookups over the VeItem and VeAttribute tables of one
 * analysis. Hierarchy macros turn a configuration into a list of item types.
 * FilterResultByParameters then prunes a result list by statement kind and drops functions below a
 * given system root. Navigation helpers return an item's container, its contained items, or the
 * items that share its extracted source code, with LinkType set. Attribute sums convert numeric
 * values to int and count other values as zero; on any error other than cancellation they trace it
 * and return 0.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.TransactSQL;

public static class VETSQLMacroBaseExt
{
    /// <summary>
    /// Works in place on impactedItems. Example: with only ShowSQLStmtSelect off and items [select
    /// stmt, insert stmt, table], statement becomes [insert], impactedItems shrinks to [table], and
    /// AddRange gives [table, insert]. Items of other types that carry one of the four statement
    /// icons are removed and not added back.
    /// </summary>
    public static void FilterResultByParameters(this IVETSQLMacroBaseExt macro,
        List<VEItemUI> impactedItems, TSHierarchyMacroConfiguration parameter,
        SqlHierarchyId sqlIdPlRoot)
    {
        List<VEItemUI> statement = impactedItems.FindAll((VEItemUI X) => X.Type == VEItemType.TS_SQL);
        if (!parameter.ShowSQLStmtSelect)
        {
            statement.RemoveAll((VEItemUI X) => X.DisplayIcon == VEDisplayIconType.TS_SelectImage);
        }

        if (!parameter.ShowSQLStmtInsert)
        {
            statement.RemoveAll((VEItemUI X) => X.DisplayIcon == VEDisplayIconType.TS_InsertImage);
        }

        if (!parameter.ShowSQLStmtUpdate)
        {
            statement.RemoveAll((VEItemUI X) => X.DisplayIcon == VEDisplayIconType.TS_UpdateImage);
        }

        if (!parameter.ShowSQLStmtDelete)
        {
            statement.RemoveAll((VEItemUI X) => X.DisplayIcon == VEDisplayIconType.TS_DeleteImage);
        }

        // All four statement icons are cleared before the filtered statements are re-added, so an
        // enabled statement kind does not appear twice.
        impactedItems.RemoveAll((VEItemUI X) => X.DisplayIcon == VEDisplayIconType.TS_SelectImage);
        impactedItems.RemoveAll((VEItemUI X) => X.DisplayIcon == VEDisplayIconType.TS_DeleteImage);
        impactedItems.RemoveAll((VEItemUI X) => X.DisplayIcon == VEDisplayIconType.TS_UpdateImage);
        impactedItems.RemoveAll((VEItemUI X) => X.DisplayIcon == VEDisplayIconType.TS_InsertImage);

        // The statements go back at the end of the list. The step after this keeps functions under
        // sqlIdPlRoot only when ShowSystemFunctions is set.
        impactedItems.AddRange(statement);

        // BELOW Code is for filtering out System objects as well.
        if (!parameter.ShowSystemFunctions)
            impactedItems.RemoveAll((VEItemUI X) => X.Type == VEItemType.TS_Function 
                && (bool)X.GetSqlHierarchyId().IsDescendantOf(sqlIdPlRoot));

    }

    /// <summary>
    /// Maps each flag to the types it needs, in a fixed order with no duplicates. ShowTables adds
    /// two types. Either column flag adds TS_Column once, and any statement flag adds TS_SQL once.
    /// TS_Function is also added for ShowSystemFunctions alone; FilterResultByParameters later
    /// drops system functions when that flag is off.
    /// </summary>
    public static List<VEItemType> GetAllowedTSTypesForHierarchyMacros(this IVETSQLMacroBaseExt macro,
        GlobalHierarchyMacroConfiguration parameter)
    {
        List<VEItemType> list = new List<VEItemType>();
        if (parameter.ShowTables)
        {
            list.Add(VEItemType.TS_Table);
            list.Add(VEItemType.TS_External_Table);
        }

        if (parameter.ShowTableColumns || parameter.ShowViewColumns)
            list.Add(VEItemType.TS_Column);

        if (parameter.ShowViews)
            list.Add(VEItemType.TS_View);

        if (parameter.ShowSequences)
            list.Add(VEItemType.TS_Sequence);

        if (parameter.ShowProcedures)
        {
            list.Add(VEItemType.TS_Procedure);
        }

        if (parameter.ShowFunctions || parameter.ShowSystemFunctions)
        {
            list.Add(VEItemType.TS_Function);
        }

        if (parameter.ShowTypeInterfaces)
            list.Add(VEItemType.TS_Type);

        if (parameter.GetTriggers)
            list.Add(VEItemType.TS_Trigger);

        if (parameter.ShowVariables)
        {
            list.Add(VEItemType.TS_Variable);
        }

        if (parameter.ShowParameters)
            list.Add(VEItemType.TS_Parameter);

        if (parameter.GetCursors)
            list.Add(VEItemType.TS_Cursor);

        if (parameter.GetBlocks)
            list.Add(VEItemType.TS_Block);

        if (parameter.ShowCodeRules)
        {
            list.Add(VEItemType.TS_BusinessRule);
        }

        if (parameter.ShowSystemTypes)
            list.Add(VEItemType.TS_SQL_SystemObject);

        if (parameter.ShowSQLStmtSelect || parameter.ShowSQLStmtDelete || parameter.ShowSQLStmtInsert ||
            parameter.ShowSQLStmtUpdate)
            list.Add(VEItemType.TS_SQL);

        if (parameter.ShowSqlStatementExecute)
            list.Add(VEItemType.TS_Execute);

        return list;
    }

    /// <summary>
    /// Loads the level-1 TS_SQL_SystemObject item of the analysis, or null when there is none;
    /// FirstOrDefault keeps a single item when several rows match.
    /// </summary>
    public static VEItemUI GetTSQLSytemObjectRoot(this IVETSQLMacroBaseExt macro, SqlConnection conn)
    {
        var query = @"SELECT DISTINCT(VI.Id), VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                            FROM VeItem_{0} as VI
                            WHERE VI.Level = 1 and VI.VeItemType_Id = #VEItemType.TS_SQL_SystemObject";
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId);

        query = VEMacroBase.PrepareSQLQuery(query);
        VEItemUI veItemUI = IVEMacroBaseExt.ExecuteQuery(macro, conn, query, false, Array.Empty<SqlParameter>()).FirstOrDefault();

        return veItemUI;
    }

    /// <summary>
    /// Returns the first parent marked LinkSpecialNext, or null when GetFirstParent finds none.
    /// </summary>
    public static VEItemUI GetContainer(this IVETSQLMacroBaseExt macro, SqlConnection conn, VEItemUI item)
    {

        VEItemUI vEItemUI = IVEMacroBaseExt.GetFirstParent(macro, conn, item);
        if (vEItemUI != null)
        {
            vEItemUI.LinkType = LinkInfo.LinkSpecialNext;
            return vEItemUI;
        }
        return null;
    }

    /// <summary>
    /// Returns the items linked to item by LinkToContainer, each marked Link; the parallel loop
    /// writes only each element's own property.
    /// </summary>
    public static List<VEItemUI> GetDescendants(this IVETSQLMacroBaseExt macro, SqlConnection conn, VEItemUI item)
    {
        List<VEItemUI> childItems = IVEMacroBaseExt.GetVEItemsByDestination(macro, conn, item, VELinkType.LinkToContainer);
        childItems.AsParallel().ForAll<VEItemUI>((X) => X.LinkType = LinkInfo.Link);

        return childItems;
    }

    /// <summary>
    /// Limites les types de TS à ceux qui sont liables avec les Fichiers TS en multi-langage.
    /// </summary>
    /// <param name="macro"></param>
    /// <returns></returns>
    public static List<VEItemType> GetAllowedTypesForTSFiles(this IVETSQLMacroBaseExt macro)
    {
        // Builds a new list of eight types on each call, so callers may change it; unlike the
        // hierarchy list, it ignores any configuration.
        List<VEItemType> filters = new List<VEItemType>();
        filters.Add(VEItemType.TS_Table);
        filters.Add(VEItemType.TS_Procedure);
        filters.Add(VEItemType.TS_Function);
        filters.Add(VEItemType.TS_View);
        filters.Add(VEItemType.TS_Trigger);
        filters.Add(VEItemType.TS_Cursor);
        filters.Add(VEItemType.TS_Block);
        filters.Add(VEItemType.TS_SQL);

        return filters;

    }

    /// <summary>
    /// Returns every item that shares item's SourceCodeExtracted_Id, except item itself; the
    /// extracted id is formatted into the SQL as a number, while the hierarchy id is bound.
    /// </summary>
    public static List<VEItemUI> GetFileComponents(this IVETSQLMacroBaseExt macro, SqlConnection conn, VEItemUI item)
    {
        List<VEItemUI> veitemList = new List<VEItemUI>();

        string loadQuery = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            WHERE VeItem.SourceCodeExtracted_Id = {1} 
                                AND VeItem.Id <> @HierarchyId";
        loadQuery = string.Format(loadQuery, macro.ExecuteQueryContext.AnalyseId, item.SourceCodeExtractedId);

        macro.CancelToken.ThrowIfCancellationRequested();
        veitemList = IVEMacroBaseExt.ExecuteQuery(macro, conn, loadQuery, false,
            new SqlParameter("@HierarchyId", (object)item.HierarchyId ?? DBNull.Value));

        return veitemList;
    }

    /// <summary>
    /// Like the overload above, but limited to one item type and with extra columns and joins from
    /// GetAttributeQuery. A null SelectQuery or FromQuery gives null through ?. and adds nothing to
    /// the concatenated text. The attributes also go to ExecuteQuery.
    /// </summary>
    public static List<VEItemUI> GetFileComponents(this IVETSQLMacroBaseExt macro, SqlConnection conn, VEItemUI item, VEItemType veitemType, VEAttributeType[] attributes)
    {
        List<VEItemUI> veitemList = new List<VEItemUI>();

        var attributeQuery = IVEMacroBaseExt.GetAttributeQuery(macro, attributes);

        var query = @"SELECT DISTINCT(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + attributeQuery.SelectQuery?.ToString() + " FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + attributeQuery.FromQuery?.ToString() + @" WHERE I.SourceCodeExtracted_Id = {1}
                                AND I.VeItemType_Id = {2}
                                AND I.Id <> @HierarchyId ";
        // {0} is the table suffix, {1} the extracted source id and {2} the type's integer value.
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId,
            item.SourceCodeExtractedId, (int)veitemType);

        macro.CancelToken.ThrowIfCancellationRequested();
        veitemList = IVEMacroBaseExt.ExecuteQuery(macro, conn, query, false, attributes,
            new SqlParameter("@HierarchyId", (object)item.HierarchyId ?? DBNull.Value));

        return veitemList;
    }

    /// <summary>
    /// Sums one attribute over items of veItemType and counts non-numeric values as 0: for "12",
    /// "abc" and "3" the result is 15. The root item, hierarchy id "/", skips the descendant filter
    /// and sums over the whole analysis; any other item limits the sum to its own subtree.
    /// </summary>
    public static int GetSumOfAttributeValuesForRoot(this IVETSQLMacroBaseExt macro, SqlConnection conn, VEItemUI veitem, int veItemType, VEAttributeType attributeType)
    {
        try
        {
            macro.CancelToken.ThrowIfCancellationRequested();
            var query = @"SELECT SUM(CASE
                              WHEN ISNUMERIC(VeAttribut.Value) = 1 THEN CONVERT(INT, VeAttribut.Value)
                              ELSE 0
                             END) AS SumValues
                            FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                            INNER JOIN [dbo].[VeItem_{0}] as veItem WITH (NOLOCK) ON veItem.Id = VeAttribut.VeItem_Id
                            Where VeAttribut.VeAttributType = {1}
	                            and veItem.VeItemType_Id = {2}  {3}";

            string isDescendantsFilter = string.Empty;

            if (veitem.HierarchyId != "/")
            {
                isDescendantsFilter = " AND veItem.Id.IsDescendantOf(@HierarchyId) = 1  ";
            }

            query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, (int)attributeType,
                veItemType, isDescendantsFilter);

            query = VEMacroBase.PrepareSQLQuery(query);

            return VEMacroHelper.ExecuteScalar(conn, query, macro.CancelToken, false,
                new SqlParameter("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));
        }
        catch (OperationCanceledException)
        {
            // Cancellation is rethrown so the macro stops; every other exception is traced and the
            // method returns 0.
            throw;
        }
        catch (Exception e)
        {
            VETraceHelper.WriteException(e);
        }

        return 0;
    }

    /// <summary>
    /// Sums attribute values over TS_File items below either the server node found for vEItem or
    /// vEItem itself, with the same numeric rule as the root sum.
    /// </summary>
    public static int GetSumOfAttributeValuesForApplication(this IVETSQLMacroBaseExt macro, SqlConnection conn, VEItemUI vEItem, VEAttributeType attributeType)
    {
        try
        {
            var serverHierarchyId = string.Empty;
            GetServerNodeHierarchyId(conn, vEItem, macro.ExecuteQueryContext.AnalyseId, out serverHierarchyId);

            macro.CancelToken.ThrowIfCancellationRequested();
            var query = @"Select SUM(CASE
			                                WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(INT, vatt.Value)
                                            ELSE 0
                                            END) AS SumValues
                                From [dbo].[VeItem_{0}] as vi 
                                Inner Join [dbo].[VeAttribute_{0}] as vatt on vatt.VeItem_Id = vi.Id and vatt.VeAttributType = {2}
                                where vi.VeItemType_Id =  {1}   and (vi.Id.IsDescendantOf(@ServerHierarchyId) = 1 or vi.Id.IsDescendantOf(@HierarchyId) = 1) ";

            // Here {1} is the TS_File type and {2} the attribute type, the reverse of the
            // placeholder order in the root sum query.
            query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, (int)VEItemType.TS_File,
                (int)attributeType);

            query = VEMacroBase.PrepareSQLQuery(query);

            // An empty server id is bound as DBNull; IsDescendantOf(NULL) yields NULL, not 1, so
            // only the vEItem subtree is counted.
            return VEMacroHelper.ExecuteScalar(conn, query, macro.CancelToken, false,
                new SqlParameter("@ServerHierarchyId", string.IsNullOrEmpty(serverHierarchyId) ? DBNull.Value : (object)serverHierarchyId),
                new SqlParameter("@HierarchyId", (object)vEItem.HierarchyId ?? DBNull.Value));
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception e)
        {
            VETraceHelper.WriteException(e);
        }

        return 0;
    }

    /// <summary>
    /// Finds the server node for a source-code location matching veitem. The item's name is the
    /// LIKE pattern, matched against the first 149 characters of SourceCodeLocation.Name with
    /// DATABASE_DEFAULT collation on both sides. The location id is then turned into the ParserId
    /// 'SqlServers_&lt;id&gt;' or 'Oracles_&lt;id&gt;'.
    /// </summary>
    internal static void GetServerNodeHierarchyId(SqlConnection conn, VEItemUI veitem, int analyseId,
     out string serverHID)
    {
        // Assigned before the try, so the out value is empty when there are no rows and after any
        // traced error.
        serverHID = string.Empty;
        try
        {
            var query = @"Select viResult.Id.ToString() as ServerNodeHierarchyId
                             From VeItem_{0} vi
                             Inner Join SourceCodeLocation scl on SUBSTRING(scl.Name, 1, 149) COLLATE DATABASE_DEFAULT like vi.Name COLLATE DATABASE_DEFAULT
                             Inner Join VeItem_{0} viResult on (viResult.ParserId = ('SqlServers_'+ CONVERT(varchar(5), scl.Id)) or viResult.ParserId = ('Oracles_'+ CONVERT(varchar(5), scl.Id)) )
                             Where vi.Id = @HierarchyId ";

            query = string.Format(query, analyseId);

            using (var cmd = new SqlCommand(query, conn))
            {
                cmd.Parameters.AddWithValue("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value);
                using (var dr = cmd.ExecuteReader())
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // Only the first row is used; the break leaves the loop after it.
                            serverHID = dr.GetString(0);
                            break;
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            VETraceHelper.WriteException(e);
        }
    }
}
