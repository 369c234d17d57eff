/*
 * Extension methods on IVEPBMacroBaseExt that give PowerBuilder macros shared queries against the
 * per-analysis tables. In each query the "#AnalyseId" token is replaced with the current analysis
 * id before it goes through VEMacroBase.PrepareSQLQuery. GetDisplayIconTypeId produces the numeric
 * id list that GetSumOfAttributeValuesForRoot places in its DisplayIcon filter. GetNextAncestors
 * builds a tree by filling each item's Children recursively. The sum methods trace and swallow
 * errors but let cancellation pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System.Threading;

namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    public static class VEPBMacroBaseExt
    {
        /// <summary>
        /// Fetches all PBRootFramework items and expects at most one. The result is null when none
        /// exists, and SingleOrDefault throws InvalidOperationException when more than one exists.
        /// </summary>
        public static VEItemUI GetRootPBFramework(this IVEPBMacroBaseExt macro, SqlConnection conn)
        {
            return macro.GetAllVEItemListByType(conn, VEItemType.PBRootFramework)
                     .SingleOrDefault();
        }

        /// <summary>
        /// Thin wrapper that forwards to the interface's own core implementation.
        /// </summary>
        public static List<VEItemUI> GetVEItemsByDestinationWithOverriddenFlag(this IVEPBMacroBaseExt macro, SqlConnection conn, VEItemUI veitem)
        {
            return macro.GetVEItemsByDestinationWithOverriddenFlagCore(conn, veitem);
        }

        /// <summary>
        /// Retrieves the sum of attribute values for a given VEItem in powerbuilder .
        /// </summary>
        /// <param name="macro">The VE item macro.</param>
        /// <param name="conn">The SQL connection</param>
        /// <param name="vEItem">The veItem.</param>
        /// <param name="veDisplayIconType">The ve DisplayIcon of VEItem and Sub-VEItems</param>
        /// <param name="attributeType">The attribute type.</param>
        /// <returns>Returns the sum of attribute values for the VEItem.</returns>
        public static int GetSumOfAttributeValuesForRoot(this IVEPBMacroBaseExt macro, SqlConnection conn, VEItemUI vEItem, string veDisplayIconType, VEAttributeType attributeType)
        {
            // Any failure other than cancellation is traced and turns into a result of 0, so
            // callers cannot tell an error from a real sum of 0.
            try
            {
                string query = string.Empty;
                macro.CancelToken.ThrowIfCancellationRequested();

                string condition = string.Empty;

                // PBPbl folders sum the attribute over each matching item and its descendants down
                // to Level 3, with the icon matched by equality. PBPbl maps to a single id in
                // GetDisplayIconTypeId.
                if (vEItem.Type == VEItemType.PBPbl)
                {
                    // Values that ISNUMERIC rejects count as 0 in the sum.
                    condition = @"Select SUM(CASE
			                            WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(INT, vatt.Value)
                                        ELSE 0
                                        END) AS SumValues
                            From [dbo].[VeItem_#AnalyseId] as vi 
                            Inner Join [dbo].[VeItem_#AnalyseId] as vii on vii.id.IsDescendantOf(vi.Id) = 1
                            Inner Join [dbo].[VeAttribute_#AnalyseId] as vatt on vatt.VeItem_Id = vii.Id and vatt.VeAttributType = #attributeType
                            Where vi.DisplayIcon = #vEDisplayIconType
                            and vii.Level <= 3";
                }
                else
                {
                    // All other types sum the attribute only on the items themselves and accept a
                    // comma-separated icon list. For example, the two ids produced for PBStructure
                    // fill the IN clause.
                    condition = @"Select SUM(CASE
			                                WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(INT, vatt.Value)
                                            ELSE 0
                                            END) AS SumValues
                                From [dbo].[VeItem_#AnalyseId] as vi 
                                Inner Join [dbo].[VeAttribute_#AnalyseId] as vatt on vatt.VeItem_Id = vi.Id and vatt.VeAttributType = #attributeType
                                Where vi.DisplayIcon IN (#vEDisplayIconType)";
                }

                // only a list of numeric ids may be placed in the query
                if ((veDisplayIconType ?? string.Empty).Any(ch => !char.IsDigit(ch) && ch != ',' && !char.IsWhiteSpace(ch)))
                {
                    // This guard rejects any icon list containing characters other than digits,
                    // commas and whitespace before that list is pasted into the SQL text.
                    return 0;
                }

                query = condition;
                // The table name, the icon list and the attribute type number are substituted as
                // text, so the guard above must run first.
                query = query.Replace("#AnalyseId", macro.ExecuteQueryContext.AnalyseId.ToString());
                query = query.Replace("#vEDisplayIconType", $"{veDisplayIconType}");
                query = query.Replace("#attributeType", ((int)attributeType).ToString());
                query = VEMacroBase.PrepareSQLQuery(query);

                // ExecuteScalar is given the cancellation token, so a long sum can still be
                // stopped.
                return VEMacroHelper.ExecuteScalar(conn, query, macro.CancelToken);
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
        /// Retrieves the sum of attribute values for a given VEItem in powerbuilder .
        /// </summary>
        /// <param name="macro">The VE item macro.</param>
        /// <param name="conn">The SQL connection.</param>
        /// <param name="vEItem">The veItem.</param>
        /// <param name="attributeType">The attribute type.</param>
        /// <returns>Returns the sum of attribute values for the VEItem.</returns>
        public static int GetSumOfAttributeValuesForVeItem(this IVEPBMacroBaseExt macro, SqlConnection conn, VEItemUI vEItem, VEAttributeType attributeType)
        {
            try
            {
                // This method sums over one specific item rather than over icon types. It includes
                // the item and its descendants down to Level 3.
                macro.CancelToken.ThrowIfCancellationRequested();
                string query = @"Select SUM(CASE
			                                WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(INT, vatt.Value)
                                            ELSE 0
                                            END) AS SumValues
                                From [dbo].[VeItem_#AnalyseId] as vi 
                                Inner Join [dbo].[VeItem_#AnalyseId] as vii on vii.id.IsDescendantOf(vi.Id) = 1
                                Inner Join [dbo].[VeAttribute_#AnalyseId] as vatt on vatt.VeItem_Id = vii.Id and vatt.VeAttributType = #attributeType
                                Where vi.Id = @ParentVEItemHierarchyId
                                and vii.Level <= 3";

                query = query.Replace("#AnalyseId", macro.ExecuteQueryContext.AnalyseId.ToString());
                query = query.Replace("#attributeType", ((int)attributeType).ToString());
                query = VEMacroBase.PrepareSQLQuery(query);

                // The item is passed as a SQL parameter holding the HierarchyId string, and only
                // the table name and attribute number are pasted into the text.
                return VEMacroHelper.ExecuteScalar(conn, query, macro.CancelToken, false,
                    new SqlParameter[] { new SqlParameter("@ParentVEItemHierarchyId", vEItem.HierarchyId.ToString()) });
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Errors are traced and the method falls through to return 0, which matches the
                // behaviour of the Root variant.
                VETraceHelper.WriteException(ex);
            }

            return 0;
        }

        /// <summary>
        /// Maps a folder item's type to the id text used as a DisplayIcon filter. Relabelled
        /// folders map back to the type they were built from; for example, PBPbl gives the
        /// PBProject id. The connection argument is not used.
        /// </summary>
        public static string GetDisplayIconTypeId(this IVEPBMacroBaseExt macro, SqlConnection conn, VEItemUI veitem)
        {
            switch (veitem.Type)
            {
                case VEItemType.PBWindow:
                    return Convert.ToString((int)VEItemType.PBWindow);
                case VEItemType.PBMenu:
                    return Convert.ToString((int)VEItemType.PBMenu);
                case VEItemType.PBFunctionObject:
                    return Convert.ToString((int)VEItemType.PBApplicationObject);
                case VEItemType.PBApplicationObject:
                    return Convert.ToString((int)VEItemType.PBPbl);
                case VEItemType.PBStructure:
                    // Structures and custom visual User Objects produce two ids joined by ", ",
                    // which is the IN-list form accepted by the sum query.
                    return $"{(int)VEItemType.PBStructure}, {(int)VEDisplayIconType.PBStructureGlobalImageInString}";
                case VEItemType.PBObjectCustomVisualType:
                    return $"{(int)VEDisplayIconType.PBUserObjectGlobalImageInString}, {(int)VEItemType.PBUserObject}";
                case VEItemType.PBPbl:
                    return Convert.ToString((int)VEItemType.PBProject);
                case VEItemType.PBDataWindow:
                    return Convert.ToString((int)VEItemType.PBDataWindow);
                default:
                    // Unlisted types produce an empty string.
                    return string.Empty;

            }
            
        }
        /// <summary>
        /// Recursively retrieves the next ancestors of a VEItem.
        /// </summary>
        /// <param name="macro">The macro execute</param>
        /// <param name="conn">The SqlConnection.</param>
        /// <param name="veitem">The VEItem.</param>
        /// <param name="cancelToken">The cancellation token.</param>
        public static void GetNextAncestors(this IVEPBMacroBaseExt macro, SqlConnection conn, VEItemUI veitem, CancellationToken cancelToken)
        {
            // Cancellation is checked at entry, so every recursion level can be stopped.
            cancelToken.ThrowIfCancellationRequested();

            // Create a list to hold the next ancestors.
            List<VEItemUI> veItemChildren = new List<VEItemUI>();
            // Prepare the SQL query to fetch child items for the provided VEItem.
            string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VEAttributes.VeAttributType AS Comment_Value 
                            FROM [dbo].[VeItem_#AnalyseId] as VeItem WITH (NOLOCK)
	                            LEFT OUTER JOIN [dbo].[VeAttribute_#AnalyseId] as VEAttributes WITH (NOLOCK) ON VeItem.Id = VEAttributes.Value 
		                            AND VEAttributes.VeAttributType IN (#VEAttributeType.PBOverridenMethod , #VEAttributeType.PBExtendedMethod )
                            WHERE VEAttributes.VeItem_Id  = @VEItemHierarchyId
                            ORDER BY VeItem.Name";


            // Only #AnalyseId is replaced in this method. The item's HierarchyId goes in as the
            // @VEItemHierarchyId parameter.
            query = query.Replace("#AnalyseId", macro.ExecuteQueryContext.AnalyseId.ToString());
            query = VEMacroBase.PrepareSQLQuery(query);

            cancelToken.ThrowIfCancellationRequested();
            // Returned items are those whose Id appears as the Value of a PBOverridenMethod or
            // PBExtendedMethod attribute owned by veitem. The PBKind attribute is loaded with each
            // row for the check below.
            veItemChildren = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, cancelToken, false, false,
                new VEAttributeType[] { VEAttributeType.PBKind },
                new SqlParameter[] { new SqlParameter("@VEItemHierarchyId", veitem.HierarchyId.ToString()) });

            foreach (VEItemUI veChild in veItemChildren)
            {
                veChild.LinkType = LinkInfo.Parent;
                veChild.TemplateOption = VEItemTemplateOptions.None;

                int attributeValue = 0;
                // A missing or non-numeric PBKind leaves the value at 0, so the item is not
                // treated as overridden.
                int.TryParse((veChild.GetAttributeSingleLine(VEAttributeType.PBKind)), out attributeValue);

                if (attributeValue == (int)VEAttributePBKind.Overridden)
                {
                    // Overridden scripts get a description that includes the description of the
                    // item being expanded.
                    veChild.DescriptionDisplay = $"Overriden by a descendant script - {veitem.Description}";
                    veChild.TemplateOption = VEItemTemplateOptions.None | VEItemTemplateOptions.None;
                }
            }

            // The children are attached before the recursion, so each subtree is built under a
            // node that is already in the tree.
            veItemChildren.ForEach(X => veitem.Children.Add(X));

            foreach (VEItemUI child in veItemChildren)
            {
                // The recursion is depth-first, and each branch stops when its query returns no
                // rows.
                GetNextAncestors(macro, conn, child, cancelToken);
            }
        }
        /// <summary>
        /// Gets the controls that contain a specified VE item in powerbuilder.
        /// </summary>
        /// <param name="macro">The VE item macro.</param>
        /// <param name="conn">The SQL connection.</param>
        /// <param name="veitem">The VE item.</param>
        /// <returns>A list of VE items representing the controls that contain the specified VE item.</returns>
        public static List<VEItemUI> GetControlsContaining(this IVEPBMacroBaseExt macro, SqlConnection conn, VEItemUI veitem)
        {
            // create a list to store the results
            List<VEItemUI> result = new List<VEItemUI>();

            // SQL query to retrieve the controls that contain the specified VE item
            string query = @"SELECT distinct(ve.Id), ve.Name, ve.Description, ve.SourceCodeExtracted_Id, 
                                    ve.LineNumber, ve.StartIndex, ve.EndIndex, 
                                    ve.CharPositionInLine, ve.VeItemType_Id, ve.DatabaseId, ve.ParserId,
                                    ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level  
                                FROM [dbo].[VeItem_#AnalyseId] ve  WITH (NOLOCK)
		                            INNER JOIN [dbo].[VeItem_#AnalyseId] ve1  WITH (NOLOCK) ON ve.Id = ve1.Id.GetAncestor(1)
                                    INNER JOIN [dbo].[VeLink_#AnalyseId] as VELinks WITH (NOLOCK) on ve1.Id = VELinks.Source_Id                                     
                                WHERE VELinks.Destination_Id = @VEItemHierarchyId
		                            AND VELinks.VeLinkType_Id IN (#VELinkType.PBDataObjectReference, #VELinkType.PBDWReference) ";


            // The target item is passed as a parameter, and only the table name is substituted
            // into the SQL text.
            query = query.Replace("#AnalyseId", macro.ExecuteQueryContext.AnalyseId.ToString());
            query = VEMacroBase.PrepareSQLQuery(query);

            // MacroCancel ties the cancellation token to this command for as long as the command
            // is in use.
            using (SqlCommand cmd = new SqlCommand(query, conn)) // query
                using (var cancelKeeper = MacroCancel.New(macro.CancelToken, cmd))
            {
                cmd.Parameters.AddWithValue("@VEItemHierarchyId", veitem.HierarchyId.ToString());
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    macro.CancelToken.ThrowIfCancellationRequested();
                    if (reader.HasRows)
                    {
                        //get all columns name
                        string[] columns = Enumerable.Range(0, reader.FieldCount).Select<int, string>((int i) => reader.GetName(i).ToLower()).ToArray();
                        // The lower-cased column names are passed to Transform, so each row can be
                        // mapped by column name.
                        VEMacroContext coloumn = new VEMacroContext() { ResultColumns = columns };
                        while (reader.Read())
                        {
                            // Each row read adds one to the progress total.
                            macro.Progress.TotalStep++;
                            result.Add(macro.Transform(reader, coloumn, false));
                        }
                    }
                }
            }

            result.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);
            // Every result is marked as a Containing link.
            result.ForEach(X => X.LinkType = LinkInfo.Containing);
            // change description label if DataWindow extension and icone
            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.PBUserExtensionDataWindow)
                  .ForEach(X => X.DescriptionDisplay = "Extension DataWindow class");
            // DataWindow extension classes and DataWindow controls get fixed description labels in
            // place of their stored descriptions.
            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.PBControlDataWindow)
                  .ForEach(X => X.DescriptionDisplay = "datawindowcontrol");

            // The results are sorted by type and name before being returned.
            result.SortByTypeAndName();
            return result;
        }
    }
}
