/*
 * For a package body, collects references that leave the package. It reads the body's direct
 * children, ordered with those that have children first, and fetches the items GetVEItemsBySource
 * returns for each. It drops any item whose hierarchy id falls inside the package body, and any
 * RootLink item. The remaining items are attached under their child. Only children that end up
 * with at least one attachment are returned, all with a light grey background.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    public class GetPackageExternalReferences : VEPLSQLMacroBase
    {

        public GetPackageExternalReferences()
            : base("PL_GetPackageExternalReferences", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PL_PackageBody }, null)
        {
            this.Priority = 235;
            this.TotalStepDefault = 3;
            this.IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_referenced;  
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Uses CanSupportedVeItemBase rather than the base override, then refuses
            // NumberRefVEItemType instances.
            return base.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }


        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> children = new List<VEItemUI>();
            List<VEItemUI> results;

            using (SqlConnection dbConn = GetNewConnection())
            {
                children = this.GetChildren(dbConn, veitem, VEItemOrderByStrategy.HasChildrenDesc);
                foreach (var child in children)
                {
                    results = this.GetVEItemsBySource(dbConn, child, VEItemOrderByStrategy.ByName);
                    // IsDescendantOf counts a node as its own descendant, so references to the
                    // body itself are removed too. IsTrue treats a null comparison as false, so
                    // those items stay.
                    results.RemoveAll(X => X.GetSqlHierarchyId().IsDescendantOf(veitem.GetSqlHierarchyId()).IsTrue);
                    results.RemoveAll(x => (VEItemType)x.Type == VEItemType.RootLink);

                    results.ForEach(X =>
                    {
                        X.DisplaySourceCodeView = veitem.HierarchyId;
                        X.LinkType = LinkInfo.LocalReferences;
                        X.VeItemMacroOrigin = X.HierarchyId;

                        // References are appended to the child item returned by GetChildren, which
                        // is then placed in the result.
                        child.Children.Add(X);
                    });
                    // A child whose references all lie inside the body, for example three internal
                    // calls, ends with zero attachments and is left out.
                    if (child.Children.Count > 0)
                    {
                        result.Add(child);
                    }
                }

                result.ForEach(X => X.Backgroundcolor = System.Windows.Media.Colors.LightGray);
            }

            return result;
        }

        /// <summary>
        /// Only single-item execution is supported; the list overload throws.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }
    }
}
