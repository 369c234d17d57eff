/*
 * Looks up analysis items linked to a given item through the VeItem_ and VeLink_ tables of one
 * analysis; each table name gets ExecuteQueryContext.AnalyseId appended. Most methods return the
 * sources of links whose destination is the given item, narrowed by link type, attribute columns
 * or hierarchy scope. One method returns the destinations of a source, one only counts, and two
 * read code-rule results. Each method fills a SQL template with string.Format and checks the
 * cancel token. It then either passes the text to VEMacroHelper or reads rows itself and turns
 * each row into a VEItemUI with Transform. Scopes are tested with IsDescendantOf, so item ids are
 * SQL Server hierarchyid paths.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.Macro
{
    public static partial class IVEMacroBaseExt
    {
        /// <summary>
        /// Returns the items that read or write the datawindows tied to veitem, with each item's
        /// CRUD link names attached. The query first takes every source that holds an item linking
        /// to veitem, then every DW section or datawindow in those sources. A datawindow is
        /// replaced by the DW section that is it or contains it, if one exists. It then keeps the
        /// items whose link to one of those targets has a type id in the range
        /// PBDWDBTable..PBDWREADReference.
        /// </summary>
        public static List<VEItemUI> GetVEItemsByDestinationForPBDBFunctions(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
        {
            var items = new List<VEItemUI>();

            // A column-level link (PBDWDBColumn) counts only when the datawindow's source also
            // holds a MethodTable item named 'update' that links to veitem. Every other link type
            // in the range passes unconditionally. ExtraCRUD joins the distinct names of all the
            // item's CRUD-range links into one string through FOR XML PATH(''), each name preceded
            // by a space. ISNULL turns the no-link case into ''. LinkLocationType is the constant
            // 0.
            var sql = @"select DISTINCT(VeItem.Id)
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

            // The argument order must match the numbered placeholders in the template above. The
            // enum values are formatted as their integer ids, so the SQL compares plain numbers,
            // and only veitem's id is sent as a parameter.
            sql = string.Format(
                sql,
                macro.ExecuteQueryContext.AnalyseId, // {0}
                veitem.HierarchyId,  // {1}
                (int)VELinkType.PBDWDBTable, //{2}
                (int)VELinkType.PBDWREADReference, //{3}
                (int)VELinkType.PBDWDBColumn, // {4}
                (int)VEItemType.DWSection, // {5}
                (int)VEItemType.PBDataWindow, // {6}
                (int)VEItemType.MethodTable // {7}
                );

            macro.CancelToken.ThrowIfCancellationRequested();

            // Reading the extra columns can fail on every row in the same way, so this flag limits
            // the trace to the first exception; later failures are swallowed.
            bool logErrorAdding = false;

            using (var command = new SqlCommand(sql, conn))
            {
                // CommandTimeout is measured in seconds, so this nested query may run for more
                // than eight minutes before SqlClient gives up.
                command.CommandTimeout = 500;
                command.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
                // Checked again after the command is built, so a cancellation during setup stops
                // the method before the query is sent.
                macro.CancelToken.ThrowIfCancellationRequested();

                if (VEDebugConfig.IsDebugMode)
                {
                    VETraceHelper.Write(command.CommandText);
                }

                using (MacroCancel.New(macro.CancelToken, command))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        // ExecuteReader can take long here, so cancellation is checked again
                        // before any row is read.
                        macro.CancelToken.ThrowIfCancellationRequested();

                        // With no rows the list stays empty and no column context is built.
                        if (reader.HasRows)
                        {
                            // Column names are read and lower-cased once per result set, and every
                            // row then reuses them through the shared context.
                            var columnNames = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                            var context = new VEMacroContext() { ResultColumns = columnNames };

                            while (reader.Read())
                            {
                                macro.CancelToken.ThrowIfCancellationRequested();
                                // Transform builds the base item from the standard columns. The
                                // two extra columns below are copied separately because Transform
                                // does not assign them here.
                                var item = Transform(macro, reader, context, false);



                                try
                                {
                                    // Tag receives the space-separated link names; for example,
                                    // two links named A and B give " A B", and an item with no
                                    // such link gets "". ParserId receives "0" from the constant
                                    // LinkLocationType column.
                                    item.Tag = Convert.ToString(reader["ExtraCRUD"]);
                                    item.ParserId = Convert.ToString(reader["LinkLocationType"]);
                                }
                                catch (Exception ex)
                                {
                                    if (logErrorAdding == false)
                                    {
                                        logErrorAdding = true;
                                        VETraceHelper.WriteException(ex);
                                    }
                                }

                                // The item is added even when copying the extra columns failed, so
                                // in that case it keeps whatever Tag and ParserId Transform left.
                                items.Add(item);
                            }
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Works in the reverse direction from the other lookups: it returns the destinations of
        /// every link whose source is item. Each row carries that link's LinkLocationType under the
        /// ParserId column and the item's Hash, and rows are sorted by Name.
        /// </summary>
        public static List<VEItemUI> GetVEItemsBySourceForCRUDMatrix(this IVEMacroBase macro, SqlConnection conn, VEItemUI item)
        {
            var items = new List<VEItemUI>();

            var sql = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId,
                                VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VELinks.LinkLocationType as ParserId, VeItem.Hash
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id  
                            Where VELinks.Source_Id = '{1}'                         
                            ORDER BY Name";

            // The id is written into the SQL as a quoted literal rather than sent as a parameter,
            // so each single quote is doubled first; for example, /1/a'b/ becomes '/1/a''b/'.
            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, item.HierarchyId?.Replace("'", "''"));

            macro.CancelToken.ThrowIfCancellationRequested();
            // Passing null for attributeTypes means only the fixed columns are selected and
            // mapped.
            items = VEMacroHelper.ExecuteQuery(
                macro.ExecuteQueryContext
                , conn
                , sql
                , macro.CancelToken
                , attributeTypes: null
                );

            return items;
        }

        /// <summary>
        /// Counts joined link rows, not distinct items. A source with two links to veitem is
        /// counted twice, which can differ from the number of rows the list-returning lookups give.
        /// </summary>
        public static int GetVEItemsByDestinationCount(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
        {
            var items = new List<VEItemUI>();

            var sql = @"SELECT  COUNT(1)
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = @VeItemId";

            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId);

            macro.CancelToken.ThrowIfCancellationRequested();
            // The scalar result is the COUNT of rows whose link destination is veitem; no link
            // type is filtered.
            var ret = VEMacroHelper.ExecuteScalar(
                conn
                , sql
                , macro.CancelToken
                , false, new SqlParameter("VeItemId", veitem.HierarchyId)
                );

            return ret;
        }

        /// <summary>
        /// containsLink chooses between the WithFromLink lookup and the plain lookup that takes
        /// only the item; both receive the same connection and item.
        /// </summary>
        public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, bool containsLink)
        {
            if (containsLink)
            {
                return GetVEItemsByDestinationWithFromLink(macro, conn, veitem);
            }
            else
            {
                return GetVEItemsByDestination(macro, conn, veitem);
            }
        }

        /// <summary>
        /// Same switch as the overload above, with attributeTypes passed through so that either
        /// branch also selects the requested attribute columns.
        /// </summary>
        public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, bool containsLink, VEAttributeType[] attributeTypes)
        {
            if (containsLink)
            {
                return GetVEItemsByDestinationWithFromLink(macro, conn, veitem, attributeTypes);
            }
            else
            {
                return GetVEItemsByDestination(macro, conn, veitem, attributeTypes);
            }
        }

        /// <summary>
        /// Returns each source item that links to veitem through exactly one link type, once per
        /// item because of DISTINCT on the Id column, ordered by Name.
        /// </summary>
        public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType type)
        {
            var items = new List<VEItemUI>();

            var sql = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = @VeItemId
                            AND VELinks.VeLinkType_Id = {1} 
                            ORDER BY Name";

            // The link type goes into the text as its integer id; only veitem's id travels as a
            // parameter.
            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, (int)type);

            macro.CancelToken.ThrowIfCancellationRequested();
            items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sql, macro.CancelToken, new SqlParameter("VeItemId", veitem.HierarchyId));

            return items;
        }

        /// <summary>
        /// Returns the sources linking to veitem through one link type, optionally scoped by
        /// appItem. For an Application, only sources inside that application subtree are kept. For
        /// a PBDataWindow or DatawindowSourceCode, sources inside either appItem's subtree or the
        /// serverHid subtree are kept.
        /// </summary>
        public static List<VEItemUI> GetVEItemsByDestinationForCodeInspection(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem
            , VEItemUI appItem, string serverHid
            , VELinkType type)
        {
            string where = string.Empty;

            var args = new List<SqlParameter>();
            args.Add(new SqlParameter("VeItemId", veitem.HierarchyId));

            // A null appItem, or one of any other type, leaves the extra filter empty, so sources
            // from the whole analysis are returned.
            if (appItem != null)
            {
                if (appItem.Type == VEItemType.Application)
                {
                    where = " And VELinks.Source_Id.IsDescendantOf(@AppItemId) = 1 ";
                    // A null HierarchyId is sent as DBNull.Value because SqlClient does not send a
                    // parameter whose Value is null, and the query would then fail for lack of
                    // @AppItemId.
                    args.Add(new SqlParameter("AppItemId", (object)appItem.HierarchyId ?? DBNull.Value));
                }
                else if (appItem.Type == VEItemType.PBDataWindow || appItem.Type == VEItemType.DatawindowSourceCode)
                {
                    where = " And (VELinks.Source_Id.IsDescendantOf(@AppItemId) = 1 or VELinks.Source_Id.IsDescendantOf(@ServerHid) = 1)";
                    args.Add(new SqlParameter("AppItemId", (object)appItem.HierarchyId ?? DBNull.Value));
                    // serverHid is used only in this branch; the other branches neither read it
                    // nor add @ServerHid.
                    args.Add(new SqlParameter("ServerHid", (object)serverHid ?? DBNull.Value));
                }
            }

            var items = new List<VEItemUI>();

            var sql = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = @VeItemId
                            AND VELinks.VeLinkType_Id = {1} 
                            {2}
                            ORDER BY Name";

            // {2} is either empty or one of the AND clauses built above. The parameters those
            // clauses use were already added to args, so the text and the arguments stay in step.
            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, (int)type, where);

            macro.CancelToken.ThrowIfCancellationRequested();

            items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sql, macro.CancelToken, args.ToArray());

            return items;
        }

        /// <summary>
        /// Returns the items flagged by a code rule. These are the sources of links of the given
        /// type whose destination is a rule item with ParserId equal to codeRuleParentId. The
        /// results can be limited to veitem's subtree and to the application scope chosen from
        /// appItem, as in the code-inspection lookup.
        /// </summary>
        public static List<VEItemUI> GetCodeRuleResults(this IVEMacroBase macro, SqlConnection conn, string codeRuleParentId, VEItemUI veitem
            , VEItemUI appItem, String serverHid
            , VELinkType type)
        {
            string where = string.Empty;

            var args = new List<SqlParameter>();
            args.Add(new SqlParameter("CodeRuleParentId", (object)codeRuleParentId ?? DBNull.Value));

            if (appItem != null)
            {
                if (appItem.Type == VEItemType.Application)
                {
                    where = " And VELinks.Source_Id.IsDescendantOf(@AppItemId) = 1 ";
                    args.Add(new SqlParameter("AppItemId", (object)appItem.HierarchyId ?? DBNull.Value));
                }
                else if (appItem.Type == VEItemType.PBDataWindow || appItem.Type == VEItemType.DatawindowSourceCode)
                {
                    where = " And (VELinks.Source_Id.IsDescendantOf(@AppItemId) = 1 or VELinks.Source_Id.IsDescendantOf(@ServerHid) = 1)";
                    args.Add(new SqlParameter("AppItemId", (object)appItem.HierarchyId ?? DBNull.Value));
                    args.Add(new SqlParameter("ServerHid", (object)serverHid ?? DBNull.Value));
                }
            }

            string whereItem = string.Empty;

            // "/" is the root of the hierarchy and every item descends from it, so the subtree
            // filter and its @VeItemId parameter are skipped; the query then covers the whole
            // analysis.
            if (veitem.HierarchyId != "/")
            {
                whereItem = @" AND VeItem.Id.IsDescendantOf(@VeItemId) = 1  ";
                args.Add(new SqlParameter("VeItemId", (object)veitem.HierarchyId ?? DBNull.Value));
            }

            var items = new List<VEItemUI>();

            var sql = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = @CodeRuleParentId
                            AND VELinks.VeLinkType_Id = {1} 
                            {2}
                            {3}
                            ORDER BY Name";

            // {2} holds the item-subtree clause and {3} the application-scope clause. Either may
            // be empty, and in that case it leaves only whitespace in the text.
            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, (int)type, whereItem, where);

            macro.CancelToken.ThrowIfCancellationRequested();

            items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sql, macro.CancelToken, args.ToArray());

            return items;
        }

        /// <summary>
        /// Same code-rule lookup, but always limited to veitem's subtree and never scoped by
        /// application. IsDescendantOf counts a node as its own descendant, so veitem itself can be
        /// returned.
        /// </summary>
        public static List<VEItemUI> GetCodeRuleResultsDescendantOfItem(this IVEMacroBase macro, SqlConnection conn, string codeRuleParentId, VEItemUI veitem, VELinkType type)
        {
            var sql = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = @CodeRuleParentId
                            AND VELinks.VeLinkType_Id = {1} 
                            AND VeItem.Id.IsDescendantOf(@VeItemId) = 1
                            ORDER BY Name";

            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, (int)type);

            var args = new List<SqlParameter>();
            args.Add(new SqlParameter("CodeRuleParentId", (object)codeRuleParentId ?? DBNull.Value));
            // The item id is sent even when it is the root "/"; the root matches every item, so
            // that case returns all results of the rule.
            args.Add(new SqlParameter("VeItemId", (object)veitem.HierarchyId ?? DBNull.Value));

            macro.CancelToken.ThrowIfCancellationRequested();

            var items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sql, macro.CancelToken, args.ToArray());
            return items;
        }

        /// <summary>
        /// Returns the sources linking to veitem through any of several link types, once per item,
        /// ordered by Name.
        /// </summary>
        public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType[] types)
        {
            var items = new List<VEItemUI>();

            var sql = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = @VeItemId
                            AND VELinks.VeLinkType_Id IN ({1})
                            ORDER BY Name";

            // The types become a comma-separated list of integer ids written into the IN clause;
            // for example, two types with ids 3 and 7 give IN (3,7).
            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, string.Join(",", Array.ConvertAll(types, x => (int)x)));


            var args = new List<SqlParameter>();
            args.Add(new SqlParameter("VeItemId", veitem.HierarchyId));

            macro.CancelToken.ThrowIfCancellationRequested();
            items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sql, macro.CancelToken, args.ToArray());

            return items;
        }

        /// <summary>
        /// Returns every source linking to veitem, whatever the link type, together with the
        /// attribute columns asked for. GetAttributeQuery provides the extra select and from
        /// fragments, which are spliced in around the item alias I.
        /// </summary>
        public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEAttributeType[] attributeTypes)
        {
            var items = new List<VEItemUI>();

            // The fragments are placed in the template before string.Format runs, so any literal
            // brace inside them must be doubled or Format will treat it as a placeholder.
            var query = GetAttributeQuery(macro, attributeTypes);

            var sql = @"SELECT DISTINCT(I.Id), I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + query.SelectQuery + @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + query.FromQuery + @" JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Source_Id 
                                Where VELinks.Destination_Id = @VeItemId                                
                                ORDER BY Name";

            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId);

            using (var command = new SqlCommand(sql, conn))
            {
                command.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
                macro.CancelToken.ThrowIfCancellationRequested();

                if (VEDebugConfig.IsDebugMode)
                {
                    VETraceHelper.Write(command.CommandText);
                }

                using (MacroCancel.New(macro.CancelToken, command))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        macro.CancelToken.ThrowIfCancellationRequested();

                        // An empty result returns the empty list without building the column
                        // context.
                        if (reader.HasRows)
                        {
                            var columnNames = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                            var context = new VEMacroContext() { ResultColumns = columnNames };

                            while (reader.Read())
                            {
                                // attributeTypes is passed to Transform so that it can map the
                                // attribute columns added by the select fragment onto each item.
                                items.Add(Transform(macro, reader, context, false, attributeTypes));
                            }
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Same attribute-aware lookup as the overload above, restricted to links of one type whose
        /// integer id is written into the query as {1}.
        /// </summary>
        public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType type, VEAttributeType[] attributeTypes)
        {
            var items = new List<VEItemUI>();

            var query = GetAttributeQuery(macro, attributeTypes);

            var sql = @"SELECT DISTINCT(I.Id), I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + query.SelectQuery + @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + query.FromQuery + @" JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Source_Id 
                                Where VELinks.Destination_Id = @VeItemId
                                    AND VELinks.VeLinkType_Id = {1}                                
                                ORDER BY Name";

            sql = string.Format(sql, macro.ExecuteQueryContext.AnalyseId, (int)type);

            using (var command = new SqlCommand(sql, conn))
            {
                command.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
                macro.CancelToken.ThrowIfCancellationRequested();

                if (VEDebugConfig.IsDebugMode)
                {
                    VETraceHelper.Write(command.CommandText);
                }

                using (MacroCancel.New(macro.CancelToken, command))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        macro.CancelToken.ThrowIfCancellationRequested();

                        if (reader.HasRows)
                        {
                            // The lower-cased names include the attribute columns, so Transform
                            // can find them by name in each row.
                            var columnNames = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                            var context = new VEMacroContext() { ResultColumns = columnNames };

                            while (reader.Read())
                            {
                                items.Add(Transform(macro, reader, context, false, attributeTypes));
                            }
                        }
                    }
                }
            }

            return items;
        }
    }
}
