/*
 * Describes a datawindow attribute declaration by loading every item two hierarchy levels below it
 * from the item table of the current analysis. It then rebuilds that flat list as a tree rooted at
 * a reset clone of the input item and sorts it by type and name. Progress advances three times,
 * once per stage, and cancellation is checked around the query.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetDWAttributes : CommonMacroBase
    {
        public GetDWAttributes() : base("PB_GetDWAttributes", VEMacroType.Description, new VEItemType[] { VEItemType.AttributeDeclareDatawindow }, null)
        {
            Priority = 145;
            // The three SetIncrease calls in GetResultCore line up with this total of 3, so change
            // both together.
            TotalStepDefault = 3; // require to override with the progress total number of steps.
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_attribute;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number-reference items are refused even when the base check accepts the item type.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection sqlcn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> result = new List<VEItemUI>();

                // GetAncestor(2) equal to the item's hierarchyid matches its grandchildren. The
                // table name varies per analysis, so AnalyseId is inserted by string.Format, while
                // the hierarchy value goes in as a parameter. NOLOCK reads without taking shared
                // locks.
                string queryParent = @"SELECT DISTINCT(Id), * FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                                WHERE Id.GetAncestor(2) = @hierarchyId";
                queryParent = string.Format(queryParent, AnalyseId);

                CancelToken.ThrowIfCancellationRequested();
                result.AddRange(this.ExecuteQuery(sqlcn, queryParent, false, new SqlParameter("@hierarchyId", veitem.HierarchyId.ToString())));

                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);

                // The flat list is replaced by the built tree, whose root is a reset clone of the
                // input item rather than the item itself.
                result = this.TransformListToHierarchy(sqlcn, result, veitem.ResetClone());

                IVEProgressReporterHelper.SetIncrease(Progress);

                VEItemUIExtension.SortByTypeAndName(result);
                return result;
            }
        }
    }
}
