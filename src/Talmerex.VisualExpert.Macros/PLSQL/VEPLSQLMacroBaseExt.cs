/*
 * Gives PL/SQL hierarchy macros extension methods that filter result lists, map configuration
 * flags to item types, and query the per-analysis VeItem_{id} and VeAttribute_{id} tables. Query
 * text takes the analysis id from macro.ExecuteQueryContext through string.Format and usually
 * passes through PrepareSQLQuery before macro.ExecuteQuery or VEMacroHelper.ExecuteScalar runs it.
 * Relationship lookups (container, descendants, body, interface) go through GetFirstParent,
 * GetVEItemsByDestination and GetVEItemsBySource, and stamp a LinkInfo on the returned items. The
 * attribute-sum methods trace and swallow non-cancellation errors, returning 0.
 * GetSumOfAttributeValuesForApplication first calls GetServerNodeHierarchyId to locate the server
 * node.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using System;
using System.Collections.Generic;
using System.Linq;

using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PLSQL
{
    /// <summary>
    /// VE PL/SQL Macro Base Extension
    /// Extends the base interfaces with custom macro methods
    /// </summary>
    public static class VEPLSQLMacroBaseExt
    {

        /// <summary>
        /// Filters the result by the PL SQL hierarchy parameters.
        /// </summary>
        /// <param name="macro">The PL/SQL macro instance extended by this method.</param>
        /// <param name="impactedItems">The impacted items.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="sqlIdPlRoot">The hierarchy id of the PL root.</param>
        public static void FilterResultByParameters(this IVEPLSQLMacroBaseExt macro, List<VEItemUI> impactedItems, PLHierarchyMacroConfiguration parameter, SqlHierarchyId sqlIdPlRoot)
        {
            // FindAll builds a new list, so the per-kind removals below touch only this list of
            // PL_SQL items, and impactedItems stays unchanged until the merge.
            var selects = impactedItems.FindAll(X => X.Type == VEItemType.PL_SQL);
            // Each disabled statement kind is removed by display icon. For example, with only
            // ShowSQLStmtSelect false, only PL_SQL_Select items leave selects, and the insert,
            // update and delete items remain.
            if (!parameter.ShowSQLStmtSelect)
            {
                selects.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select);
            }

            if (!parameter.ShowSQLStmtInsert)
            {
                selects.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert);
            }

            if (!parameter.ShowSQLStmtUpdate)
            {
                selects.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update);
            }

            if (!parameter.ShowSQLStmtDelete)
            {
                selects.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);
            }


            // Every item with one of the four statement icons is removed from impactedItems
            // whatever its type. The surviving PL_SQL items are then appended. Items with a
            // statement icon but another type are dropped entirely, and kept statements move to
            // the end of the list.
            impactedItems.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select);
            impactedItems.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);
            impactedItems.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update);
            impactedItems.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert);
            impactedItems.AddRange(selects);

            // Only system objects whose hierarchy id lies under sqlIdPlRoot are removed; system
            // objects elsewhere stay. In hierarchyid terms, a node counts as its own descendant,
            // so a system object at the root itself is removed too.
            if (!parameter.ShowSystemFunctions)
            {
                impactedItems.RemoveAll(X => X.Type == VEItemType.PL_SQL_SystemObject && X.GetSqlHierarchyId().IsDescendantOf(sqlIdPlRoot).Value == true);
            }
        }

        /// <summary>
        /// Get the applicable filters on PLSQL objects.
        /// </summary>
        /// <param name="parameter">The call configuration.</param>
        /// <returns>The list of applicable filters.</returns>
        public static List<VEItemType> GetAllowedPLTypesForHierarchyMacros(this IVEPLSQLMacroBaseExt macro, GlobalHierarchyMacroConfiguration parameter)
        {
            // Each Show/Get flag of the configuration adds one or more item types. A configuration
            // with every flag false yields an empty list, and a type can be added twice
            // (PL_SQL_SystemObject by both the function and system-type flags).
            List<VEItemType> allowedTypes = new List<VEItemType>();

            if (parameter.ShowTables)
            {
                allowedTypes.Add(VEItemType.PL_Table);
                allowedTypes.Add(VEItemType.SQL_VirtualTable);
            }

            // Table and view columns share the same column types, so either flag adds all three.
            if (parameter.ShowTableColumns || parameter.ShowViewColumns)
            {
                allowedTypes.Add(VEItemType.PL_Column);
                allowedTypes.Add(VEItemType.SQL_VirtualColumn);
                allowedTypes.Add(VEItemType.PL_SQL_SynonymColumn);
            }

            if (parameter.ShowViews)
            {
                allowedTypes.Add(VEItemType.PlsqlView);
            }

            if (parameter.ShowSequences)
            {
                allowedTypes.Add(VEItemType.PL_Sequence);
            }


            if (parameter.ShowPackages)
            {
                allowedTypes.Add(VEItemType.PL_Package);
                allowedTypes.Add(VEItemType.PL_SQL_ExternalPackage);
            }

            if (parameter.ShowProcedures)
            {
                allowedTypes.Add(VEItemType.PL_Procedure);
                allowedTypes.Add(VEItemType.PL_SQL_ExternalProcedure);
            }

            // ShowSystemFunctions alone is enough to allow ordinary PL_Function items as well as
            // system objects.
            if (parameter.ShowFunctions || parameter.ShowSystemFunctions)
            {
                allowedTypes.Add(VEItemType.PL_Function);
                allowedTypes.Add(VEItemType.PL_SQL_SystemObject);
            }

            if (parameter.ShowTypeBodies)
            {
                allowedTypes.Add(VEItemType.PL_TypeBody);
            }

            if (parameter.ShowTypeInterfaces)
            {
                allowedTypes.Add(VEItemType.PL_SQL_TypeSpecification);
            }

            if (parameter.GetTriggers)
            {
                allowedTypes.Add(VEItemType.PL_Trigger);
            }

            if (parameter.ShowVariables)
            {
                allowedTypes.Add(VEItemType.PL_Variable);
                allowedTypes.Add(VEItemType.PL_SQL_Field);
                allowedTypes.Add(VEItemType.PL_SQL_PackageVariables);
            }

            if (parameter.ShowParameters)
            {
                allowedTypes.Add(VEItemType.PL_Parameter);
            }

            if (parameter.GetCursors)
            {
                allowedTypes.Add(VEItemType.PL_Cursor);
            }

            if (parameter.GetBlocks)
            {
                allowedTypes.Add(VEItemType.PlsqlBlock);
            }

            if (parameter.ShowCodeRules)
            {
                allowedTypes.Add(VEItemType.PL_SQL_Violation);
            }

            // If function or system-function display is also on, PL_SQL_SystemObject appears in
            // the list a second time.
            if (parameter.ShowSystemTypes)
            {
                allowedTypes.Add(VEItemType.PL_SQL_SystemObject);
            }

            // Any single statement flag admits the whole PL_SQL type. The choice between select,
            // insert, update and delete is made by display icon, as FilterResultByParameters does.
            if (parameter.ShowSQLStmtSelect || parameter.ShowSQLStmtDelete || parameter.ShowSQLStmtInsert || parameter.ShowSQLStmtUpdate)
            {
                allowedTypes.Add(VEItemType.PL_SQL);
            }

            return allowedTypes;
        }

        /// <summary>
        /// Gets the root of the PL SQL system objects.
        /// </summary>
        public static VEItemUI GetPLSQLSytemObjectRoot(this IVEPLSQLMacroBaseExt macro, SqlConnection conn)
        {
            // Matches the level-1 system-object item. string.Format does not touch the #VEItemType
            // token, which stays in the text handed to PrepareSQLQuery.
            string query = @"SELECT DISTINCT(VI.Id), VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                            FROM VeItem_{0} as VI
                            WHERE VI.Level = 1 and VI.VeItemType_Id = #VEItemType.PL_SQL_SystemObject";
            // {0} is the analysis id, which selects that analysis's VeItem table.
            query = string.Format(query, macro.ExecuteQueryContext.AnalyseId);
            query = PrepareSQLQuery(query);
            // FirstOrDefault gives null when no such row exists. With several rows, the query has
            // no ORDER BY, so which row comes first is not fixed.
            return macro.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>()).FirstOrDefault();
        }

        /// <summary>
        /// Get the container of this item.
        /// </summary>
        /// <param name="conn">The SQL connection.</param>
        /// <param name="item">The item.</param>
        /// <returns>The encapsulating object.</returns>
        public static VEItemUI? GetContainer(this IVEPLSQLMacroBaseExt macro,
            SqlConnection conn,
            VEItemUI item)
        {
            // The returned parent object itself is mutated to carry LinkInfo.Parent. Null comes
            // back when GetFirstParent finds nothing.
            var parent = macro.GetFirstParent(conn, item);
            if (parent != null)
            {
                parent.LinkType = LinkInfo.Parent;
                return parent;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the descendants.
        /// </summary>
        /// <param name="macro">The PL/SQL macro instance extended by this method.</param>
        /// <param name="conn">The SQL connection.</param>
        /// <param name="item">The item.</param>
        /// <returns>The descendants of the item.</returns>
        public static List<VEItemUI> GetDescendants(this IVEPLSQLMacroBaseExt macro,
            SqlConnection conn,
            VEItemUI item)
        {
            // Takes items reached through IS_P_COMPONENT_OF with the given item on the destination
            // side. Each one is tagged Descendant; PLINQ visits every element once, so each
            // LinkType is assigned exactly once.
            var parts = macro.GetVEItemsByDestination(conn, item, VELinkType.IS_P_COMPONENT_OF);
            parts.AsParallel().ForAll(X => X.LinkType = LinkInfo.Descendant);
            return parts;
        }

        /// <summary>
        /// Gets the allowed types for pl files.
        /// </summary>
        /// <param name="macro">The PL/SQL macro instance extended by this method.</param>
        /// <returns>The types of items allowed as PL file components.</returns>
        public static List<VEItemType> GetAllowedTypesForPLFiles(this IVEPLSQLMacroBaseExt macro)
        {
            // Builds a fresh list of twelve fixed types on each call, so a caller can change its
            // copy without affecting later calls.
            var restrictedTypes = new List<VEItemType>();
            restrictedTypes.Add(VEItemType.PL_Table);
            restrictedTypes.Add(VEItemType.PL_SQL_ExternalPackage);
            restrictedTypes.Add(VEItemType.PL_Package);
            restrictedTypes.Add(VEItemType.PL_Procedure);
            restrictedTypes.Add(VEItemType.PL_SQL_ExternalProcedure);
            restrictedTypes.Add(VEItemType.PL_Function);
            restrictedTypes.Add(VEItemType.PL_SQL_SystemObject);
            restrictedTypes.Add(VEItemType.PlsqlView);
            restrictedTypes.Add(VEItemType.PL_Trigger);
            restrictedTypes.Add(VEItemType.PL_Cursor);
            restrictedTypes.Add(VEItemType.PlsqlBlock);
            restrictedTypes.Add(VEItemType.PL_SQL);
            return restrictedTypes;
        }

        /// <summary>
        /// Gets the file components.
        /// </summary>
        /// <param name="item">The PL file item.</param>
        /// <returns>The PL file components.</returns>
        public static List<VEItemUI> GetFileComponents(this IVEPLSQLMacroBaseExt macro,
           SqlConnection conn,
           VEItemUI item)
        {
            // The empty list is simply replaced by the query result.
            var result = new List<VEItemUI>();

            // Selects every item extracted from the same source code as the given item, except the
            // item itself. NOLOCK reads without shared locks, so uncommitted rows may be seen.
            string selectQuery = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            WHERE VeItem.SourceCodeExtracted_Id = {1} 
                                AND VeItem.Id <> @itemId";

            // The analysis id and SourceCodeExtractedId are formatted into the text, while the
            // excluded item id travels as the @itemId parameter; a null HierarchyId is sent as an
            // empty string.
            selectQuery = string.Format(selectQuery, macro.ExecuteQueryContext.AnalyseId, item.SourceCodeExtractedId);
            // Cancellation is checked before the query runs, so a cancelled macro throws here
            // instead of querying.
            macro.CancelToken.ThrowIfCancellationRequested();
            result = macro.ExecuteQuery(conn, selectQuery, false, new SqlParameter("@itemId", item.HierarchyId ?? string.Empty));
            return result;
        }

        /// <summary>
        /// Gets the file components.
        /// </summary>
        /// <param name="macro">The PL/SQL macro instance extended by this method.</param>
        /// <param name="conn">The connection.</param>
        /// <param name="item">The PL file item.</param>
        /// <param name="veitemType">Type of veitem.</param>
        /// <param name="attributes">The attributes to load with the items.</param>
        /// <returns>The PL file components of the given type.</returns>
        public static List<VEItemUI> GetFileComponents(this IVEPLSQLMacroBaseExt macro,
           SqlConnection conn,
           VEItemUI item,
           VEItemType veitemType,
           VEAttributeType[] attributes)
        {
            var result = new List<VEItemUI>();

            // The SELECT and FROM fragments from GetAttributeQuery are appended after the fixed
            // columns and the FROM clause. A null fragment concatenates as an empty string and
            // adds nothing.
            var dynAttQuery = macro.GetAttributeQuery(attributes);

            string selectQuery = @"SELECT DISTINCT(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + dynAttQuery.SelectQuery?.ToString() +
                       " FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + dynAttQuery.FromQuery?.ToString() +
                       @" WHERE I.SourceCodeExtracted_Id = #sourcecodeExtractedId 
                                AND I.VeItemType_Id = #VeItemType
                                AND I.Id <> @itemId";

            // Only {0} is formatted here. #sourcecodeExtractedId and #VeItemType are supplied as
            // VEMacroSQLQueryParameter values to PrepareSQLQuery.
            selectQuery = string.Format(selectQuery, macro.ExecuteQueryContext.AnalyseId);
            macro.CancelToken.ThrowIfCancellationRequested();

            var sqlParams = new List<VEMacroSQLQueryParameter>();
            // The (int) cast sends the enum's numeric value as text, not its name.
            sqlParams.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)veitemType)));
            sqlParams.Add(new VEMacroSQLQueryParameter("#sourcecodeExtractedId", Convert.ToString(item.SourceCodeExtractedId)));

            selectQuery = PrepareSQLQuery(selectQuery, sqlParams);
            // The same attributes array used to build the query is also passed to this
            // ExecuteQuery overload, together with the @itemId exclusion.
            result = macro.ExecuteQuery(conn, selectQuery, false, attributes, new SqlParameter("@itemId", item.HierarchyId ?? string.Empty));
            return result;
        }

        /// <summary>
        /// Determines whether the specified veitem is body.
        /// </summary>
        /// <param name="macro">The PL/SQL macro instance extended by this method.</param>
        /// <param name="veitem">The veitem.</param>
        /// <returns>True if the item is a body.</returns>
        public static bool IsBody(this IVEPLSQLMacroBaseExt macro, VEItemUI veitem)
        {
            // The answer comes only from membership of the item's Type in
            // VEPLSQLMacroBase.BodyTypes; no query is made.
            return VEPLSQLMacroBase.BodyTypes.Contains(veitem.Type);
        }

        /// <summary>
        /// Determines whether the specified veitem is interface.
        /// </summary>
        /// <param name="macro">The PL/SQL macro instance extended by this method.</param>
        /// <param name="veitem">The veitem.</param>
        /// <returns>True if the item is an interface.</returns>
        public static bool IsInterface(this IVEPLSQLMacroBaseExt macro, VEItemUI veitem)
        {
            return VEPLSQLMacroBase.InterfaceTypes.Contains(veitem.Type);
        }

        /// <summary>
        /// Get the body item of an item.
        /// </summary>
        /// <param name="conn">The SQL connection.</param>
        /// <param name="veitem">The VE item.</param>
        /// <returns>The body of this item, or null if this item is not a specification.</returns>
        public static VEItemUI? GetBody(this IVEPLSQLMacroBaseExt macro,
            SqlConnection conn,
            VEItemUI veitem)
        {
            // Items that are not interfaces return null without touching the database. For an
            // interface, the first IS_PROJECTION_OF item found on the destination side is taken as
            // the body. GetInterface walks the same link type from the source side.
            if (macro.IsInterface(veitem))
            {
                var body = macro.GetVEItemsByDestination(conn, veitem, VELinkType.IS_PROJECTION_OF)
                    .FirstOrDefault();
                if (body != null)
                {
                    body.LinkType = LinkInfo.Package;
                    return body;
                }
            }

            return null;
        }

        /// <summary>
        /// Get the interface item of an item.
        /// </summary>
        /// <param name="conn">The SQL connection.</param>
        /// <param name="veitem">The VE item.</param>
        /// <returns>The interface of this item, or null if this item is not a body.</returns>
        public static VEItemUI? GetInterface(this IVEPLSQLMacroBaseExt macro,
            SqlConnection conn,
            VEItemUI veitem)
        {
            // Mirrors GetBody: only body-type items are looked up, and the first IS_PROJECTION_OF
            // item from the source side is tagged Package and returned.
            if (macro.IsBody(veitem))
            {
                var iface = macro.GetVEItemsBySource(conn, veitem, VELinkType.IS_PROJECTION_OF)
                                 .FirstOrDefault();
                if (iface != null)
                {
                    iface.LinkType = LinkInfo.Package;
                    return iface;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the metrics for all the node under the item.
        /// </summary>
        /// <returns>The sum of the numeric attribute values, or 0 on failure.</returns>
        public static int GetSumOfAttributeValuesForRoot(this IVEPLSQLMacroBaseExt macro,
            SqlConnection conn,
            VEItemUI vEItem,
            int veItemType,
            VEAttributeType attributeType)
        {
            string query;
            try
            {
                macro.CancelToken.ThrowIfCancellationRequested();

                // Sums one attribute over all items of the given type. Values for which ISNUMERIC
                // is not 1 count as 0, so a mix like '12', 'abc', '3' gives 15.
                query = @"SELECT SUM(CASE
                              WHEN ISNUMERIC(VeAttribut.Value) = 1 THEN CONVERT(INT, VeAttribut.Value)
                              ELSE 0
                             END) AS SumValues
                            FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                            INNER JOIN [dbo].[VeItem_{0}] as veItem WITH (NOLOCK) ON veItem.Id = VeAttribut.VeItem_Id
                            Where VeAttribut.VeAttributType = {1}
	                            and veItem.VeItemType_Id = {2} {3}";

                // A hierarchy id of "/" means the whole analysis and adds no filter. Any other id
                // restricts the sum to that node's subtree, including the node itself.
                // @hierarchyId is passed in both cases.
                var additionalCondition = string.Empty;
                if (vEItem.HierarchyId != "/")
                {
                    additionalCondition = @" AND veItem.Id.IsDescendantOf(@hierarchyId) = 1  ";
                }

                // {1} is the attribute type number, {2} the item type number and {3} the optional
                // subtree condition.
                query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, (int)attributeType, veItemType, additionalCondition);
                query = PrepareSQLQuery(query);
                return VEMacroHelper.ExecuteScalar(conn, query, macro.CancelToken, false, new SqlParameter("@hierarchyId", vEItem.HierarchyId ?? string.Empty));
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown so the general catch below cannot turn it into a zero
                // result.
                throw;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // Reached only after a traced exception, so a failure returns the same 0 as a
            // genuinely empty sum.
            return 0;
        }

        /// <summary>
        /// Sums one attribute over PL_Application items lying under either the item's server node
        /// or the item itself; it returns 0 after tracing any non-cancellation error.
        /// </summary>
        public static int GetSumOfAttributeValuesForApplication(this IVEPLSQLMacroBaseExt macro,
            SqlConnection conn,
            VEItemUI vEItem,
            VEAttributeType attributeType)
        {


            string query = string.Empty;
            try
            {
                string serverHID = string.Empty;

                // serverHID stays empty when no server node matches or when the lookup fails,
                // because GetServerNodeHierarchyId swallows its own exceptions.
                GetServerNodeHierarchyId(conn, vEItem, macro.ExecuteQueryContext.AnalyseId, out serverHID);

                macro.CancelToken.ThrowIfCancellationRequested();

                // The attribute type is filtered in the join condition. The OR counts an
                // application once even if it lies under both the server node and the item.
                query = @"Select SUM(CASE
			                                WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(INT, vatt.Value)
                                            ELSE 0
                                            END) AS SumValues
                                From [dbo].[VeItem_{0}] as vi 
                                Inner Join [dbo].[VeAttribute_{0}] as vatt on vatt.VeItem_Id = vi.Id and vatt.VeAttributType = {2}
                                where vi.VeItemType_Id =  {1}   and (vi.Id.IsDescendantOf(@serverHierarchyId) = 1 or vi.Id.IsDescendantOf(@hierarchyId) = 1) ";
                query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, (int)VEItemType.PL_Application, (int)attributeType);
                query = PrepareSQLQuery(query);

                // An empty server id is sent as DBNull. IsDescendantOf(NULL) = 1 is then not true,
                // so only the item's own subtree is summed.
                return VEMacroHelper.ExecuteScalar(conn, query, macro.CancelToken, false,
                    new SqlParameter("@serverHierarchyId", string.IsNullOrEmpty(serverHID) ? DBNull.Value : (object)serverHID),
                    new SqlParameter("@hierarchyId", vEItem.HierarchyId ?? string.Empty));
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return 0;
        }

        /// <summary>
        /// Finds the server node for an item. It matches the item's Name against SourceCodeLocation
        /// names cut to 149 characters, then finds the item whose ParserId is 'SqlServers_' or
        /// 'Oracles_' followed by that location's id.
        /// </summary>
        internal static void GetServerNodeHierarchyId(SqlConnection conn, VEItemUI veitem, int analyseId, out string serverHID)
        {
            string query;
            // Set before the try so the out value is defined as empty on no match or on any
            // exception.
            serverHID = string.Empty;

            try
            {
                // LIKE treats vi.Name as the pattern, so % or _ in an item name act as wildcards.
                query = @"Select viResult.Id.ToString() as ServerNodeHierarchyId
                             From VeItem_{0} vi
                             Inner Join SourceCodeLocation scl on SUBSTRING(scl.Name, 1, 149) COLLATE DATABASE_DEFAULT like vi.Name COLLATE DATABASE_DEFAULT
                             Inner Join VeItem_{0} viResult on (viResult.ParserId = ('SqlServers_'+ CONVERT(varchar(5), scl.Id)) or viResult.ParserId = ('Oracles_'+ CONVERT(varchar(5), scl.Id)) )
                             Where vi.Id = @hierarchyId ";

                // This query skips PrepareSQLQuery and runs directly on the caller's connection
                // through SqlCommand.
                query = string.Format(query, analyseId);

                using (SqlCommand command = new SqlCommand(query, conn))
                {
                    command.Parameters.AddWithValue("@hierarchyId", veitem.HierarchyId ?? string.Empty);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // Only the first row is kept; the loop breaks after one read. Without
                        // ORDER BY, which row that is among several matches is not fixed.
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                serverHID = reader.GetString(0);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are traced and not rethrown, so callers see only an empty serverHID.
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
