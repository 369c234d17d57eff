/*
 * Shared search for empty code units in the Documentation macros. A subclass first stores the item
 * types to inspect through SetItemTypes, then calls GetResultCore. GetResultCore loads those units
 * under the chosen item, their children and their linked target items, and returns each unit that
 * holds no real statement. Target items that are blocks or empty keywords, or that sit inside such
 * blocks, are filtered out before the check. Progress and cancellation are updated once per unit.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    public abstract class GetEmptyMethodBase : CommonMacroBase
    {
        public GetEmptyMethodBase(string id, VEItemType[] supportedVEItems)
            : base(id, VEMacroType.Documentation, supportedVEItems, null)
        { }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        /// <summary>
        /// Itemtypes has no default, and GetResultCore calls ToArray on it. SetItemTypes must
        /// therefore run first, or a NullReferenceException follows.
        /// </summary>
        internal void SetItemTypes(List<VEItemType> itemTypes)
        {
            this.Itemtypes = itemTypes;
        }

        public List<VEItemType> Itemtypes { get; set; }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItems = new List<VEItemUI>();
            var methodVeItems = new List<VEItemUI>();
            var commentVeItems = new List<VEItemUI>();
            var targetVeItems = new List<VEItemUI>();
            var parentsfVeItems = new List<VEItemUI>();
            var returnedVeItems = new List<VEItemUI>();

            using (var connection = this.GetNewConnection())
            {
                veItems = this.GetAllVEItemListByType(connection, veitem, this.Itemtypes.ToArray());
                methodVeItems = this.GetChildrenForSetOfItems(connection, this.Itemtypes, veitem.HierarchyId);
                targetVeItems = this.GetVEItemsBySetOfSourcesExcludeLinkTypes(connection, this.Itemtypes, veitem.HierarchyId, new List<VELinkType>() { VELinkType.Link_CmtStExec, VELinkType.Link_CmtCommon });

                this.CancelToken.ThrowIfCancellationRequested();

                //Remove empty blocks
                targetVeItems.RemoveAll(x => x.Type == VEItemType.EmptyKeyword || x.Type == VEItemType.PlsqlBlock || x.Type == VEItemType.ExecutableCellBlock);

                // The loop iterates over a copy so that targetVeItems can shrink inside it;
                // removing from the list being enumerated would throw InvalidOperationException.
                parentsfVeItems = targetVeItems.ToList();
                foreach (var targetVeItem in parentsfVeItems)
                {
                    // If any ancestor is a PL/SQL block or an empty keyword, the item is dropped
                    // from the targets and no longer counts against its unit.
                    var parents = this.GetAllParents(connection, targetVeItem);
                    if (parents.Any(x => x.Type == VEItemType.PlsqlBlock || x.Type == VEItemType.EmptyKeyword))
                    {
                        targetVeItems.Remove(targetVeItem);
                    }
                }

                // Example: five units add 4 to TotalStep. The loop then increments five times and
                // the closing SetIncrease once more, for six steps in all.
                if (veItems.Count > 0) this.Progress.TotalStep = this.Progress.TotalStep + veItems.Count - 1;
                CancelToken.ThrowIfCancellationRequested();

                foreach (VEItemUI item in veItems)
                {
                    // Both lookups keep only direct children, matched on ParentId.
                    var methodVeitem = methodVeItems.FindAll(X => X.ParentId.Equals(item.HierarchyId));
                    var targetMethodVeItems = targetVeItems.FindAll(X => X.ParentId.Equals(item.HierarchyId));

                    // A unit counts as empty when three things hold: no remaining target item is
                    // its direct child, its children are either none or only PBComment and
                    // NullStatement items, and it has extracted source (an id other than -1).
                    // Example: a procedure with one comment and one null statement is returned,
                    // while one with any other child type is not.
                    if (targetMethodVeItems.Count == 0 && (methodVeitem.Count == 0 || methodVeitem.All(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.NullStatement)) && !(item.SourceCodeExtractedId == -1))
                    {
                        returnedVeItems.Add(item);
                    }
                    this.Progress.SetIncrease();
                    this.CancelToken.ThrowIfCancellationRequested();
                }

                this.Progress.SetIncrease();
            }

            return returnedVeItems;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }

    }
}
