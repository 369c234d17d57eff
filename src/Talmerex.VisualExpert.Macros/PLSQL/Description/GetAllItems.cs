/*
 * Lists every PL item that shares the selected node's display icon. Under a PL file node, a shared
 * helper fetches the items by icon. Otherwise, a direct query reads the analysis's item table for
 * items in source code extracted by any PL file at or below the node. Progress steps, cancellation
 * checks and a type-then-name sort wrap the result.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetAllItems : CommonMacroBase
    {
        public GetAllItems()
        : base
        ("PL_GetAllItems",
        VEMacroType.Description,
            [],
            null)
        {
            Priority = 100;
            IsDefaultExecution = true;
            TotalStepDefault = 3;
            // Every enum value becomes both a default-execution type and a supported type, so the
            // real filtering happens in CanSupportedVeItem.
            var allTypes = Enum.GetValues<VEItemType>().ToList();

            DefaultExecutionTypes.AddRange(allTypes);

            //Other VE item too.
            var supportedVEItemTypes = new List<VEItemType>(allTypes);

            SupportedVEItems.Clear();
            SupportedVEItems.AddRange(supportedVEItemTypes);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A non-empty Tag refuses the item, so nodes tagged for the by-file macro never reach
            // this one. The item must also be a numbered reference with a PL_ icon.
            return veItem is NumberRefVEItemType
                && Convert.ToString(veItem.DisplayIcon).StartsWith("PL_")
                && SupportedVEItems.Contains(veItem.Type)
                && String.IsNullOrEmpty(veItem.Tag);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();

            // The three SetIncrease calls in this method line up with TotalStepDefault of 3.
            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> VEItemChildren = new();
            if (veitem.Type == VEItemType.PL_File)
            {
                VEItemChildren = this.GetVEItemListByDisplayIcon(connection, veitem, veitem.DisplayIcon);
            }
            else
            {

                CancelToken.ThrowIfCancellationRequested();
                var sql = "SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, " +
                                        "VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, " +
                                        "VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, " +
                                        "VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level " +
                                    "FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) " +
                                    "WHERE VeItem.SourceCodeExtracted_Id IN " +
	                                        "(SELECT VEPLFiles.SourceCodeExtracted_Id " +
	                                        "FROM VeItem_{0} VEPLFiles " +
	                                        "WHERE VEPLFiles.VeItemType_Id = #VEItemType.PL_File AND VEPLFiles.Id.IsDescendantOf(hierarchyid::Parse(@parentId)) = 1) " +
	                                    "AND VeItem.DisplayIcon = {1}";
                // {0} picks the per-analysis table and {1} inserts the icon's integer value, while
                // the parent path stays a SQL parameter; for example, AnalyseId 12 and icon 5 give
                // VeItem_12 and DisplayIcon = 5.
                sql = String.Format(sql, this.AnalyseId, (int)veitem.DisplayIcon);
                //Correct query to remove '#' for VE Item type.
                sql = VEMacroBase.PrepareSQLQuery(sql);
                CancelToken.ThrowIfCancellationRequested();
                // IsDescendantOf is true for the node itself, so a PL file node or any ancestor of
                // PL files qualifies. Matching items can sit anywhere in the tree as long as they
                // share a qualifying file's extracted source.
                VEItemChildren = this.ExecuteQuery(connection, sql, false, new SqlParameter("@parentId", veitem.HierarchyId));
            }
            IVEProgressReporterHelper.SetIncrease(Progress);

            VEItemChildren.FindAll(X => X.Type != VEItemType.PL_RETURN).ForEach(X => X.TemplateOption = X.TemplateOption | VEItemTemplateOptions.None);

            IVEProgressReporterHelper.SetIncrease(Progress);

            VEItemChildren.SortByTypeAndName();
            return VEItemChildren;
        }
    }
}
