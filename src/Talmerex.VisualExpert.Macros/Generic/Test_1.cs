/*
 * Lists the links that leave a given subtree: for the selected item's hierarchy id it queries
 * every link whose source lies inside that subtree and whose destination lies outside it. Each
 * distinct source becomes one VEItemUI, and the destination on each returned row is added to that
 * source's Children as a direct callee. The flat set of sources is then passed, on the same open
 * connection, to TransformListToHierarchy, whose result is returned. CanSupportedVeItem reports
 * false for any item.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Media;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class Test_1 : CommonMacroBase
    {
        /// <summary>
        /// Registers under the name TEST_1 as a generic macro for documentation-section items,
        /// passing null as the last base argument and setting Priority to 40000.
        /// </summary>
        public Test_1() :
            base("TEST_1", VEMacroType.Generic, VEItemType.VeItem_V3_Documentation_Section, null)
        {
            Priority = 40000;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_search;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The connection stays open through the reader loop and the TransformListToHierarchy
            // call below, and is disposed when the method returns.
            using (SqlConnection connection = GetNewConnection())
            {
                // Both item aliases join the same per-analysis table: VeItem_1 is the link's
                // source, VeItem_2 its destination. IsDescendantOf counts a node as its own
                // descendant, so links starting at the selected item itself are included, while
                // any link ending anywhere in the subtree is excluded. With @VeItemId = /1/, a
                // link /1/2/ -> /3/ is returned but /1/2/ -> /1/4/ is not. NOLOCK reads without
                // shared locks, so rows may be uncommitted. Ordering by VE1_ID keeps each source's
                // rows together.
                string queryFormat = @"SELECT VeItem_1.Id as VE1_ID, 
                                        VeItem_1.Name as VE1_Name,
                                        VeItem_1.Description, 
                                        VeItem_1.SourceCodeExtracted_Id as VE1_SourceCodeExtracted_Id, 
                                        VeItem_1.LineNumber as VE1_LineNumber, 
                                        VeItem_1.StartIndex as VE1_StartIndex, 
                                        VeItem_1.EndIndex as VE1_EndIndex, 
                                        VeItem_1.CharPositionInLine as VE1_CharPositionInLine, 
                                        VeItem_1.VeItemType_Id as VE1_VeItemType_Id, 
                                        VeItem_1.DatabaseId as VE1_DatabaseId,
                                        VeItem_1.Fullname as VE1_Fullname, 
                                        VeItem_1.SourceCodeId as VE1_SourceCodeId, 
                                        VeItem_1.ApplicationId as VE1_ApplicationId, 
                                        VeItem_1.DisplayIcon as VE1_DisplayIcon, 
                                        VeItem_1.Level as VE1_Level,
                                
                                        VeItem_2.Id as VE2_ID, 
                                        VeItem_2.Name as VE2_Name, 
                                        VeItem_2.SourceCodeExtracted_Id as VE2_SourceCodeExtracted_Id, 
                                        VeItem_2.LineNumber as VE2_LineNumber, 
                                        VeItem_2.StartIndex as VE2_StartIndex, 
                                        VeItem_2.EndIndex as VE2_EndIndex, 
                                        VeItem_2.CharPositionInLine as VE2_CharPositionInLine, 
                                        VeItem_2.VeItemType_Id as VE2_VeItemType_Id, 
                                        VeItem_2.DatabaseId as VE2_DatabaseId,
                                        VeItem_2.Fullname as VE2_Fullname, 
                                        VeItem_2.SourceCodeId as VE2_SourceCodeId, 
                                        VeItem_2.ApplicationId as VE2_ApplicationId, 
                                        VeItem_2.DisplayIcon as VE2_DisplayIcon, 
                                        VeItem_2.Level as VE2_Level
                                    
                                FROM [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)
                                JOIN [dbo].[VeItem_{0}] as VeItem_1 WITH (NOLOCK) on VeItem_1.Id = VELinks.Source_Id
                                JOIN [dbo].[VeItem_{0}] as VeItem_2 WITH (NOLOCK) on VeItem_2.Id = VELinks.Destination_Id
                                Where VELinks.Source_Id.IsDescendantOf(@VeItemId) = 1 AND VELinks.Destination_Id.IsDescendantOf(@VeItemId) = 0
                                Order by VE1_ID";
                // {0} is replaced in both table names by AnalyseId, so each analysis reads its own
                // VeLink_ and VeItem_ tables; only the item id goes in as a parameter.
                string query = string.Format(queryFormat, AnalyseId);

                // Maps a source's hierarchy id string to its single VEItemUI, so a source
                // appearing on several rows is built once and collects all its destinations.
                Dictionary<string, VEItemUI> dico = new Dictionary<string, VEItemUI>();

                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    // The selected item's hierarchy id is the subtree root tested by both
                    // IsDescendantOf conditions.
                    command.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The string form of the source's hierarchyid, such as /1/2/, is the
                            // dictionary key; it matches the HierarchyId set below because both
                            // read the same column the same way.
                            string hiId = reader["VE1_ID"].ToString();

                            if (!dico.ContainsKey(hiId))
                            {
                                var veItem = new VEItemUI();
                                veItem.HierarchyId = reader["VE1_ID"].ToString();
                                veItem.CharPositionInLine = Convert.ToInt32(reader["VE1_CharPositionInLine"]);
                                veItem.EndIndex = Convert.ToInt32(reader["VE1_EndIndex"]);
                                veItem.LineNumber = Convert.ToInt32(reader["VE1_LineNumber"]);
                                veItem.Name = Convert.ToString(reader["VE1_Name"]);
                                // A null SourceCodeExtracted_Id is stored as -1; the other integer
                                // columns are converted directly and so must hold values.
                                veItem.SourceCodeExtractedId = Convert.ToInt32(reader["VE1_SourceCodeExtracted_Id"] == DBNull.Value ? -1 : reader["VE1_SourceCodeExtracted_Id"]);
                                veItem.StartIndex = Convert.ToInt32(reader["VE1_StartIndex"]);
                                veItem.Type = (VEItemType)Convert.ToInt32(reader["VE1_VeItemType_Id"]);
                                veItem.Backgroundcolor = Colors.Transparent;
                                veItem.FullName = Convert.ToString(reader["VE1_Fullname"]);
                                veItem.ApplicationId = Convert.ToInt32(reader["VE1_ApplicationId"]);
                                veItem.SourceCodeId = Convert.ToInt32(reader["VE1_SourceCodeId"]);
                                veItem.DisplayIcon = (VEDisplayIconType)Convert.ToInt32(reader["VE1_DisplayIcon"]);
                                veItem.Level = Convert.ToInt32(reader["VE1_Level"]);

                                dico.Add(veItem.HierarchyId, veItem);
                            }

                            // Each row yields a new destination item even when the same
                            // destination appeared on an earlier row, so a destination reached by
                            // several links appears once under each linking source, once per link.
                            VEItemUI newVeItem = new VEItemUI();
                            newVeItem.HierarchyId = reader["VE2_ID"].ToString();
                            newVeItem.CharPositionInLine = Convert.ToInt32(reader["VE2_CharPositionInLine"]);
                            newVeItem.EndIndex = Convert.ToInt32(reader["VE2_EndIndex"]);
                            newVeItem.LineNumber = Convert.ToInt32(reader["VE2_LineNumber"]);
                            newVeItem.Name = Convert.ToString(reader["VE2_Name"]);
                            newVeItem.SourceCodeExtractedId = Convert.ToInt32(reader["VE2_SourceCodeExtracted_Id"] == DBNull.Value ? -1 : reader["VE2_SourceCodeExtracted_Id"]);
                            newVeItem.StartIndex = Convert.ToInt32(reader["VE2_StartIndex"]);
                            newVeItem.Type = (VEItemType)Convert.ToInt32(reader["VE2_VeItemType_Id"]);
                            newVeItem.Backgroundcolor = Colors.Transparent;
                            newVeItem.FullName = Convert.ToString(reader["VE2_Fullname"]);
                            newVeItem.ApplicationId = Convert.ToInt32(reader["VE2_ApplicationId"]);
                            newVeItem.SourceCodeId = Convert.ToInt32(reader["VE2_SourceCodeId"]);
                            newVeItem.DisplayIcon = (VEDisplayIconType)Convert.ToInt32(reader["VE2_DisplayIcon"]);
                            newVeItem.Level = Convert.ToInt32(reader["VE2_Level"]);
                            // Every destination is tagged Direct_Callee, since each row is one
                            // link going out from its source.
                            newVeItem.LinkType = LinkInfo.Direct_Callee;


                            // The lookup always succeeds because the entry for hiId was added
                            // above whenever it was missing.
                            VEItemUI item = dico[hiId];
                            item.Children.Add(newVeItem);

                        }
                    }
                }

                // Only source items are collected here; destinations are reachable solely through
                // their parents' Children lists.
                var list = dico.Values.ToList();

                var hierarchyItemList = connection.TransformListToHierarchy(list);
                return hierarchyItemList;
            }
        }
    }
}
