/*
 * Lists the namespaces reachable from a selected namespace or solution and uses each one's full
 * name as its description. A namespace uses the type-based lookup. A solution searches its
 * children for namespaces. Duplicates by hierarchy id are dropped before the list is sorted by
 * type and name.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Linq;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;


namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetAllNamespaces : CommonMacroBase
    {
        public GetAllNamespaces()
            : base("CS_GetAllNamespaces", VEMacroType.Description, new VEItemType[] { VEItemType.CS_Namespace, VEItemType.SOLUTION }, null)
        {
            this.Priority = 110;
            this.DefaultExecutionTypes.Add(VEItemType.CS_Namespace);
            this.TotalStepDefault = 2;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Namespace items pass on the base check alone, count entries included; solution items
            // must not be NumberRefVEItemType.
            if (veItem.Type == VEItemType.CS_Namespace)
                return base.CanSupportedVeItem(veItem);
            else
                return base.CanSupportedVeItem(veItem)
                && !(veItem is NumberRefVEItemType);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return GetAllNameSpaces(veitem);
        }

        protected override Bitmap InitImg()
        {
            return Img.cs_namespace;
        }

        private List<VEItemUI> GetAllNameSpaces(VEItemUI veitem)
        {
            List<VEItemUI> veis = new List<VEItemUI>();
            CancelToken.ThrowIfCancellationRequested();
            this.Progress.SetIncrease();

            using (SqlConnection Connection = GetNewConnection())
            {
                // Only these two types fill the list; any other type leaves it empty, and an empty
                // list is returned.
                switch ((VEItemType)veitem.Type)
                {
                    case VEItemType.CS_Namespace:
                        veis = this.GetAllVEItemListByType(Connection,veitem, VEItemType.CS_Namespace);
                        break;
                    case VEItemType.SOLUTION:
                        // Solutions go through the children lookup with argument 100, unlike the
                        // namespace branch.
                        veis = this.GetAllChildren(Connection, veitem, 100, VEItemType.CS_Namespace);
                        break;
                }

                // DistinctBy keeps the first item for each HierarchyId, so a namespace returned
                // twice appears only once.
                veis = veis.DistinctBy(x => x.HierarchyId).ToList();

                foreach (var vei in veis)
                {
                    vei.Description = vei.FullName;
                }

                CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();
            }

            veis.SortByTypeAndName();
            return veis;
        }
    }
}
