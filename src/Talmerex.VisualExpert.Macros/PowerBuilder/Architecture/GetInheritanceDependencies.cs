/*
 * Shows where a PowerBuilder item sits in its inheritance tree. GetStandartResult works on a
 * silver, childless clone of the item. Depending on the two InheritanceDepConfig flags, it hangs
 * the PBAncestor descendants below the clone through recursive HierarchyCallsDestination calls,
 * wraps the clone in its chain of ancestors through HierarchyCallsSource, or does both. Progress
 * steps and cancellation checks are interleaved with the database calls, all on one connection.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Media;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
    public class GetInheritanceDependencies : VEPBMacroBase
    {
        public GetInheritanceDependencies()
            : base("PB_GetInheritanceDependencies", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        InheritanceDepConfig _parameter;

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_descendant;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return (veItem.DisplayIcon == VEDisplayIconType.VEComponentGoal || base.CanSupportedVeItem(veItem)) && !(veItem is NumberRefVEItemType);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return GetStandartResult(veitem);
        }

        private List<VEItemUI> GetStandartResult(VEItemUI item)
        {
            // Parameters must hold an InheritanceDepConfig; an object of another type makes this
            // cast throw.
            _parameter = (InheritanceDepConfig)Parameters;
            VEItemUI ret = item.ResetClone();
            ret.Children = new ObservableCollection<VETreeviewItem>();
            ret.Backgroundcolor = Colors.Silver;
            using (SqlConnection conn = GetNewConnection())
            {
                this.Progress.SetIncrease();
                List<VEItemUI> result = new List<VEItemUI>();
                // Throws to stop the run when cancellation has already been requested, before any
                // query is sent.
                CancelToken.ThrowIfCancellationRequested();
                // With both flags set, the descendants are built into ret but ret is not added
                // yet. The ancestor branch below wraps ret, so the single returned tree runs
                // ancestors, then the item, then descendants. With neither flag set, the list
                // comes back empty.
                if (this._parameter.AncestorsRequired && this._parameter.DescendantRequired)
                {
                    HierarchyCallsDestination(conn, ret, item.Type);
                }
                if (this._parameter.DescendantRequired && !this._parameter.AncestorsRequired)
                {
                    HierarchyCallsDestination(conn, ret, item.Type);
                    result.Add(ret);
                }
                Progress.SetIncrease();
                if (this._parameter.AncestorsRequired)
                {
                    VEItemUI stdretscript = HierarchyCallsSource(conn, ret);
                    result.Add(stdretscript);
                }
                Progress.SetIncrease();
                result.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);

                return result;
            }
        }

        /// <summary>
        /// Labels each ancestor as built-in (PBSystemType) or user component, then chains them so
        /// each list entry gets the next one added as a child and the last entry gets veitem. For a
        /// list [A, B], B receives veitem, A receives B, and A is returned; an empty list returns
        /// veitem unchanged.
        /// </summary>
        private VEItemUI HierarchyCallsSource(SqlConnection conn, VEItemUI veitem)
        {
            Progress.TotalStep += 1;
            this.Progress.SetIncrease();
            List<VEItemUI> lvl = GetAllAncestors(conn, veitem);
            Progress.TotalStep = lvl.Count;

            foreach (VEItemUI x in lvl)
            {
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
                x.LinkType = LinkInfo.BasedOnAncestor;
                if (x.Type == VEItemType.PBSystemType)
                    x.DescriptionDisplay = "Built-in Ancestor";
                else
                    x.DescriptionDisplay = "User component Ancestor";
                Progress.SetIncrease();
            }
            for (int i = lvl.Count - 1; i >= 0; i--)
            {
                lvl[i].Children.Add(veitem);
                veitem = lvl[i];
            }

            return veitem;
        }

        /// <summary>
        /// Works depth-first: each item returned by GetVEItemsByDestination for a PBAncestor link
        /// to veitem gets its own descendants attached before it is added under veitem.
        /// </summary>
        private List<VEItemUI> HierarchyCallsDestination(SqlConnection conn, VEItemUI veitem, VEItemType typeSearch)
        {
            Progress.TotalStep += 1;
            this.Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> li = this.GetVEItemsByDestination(conn, veitem, VELinkType.PBAncestor);
            // Only items of the root's type are kept, so descendants of another type, and
            // everything below them, are left out.
            li.RemoveAll(X => X.Type != typeSearch);
            Progress.TotalStep = li.Count;

            foreach (VEItemUI item in li)
            {
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
                HierarchyCallsDestination(conn, item, typeSearch);
                item.LinkType = LinkInfo.BasedOnDescendant;
                item.DescriptionDisplay = "User component Descendant";
                veitem.Children.Add(item);
            }

            return li;
        }
    }
}
