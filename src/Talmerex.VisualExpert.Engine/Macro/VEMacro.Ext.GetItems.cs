/*
 * Lists the items linked to or from a given item in the per-analysis VeItem and VeLink tables, and
 * reads a single item's parser id. Every query takes the same path: string.Format puts the
 * analysis id into an SQL template as the table suffix, optional order-by or attribute fragments
 * are spliced in, and the item's hierarchy id is bound as @VeItemId. Most methods hand the text to
 * VEMacroHelper.ExecuteQuery. The two that take attribute types run the reader themselves, so
 * Transform can receive those types, with column names lowercased once into a shared
 * VEMacroContext. By-source methods follow links outward to their destinations; by-destination
 * methods follow them back to their sources.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model; 
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.Macro;

public static partial class IVEMacroBaseExt
{

    /// <summary>
    /// Returns the destinations of the item's outgoing links, ordered by item type, skipping links
    /// of exactly the one given type. An item reached through both an excluded link and a kept link
    /// still appears once, because DISTINCT collapses rows that carry only item columns.
    /// </summary>
    public static List<VEItemUI> GetVEItemsBySourceExcludeLinkTypes(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType linkType)
    {
        List<VEItemUI> items = new List<VEItemUI>();
        string req = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @VeItemId AND VELinks.VeLinkType_Id != {2} 
                                Order by VeItemType_Id";
        // The excluded type is formatted in as its integer value, while the item id is still bound
        // as a parameter.
        req = string.Format(req, macro.ExecuteQueryContext.AnalyseId, veitem.HierarchyId, (int)linkType);
        macro.CancelToken.ThrowIfCancellationRequested();

        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, req, macro.CancelToken, false, new SqlParameter("VeItemId", veitem.HierarchyId));
    }

    public static List<VEItemUI> GetVEItemsBySourceWithFromLink(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)        
    {
        // The chosen clause replaces {2}. None and any unlisted value leave it empty, so rows come
        // back in no set order. ByStartIndex sorts by the link's position, not the item's.
        string orderBy = string.Empty;
        switch (orderByStrategy)
        {
            case VEItemOrderByStrategy.None:
                break;
            case VEItemOrderByStrategy.ByName:
                orderBy = " Order by VeItem.Name ";
                break;
            case VEItemOrderByStrategy.ByStartIndex:
                orderBy = " Order by VELinks.StartIndex ";
                break;
            case VEItemOrderByStrategy.ByVeItemType_Id:
                orderBy = " Order by VeItem.VeItemType_Id ";
                break;
            default:
                break;
        }


        List<VEItemUI> items = new List<VEItemUI>();
        // LinkStartIndex and FromVELink carry the link's position and type into each row, so an
        // item reached by two links that differ in these values yields one row per link.
        string req = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VELinks.StartIndex as LinkStartIndex, VELinks.VeLinkType_Id as FromVELink  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @VeItemId
                                {2}";
        req = string.Format(req, macro.ExecuteQueryContext.AnalyseId, veitem.HierarchyId, orderBy);
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, req, macro.CancelToken, true, new SqlParameter("VeItemId", veitem.HierarchyId));
    }

    /// <summary>
    /// Follows the same walk as the other overload, ordered by name. The select and from fragments
    /// from GetAttributeQuery are concatenated into the text before string.Format runs, so any
    /// brace inside them would be read as a format item.
    /// </summary>
    public static List<VEItemUI> GetVEItemsBySourceWithFromLink(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEAttributeType[] attributeTypes)
    {
        List<VEItemUI> items = new List<VEItemUI>();
        VEDynamicAttributeQuery queryAttributes = GetAttributeQuery(macro, attributeTypes);
        string query = @"SELECT DISTINCT(I.Id), I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, VELinks.VeLinkType_Id as FromVELink " + queryAttributes.SelectQuery + 
                                @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + queryAttributes.FromQuery + 
                                @" JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @VeItemId 
                                ORDER BY Name";
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId);
        using SqlCommand sqlCmd = new(query, conn);

        macro.CancelToken.ThrowIfCancellationRequested();
        sqlCmd.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
        if (VEDebugConfig.IsDebugMode)
        {
            VETraceHelper.Write(sqlCmd.CommandText);
        }

        // Unlike the CRUD-matrix readers, this loop checks the token only before reading, not on
        // every row.
        using var _ = MacroCancel.New(macro.CancelToken, sqlCmd);
        using var reader = sqlCmd.ExecuteReader();
        macro.CancelToken.ThrowIfCancellationRequested();
        if (reader.HasRows)
        {
            var columns = Enumerable.Range(0, reader.FieldCount)
                    .Select(i => reader.GetName(i).ToLower())
                    .ToArray();
            var context = new VEMacroContext()
            {
                ResultColumns = columns
            };
            while (reader.Read())
            {
                // The attribute types that shaped the query are passed to Transform for every row,
                // with true where the destination-side overload passes false.
                items.Add(Transform(macro, reader, context, true, attributeTypes));
            }
        }
        return items;
    }

    /// <summary>
    /// Reads the full item row by id and returns its ParserId, or null when no row matches.
    /// </summary>
    public static string GetParserId(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        List<VEItemUI> items = new List<VEItemUI>();
        string req = @"SELECT *
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            Where VeItem.Id = @VeItemId";
        req = string.Format(req, macro.ExecuteQueryContext.AnalyseId, veitem.HierarchyId);
        macro.CancelToken.ThrowIfCancellationRequested();
        List<VEItemUI> VeItems = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, req, macro.CancelToken, false, false, true, false, null, new SqlParameter("VeItemId", veitem.HierarchyId));
        return VeItems.FirstOrDefault()?.ParserId;
    }

    /// <summary>
    /// Returns the sources of links pointing at the item, ordered by item type. Links of the PB
    /// data type are kept only when their SourceCodeExtracted_Id is positive; links of every other
    /// type count regardless.
    /// </summary>
    public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        List<VEItemUI> items = new List<VEItemUI>();
        string req = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id and (VELinks.VeLinkType_Id <> {2} or VELinks.SourceCodeExtracted_Id > 0)
                            Where VELinks.Destination_Id = @VeItemId 
                            Order by VeItemType_Id";
        req = string.Format(req, macro.ExecuteQueryContext.AnalyseId, veitem.HierarchyId, (int)VELinkType.PBDataType);
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, req, macro.CancelToken, false, new SqlParameter("VeItemId", veitem.HierarchyId));
    }

    /// <summary>
    /// Writes the item types into IN as a comma list of their numeric values, so two types give
    /// "n1,n2". The array must hold at least one type, since an empty one leaves IN () in the text.
    /// Results are ordered by item id.
    /// </summary>
    public static List<VEItemUI> GetVEItemByDestinationInSourceType(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEItemType[] veItemTypes)
    {
        List<VEItemUI> items = new List<VEItemUI>();
        string whereItemTypes = string.Join(',', Array.ConvertAll(veItemTypes, x => (int)x));
        string req = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)
                            Inner JOIN [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id and VeItem.VeItemType_Id IN ({2})
                            Where VELinks.Destination_Id = @VeItemId 
                            Order by VeItem.Id";
        req = string.Format(req, macro.ExecuteQueryContext.AnalyseId, veitem.HierarchyId, whereItemTypes);
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, req, macro.CancelToken, false, new SqlParameter("VeItemId", veitem.HierarchyId));
    }

    /// <summary>
    /// Works like GetVEItemByDestinationInSourceType but adds attribute fragments. The select part
    /// follows Level and the from part follows the item join, and both are in place before
    /// string.Format fills {0} and {2}.
    /// </summary>
    public static List<VEItemUI> GetVEItemsByDestinationInSourceType(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEItemType[] veItemTypes, VEAttributeType[] attributeTypes)
    {
        List<VEItemUI> items = new List<VEItemUI>();
        string whereItemTypes = string.Join(',', Array.ConvertAll(veItemTypes, x => (int)x));
        VEDynamicAttributeQuery queryAttributes = GetAttributeQuery(macro, attributeTypes);
        string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level " + queryAttributes.SelectQuery +
                        @"FROM [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)
                            Inner JOIN [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id and VeItem.VeItemType_Id IN ({2})
                            " + queryAttributes.FromQuery + @"
                            Where VELinks.Destination_Id = @VeItemId 
                            Order by VeItem.Id";
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, veitem.HierarchyId, whereItemTypes);

        using SqlCommand sqlCmd = new(query, conn);

        macro.CancelToken.ThrowIfCancellationRequested();
        sqlCmd.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
        if (VEDebugConfig.IsDebugMode)
        {
            VETraceHelper.Write(sqlCmd.CommandText);
        }

        using var _ = MacroCancel.New(macro.CancelToken, sqlCmd);
        using var reader = sqlCmd.ExecuteReader();
        macro.CancelToken.ThrowIfCancellationRequested();
        if (reader.HasRows)
        {
            var columns = Enumerable.Range(0, reader.FieldCount)
                .Select(i => reader.GetName(i).ToLower())
                .ToArray();
            var context = new VEMacroContext()
            {
                ResultColumns = columns
            };
            // The attribute types go to Transform for each row, with false where the by-source
            // attribute overload passes true.
            while (reader.Read())
            {
                items.Add(Transform(macro, reader,context, false, attributeTypes));
            }
        }
        return items;
    }
}
