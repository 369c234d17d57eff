/*
 * Extension methods on IVEMacroBase that read one analysis's item and link tables, turn attribute
 * rows into display items, fetch source text, check whether the analysis holds a
 * database-connected application, and merge diagram results in the tree. Each query builds its SQL
 * by formatting the analysis id into the table names and joining enum values as integers into IN
 * lists. Hierarchy ids go in as SqlParameters, and the query is then handed to the macro's
 * ExecuteQuery or to VEMacroHelper. GetDiagramExecutionMacros picks the diagram macro children
 * that MergeDiagramMacroResult later folds into the last one's diagram.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Microsoft.Data.SqlClient;
using System.Collections.ObjectModel;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.API.Helper;

namespace Talmerex.VisualExpert.Engine.Macro
{
    public static partial class IVEMacroBaseExt
    {
        /// <summary>
        /// Returns the direct children (GetAncestor(1)) of every parent whose type is in types and
        /// that lies under grandParentId. Each row carries that parent's id as ParentId, so callers
        /// can regroup the children by parent.
        /// </summary>
        public static List<VEItemUI> GetChildrenForSetOfItems(this IVEMacroBase macro, SqlConnection conn, List<VEItemType> types, string grandParentId)
        {
            // Each enum value is cast to int and joined with ", ". For example, members with
            // values 3 and 7 give "3, 7" inside IN ({1}). An empty list leaves "IN ()" in the
            // statement, so types must hold at least one value.
            string inClause = string.Join(", ", Array.ConvertAll(types.ToArray(), x => (int)x));

            string sql = @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level, VIParent.Id AS ParentId
                            FROM [dbo].[VeItem_{0}] as VIParent WITH (NOLOCK) 
	                            INNER JOIN [dbo].[VeItem_{0}] as VI WITH (NOLOCK) ON VI.Id.GetAncestor(1) = VIParent.Id
                            WHERE VIParent.VeItemType_Id IN ({1})
                                AND VIParent.Id.IsDescendantOf(@grandParentId) = 1 ";
            // {0} is the analysis id used as a table-name suffix, so each analysis is read from
            // its own VeItem_ and VeLink_ tables.
            sql = String.Format(sql, macro.ExecuteQueryContext.AnalyseId, inClause);

            // A null grandParentId is sent as an empty string, not as DBNull.
            return macro.ExecuteQuery(conn, sql, false, true, false, null, new SqlParameter("@grandParentId", grandParentId ?? string.Empty));
        }

        /// <summary>
        /// Returns the items reached by a link whose source has one of the given types and lies
        /// under grandParentId. ParentId is the link's source id. DISTINCT applies to the whole
        /// select list, so an item linked from two sources appears twice, once with each ParentId.
        /// </summary>
        public static List<VEItemUI> GetVEItemsBySetOfSources(this IVEMacroBase macro, SqlConnection conn, List<VEItemType> types, string grandParentId)
        {
            string inClause = string.Join(", ", Array.ConvertAll(types.ToArray(), x => (int)x));

            string sql = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VISource.Id As ParentId  
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
	                            INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
	                            INNER JOIN [dbo].[VeItem_{0}] as VISource WITH (NOLOCK) ON VELinks.Source_Id = VISource.Id 
                            Where VISource.VeItemType_Id IN ({1}) 
	                            AND VISource.Id.IsDescendantOf(@grandParentId) = 1";
            sql = String.Format(sql, macro.ExecuteQueryContext.AnalyseId, inClause);

            return macro.ExecuteQuery(conn, sql, false, true, false, null, new SqlParameter("@grandParentId", grandParentId ?? string.Empty));
        }

        /// <summary>
        /// Same as GetVEItemsBySetOfSources, but drops any row whose link has the single type
        /// linkType.
        /// </summary>
        public static List<VEItemUI> GetVEItemsBySetOfSourcesExcludeLinkTypes(this IVEMacroBase macro, SqlConnection conn, List<VEItemType> types, string grandParentId, VELinkType linkType)
        {
            string inClause = string.Join(", ", Array.ConvertAll(types.ToArray(), x => (int)x));

            string sql = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VISource.Id As ParentId  
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
	                            INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
	                            INNER JOIN [dbo].[VeItem_{0}] as VISource WITH (NOLOCK) ON VELinks.Source_Id = VISource.Id 
                            Where VISource.VeItemType_Id IN ({1}) 
	                            AND VISource.Id.IsDescendantOf(@grandParentId) = 1 
	                            AND VELinks.VeLinkType_Id != {2}";
            // The link type is formatted in as its integer, compared with != in the WHERE clause.
            sql = String.Format(sql, macro.ExecuteQueryContext.AnalyseId, inClause, (int)linkType);

            return macro.ExecuteQuery(conn, sql, false, true, false, null, new SqlParameter("@grandParentId", grandParentId ?? string.Empty));
        }

        /// <summary>
        /// List overload: drops rows whose link type is any of links. As with types, an empty links
        /// list leaves "NOT IN ()" and cannot run.
        /// </summary>
        public static List<VEItemUI> GetVEItemsBySetOfSourcesExcludeLinkTypes(this IVEMacroBase macro, SqlConnection conn, List<VEItemType> types, string grandParentId, List<VELinkType> links)
        {
            string inClause = string.Join(", ", Array.ConvertAll(types.ToArray(), x => (int)x));
            string linksClause = string.Join(", ", Array.ConvertAll(links.ToArray(), x => (int)x));

            string sql = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VISource.Id As ParentId  
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
	                            INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
	                            INNER JOIN [dbo].[VeItem_{0}] as VISource WITH (NOLOCK) ON VELinks.Source_Id = VISource.Id 
                            Where VISource.VeItemType_Id IN ({1}) 
	                            AND VISource.Id.IsDescendantOf(@grandParentId) = 1 
	                            AND VELinks.VeLinkType_Id NOT IN ({2})";
            sql = String.Format(sql, macro.ExecuteQueryContext.AnalyseId, inClause, linksClause);

            return macro.ExecuteQuery(conn, sql, false, true, false, null, new SqlParameter("@grandParentId", grandParentId ?? string.Empty));
        }

        /// <summary>
        /// Builds an info item from an attribute row, reading the VeAttributType and Value columns.
        /// The name comes from the enum member name, three members get friendlier labels, and the
        /// value is shown with a "_info = " prefix.
        /// </summary>
        public static VEItemUI TransfromAttribut(this IVEMacroBase macro, SqlDataReader reader)
        {
            int attributeTypeId = Convert.ToInt32(reader["VeAttributType"]);
            string attributeValue = reader["Value"].ToString();
            DateTime parsedDate = new DateTime();

            VEAttributeType mVEAttributeType = (VEAttributeType)attributeTypeId;

            VEItemUI veItem = new VEItemUI();
            // The switch matches on the enum's name string. An integer that is not a defined
            // member turns into its digits, which falls to default and becomes the Name.
            switch (mVEAttributeType.ToString())
            {
                case("PB_Date"):
                    veItem.Name = "date";
                    break;
                case ("Size"):
                    veItem.Name = "size";
                    break;
                case ("FileName"):
                    veItem.Name = "file name";
                    break;
                default:
                    veItem.Name = mVEAttributeType.ToString();
                    break;

            }
            
            // For the last-execution-date attribute the value is read as DateTime ticks. A value
            // that does not parse as a long is kept as the raw text.
            if (mVEAttributeType == VEAttributeType.VEA_Date_LastExecutionDate)
            {
                long date;

                if (long.TryParse(attributeValue.ToString(), out date))
                {
                    parsedDate = new DateTime(date);
                    // The date is rendered with the current culture's default format. A stored
                    // value of 0 parses to DateTime.MinValue and is shown as such.
                    attributeValue = parsedDate.ToString();
                }
            }

            
            veItem.Description = "_info = " + attributeValue;
            veItem.Type = VEItemType.VEI_Attribut;
            veItem.DisplayIcon = VEDisplayIconType.VED_Info;
            return veItem;
        }

        /// <summary>
        /// Builds a column-typed info item for table attributes. The value is parsed as a number
        /// and held in ItemExecutionTime, so sizes and row counts reuse that field as well.
        /// </summary>
        public static VEItemUI TransfromAttributeForTables(this IVEMacroBase macro, SqlDataReader reader)
        {
            int attributeTypeId = Convert.ToInt32(reader["VeAttributType"]);
            
            VEAttributeType mVEAttributeType = (VEAttributeType)attributeTypeId;

            VEItemUI mVEItemUI = new VEItemUI();
            mVEItemUI.Description = reader["Value"].ToString();

            double ExecutionTime = 0;
            // A blank or whitespace value becomes "0", so the parse below succeeds and
            // ItemExecutionTime is set to 0 rather than left untouched.
            if (string.IsNullOrWhiteSpace(mVEItemUI.Description))
            {
                mVEItemUI.Description = "0";
            }
            
            // double.TryParse uses the current culture. Text that does not parse leaves
            // ItemExecutionTime unchanged and Description as the raw value.
            if (double.TryParse(mVEItemUI.Description, out ExecutionTime))
            {
                mVEItemUI.ItemExecutionTime = ExecutionTime;
            }

            switch (mVEAttributeType.ToString())
            {
                case ("DB_Object_TableSize"):
                    mVEItemUI.Name = "Size in MB";
                    // F2 rounds to two decimals. For example, 1234.5 becomes "1234.50 MB".
                    mVEItemUI.Description = mVEItemUI.ItemExecutionTime.ToString("F2") + " MB";
                    break;
                case ("DB_Object_RowCount"):
                    mVEItemUI.Name = "Row Count";
                    // N0 drops decimals and adds group separators. For example, 1234567 gives
                    // "1,234,567" under an English culture.
                    mVEItemUI.Description = mVEItemUI.ItemExecutionTime.ToString("N0");
                    break;
                default:
                    mVEItemUI.Name = mVEAttributeType.ToString();
                    break;
            }
            
            mVEItemUI.Type = VEItemType.VEI_Column;
            mVEItemUI.DisplayIcon = VEDisplayIconType.VED_Info;
            return mVEItemUI;
        }

        /// <summary>
        /// Same name and date handling as TransfromAttribut, with three differences: the name is
        /// always the raw enum name, the value has no "_info = " prefix, and Type and DisplayIcon
        /// are left at their defaults.
        /// </summary>
        public static VEItemUI TransfromAttributWithoutInfo(this IVEMacroBase macro, SqlDataReader reader)
        {
            int attributeTypeId = Convert.ToInt32(reader["VeAttributType"]);
            VEAttributeType mVEAttributeType = (VEAttributeType)attributeTypeId;

            var veItem = new VEItemUI();
            veItem.Name = mVEAttributeType.ToString();

            var value = reader["Value"].ToString();
            var parsedDate = new DateTime();
            if (mVEAttributeType == VEAttributeType.VEA_Date_LastExecutionDate)
            {
                long date;

                if (long.TryParse(value.ToString(), out date))
                {
                    parsedDate = new DateTime(date);
                    value = parsedDate.ToString();
                }
            }
            veItem.Description = value;

            return veItem;
        }

        /// <summary>
        /// Loads the parsed source text of the item's extracted-source row. When subStringRequired
        /// is set, only the item's span is returned.
        /// </summary>
        public static string GetSourceCode(this IVEMacroBase macro, SqlConnection conn, VEItemUI VeItem, bool subStringRequired = false)
        {
            // An id of zero or below means the item has no extracted source, so no query is run.
            if (VeItem.SourceCodeExtractedId <= 0)
            {
                return String.Empty;
            }

            string sql = @"SELECT SourceCodeParsed 
                                    FROM [dbo].[SourceCodeExtracted_{0}] WITH (NOLOCK)
                                    WHERE [Id] = {1}";
            // The id is formatted straight into the SQL as an integer, which is why no parameter
            // is used here.
            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, VeItem.SourceCodeExtractedId);

            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                // Execute the query
                string FullSourceCode = cmd.ExecuteScalar().ToString();

                if (subStringRequired)
                {
                    // EndIndex is inclusive, hence the +1 below. For example, StartIndex 10 and
                    // EndIndex 14 give a length of 5, covering characters 10 to 14. Both indices
                    // must lie inside the text.
                    int strLength = VeItem.EndIndex - VeItem.StartIndex;
                    if (!String.IsNullOrEmpty(FullSourceCode))
                    {
                            FullSourceCode = FullSourceCode.Substring(VeItem.StartIndex, strLength + 1);
                    }
                }

                return FullSourceCode;
            }
        }

        /// <summary>
        /// Returns true only when an application item exists and the parser id of the first one
        /// read does not contain "file". In every other case it appends one information item to
        /// result, writes the message to the trace, and returns false.
        /// </summary>
        public static bool CheckIfDBConnected(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, List<VEItemUI> result)
        {
            var resultat = new List<VEItemUI>();

            string sql = @"SELECT VI.Id, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.ParserId,
                                    VI.LineNumber, VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level
                            FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                            WHERE VeItemType_Id IN (#VEItemType.TS_Application, #VEItemType.PL_Application)";
            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId);

            // The #VEItemType tokens are not valid SQL as written, so the formatted statement goes
            // through PrepareSQLQuery before it runs.
            sql = VEMacroBase.PrepareSQLQuery(sql);

            // Progress is advanced and cancellation checked before the query, so a cancelled macro
            // stops here with OperationCanceledException.
            IVEProgressReporterHelper.SetIncrease(macro.Progress);
            macro.CancelToken.ThrowIfCancellationRequested();

            resultat.AddRange(macro.ExecuteQuery(conn, sql, false, false, true));
            if (resultat.Count > 0)
            {
                // Only the first row decides the outcome. The query has no ORDER BY, so if
                // applications of both kinds are present, which one comes first is up to SQL
                // Server.
                var parserId = resultat.First().ParserId;
                // IndexOf at zero or above matches "file" anywhere in the parser Id, including at
                // the very start.
                if (!string.IsNullOrEmpty(parserId) && parserId.IndexOf("file", 0, StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    // The warning text comes from the resource table, and the same string fills
                    // Name and ToolTip.
                    var performanceWarning = VEResourceManagerHelper.GetResourceValue("VEM_PerformanceWarning_Message");
                    VETraceHelper.Write(performanceWarning);
                    var warningItem = new VEItemUI
                    {
                        Name = performanceWarning,
                        Description = string.Empty,
                        DisplayIcon = VEDisplayIconType.VED_Information,
                        ToolTip = performanceWarning,
                        Type = VEItemType.VEI_None
                    };

                    result.Add(warningItem);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // This branch runs when the analysis has no TS or PL application item, and the
                // message is fixed English text rather than a resource.
                var dbMessage = "This feature is only available for DB projects created by a database connection";
                VETraceHelper.Write(dbMessage);
                var info = new VEItemUI
                {
                    Name = dbMessage,
                    Description = string.Empty,
                    DisplayIcon = VEDisplayIconType.VED_Information,
                    ToolTip = dbMessage,
                    Type = VEItemType.VEI_None
                };

                result.Add(info);
                return false;
            }
        }

        /// <summary>
        /// Returns the items that link to veitem itself from outside its subtree, limited to the
        /// given link types and sorted by name. Destination_Id must equal the hierarchy id exactly,
        /// so links into veitem's descendants are not counted.
        /// </summary>
        public static List<VEItemUI> GetAllSchemaExternalReferences(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType[] types)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            // convert link type array into csv
            var linkTypes = string.Join(",", Array.ConvertAll(types, x => ((int)x).ToString()));

            string sql = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                                Where VELinks.Destination_Id = @hierarchyId
                                AND VELinks.Source_id.IsDescendantOf(@hierarchyId) <> 1
                                AND VELinks.VeLinkType_Id IN({1})
                                ORDER BY Name";

            // The link types arrive as a comma-separated list of integers, e.g. "2,5". An empty
            // array leaves "IN()" in the statement.
            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, linkTypes);
            macro.CancelToken.ThrowIfCancellationRequested();

            // HierarchyId is boxed and passed through Convert.ToString, so a null id is sent as an
            // empty string.
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sql, macro.CancelToken, false, new SqlParameter("@hierarchyId", Convert.ToString((object)veitem.HierarchyId)));
        }

        /// <summary>
        /// Returns the items inside veitem's subtree that link to targets outside it.
        /// VeItemMacroOrigin carries the outside target's id, so a source linking to two outside
        /// targets yields two rows.
        /// </summary>
        public static List<VEItemUI> GetAllSchemaInternalReferences(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType[] types)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            // convert link type array into csv
            var linkTypes = string.Join(",", Array.ConvertAll(types, x => ((int)x).ToString()));

            string sql = @"SELECT  DISTINCT(VeItem.Id),VELinks.Destination_id.ToString() as VeItemMacroOrigin, VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                                Where VELinks.Source_id.IsDescendantOf(@hierarchyId) = 1
                                AND VELinks.Destination_id.IsDescendantOf(@hierarchyId) <> 1                                
                                AND VELinks.VeLinkType_Id IN({1})
                                ORDER BY Name";

            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, linkTypes);
            macro.CancelToken.ThrowIfCancellationRequested();

            // This call passes the extra flags VEMacroHelper.ExecuteQuery takes, unlike the
            // external-references overload, and the query selects the additional VeItemMacroOrigin
            // column.
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sql, macro.CancelToken, false, false, false, true, null, new SqlParameter("@hierarchyId", Convert.ToString((object)veitem.HierarchyId)));
        }

        /// <summary>
        /// The Transform overloads forward to VEMacroHelper. The reader-based ones add the macro's
        /// analysis id so item ids can be resolved against the right tables.
        /// </summary>
        public static VEItemUI Transform(this IVEMacroBase macro, DataRow row)
        {
            return VEMacroHelper.Transform(row);
        }

        public static VEItemUI Transform(this IVEMacroBase macro, SqlDataReader reader, VEMacroContext context, bool containsLinkInfo)
        {
            return VEMacroHelper.Transform(reader, context, macro.ExecuteQueryContext.AnalyseId, containsLinkInfo);
        }

        public static VEItemUI Transform(this IVEMacroBase macro, SqlDataReader reader, VEMacroContext context, bool containsLinkInfo, bool containsParentId)
        {
            return VEMacroHelper.Transform(reader, context, macro.ExecuteQueryContext.AnalyseId, containsLinkInfo, containsParentId);
        }

        public static VEItemUI Transform(this IVEMacroBase macro, SqlDataReader reader, VEMacroContext context, bool containsLinkInfo, VEAttributeType[] attributes)
        {
            return VEMacroHelper.Transform(reader, context, macro.ExecuteQueryContext.AnalyseId, containsLinkInfo, attributes);
        }
        
        /// <summary>
        /// Collects the direct children that are diagram macro nodes, in the order they appear in
        /// item.Children. MergeDiagramMacroResult treats the last one in this list as the merge
        /// target.
        /// </summary>
        public static List<VETreeviewItem> GetDiagramExecutionMacros(this VEItemUI item)
        {
            List<VETreeviewItem> diagramMacroExecutionResultContainers = new List<VETreeviewItem>();
            foreach (VETreeviewItem child in item.Children)
            {
                if (IsVEIDiagramMacroResultMergeExecutionMacro(child))
                {
                    diagramMacroExecutionResultContainers.Add(child);
                }
            }
            return diagramMacroExecutionResultContainers;
        }

        /// <summary>
        /// Moves the elements of every diagram result except the last into the last one's diagram,
        /// marks them, and removes the source containers from item.
        /// </summary>
        public static void MergeDiagramMacroResult(this VEItemUI item, List<VETreeviewItem> diagramMacroExecutionResultContainers)
        {
            if (item == null)
            {
                return;
            }

            try
            {
                // With fewer than two containers there is nothing to merge, so the tree is left
                // untouched.
                if (diagramMacroExecutionResultContainers.Count < 2)
                {
                    return;
                }

                // If the target container has no diagram child, nothing is merged or removed.
                var rootDiagram = diagramMacroExecutionResultContainers.Last().Children.FirstOrDefault(c => c.ItemNodeType == ItemNodeType.Diagram);
                if (rootDiagram == null)
                {
                    return;
                }

                // The last container is excluded, since it is the target and stays in the tree.
                var count = diagramMacroExecutionResultContainers.Count - 1;

                for (int i = 0; i < count; i++)
                {
                    VETreeviewItem diagramResultContainer = diagramMacroExecutionResultContainers[i];
                    var diagram = diagramResultContainer.Children.FirstOrDefault(c => c.ItemNodeType == ItemNodeType.Diagram);
                    if (diagram == null)
                    {
                        continue;
                    }

                    // Elements are added to the target without being removed from their source
                    // diagram. The same objects sit in both collections until the source container
                    // is dropped.
                    foreach (var divElements in diagram.Children)
                    {
                        rootDiagram.Children.Add(divElements);
                    }
                    // Marks the moved elements and their descendants with VEA_DiagramNotMerge.
                    SetDiagramMergedAttribute(diagram.Children);
                }

                // Removal runs only after every merge, so the indexes into the container list stay
                // valid while merging. Containers without a diagram are removed too.
                for (int i = 0; i < count; i++)
                {
                    VETreeviewItem diagramResultContainer = diagramMacroExecutionResultContainers[i];
                    item.Children.Remove(diagramResultContainer);
                }

                // Listeners get a snapshot copy of the children, not the live collection.
                item.NotifyChidrenChanged(item.Children.ToList());
            }
            catch (Exception ex)
            {
                // Exceptions are traced and swallowed, so a failure partway through can leave some
                // elements merged and some containers not yet removed.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// True only for a VEItemMacroUI whose Macro is a VEIDiagramItemMacro or a subclass of it.
        /// </summary>
        public static bool IsVEIDiagramMacroResultMergeExecutionMacro(this VETreeviewItem treeviewItem)
        {
            if (treeviewItem is VEItemMacroUI)
            {
                if ((treeviewItem as VEItemMacroUI).Macro is VEIDiagramItemMacro)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Recursively sets VEA_DiagramNotMerge to the string "true" on every VEItem node. A node
        /// that is not a VEItem is skipped together with its whole subtree.
        /// </summary>
        public static void SetDiagramMergedAttribute(this ObservableCollection<VETreeviewItem> items)
        {
            foreach (VETreeviewItem item in items)
            {
                if (item.IsVEItem)
                {
                    VEItemUI veItemUI = item as VEItemUI;
                    veItemUI.SetAttribute(VEAttributeType.VEA_DiagramNotMerge, "true");
                    SetDiagramMergedAttribute(item.Children);
                }
            }
        }
    }
}
