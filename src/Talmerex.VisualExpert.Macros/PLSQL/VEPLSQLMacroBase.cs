/*
 * Shared base for PL/SQL macros, adding PL/SQL-specific lookups on top of CommonMacroBase. Two
 * static type lists classify PL/SQL items as bodies or interfaces, and GetInterface follows a
 * body's BodyToInterface link. GetPLSQLItemTypeRef counts items per type under a node, choosing
 * between a file-based query and a plain descendant query depending on whether a server node is
 * found. GetVEItemListByDisplayIcon lists items by display icon within files directly under a
 * node. Each query built here is formatted with AnalyseId and passed through PrepareSQLQuery
 * before running on the caller's connection.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global;
using Talmerex.VisualExpert.Macros.PLSQL.SystemObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL
{
    public abstract class VEPLSQLMacroBase : CommonMacroBase, IVEPLSQLMacroBaseExt
    {
        #region Static members

        /// <summary>
        /// Filled once by the static constructor. PL_Function and PL_Procedure are in both lists,
        /// so membership in one list does not exclude membership in the other.
        /// </summary>
        public static List<VEItemType> BodyTypes = new List<VEItemType>();
        public static List<VEItemType> InterfaceTypes = new List<VEItemType>();

        static VEPLSQLMacroBase()
        {
            // A failure while filling the lists is traced and swallowed, so the type still loads
            // even if the lists end up only partly filled.
            try
            {
                BodyTypes.Add(VEItemType.PL_PackageBody);
                BodyTypes.Add(VEItemType.PL_TypeBody);
                BodyTypes.Add(VEItemType.PL_Function);
                BodyTypes.Add(VEItemType.PL_Procedure);

                InterfaceTypes.Add(VEItemType.PL_Type);
                InterfaceTypes.Add(VEItemType.PL_Package);
                InterfaceTypes.Add(VEItemType.PL_Function);
                InterfaceTypes.Add(VEItemType.PL_Procedure);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        public VEPLSQLMacroBase(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {

        }

        /// <summary>
        /// Returns the first item reached from veitem through a BodyToInterface link, tagged with
        /// LinkType intr. Returns null when veitem is not a body or no such link exists.
        /// </summary>
        protected VEItemUI GetInterface(SqlConnection conn, VEItemUI veitem)
        {
            // Only for body
            if (VEPLSQLMacroBaseExt.IsBody(this, veitem))
            {
                VEItemUI intr = this.GetVEItemsBySource(conn, veitem, type: VELinkType.BodyToInterface).FirstOrDefault();
                if (intr != null)
                {
                    intr.LinkType = LinkInfo.intr;
                    return intr;
                }
            }
            return null;
        }

        #region Private methods

        /// <summary>
        /// Returns one entry per requested type that has at least one matching item, holding the
        /// type and its count. Types with no items produce no row and are absent from the list.
        /// </summary>
        protected List<Talmerex.VisualExpert.Engine.Macro.NumberRefVEItemType> GetPLSQLItemTypeRef(SqlConnection conn, VEItemUI veitem, List<VEItemType> veItemTypes)
        {

            string veItemTypesStr = string.Empty;
            foreach (VEItemType itemType in veItemTypes)
            {
                // Example: two types with enum values 3 and 8 build "3,8,", which is trimmed to
                // "3,8" for the SQL IN list.
                veItemTypesStr = veItemTypesStr + (int)itemType + ",";
            }
            veItemTypesStr = veItemTypesStr.TrimEnd(',');

            List<NumberRefVEItemType> result = new List<Talmerex.VisualExpert.Engine.Macro.NumberRefVEItemType>();
            // In case of SERVER NODE within peer to peer architecture
            string nodeHierarchyStr = GetServerNodeHierarchyId(conn, veitem);

            string query = String.Empty;
            string queryHierarchyId = veitem.HierarchyId;
            // This branch handles a layer-system item with no server node. Items are counted
            // through the PL_File items below the node that share their SourceCodeExtracted_Id, so
            // only code from files under this node is counted.
            if (string.IsNullOrEmpty(nodeHierarchyStr) && veitem.Type == VEItemType.PL_SQL_LayerSystem)
            {
                //Query bellow is used to take only SQL Elements which are related to PL anlysing context
                query = @"SELECT VeItem.VeItemType_Id, count(VeItem.Id) as ItemCount
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
	                            LEFT OUTER JOIN [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK) 
		                            ON VeItem.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id
                            WHERE VeItemFiles.VeItemType_Id = #VEItemType.PL_File
	                            AND VeItemFiles.Id.IsDescendantOf(@hierarchyId) = 1 
	                            AND VeItem.VeItemType_Id IN ({1})
                            GROUP BY VeItem.VeItemType_Id";
                query = string.Format(query, AnalyseId, veItemTypesStr);
                query = VEMacroBase.PrepareSQLQuery(query);
            }
            else
            {
                //Query bellow is used for old way of getting all elements from database without caring of AnalyseId
                query = @"SELECT vi.VeItemType_Id, count(vi.Id) as ItemCount
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
	                        Inner Join  [dbo].[VeItem_{0}] vi on vi.Id.IsDescendantOf(VeItem.Id) = 1 
                            WHERE VeItem.Id = @hierarchyId
	                            AND vi.VeItemType_Id IN ({1})
                            GROUP BY vi.VeItemType_Id";
                // Otherwise descendants of a single node are counted. For a layer-system item that
                // node is the server node; for any other item it is the item itself.
                if (veitem.Type == VEItemType.PL_SQL_LayerSystem)
                    queryHierarchyId = nodeHierarchyStr;
                query = string.Format(query, AnalyseId, veItemTypesStr);
                query = VEMacroBase.PrepareSQLQuery(query);
            }

            CancelToken.ThrowIfCancellationRequested();

            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                // A null hierarchy id is sent as DBNull rather than leaving the parameter without
                // a value.
                cmd.Parameters.AddWithValue("@hierarchyId", (object)queryHierarchyId ?? DBNull.Value);
                VECommonHelper.SetCommandTimeout(cmd, conn, 500);
                CancelToken.ThrowIfCancellationRequested();
                using (MacroCancel.New(CancelToken, cmd))
                {
                    using (SqlDataReader readerDesc = cmd.ExecuteReader())
                    {
                        CancelToken.ThrowIfCancellationRequested();

                        if (readerDesc.HasRows)
                        {
                            while (readerDesc.Read())
                            {
                                Int32 itemEnum = readerDesc.GetInt32(0);
                                VEItemType VeItemType = (VEItemType)itemEnum;
                                // Column 1 is the per-type count, read as Int32 and widened to
                                // long for NumberRefVEItemType.
                                long lineNumber = readerDesc.GetInt32(1);

                                NumberRefVEItemType numberRefVEItemType = new NumberRefVEItemType(VeItemType, lineNumber);

                                // The entry's HierarchyId records which node was counted, matching
                                // the node chosen for the query above.
                                if (!string.IsNullOrEmpty(nodeHierarchyStr) && veitem.Type == VEItemType.PL_SQL_LayerSystem)
                                {
                                    numberRefVEItemType.HierarchyId = nodeHierarchyStr;
                                }
                                else
                                {
                                    numberRefVEItemType.HierarchyId = veitem.HierarchyId;
                                }
                                result.Add(numberRefVEItemType);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Return the list of <see cref="VEItemUI"/> using DisplayIcon
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="veitem"></param>
        /// <param name="displayIcon"></param>
        /// <returns></returns>
        protected List<VEItemUI> GetVEItemListByDisplayIcon(SqlConnection conn, VEItemUI veitem, VEDisplayIconType displayIcon)
        {
            #region Query
            // Selects items whose DisplayIcon equals the given icon and whose source file's direct
            // parent is veitem. Because of GetAncestor(1), files deeper in the tree do not count.
            // veitem itself is excluded, and rows come back ordered by name.
            string query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
                                ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)  
                            LEFT OUTER JOIN [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK) 
		                            ON ve.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id 
                            WHERE VeItemFiles.VeItemType_Id = #VEItemType.PL_File                            
                                    AND ve.DisplayIcon = {1}
                                    AND VeItemFiles.Id.GetAncestor(1) = @hierarchyId
                                    AND ve.Id <> (@hierarchyId)   
                            ORDER BY ve.Name";

            // {1} takes the enum's integer value, so the icon is inlined into the SQL while the
            // hierarchy id stays a parameter.
            query = string.Format(query, AnalyseId, (int)displayIcon);

            query = VEMacroBase.PrepareSQLQuery(query);
            #endregion

            CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, query, CancelToken, false,
                new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));
        }
        #endregion
    }

    #region VEPLSQLMacroBaseExtension
    public static class VEPLSQLMacroBaseExtension
    {
        /// <summary>
        /// Returns distinct elements from a sequence according to a specified key selector function.
        /// </summary>
        /// <param name="source">Sequence to return elementes from</param>
        /// <param name="keySelector">A function to extract the key for each element.</param>
        /// <returns></returns>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // Runs lazily as an iterator and keeps source order, comparing keys with the default
            // equality comparer of TKey. Example: elements with keys a, b, a yield only the first
            // two elements.
            HashSet<TKey> knownKeys = new HashSet<TKey>();
            // Keeps the first element for each key; the set is created afresh for each enumeration.
            foreach (TSource element in source)
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
        }
    }
    #endregion
}
