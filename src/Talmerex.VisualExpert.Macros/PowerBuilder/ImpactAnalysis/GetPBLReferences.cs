/*
 * Lists the references that lead out of a selected item: link rows whose source lies inside the
 * item's hierarchy subtree and whose destination lies outside it. The option flags can filter
 * these rows by destination type and can exclude destinations under the root framework node.
 * GetResultCore builds one SQL query against the analysis tables and reads the rows into one node
 * per distinct source. Each source node gets one reference child per distinct destination. The
 * nodes then go either to TransformListToHierarchy or into a simpler grouping under ancestors one
 * level below the selected item.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    public class GetPBLReferences
      : VEPBMacroBase
      , VEIExternalReferencesExecution
    {
        /// <summary>
        /// Holds the filter flags; after the constructor it refers to the object held in
        /// Parameters, and GetResultCore reloads it from there on every call.
        /// </summary>
        private GetPBLReferencesArgs option = new GetPBLReferencesArgs();

        /// <summary>
        /// Registers the macro as an impact analysis that applies to EntirePBLObject items.
        /// </summary>
        public GetPBLReferences()
            : base
                (
                  "GetPBLReferences",
                  VEMacroType.ImpactAnalysis,
                  [VEItemType.EntirePBLObject],
                  null
                )
        {
            Priority = 240;
            option = new GetPBLReferencesArgs();
            SetParam(option);
            // Reads the field back from Parameters so that it and Parameters are the same object;
            // the cast throws InvalidCastException if Parameters holds another type.
            option = (GetPBLReferencesArgs)Parameters;
            IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_referenced;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Adds one restriction to the base check: NumberRefVEItemType items are never
            // supported.
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Reloaded here so that parameter values changed after construction take effect.
            option = (GetPBLReferencesArgs)this.Parameters;
            List<VEItemUI> res;

            // If all sixteen flags are false, nothing can be shown, so an empty list is returned
            // before any connection is opened.
            if (!option.ShowAll && !option.ShowAllHierarchy && !option.ShowPBAttribut && !option.ShowPBDataWindows &&
            !option.ShowPBEvent && !option.ShowPBFramework && !option.ShowPBFunction && !option.ShowPBFunctionObject &&
            !option.ShowPBMenu && !option.ShowPBParameters && !option.ShowPBUserObject && !option.ShowPBWindow &&
            !option.ShowSqlColumn && !option.ShowSqlStoreProcedure && !option.ShowSqlTable && !option.ShowSqlView)
            {
                return new List<VEItemUI>();
            }

            // The connection stays open for the whole method; the framework lookup, GetVeItemById
            // and TransformListToHierarchy all reuse it.
            using (SqlConnection exConn = GetNewConnection())
            {
                string particularWhereCondition = string.Empty;
                // Stays null when the framework is shown; it is then bound as DBNull, and the
                // condition that reads it is never added.
                string rootPBFrameworkId = null;
                List<VEItemType> filter_type = [];

                // Hiding the framework adds a condition that drops every link whose destination
                // sits under the root framework node.
                if (!option.ShowPBFramework)
                {
                    VEItemUI pblRootWindow = this.GetRootPBFramework(exConn);
                    rootPBFrameworkId = pblRootWindow.HierarchyId;
                    particularWhereCondition += " AND VELinks.Destination_Id.IsDescendantOf(@rootPBFramework) = 0";
                }

                // Each type flag adds its item types to the destination filter; the SQL flags add
                // whole lists of table, column, procedure or view types. ShowAll, ShowAllHierarchy
                // and ShowPBFramework add no types.
                if (option.ShowPBAttribut) filter_type.Add(VEItemType.PBAttribute);
                if (option.ShowPBDataWindows) filter_type.Add(VEItemType.PBRootDataWindow);
                if (option.ShowPBEvent) filter_type.Add(VEItemType.PBEvent);
                if (option.ShowPBFunction) filter_type.Add(VEItemType.PBFunction);
                if (option.ShowPBFunctionObject) filter_type.Add(VEItemType.PBFunctionObject);
                if (option.ShowPBMenu) filter_type.Add(VEItemType.PBMenu);
                if (option.ShowPBParameters) filter_type.Add(VEItemType.PBParameter);
                if (option.ShowPBUserObject) filter_type.Add(VEItemType.PBUserObject);
                if (option.ShowPBWindow) filter_type.Add(VEItemType.PBWindow);
                if (option.ShowSqlTable) filter_type.AddRange(this.AllTableTypes());
                if (option.ShowSqlColumn) filter_type.AddRange(this.AllColumnTypes());
                if (option.ShowSqlStoreProcedure) filter_type.AddRange(this.AllProcedureTypes());
                if (option.ShowSqlView) filter_type.AddRange(this.AllViewTypes());

                // With no type flag set, no type filter is added, so every destination type
                // passes. For example, types with ids 3 and 7 give "3,7," and, after trimming, "
                // AND VeItem_2.VeItemType_Id IN (3,7) ".
                if (0 < filter_type.Count)
                {
                    string veVEItemTypesDisplay = string.Empty;
                    filter_type.ForEach(X => veVEItemTypesDisplay += ((int)X).ToString() + ",");
                    veVEItemTypesDisplay = veVEItemTypesDisplay.Trim(',');
                    particularWhereCondition += string.Format(" AND VeItem_2.VeItemType_Id IN ({0}) ", veVEItemTypesDisplay);
                }

                // ShowAll wipes both the framework exclusion and the type filter, although the
                // framework root has already been fetched and is still bound as a parameter.
                if (option.ShowAll)
                {
                    particularWhereCondition = string.Empty;
                }

                string query;
                // The VE1 columns describe the link source and the VE2 columns its destination;
                // the VE2 positions come from the link row, so they locate the reference inside
                // the source code. VE2_Description is the name of the destination's ancestor found
                // by climbing Level-2 steps; for example, Level 5 climbs 3 steps. IsDescendantOf
                // counts a node as its own descendant, so links from the selected item itself are
                // included. Ordering by VE1_ID keeps the rows of each source together.
                query = " SELECT VeItem_1.Id as VE1_ID, " +
                        "VeItem_1.Name as VE1_Name, \r\n" +
                        "VeItem_1.Description,\r\n" +
                        "VeItem_1.SourceCodeExtracted_Id as VE1_SourceCodeExtracted_Id, \r\n" +
                        "VeItem_1.LineNumber as VE1_LineNumber, \r\n" +
                        "VeItem_1.StartIndex as VE1_StartIndex, \r\n" +
                        "VeItem_1.EndIndex as VE1_EndIndex, \r\n" +
                        "VeItem_1.CharPositionInLine as VE1_CharPositionInLine, \r\n" +
                        "VeItem_1.VeItemType_Id as VE1_VeItemType_Id, \r\n" +
                        "VeItem_1.DatabaseId as VE1_DatabaseId,\r\n" +
                        "VeItem_1.Fullname as VE1_Fullname, \r\n" +
                        "VeItem_1.SourceCodeId as VE1_SourceCodeId, \r\n" +
                        "VeItem_1.ApplicationId as VE1_ApplicationId, \r\n" +
                        "VeItem_1.DisplayIcon as VE1_DisplayIcon, \r\n" +
                        "VeItem_1.Level as VE1_Level,\r\n" +
                        "\r\n" +
                        "VeItem_2.Id as VE2_ID, \r\n" +
                        "VeItem_2.Name as VE2_Name, \r\n" +
                        "VeItem_1.SourceCodeExtracted_Id as VE2_SourceCodeExtracted_Id, \r\n" +
                        "VELinks.LineNumber as VE2_LineNumber, \r\n" +
                        "VELinks.StartIndex as VE2_StartIndex, \r\n" +
                        "VELinks.EndIndex as VE2_EndIndex, \r\n" +
                        "VELinks.CharPositionInLine as VE2_CharPositionInLine, \r\n" +
                        "VeItem_2.VeItemType_Id as VE2_VeItemType_Id, \r\n" +
                        "VeItem_2.DatabaseId as VE2_DatabaseId,\r\n" +
                        "VeItem_2.Fullname as VE2_Fullname, \r\n" +
                        "VeItem_1.SourceCodeId as VE2_SourceCodeId, \r\n" +
                        "VeItem_2.ApplicationId as VE2_ApplicationId, \r\n" +
                        "VeItem_2.DisplayIcon as VE2_DisplayIcon, \r\n" +
                        "VeItem_2.Level as VE2_Level,\r\n" +
                        "(SELECT ve3.Name \r\n" +
                        "    FROM VeItem_{0} as ve3 WITH (NOLOCK) \r\n" +
                        "    WHERE ve3.Id = VeItem_2.Id.GetAncestor(VeItem_2.Level-2)) as VE2_Description" +
                        "   \r\n" +
                        "FROM [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)\r\n" +
                        "JOIN [dbo].[VeItem_{0}] as VeItem_1 WITH (NOLOCK) on VeItem_1.Id = VELinks.Source_Id\r\n" +
                        "JOIN [dbo].[VeItem_{0}] as VeItem_2 WITH (NOLOCK) on VeItem_2.Id = VELinks.Destination_Id\r\n" +
                        "Where VELinks.Source_Id.IsDescendantOf(@hierarchyId) = 1 AND VELinks.Destination_Id.IsDescendantOf(@hierarchyId) = 0 " +
                        particularWhereCondition +
                        " Order by VE1_ID";

                // Replaces {0} with AnalyseId so that the query reads this analysis's VeLink and
                // VeItem tables.
                query = string.Format(query, AnalyseId);

                // Maps each source id to its node plus the destination ids already attached to it;
                // the list is used to detect duplicates.
                Dictionary<string, KeyValuePair<VEItemUI, List<string>>> results = new Dictionary<string, KeyValuePair<VEItemUI, List<string>>>();

                using (SqlCommand cmd = new SqlCommand(query, exConn))
                {
                    // A null hierarchy id is sent as DBNull.
                    cmd.Parameters.AddWithValue("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@rootPBFramework", (object)rootPBFrameworkId ?? DBNull.Value);

                    // Cancellation is checked before the command runs, once the reader is open,
                    // and again on every row.
                    CancelToken.ThrowIfCancellationRequested();

                    using (MacroCancel.New(CancelToken, cmd))
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        CancelToken.ThrowIfCancellationRequested();

                        while (reader.Read())
                        {
                            string grp = reader["VE1_ID"].ToString();

                            CancelToken.ThrowIfCancellationRequested();

                            // Create children element in context
                            if (!results.ContainsKey(grp))
                            {
                                // A NULL SourceCodeExtracted_Id becomes -1, because
                                // Convert.ToInt32 cannot take DBNull.
                                VEItemUI source = new VEItemUI
                                {
                                    HierarchyId = reader["VE1_ID"].ToString(),
                                    CharPositionInLine = Convert.ToInt32(reader["VE1_CharPositionInLine"]),
                                    EndIndex = Convert.ToInt32(reader["VE1_EndIndex"]),
                                    LineNumber = Convert.ToInt32(reader["VE1_LineNumber"]),
                                    Name = Convert.ToString(reader["VE1_Name"]),
                                    SourceCodeExtractedId = Convert.ToInt32(reader["VE1_SourceCodeExtracted_Id"] == DBNull.Value ? -1 : reader["VE1_SourceCodeExtracted_Id"]),
                                    StartIndex = Convert.ToInt32(reader["VE1_StartIndex"]),
                                    Type = (VEItemType)Convert.ToInt32(reader["VE1_VeItemType_Id"]),
                                    Backgroundcolor = System.Windows.Media.Colors.Transparent,
                                    FullName = Convert.ToString(reader["VE1_Fullname"]),
                                    ApplicationId = Convert.ToInt32(reader["VE1_ApplicationId"]),
                                    SourceCodeId = Convert.ToInt32(reader["VE1_SourceCodeId"]),
                                    DisplayIcon = (VEDisplayIconType)Convert.ToInt32(reader["VE1_DisplayIcon"]),
                                    Level = Convert.ToInt32(reader["VE1_Level"])
                                };

                                // The key is the same string as grp, so the lookup that follows
                                // always finds the entry.
                                results.Add(source.HierarchyId, new KeyValuePair<VEItemUI, List<string>>(source, []));
                            }

                            var myMagicKVP = results[grp];
                            VEItemUI myMagicSource = myMagicKVP.Key;
                            string myMagicId2 = reader["VE2_ID"].ToString();

                            // When the same source links to one destination on several rows, only
                            // the first row read is kept, together with its positions.
                            if (myMagicKVP.Value.Contains(myMagicId2))
                            {
                                continue;
                            }

                            // The reference is built from its source node and attached as a child
                            // of it. Its id is recorded at once so that later rows for the same
                            // destination are skipped.
                            VEItemUIRef dest = new VEItemUIRef(myMagicSource)
                            {
                                HierarchyId = myMagicId2
                            };
                            myMagicSource.Children.Add(dest);
                            myMagicKVP.Value.Add(dest.HierarchyId);

                            dest.CharPositionInLine = Convert.ToInt32(reader["VE2_CharPositionInLine"]);
                            dest.EndIndex = Convert.ToInt32(reader["VE2_EndIndex"]);
                            dest.LineNumber = Convert.ToInt32(reader["VE2_LineNumber"]);
                            dest.Name = Convert.ToString(reader["VE2_Name"]);
                            dest.SourceCodeExtractedId = Convert.ToInt32(reader["VE2_SourceCodeExtracted_Id"] == DBNull.Value ? -1 : reader["VE2_SourceCodeExtracted_Id"]);
                            dest.StartIndex = Convert.ToInt32(reader["VE2_StartIndex"]);
                            dest.Type = (VEItemType)Convert.ToInt32(reader["VE2_VeItemType_Id"]);
                            dest.Backgroundcolor = System.Windows.Media.Colors.Transparent;
                            dest.FullName = Convert.ToString(reader["VE2_Fullname"]);
                            dest.ApplicationId = Convert.ToInt32(reader["VE2_ApplicationId"]);
                            dest.SourceCodeId = Convert.ToInt32(reader["VE2_SourceCodeId"]);
                            dest.DisplayIcon = (VEDisplayIconType)Convert.ToInt32(reader["VE2_DisplayIcon"]);
                            dest.Level = Convert.ToInt32(reader["VE2_Level"]);
                            dest.DescriptionDisplay = Convert.ToString(reader["VE2_Description"]);
                            dest.LinkType = LinkInfo.Regular;
                            // The reference records its own destination id as its origin.
                            dest.VeItemMacroOrigin = dest.HierarchyId;
                        }
                    }
                }

                List<VEItemUI> resultsFlat = new List<VEItemUI>();
                // Full hierarchy mode passes every source node, together with a clone of the
                // expanded item, to TransformListToHierarchy, which builds the returned tree.
                if (option.ShowAllHierarchy)
                {
                    // full hierarchy
                    resultsFlat = results.Values.ToList().ConvertAll(X => X.Key);
                    VEItemUI cloneVeItem = veitem.CloneToVEItemUI();
                    this.CancelToken.ThrowIfCancellationRequested();
                    res = this.TransformListToHierarchy(exConn, resultsFlat, cloneVeItem);
                }
                else
                {
                    // Simple filter:
                    int level_expanded_veitem = veitem.Level;
                    // Groups are the items exactly one level below the expanded item. Sources at
                    // that level become groups directly, and deeper sources are folded into one of
                    // them. Sources at the expanded item's own level or above, including the item
                    // itself, do not appear in this result.
                    int level_pbdw = level_expanded_veitem + 1;
                    Dictionary<string, VEItemUI> itemsByHierarchyId = [];
                    List<VEItemUI> lowLevel = [];
                    foreach (KeyValuePair<string, KeyValuePair<VEItemUI, List<string>>> kvp in results)
                    {
                        this.CancelToken.ThrowIfCancellationRequested();
                        VEItemUI veitemtmp = kvp.Value.Key;
                        int level = veitemtmp.Level;
                        if (level == level_pbdw)
                        {
                            itemsByHierarchyId.Add(veitemtmp.HierarchyId, veitemtmp);
                        }
                        else if (level_pbdw < level)
                        {
                            lowLevel.Add(veitemtmp);
                        }
                    }
                    foreach (var veitemtmp in lowLevel)
                    {
                        this.CancelToken.ThrowIfCancellationRequested();
                        SqlHierarchyId hierarchyId = veitemtmp.GetSqlHierarchyId();
                        // For example, an expanded item at level 3 gives groups at level 4, so a
                        // source at level 6 has height 2, and GetAncestor(2) gives its level-4
                        // ancestor.
                        int height = veitemtmp.Level - level_pbdw;
                        SqlHierarchyId hierarchyIdParentExpected = hierarchyId.GetAncestor(height);
                        string hierarchyIdFullyQualifiedExpected = hierarchyIdParentExpected.ToString();
                        VEItemUI hierarchyIdParent;
                        // A group ancestor that was not itself a link source is loaded from the
                        // database. It is registered before the id check, which throws if the
                        // loaded item's id string differs from the one requested.
                        if (!itemsByHierarchyId.ContainsKey(hierarchyIdFullyQualifiedExpected))
                        {
                            VEItemUI itemSource = GetVeItemById(exConn, hierarchyIdFullyQualifiedExpected);
                            itemsByHierarchyId.Add(itemSource.HierarchyId, itemSource);
                            if (hierarchyIdFullyQualifiedExpected != itemSource.HierarchyId)
                            {
                                throw new InvalidOperationException("Internal error");
                            }
                        }
                        hierarchyIdParent = itemsByHierarchyId[hierarchyIdFullyQualifiedExpected];
                        // The ids of the group's existing children; this list is kept up to date
                        // so that a reference reached through several deeper sources is added only
                        // once.
                        List<string> hierarchyIdParentChildren = [.. hierarchyIdParent.VeItemChildren.ToList().ConvertAll(X => X.HierarchyId)];
                        List<VEItemUI> childs = [.. veitemtmp.VeItemChildren];
                        foreach (VEItemUI child in childs)
                        {
                            if (hierarchyIdParentChildren.Contains(child.HierarchyId))
                            {
                                // existing VEItemUIRef ok.
                                continue;
                            }
                            child.TemplateOption |= VEItemTemplateOptions.None;
                            // References to database items are added with an empty description.
                            if (this.IsDBItem(child))
                            {
                                child.DescriptionDisplay = string.Empty;
                            }
                            // References from the deeper source are moved up under the group; the
                            // deeper source node itself is not returned.
                            hierarchyIdParent.Children.Add(child);
                            hierarchyIdParentChildren.Add(child.HierarchyId);
                        }
                        // The group is sorted again after every merge, so its children stay
                        // ordered by display icon and then full name.
                        hierarchyIdParent.Children.SortByDisplayIconAndFullName();
                    }
                    // Only the groups are returned, in dictionary enumeration order.
                    resultsFlat = [.. itemsByHierarchyId.Values];
                    this.CancelToken.ThrowIfCancellationRequested();
                    // Returned groups are painted light gray, while their reference children keep
                    // a transparent background.
                    resultsFlat.ForEach(X => X.Backgroundcolor = System.Windows.Media.Colors.LightGray);
                    res = resultsFlat;
                }
            }
            return res;
        }
    }
}
