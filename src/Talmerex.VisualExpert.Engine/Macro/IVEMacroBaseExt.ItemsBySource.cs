/*
 * Extension methods on IVEMacroBase that read code items, and the links between them, from SQL
 * Server tables whose names end in the current ExecuteQueryContext.AnalyseId. Items form a tree
 * keyed by a hierarchyid Id. Children are found with IsDescendantOf plus a Level cap, and
 * references are found by joining the item table to the link table on Destination_Id (what an item
 * points to) or Source_Id (what points to it). Each query method builds its SQL text, fills any
 * #placeholders through VEMacroBase.PrepareSQLQuery and checks the macro's CancelToken. It then
 * either hands the query to VEMacroHelper.ExecuteQuery or reads the rows itself and converts each
 * one with macro.Transform. The SqlConnection comes from the caller, and none of these methods
 * opens or closes it.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System.Data;

namespace Talmerex.VisualExpert.Engine.Macro
{
    public static partial class IVEMacroBaseExt
    {
        #region VEItem

        /// <summary>
        /// Récupère tous les enfants jusqu'à un certain niveau
        /// </summary>
        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, int level, VEDisplayIconType[] veDisplayIconTypes, bool containsParserId)
        {
            var children = new List<VEItemUI>();
            var displayIconFilter = string.Empty;

            // An empty icon array adds no icon condition, so items of every DisplayIcon value
            // qualify.
            if (veDisplayIconTypes.Length > 0)
            {
                // Enum values are cast to int and joined, so for example two icon types with
                // values 3 and 7 give the fragment "AND I.DisplayIcon IN (3,7)".
                var displayIconStr = String.Join(",", Array.ConvertAll(veDisplayIconTypes, x => (int)x));
                displayIconFilter = string.Format(@" AND I.DisplayIcon IN ({0}) ", displayIconStr);
            }

            // The hierarchyid root prints as "/". For the root, no descendant condition is added,
            // so every row in the table that passes the level and icon filters is returned, the
            // root row included. For any other item, the rows are restricted to its strict
            // descendants.
            if (veitem.HierarchyId.ToString() != "/")
            {
                // In SQL Server, IsDescendantOf is also true for the node itself, so the second
                // condition is what removes veitem from its own child list.
                displayIconFilter += @" AND I.Id.IsDescendantOf(@VeItemId) = 1 
                                    AND I.Id <> (@VeItemId)";
            }

            // {0} becomes the analysis table suffix and {1} the extra filters. #QueryLevel is left
            // as a literal placeholder for PrepareSQLQuery to fill in afterwards. ParserId and
            // Hash are selected here only, matching the containsParserId flag passed on to
            // ExecuteQuery.
            string queryFormatString = @"SELECT DISTINCT(I.Id), Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, I.ParserId, I.Hash 
                            FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) 
                            WHERE #QueryLevel >= I.Level {1}                            
                            ORDER BY I.Name";

            var query = String.Format(queryFormatString, macro.ExecuteQueryContext.AnalyseId, displayIconFilter);

            // The cap is absolute, not relative: for veitem.Level 2 and level 1 the value is 3.
            // The condition "3 >= I.Level", combined with the strict-descendant filter, then keeps
            // only the direct children, since those sit at level 3.
            var currentcharLevel = veitem.Level + level;
            var parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#QueryLevel", Convert.ToString(currentcharLevel)));
            query = VEMacroBase.PrepareSQLQuery(query, parameters);

            // Cancellation is checked after the SQL is fully built and before any database work
            // starts.
            macro.CancelToken.ThrowIfCancellationRequested();

            // The hierarchyid goes in as a real SqlParameter named VeItemId, so the @VeItemId
            // references in the descendant filter resolve to it. When that filter was not added,
            // the parameter is simply unused.
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, false, containsParserId, false, null, new SqlParameter("VeItemId", veitem.HierarchyId));
        }

        /// <summary>
        /// Unlike the icon-based overload, this one always applies the strict-descendant filter,
        /// has no special case for the root, and lets the caller choose the ordering and the extra
        /// attribute columns.
        /// </summary>
        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            string orderByClause = string.Empty;
            // Any strategy not listed, like None, leaves the clause empty, and the SQL then has no
            // ORDER BY.
            switch (orderByStrategy)
            {
                case VEItemOrderByStrategy.None:
                    break;
                case VEItemOrderByStrategy.ByName:
                    orderByClause = " ORDER BY I.Name ";
                    break;
                case VEItemOrderByStrategy.ByStartIndex:
                    orderByClause = " ORDER BY I.StartIndex ";
                    break;
                case VEItemOrderByStrategy.ByVeItemType_Id:
                    orderByClause = " ORDER BY I.VeItemType_Id ";
                    break;
            }


            var children = new List<VEItemUI>();
            // The attribute helper returns a select fragment and a from fragment. Each is spliced
            // in with ?.ToString(), so a null fragment becomes an empty string in the
            // concatenation.
            var attributeSelectQueryObj = GetAttributeQuery(macro, attributeTypes);

            var itemTypesFilter = string.Empty;

            // An empty type array means no type restriction. Otherwise, for example, types 1 and 5
            // become "AND I.VeItemType_Id IN (1,5)".
            if (veitemTypes.Length > 0)
            {
                var itemTypesStr = String.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
                itemTypesFilter = string.Format(@" AND I.VeItemType_Id IN ({0}) ", itemTypesStr);
            }

            // The attribute select text follows directly after I.Level and the attribute from text
            // follows the aliased item table, both before String.Format runs. IdString gives the
            // hierarchy path as text next to the raw Id.
            string queryFormatString = @"SELECT I.Id.ToString() as IdString, I.Id, Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + attributeSelectQueryObj.SelectQuery?.ToString() + " FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) " + attributeSelectQueryObj.FromQuery?.ToString() + @" WHERE #QueryLevel >= I.Level {1}
                            AND I.Id.IsDescendantOf(@VeItemId) = 1 
                            AND I.Id <> (@VeItemId)
                            {2}";

            // {0} is the table suffix, {1} the type filter and {2} the ORDER BY clause chosen
            // above.
            var query = String.Format(queryFormatString, macro.ExecuteQueryContext.AnalyseId, itemTypesFilter,
                orderByClause);

            // The level cap works as in the first overload: the item's own Level plus the
            // requested depth is compared against I.Level.
            var currentcharLevel = veitem.Level + level;

            macro.CancelToken.ThrowIfCancellationRequested();

            var parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#QueryLevel", Convert.ToString(currentcharLevel)));
            query = VEMacroBase.PrepareSQLQuery(query, parameters);

            // The attribute types are passed along with the query so the execution helper receives
            // the same list that shaped the extra columns.
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, containsLink: false, attributeTypes, new SqlParameter("VeItemId", veitem.HierarchyId));
        }

        /// <summary>
        /// Search all VEItem that refer to the veitem
        /// </summary>
        public static List<VEItemUI> GetImpactingVEItemsByDestination(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitem)
        {
            // Gets the items linking to veitem, then passes that flat list through
            // TransformListToHierarchy on the same connection and returns the result.
            List<VEItemUI> list = macro.GetVEItemsByDestination(connection, veitem);

            var transformedList = macro.TransformListToHierarchy(connection, list);

            return transformedList;
        }

        /// <summary>
        /// Search all VEItem that refer to the veitem
        /// </summary>
        public static List<VEItemUI> GetImpactingVEItemsByDestination(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitem, VELinkType type)
        {
            // Same two steps as the overload above, except the first lookup is limited to links of
            // the given type.
            List<VEItemUI> tmpList = macro.GetVEItemsByDestination(connection, veitem, type);
            List<VEItemUI> impactingList = macro.TransformListToHierarchy(connection, tmpList);
            return impactingList;
        }

        /// <summary>
        /// Search all VEItem that veitem refer 
        /// </summary>
        public static List<VEItemUI> GetAllVEItemsBySource(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
        {
            var items = new List<VEItemUI>();

            // Items are joined on Destination_Id, so the result is what the subtree points to.
            // Only links whose source is a strict descendant count, so links made by veitem itself
            // are left out. Each row also carries the link type as FromVELink, and DISTINCT
            // applies to the whole row.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VELinks.VeLinkType_Id as FromVELink
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id.IsDescendantOf(@VeItemId) = 1
                                AND VELinks.Source_Id <> @VeItemId
                                ORDER BY Name";

            query = String.Format(query, macro.ExecuteQueryContext.AnalyseId);

            macro.CancelToken.ThrowIfCancellationRequested();
            // The third argument is true here, where the single-level lookups pass false; this is
            // the query that also selects FromVELink.
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, true, [new SqlParameter("VeItemId", veitem.HierarchyId)]);
        }

        /// <summary>
        /// Search all VEItem that refer to the veitem or its descendants
        /// </summary>
        public static List<VEItemUI> GetAllVEItemsByDestination(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
        {
            var items = new List<VEItemUI>();

            // This is the mirror of GetAllVEItemsBySource. It joins on Source_Id and filters on
            // the destination, returning the items whose links point into a strict descendant of
            // veitem. Links aimed at veitem itself are excluded.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VELinks.VeLinkType_Id as FromVELink
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                                Where VELinks.Destination_Id.IsDescendantOf(@VeItemId) = 1
                                AND VELinks.Destination_Id <> (@VeItemId)
                                ORDER BY Name";

            query = String.Format(query, macro.ExecuteQueryContext.AnalyseId);

            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, true, [new SqlParameter("VeItemId", veitem.HierarchyId)]);
        }

        /// <summary>
        /// Only direct links are considered here, since Source_Id must equal veitem's id exactly.
        /// By default the results are ordered by item type.
        /// </summary>
        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByVeItemType_Id)
        {
            string orderByClause = string.Empty;
            switch (orderByStrategy)
            {
                case VEItemOrderByStrategy.None:
                    break;
                case VEItemOrderByStrategy.ByName:
                    orderByClause = " ORDER BY VeItem.Name ";
                    break;
                case VEItemOrderByStrategy.ByStartIndex:
                    // StartIndex order uses the link's position, not the target item's, so the
                    // targets come back in the order they are referenced inside veitem. That
                    // position is also selected as LinkStartIndex.
                    orderByClause = " ORDER BY VELinks.StartIndex ";
                    break;
                case VEItemOrderByStrategy.ByVeItemType_Id:
                    orderByClause = " ORDER BY VeItem.VeItemType_Id ";
                    break;
            }

            var items = new List<VEItemUI>();

            // {1} receives the ORDER BY clause, which may be empty.
            string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VELinks.StartIndex as LinkStartIndex
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @VeItemId 
                                {1}";

            query = String.Format(query, macro.ExecuteQueryContext.AnalyseId, orderByClause);

            macro.CancelToken.ThrowIfCancellationRequested();

            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, [new SqlParameter("VeItemId", veitem.HierarchyId)]);
        }

        public static List<VEItemUI> GetVEItemsBySourceWithDescendant(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
        {
            var items = new List<VEItemUI>();
            // Because IsDescendantOf already matches the node itself, this condition takes the
            // links made by veitem together with those made by every item below it. It puts no cap
            // on depth.
            string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where (VELinks.Source_Id = @VeItemId or VELinks.Source_Id.IsDescendantOf(@VeItemId) = 1	)
                                Order by VeItemType_Id";

            query = String.Format(query, macro.ExecuteQueryContext.AnalyseId);

            macro.CancelToken.ThrowIfCancellationRequested();

            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, [new SqlParameter("VeItemId", veitem.HierarchyId)]);
        }

        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, bool containsLink, VEItemOrderByStrategy orderByStrategy)
        {
            // The flag only chooses between two lookups, the WithFromLink one and the plain
            // ordered one. The same ordering strategy is passed to either.
            if (containsLink)
            {
                return macro.GetVEItemsBySourceWithFromLink(conn, veitem, orderByStrategy);
            }

            return macro.GetVEItemsBySource(conn, veitem, orderByStrategy);
        }

        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, bool containsLink, VEAttributeType[] attributeTypes)
        {
            // The same routing as the overload above, but each branch receives the attribute types
            // instead of an ordering.
            if (containsLink)
            {
                return macro.GetVEItemsBySourceWithFromLink(conn, veitem, attributeTypes);
            }

            return macro.GetVEItemsBySource(conn, veitem, attributeTypes);
        }

        /// <summary>
        /// Search all VEItem that veitem refers with link of a certain kind
        /// </summary>
        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType type)
        {
            var items = new List<VEItemUI>();

            // This is a direct-link lookup restricted to one link type. The type is written into
            // the SQL text through the #VeLinkType placeholder, not sent as a SqlParameter.
            string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @VeItemId
                                AND VELinks.VeLinkType_Id = #VeLinkType 
                                ORDER BY Name";

            query = String.Format(query, macro.ExecuteQueryContext.AnalyseId);

            var parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            // The enum is converted to its int value as text, so PrepareSQLQuery can substitute it
            // for the placeholder.
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#VeLinkType", Convert.ToString((int)type)));
            query = VEMacroBase.PrepareSQLQuery(query, parameters);
            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, [new SqlParameter("VeItemId", veitem.HierarchyId)]);
        }

        /// <summary>
        /// Search all VEItem that veitem refers with link of a certain kind
        /// </summary>
        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType[] types)
        {
            var items = new List<VEItemUI>();

            // The link types are formatted into {1} as a comma-separated list of their int values,
            // for example "IN (2,4)" for two types.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @VeItemId
                                AND VELinks.VeLinkType_Id IN ({1}) 
                                ORDER BY Name";
            query = String.Format(query, macro.ExecuteQueryContext.AnalyseId
                , String.Join(",", Array.ConvertAll(types, x => (int)x)));

            var parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, containsLink: false, parameters.ToArray());
        }


        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType type, VEAttributeType[] attributeTypes)
        {
            var items = new List<VEItemUI>();
            var attributeSelectQueryObj = GetAttributeQuery(macro, attributeTypes);

            // This overload also selects the attribute columns. So it runs its own command,
            // sending both the item id and the link type as SqlParameters, and converts rows with
            // Transform together with the attribute list.
            string query = @"SELECT  DISTINCT(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + attributeSelectQueryObj.SelectQuery?.ToString() + @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + attributeSelectQueryObj.FromQuery?.ToString() + @" JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @VeItemId
                                AND VELinks.VeLinkType_Id = @VeLinkType 
                                ORDER BY Name";

            query = String.Format(query, macro.ExecuteQueryContext.AnalyseId);

            using (var command = new SqlCommand(query, conn))
            {
                macro.CancelToken.ThrowIfCancellationRequested();
                // VeItemId and VeLinkType match the @VeItemId and @VeLinkType names in the WHERE
                // clause.
                command.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
                command.Parameters.Add(new SqlParameter("VeLinkType", (int)type));

                // In debug mode, the final SQL text is written to the trace before it runs.
                if (VEDebugConfig.IsDebugMode)
                {
                    VETraceHelper.Write(command.CommandText);
                }

                // The token and the command are tied together through MacroCancel.New for as long
                // as the reader is open, and the token is checked again once the reader exists.
                using (MacroCancel.New(macro.CancelToken, command))
                using (var reader = command.ExecuteReader())
                {
                    macro.CancelToken.ThrowIfCancellationRequested();

                    // With no rows, the loop is skipped and the empty list is returned.
                    if (reader.HasRows)
                    {
                        // The result column names are lowercased into an array once and placed in
                        // a shared VEMacroContext, which every Transform call in the loop
                        // receives.
                        var columns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower())
                            .ToArray();

                        var context = new VEMacroContext
                        {
                            ResultColumns = columns,
                        };

                        while (reader.Read())
                        {
                            // Every row is converted with containsLinkInfo set to false, since
                            // this query selects no link columns.
                            items.Add(macro.Transform(reader, context, containsLinkInfo: false, attributeTypes));
                        }
                    }
                }
            }

            return items;
        }

        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType type, bool includeChildren)
        {
            var items = new List<VEItemUI>();

            // The base SELECT ends at the join. The WHERE clause is appended below depending on
            // includeChildren.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id ";

            //Les liens peuvent être sur les enfants ou directement sur l'element.e 
            if (includeChildren)
            {
                // Since IsDescendantOf matches the node itself, this branch covers the links made
                // by veitem as well as those made by any item below it.
                query += @"Where VELinks.Source_Id.IsDescendantOf(@VeItemId) = 1 ";
            }
            else
            {
                // Only the links made directly by veitem qualify in this branch.
                query += @"Where VELinks.Source_Id = @VeItemId ";
            }

            // Both branches end with the link type, which String.Format inserts as an int literal
            // through {1}, and an ordering by name.
            query += @"AND VELinks.VeLinkType_Id = {1} 
                        ORDER BY Name";

            query = String.Format(query, macro.ExecuteQueryContext.AnalyseId, (int)type);
            macro.CancelToken.ThrowIfCancellationRequested();

            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, [new SqlParameter("VeItemId", veitem.HierarchyId)]);
        }


        /// <summary>
        /// Search all VEItem that veitem refers 
        /// </summary>
        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEAttributeType[] attributeTypes)
        {
            var items = new List<VEItemUI>();

            var attributeSelectQueryObj = GetAttributeQuery(macro, attributeTypes);

            // The attribute from fragment sits between the aliased item table and the link join,
            // as in the typed attribute overload.
            string query = @"SELECT DISTINCT(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + attributeSelectQueryObj.SelectQuery?.ToString() + @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + attributeSelectQueryObj.FromQuery?.ToString() + @" JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @VeItemId   
                                ORDER BY Name";



            query = String.Format(query, macro.ExecuteQueryContext.AnalyseId);

            // Only VeItemId is bound here, because this query has no link type condition.
            using (var command = new SqlCommand(query, conn))
            {
                macro.CancelToken.ThrowIfCancellationRequested();
                command.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));

                if (VEDebugConfig.IsDebugMode)
                {
                    VETraceHelper.Write(command.CommandText);
                }
                using (MacroCancel.New(macro.CancelToken, command))
                using (var reader = command.ExecuteReader())
                {
                    macro.CancelToken.ThrowIfCancellationRequested();
                    // An empty result set returns the empty list without building a column
                    // context.
                    if (reader.HasRows)
                    {
                        var columns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower())
                            .ToArray();

                        var context = new VEMacroContext
                        {
                            ResultColumns = columns,
                        };

                        while (reader.Read())
                        {
                            // Each row is turned into an item by Transform, using the lowercased
                            // column names and the attribute types that shaped the SELECT.
                            items.Add(macro.Transform(reader, context, containsLinkInfo: false, attributeTypes));
                        }
                    }
                }
            }
            // Items keep the query's name order, because rows are appended in the order the reader
            // returns them.
            return items;
        }
        #endregion
    }
}
