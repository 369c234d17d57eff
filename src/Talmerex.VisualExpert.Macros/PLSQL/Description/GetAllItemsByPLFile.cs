/*
 * Lists the items of a PL file for nodes tagged ByFile. One helper call fetches the items that
 * share the node's display icon, each result takes its own hierarchy path as its macro origin, and
 * the list is sorted by type then name. Support covers only enum types whose name starts with PL_,
 * and the tag check keeps this macro apart from the untagged all-items macro.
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
    /// <summary>
    /// Retrieve all items from a PL file.
    /// </summary>
    public class GetAllItemsByPLFile : VEPLSQLMacroBase
    {
        /// <summary>
        /// This is the tag that routes a node to this macro; CanSupportedVeItem requires an exact,
        /// case-sensitive match.
        /// </summary>
        public const string PLFileTag = "ByFile";
        public GetAllItemsByPLFile()
        : base
        ("Plsql_GetAllItemsByPLFile",
            VEMacroType.Description,
            [],
            null)
        {
            Priority = 100;
            IsDefaultExecution = true;
            TotalStepDefault = 3;
            var supportedVEItemTypes = Enum.GetValues<VEItemType>().ToList();
            // Upper-casing the enum name first makes the prefix test case-insensitive, so
            // PL_Package is kept while RootPackage is dropped.
            supportedVEItemTypes = supportedVEItemTypes.FindAll(X => X.ToString().ToUpper().StartsWith("PL_"));
            SupportedVEItems.Clear();
            SupportedVEItems.AddRange(supportedVEItemTypes);

            DefaultExecutionTypes.AddRange(supportedVEItemTypes);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return veItem.Tag == PLFileTag
                && veItem is NumberRefVEItemType 
                && SupportedVEItems.Contains(veItem.Type);

        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();

            // The progress increments here add up to three steps, matching TotalStepDefault of
            // 3.
            IVEProgressReporterHelper.SetIncrease(Progress);

            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> VEItemChildren = new();
            VEItemChildren = this.GetVEItemListByDisplayIcon(connection, veitem, veitem.DisplayIcon);
            IVEProgressReporterHelper.SetIncrease(Progress);

            VEItemChildren.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
 
            VEItemChildren.SortByTypeAndName();
            IVEProgressReporterHelper.SetIncrease(Progress);
            return VEItemChildren;
        }
    }
}
