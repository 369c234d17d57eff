/*
 * Builds the lists of items for a CRUD matrix around one target item, using the per-analysis
 * VeItem and VeLink tables chosen by the analysis id. Both methods format that id into an SQL
 * template as the table suffix, bind the target's hierarchy id as @VeItemId, and run the command
 * under the macro's cancellation token. Each row becomes a VEItemUI through Transform, with the
 * lowercased result column names shared in one VEMacroContext. The second method widens the first:
 * besides direct incoming links, it adds items that reach the target through datawindows, and it
 * copies two extra columns into each item.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model; 
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.Macro;

public static partial class IVEMacroBaseExt
{
    /// <summary>
    /// Returns the source of every link whose destination is the target. ExtraCRUD is selected as
    /// an empty string so the row shape matches the CRUD-matrix query below.
    /// </summary>
    public static List<VEItemUI> GetVEImpactAnalysisByContainerForCRUDMatrix(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        List<VEItemUI> res = new List<VEItemUI>();
        string req = @"SELECT DISTINCT(VeItem.Id),	VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level,
                                ('') as ExtraCRUD
FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
Where VELinks.Destination_Id = @VeItemId 
";

        // Only {0} occurs in the template, so the analysis id picks the VeItem_ and VeLink_
        // tables; the target itself is bound as a parameter, not written into the text.
        req = string.Format(req, macro.ExecuteQueryContext.AnalyseId, veitem.HierarchyId);
        macro.CancelToken.ThrowIfCancellationRequested();

        using SqlCommand sqlCmd = new(req, conn);
        sqlCmd.CommandTimeout = 500;
        sqlCmd.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
        macro.CancelToken.ThrowIfCancellationRequested();
        if (VEDebugConfig.IsDebugMode)
        {
            VETraceHelper.Write(sqlCmd.CommandText);
        }

        // The handle from MacroCancel.New stays alive until the method returns, which covers the
        // whole read loop.
        using var _ = MacroCancel.New(macro.CancelToken, sqlCmd);
        using var reader = sqlCmd.ExecuteReader();
        macro.CancelToken.ThrowIfCancellationRequested();
        // With no rows the context is never built and an empty list is returned.
        if (reader.HasRows)
        {
            // Column names are lowercased once per result set and handed to Transform for every
            // row through the context.
            var columns = Enumerable.Range(0, reader.FieldCount)
                            .Select(i => reader.GetName(i).ToLower())
                            .ToArray();
            var context = new VEMacroContext()
            {
                ResultColumns = columns
            };
            while (reader.Read())
            {
                // The token is checked on every row, so a long result can be abandoned between
                // rows.
                macro.CancelToken.ThrowIfCancellationRequested();
                var item = Transform(macro, reader, context, false);
                res.Add(item);
            }
        }
        return res;
    }

    /// <summary>
    /// Combines two row sets with UNION ALL, which keeps duplicates across them, so an item can
    /// appear once from each half. DISTINCT applies to the whole selected row, not only to Id.
    /// </summary>
    public static List<VEItemUI> GetVEItemsByDestinationForCRUDMatrix(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        List<VEItemUI> res = new List<VEItemUI>();
        // In the second half, the query finds each extracted source holding a link to the target
        // and takes the datawindow items of type {5} or {6} in those sources. It maps each one to
        // any type-{5} datawindow that is the item itself or its hierarchy ancestor, falling back
        // to the item. Items with a CRUD link to it are returned, but an update link counts only
        // if that source has a member variable named 'update' linked to the target. ExtraCRUD
        // joins each distinct CRUD link name with a leading space, so names A and B give " A B".
        string req = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VELinks.LinkLocationType,
                                ('') as ExtraCRUD
FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
Where VELinks.Destination_Id = @VeItemId 
union all
select DISTINCT(VeItem.Id)
, VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
        VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
        VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level, 0 as LinkLocationType,
        ISNULL((
        select distinct (' ' + VELinks2.Name) 
        from [dbo].[VeLink_{0}] as VELinks2  WITH (NOLOCK)  
        where VELinks2.VeLinkType_Id >= {2} AND VELinks2.VeLinkType_Id <= {3}
        AND  VELinks2.Source_Id  = VeItem.Id 
        for xml path('')
        ), '') as ExtraCRUD
FROM 
(
		SELECT ISNULL(DWITEMS2.Id, DWITEMS.Id) as Id
		FROM 
			(select DISTINCT(allsourceitems.SourceCodeExtracted_Id) from VeLink_{0} alllinks WITH (NOLOCK)
			join VeItem_{0} allsourceitems WITH (NOLOCK) on alllinks.Source_Id = allsourceitems.Id
			where alllinks.Destination_Id = @VeItemId
			) UNIQUESourceItems

			join VeItem_{0} DWITEMS WITH (NOLOCK) on DWITEMS.SourceCodeExtracted_Id = UNIQUESourceItems.SourceCodeExtracted_Id and (DWITEMS.VeItemType_Id = {5} or DWITEMS.VeItemType_Id = {6})
			left join VeItem_{0} DWITEMS2 WITH (NOLOCK) on DWITEMS2.VeItemType_Id = {5} AND (DWITEMS2.Id = DWITEMS.Id OR DWITEMS.Id.IsDescendantOf ( DWITEMS2.Id )  = 1)

) as targetDWs
/* join with alldws */
inner join
(select VELinks1.Source_Id, VELinks1.Destination_Id, VELinks1.VeLinkType_Id from [dbo].[VeLink_{0}] as VELinks1 WITH (NOLOCK)
where VELinks1.VeLinkType_Id >= {2} AND VELinks1.VeLinkType_Id <= {3} 
) as allCRUDlinks
on allCRUDlinks.Destination_Id = targetDWs.Id
JOIN [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = allCRUDlinks.Source_Id 
where 
(
allCRUDlinks.VeLinkType_Id <> {4} 
	OR 
	(
		exists
		(
			select dwChildrenItems.Id 
			from [dbo].[VeItem_{0}] as dataWindowItem WITH (NOLOCK) 
			JOIN [dbo].[VeItem_{0}] as dwChildrenItems WITH (NOLOCK) 
				on dwChildrenItems.SourceCodeExtracted_Id = dataWindowItem.SourceCodeExtracted_Id and dwChildrenItems.VeItemType_Id = {7} and dwChildrenItems.Name = 'update' /* we can a different display icon or item type to get this item only */
			join [dbo].[VeLink_{0}] as tableUpdateLinks WITH (NOLOCK) on tableUpdateLinks.Source_Id = dwChildrenItems.Id and tableUpdateLinks.Destination_Id = @VeItemId
			where dataWindowItem.Id = allCRUDlinks.Destination_Id
		)
	)
)

/* order by Fullname */";
        
        // {2} and {3} bound the CRUD link types by numeric value, inclusive; {4} is the update
        // link type, {5} and {6} the datawindow item types and {7} the member variable type.
        req = string.Format(req, macro.ExecuteQueryContext.AnalyseId, veitem.HierarchyId, (int)VELinkType.PBDWREADReference, (int)VELinkType.PBDWDELETEReference,
            (int)VELinkType.PBDWUPDATEReference, (int)VEItemType.Service_UI_DataWindow, (int)VEItemType.Service_UI_dotNet_AspNetWinForms_DataWindow, (int)VEItemType.MemberVariable);
        macro.CancelToken.ThrowIfCancellationRequested();

        using SqlCommand sqlCmd = new(req, conn);
        sqlCmd.CommandTimeout = 500;
        sqlCmd.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
        macro.CancelToken.ThrowIfCancellationRequested();
        if (VEDebugConfig.IsDebugMode)
        {
            VETraceHelper.Write(sqlCmd.CommandText);
        }

        // Set after the first failure so that only one exception per call is traced, however many
        // rows fail.
        var forceExceptionVector = false;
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
                macro.CancelToken.ThrowIfCancellationRequested();
                var item = Transform(macro, reader, context, false);
                try
                {
                    // Tag gets the space-prefixed link names and ParserId gets the link location
                    // type as text, which is "0" for second-half rows. A row whose read throws is
                    // still added.
                    item.Tag = Convert.ToString(reader["ExtraCRUD"]);
                    item.ParserId = Convert.ToString(reader["LinkLocationType"]);
                }catch (Exception e)
                {
                    if (!forceExceptionVector)
                    {
                        forceExceptionVector = true;
                        VETraceHelper.WriteException(e);
                    }
                }
                res.Add(item);
            }
        }
        return res;
    }
}
