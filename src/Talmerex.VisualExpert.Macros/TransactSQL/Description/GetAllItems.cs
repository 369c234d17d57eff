/*
 * A general description macro that lists the items sharing the selected item's display icon. The
 * constructor marks it for default execution and supports every VEItemType value.
 * CanSupportedVeItem narrows that to NumberRefVEItemType items with a TS_ icon and an empty Tag,
 * which leaves items tagged ByFile to GetAllItemsByTSFile. GetResultCore branches on TS_File, then
 * calls SortByTypeAndName on the list before returning it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllItems : CommonMacroBase
    {
        public GetAllItems() : base("TS_GetAllItems", VEMacroType.Description, [], null)
        {
            Debug.Assert(!string.Equals("", Id));
            Priority = 100;
            IsDefaultExecution = true;
            // GetResultCore reports progress through three SetIncrease calls, matching this step
            // count.
            TotalStepDefault = 3;
            // On récupère l'ensemble des types
            List<VEItemType> itemsFrom = Enum.GetValues(typeof(VEItemType)).OfType<VEItemType>().ToList<VEItemType>();
            DefaultExecutionTypes.AddRange(itemsFrom);
            List<VEItemType> veItemTypes = new List<VEItemType>(itemsFrom);
            // SupportedVEItems ends up holding every enum value, so the type test in
            // CanSupportedVeItem fails only for values outside the enum.
            SupportedVEItems.Clear();
            SupportedVEItems.AddRange(veItemTypes);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_all;
        }

        /// <summary>
        /// To check whether the macro can be supported on VeItem or not.  
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns>true (or) false</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            //Constraint exposed as public for Service utilisation
            return veItem is NumberRefVEItemType
                && Convert.ToString(veItem.DisplayIcon).StartsWith("TS_")
                && SupportedVEItems.Contains(veItem.Type)
                && string.IsNullOrEmpty(veItem.Tag);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection sqlConnect = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> veItemsCollection = new List<VEItemUI>();
                // A TS_File item is resolved by GetVEItemListByDisplayIcon. Any other item type
                // goes through the hand-written query below, which matches by file membership
                // instead.
                if (veitem.Type == VEItemType.TS_File)
                {
                    veItemsCollection = this.GetVEItemListByDisplayIcon(sqlConnect, veitem, veitem.DisplayIcon);
                }
                else
                {
                    CancelToken.ThrowIfCancellationRequested();
                    // Selects distinct items whose extracted source matches that of any TS_File
                    // item descending from the selected item's hierarchy id, keeping only those
                    // with the selected display icon. NOLOCK reads the table without taking shared
                    // locks.
                    string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, 
                                        VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, 
                                        VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, 
                                        VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                                    FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
                                    WHERE VeItem.SourceCodeExtracted_Id IN
	                                        (SELECT VEPLFiles.SourceCodeExtracted_Id
	                                        FROM VeItem_{0} VEPLFiles
	                                        WHERE VEPLFiles.VeItemType_Id = #VEItemType.TS_File AND VEPLFiles.Id.IsDescendantOf(@HierarchyId) = 1)
	                                    AND VeItem.DisplayIcon = {1}";

                    // string.Format fills only {0} and {1}. With AnalyseId 7 and icon value 42,
                    // the table becomes VeItem_7 and the filter becomes DisplayIcon = 42, while
                    // the #VEItemType.TS_File token passes through to PrepareSQLQuery unchanged.
                    query = string.Format(query, AnalyseId, (int)veitem.DisplayIcon);
                    query = PrepareSQLQuery(query);
                    CancelToken.ThrowIfCancellationRequested();
                    // The hierarchy id goes in as a string SqlParameter rather than into the
                    // formatted text.
                    veItemsCollection = this.ExecuteQuery(sqlConnect, query, false, new SqlParameter("@HierarchyId", Convert.ToString(veitem.HierarchyId)));
                }
                IVEProgressReporterHelper.SetIncrease(Progress);
                veItemsCollection.FindAll(X => X.Type != VEItemType.TS_T20_HierarchicalNodeNotExplicitlyQualifiedBuProductTypes).ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);
                IVEProgressReporterHelper.SetIncrease(Progress);
                veItemsCollection.SortByTypeAndName();
                return veItemsCollection;
            }
        }
    }
}
