/*
 * Lists every item beneath a selected count entry in the hierarchy that shares that entry's
 * display icon. The constructor makes every item type supported. CanSupportedVeItem narrows this
 * to count entries that have a "CS_" icon and no tag. GetResultCore runs one hierarchy query
 * against the analysis table and sorts the returned rows.
 */
using System;
using System.Collections.Generic;

using Microsoft.Data.SqlClient;
using System.Linq;
using System.Drawing;

using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;


namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetAllItems : CommonMacroBase
    {
        public GetAllItems()
            : base("CS_GetAllItems", VEMacroType.Description, new VEItemType[] { }, null)
        {
            this.Priority = 100;

            this.IsDefaultExecution = true;
            this.TotalStepDefault = 3;
            // Every VEItemType value becomes both a default execution type and a supported type,
            // so the type test in CanSupportedVeItem accepts any type and the other conditions
            // decide.
            List<VEItemType> DefaultExecutionTypes = Enum.GetValues(typeof(VEItemType)).OfType<VEItemType>().ToList();
            this.DefaultExecutionTypes.AddRange(DefaultExecutionTypes);
            var SupportedVEItemTypes = new List<VEItemType>(DefaultExecutionTypes);
            // Clearing before AddRange leaves the list with each enum value exactly once, whatever
            // it held after the base constructor ran.
            this.SupportedVEItems.Clear();
            this.SupportedVEItems.AddRange(SupportedVEItemTypes);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Convert.ToString gives the icon's text form, so only icons whose name starts with
            // "CS_" pass; an entry with any non-empty Tag is refused.
            return veItem is NumberRefVEItemType && Convert.ToString(veItem.DisplayIcon).StartsWith("CS_") && SupportedVEItems.Contains(veItem.Type) && string.IsNullOrEmpty(veItem.Tag);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection Connection = GetNewConnection())
            {
                this.Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> vei_list = new List<VEItemUI>();
            CancelToken.ThrowIfCancellationRequested();
            // IsDescendantOf plus the inequality returns strict descendants only, so the selected
            // node itself never appears; NOLOCK lets the read run without waiting on shared locks.
            string queryString = @"SELECT DISTINCT(ve.Id), ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE ve.DisplayIcon = {1}
                                    AND ve.Id.IsDescendantOf(@HierarchyId) = 1 
                                    AND ve.Id <> (@HierarchyId)   
                            ORDER BY ve.Name";

            //Execute query string adding table name and display icon, the hierarchy index is passed as a parameter
            queryString = string.Format(queryString, AnalyseId, (int)veitem.DisplayIcon);

            CancelToken.ThrowIfCancellationRequested();
            // A null HierarchyId is sent as an empty string rather than as a database null.
            vei_list = this.ExecuteQuery(Connection, queryString, false, new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty));
            this.Progress.SetIncrease();
            // The SQL orders by name only; this sorts again by type and then by name.
            vei_list.SortByTypeAndName();
            return vei_list;
            }
        }
    }
}
